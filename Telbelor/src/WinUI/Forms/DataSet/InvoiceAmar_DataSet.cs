namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceAmar_DataSet : ReportDataSet
    {
        public InvoiceAmar_DataSet()
            : base("InvoiceAmarDT")
        {
        }
    }
}
