namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductSumTedadi_DataSet : ReportDataSet
    {
        public ProductSumTedadi_DataSet()
            : base("ProductSumTedadiDT")
        {
        }
    }
}
