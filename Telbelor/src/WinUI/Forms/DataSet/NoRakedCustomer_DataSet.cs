namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class NoRakedCustomer_DataSet : ReportDataSet
    {
        public NoRakedCustomer_DataSet()
            : base("NoRakedCustomerDT")
        {
        }
    }
}
