/*
 * Stores and reads per-user named settings in the SetupNet table, where each row is keyed by
 * UserId and Name and keeps its value in one of several typed columns. Readers either return one
 * typed value, with a fallback when nothing usable is found, or, in FindDTO, a list of
 * column-layout entries for every name that shares a prefix. Most writers check whether the row
 * exists and then update that one column or insert a new row, inside one local transaction on
 * their own connection, and hand the insert to the helpers that take the caller's SqlCommand.
 * UpdateDate gets the same result in a single batch, and the plain InsertString adds a row with no
 * check. The only state kept between calls is the connection string read at construction.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Data access for the SetupNet table, which holds one row per (UserId, Name) setting with
    /// separate StringValue, IntegerValue, DecimalValue, DateValue and BooleanValue columns. Every
    /// public method opens its own connection and reports errors in a message box instead of
    /// throwing, so callers always get a value back and never see an exception.
    /// </summary>
    public class SetupNetDA
    {
        /// <summary>
        /// Each method that opens a connection builds a new SqlConnection from this string and
        /// disposes it before returning, so no connection or transaction is held between calls.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// This only reads a static value. Nothing touches the database until a method is called.
        /// </summary>
        public SetupNetDA()
        {
            // The connection string is copied once at construction, so an instance made before
            // SplashForm.ConStr is set keeps the old value.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Reads list column layouts: every row whose Name starts with NamePrefix maps to one
        /// ListColumnDTO, with BooleanValue as HasShow and IntegerValue as ColWidth. On error the
        /// list holds the rows read before the failure, so an empty list can mean either no rows or
        /// a failed read.
        /// </summary>
        public IList<ListColumnDTO> FindDTO(int UserId, string NamePrefix)
        {
            // The list is created before the connection is opened, so the method can return it,
            // possibly empty, even when Open or the query fails.
            IList<ListColumnDTO> myList = new List<ListColumnDTO>();
            // The using block disposes, and so closes, the connection on every path out, including
            // after the catch has shown an error.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The parameter is joined with '%' on the server, which makes this a prefix
                    // match: with NamePrefix "Grid", both "GridA" and "Grid_Width" match. Any % or
                    // _ inside NamePrefix itself also acts as a LIKE wildcard. There is no ORDER
                    // BY, so the list follows whatever order the server returns.
                    theCommand.CommandText =
@" SELECT     Name, BooleanValue AS HasShow, IntegerValue AS ColWidth  FROM         dbo.SetupNet  WHERE     (Name LIKE @NamePrefix + '%') AND (UserId = @UserId)";
                    theCommand.Parameters.Clear();
                    // AddWithValue infers the SQL type from the CLR value, so UserId is sent as
                    // int and NamePrefix as nvarchar.
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@NamePrefix", NamePrefix);
                    try
                    {
                        // Open sits inside the try, so an unreachable server or a bad connection
                        // string is shown as a message instead of being thrown to the caller.
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop, which depends on the
                            // column aliases in the SELECT above; renaming an alias there breaks
                            // these lookups.
                            int colNameIndex = myDataReader.GetOrdinal("Name");
                            int colHasShowIndex = myDataReader.GetOrdinal("HasShow");
                            int colColWidthIndex = myDataReader.GetOrdinal("ColWidth");
                            // Each Read advances to the next matching row. When nothing matches,
                            // the first Read returns false, the body never runs, and the list
                            // stays empty.
                            while (myDataReader.Read())
                            {
                                // A fresh DTO for each row keeps the list entries independent.
                                // Reusing one object would make every entry the same instance
                                // holding the last row's values.
                                ListColumnDTO myData = new ListColumnDTO();

                                // A NULL column leaves that DTO property at its default value
                                // instead of failing the row.
                                if (!myDataReader.IsDBNull(colNameIndex))
                                    myData.Name = myDataReader[colNameIndex].ToString();
                                if (!myDataReader.IsDBNull(colHasShowIndex))
                                    myData.HasShow = Convert.ToBoolean(myDataReader[colHasShowIndex]);
                                if (!myDataReader.IsDBNull(colColWidthIndex))
                                    myData.ColWidth = Convert.ToInt32(myDataReader[colColWidthIndex]);
                                // The row is added only after all three columns are read. A
                                // conversion failure partway through leaves that row out of the
                                // list.
                                myList.Add(myData);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // MessageBox.Show blocks until the user closes it. Execution then falls
                        // through to return whatever rows were collected.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return myList;
        }
        /// <summary>
        /// Inserts a new string setting with no existence check, so calling it for an existing
        /// (UserId, Name) adds a second row unless the table has a unique key on those columns.
        /// </summary>
        public void InsertString(int UserId, string Name, string stringValue)
        {
            // Unlike the upsert methods, this uses a plain connection with no transaction, so the
            // insert commits as soon as it runs.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"Insert Into SetupNet  (UserId,Name,StringValue ) Values  (@UserId,@Name,@StringValue)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // SQL Server matches parameter names without regard to case, so "@stringValue"
                    // binds to @StringValue in the statement.
                    theCommand.Parameters.AddWithValue("@stringValue", stringValue);
                    try
                    {
                        theConnection.Open();
                        // Any server error, such as a key violation, lands in the catch below. The
                        // method then returns normally, so the caller gets no signal that the
                        // insert failed.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception theException)
                    {
                        // The error goes through MsgBox.ShowMessage with right-aligned,
                        // right-to-left reading options, not the plain MessageBox used by the read
                        // methods.
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }
        /// <summary>
        /// Upsert for BooleanValue. The existence check and the update or insert run in one
        /// transaction, so a failure in either step rolls both back.
        /// </summary>
        public void UpdateBool(int UserId, string Name, bool BoolValue)
        {
            // One connection serves the existence check, the update or insert, and the commit.
            // This is required because a SqlTransaction is bound to the connection that began it.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    try
                    {
                        theConnection.Open();
                        // BeginTransaction must follow Open, because it throws on a closed
                        // connection.
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            // The select command was created before the transaction existed, so it
                            // is attached here, before ExecuteReader, to run inside it.
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                                {
                                    // Read() is called only to advance; HasRows then tells whether
                                    // any row matched.
                                    myDataReader.Read();
                                    // A match sends control to the update branch and no match to
                                    // the insert. Because HasRows only says whether any row
                                    // exists, one matching row and several matching rows take the
                                    // same path.
                                    if (myDataReader.HasRows)
                                    {
                                        // The reader must be closed before another command runs on
                                        // this connection, because one connection allows one open
                                        // reader at a time unless multiple active result sets are
                                        // enabled.
                                        myDataReader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {
                                            // Every command on a connection with a pending local
                                            // transaction must have that transaction set, or it
                                            // throws.
                                            theCommand2.Transaction = theTransaction;
                                            theCommand2.Connection = theConnection;
                                            theCommand2.CommandType = CommandType.Text;
                                            theCommand2.CommandText =
                                                @"update SetupNet set BooleanValue=@BooleanValue  where UserId=@UserId  AND Name=@Name";
                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand2.Parameters.AddWithValue("@Name", Name);
                                            theCommand2.Parameters.AddWithValue("@BooleanValue", BoolValue);

                                            // The change stays pending until Commit below. A
                                            // failure before then is undone by the rollback in the
                                            // catch.
                                            theCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myDataReader.Close();
                                        // The insert reuses the select command, which already
                                        // carries the connection and transaction. The helper
                                        // replaces its text and parameters.
                                        InsertBoolean(UserId, Name, BoolValue, theCommand);
                                    }
                                }
                                // Commit is reached only when neither the update nor the insert
                                // threw. By then the reader has already been closed in whichever
                                // branch ran.
                                theTransaction.Commit();
                            }
                            catch (Exception theException2)
                            {
                                // The inner catch rolls back and shows the error, so the outer
                                // catch only sees failures from Open or BeginTransaction.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, theException2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // Uses the plain MessageBox, unlike the inner catch. So a failure before
                        // or outside the transaction appears in a different style of box than one
                        // inside it.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Same upsert pattern as UpdateBool, for IntegerValue.
        /// </summary>
        public void UpdateId(int UserId, string Name, int IntegerValue)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                                {
                                    myDataReader.Read();
                                    if (myDataReader.HasRows)
                                    {
                                        myDataReader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {
                                            theCommand2.Transaction = theTransaction;
                                            theCommand2.Connection = theConnection;
                                            theCommand2.CommandType = CommandType.Text;
                                            theCommand2.CommandText =
                                                @"update SetupNet set IntegerValue=@IntegerValue  where UserId=@UserId AND Name=@Name";
                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand2.Parameters.AddWithValue("@Name", Name);
                                            theCommand2.Parameters.AddWithValue("@IntegerValue", IntegerValue);
                                            theCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myDataReader.Close();
                                        // InsertInteger runs on theCommand, so its insert joins
                                        // the same transaction. It has no catch of its own, so its
                                        // exception reaches the catch below, which rolls back.
                                        InsertInteger(UserId, Name, IntegerValue, theCommand);
                                    }
                                }
                                // Both branches end here. The transaction covers either the update
                                // or the insert, never both.
                                theTransaction.Commit();
                            }
                            catch (Exception theException2)
                            {
                                // Rollback runs on the same connection. If that connection has
                                // been lost, Rollback itself can throw, and that exception goes to
                                // the outer catch.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, theException2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // After either catch the method returns normally, so the caller cannot
                        // tell a saved value from a failed one.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Same upsert pattern as UpdateBool, for DecimalValue.
        /// </summary>
        public void UpdateDecimal(int UserId, string Name, decimal decimalval)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                                {
                                    myDataReader.Read();
                                    if (myDataReader.HasRows)
                                    {
                                        myDataReader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {
                                            theCommand2.Transaction = theTransaction;
                                            theCommand2.Connection = theConnection;
                                            theCommand2.CommandType = CommandType.Text;
                                            theCommand2.CommandText =
                                                @"update SetupNet set DecimalValue=@DecimalValue  where  UserId=@UserId AND Name=@Name";
                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand2.Parameters.AddWithValue("@Name", Name);
                                            // The value is passed as a decimal parameter, and the
                                            // server converts it to the DecimalValue column's
                                            // type. Digits beyond the column's scale are rounded,
                                            // and a value too large for its precision fails the
                                            // statement and triggers the rollback.
                                            theCommand2.Parameters.AddWithValue("@DecimalValue", decimalval);
                                            theCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myDataReader.Close();
                                        // InsertDecimal replaces the select's text and parameters
                                        // on theCommand. After this call, theCommand no longer
                                        // holds the existence query.
                                        InsertDecimal(UserId, Name, decimalval, theCommand);
                                    }
                                }
                                // A missing row is created here with only DecimalValue set, so
                                // later reads of its other columns fall back to each getter's
                                // default.
                                theTransaction.Commit();
                            }
                            catch (Exception theException2)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, theException2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        MessageBox.Show(theException.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Updates DateValue, and inserts a new row when the (UserId, Name) row does not exist.
        /// </summary>
        public void UpdateDate(int UserId, string Name, DateTime myDate)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"update SetupNet set DateValue=@DateValue  where  UserId=@UserId  AND Name=@Name; if @@ROWCOUNT = 0 Insert Into SetupNet  (UserId,Name,DateValue ) Values  (@UserId,@Name,@DateValue)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // AddWithValue with a DateTime sends the SQL datetime type, whose range starts
                    // in the year 1753. A value such as DateTime.MinValue therefore fails at
                    // execution and ends in the catch.
                    theCommand.Parameters.AddWithValue("@DateValue", myDate);
                    try
                    {
                        theConnection.Open();
                        // The affected-row count returned by ExecuteNonQuery is not used, so the
                        // caller cannot tell whether an update or an insert happened.
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception theException)
                    {
                        // Any failure of either statement is only shown. No transaction wraps the
                        // batch, so nothing is rolled back explicitly.
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Helpers that run an insert on a command the caller has already tied to a connection and
        /// transaction. They clear existing parameters, so the caller's select parameters do not
        /// carry over.
        /// </summary>
        public void InsertString(int UserId, string Name, string stringValue, SqlCommand theCommand)
        {
            // The command must already be on an open connection. When a transaction is pending on
            // that connection, theCommand.Transaction must be set to it; the Update methods do
            // both before calling.
            theCommand.CommandText =
                @"Insert Into SetupNet  (UserId,Name,StringValue ) Values  (@UserId,@Name,@StringValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@stringValue", stringValue);
            // There is no try block, so a failure propagates to the caller. In the Update methods
            // it reaches the inner catch, which rolls back.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Same shape as InsertString, writing DecimalValue. UpdateDecimal closes its reader before
        /// calling this, because the connection cannot run a new command while a reader is open on
        /// it.
        /// </summary>
        public void InsertDecimal(int UserId, string Name, decimal DecimalValue, SqlCommand theCommand)
        {
            theCommand.CommandText =
                @"Insert Into SetupNet  (UserId,Name,DecimalValue ) Values  (@UserId,@Name,@DecimalValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);
            // The row created here has only UserId, Name and DecimalValue set.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// UpdateBool calls this for a missing row. The new row's other value columns are left to
        /// the table's defaults.
        /// </summary>
        public void InsertBoolean(int UserId, string Name, bool BoolValue, SqlCommand theCommand)
        {
            theCommand.CommandText =
                @"Insert Into SetupNet  (UserId,Name,BooleanValue ) Values  (@UserId,@Name,@BooleanValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
            // BoolValue is sent as a bit parameter, so true is stored as 1 and false as 0.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Called by UpdateId. Because it overwrites CommandText and the parameters, the passed
        /// command cannot run its earlier query again unless both are reset.
        /// </summary>
        public void InsertInteger(int UserId, string Name, int IntegerValue, SqlCommand theCommand)
        {
            theCommand.CommandText =
                @"Insert Into SetupNet  (UserId,Name,IntegerValue ) Values  (@UserId,@Name,@IntegerValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
            // The insert takes part in whatever transaction the command already carries and
            // becomes permanent only when the caller commits.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Same upsert pattern as UpdateBool, for StringValue.
        /// </summary>
        public void UpdateString(int UserId, string Name, string mystr)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select UserId from SetupNet  where  UserId=@UserId  AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                                {
                                    myDataReader.Read();
                                    if (myDataReader.HasRows)
                                    {
                                        myDataReader.Close();
                                        using (SqlCommand theCommand2 = new SqlCommand())
                                        {
                                            theCommand2.Transaction = theTransaction;
                                            theCommand2.Connection = theConnection;
                                            theCommand2.CommandType = CommandType.Text;
                                            theCommand2.CommandText =
                                                @"update SetupNet set StringValue=@StringValue  where  UserId=@UserId  AND Name=@Name";
                                            theCommand2.Parameters.Clear();
                                            theCommand2.Parameters.AddWithValue("@UserId", UserId);
                                            theCommand2.Parameters.AddWithValue("@Name", Name);
                                            // A null string is stored as "" on the update path
                                            // only, because AddWithValue with a null value sends
                                            // no value. On the insert path in InsertString, null
                                            // is passed through unchanged.
                                            if (mystr == null) mystr = "";
                                            theCommand2.Parameters.AddWithValue("@StringValue", mystr);
                                            theCommand2.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myDataReader.Close();
                                        // On this path theCommand still carries the select's
                                        // transaction, so the insert and the commit below stay on
                                        // one connection.
                                        InsertString(UserId, Name, mystr, theCommand);
                                    }
                                }
                                // Committing releases the transaction. Without it, disposing the
                                // transaction at the end of its using block would roll the change
                                // back.
                                theTransaction.Commit();
                            }
                            catch (Exception theException2)
                            {
                                // A rollback here undoes an insert or update that already ran
                                // inside the transaction but was followed by a failure before or
                                // during Commit.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, theException2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // Shown with the plain MessageBox; like every other catch in these
                        // methods, it does not rethrow.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Returns IntegerValue for the setting. 0 covers a missing row, a NULL value and a read
        /// failure alike, so callers cannot tell these apart.
        /// </summary>
        public int GetIdByName(int UserId, string Setup1Name)
        {
            int id = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select IntegerValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is read; any further rows are ignored.
                            myDataReader.Read();
                            // HasRows guards the value access, because reading a column when no
                            // row is present throws.
                            if (myDataReader.HasRows)
                            {
                                int colIdIndex = myDataReader.GetOrdinal("IntegerValue");
                                // The (int) cast is an unboxing, so it works only when the column
                                // comes back as SQL int. A bigint or smallint value would throw
                                // InvalidCastException, be shown by the catch, and leave 0 as the
                                // result.
                                if (!myDataReader.IsDBNull(colIdIndex))
                                    id = (int)myDataReader[colIdIndex];
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // After the message the method still returns normally with 0.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return id;
        }
        /// <summary>
        /// Returns DecimalValue, or 0 when the row or value is missing or the read fails. The
        /// (decimal) cast likewise requires a SQL decimal or money column.
        /// </summary>
        public decimal GetDecimalByName(int UserId, string Setup1Name)
        {
            // The value starts at plain zero, so a stored 0 and a missing value return the same
            // result.
            decimal myDecimal = new decimal(0);
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select DecimalValue from SetupNet  where UserId=@UserId AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            // With no matching row this branch is skipped and the zero default
                            // survives.
                            if (myDataReader.HasRows)
                            {
                                int colIdIndex = myDataReader.GetOrdinal("DecimalValue");
                                // A NULL DecimalValue skips the cast and also leaves zero.
                                if (!myDataReader.IsDBNull(colIdIndex))
                                    myDecimal = (decimal)myDataReader[colIdIndex];
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // Errors from Open, the query or the cast all end here and return zero.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return myDecimal;
        }
        /// <summary>
        /// Returns StringValue, or "" when nothing is found.
        /// </summary>
        public string GetStringByName(int UserId, string Setup1Name)
        {
            // The empty-string default means a stored "" and a missing row return the same value.
            string mystr = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select StringValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // No HasRows check here. With no row, reading the value throws, and
                            // this empty catch turns that into the "" default without a message.
                            try
                            {
                                myDataReader.Read();
                                // GetOrdinal succeeds even when no row was read, because it only
                                // uses the result's column metadata. With no row, the exception
                                // comes from the IsDBNull call on the next line.
                                int colIdIndex = myDataReader.GetOrdinal("StringValue");
                                // With a row present, a NULL StringValue skips the assignment and
                                // the empty default is returned.
                                if (!myDataReader.IsDBNull(colIdIndex))
                                    mystr = myDataReader[colIdIndex].ToString();
                            }
                            catch (Exception)
                            {
                            }

                        }
                    }
                    catch (Exception theException)
                    {
                        // Only failures of Open or ExecuteReader get here, since the inner catch
                        // absorbs every read error without a message.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return mystr;
        }
        /// <summary>
        /// A missing row, NULL or error returns DateTime.Now, not a fixed default, so two calls for
        /// the same missing setting give different values.
        /// </summary>
        public DateTime GetDateByName(int UserId, string Setup1Name)
        {
            // The time is captured once, when the method starts and before the query runs. On
            // fallback, the returned time is therefore slightly earlier than the moment of return.
            DateTime myDate = DateTime.Now;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"select DateValue from SetupNet  where  UserId=@UserId AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            // With no row the default set above is kept, so a missing setting
                            // reads as the current local time.
                            if (myDataReader.HasRows)
                            {
                                int colIdIndex = myDataReader.GetOrdinal("DateValue");
                                if (!myDataReader.IsDBNull(colIdIndex))
                                    myDate = Convert.ToDateTime(myDataReader[colIdIndex]);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // An error also leaves the DateTime.Now value captured at the start.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return myDate;
        }
        /// <summary>
        /// Returns BooleanValue, or false when the row or value is missing or the read fails.
        /// </summary>
        public bool GetBoolByName(int UserId, string Setup1Name)
        {
            // The false default means a stored false and a missing setting read the same.
            bool hasShow = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @"select BooleanValue from SetupNet  where  UserId=@UserId  AND Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            myDataReader.Read();
                            if (myDataReader.HasRows)
                            {
                                int colIdIndex = myDataReader.GetOrdinal("BooleanValue");
                                if (!myDataReader.IsDBNull(colIdIndex))
                                    hasShow = Convert.ToBoolean(myDataReader[colIdIndex]);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // After the message, false is returned, just as for a missing row.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return hasShow;
        }

        public void ApplySettings()
        {

        }
    }
}
