/*
 * Reads and writes named settings in the Setup1 table. Each row is keyed by Name and keeps its
 * value in one of five typed columns: IntegerValue, DecimalValue, BooleanValue, DateValue or
 * StringValue. Every public Update and Get method opens its own connection and disposes it before
 * returning. When no row matches, a Get method reuses its open command to call the matching Insert
 * method with the default it is about to return. The Update methods only change rows that already
 * exist. Database errors are shown in a message box and never rethrown.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;



namespace Telbelor.DA
{
    public class SoftwareSettingDA
    {
        /// <summary>
        /// Copied once in the constructor from SplashForm.ConStr, so an instance keeps that string
        /// even if ConStr is later reassigned; every method builds its connection from it.
        /// </summary>
        private string _ConSTR;

        public SoftwareSettingDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Sets IntegerValue on every Setup1 row whose Name equals the argument. If no row has that
        /// Name, the statement affects zero rows and nothing is inserted, so the setting stays
        /// missing until a Get call creates it.
        /// </summary>
        public void UpdateId(string Name, int Id)
        {
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "update Setup1 set " +
                        "IntegerValue=@IntegerValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@IntegerValue", Id);
                    // Open and ExecuteNonQuery failures are caught here, and the method returns
                    // normally after the message, so the caller cannot tell whether the value was
                    // written.
                    try
                    {
                        myCon.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Shows the exception text in a right-to-left, right-aligned dialog with a
                        // single OK button; the same call is used by every Update method in this
                        // class.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as UpdateId, but writes the DecimalValue column; a Name with no row is
        /// silently left unchanged.
        /// </summary>
        public void UpdateDecimal(string Name, decimal decimalval)
        {
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "update Setup1 set " +
                        "DecimalValue=@DecimalValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DecimalValue", decimalval);
                    try
                    {
                        myCon.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }



        /// <summary>
        /// Same flow as UpdateId, but writes the BooleanValue column of the matching rows.
        /// </summary>
        public void UpdateBool(string Name, bool BoolValue)
        {
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "update Setup1 set " +
                        "BooleanValue=@BooleanValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@BooleanValue", BoolValue);
                    try
                    {
                        myCon.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }


        /// <summary>
        /// Same flow as UpdateId, but writes the DateValue column, passing the DateTime exactly as
        /// given.
        /// </summary>
        public void UpdateDate(string Name, DateTime myDate)
        {
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "update Setup1 set " +
                        "DateValue=@DateValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    theCommand.Parameters.AddWithValue("@DateValue", myDate);
                    try
                    {
                        myCon.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }


        /// <summary>
        /// Same flow as UpdateId, but writes the StringValue column; a null argument is stored as
        /// an empty string.
        /// </summary>
        public void UpdateString(string Name, string mystr)
        {
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "update Setup1 set " +
                        "StringValue=@StringValue " +
                        " where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Name);
                    // Turns null into an empty string before the parameter is added, so
                    // GetStringByName later reads "" for this setting rather than a null column.
                    if (mystr == null)
                    {
                        mystr = "";
                    }
                    theCommand.Parameters.AddWithValue("@StringValue", mystr);
                    try
                    {
                        myCon.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
        }


        /// <summary>
        /// Precondition: theCommand must already have an open connection and a Text command type,
        /// because this method only replaces CommandText and parameters before executing. It
        /// supplies only Name and IntegerValue; the other value columns are left to the table.
        /// </summary>
        public void InsertInteger(string Name, int IntegerValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,IntegerValue ) Values  (@Name,@IntegerValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the IntegerValue stored under the given Name, or 0 when the row is missing, the
        /// column is null or an error occurs. For a missing row it also inserts the setting with
        /// value 0, so a later UpdateId on that Name finds a row.
        /// </summary>
        public int GetIdByName(string Setup1Name)
        {
            // Default returned in every case where no non-null value is read, and the value
            // written when the row has to be created.
            int _IntegerValue = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select IntegerValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is read. If several rows share a Name,
                            // the rest are ignored. HasRows then separates "found" from "not
                            // found".
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _IntegerValueIndex = myReader.GetOrdinal("IntegerValue");
                                // A row that exists with a null IntegerValue keeps the default 0
                                // and is not rewritten.
                                if (!myReader.IsDBNull(_IntegerValueIndex))
                                {
                                    _IntegerValue = Convert.ToInt32(myReader[_IntegerValueIndex]);
                                }
                            }
                            else
                            {
                                // The reader must be closed before the same connection can run
                                // another command. It is closed here so that the INSERT can reuse
                                // the open connection and command.
                                myReader.Close();
                                // Creates the missing setting with the default. For example,
                                // GetIdByName("X") with no X row inserts (X, 0) and returns 0.
                                InsertInteger(Setup1Name, _IntegerValue, theCommand);


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown with a plain MessageBox rather than the formatted
                        // dialog used by the Update methods. The method still returns the current
                        // _IntegerValue, normally 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _IntegerValue;
        }

        /// <summary>
        /// Same precondition as InsertInteger: it needs a caller's command with an open connection
        /// and sets only Name and DecimalValue.
        /// </summary>
        public void InsertDecimal(string Name, decimal DecimalValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,DecimalValue ) Values  (@Name,@DecimalValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns DecimalValue for the Name, or 0 when the row is missing, the column is null or
        /// the query fails. A missing row is created with DecimalValue 0 through InsertDecimal on
        /// the same open command.
        /// </summary>
        public decimal GetDecimalByName(string Setup1Name)
        {
            decimal _DecimalValue = 0;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select DecimalValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _DecimalValueIndex = myReader.GetOrdinal("DecimalValue");
                                if (!myReader.IsDBNull(_DecimalValueIndex))
                                {
                                    _DecimalValue = Convert.ToDecimal(myReader[_DecimalValueIndex]);
                                }
                            }
                            else
                            {
                                myReader.Close();
                                // Inserts the default 0 for the new setting. The reader was closed
                                // on the previous line so the connection is free for this command.
                                InsertDecimal(Setup1Name, _DecimalValue, theCommand);


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _DecimalValue;
        }

        /// <summary>
        /// Same precondition as InsertInteger; called from GetStringByName with an empty string, so
        /// a newly created setting holds "" rather than null.
        /// </summary>
        public void InsertString(string Name, string StringValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,StringValue ) Values  (@Name,@StringValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValue", StringValue);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns StringValue for the Name, or "" when the row is missing, the column is null or
        /// the query fails. A missing row is created with "" through InsertString.
        /// </summary>
        public string GetStringByName(string Setup1Name)
        {
            string _StringValue = "";
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select StringValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _StringValueIndex = myReader.GetOrdinal("StringValue");
                                if (!myReader.IsDBNull(_StringValueIndex))
                                {
                                    _StringValue = Convert.ToString(myReader[_StringValueIndex]);
                                }
                            }
                            else
                            {
                                myReader.Close();
                                InsertString(Setup1Name, _StringValue, theCommand);


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _StringValue;
        }




        /// <summary>
        /// Same precondition as InsertInteger; it stores the DateTime it is given in DateValue for
        /// the new row.
        /// </summary>
        public void InsertDate(string Name, DateTime DateValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,DateValue ) Values  (@Name,@DateValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DateValue", DateValue);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns DateValue for the Name. When no value can be read, it returns the local time at
        /// which the call began. A missing row is created holding that same time, so later calls
        /// return the stored time rather than the current one.
        /// </summary>
        public DateTime GetDateByName(string Setup1Name)
        {
            // Taken before the query, so the returned fallback and the value inserted for a new
            // row are the same instant. A row whose DateValue is null returns this time without
            // storing it.
            DateTime _DateValue = DateTime.Now;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select DateValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _DateValueIndex = myReader.GetOrdinal("DateValue");
                                if (!myReader.IsDBNull(_DateValueIndex))
                                {
                                    _DateValue = Convert.ToDateTime(myReader[_DateValueIndex]);
                                }
                            }
                            else
                            {
                                myReader.Close();
                                // Writes the fallback time captured at the start of the call as
                                // the new setting's DateValue.
                                InsertDate(Setup1Name, _DateValue, theCommand);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _DateValue;
        }



        /// <summary>
        /// Same precondition as InsertInteger; it sets only Name and BooleanValue.
        /// </summary>
        public void InsertBoolean(string Name, bool BooleanValue, SqlCommand theCommand)
        {
            theCommand.CommandText = "Insert Into Setup1  (Name,BooleanValue ) Values  (@Name,@BooleanValue)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BooleanValue);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns BooleanValue for the Name, or false when the row is missing, the column is null
        /// or the query fails. A missing row is created with false through InsertBoolean on the
        /// same open command.
        /// </summary>
        public bool GetBoolByName(string Setup1Name)
        {
            bool _BooleanValue = false;
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select BooleanValue from Setup1 where Name=@Name";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _BooleanValueIndex = myReader.GetOrdinal("BooleanValue");
                                if (!myReader.IsDBNull(_BooleanValueIndex))
                                {
                                    _BooleanValue = Convert.ToBoolean(myReader[_BooleanValueIndex]);
                                }
                            }
                            else
                            {
                                myReader.Close();
                                InsertBoolean(Setup1Name, _BooleanValue, theCommand);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _BooleanValue;
        }





    }

}
