namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AndroidInvoiceMivitra_DataSet : ReportDataSet
    {
        public AndroidInvoiceMivitra_DataSet()
            : base("AndroidInvoiceDT")
        {
        }
    }
}
