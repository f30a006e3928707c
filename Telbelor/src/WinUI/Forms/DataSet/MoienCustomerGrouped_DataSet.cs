namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class MoienCustomerGrouped_DataSet : ReportDataSet
    {
        public MoienCustomerGrouped_DataSet()
            : base("MoienCustomerDT",
                   "MoienCustomerGroupedDT",
                   "MoienCustomerManghoolDT")
        {
        }
    }
}
