namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class ProductAmar_DataSet : ReportDataSet
    {
        public ProductAmar_DataSet()
            : base("ProductAmarDT")
        {
        }
    }
}
