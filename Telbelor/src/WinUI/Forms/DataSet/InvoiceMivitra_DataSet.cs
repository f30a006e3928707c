namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class InvoiceMivitra_DataSet : ReportDataSet
    {
        public InvoiceMivitra_DataSet()
            : base("InvoiceDT")
        {
        }
    }
}
