namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductMoien_DataSet : ReportDataSet
    {
        public ProductMoien_DataSet()
            : base("ProductMoienDT")
        {
        }
    }
}
