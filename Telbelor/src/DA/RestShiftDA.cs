/*
 * Manages RestShift records. It lists them as a DataSet or a DTO list, loads one with its row
 * version, inserts through a stored procedure, updates with a timestamp check, and deletes only
 * shifts that no invoice uses. Every method opens its own connection from the string captured in
 * the constructor and disposes it with using. Update calls GetById first and compares the stored
 * myTimeStamp with the caller's copy before writing, reporting the outcome in NetWorkCode.
 * Failures are shown through MsgBox or MessageBox and become empty, null, zero or false results
 * rather than exceptions.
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
    public class RestShiftDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr when the object is built, so later changes to that value do
        /// not affect this instance.
        /// </summary>
        private string _ConSTR;

        public RestShiftDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet whose RestShift table holds ShiftId and ShiftName ordered by name.
        /// Criteria sits between the FROM and the ORDER BY, so it can only add a WHERE clause and
        /// needs a leading space.
        /// </summary>
        public DataSet FindAllShift(string Criteria)
        {
            DataSet oDataSet = new DataSet();
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand ())
                {
                    oSqlCommand.Connection = oSqlConnection;                    
                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = " SELECT     TOP (100) PERCENT ShiftId, ShiftName "
                                            + " FROM         dbo.RestShift " + Criteria + " ORDER BY ShiftName";
                    oSqlCommand.Parameters.Clear();
                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter(oSqlCommand))
                        {
                            oSqlDataAdapter.SelectCommand = oSqlCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            oSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            oSqlDataAdapter.Fill(oDataSet, "RestShift");
                        }
                    }
                    catch (Exception SQLException)
                    {
                        // On error the dialog is shown and the DataSet is returned empty or partly
                        // filled.
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return oDataSet;
        }

        /// <summary>
        /// Loads one shift with its name and its myTimeStamp row version for editing, leaving
        /// properties at their defaults for NULL columns. If the id is not found, reading the first
        /// column throws, so the caller gets null and the user sees the error dialog.
        /// </summary>
        public RestShiftDATA GetById(int Shift_Id)
        {
            RestShiftDATA RestShiftData = new RestShiftDATA();
            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())                
                {
                    oSqlCommand.Connection = oSqlConnection;                    
                    oSqlCommand.CommandType = CommandType.Text;
                    // SELECT * is used, so the reads below find ShiftName and myTimeStamp by name,
                    // and GetOrdinal throws if either column is missing.
                    oSqlCommand.CommandText = "select * from RestShift where ShiftId=@id";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand .Parameters .AddWithValue ("@id", Shift_Id);
                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataReader oSqlDataReader = oSqlCommand.ExecuteReader())
                        {
                            oSqlDataReader.Read();
                            int ShiftNameIndex = oSqlDataReader.GetOrdinal("ShiftName");
                            int MyTimeStampIndex = oSqlDataReader.GetOrdinal("myTimeStamp");
                            RestShiftData.ShiftId = Shift_Id;
                            if (!oSqlDataReader.IsDBNull(ShiftNameIndex))
                            {
                                RestShiftData.ShiftName = oSqlDataReader.GetString(ShiftNameIndex);
                            }
                            if (!oSqlDataReader.IsDBNull(MyTimeStampIndex))
                            {
                                RestShiftData.MyTimeStamp = (byte [])oSqlDataReader[MyTimeStampIndex];
                            }
                        }                      
                    }

                    catch (Exception SQLException)
                    {
                        RestShiftData = null;
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return RestShiftData;
        }
        /// <summary>
        /// Adds a shift through InsertToRestShift and returns the first value it selects as the new
        /// id. The result is 0 when the call fails, after the error has been shown.
        /// </summary>
        public int Insert(RestShiftDATA RestShiftData)
        {
            int NewId = 0;

            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;                    
                    oSqlCommand.CommandType = CommandType.StoredProcedure;
                    oSqlCommand.CommandText = "InsertToRestShift";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@ShiftName", RestShiftData.ShiftName);


                    try
                    {
                        oSqlConnection.Open();
                        NewId = Convert.ToInt32(oSqlCommand.ExecuteScalar());
                    }

                    catch (Exception SQLException)
                    {
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            return NewId;
        }

        /// <summary>
        /// Deletes the shift only when neither Invoice nor SpeedInvoice refers to it, and returns
        /// true in that case. It returns false when the shift is in use or an error occurred.
        /// </summary>
        public bool Delete(int ShiftId)

        {
            bool result = false;
            IList<int> result1 = new List<int>();

            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;
                    oSqlCommand.CommandType = CommandType.Text;
                    // UNION merges the matches from both tables into distinct values, so a shift
                    // used in many invoices still yields a single row.
                    oSqlCommand.CommandText = "SELECT     ISNULL(ShiftId, 0) AS ShiftId  "
 +" FROM         dbo.Invoice "
 +" WHERE     (dbo.Invoice.ShiftId = @ShiftId) "
 + " UNION "
 + " SELECT     ISNULL(ShiftId, 0) AS ShiftId "
+ " FROM         dbo.SpeedInvoice"
+" WHERE     (dbo.SpeedInvoice.ShiftId =  @ShiftId) ";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@ShiftId", ShiftId);


                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataReader oSqlDataReader = oSqlCommand.ExecuteReader())
                        {
                            while (oSqlDataReader.Read())
                            {
                                int ResultValue = 0;

                                ResultValue = Convert.ToInt32(oSqlDataReader["ShiftId"]);

                                // Only a positive id counts as a reference, and one is enough, so
                                // the loop stops at the first. For a ShiftId of 0 or below, any
                                // matches are ignored and the DELETE still runs.
                                if (ResultValue > 0)
                                {
                                    result1.Add(ResultValue);
                                    break;
                                }
                            }
                            // The reader is closed before the DELETE, because the connection can
                            // carry only one open reader at a time without MARS.
                            oSqlDataReader.Close();

                            if (result1.Count == 0)
                            {
                                oSqlDataReader.Close();

                                using (SqlCommand oSqlCommand1=new SqlCommand())
                                {
                                    oSqlCommand1.Connection = oSqlConnection;                                    
                                    oSqlCommand1.CommandType = CommandType.Text;
                                    oSqlCommand1.CommandText = "Delete From RestShift  where ShiftId=@ShiftId";
                                    oSqlCommand1.Parameters.Clear();
                                    oSqlCommand1.Parameters.AddWithValue("@ShiftId", ShiftId);
                                    oSqlCommand1.ExecuteNonQuery();
                                }
                                result = true;
                            }
                        }
                    }
                    catch (Exception SQLException)
                    {
                        result = false;
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Saves a new ShiftName only when the caller's MyTimeStamp matches the stored one byte by
        /// byte. NetWorkCode is -1 when GetById returned null and 0 when the update is attempted.
        /// It is 1 when any byte differs, e.g. a held byte 12 against a stored 13, and then nothing
        /// is written.
        /// </summary>
        public void Update(RestShiftDATA RestShifts, out int NetWorkCode)
        {
            NetWorkCode = 0;


            RestShiftDATA Old_Data = GetById(RestShifts.ShiftId);


            if (Old_Data == null)
            {
                NetWorkCode = -1;
                return;
            }


            int ArrayLenght1 = 0;

            // The loop runs over the stored timestamp's length and reads the caller's array at the
            // same positions.
            ArrayLenght1 = Old_Data.MyTimeStamp.GetLength(0);

            for (int i = 0; i < ArrayLenght1; i++)
            {
                string value1, value2;
                value1 = RestShifts.MyTimeStamp.GetValue(i).ToString();
                value2 = Old_Data.MyTimeStamp.GetValue(i).ToString();
                if (value1 != value2)
                {
                    NetWorkCode = 1;
                    return;

                }
            }



            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {
                    oSqlCommand.Connection = oSqlConnection;                    
                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "update RestShift set ShiftName=@ShiftName where ShiftId=@ShiftId";
                    oSqlCommand.Parameters.Clear();
                    oSqlCommand.Parameters.AddWithValue("@ShiftName", RestShifts.ShiftName);
                    oSqlCommand.Parameters.AddWithValue("@ShiftId", RestShifts.ShiftId);

                    try
                    {
                        oSqlConnection.Open();
                        oSqlCommand.ExecuteNonQuery();
                    }

                    catch (Exception SQLException)
                    {
                        // An error in the update is only shown in the dialog, and NetWorkCode
                        // stays 0 either way.
                        MsgBox.ShowMessage(0, SQLException.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns all shifts matching Criteria, appended after "dbo.RestShift " (which already
        /// ends in a space), so a bare "WHERE ..." clause works. On failure the error is shown and
        /// the rows read so far are returned.
        /// </summary>
        public IList<RestShiftDTO> FindDTO(string Criteria)
        {
            IList<RestShiftDTO> RestShifts = new List<RestShiftDTO>();

            using (SqlConnection oSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand oSqlCommand=new SqlCommand())
                {

                    oSqlCommand.Connection = oSqlConnection;
                    oSqlCommand.CommandType = CommandType.Text;
                    oSqlCommand.CommandText = "SELECT  * FROM   dbo.RestShift ";
                    oSqlCommand.CommandText += Criteria;
                    oSqlCommand.Parameters.Clear();


                    try
                    {
                        oSqlConnection.Open();
                        using (SqlDataReader oSqlDataReader = oSqlCommand.ExecuteReader())
                        {
                            while (oSqlDataReader.Read())
                            {
                                RestShiftDTO Shifts = new RestShiftDTO();
                                // ShiftId must be a non-null int for the cast, while a NULL
                                // ShiftName becomes an empty string.
                                Shifts.ShiftId = (int)(oSqlDataReader["ShiftId"]);
                                Shifts.ShiftName = oSqlDataReader["ShiftName"].ToString();
                                RestShifts.Add(Shifts);

                            }
                        }
                    }
                    catch (Exception SQLException)
                    {
                        System.Windows.Forms.MessageBox.Show(SQLException.Message);
                    }

                    // Returning inside the using blocks still disposes the command and the
                    // connection before the caller receives the list.
                    return RestShifts;
                }
            }
        }
        
    }
}
