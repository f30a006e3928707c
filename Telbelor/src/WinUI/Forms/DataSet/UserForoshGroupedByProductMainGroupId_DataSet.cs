/*
 * Declares a report data set of four tables, each spec naming the table first and then its
 * columns, with :Decimal setting a column's type.
 */
namespace Telbelor.WinUI.Forms.DataSet
{
    /// <summary>Report data set: the tables and columns its callers fill and read.</summary>
    public class UserForoshGroupedByProductMainGroupId_DataSet : ReportDataSet
    {
        /// <summary>
        /// These specs match UserForoshGroupedByProductSubGroupId_DataSet's exactly.
        /// </summary>
        public UserForoshGroupedByProductMainGroupId_DataSet()
            : base("UserForoshGroupedByProductSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupDT OldExist:Decimal NewExist:Decimal",
                   "UserForoshGroupedByProductMainGroupAndSubGroupIdDT OldExist:Decimal NewExist:Decimal",
                   "ProductMainGroup ProductMainGroupName ProductMainGroupId")
        {
        }
    }
}
