namespace Telbelor.Model.DTO
{
    /// <summary>
    /// A scale product as the scale update forms (Saba, Dibal, Radin, Mahak) bind it: their grids take the columns in
    /// this order (the two ids first, SalePrice at index 9, the IsSelect tick box last, the only column left editable).
    /// </summary>
    public class ProductForDibalDTO
    {
        public int AnbarId { get; set; }
        public int ProductId { get; set; }
        public string AnbarName { get; set; }
        public string ProductMainGroupName { get; set; }
        public string ProductSubGroupName { get; set; }
        public string ProductCode { get; set; }
        public string BarcodeForScale { get; set; }
        public string ProductType { get; set; }
        public string ProductName { get; set; }
        public decimal SalePrice { get; set; }
        public int PLUKey { get; set; }
        public int PluNo { get; set; }
        public bool IsSelect { get; set; }
    }
}
