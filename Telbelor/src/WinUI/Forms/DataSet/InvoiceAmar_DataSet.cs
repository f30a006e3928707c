namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class InvoiceAmar_DataSet : ReportDataSet
    {
        public InvoiceAmar_DataSet()
            : base("InvoiceAmarDT")
        {
        }
    }
}
