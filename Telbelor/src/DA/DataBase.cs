using System.Data;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    /// <summary>Runs a query on the company database and returns its rows (called by UserDA.Login).</summary>
    static class DataBase
    {
        public static DataTable CreateDataTable(string Sql)
        {
            DataTable Table = new DataTable();
            using (SqlDataAdapter Adapter = new SqlDataAdapter(Sql, WinUI.Forms.SplashForm.ConStr))
                Adapter.Fill(Table);
            return Table;
        }
    }
}
