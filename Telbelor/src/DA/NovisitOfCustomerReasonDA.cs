/*
 * Reads and writes rows of the NovisitOfCustomerReason table: a sorted list, one record by id,
 * insert, update guarded by a timestamp check, a query with caller-supplied criteria, and a delete
 * that refuses reasons still referenced by NovisitCustomerByVisitor. Each method opens and
 * disposes its own connection with the string captured in the constructor. Database errors are
 * caught inside each method rather than rethrown. They are shown through MsgBox.ShowMessage or
 * MessageBox.Show, and the method returns a fallback such as an empty set, null, 0 or false.
 * Update depends on GetById, using its null result and the stored myTimeStamp bytes to decide
 * whether to write.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class NovisitOfCustomerReasonDA
    {
        #region field/property/ctor

        /// <summary>
        /// Connection string used by every method; each call opens and disposes its own
        /// SqlConnection with it, so no connection stays open between calls.
        /// </summary>
        private string _ConSTR = null;

        public NovisitOfCustomerReasonDA()
        {
            // Captured once at construction, so a later change to SplashForm.ConStr does not reach
            // an instance that already exists.
            this._ConSTR = SplashForm.ConStr;
        }



        #endregion

        #region public method


        //Get all NovisitOfCustomerReason records
        public DataSet FindAllNovisitOfCustomerReason()
        {
            // Created before the query so that a failure still returns a DataSet; in that case it
            // may hold no table named NovisitOfCustomerReason, and
            // Tables["NovisitOfCustomerReason"] then yields null.
            DataSet dsResult = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and ORDER BY Reason returns the list
                    // sorted by the reason text.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT NovisitOfCustomerReasonId, Reason  FROM         dbo.NovisitOfCustomerReason  ORDER BY Reason";
                   
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the fill wait with no time limit.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill uses the connection opened above and leaves it open, and the
                            // outer using closes it; the rows land in a table named
                            // NovisitOfCustomerReason.
                            theDataAdapter.Fill(dsResult, "NovisitOfCustomerReason");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown right-to-left through MsgBox.ShowMessage and not
                        // rethrown, so the method falls through and returns whatever was filled.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }

                }
            }

            return dsResult;
        }



        //Get One NovisitOfCustomerReason record
        public NovisitOfCustomerReasonDATA GetById(int NovisitOfCustomerReasonId)
        {
            // Allocated up front and returned as is when the row is read; the catch replaces it
            // with null.
            NovisitOfCustomerReasonDATA theNovisitOfCustomerReasonDATA = new NovisitOfCustomerReasonDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // myTimeStamp is fetched along with Reason so that Update can compare it with
                    // the copy the caller holds.
                    theCommand.CommandText = "select Reason,myTimeStamp  from NovisitOfCustomerReason where NovisitOfCustomerReasonId=@NovisitOfCustomerReasonId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NovisitOfCustomerReasonId", NovisitOfCustomerReasonId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the column reads below
                            // throw, so control reaches the catch and null is returned, the same
                            // result as for a database error.
                            theDataReader.Read();
                            int ReasonColumnIndex = theDataReader.GetOrdinal("Reason");
                            int myTimeStampColumnIndex = theDataReader.GetOrdinal("myTimeStamp");

                            // The id is copied from the argument, not read from the row.
                            theNovisitOfCustomerReasonDATA.NovisitOfCustomerReasonId = NovisitOfCustomerReasonId;
                            if (!theDataReader.IsDBNull(ReasonColumnIndex))
                            {
                                theNovisitOfCustomerReasonDATA.Reason = theDataReader.GetString(ReasonColumnIndex);
                            }
                            if (!theDataReader.IsDBNull(myTimeStampColumnIndex))
                            {
                                // Stored as the raw byte array; when the column is null the
                                // property keeps whatever value the DATA object was created with.
                                theNovisitOfCustomerReasonDATA.MyTimeStamp = (byte[])theDataReader[myTimeStampColumnIndex];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        theNovisitOfCustomerReasonDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }

            return theNovisitOfCustomerReasonDATA;
        }

        //Insert NovisitOfCustomerReason record
        public int Insert(NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason)
        {
            int Result = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT run as one batch; scope_identity() gives the identity
                    // generated by this insert in this scope, so identities created by other
                    // sessions or by triggers are not returned.
                    theCommand.CommandText = "Insert Into NovisitOfCustomerReason " +
                        " (Reason) " +
                        " values " +
                        " (@Reason) " +
                        " select scope_identity() as NovisitOfCustomerReasonId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MyNovisitOfCustomerReason.Reason);
                    try
                    {
                        myConnection.Open();
                        // ExecuteScalar takes the first column of the first row of the SELECT; if
                        // the new id is 42, Result becomes 42. A return of 0 therefore means
                        // failure, which is the value the catch sets.
                        Result = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        Result = 0;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return Result;
        }

        //Update NovisitOfCustomerReason
        public void Update(NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason,out int NetWorkCode)
        {
            // Result codes: 0 means the update ran or failed with a message shown, -1 means the
            // stored row could not be read, and 1 means the stored timestamp differs from the
            // caller's copy.
            NetWorkCode = 0;
            //database check
            NovisitOfCustomerReasonDATA sbAnbar = this.GetById(MyNovisitOfCustomerReason.NovisitOfCustomerReasonId);
            // GetById shows its own error, so null here covers both a missing row and a failed
            // read, and nothing is written.
            if (sbAnbar == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The comparison length comes from the stored timestamp, so the caller's MyTimeStamp
            // must be non-null and at least that long.
            int EsbytLength = sbAnbar.MyTimeStamp.GetLength(0);

            // Compares the caller's copy with the current database value byte by byte, through the
            // text form of each element. The first mismatch returns code 1 before any write, so
            // the update goes ahead only when both copies match.
            for (int i = 0; i < EsbytLength; i++)
            {
                string strEsbtrakhsi = MyNovisitOfCustomerReason.MyTimeStamp.GetValue(i).ToString();
                string strsbTrakhsi = sbAnbar.MyTimeStamp.GetValue(i).ToString();
                if (strEsbtrakhsi != strsbTrakhsi)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            # region ...


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only Reason is written, keyed by the id; the timestamp comparison above is
                    // the only check made before the write.
                    theCommand.CommandText = "update NovisitOfCustomerReason set Reason=@Reason " +
                        " where NovisitOfCustomerReasonId=@NovisitOfCustomerReasonId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Reason", MyNovisitOfCustomerReason.Reason);
                    theCommand.Parameters.AddWithValue("@NovisitOfCustomerReasonId",MyNovisitOfCustomerReason.NovisitOfCustomerReasonId);
                    try
                    {
                        myConnection.Open();


                        // The affected-row count is ignored, so if the row was removed after the
                        // check, NetWorkCode still stays 0.
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {

                        // A failed update shows the message but leaves NetWorkCode at 0, so
                        // callers cannot tell it from success by the code alone.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                    }
                }
            }
            #endregion
        }


        /// <summary>
        /// Criteria is raw SQL text appended right after the table name, for example " ORDER BY
        /// Reason". It must start with a space, and an empty string returns all rows in no set
        /// order.
        /// </summary>
        public IList<NovisitOfCustomerReasonDTO> FindDTO(string Criteria)
        {
            IList<NovisitOfCustomerReasonDTO> myNovisitOfCustomerReasonList = new List<NovisitOfCustomerReasonDTO>();

            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  NovisitOfCustomerReasonId,Reason"+
                    "  FROM   dbo.NovisitOfCustomerReason" ;
                    theCommand.CommandText += Criteria;
                    
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            int NovisitOfCustomerReasonIdColumnIndex = theDataReader.GetOrdinal("NovisitOfCustomerReasonId");
                            int ReasonColumnIndex = theDataReader.GetOrdinal("Reason");

                            // Each row becomes one DTO; a null column leaves that DTO property at
                            // its default.
                            while (theDataReader.Read())
                            {
                                NovisitOfCustomerReasonDTO myNovisitOfCustomerReasonDTO = new NovisitOfCustomerReasonDTO();

                                if (!theDataReader.IsDBNull(NovisitOfCustomerReasonIdColumnIndex))
                                {
                                    myNovisitOfCustomerReasonDTO.NovisitOfCustomerReasonId = Convert.ToInt32(theDataReader[NovisitOfCustomerReasonIdColumnIndex]);
                                }
                                if (!theDataReader.IsDBNull(ReasonColumnIndex))
                                {
                                    myNovisitOfCustomerReasonDTO.Reason= Convert.ToString(theDataReader[ReasonColumnIndex]);
                                }


                                myNovisitOfCustomerReasonList.Add(myNovisitOfCustomerReasonDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors show a plain message box, and the rows read so far are still
                        // returned.
                        MessageBox.Show(ex.Message);

                    }

                }
            }

            return myNovisitOfCustomerReasonList;
        }


        //Delete NovisitOfCustomerReason
        public bool Delete(int NovisitOfCustomerReasonId)
        {
            // false covers three cases: the reason is still referenced, the delete failed, or an
            // error was shown.
            bool Result = false;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The first query checks whether any NovisitCustomerByVisitor row still uses
                    // this reason; the reason is deleted only when none does.
                    theCommand.CommandText = " SELECT     NovisitCustomerByVisitorId"+
                    "  FROM  dbo.NovisitCustomerByVisitor"+
                    "  WHERE     (NovisitOfCustomerReasonId = @NovisitOfCustomerReasonId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NovisitOfCustomerReasonId", NovisitOfCustomerReasonId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            theDataReader.Read();
                            // HasRows depends on the result set as a whole, so the Read call above
                            // does not change it.
                            if (!theDataReader.HasRows)
                            {
                                // The reader has to be closed before the second command runs on
                                // the same connection, because an open reader blocks other
                                // commands on it unless multiple active result sets are enabled.
                                theDataReader.Close();
                                using (SqlCommand theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Connection = myConnection;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText = "Delete From NovisitOfCustomerReason" +
                                        "  WHERE     (NovisitOfCustomerReasonId = @NovisitOfCustomerReasonId)";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@NovisitOfCustomerReasonId", NovisitOfCustomerReasonId);

                                    theCommand1.ExecuteNonQuery();

                                    // Set after the delete without checking the affected count, so
                                    // an id that no longer exists also yields true.
                                    Result = true;
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return Result;
        }
        #endregion

    }
}
