/*
 * Holds one product-unit row per AnbarId, with its prices, ConvertionFactor and NewExist as
 * decimals. No conversion is applied here, so any unit arithmetic using ConvertionFactor happens
 * in the caller.
 */
namespace Telbelor.Model.DTO
{
    public class Pro_UOMDTO
    {
        public int AnbarId { get; set; }
        public string AnbarName { get; set; }
        public decimal ConvertionFactor { get; set; }
        public decimal MasrafkonandehPrice { get; set; }
        public decimal NewExist { get; set; }
        public decimal PercentDiscount { get; set; }
        public int Pro_UOMId { get; set; }
        public string ProductCode { get; set; }
        public int ProductId { get; set; }
        public decimal SalePrice { get; set; }
        public int UOMId { get; set; }
        public string UOMName { get; set; }
    }
}
