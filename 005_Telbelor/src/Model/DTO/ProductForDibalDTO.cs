namespace Telbelor.Model.DTO
{
    public class ProductForDibalDTO
    {
        public int AnbarId { get; set; }
        public string AnbarName { get; set; }
        public string BarcodeForScale { get; set; }
        public int PLUKey { get; set; }
        public int PluNo { get; set; }
        public string ProductCode { get; set; }
        public int ProductId { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductType { get; set; }
        public decimal SalePrice { get; set; }
        public bool IsSelect { get; set; }
    }
}
