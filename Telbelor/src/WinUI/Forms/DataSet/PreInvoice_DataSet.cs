namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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
