namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceTolid_DataSet : ReportDataSet
    {
        public InvoiceTolid_DataSet()
            : base("InvoiceTolidDT",
                   "Invoice_TolidHazinehSarfaslDT")
        {
        }
    }
}
