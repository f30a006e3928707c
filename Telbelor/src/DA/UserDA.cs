/*
 * Looks up user rows matching a login name and password through a hand-built SQL query, returned
 * as a DataTable.
 */
using System;
using System.Linq;
using System.Data;

namespace Telbelor.DA
{
    public partial class UserDA
    {
        public DataTable Login(string _LoginName, string _Password)
        {
            // The login name is compared under a case-insensitive Persian collation; the password
            // comparison has no COLLATE clause.
            return DataBase.CreateDataTable("Select * from tbl_User where LoginName=N'" + EscapeSql(_LoginName) + "' COLLATE SQL_Persian_CP1256_CI_AS and Password=N'" + EscapeSql(_Password) + "'");
        }

        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, and each single quote is doubled, so O'Neil becomes
            // O''Neil inside the N'...' literal.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
