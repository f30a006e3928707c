namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class BaskulInvoice_DataSet : ReportDataSet
    {
        public BaskulInvoice_DataSet()
            : base("BaskulInvoiceDT MandehAzGhabl:Decimal MandehFeli:Decimal")
        {
        }
    }
}
