/*
 * Manages rows of the LotteryNumbers table, each tied to a SpeedInvoiceId with a start date and
 * time, an active flag and a row version in myTimeStamp. Every method except the DeleteMutli
 * overload that takes a SqlCommand opens its own connection from the string captured at
 * construction and disposes it on exit. Those methods catch errors and show them in a message box
 * rather than throwing, so a caller sees a failure only as a null result, a zero code or an
 * unchanged table. UpdateStatus calls GetById to compare the caller's myTimeStamp with the stored
 * one before writing, and ResetLotteryNumbers empties the table and reseeds its identity inside
 * one transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class LotteryNumbersDA
    {
        /// <summary>
        /// Captured once in the constructor; each method opens a fresh connection with it.
        /// </summary>
        string _ConSTR;
        public LotteryNumbersDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the row with the given id. The result of Read is not checked, so when no row
        /// matches, the column reads throw and the catch turns that into a null result after
        /// showing the error; UpdateStatus relies on that null.
        /// </summary>
        public LotteryNumbersDATA GetById(int LotteryId)
        {
            LotteryNumbersDATA TheLotteryNumbersDATA = new LotteryNumbersDATA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "select * from LotteryNumbers where LotteryId=@LotteryId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@LotteryId", LotteryId);
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            TheSqlDataReader.Read();
                            int _SpeedInvoiceId = TheSqlDataReader.GetOrdinal("SpeedInvoiceId");
                            int _StartDate = TheSqlDataReader.GetOrdinal("StartDate");
                            int _StartTime = TheSqlDataReader.GetOrdinal("StartTime");
                            int _IsActive = TheSqlDataReader.GetOrdinal("IsActive");
                            int _myTimeStamp = TheSqlDataReader.GetOrdinal("myTimeStamp");
                            // LotteryId is set from the argument rather than read back.
                            TheLotteryNumbersDATA.LotteryId = LotteryId;
                            if (!TheSqlDataReader.IsDBNull(_SpeedInvoiceId)) TheLotteryNumbersDATA.SpeedInvoiceId = Convert.ToInt32(TheSqlDataReader[_SpeedInvoiceId]);
                            if (!TheSqlDataReader.IsDBNull(_StartDate)) TheLotteryNumbersDATA.StartDate =Convert.ToDateTime(TheSqlDataReader[_StartDate]);
                            if (!TheSqlDataReader.IsDBNull(_StartTime)) TheLotteryNumbersDATA.StartTime = Convert.ToString(TheSqlDataReader[_StartTime]);
                            // GetBoolean needs IsActive to be a bit column; any other type throws
                            // and ends in the catch with a null result.
                            if (!TheSqlDataReader.IsDBNull(_IsActive)) TheLotteryNumbersDATA.IsActive = TheSqlDataReader.GetBoolean(_IsActive);
                            // The row version is kept as raw bytes so UpdateStatus can compare it
                            // byte by byte with the caller's copy.
                            if (!TheSqlDataReader.IsDBNull(_myTimeStamp)) TheLotteryNumbersDATA.MyTimeStamp = (byte[])TheSqlDataReader[_myTimeStamp];
                        }
                    }
                    catch (Exception Ex)
                    {
                        TheLotteryNumbersDATA = null; MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheLotteryNumbersDATA;
        }
        /// <summary>
        /// Finds the row for a SpeedInvoiceId whose StartDate equals the given value exactly, time
        /// part included. No match returns null without a message, a failure returns null after
        /// one, and when several rows match only the first one read is returned, with no ordering
        /// requested.
        /// </summary>
        public LotteryNumbersDATA GetBySpeedInvoiceId(int SpeedInvoiceId, DateTime StartDate)
        {
            LotteryNumbersDATA TheLotteryNumbersDATA = new LotteryNumbersDATA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "select * from LotteryNumbers where SpeedInvoiceId=@SpeedInvoiceId AND StartDate=@StartDate ";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    TheSqlCommand.Parameters.AddWithValue("@StartDate", StartDate);
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            // Returning here still disposes the reader, command and connection
                            // through the enclosing using blocks.
                            if (!TheSqlDataReader.Read()) return null;
                            int _LotteryId = TheSqlDataReader.GetOrdinal("LotteryId");
                            int _StartDate = TheSqlDataReader.GetOrdinal("StartDate");
                            int _StartTime = TheSqlDataReader.GetOrdinal("StartTime");
                            int _IsActive = TheSqlDataReader.GetOrdinal("IsActive");
                            int _myTimeStamp = TheSqlDataReader.GetOrdinal("myTimeStamp");
                            // SpeedInvoiceId is set from the argument, not read back.
                            TheLotteryNumbersDATA.SpeedInvoiceId = SpeedInvoiceId;
                            if (!TheSqlDataReader.IsDBNull(_LotteryId)) TheLotteryNumbersDATA.LotteryId = Convert.ToInt32(TheSqlDataReader[_LotteryId]);
                            if (!TheSqlDataReader.IsDBNull(_StartDate)) TheLotteryNumbersDATA.StartDate = Convert.ToDateTime(TheSqlDataReader[_StartDate]);
                            if (!TheSqlDataReader.IsDBNull(_StartTime)) TheLotteryNumbersDATA.StartTime = Convert.ToString(TheSqlDataReader[_StartTime]);
                            if (!TheSqlDataReader.IsDBNull(_IsActive)) TheLotteryNumbersDATA.IsActive = TheSqlDataReader.GetBoolean(_IsActive);
                            if (!TheSqlDataReader.IsDBNull(_myTimeStamp)) TheLotteryNumbersDATA.MyTimeStamp = (byte[])TheSqlDataReader[_myTimeStamp];
                        }
                    }
                    catch (Exception Ex)
                    {
                        TheLotteryNumbersDATA = null; MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheLotteryNumbersDATA;
        }
        /// <summary>
        /// Removes the row with this id on its own connection; a missing row is not an error, and
        /// failures are shown, not thrown.
        /// </summary>
        public void Delete(int LotteryId)
        {
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "Delete From LotteryNumbers where LotteryId='" + LotteryId.ToString() + "'";
                    TheSqlCommand.Parameters.Clear();
                    try
                    {
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();

                    }
                    catch (Exception Ex) {MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Removes every row of one SpeedInvoiceId on its own connection, reporting failures in a
        /// message box.
        /// </summary>
        public void DeleteMutli(int SpeedInvoiceId)
        {
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "Delete From LotteryNumbers where SpeedInvoiceId ='" + SpeedInvoiceId.ToString() + "'";
                    TheSqlCommand.Parameters.Clear();
                    try
                    {
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();

                    }
                    catch (Exception Ex) {MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Same deletion on the caller's command, so it joins the caller's connection and
        /// transaction; the connection must already be open, and unlike the other overload an
        /// exception reaches the caller, which can then roll back.
        /// </summary>
        public void DeleteMutli(int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From LotteryNumbers where SpeedInvoiceId ='" + SpeedInvoiceId.ToString() + "'";
            theCommand.Parameters.Clear();
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Adds a row through the InsertToLotteryNumbers procedure and returns the first column of
        /// the first row it produces, converted to int. If the procedure yields no rows,
        /// ExecuteScalar gives null and Convert.ToInt32 makes it 0; a database null or any other
        /// failure is caught and also leaves 0, so 0 stands for all of these cases.
        /// </summary>
        public int Insert(LotteryNumbersDATA LotteryNumbersData)
        {
            int NetWorkCode = 0;
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.StoredProcedure;
                    TheSqlCommand.CommandText = "InsertToLotteryNumbers";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", LotteryNumbersData.SpeedInvoiceId);
                    TheSqlCommand.Parameters.AddWithValue("@IsActive", LotteryNumbersData.IsActive);
                    TheSqlCommand.Parameters.AddWithValue("@StartDate", LotteryNumbersData.StartDate);
                    TheSqlCommand.Parameters.AddWithValue("@StartTime", LotteryNumbersData.StartTime);
                    try
                    {
                        TheSqlConnection.Open();
                        NetWorkCode = Convert.ToInt32(TheSqlCommand.ExecuteScalar());
                    }
                    catch (Exception Ex){ MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return NetWorkCode;
        }
        /// <summary>
        /// Lists rows as display DTOs. Criteria is appended as it is after the FROM clause, which
        /// ends in a space, so it must be a complete SQL tail such as a WHERE or ORDER BY clause;
        /// an empty string returns every row.
        /// </summary>
        public IList<LotteryNumbersDTO> FindDTO(string Criteria)
        {
            IList<LotteryNumbersDTO> TheList = new List<LotteryNumbersDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    // The CASE turns the IsActive bit into one of two text labels, which is why
                    // the DTO holds it as a string.
                    TheSqlCommand.CommandText = "SELECT  LotteryId,SpeedInvoiceId,StartDate,StartTime, CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive  FROM   dbo.LotteryNumbers ";
                    TheSqlCommand.CommandText += Criteria;
                    TheSqlCommand.Parameters.Clear();
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader TheSqlDataReader = TheSqlCommand.ExecuteReader())
                        {
                            while (TheSqlDataReader.Read())
                            {
                                LotteryNumbersDTO glnumberData = new LotteryNumbersDTO();
                                // The direct cast needs LotteryId to arrive as int, while the
                                // other columns go through Convert.
                                glnumberData.LotteryId = (int)TheSqlDataReader["LotteryId"];
                                glnumberData.SpeedInvoiceId = Convert.ToInt32(TheSqlDataReader["SpeedInvoiceId"]);
                                glnumberData.StartDate = Convert.ToDateTime(TheSqlDataReader["StartDate"]);
                                glnumberData.StartTime = Convert.ToString(TheSqlDataReader["StartTime"]);
                                glnumberData.IsActive = TheSqlDataReader["IsActive"].ToString();
                                TheList.Add(glnumberData);
                            }
                        }
                    }
                    catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message); }
                }
            }
            // After a failure the rows read so far are still returned, so a partial list can come
            // back after the message.
            return TheList;

        }
        /// <summary>
        /// Sets IsActive only if the caller's copy is still current. NetWorkCode ends as -1 when
        /// GetById returns null, as 1 when the stored myTimeStamp differs from the caller's, and as
        /// 0 otherwise, including when the update itself fails and only a message is shown.
        /// </summary>
        public void UpdateStatus(LotteryNumbersDATA LotteryNumbersData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            LotteryNumbersDATA TheLotteryNumbersDATA = GetById(LotteryNumbersData.LotteryId);
            if (TheLotteryNumbersDATA == null){NetWorkCode = -1;return;}
            // The loop length comes from the stored array, so the caller's MyTimeStamp must be at
            // least that long. Comparing each byte through its string form matches a byte
            // comparison: stored 0,0,0,0,0,0,7,209 against the caller's 0,0,0,0,0,0,7,208 differs
            // at the last index and returns 1 without writing.
            int MyTimeStampLength = TheLotteryNumbersDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string UI_myTimeStamp = LotteryNumbersData.MyTimeStamp.GetValue(i).ToString();
                string SQL_myTimeStamp = TheLotteryNumbersDATA.MyTimeStamp.GetValue(i).ToString();
                if (UI_myTimeStamp != SQL_myTimeStamp) { NetWorkCode = 1; return; }
            }
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    // Only IsActive is written, for the row with the caller's LotteryId.
                    TheSqlCommand.CommandText = "update LotteryNumbers set IsActive=@IsActive  where LotteryId=@LotteryId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@IsActive", LotteryNumbersData.IsActive);
                    TheSqlCommand.Parameters.AddWithValue("@LotteryId", LotteryNumbersData.LotteryId);                    
                    try
                    {
                        TheSqlConnection.Open();
                        TheSqlCommand.ExecuteNonQuery();
                        

                    }
                    catch (Exception Ex) {MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Empties LotteryNumbers and resets its identity so that new rows are numbered from the
        /// LottoryStartNumber setting. Both statements run in one transaction, so a failing reseed
        /// also rolls back the truncation.
        /// </summary>
        public void ResetLotteryNumbers()
        {
            SoftwareSettingDA TheSoftwareSettingDA = new SoftwareSettingDA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "Truncate Table LotteryNumbers ";
                    TheSqlCommand.Parameters.Clear();
                    try
                    {
                        // A failure to open the connection skips the transaction and lands in the
                        // outer catch, shown with a plain MessageBox.
                        TheSqlConnection.Open();
                        using (SqlTransaction theTransaction = TheSqlConnection.BeginTransaction())
                        {
                            // SqlClient rejects a command on a connection with an open local
                            // transaction unless that transaction is set on it, so both commands
                            // get it.
                            TheSqlCommand.Transaction = theTransaction;
                            try
                            {
                                TheSqlCommand.ExecuteNonQuery();
                                // The setting is read after the truncate through a separate
                                // SoftwareSettingDA; a result of 0 is replaced by 1.
                                int LottoryStartNumber = TheSoftwareSettingDA.GetIdByName("LottoryStartNumber");
                                if (LottoryStartNumber == 0) LottoryStartNumber = 1;
                                using (SqlCommand theSqlCommand = new SqlCommand())
                                {
                                    theSqlCommand.Transaction = theTransaction;
                                    theSqlCommand.Connection = TheSqlConnection;
                                    theSqlCommand.CommandType = CommandType.Text;
                                    // After a truncate, the next row takes the reseed value
                                    // itself, so a setting of 1000 makes the first new LotteryId
                                    // 1000, and a setting of 0 gives 1.
                                    theSqlCommand.CommandText = "DBCC CHECKIDENT(LotteryNumbers,RESEED," + LottoryStartNumber + ") ";
                                    theSqlCommand.Parameters.Clear();
                                    theSqlCommand.ExecuteNonQuery();
                                }
                                theTransaction.Commit();
                            }
                            catch (Exception Ex)
                            {
                                // Rolling back undoes the truncate as well; the error is shown and
                                // not rethrown.
                                theTransaction.Rollback(); MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception Ex) { System.Windows.Forms.MessageBox.Show(Ex.Message);
                    }
                }
            }
        }
      
    }
}
