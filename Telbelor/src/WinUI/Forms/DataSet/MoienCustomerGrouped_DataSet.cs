namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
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
