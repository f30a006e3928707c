namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class MoienCustomer_DataSet : ReportDataSet
    {
        public MoienCustomer_DataSet()
            : base("MoienCustomerDT",
                   "MoienCustomerGroupedDT",
                   "MoienCustomerManghoolDT")
        {
        }
    }
}
