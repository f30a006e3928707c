namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductSumTedadi_DataSet : ReportDataSet
    {
        public ProductSumTedadi_DataSet()
            : base("ProductSumTedadiDT")
        {
        }
    }
}
