namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class CommonReportMyCheckAndCustomer_DataSet : ReportDataSet
    {
        public CommonReportMyCheckAndCustomer_DataSet()
            : base("CommonReportMyCheckAndCustomerDT")
        {
        }
    }
}
