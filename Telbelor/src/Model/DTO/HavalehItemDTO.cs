/*
 * Holds one item line with product names, a decimal Few and its unit name, and has no price fields
 * or logic.
 */
namespace Telbelor.Model.DTO
{
    public class HavalehItemDTO
    {
        public string AnbarDestName { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public decimal Few { get; set; }
        public string UOMName { get; set; }
        public string Description { get; set; }
    }
}
