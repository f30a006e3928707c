namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductMoien_DataSet : ReportDataSet
    {
        public ProductMoien_DataSet()
            : base("ProductMoienDT")
        {
        }
    }
}
