/*
 * Links a meeting to a mehman by id; TheMehman carries the matching CustomerData and is null
 * unless set.
 */
namespace Telbelor.Model.Data
{
    public class MeetingMehmanDATA
    {
        public int MeetingId { get; set; }
        public int MeetingMehmanId { get; set; }
        public int MehmanId { get; set; }
        public CustomerData TheMehman { get; set; }
    }
}
