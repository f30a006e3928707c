namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class InvoiceTasvieh_DataSet : ReportDataSet
    {
        public InvoiceTasvieh_DataSet()
            : base("InvoiceTasviehDT")
        {
        }
    }
}
