namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class PreInvoiceAmaniMandeh_DataSet : ReportDataSet
    {
        public PreInvoiceAmaniMandeh_DataSet()
            : base("PreInvoiceAmaniMandehDT")
        {
        }

        public System.Data.DataTable PreInvoiceAmaniMandehDT { get { return Tables["PreInvoiceAmaniMandehDT"]; } }
    }
}
