namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class CommonReportMyCheckAndCustomer_DataSet : ReportDataSet
    {
        public CommonReportMyCheckAndCustomer_DataSet()
            : base("CommonReportMyCheckAndCustomerDT")
        {
        }
    }
}
