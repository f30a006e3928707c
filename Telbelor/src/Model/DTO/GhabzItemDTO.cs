/*
 * Holds one item line with a decimal Few, Price and TotalPrice. TotalPrice is stored rather than
 * computed from Few times Price, so a caller has to set it.
 */
namespace Telbelor.Model.DTO
{
    public class GhabzItemDTO
    {
        public string AnbarName { get; set; }
        public string Description { get; set; }
        public decimal Few { get; set; }
        public decimal Price { get; set; }
        public string ProductCode { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductName { get; set; }
        public string ProductSubGroupName { get; set; }
        public decimal TotalPrice { get; set; }
        public string UOMName { get; set; }
    }
}
