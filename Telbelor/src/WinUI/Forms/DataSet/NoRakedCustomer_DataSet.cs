namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class NoRakedCustomer_DataSet : ReportDataSet
    {
        public NoRakedCustomer_DataSet()
            : base("NoRakedCustomerDT")
        {
        }
    }
}
