namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class DriverInvoice_DataSet : ReportDataSet
    {
        public DriverInvoice_DataSet()
            : base()
        {
        }
    }
}
