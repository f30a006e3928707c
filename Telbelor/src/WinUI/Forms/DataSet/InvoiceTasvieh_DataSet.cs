namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class InvoiceTasvieh_DataSet : ReportDataSet
    {
        public InvoiceTasvieh_DataSet()
            : base("InvoiceTasviehDT")
        {
        }
    }
}
