/*
 * Passes ReportDataSet three grouped tables with the same two Decimal columns, plus a
 * ProductMainGroup table.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet : ReportDataSet
    {
        /// <summary>
        /// OldExist and NewExist appear the same way in all three grouped tables. ProductMainGroup
        /// lists its name column before its id column, and neither has a suffix.
        /// </summary>
        public UserForoshGroupedByProductMainGroupIdAndSubGroupId_DataSet()
            : base("UserForoshGroupedByProductSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupAndSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "ProductMainGroup ProductMainGroupName ProductMainGroupId")
        {
        }
    }
}
