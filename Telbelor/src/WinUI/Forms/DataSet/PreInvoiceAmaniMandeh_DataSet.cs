namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class PreInvoiceAmaniMandeh_DataSet : ReportDataSet
    {
        public PreInvoiceAmaniMandeh_DataSet()
            : base("PreInvoiceAmaniMandehDT")
        {
        }

        public System.Data.DataTable PreInvoiceAmaniMandehDT { get { return Tables["PreInvoiceAmaniMandehDT"]; } }
    }
}
