namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet : ReportDataSet
    {
        public UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet()
            : base("UserForoshGroupedByProductSubGroupIdDT",
                   "UserForoshGroupedByProductMainGroupDT",
                   "UserForoshGroupedByProductMainGroupAndSubGroupIdDT",
                   "ProductMainGroup ProductMainGroupName ProductMainGroupId")
        {
        }
    }
}
