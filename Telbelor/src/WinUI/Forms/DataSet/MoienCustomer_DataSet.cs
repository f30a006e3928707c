namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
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
