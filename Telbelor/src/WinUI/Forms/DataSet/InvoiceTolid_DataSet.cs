namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class InvoiceTolid_DataSet : ReportDataSet
    {
        public InvoiceTolid_DataSet()
            : base("InvoiceTolidDT",
                   "Invoice_TolidHazinehSarfaslDT")
        {
        }
    }
}
