/*
 * Reads and writes rows of the dbo.Room table with plain ADO.NET. Each public method opens its own
 * SqlConnection from the stored connection string and closes it through using blocks; the two
 * overloads that take a caller-supplied SqlCommand are the exception. Queries either append a
 * caller-built Criteria string to fixed SQL or bind values as parameters. Update calls
 * GetByRoomNumber to re-read the row and compare its myTimeStamp bytes before writing, and
 * GetByRoomNumber in turn calls SarfaslDA to attach the linked record. Errors are caught, shown
 * through MsgBox or MessageBox, and turned into a default return value instead of being thrown,
 * again apart from the SqlCommand overloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class RoomDA
    {
        /// <summary>
        /// Connection string copied once in the constructor; every method that opens its own
        /// connection builds a fresh SqlConnection from it.
        /// </summary>
        String _ConSTR;
        public RoomDA()
        {
            // Read at construction, so SplashForm.ConStr must already hold the connection string
            // before any RoomDA is created; a later change to it does not reach an existing
            // instance.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet with one table named "Room" holding only the RoomNumber column.
        /// Criteria is appended after "dbo.Room ", which already ends in a space, so it can be a
        /// clause such as "WHERE RoomStatus = 0", or an empty string for all rooms. On any error
        /// the message is shown and the DataSet comes back empty or partly filled, never null.
        /// </summary>
        public System.Data.DataSet FindAllRoom(string Criteria)
        {
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = " SELECT     TOP (100) PERCENT RoomNumber FROM         dbo.Room " + Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(com))
                        {
                            adapter.SelectCommand = com;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fill names the table "Room"; callers look it up under that name in
                            // the DataSet's Tables collection.
                            adapter.Fill(theDataSet, "Room");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }//Using

            return theDataSet;

        }

        /// <summary>
        /// Builds one RoomDTO per row of dbo.Room matching Criteria, which is appended after "From
        /// dbo.Room " in the same way as in FindAllRoom. RoomStatus comes back as a display label
        /// instead of the stored code, so these DTOs serve listing, not writing back through
        /// Update.
        /// </summary>
        public IList<RoomDTO> FindDTO(string Criteria)
        {
            IList<RoomDTO> _List = new List<RoomDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The CASE treats a NULL RoomStatus as 0 and maps codes 0 to 3 to text labels.
                    // Any other code falls through to NULL, which Convert.ToString below turns
                    // into an empty string.
                    com.CommandText = "Select RoomNumber, RoomPriceInOneDay,  FewTakht, "+
                    "CASE " +
                    "WHEN ISNULL(RoomStatus, 0) = 0 THEN 'آماده اجاره' " +
                    "WHEN ISNULL(RoomStatus, 0)  = 1 THEN 'اتاق پر است' " +
                    "WHEN ISNULL(RoomStatus, 0) = 2 THEN 'در دست تعمیر' " +
                    "WHEN ISNULL(RoomStatus, 0) = 3 THEN 'رزرو شده' " +
                    "END AS RoomStatus" +
                    ", Description  From dbo.Room ";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                RoomDTO RoomDTO = new RoomDTO();
                                RoomDTO.RoomNumber = Convert.ToString(reader["RoomNumber"]);
                                // A NULL RoomPriceInOneDay or FewTakht makes Convert throw; the
                                // catch then shows the message, and the method returns the DTOs
                                // read before the failing row.
                                RoomDTO.RoomPriceInOneDay = Convert.ToDecimal(reader["RoomPriceInOneDay"]);
                                RoomDTO.FewTakht =  Convert.ToInt32(reader["FewTakht"]);
                                RoomDTO.RoomStatus = Convert.ToString(reader["RoomStatus"]);
                                RoomDTO.Description = Convert.ToString(reader["Description"]);
                                _List.Add(RoomDTO);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _List;
        }
        /// <summary>
        /// Loads the full row for RoomNumber into a RoomDATA, leaving any NULL column at the
        /// property's default, and returns null if the query fails. Only one Read is done, so a
        /// missing room surfaces as an exception at the first IsDBNull check; the catch turns that
        /// into a null result after showing the message.
        /// </summary>
        public Telbelor.Model.Data.RoomDATA GetByRoomNumber(string RoomNumber)
        {
            Telbelor.Model.Data.RoomDATA RoomData = new Telbelor.Model.Data.RoomDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select * from Room where RoomNumber=@RoomNumber";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            reader.Read();
                            // Ordinals are looked up by name so the code does not depend on the
                            // column order of select *; a renamed column throws here and also ends
                            // in the null result.
                            int RoomPriceInOneDayID = reader.GetOrdinal("RoomPriceInOneDay");
                            int FewTakhtID = reader.GetOrdinal("FewTakht");
                            int RoomStatusID = reader.GetOrdinal("RoomStatus");
                            int SarfaslIdForRentID = reader.GetOrdinal("SarfaslIdForRent");
                            int DescriptionID = reader.GetOrdinal("Description");
                            int Room_CustomerIdID = reader.GetOrdinal("Room_CustomerId");
                            int myTimeStampID = reader.GetOrdinal("myTimeStamp");
                            // RoomNumber is taken from the argument, not from the reader.
                            RoomData.RoomNumber = RoomNumber;
                            if (!reader.IsDBNull(RoomPriceInOneDayID))
                            {
                                RoomData.RoomPriceInOneDay = Convert.ToDecimal(reader[RoomPriceInOneDayID]);
                            }
                            if (!reader.IsDBNull(FewTakhtID))
                            {
                                RoomData.FewTakht = Convert.ToInt32(reader[FewTakhtID]);
                            }
                            if (!reader.IsDBNull(RoomStatusID))
                            {
                                RoomData.RoomStatus = Convert.ToInt32(reader[RoomStatusID]);
                            }
                            if (!reader.IsDBNull(SarfaslIdForRentID))
                            {
                                RoomData.SarfaslIdForRent = Convert.ToInt32(reader[SarfaslIdForRentID]);
                            }
                            if (!reader.IsDBNull(DescriptionID))
                            {
                                RoomData.Description = Convert.ToString(reader[DescriptionID]);
                            }
                            if (!reader.IsDBNull(Room_CustomerIdID))
                            {
                                RoomData.Room_CustomerId = Convert.ToInt32(reader[Room_CustomerIdID]);
                            }
                            if (!reader.IsDBNull(myTimeStampID))
                            {
                                // The row-version bytes are kept so that Update can compare them
                                // with the current database value before writing.
                                RoomData.MyTimeStamp = (byte[])reader[myTimeStampID];
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Null marks failure for callers; Update turns it into NetWorkCode -1.
                        RoomData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }

            // The linked record is fetched only after this connection has closed, and only for a
            // positive SarfaslIdForRent, so a zero or NULL column leaves TheSarfaslForRent unset.
            if (RoomData != null && RoomData.SarfaslIdForRent > 0)
            {
                    //خوب می بایست سرفصل مربوطه را هم اینجا اضافه کنیم
                    SarfaslDA SarfaslDADS = new SarfaslDA();
                    RoomData.TheSarfaslForRent = SarfaslDADS.GetById(RoomData.SarfaslIdForRent);
            }
            return RoomData;
        }
        /// <summary>
        /// Deletes the room only when no dbo.Room_Customer row refers to its RoomNumber, and
        /// returns true only if that delete ran without error. A room that is still referenced
        /// returns false with no message; a database error returns false after the message is
        /// shown.
        /// </summary>
        public bool Delete(string RoomNumber)
        {
            bool status = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = " SELECT     Room_CustomerId  FROM         dbo.Room_Customer  WHERE     (RoomNumber = @RoomNumber) ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    try
                    {
                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // HasRows tells whether the query returned any row at all, whatever
                            // this Read returned.
                            reader.Read();
                          if (reader.HasRows==false)
                          {
                              // The reader is closed first because an open SqlDataReader keeps the
                              // connection busy for other commands unless multiple active result
                              // sets are enabled.
                              reader.Close();
                              using(SqlCommand com2=new SqlCommand())
                              {
                                com2.Connection = con;
                              com2.CommandType = CommandType.Text;
                              com2.CommandText = " Delete From Room where (RoomNumber=@RoomNumber) ";
                              com2.Parameters.Clear();
                              com2.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                              com2.ExecuteNonQuery();
                              // status is set only after ExecuteNonQuery returns, so true means
                              // the delete statement ran, even if it matched no row.
                              status = true;
                          }


                          }
                        }

                    }
                    catch (Exception ex)
                    {
                        status = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return status;
        }


        /// <summary>
        /// Writes the editable Room columns with optimistic concurrency. NetWorkCode is -1 when the
        /// current row cannot be read, 1 when its myTimeStamp differs from the one the caller
        /// loaded, and 0 otherwise. RoomStatus and Room_CustomerId are not in this statement; they
        /// change only through the dedicated methods below. A database error during the write is
        /// shown but leaves NetWorkCode at 0.
        /// </summary>
        public void Update(Telbelor.Model.Data.RoomDATA Room, out int NetWorkCode)
        {
            NetWorkCode = 0;

            Telbelor.Model.Data.RoomDATA RoomDataFromDatabase = this.GetByRoomNumber(Room.RoomNumber);
            if (RoomDataFromDatabase == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                // The loop walks the database copy's bytes by index. For example, stamps
                // {0,0,0,0,0,0,7,209} and {0,0,0,0,0,0,7,210} first differ at index 7, which sets
                // NetWorkCode to 1 and skips the write.
                int count = RoomDataFromDatabase.MyTimeStamp.GetLength(0);
                for (int i = 0; i < count; i++)
                {
                    // Each byte is compared through its decimal string, which matches exactly when
                    // the byte values match.
                    string C_time = Room.MyTimeStamp.GetValue(i).ToString();
                    string D_time = RoomDataFromDatabase.MyTimeStamp.GetValue(i).ToString();
                    if (C_time != D_time)
                    {
                        NetWorkCode = 1;//Edited by other user
                        return;
                    }
                }

                using (SqlConnection con = new SqlConnection(_ConSTR))
                {

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        // RoomNumber serves only as the key here and is not among the SET columns,
                        // so Update cannot renumber a room.
                        com.CommandText = "update Room set RoomPriceInOneDay=@RoomPriceInOneDay,FewTakht=@FewTakht,SarfaslIdForRent=@SarfaslIdForRent,Description=@Description  where RoomNumber=@RoomNumber";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@RoomPriceInOneDay", Room.RoomPriceInOneDay);
                        com.Parameters.AddWithValue("@FewTakht", Room.FewTakht);
                        com.Parameters.AddWithValue("@SarfaslIdForRent", Room.SarfaslIdForRent);
                        com.Parameters.AddWithValue("@Description", Room.Description);
                        
                        com.Parameters.AddWithValue("@RoomNumber", Room.RoomNumber);
                        try
                        {
                            con.Open();
                            com.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }

            }//else
        }



        /// <summary>
        /// Inserts a new Room row from the given RoomDATA; RoomStatus and myTimeStamp are not in
        /// the column list. The result is Convert.ToInt32 of the first column of the first row the
        /// batch returns. Convert.ToInt32 turns a null scalar into 0, and an error leaves the
        /// initial 0.
        /// </summary>
        public int Insert(Telbelor.Model.Data.RoomDATA Room)
        {
            int NapskaTableNewId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Insert Into Room " + 
                    " (RoomNumber,RoomPriceInOneDay,FewTakht,SarfaslIdForRent,Description,Room_CustomerId) " + 
                    " values " +
                    "  (@RoomNumber,@RoomPriceInOneDay,@FewTakht,@SarfaslIdForRent,@Description,@Room_CustomerId)";
                    com.Parameters.Clear();
                    // Parameters are matched by name, so their order here need not follow the
                    // column list.
                    com.Parameters.AddWithValue("@RoomNumber", Room.RoomNumber);
                    com.Parameters.AddWithValue("@RoomPriceInOneDay", Room.RoomPriceInOneDay);
                    com.Parameters.AddWithValue("@SarfaslIdForRent", Room.SarfaslIdForRent);
                    com.Parameters.AddWithValue("@FewTakht", Room.FewTakht);
                    com.Parameters.AddWithValue("@Description", Room.Description);
                    com.Parameters.AddWithValue("@Room_CustomerId", Room.Room_CustomerId);
                    try
                    {
                        con.Open();
                        NapskaTableNewId = Convert.ToInt32(com.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return NapskaTableNewId;
        }

        /// <summary>
        /// Sets only RoomStatus for one room, on its own connection; FindDTO shows codes 0 to 3 as
        /// labels. If RoomNumber matches no row, nothing changes and no error is raised.
        /// </summary>
        public void UpdateRoomStatus(string RoomNumber, int RoomStatus)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Update Room Set RoomStatus=@RoomStatus " +
                   " Where RoomNumber=@RoomNumber ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@RoomStatus", RoomStatus);
                    com.Parameters.AddWithValue("@RoomNumber", RoomNumber);

                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }

        }
        /// <summary>
        /// Runs the same update on a command the caller supplies, which must already have an open
        /// connection and may carry a transaction, so that this write commits or rolls back with
        /// the caller's other statements. Its CommandText and parameters are overwritten, and
        /// exceptions are not caught here, so they reach the caller.
        /// </summary>
        public void UpdateRoomStatus(string RoomNumber, int RoomStatus, SqlCommand theCommand)
        {

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update Room " +
                    " Set RoomStatus=@RoomStatus " +
                   " Where RoomNumber=@RoomNumber ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RoomStatus", RoomStatus);
                    theCommand.Parameters.AddWithValue("@RoomNumber", RoomNumber);


                    theCommand.ExecuteNonQuery();



        }

        /// <summary>
        /// Stores the Room_CustomerId value for one room on its own connection, leaving the other
        /// columns as they are.
        /// </summary>
        public void UpdateRoom_CustomerId(string RoomNumber, int Room_CustomerId)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Update Room " +
                   " Set Room_CustomerId=@Room_CustomerId " +
                   " Where RoomNumber=@RoomNumber ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
                    com.Parameters.AddWithValue("@RoomNumber", RoomNumber);

                    try
                    {
                        con.Open();
                        com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }

        }

        /// <summary>
        /// Overload on the caller's command, with the same rules as the UpdateRoomStatus overload
        /// above: the connection must already be open, the command text and parameters are
        /// replaced, and exceptions are left to the caller.
        /// </summary>
        public void UpdateRoom_CustomerId(string RoomNumber, int Room_CustomerId, SqlCommand theCommand)
        {

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update Room " +
                   " Set Room_CustomerId=@Room_CustomerId " +
                   " Where RoomNumber=@RoomNumber ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
                    theCommand.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    theCommand.ExecuteNonQuery();

        }
    }
}
