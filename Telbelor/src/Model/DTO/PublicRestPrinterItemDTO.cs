/*
 * Holds one row, an int id with a KitchenName text.
 */
namespace Telbelor.Model.DTO
{
    public class PublicRestPrinterItemDTO
    {
        public string KitchenName { get; set; }
        public int PublicRestPrinterItemId { get; set; }
    }
}
