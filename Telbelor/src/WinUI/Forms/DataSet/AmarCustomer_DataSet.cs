namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class AmarCustomer_DataSet : ReportDataSet
    {
        public AmarCustomer_DataSet()
            : base("AmarCustomerDT")
        {
        }
    }
}
