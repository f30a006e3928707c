/*
 * Keeps static string state for the products list, shared by every instance: a default column
 * name, a sort-direction fragment and several SQL filter fragments.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductsList : BaseList1
    {
        public static string ColumnSearch = "ProductCode";
        public static string _SortMode = " ASC ";
        public static string myWhereStr = " ";
        public static string WhereSqlMain = "";
        public static string WhereSqlSub = "";
        /// <summary>
        /// The condition (1=1) is always true, so as written this clause matches every row.
        /// </summary>
        public static string WhereSqlGrid =" where (1=1) ";
        public static string WhereSqlIsActive = "";
        public static string WhereSqlAnbar = "";
        public static string WhereExist = "";
        public static string _ContainText = "";
    }
}
