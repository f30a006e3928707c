/*
 * Stores and reads per-machine settings in the MyPcDefault table, where each row is keyed by a PC
 * name plus a setting name and holds its value in one of three typed columns: StringValue,
 * BooleanValue or IntegerValue. Each Update method performs an insert-or-update inside one
 * transaction. It first selects the key. If a row exists it writes the matching column with a
 * second command; if not, it hands the same select command to the matching Insert overload that
 * takes a SqlCommand, so the insert shares the connection and the transaction. Each Get method
 * opens its own connection and returns a default of "", false or 0 when the row or value is
 * absent. Methods that open their own connection catch errors and show them instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class MyPcDefaultDA
    {
        #region #Fields

        /// <summary>
        /// Connection string copied once in the constructor. Every method builds a fresh
        /// SqlConnection from it, so a later reassignment of SplashForm.ConStr does not reach an
        /// instance already created.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region #Constructor

        public MyPcDefaultDA()
        {
            // The value is taken at construction time, so SplashForm.ConStr has to hold the
            // intended connection string before this object is created.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region #CRUD

        #region |Insert|  Update|  GetById|     GetAll|
        #region |Insert|
        /// <summary>
        /// اینزرت کردن
        /// </summary>
        public void InsertString(string PcName, string Name, string stringValue)
        {
            // Uses its own connection and no transaction, and makes no existence check for the
            // PcName/Name pair. UpdateString is the path that decides between insert and update.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "Insert Into MyPcDefault  (PcName,Name,StringValue ) " +
                        "Values  (@PcName,@Name,@StringValue)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Name);
                    myCommand.Parameters.AddWithValue("@stringValue", stringValue);
                    // Open sits inside the try, so connection failures are caught along with
                    // insert failures. The method returns normally either way, so the caller
                    // cannot tell success from failure.
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                } // end using
            } // end using
        }

        /// <summary>
        /// Runs on a command supplied by the caller. It overwrites that command's CommandText and
        /// clears its parameters, so whatever the command held before is lost. The command's
        /// connection must already be open and its Transaction already set. Exceptions are not
        /// caught here; they propagate to the caller, which in UpdateString triggers the rollback.
        /// </summary>
        public void InsertString(string PcName, string Name, string stringValue, SqlCommand theCommand)
        {
            // CommandType is not set here, so it keeps the caller's setting, which has to be Text
            // for this statement to run.
            theCommand.CommandText = "Insert Into MyPcDefault  (PcName,Name,StringValue ) " +
                        "Values  (@PcName,@Name,@StringValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", PcName);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@stringValue", stringValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region |Update|
        /// <summary>
        /// Upsert of StringValue for one PcName/Name pair. A probe select and either an UPDATE or
        /// an INSERT run in one transaction on one connection. Errors are shown to the user and
        /// never thrown.
        /// </summary>
        public void UpdateString(string PcName, string Name, string mystr)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Existence probe. Selecting PcName alone is enough, because the reader is
                    // only used to learn whether any row matches the pair.
                    myCommand.CommandText = "select PcName from MyPcDefault  where" +
                                            "  PcName=@PcName" + "  AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Name);

                    try
                    {
                        myConnection.Open();

                        // The transaction groups the probe and the write so that they commit or
                        // roll back together.
                        using (SqlTransaction transaction = myConnection.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with a pending
                            // local transaction unless the command's Transaction is set. This
                            // command is also reused for the insert branch, so it must carry the
                            // transaction.
                            myCommand.Transaction = transaction;

                            try
                            {
                                using (SqlDataReader myReader = myCommand.ExecuteReader())
                                {
                                    // HasRows reports whether the result set contained any row,
                                    // independent of what Read returned. With a matching row it is
                                    // true and the update branch runs; with no match it is false
                                    // and the insert branch runs.
                                    myReader.Read();
                                    if (myReader.HasRows)
                                    {
                                        // The reader must be closed before another command
                                        // executes on the same connection; otherwise SqlClient
                                        // throws because a DataReader is still open.
                                        myReader.Close();

                                        using (SqlCommand myUpdateCommand = new SqlCommand())
                                        {
                                            // The update command joins the same transaction, or
                                            // SqlClient would reject it on this connection.
                                            myUpdateCommand.Transaction = transaction;
                                            myUpdateCommand.Connection = myConnection;
                                            myUpdateCommand.CommandType = CommandType.Text;
                                            myUpdateCommand.CommandText = "update MyPcDefault set " +
                                                                          "StringValue=@StringValue " +
                                                                          "where  PcName=@PcName" + "  AND Name=@Name";
                                            myUpdateCommand.Parameters.Clear();
                                            myUpdateCommand.Parameters.AddWithValue("@PcName", PcName);
                                            myUpdateCommand.Parameters.AddWithValue("@Name", Name);
                                            // Only this update branch replaces null with an empty
                                            // string. The insert branch below passes mystr as it
                                            // was received.
                                            if (mystr == null)
                                            {
                                                mystr = "";
                                            }
                                            myUpdateCommand.Parameters.AddWithValue("@StringValue", mystr);
                                            myUpdateCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myReader.Close();
                                        // Reuses myCommand, which already holds the open
                                        // connection and the transaction, so the new row is
                                        // committed or rolled back together with the probe.
                                        InsertString(PcName, Name, mystr, myCommand);
                                    }
                                } // end myReader using


                                // Commit is reached only after whichever branch ran has succeeded.
                                // Any exception from the update or the insert skips it and goes to
                                // the rollback.
                                transaction.Commit();
                            }
                            catch (Exception exception)
                            {
                                // Rolls back the probe and any partial write, then reports the
                                // message; nothing is rethrown.
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, exception.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // This outer catch handles failures of Open or BeginTransaction, which
                        // happen before any transaction exists to roll back.
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection

        }
        #endregion

        #region |GetById|

        /// <summary>
        /// Returns StringValue for the pair. It returns "" when no row matches, when the value is
        /// DBNull, or when any error occurs while reading.
        /// </summary>
        public string GetStringByName(string PcName, string Name)
        {
            string stringValue = "";
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select StringValue from MyPcDefault  where" +
                                            "  PcName=@PcName" + " AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Name);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false and GetOrdinal still
                            // succeeds from the schema, but IsDBNull throws because no data is
                            // present. This empty catch swallows that exception, so stringValue
                            // stays "".
                            try
                            {
                                myReader.Read();
                                int CategoryOrdinal = myReader.GetOrdinal("StringValue");
                                if (!myReader.IsDBNull(CategoryOrdinal))
                                {
                                    // ToString on the field value yields its text.
                                    stringValue = myReader[CategoryOrdinal].ToString();
                                }

                            }
                            catch (Exception)
                            {
                            }
                        } // end myReader using
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection
            // Callers cannot tell a stored empty string from a missing setting.
            return stringValue;
        }
        #endregion

        #region |Update|
        /// <summary>
        /// Upsert of BooleanValue for one PcName/Name pair, following the same probe,
        /// update-or-insert, commit-or-rollback sequence as UpdateString.
        /// </summary>
        public void UpdateBool(string PcName, string Name, bool BoolValue)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select PcName from MyPcDefault  where" +
                                            "  PcName=@PcName" + "  AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Name);

                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction transaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = transaction;

                            try
                            {
                                using (SqlDataReader myReader = myCommand.ExecuteReader())
                                {
                                    myReader.Read();
                                    // True sends the pair to an UPDATE of BooleanValue only,
                                    // leaving the row's other value columns unchanged.
                                    if (myReader.HasRows)
                                    {
                                        myReader.Close();
                                        using (SqlCommand myUpdateCommand = new SqlCommand())
                                        {
                                            myUpdateCommand.Transaction = transaction;
                                            myUpdateCommand.Connection = myConnection;
                                            myUpdateCommand.CommandType = CommandType.Text;
                                            myUpdateCommand.CommandText = "update MyPcDefault set " +
                                                                          "BooleanValue=@BooleanValue " +
                                                                          "where PcName=@PcName" +
                                                                          "  AND Name=@Name";
                                            myUpdateCommand.Parameters.Clear();
                                            myUpdateCommand.Parameters.AddWithValue("@PcName", PcName);
                                            myUpdateCommand.Parameters.AddWithValue("@Name", Name);
                                            // AddWithValue infers a bit parameter from the bool.
                                            myUpdateCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);

                                            myUpdateCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myReader.Close();
                                        // The same probe command carries the insert, so it stays
                                        // inside the transaction committed below.
                                        InsertBoolean(PcName, Name, BoolValue, myCommand);
                                    }
                                } // end myReader using


                                // Reached only when the update or the insert completed without
                                // throwing.
                                transaction.Commit();
                            }
                            catch (Exception exception)
                            {
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, exception.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection
        }
        #endregion

        #region |Insert|
        /// <summary>
        /// Inserts a row that sets only PcName, Name and BooleanValue on the caller's open,
        /// transaction-bound command. The command's text and parameters are replaced. Exceptions
        /// propagate to the caller.
        /// </summary>
        public void InsertBoolean(string PcName, string Name, bool BoolValue, SqlCommand theCommand)
        {
            theCommand.CommandText =
                        "Insert Into MyPcDefault  (PcName,Name,BooleanValue ) " +
                        "Values  (@PcName,@Name,@BooleanValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", PcName);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region |GetById|

        public bool GetBoolByName(string PcName, string Setup1Name)
        {
            bool myRes = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select BooleanValue from MyPcDefault  where" +
                                            "  PcName=@PcName" + "  AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Setup1Name);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            // Checking HasRows first means a missing row returns false without
                            // touching the field, unlike GetStringByName, which depends on a
                            // swallowed exception.
                            if (myReader.HasRows)
                            {
                                int boolOrdinal = myReader.GetOrdinal("BooleanValue");
                                if (!myReader.IsDBNull(boolOrdinal))
                                {
                                    // Convert.ToBoolean turns the boxed column value into a bool.
                                    myRes = Convert.ToBoolean(myReader[boolOrdinal]);
                                }
                            }
                        } // end myReader using
                    }
                    catch (Exception exception)
                    {
                        // Any error leaves myRes at false and is only shown to the user.
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection
            return myRes;
        }
        #endregion

        #region |Update|
        /// <summary>
        /// Upsert of IntegerValue for one PcName/Name pair, following the same sequence as
        /// UpdateString and UpdateBool.
        /// </summary>
        public void UpdateId(string PcName, string Name, Int32 IntegerValue)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select PcName from MyPcDefault  where" +
                                            "  PcName=@PcName" + "  AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Name);

                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction transaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = transaction;

                            try
                            {
                                using (SqlDataReader myReader = myCommand.ExecuteReader())
                                {
                                    myReader.Read();
                                    // True sends the pair to an UPDATE of IntegerValue only; false
                                    // sends it to InsertInteger on the same command.
                                    if (myReader.HasRows)
                                    {
                                        myReader.Close();
                                        using (SqlCommand myUpdateCommand = new SqlCommand())
                                        {
                                            myUpdateCommand.Transaction = transaction;
                                            myUpdateCommand.Connection = myConnection;
                                            myUpdateCommand.CommandType = CommandType.Text;
                                            myUpdateCommand.CommandText = "update MyPcDefault set " +
                                                                          "IntegerValue=@IntegerValue " +
                                                                          "where PcName=@PcName" +
                                                                          "  AND Name=@Name";
                                            myUpdateCommand.Parameters.Clear();
                                            myUpdateCommand.Parameters.AddWithValue("@PcName", PcName);
                                            myUpdateCommand.Parameters.AddWithValue("@Name", Name);
                                            // AddWithValue infers an int parameter from the Int32.
                                            myUpdateCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);

                                            myUpdateCommand.ExecuteNonQuery();
                                        }
                                    }
                                    else
                                    {
                                        myReader.Close();
                                        // Keeps the insert inside the transaction that the probe
                                        // started.
                                        InsertInteger(PcName, Name, IntegerValue, myCommand);
                                    }
                                } // end myReader using
                                // Commits the probe and whichever write ran as one unit.
                                transaction.Commit();
                            }
                            catch (Exception exception)
                            {
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, exception.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection
        }
        #endregion

        #region |Insert|
        /// <summary>
        /// Inserts a row that sets only PcName, Name and IntegerValue on the caller's open,
        /// transaction-bound command. The command's text and parameters are replaced, and
        /// exceptions propagate to the caller.
        /// </summary>
        public void InsertInteger(string PcName, string Name, Int32 IntegerValue, SqlCommand theCommand)
        {
            theCommand.CommandText =
                        "Insert Into MyPcDefault  (PcName,Name,IntegerValue ) " +
                        "Values  (@PcName,@Name,@IntegerValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PcName", PcName);
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region |GetById|

        public int GetIdByName(string PcName, string Setup1Name)
        {
            int myRes = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select IntegerValue from MyPcDefault  where" +
                                            "  PcName=@PcName" + "  AND Name=@Name";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PcName", PcName);
                    myCommand.Parameters.AddWithValue("@Name", Setup1Name);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int IntegerOrdinal = myReader.GetOrdinal("IntegerValue");
                                if (!myReader.IsDBNull(IntegerOrdinal))
                                {
                                    // Convert.ToInt32 turns the boxed column value into an int.
                                    myRes = Convert.ToInt32(myReader[IntegerOrdinal]);
                                }
                            }
                        } // end myReader using
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message);
                    }
                } // end using 
            } // end using connection
            return myRes;
        }
        #endregion

        #endregion

        #endregion


    }
}
