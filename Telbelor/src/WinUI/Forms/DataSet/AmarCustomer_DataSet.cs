namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class AmarCustomer_DataSet : ReportDataSet
    {
        public AmarCustomer_DataSet()
            : base("AmarCustomerDT")
        {
        }
    }
}
