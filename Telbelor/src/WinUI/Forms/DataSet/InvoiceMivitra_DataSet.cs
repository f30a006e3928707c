namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceMivitra_DataSet : ReportDataSet
    {
        public InvoiceMivitra_DataSet()
            : base("InvoiceDT")
        {
        }
    }
}
