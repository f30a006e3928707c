namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: tables and columns as its callers fill and read them.</summary>
    public class UserForoshGroupedByProductSubGroupId_DataSet : ReportDataSet
    {
        public UserForoshGroupedByProductSubGroupId_DataSet()
            : base("UserForoshGroupedByProductSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupAndSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "ProductMainGroup ProductMainGroupName ProductMainGroupId")
        {
        }
    }
}
