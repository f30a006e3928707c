namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class DriverPreInvoice_DataSet : ReportDataSet
    {
        public DriverPreInvoice_DataSet()
            : base()
        {
        }
    }
}
