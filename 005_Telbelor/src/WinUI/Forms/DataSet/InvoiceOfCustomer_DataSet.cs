namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class InvoiceOfCustomer_DataSet : ReportDataSet
    {
        public InvoiceOfCustomer_DataSet()
            : base()
        {
        }
    }
}
