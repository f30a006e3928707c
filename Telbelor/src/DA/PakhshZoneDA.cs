/*
 * Reads and writes the PakhshZone table. Two list queries append a caller-supplied criteria
 * fragment to their SQL. Insert runs a stored procedure and returns the new id, Update writes only
 * after a timestamp comparison, GetById fetches one row, Delete refuses when any Customer row
 * references the zone, and RetPakhshZoneCode calls a stored procedure for a code value. Update
 * depends on GetById to load the stored myTimeStamp bytes and compares them with the caller's copy
 * before writing. Every method opens its own connection from the string captured at construction
 * and reports errors through a message box instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class PakhshZoneDA
    {
        #region #Fields
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr when the object is built. Each
        /// method opens a new connection from it.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region #Constructor

        public PakhshZoneDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        #endregion
        
        #region #CRUD
        #region |SelectAll|


        /// <summary>
        /// Criteria is concatenated as-is between FROM and ORDER BY, so it must be empty or a
        /// complete clause with a leading space. For example, " WHERE PakhshZoneId &gt; 5" yields
        /// "... FROM dbo.PakhshZone WHERE PakhshZoneId &gt; 5 ORDER BY PakhshZoneName".
        /// </summary>
        public DataSet FindAllPakhshZone(string Criteria)
        {
            DataSet myDs = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT does not limit the rows; every row passing Criteria is
                    // returned, sorted by name.
                    myCommand.CommandText =
                        " SELECT     TOP (100) PERCENT PakhshZoneId, PakhshZoneName " +
                                " FROM         dbo.PakhshZone " + Criteria +
                        " ORDER BY PakhshZoneName ";
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand))
                        {
                            myAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // Rows land in a DataTable named "PakhshZone". The DataSet is returned
                            // even after an error, so callers should not assume that table exists.
                            myAdapter.Fill(myDs, "PakhshZone");
                        }
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myDs;
        }


        /// <summary>
        /// Criteria is appended directly after "FROM dbo.PakhshZone", for example a WHERE clause
        /// with a leading space. Each row becomes one DTO. Rows read before an error remain in the
        /// returned list.
        /// </summary>
        public IList<PakhshZoneDTO> FindDTO(String Criteria)
        {
            IList<PakhshZoneDTO> PakhshZoneList = new List<PakhshZoneDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT  " +
                                     "* " +
                                     "FROM   dbo.PakhshZone ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                PakhshZoneDTO myPakhshZoneDTO = new PakhshZoneDTO();
                                // Convert.ToInt32 throws on DBNull, which would end the loop
                                // through the catch.
                                myPakhshZoneDTO.PakhshZoneId = Convert.ToInt32(myReader["PakhshZoneId"]);
                                // ToString on DBNull gives "", so a null code or name becomes an
                                // empty string rather than null.
                                myPakhshZoneDTO.PakhshZoneCode = myReader["PakhshZoneCode"].ToString();
                                myPakhshZoneDTO.PakhshZoneName = myReader["PakhshZoneName"].ToString();
                                PakhshZoneList.Add(myPakhshZoneDTO);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return PakhshZoneList;
        }
        #endregion

        #region |Insert|
        /// <summary>
        /// اینزرت کردن
        /// </summary>
        /// <param name="PakhshZoneData"> </param>
        public int Insert(PakhshZoneDATA PakhshZoneData)
        {
            // Stays 0 when the procedure fails or returns nothing usable.
            int id = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToPakhshZone";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PakhshZoneName", PakhshZoneData.PakhshZoneName);
                    myCommand.Parameters.AddWithValue("@PakhshZoneCode", PakhshZoneData.PakhshZoneCode);

                    try
                    {
                        myConnection.Open();
                        // ExecuteScalar takes the first column of the first row the procedure
                        // returns as the new id. A null result converts to 0. DBNull makes
                        // Convert.ToInt32 throw, which the catch turns into a return of 0.
                        id = Convert.ToInt32(myCommand.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return id;
        }
        #endregion

        #region |Update|
        /// <summary>
        /// NetWorkCode reports the outcome: -1 when GetById returns null, 1 when the timestamps
        /// differ and nothing is written, 0 otherwise. A failure of the final UPDATE is only shown
        /// to the user and still leaves 0.
        /// </summary>
        public void Update(PakhshZoneDATA PakhshZoneData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Loads the current row so that its myTimeStamp can be compared with the one the
            // caller read earlier.
            PakhshZoneDATA myPakhshZoneDATA = GetById(PakhshZoneData.PakhshZoneId);
            if (myPakhshZoneDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, and the caller's array is indexed
            // over the same range.
            int myLength = myPakhshZoneDATA.MyTimeStamp.GetLength(0);

            for (int i = 0; i < myLength; i++)
            {
                // GetValue(i).ToString gives each byte's decimal text, so the comparison amounts
                // to a byte-by-byte equality test. For example, a difference at index 7 returns 1
                // without writing.
                string PakhshZoneMyTS = PakhshZoneData.MyTimeStamp.GetValue(i).ToString();
                string myPakhshZoneMyTS = myPakhshZoneDATA.MyTimeStamp.GetValue(i).ToString();

                if (PakhshZoneMyTS != myPakhshZoneMyTS)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myComm = new SqlCommand())
                {
                    myComm.Connection = myConnection;
                    myComm.CommandType = CommandType.Text;
                    // The WHERE uses only PakhshZoneId; the version match was checked beforehand
                    // in a separate query.
                    myComm.CommandText = "update PakhshZone set PakhshZoneName=@PakhshZoneName," +
                                            "PakhshZoneCode=@PakhshZoneCode " +
                                            " where PakhshZoneId=@PakhshZoneId";
                    myComm.Parameters.Clear();
                    myComm.Parameters.AddWithValue("@PakhshZoneName", PakhshZoneData.PakhshZoneName);
                    myComm.Parameters.AddWithValue("@PakhshZoneCode", PakhshZoneData.PakhshZoneCode);
                    myComm.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneData.PakhshZoneId);
                    
                    try
                    {
                        myConnection.Open();
                        myComm.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion

        #region |GetById|
        /// <summary>
        /// Returns a filled PakhshZoneDATA, or null when any exception occurs. With no row for the
        /// id, Read returns false and IsDBNull then throws, so a missing row also yields null. That
        /// null is what makes Update report -1.
        /// </summary>
        public PakhshZoneDATA GetById(Int32 PakhshZoneId)
        {
            PakhshZoneDATA myDatax = new PakhshZoneDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select * from PakhshZone where PakhshZoneId=@PakhshZoneId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDatax1 = myCommand.ExecuteReader())
                        {
                            myDatax1.Read();
                            int PakhshZoneNameOrdinal = myDatax1.GetOrdinal("PakhshZoneName");
                            int PakhshZoneCode = myDatax1.GetOrdinal("PakhshZoneCode");
                            // myTimeStamp is read as a raw byte array and is left unset when the
                            // column is DBNull.
                            int myTimeStampOrdinal = myDatax1.GetOrdinal("myTimeStamp");

                            // The id is copied from the argument rather than read from the row.
                            myDatax.PakhshZoneId = PakhshZoneId;
                            if (!myDatax1.IsDBNull(PakhshZoneNameOrdinal))
                            {
                                myDatax.PakhshZoneName = myDatax1.GetString(PakhshZoneNameOrdinal);
                            }
                            if (!myDatax1.IsDBNull(PakhshZoneCode))
                            {
                                myDatax.PakhshZoneCode = myDatax1.GetString(PakhshZoneCode);
                            }
                            if (!myDatax1.IsDBNull(myTimeStampOrdinal))
                            {
                                myDatax.MyTimeStamp = (Byte[])myDatax1[myTimeStampOrdinal];
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        myDatax = null;
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myDatax;
        }
        #endregion
        #region |Delete|


        /// <summary>
        /// Returns true only when no Customer row references the zone and the DELETE ran without an
        /// exception. It returns false when the zone is referenced or when an error occurs.
        /// </summary>
        public bool Delete(int PakhshZoneId)
        {
            bool myRes = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand CustomerCommand = new SqlCommand())
                {
                    CustomerCommand.Connection = myConnection;
                    CustomerCommand.CommandType = CommandType.Text;
                    // select * is used only as an existence test; no column is read.
                    CustomerCommand.CommandText = "select * from Customer  where PakhshZoneId=@PakhshZoneId";
                    CustomerCommand.Parameters.Clear();
                    CustomerCommand.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader CutomerReader = CustomerCommand.ExecuteReader())
                        {
                            CutomerReader.Read();
                            if (!CutomerReader.HasRows)
                            {
                                // The reader is closed before the DELETE runs on the same
                                // connection, which SqlClient requires while a reader is open.
                                CutomerReader.Close();
                                using (SqlCommand myCommand = new SqlCommand())
                                {
                                    myCommand.Connection = myConnection;
                                    myCommand.CommandType = CommandType.Text;
                                    myCommand.CommandText = "Delete From PakhshZone where PakhshZoneId=@PakhshZoneId ";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@PakhshZoneId", PakhshZoneId);
                                    myCommand.ExecuteNonQuery();
                                }
                                // Set even when the DELETE matched no row, since its affected-row
                                // count is not checked.
                                myRes = true;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return myRes;
        }


        #endregion
        #region |Return|

        /// <summary>
        /// Returns the text of the scalar produced by RETURN_MAX_PakhshZoneCode. DBNull gives "". A
        /// null result throws on ToString, and the catch leaves the return value as "".
        /// </summary>
        public String RetPakhshZoneCode()
        {
            String myRes = "";
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_PakhshZoneCode";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        var result = myCommand.ExecuteScalar();
                        myRes = result.ToString();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return myRes;
        }


        #endregion

        #endregion
    }
}
