namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class ProductAmar_DataSet : ReportDataSet
    {
        public ProductAmar_DataSet()
            : base("ProductAmarDT")
        {
        }
    }
}
