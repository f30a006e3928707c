namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class BaskulInvoice_DataSet : ReportDataSet
    {
        public BaskulInvoice_DataSet()
            : base("BaskulInvoiceDT MandehAzGhabl:Decimal MandehFeli:Decimal")
        {
        }
    }
}
