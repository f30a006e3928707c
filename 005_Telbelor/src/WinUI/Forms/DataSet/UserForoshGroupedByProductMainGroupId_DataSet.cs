namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class UserForoshGroupedByProductMainGroupId_DataSet : ReportDataSet
    {
        public UserForoshGroupedByProductMainGroupId_DataSet()
            : base("UserForoshGroupedByProductSubGroupIdDT",
                   "UserForoshGroupedByProductMainGroupDT",
                   "UserForoshGroupedByProductMainGroupAndSubGroupIdDT",
                   "ProductMainGroup ProductMainGroupName ProductMainGroupId")
        {
        }
    }
}
