/*
 * Provides create, read, update and delete access to the MeetingReason lookup table. Every method
 * opens its own connection from the string captured at construction. Failures are reported in a
 * right-to-left message box through MsgBox.ShowMessage, except in FindDTO, which uses a plain
 * MessageBox. Instead of throwing, methods return an empty, null, zero or false result. Update
 * first calls GetById and compares the caller's MyTimeStamp with the stored one byte by byte,
 * writes only when they match, and reports the outcome in NetWorkCode. Delete refuses to remove a
 * reason that any Meeting row still references.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   public class MeetingReasonDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr by the constructor and used for every connection this
        /// instance opens.
        /// </summary>
        private string _ConSTR;

       public MeetingReasonDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Fills a table named MeetingReason with MeetingReasonId and Reason, sorted by Reason.
        /// After a failure the returned DataSet has no tables, so callers that index that table
        /// name must check for this.
        /// </summary>
        public DataSet FindAllMeetingReason()
        {

            DataSet theDataSet = new DataSet();
            using (System.Data.SqlClient.SqlConnection theConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText =
                     " SELECT     TOP (100) PERCENT MeetingReasonId, Reason "
                    + "  FROM         dbo.MeetingReason  ORDER BY Reason";

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the fill wait without limit. The
                            // connection is opened explicitly above, so Fill leaves it open and
                            // the using block closes it.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "MeetingReason");
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return theDataSet;




        }

        /// <summary>
        /// Returns null both on an error and when no row matches. With no row, Read returns false,
        /// the IsDBNull call below then throws, and the catch turns that into null after showing
        /// the message.
        /// </summary>
        public MeetingReasonDATA GetById(int MeetingReason_Id)
        {

            MeetingReasonDATA Data = new MeetingReasonDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "select Reason,myTimeStamp from MeetingReason where MeetingReasonId=@MeetingReasonId";





                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            theDataReader.Read();
                            int Reason = theDataReader.GetOrdinal("Reason");
                            int myTimeStamp = theDataReader.GetOrdinal("myTimeStamp");

                            // MeetingReasonId is taken from the argument; only Reason and
                            // myTimeStamp are read from the row.
                            Data.MeetingReasonId = MeetingReason_Id;

                            if (!theDataReader.IsDBNull(Reason))
                            {
                                Data.Reason = theDataReader.GetString(Reason);
                            }

                            if (!theDataReader.IsDBNull(myTimeStamp))
                            {
                                // Keeps the stored myTimeStamp bytes so that Update can tell
                                // whether the row changed after this object was loaded.
                                Data.MyTimeStamp = (byte[])theDataReader[myTimeStamp];
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            return Data;

        }

        /// <summary>
        /// The batch inserts the reason and then selects scope_identity(), so ExecuteScalar returns
        /// the new MeetingReasonId, which is converted to int. A result of 0 signals failure; by
        /// then the error has already been shown.
        /// </summary>
        public int Insert(MeetingReasonDATA MeetingReasonData)
        {

            int result = 0;

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into MeetingReason "
                                           + " (Reason) "
                                           + " values "
                                           + "  (@Reason)   "
                                           + "  select scope_identity() as MeetingReasonId ";




                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MeetingReasonData.Reason);
                    try
                    {
                        theConnection.Open();
                        result = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        result = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            return result;

        }

        /// <summary>
        /// NetWorkCode reports the outcome. It is -1 when GetById returned null, and 1 when the
        /// row's timestamp no longer matches the caller's copy, in which case nothing is written.
        /// It is 0 when the UPDATE was attempted. An exception raised by the UPDATE itself is only
        /// shown in a message box and leaves the code at 0.
        /// </summary>
        public void Update(MeetingReasonDATA MeetingReasonData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            MeetingReasonDATA DataOld;

            DataOld = GetById(MeetingReasonData.MeetingReasonId);

            if (DataOld == null)
            {
                NetWorkCode = -1;
                return;
            }


            // Loops over the length of the stored timestamp and compares the string form of each
            // byte. For example, a stored value ending 8,1 against a caller copy ending 8,0
            // differs at the last index and sets code 1. Both arrays must be non-null, and the
            // caller's array must be at least as long as the stored one.
            int arrayLength = DataOld.MyTimeStamp.GetLength(0);
            for (int i = 0; i < arrayLength; i++)
            {
                if (MeetingReasonData.MyTimeStamp.GetValue(i).ToString() != DataOld.MyTimeStamp.GetValue(i).ToString())
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only Reason is written; MeetingReasonId selects the row, and the timestamp
                    // check above is a separate round trip made before this one.
                    theCommand.CommandText = "update MeetingReason "
                                               + " set Reason=@Reason "
                                               + " where MeetingReasonId=@MeetingReasonId";






                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MeetingReasonData.Reason);
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReasonData.MeetingReasonId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended directly after dbo.MeetingReason with no space between them. A
        /// non-empty value must therefore begin with whitespace, for example " ORDER BY Reason";
        /// otherwise it joins the table name and the SQL fails.
        /// </summary>
        public IList<MeetingReasonDTO> FindDTO(string Criteria)
        {

            IList<MeetingReasonDTO> MeetingReasonDTOList = new List<MeetingReasonDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  MeetingReasonId,Reason "
                                             + "  FROM   dbo.MeetingReason";

                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {

                            int MeetingReasonId = theDataReader.GetOrdinal("MeetingReasonId");
                            int Reason = theDataReader.GetOrdinal("Reason");


                            while (theDataReader.Read())
                            {
                                MeetingReasonDTO Data = new MeetingReasonDTO();


                                // Each column is copied only when it is not NULL, so a row with a
                                // NULL Reason still yields a DTO with the property left at its
                                // default.
                                if (!theDataReader.IsDBNull(MeetingReasonId))
                                {
                                    Data.MeetingReasonId = Convert.ToInt32(theDataReader[MeetingReasonId]);
                                }
                                if (!theDataReader.IsDBNull(Reason))
                                {
                                    Data.Reason = Convert.ToString(theDataReader[Reason]);
                                }


                                MeetingReasonDTOList.Add(Data);
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        // Failures show a plain MessageBox, and the method returns the rows read
                        // before the error.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MeetingReasonDTOList;
        }


        /// <summary>
        /// Returns true only when no Meeting row references the reason and the DELETE then ran. If
        /// the reason is still referenced, the method returns false without showing any message; an
        /// error also returns false, after showing it.
        /// </summary>
        public bool Delete(int MeetingReason_Id)
        {

            bool result = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     *  FROM         dbo.Meeting  WHERE     (MeetingReasonId = @MeetingReasonId)";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            theDataReader.Read();
                            // HasRows reports whether the SELECT found any row, independently of
                            // the Read call just made.
                            if (!theDataReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same connection. ADO.NET rejects a new command on a connection
                                // with an open reader unless multiple active result sets are
                                // enabled.
                                theDataReader.Close();
                                using (SqlCommand theCommandu = new SqlCommand())
                                {
                                    theCommandu.Connection = theConnection;
                                    theCommandu.CommandType = CommandType.Text;
                                    theCommandu.CommandText = "Delete From MeetingReason "
                                                            + " where MeetingReasonId=@MeetingReasonId";


                                    theCommandu.Parameters.Clear();
                                    theCommandu.Parameters.AddWithValue("@MeetingReasonId", MeetingReason_Id);
                                    // If the id matched no row, nothing is deleted, yet result is
                                    // still set to true.
                                    theCommandu.ExecuteNonQuery();
                                    result = true;
                                }

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  " ,"تائید" ,"" ,"", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                    }
                }
            }

            return result;


        }




    }
}
