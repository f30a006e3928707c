/*
 * Holds one row, an int id and its reason text.
 */
namespace Telbelor.Model.DTO
{
    public class MeetingReasonDTO
    {
        public int MeetingReasonId { get; set; }
        public string Reason { get; set; }
    }
}
