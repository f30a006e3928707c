namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class RakedCustomer_DataSet : ReportDataSet
    {
        public RakedCustomer_DataSet()
            : base("RakedCustomerDT")
        {
        }
    }
}
