namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class Product_DataSet : ReportDataSet
    {
        public Product_DataSet()
            : base("ProductCodesDT ProductId:Int32 ProductCode",
                   "ProductDT",
                   "ProductSayerPriceDT")
        {
        }
    }
}
