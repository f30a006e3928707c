namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AndroidInvoiceMivitra_DataSet : ReportDataSet
    {
        public AndroidInvoiceMivitra_DataSet()
            : base("AndroidInvoiceDT")
        {
        }
    }
}
