/*
 * Stores and reads invoice print settings in the InvoicePrintSetup table, plus a single binary
 * image in the InvoiceArm table, with one row per setting Name and one typed value column per kind
 * of value. Each Get*ByName method reads its column for a Name. If the row is missing, it inserts
 * the row with a default, closes the reader and reuses the same open connection and command
 * through the matching Insert method. The Update* methods only change rows that already exist, so
 * a setting must first be read once through its getter before an update to it can take effect.
 * Every method catches its own exceptions and shows them in a message box, so callers never see a
 * failure and get a default value instead.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class InvoicePrintSettingDA
    {
        /// <summary>
        /// Connection string used by every method that opens its own connection; it is set only in
        /// the constructor.
        /// </summary>
        string _ConSTR;
        public InvoicePrintSettingDA()
        {
            // Copied once, so SplashForm.ConStr must already be set when this object is created,
            // and later changes to it do not reach an existing instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Saves or clears the stored image. A myType of 1 replaces whatever is in InvoiceArm with
        /// myBuffer, 2 deletes it and ignores myBuffer, and any other value does nothing at all.
        /// </summary>
        public void UpdateArm(byte[] myBuffer, int myType)
        {
           
            if (myType == 1)
            {
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = cn;
                        Cmd.CommandType = CommandType.Text;
                        // Deleting every row before the insert leaves InvoiceArm with exactly one
                        // row after a commit, which is the row GetArm reads back.
                        Cmd.CommandText = "Delete  From InvoiceArm";
                        Cmd.Parameters.Clear();
                        try
                        {

                            cn.Open();
                            // The delete and the insert share one transaction, so a failed insert
                            // cannot leave the table empty.
                            using (SqlTransaction theTrans = cn.BeginTransaction())
                            {
                                Cmd.Transaction = theTrans;
                                try
                                {
                                    Cmd.ExecuteNonQuery();
                                    using (SqlCommand Cmd1 = new SqlCommand())
                                    {
                                        // This second command must be enlisted in the same
                                        // transaction, because SqlClient refuses to run a command
                                        // without it on a connection that has a pending local
                                        // transaction.
                                        Cmd1.Transaction = theTrans;
                                        Cmd1.Connection = cn;
                                        Cmd1.CommandType = CommandType.Text;
                                        Cmd1.CommandText = "Insert Into InvoiceArm(InvoiceArm) Values(@myArm)";
                                        Cmd1.Parameters.Clear();
                                        // Sent as an Image parameter so the whole byte buffer is
                                        // written into the binary column.
                                        Cmd1.Parameters.Add(new SqlParameter("@myArm", SqlDbType.Image)).Value = myBuffer;
                                        Cmd1.ExecuteNonQuery();
                                    }


                                    theTrans.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // The rollback undoes the delete, so the previously stored
                                    // image survives. The message tells the user that the image
                                    // was not saved and that the file type should be changed, and
                                    // the error is not rethrown.
                                    theTrans.Rollback();
                                    System.Windows.Forms.MessageBox.Show("لطفا مدل فايل آرم را تغيير دهيد ، \n اين آرم ذخيره نشد " + ex.Message);
                                }
                            }
                                 
                        }
                        catch (Exception ex)
                        {
                            // Reached when opening the connection or starting the transaction
                            // fails; nothing was changed in that case.
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                        }
                    }
                }

            }
            else if (myType == 2)
            {
                // Clearing runs as a single delete with no transaction; afterwards GetArm returns
                // null.
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Cmd = new SqlCommand())
                    {
                        Cmd.Connection = cn;
                        Cmd.CommandType = CommandType.Text;
                        Cmd.CommandText = "Delete  From InvoiceArm";
                        Cmd.Parameters.Clear();
                        try
                        {
                            cn.Open();
                            Cmd.ExecuteNonQuery();



                        }
                        catch (Exception ex)
                        {
                            // Errors are shown with right-to-left layout and swallowed, so the
                            // caller cannot tell a failed delete from a successful one.
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
       
        }
        /// <summary>
        /// Sets IntegerValue for the row with this Name. If no such row exists the update touches
        /// zero rows and nothing is inserted, so the row has to have been created earlier by
        /// GetIdByName.
        /// </summary>
        public void UpdateId(string Name, int Id)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set IntegerValue=@IntegerValue  where Name=@Name";
                    Cmd.Parameters.Clear();

                    // AddWithValue infers the SQL type from the .NET value, here nvarchar for Name
                    // and int for the value.
                    Cmd.Parameters.AddWithValue("@Name", Name);
                    Cmd.Parameters.AddWithValue("@IntegerValue", Id);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Failures are shown and swallowed; the method returns normally either
                        // way.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Same pattern as UpdateId but for DecimalValue; it is a no-op for a Name that
        /// GetDecimalByName has not yet created.
        /// </summary>
        public void UpdateDecimal(string Name, decimal decimalval)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set DecimalValue=@DecimalValue  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    Cmd.Parameters.AddWithValue("@DecimalValue", decimalval);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Writes BooleanValue for an existing Name; the bool is sent as a bit, and an absent Name
        /// changes nothing.
        /// </summary>
        public void UpdateBool(string Name, bool BoolValue)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set BooleanValue=@BooleanValue  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    Cmd.Parameters.AddWithValue("@BooleanValue", BoolValue);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Writes FloatValue for an existing Name. GetFloatByName reads this column back through a
        /// decimal conversion.
        /// </summary>
        public void UpdateFloat(string Name, float FloatValue)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set FloatValue=@FloatValue  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    Cmd.Parameters.AddWithValue("@FloatValue", FloatValue);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Writes DateValue for an existing Name. AddWithValue types a DateTime as SQL datetime, so
        /// dates outside that type's range fail and end up in the message box.
        /// </summary>
        public void UpdateDate(string Name, DateTime myDate)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set DateValue=@DateValue  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    Cmd.Parameters.AddWithValue("@DateValue", myDate);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the short string column for an existing Name, which is normally created by
        /// GetStringLowByName.
        /// </summary>
        public void UpdateStringLow(string Name, string mystr)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set StringValueLow=@StringValueLow  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    // A null argument is stored as an empty string, so the column never receives a
                    // null from this method and GetStringLowByName returns "" for it.
                    if (mystr == null)
                        mystr = "";

                    Cmd.Parameters.AddWithValue("@StringValueLow", mystr);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Same as UpdateStringLow but for the StringValueBig column, with the same null-to-empty
        /// rule.
        /// </summary>
        public void UpdateStringBig(string Name, string mystr)
        {

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "update InvoicePrintSetup set StringValueBig=@StringValueBig  where Name=@Name";
                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Name);
                    if (mystr == null)
                        mystr = "";
                    Cmd.Parameters.AddWithValue("@StringValueBig", mystr);

                    try
                    {
                        cn.Open();
                        Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the stored image bytes, or null when the table is empty, the column is null or
        /// the read fails.
        /// </summary>
        public byte[] GetArm()
        {
            byte[] myBuffer=null;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select InvoiceArm from InvoiceArm"; 


                    Cmd.Parameters.Clear();

                 
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            // Only the first row is read; UpdateArm keeps at most one row after a
                            // replace.
                            if (drd.Read())
                            {
                                int myIndx1 = drd.GetOrdinal("InvoiceArm");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    // The binary column comes back as a byte array, which is
                                    // returned without further processing.
                                    myBuffer = (Byte[])drd[myIndx1];
                                }
                               
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is shown with a plain message box and myBuffer stays null, so
                        // callers must handle a null result.
                        MessageBox.Show(ex.Message);
                    }




                }
            }
            return myBuffer;


        }

        /// <summary>
        /// Inserts a new setting row with only Name and IntegerValue set. It runs on the caller's
        /// command, which must already have an open connection and no open reader.
        /// </summary>
        public void InsertInteger(string Name, int IntegerValue, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,IntegerValue ) Values  (@Name,@IntegerValue)";

            // The command still carries the @Name parameter from the caller's select, so the old
            // parameters are cleared before this insert adds its own set.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@IntegerValue", IntegerValue);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns IntegerValue for a Name, creating the row with 0 when the Name is missing. For
        /// example, the first call for an unknown Name inserts (Name, 0) and returns 0, and later
        /// calls return whatever UpdateId stored there.
        /// </summary>
        public int GetIdByName(string Setup1Name)
        {
            int myId = 0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            // Read is called before the HasRows check. When HasRows is true, the
                            // reader is therefore already positioned on the first matching row; if
                            // several rows share the Name, only that one is used.
                            drd.Read();
                            if (drd.HasRows == true)
                            {



                                int myIndx1 = drd.GetOrdinal("IntegerValue");
                                // A null IntegerValue leaves the result at 0 without writing
                                // anything back.
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    myId = System.Convert.ToInt32(drd[myIndx1]);
                                }

                            }
                            else
                            {
                                // The reader has to be closed before the same connection can run
                                // the insert, since a connection with an open reader is busy.
                                drd.Close();

                                // Seeds the missing row with the default 0, so that UpdateId can
                                // find the row afterwards.
                                InsertInteger(Setup1Name, myId, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // On any error the method returns the value myId held at that point,
                        // normally 0.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myId;
        }
        /// <summary>
        /// Inserts a setting row with only Name and DecimalValue, reusing the caller's open command
        /// as InsertInteger does.
        /// </summary>
        public void InsertDecimal(string Name, decimal DecimalValue, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,DecimalValue ) Values  (@Name,@DecimalValue)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DecimalValue", DecimalValue);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns DecimalValue for a Name, inserting the row with 0 when it does not exist yet; a
        /// null column or an error also yields 0.
        /// </summary>
        public decimal GetDecimalByName(string Setup1Name)
        {
            decimal myDecimal = new decimal(0);
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {



                                int myIndx1 = drd.GetOrdinal("DecimalValue");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    // Convert.ToDecimal accepts the provider's numeric value
                                    // directly, so no string round trip happens here.
                                    myDecimal = System.Convert.ToDecimal(drd[myIndx1]);
                                }

                            }
                            else
                            {
                                drd.Close();

                                InsertDecimal(Setup1Name, myDecimal, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myDecimal;
        }
        /// <summary>
        /// Inserts a setting row with only Name and DateValue on the caller's open command.
        /// </summary>
        public void InsertDate(string Name,DateTime DateValue, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,DateValue ) Values  (@Name,@DateValue)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@DateValue", DateValue);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns DateValue for a Name. A missing row is created with the current time, so that
        /// moment becomes the stored value.
        /// </summary>
        public DateTime GetDateByName(string Setup1Name)
        {
            // The current time is the default. Suppose the first call happens at 10:00: it inserts
            // and returns 10:00, and a call at 11:00 still returns 10:00. A row whose DateValue is
            // null instead returns the time of each call and stores nothing.
            DateTime myDT =System.DateTime.Now;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {



                                int myIndx1 = drd.GetOrdinal("DateValue");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    myDT = System.Convert.ToDateTime(drd[myIndx1]);
                                }

                            }
                            else
                            {
                                drd.Close();

                                // The inserted value equals the value returned, because myDT has
                                // not been changed on this path.
                                InsertDate(Setup1Name, myDT, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myDT;
        }
        /// <summary>
        /// Inserts a setting row with only Name and BooleanValue on the caller's open command.
        /// </summary>
        public void InsertBoolean(string Name, bool BooleanValue, SqlCommand theCommand)
        {


            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,BooleanValue ) Values  (@Name,@BooleanValue)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@BooleanValue", BooleanValue);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns BooleanValue for a Name, inserting the row with false when it is missing; a null
        /// column or an error also gives false.
        /// </summary>
        public bool GetBoolByName(string Setup1Name)
        {
            bool myBool = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {



                                int myIndx1 = drd.GetOrdinal("BooleanValue");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    // A bit column arrives as a bool, and Convert.ToBoolean passes
                                    // it through unchanged.
                                    myBool = System.Convert.ToBoolean(drd[myIndx1]);
                                }

                            }
                            else
                            {
                                drd.Close();

                                InsertBoolean(Setup1Name, myBool, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myBool;
        }
        /// <summary>
        /// Inserts a setting row with only Name and FloatValue on the caller's open command.
        /// </summary>
        public void InsertFloat(string Name, float FloatValue, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,FloatValue ) Values  (@Name,@FloatValue)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@FloatValue", FloatValue);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns FloatValue for a Name. A missing row is inserted with 0 and 0 is returned, while
        /// an existing row with a null FloatValue returns 10.
        /// </summary>
        public float GetFloatByName(string Setup1Name)
        {
            float myFloat =0;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {

                                // Fallback text used only when the row exists but its FloatValue
                                // is null; it parses to 10.
                                string myStr = "10";

                                int myIndx1 = drd.GetOrdinal("FloatValue");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    // The value is turned into text with the current culture and
                                    // then parsed back as a decimal with that same culture. For
                                    // example, 2.5 becomes "2.5", then 2.5m, then 2.5f.
                                    myStr = drd[myIndx1].ToString();
                                }
                                // The cast from decimal to float can lose precision beyond about
                                // seven significant digits.
                                myFloat =(float) System.Convert.ToDecimal(myStr);

                            }
                            else
                            {
                                drd.Close();

                                // On the insert path myFloat is still 0, so the row is seeded with
                                // 0 rather than with the 10 fallback.
                                InsertFloat(Setup1Name, myFloat, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myFloat;
        }

        /// <summary>
        /// Inserts a setting row with only Name and StringValueLow on the caller's open command.
        /// </summary>
        public void InsertStringLow(string Name, string StringValueLow, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,StringValueLow ) Values  (@Name,@StringValueLow)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValueLow", StringValueLow);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns StringValueLow for a Name, inserting the row with an empty string when it is
        /// missing; a null column or an error also gives "".
        /// </summary>
        public string GetStringLowByName(string Setup1Name)
        {
            string myStr = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = System.Data.CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {
                                int myIndx1 = drd.GetOrdinal("StringValueLow");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    myStr = System.Convert.ToString(drd[myIndx1]);
                                }
                            }
                            else
                            {
                                drd.Close();

                                // Seeds the new row with "", the same value that UpdateStringLow
                                // writes when it is given null.
                                InsertStringLow(Setup1Name, myStr, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myStr;
        }
        /// <summary>
        /// Inserts a setting row with only Name and StringValueBig on the caller's open command.
        /// </summary>
        public void InsertStringBig(string Name, string StringValueBig, SqlCommand theCommand)
        {



            theCommand.CommandText = "Insert Into InvoicePrintSetup  (Name,StringValueBig ) Values  (@Name,@StringValueBig)";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@Name", Name);
            theCommand.Parameters.AddWithValue("@StringValueBig", StringValueBig);


            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns StringValueBig for a Name. It works like GetStringLowByName: the row is created
        /// with "" on first use, and "" is returned for a null column or an error.
        /// </summary>
        public string GetStringBigByName(string Setup1Name)
        {
            string myStr = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = cn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "select * from InvoicePrintSetup where Name=@Name";


                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Name", Setup1Name);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader drd = Cmd.ExecuteReader())
                        {
                            drd.Read();
                            if (drd.HasRows == true)
                            {
                                int myIndx1 = drd.GetOrdinal("StringValueBig");
                                if (!drd.IsDBNull(myIndx1))
                                {
                                    myStr = System.Convert.ToString(drd[myIndx1]);
                                }
                            }
                            else
                            {
                                drd.Close();

                                // The reader was closed just above, so the still-open connection
                                // can run this insert through the reused command.
                                InsertStringBig(Setup1Name, myStr, Cmd);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }
            return myStr;
        }
    }
}
