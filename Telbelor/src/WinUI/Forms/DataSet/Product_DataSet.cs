namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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
