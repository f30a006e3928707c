namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class RakedCustomer_DataSet : ReportDataSet
    {
        public RakedCustomer_DataSet()
            : base("RakedCustomerDT")
        {
        }
    }
}
