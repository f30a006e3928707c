namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class DriverInvoice_DataSet : ReportDataSet
    {
        public DriverInvoice_DataSet()
            : base()
        {
        }
    }
}
