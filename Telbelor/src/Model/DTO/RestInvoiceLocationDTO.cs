/*
 * Holds one location row: an id, a name and an int FewButton.
 */
namespace Telbelor.Model.DTO
{
    public class RestInvoiceLocationDTO
    {
        public int FewButton { get; set; }
        public int LocationId { get; set; }
        public string LocationName { get; set; }
    }
}
