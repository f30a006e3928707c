namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class DriverPreInvoice_DataSet : ReportDataSet
    {
        public DriverPreInvoice_DataSet()
            : base()
        {
        }
    }
}
