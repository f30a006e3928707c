namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class PreInvoice_DataSet : ReportDataSet
    {
        public PreInvoice_DataSet()
            : base("PreInvoiceDT",
                   "PreInvoiceItemDT",
                   "CustomerDT",
                   "PreInvoiceArmDT")
        {
        }
    }
}
