/*
 * Reads and writes meeting rows in SQL Server and works out the MeetingNumber1/MeetingNumber2 pair
 * that a new or edited meeting should get. Every method opens its own SqlConnection from the
 * connection string captured in the constructor. Errors are caught and shown in a message box
 * rather than thrown, so callers see failure only as a sentinel result such as 0, null, false or
 * an empty list. Insert, Update and Delete write the meeting and its Aaza, attachment and Mehman
 * rows in one transaction by passing the same command to the child data-access classes. The Calc_
 * methods chain the small query helpers and may open ChangeMeetingNumberForm so the user can
 * choose a number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    /// <summary>
    /// Keeps no state between calls beyond the connection string, and each public method opens and
    /// disposes its own connection. Only Update and the Calc_ methods build on other methods of
    /// this class: Update reloads the row through GetById, and the Calc_ methods call the query
    /// helpers in a fixed order and can block on a modal dialog.
    /// </summary>
    class MeetingDA
    {
        /// <summary>
        /// Set once in the constructor. Because the field holds its own reference, assigning a new
        /// value to SplashForm.ConStr later does not change an instance that already exists.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Reads SplashForm.ConStr at construction, so that value must already be set before any
        /// MeetingDA is created.
        /// </summary>
        public MeetingDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Shared error path for most catch blocks. It passes the exception text to
        /// MsgBox.ShowMessage with a fixed caption, a single OK button, the hand icon, and
        /// right-aligned, right-to-left reading options. Several methods call MessageBox.Show
        /// directly instead, so the look of an error depends on where it was raised.
        /// </summary>
        private static void ShowError(string message)
        {
            MsgBox.ShowMessage(0, message, "خطا  ", "تائید", "", "",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Hand,
                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
        }

        /// <summary>
        /// Despite its name, returns the next DaftarNumber to use, which is one more than the
        /// largest stored value. Example: a stored maximum of 41 gives 42, and an empty table gives
        /// ISNULL's 0 plus 1, which is 1. The result is 0 only when the query throws, after the
        /// error is shown, or when the value reads back as an empty string.
        /// </summary>
        public int MaxDaftarNumber()
        {
            int _MaxDaftarNumber = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that MAX yields on an empty table into 0, so the
                    // single result row always carries a number.
                    myCommand.CommandText =
                        "SELECT     ISNULL(MAX(DaftarNumber), 0) AS MaxDaftarNumber " +
                        " FROM         dbo.Meeting ";

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        SqlDataReader MyDataReader;
                        MyDataReader = myCommand.ExecuteReader();

                        // An aggregate without GROUP BY always returns exactly one row, so Read
                        // succeeds whenever the query itself ran.
                        if (MyDataReader.Read())
                        {
                            string t = MyDataReader["MaxDaftarNumber"].ToString();
                            // DBNull.ToString() is the empty string, so this test catches a NULL
                            // result before Convert.ToInt32 would see it.
                            if (t != "")
                            {                                
                                _MaxDaftarNumber =
                                Convert.ToInt32(MyDataReader["MaxDaftarNumber"]) + 1;
                            }
                        }                        
                    }
                    catch (Exception exp)
                    {
                        // The error is reported and swallowed, and the caller receives 0. A
                        // successful query never returns 0, because it yields at least 1.
                        ShowError(exp.Message);
                    }

                }
            }

            return _MaxDaftarNumber;
        }

        /// <summary>
        /// Writes one meeting and all its child rows as a single unit and returns the new MeetingId
        /// from scope_identity, or 0 on any failure. Before each child Insert, the element's
        /// MeetingId is overwritten with the new id. These assignments stay on the caller's objects
        /// even when the transaction is rolled back afterwards. The three lists must not be null: a
        /// null list throws inside the transaction, which rolls everything back and returns 0.
        /// </summary>
        public int Insert(MeetingDATA Meeting_Data)
        {
            int _result = 0;            

            MeetingAazaDA Meeting_Aaza_DA = new MeetingAazaDA();
            MeetingAttachmentDA Meeting_Attachment_DA = new MeetingAttachmentDA();
            MeetingMehmanDA Meeting_Mehman_DA = new MeetingMehmanDA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so the id returned
                    // is the one generated by this INSERT in this scope, not by a trigger or
                    // another session. The Sabt columns are written only here; Update leaves them
                    // as inserted.
                    myCommand.CommandText =
                        " Insert Into Meeting " +
                        " (DaftarNumber,MeetingNumber1,MeetingNumber2,MeetingDate,MeetingDay,MeetingStatTime,MeetingEndTime,MeetingTime,MeetingSubjectId,MeetingBossId, MeetingMonshiId,MeetingPlaceId,MeetingComment,MeetingReasonId,UserId,SabtDate,SabtDay,SabtTime)" +
                        " values " +
                        " (@DaftarNumber,@MeetingNumber1,@MeetingNumber2,@MeetingDate,@MeetingDay,@MeetingStatTime,@MeetingEndTime,@MeetingTime,@MeetingSubjectId,@MeetingBossId, @MeetingMonshiId,@MeetingPlaceId,@MeetingComment,@MeetingReasonId,@UserId,@SabtDate,@SabtDay,@SabtTime) " +
                        "   select scope_identity() as MeetingId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@DaftarNumber", Meeting_Data.DaftarNumber);
                    myCommand.Parameters.AddWithValue("@MeetingNumber1", Meeting_Data.MeetingNumber1);
                    myCommand.Parameters.AddWithValue("@MeetingNumber2", Meeting_Data.MeetingNumber2);                    

                    myCommand.Parameters.AddWithValue("@MeetingDate", Meeting_Data.MeetingDate);
                    myCommand.Parameters.AddWithValue("@MeetingDay", Meeting_Data.MeetingDay);

                    myCommand.Parameters.AddWithValue("@MeetingStatTime", Meeting_Data.MeetingStatTime);
                    myCommand.Parameters.AddWithValue("@MeetingEndTime", Meeting_Data.MeetingEndTime);

                    myCommand.Parameters.AddWithValue("@MeetingTime", Meeting_Data.MeetingTime);
                    myCommand.Parameters.AddWithValue("@MeetingSubjectId", Meeting_Data.MeetingSubjectId);
                    myCommand.Parameters.AddWithValue("@MeetingBossId", Meeting_Data.MeetingBossId);
                    myCommand.Parameters.AddWithValue("@MeetingMonshiId", Meeting_Data.MeetingMonshiId);
                    myCommand.Parameters.AddWithValue("@MeetingPlaceId", Meeting_Data.MeetingPlaceId);
                    // AddWithValue with a null value sends the parameter without a value, and
                    // SqlClient rejects that when the command runs. A null string here therefore
                    // fails the insert and rolls it back.
                    myCommand.Parameters.AddWithValue("@MeetingComment", Meeting_Data.MeetingComment);
                    myCommand.Parameters.AddWithValue("@MeetingReasonId", Meeting_Data.MeetingReasonId);
                    myCommand.Parameters.AddWithValue("@UserId", Meeting_Data.UserId);
                    myCommand.Parameters.AddWithValue("@SabtDate", Meeting_Data.SabtDate);
                    myCommand.Parameters.AddWithValue("@SabtDay", Meeting_Data.SabtDay);                    
                    myCommand.Parameters.AddWithValue("@SabtTime", Meeting_Data.SabtTime);                    

                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            // The command must carry the transaction. SqlClient refuses to execute
                            // a command on a connection with a pending local transaction unless
                            // the command's Transaction is set to it.
                            myCommand.Transaction = myTransaction;


                            try
                            {
                                // scope_identity() comes back as a decimal, so Convert.ToInt32 is
                                // used instead of a cast. This id is then written into every child
                                // element below.
                                _result =
                                    Convert.ToInt32(myCommand.ExecuteScalar());
                               
                                // Each child Insert receives myCommand itself, which is bound to
                                // this open connection and this transaction. The child writes
                                // therefore share the transaction that the Commit or Rollback
                                // below ends.
                                for (int i = 0; i < Meeting_Data.TheMeetingAaza.Count; i++)
                                {
                                    Meeting_Data.TheMeetingAaza[i].MeetingId = _result;
                                    Meeting_Aaza_DA.Insert(Meeting_Data.TheMeetingAaza[i], myCommand);
                                }

                                for (int i = 0; i < Meeting_Data.TheMeetingAttachment.Count; i++)
                                {
                                    Meeting_Data.TheMeetingAttachment[i].MeetingId = _result;
                                    Meeting_Attachment_DA.Insert(Meeting_Data.TheMeetingAttachment[i], myCommand);
                                }

                                for (int i = 0; i < Meeting_Data.TheMeetingMehman.Count; i++)
                                {
                                    Meeting_Data.TheMeetingMehman[i].MeetingId = _result;
                                    Meeting_Mehman_DA.Insert(Meeting_Data.TheMeetingMehman[i], myCommand);
                                }


                                // Commit runs only after the meeting row and every child row were
                                // written. If any of them throws, control goes to the catch
                                // instead.
                                myTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Resets the result so the caller never receives the id of a row
                                // that was rolled back.
                                _result = 0;
                                myTransaction.Rollback();
                                ShowError(exp.Message);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // or when Rollback itself throws. This path uses MessageBox.Show rather
                        // than ShowError, and it also returns 0.
                        _result = 0;
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }

            }
            return _result;
        }

        /// <summary>
        /// Loads one meeting together with its child lists and its user, or returns null when any
        /// part fails. The meeting row is read first on this method's connection. The child lists
        /// and the user are then fetched afterwards by the other data-access classes, outside any
        /// transaction. When no row has this MeetingId, the first column read throws, the error is
        /// shown and null is returned.
        /// </summary>
        public MeetingDATA GetById(int MeetingId)
        {
            MeetingDATA Meeting_Data = new MeetingDATA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT " +
                        "      DaftarNumber,MeetingNumber1, MeetingNumber2," +
                        "MeetingDate,MeetingDay,  MeetingStatTime, MeetingEndTime," +
                        "MeetingTime, MeetingSubjectId, MeetingBossId,  MeetingMonshiId, MeetingPlaceId, MeetingComment,MeetingReasonId, UserId, myTimeStamp , SabtDate,SabtDay,SabtTime " +
                        " FROM         dbo.Meeting where MeetingId=@MeetingId";





                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MeetingId", MeetingId);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {

                            // The return value is ignored. The reads below assume a row is present
                            // and throw when none is, which turns a missing id into a shown error
                            // and a null result.
                            MyDataReader.Read();

                            // Ordinals are looked up by name once, so the reads below do not
                            // depend on the column order in the SELECT.
                            int pDaftarNumber = MyDataReader.GetOrdinal("DaftarNumber");
                            int pMeetingNumber1 = MyDataReader.GetOrdinal("MeetingNumber1");
                            int pMeetingNumber2 = MyDataReader.GetOrdinal("MeetingNumber2");

                            int pMeetingDate = MyDataReader.GetOrdinal("MeetingDate");
                            int pMeetingDay = MyDataReader.GetOrdinal("MeetingDay");

                            int pStatTime = MyDataReader.GetOrdinal("MeetingStatTime");
                            int pEndTime = MyDataReader.GetOrdinal("MeetingEndTime");

                            int pMeetingTime = MyDataReader.GetOrdinal("MeetingTime");

                            int pMeetingSubjectId = MyDataReader.GetOrdinal("MeetingSubjectId");
                            int pMeetingBossId = MyDataReader.GetOrdinal("MeetingBossId");
                            int pMeetingMonshiId = MyDataReader.GetOrdinal("MeetingMonshiId");
                            int pMeetingPlaceId = MyDataReader.GetOrdinal("MeetingPlaceId");
                            int pMeetingComment = MyDataReader.GetOrdinal("MeetingComment");
                            int pMeetingReasonId = MyDataReader.GetOrdinal("MeetingReasonId");

                            int pUserId = MyDataReader.GetOrdinal("UserId");
                            int pMyTimeStamp = MyDataReader.GetOrdinal("myTimeStamp");

                            int pSabtDate = MyDataReader.GetOrdinal("SabtDate");
                            int pSabtDay = MyDataReader.GetOrdinal("SabtDay");
                            int pSabtTime = MyDataReader.GetOrdinal("SabtTime");

                            // MeetingId is taken from the argument because it is not in the SELECT
                            // list.
                            Meeting_Data.MeetingId = MeetingId;                            

                            // Each column is copied only when it is not DBNull, so a NULL column
                            // leaves the property at whatever value MeetingDATA started with.
                            if (!MyDataReader.IsDBNull(pDaftarNumber))
                            {
                                Meeting_Data.DaftarNumber = Convert.ToInt32(MyDataReader[pDaftarNumber]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingNumber1))
                            {
                                Meeting_Data.MeetingNumber1 = Convert.ToInt32(MyDataReader[pMeetingNumber1]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingNumber2))
                            {
                                Meeting_Data.MeetingNumber2 = Convert.ToInt32(MyDataReader[pMeetingNumber2]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingDate))
                            {
                                Meeting_Data.MeetingDate = Convert.ToDateTime(MyDataReader[pMeetingDate]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingDay))
                            {
                                Meeting_Data.MeetingDay = Convert.ToString(MyDataReader[pMeetingDay]);
                            }                            

                            if (!MyDataReader.IsDBNull(pStatTime))
                            {
                                Meeting_Data.MeetingStatTime = Convert.ToString(MyDataReader[pStatTime]);
                            }

                            if (!MyDataReader.IsDBNull(pEndTime))
                            {
                                Meeting_Data.MeetingEndTime = Convert.ToString(MyDataReader[pEndTime]);
                            }                            

                            if (!MyDataReader.IsDBNull(pMeetingTime))
                            {
                                Meeting_Data.MeetingTime = Convert.ToInt32(MyDataReader[pMeetingTime]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingSubjectId))
                            {
                                Meeting_Data.MeetingSubjectId = Convert.ToInt32(MyDataReader[pMeetingSubjectId]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingBossId))
                            {
                                Meeting_Data.MeetingBossId = Convert.ToInt32(MyDataReader[pMeetingBossId]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingMonshiId))
                            {
                                Meeting_Data.MeetingMonshiId = Convert.ToInt32(MyDataReader[pMeetingMonshiId]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingPlaceId))
                            {
                                Meeting_Data.MeetingPlaceId = Convert.ToInt32(MyDataReader[pMeetingPlaceId]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingComment))
                            {
                                Meeting_Data.MeetingComment = Convert.ToString(MyDataReader[pMeetingComment]);
                            }

                            if (!MyDataReader.IsDBNull(pMeetingReasonId))
                            {
                                Meeting_Data.MeetingReasonId = Convert.ToInt32(MyDataReader[pMeetingReasonId]);
                            }

                            if (!MyDataReader.IsDBNull(pUserId))
                            {
                                Meeting_Data.UserId = Convert.ToInt32(MyDataReader[pUserId]);
                            }

                            if (!MyDataReader.IsDBNull(pMyTimeStamp))
                            {
                                // myTimeStamp is kept as raw bytes. Update compares these bytes
                                // with a fresh read to detect that the row changed after this
                                // object was loaded.
                                Meeting_Data.MyTimeStamp = (byte[])MyDataReader[pMyTimeStamp];
                            }

                            if (!MyDataReader.IsDBNull(pSabtDate))
                            {
                                Meeting_Data.SabtDate = Convert.ToDateTime(MyDataReader[pSabtDate]);
                            }

                            if (!MyDataReader.IsDBNull(pSabtDay))
                            {
                                Meeting_Data.SabtDay = Convert.ToString(MyDataReader[pSabtDay]);
                            }

                            if (!MyDataReader.IsDBNull(pSabtTime))
                            {
                                Meeting_Data.SabtTime = Convert.ToString(MyDataReader[pSabtTime]);
                            }

                        }


                    }
                    catch (Exception exp)
                    {
                        // A failure here sets the result to null. The next block then throws on
                        // its first property assignment, its catch absorbs that, and null is still
                        // returned.
                        Meeting_Data = null;
                        ShowError(exp.Message);
                    }
                }
            }
            // Runs after the connection above has been disposed. Any exception while loading the
            // children or the user discards the whole object, not only the part that failed.
            try
            {
                MeetingAazaDA Meeting_Aaza_DA = new MeetingAazaDA();
                Meeting_Data.TheMeetingAaza =
                    Meeting_Aaza_DA.FillMeetingAazaList(MeetingId);


                MeetingAttachmentDA Meeting_Attachment_DA = new MeetingAttachmentDA();
                Meeting_Data.TheMeetingAttachment =
                    Meeting_Attachment_DA.FillMeetingAttachmentList(MeetingId);

                MeetingMehmanDA Meeting_Mehman_DA = new MeetingMehmanDA();
                Meeting_Data.TheMeetingMehman =
                    Meeting_Mehman_DA.FillMeetingMehmanList(MeetingId);


                UserDA TheUserBase = new UserDA();
                // Uses the UserId just read. If that column was NULL, UserDA.GetById receives the
                // property's default value instead.
                Meeting_Data.TheUser = TheUserBase.GetById(Meeting_Data.UserId);

            }
            catch (Exception)
            {
                // No message is shown on this path, unlike the meeting-row failure above.
                Meeting_Data = null;
            }



            return Meeting_Data;
        }

        /// <summary>
        /// Saves an edited meeting only when its stored timestamp still matches the one held in
        /// myMeeting, and reports through NetWorkCode. It is -1 when the current row could not be
        /// loaded, 1 when the timestamps differ, and 0 otherwise. 0 is also what remains when the
        /// SQL work fails and rolls back, so 0 means "not refused" rather than "saved". Child rows
        /// are replaced wholesale: the existing ones are deleted and the current lists re-inserted,
        /// all inside one transaction.
        /// </summary>
        public void Update(MeetingDATA myMeeting, out int NetWorkCode)
        {
            MeetingAazaDA Meeting_Aaza_DA = new MeetingAazaDA();
            MeetingAttachmentDA Meeting_Attachment_DA = new MeetingAttachmentDA();
            MeetingMehmanDA Meeting_Mehman_DA = new MeetingMehmanDA();

            NetWorkCode = 0;


            // GetById loads the full meeting with its child lists and its user, although only
            // MyTimeStamp is used here. Any error there has already been shown to the user by the
            // time -1 is returned.
            MeetingDATA myOldMeeting = GetById(myMeeting.MeetingId);
            if (myOldMeeting == null)
            {
                NetWorkCode = -1;
                return;
            }
            
            // Compares byte by byte, up to the stored timestamp's length, with each byte turned
            // into text. Any difference means the row was saved after myMeeting was read. Example:
            // if only the last byte is 209 in the database and 208 in myMeeting, NetWorkCode
            // becomes 1 and nothing is written. The held timestamp must be at least as long as the
            // stored one.
            int tLen = myOldMeeting.MyTimeStamp.GetLength(0);
            for (int i = 0; i < tLen; i++)
            {
                string MyLog = myMeeting.MyTimeStamp.GetValue(i).ToString();
                string OldLog = myOldMeeting.MyTimeStamp.GetValue(i).ToString();

                if (MyLog != OldLog)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Matches the row by MeetingId only; the timestamp test above is the only
                    // change check. SabtDate, SabtDay and SabtTime are not assigned, so they keep
                    // their inserted values.
                    myCommand.CommandText =
                        "Update Meeting " +
                        " set DaftarNumber=@DaftarNumber,MeetingNumber1=@MeetingNumber1,MeetingNumber2=@MeetingNumber2, MeetingDate=@MeetingDate,MeetingDay=@MeetingDay,MeetingStatTime=@MeetingStatTime,MeetingEndTime=@MeetingEndTime,MeetingTime=@MeetingTime,MeetingSubjectId=@MeetingSubjectId,MeetingBossId=@MeetingBossId,MeetingMonshiId=@MeetingMonshiId,MeetingPlaceId=@MeetingPlaceId " +
                        " ,MeetingComment=@MeetingComment,MeetingReasonId=@MeetingReasonId,UserId=@UserId " +
                        " where MeetingId=@MeetingId";




                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@DaftarNumber", myMeeting.DaftarNumber);
                    myCommand.Parameters.AddWithValue("@MeetingNumber1", myMeeting.MeetingNumber1);
                    myCommand.Parameters.AddWithValue("@MeetingNumber2", myMeeting.MeetingNumber2);

                    myCommand.Parameters.AddWithValue("@MeetingDate", myMeeting.MeetingDate);
                    myCommand.Parameters.AddWithValue("@MeetingDay", myMeeting.MeetingDay);

                    myCommand.Parameters.AddWithValue("@MeetingStatTime", myMeeting.MeetingStatTime);
                    myCommand.Parameters.AddWithValue("@MeetingEndTime", myMeeting.MeetingEndTime);

                    myCommand.Parameters.AddWithValue("@MeetingTime", myMeeting.MeetingTime);
                    myCommand.Parameters.AddWithValue("@MeetingSubjectId", myMeeting.MeetingSubjectId);
                    myCommand.Parameters.AddWithValue("@MeetingBossId", myMeeting.MeetingBossId);
                    myCommand.Parameters.AddWithValue("@MeetingMonshiId", myMeeting.MeetingMonshiId);
                    myCommand.Parameters.AddWithValue("@MeetingPlaceId", myMeeting.MeetingPlaceId);
                    myCommand.Parameters.AddWithValue("@MeetingComment", myMeeting.MeetingComment);
                    myCommand.Parameters.AddWithValue("@MeetingReasonId", myMeeting.MeetingReasonId);
                    myCommand.Parameters.AddWithValue("@UserId", myMeeting.UserId);
                    
                    myCommand.Parameters.AddWithValue("@MeetingId", myMeeting.MeetingId);


                    try
                    {
                        myConnection.Open();


                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;

                            try
                            {
                                // The meeting row is written first, while myCommand still holds
                                // this statement and its parameters. Once the command is handed to
                                // the child classes, its text and parameters are not relied on
                                // again.
                                myCommand.ExecuteNonQuery();

                                // Deleting and then inserting each child type leaves exactly the
                                // lists held in myMeeting. Each element's MeetingId is forced to
                                // this meeting first, so an element carrying another meeting's id
                                // is stored under this one. An empty list leaves no children of
                                // that type.
                                Meeting_Aaza_DA.Delete(myMeeting.MeetingId, myCommand);
                                for (int i = 0; i < myMeeting.TheMeetingAaza.Count; i++)
                                {
                                    myMeeting.TheMeetingAaza[i].MeetingId = myMeeting.MeetingId;
                                    Meeting_Aaza_DA.Insert(myMeeting.TheMeetingAaza[i], myCommand);
                                }

                                Meeting_Attachment_DA.Delete(myMeeting.MeetingId, myCommand);
                                for (int i = 0; i < myMeeting.TheMeetingAttachment.Count; i++)
                                {
                                    myMeeting.TheMeetingAttachment[i].MeetingId = myMeeting.MeetingId;
                                    Meeting_Attachment_DA.Insert(myMeeting.TheMeetingAttachment[i], myCommand);
                                }

                                Meeting_Mehman_DA.Delete(myMeeting.MeetingId, myCommand);
                                for (int i = 0; i < myMeeting.TheMeetingMehman.Count; i++)
                                {
                                    myMeeting.TheMeetingMehman[i].MeetingId = myMeeting.MeetingId;
                                    Meeting_Mehman_DA.Insert(myMeeting.TheMeetingMehman[i], myCommand);
                                }

                                
                                // Commits only when the update and all three replacements
                                // succeeded. Otherwise the catch rolls back, so the old row and
                                // the old children stay in place.
                                myTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                // This path does not change NetWorkCode, so the caller still sees
                                // 0.
                                myTransaction.Rollback();
                                ShowError(exp.Message);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // Failures to open the connection or start the transaction land here, and
                        // they too leave NetWorkCode at 0.
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Removes a meeting and its Aaza, attachment and Mehman rows in one transaction. Failures
        /// are rolled back and shown, but never reported to the caller. The parent row is deleted
        /// before the children, which is the reverse of the insert order.
        /// </summary>
        public void Delete(int MeetingId)
        {
            MeetingAazaDA Meeting_Aaza_DA = new MeetingAazaDA();
            MeetingAttachmentDA Meeting_Attachment_DA = new MeetingAttachmentDA();
            MeetingMehmanDA Meeting_Mehman_DA = new MeetingMehmanDA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                         "Delete From Meeting where MeetingId=@MeetingId";


                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MeetingId", MeetingId);


                    try
                    {
                        myConnection.Open();


                        using (SqlTransaction myTransaction = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;

                            try
                            {
                                myCommand.ExecuteNonQuery();

                                // Each child Delete receives the same command, which carries this
                                // connection and transaction, as in Update.
                                Meeting_Aaza_DA.Delete(MeetingId, myCommand);
                                Meeting_Attachment_DA.Delete(MeetingId, myCommand);
                                Meeting_Mehman_DA.Delete(MeetingId, myCommand);

                                myTransaction.Commit();
                            }
                            catch (Exception exp)
                            {
                                myTransaction.Rollback();
                                ShowError(exp.Message);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Returns display rows for a list of meetings, with lookup ids already replaced by names.
        /// Criteria is appended verbatim after the joins. It must therefore be empty, or a complete
        /// SQL tail starting with a space, such as a WHERE and/or ORDER BY clause using the dbo
        /// table names. It must carry its own literal values, because the command has no
        /// parameters. On an error, the rows read so far are returned after the message, so a short
        /// or empty list can also mean failure.
        /// </summary>
        public IList<MeetingDTO> FindDTO(string Criteria)
        {
            IList<MeetingDTO> TheMeetingDTO = new List<MeetingDTO>();


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // MeetingNumber is built as text: MeetingNumber1 alone when MeetingNumber2 is
                    // 0, otherwise MeetingNumber1, a slash and MeetingNumber2. Example: (12, 0)
                    // becomes "12" and (12, 3) becomes "12/3". Users is an INNER JOIN, so a
                    // meeting whose UserId has no Users row is left out. The LEFT joins with
                    // ISNULL turn a missing subject, place, reason, boss or monshi into an empty
                    // string. Customer is joined twice, once per role, and the second copy is
                    // aliased Customer_1.
                    myCommand.CommandText =
                        " SELECT " +
                        "    dbo.Meeting.MeetingId, CAST((CASE WHEN dbo.Meeting.MeetingNumber2 = 0 THEN CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) " +
                        "   ELSE CAST(dbo.Meeting.MeetingNumber1 AS varchar(10)) + '/' + CAST(dbo.Meeting.MeetingNumber2 AS varchar(5)) END) AS varchar(15)) " +
                        "    AS MeetingNumber,  dbo.Meeting.DaftarNumber, dbo.Meeting.MeetingDate, dbo.Meeting.MeetingDay, dbo.Meeting.MeetingStatTime, " +
                        "    dbo.Meeting.MeetingEndTime, dbo.Meeting.MeetingTime, ISNULL(dbo.MeetingSubject.Subject, '') AS Subject, ISNULL(dbo.Customer.FullName, '') " +
                        "    AS BossName, ISNULL(Customer_1.FullName, '') AS MonshiName, ISNULL(dbo.MeetingPlace.Place, '') AS Place, dbo.Meeting.MeetingComment, " +
                        "    ISNULL(dbo.MeetingReason.Reason, '') AS Reason, dbo.Users.UserName ,dbo.Meeting.SabtDate, dbo.Meeting.SabtDay, dbo.Meeting.SabtTime  " +
                        " FROM         dbo.Meeting INNER JOIN  " +
                        "    dbo.Users ON dbo.Meeting.UserId = dbo.Users.UserId LEFT OUTER JOIN  " +
                        "    dbo.MeetingReason ON dbo.Meeting.MeetingReasonId = dbo.MeetingReason.MeetingReasonId LEFT OUTER JOIN  " +
                        "    dbo.MeetingSubject ON dbo.Meeting.MeetingSubjectId = dbo.MeetingSubject.MeetingSubjectId LEFT OUTER JOIN  " +
                        "    dbo.MeetingPlace ON dbo.Meeting.MeetingPlaceId = dbo.MeetingPlace.MeetingPlaceId LEFT OUTER JOIN  " +
                        "    dbo.Customer ON dbo.Meeting.MeetingBossId = dbo.Customer.CustomerId LEFT OUTER JOIN  " +
                        "    dbo.Customer AS Customer_1 ON dbo.Meeting.MeetingMonshiId = Customer_1.CustomerId ";

                    myCommand.CommandText = myCommand.CommandText + Criteria;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, and are reused for
                            // every row.
                            int _pMeetingId = MyDataReader.GetOrdinal("MeetingId");

                            int _pMeetingNumber = MyDataReader.GetOrdinal("MeetingNumber");

                            int _pDaftarNumber = MyDataReader.GetOrdinal("DaftarNumber");

                            int _pMeetingDate = MyDataReader.GetOrdinal("MeetingDate");
                            int _pMeetingDay = MyDataReader.GetOrdinal("MeetingDay");

                            int _pStatTime = MyDataReader.GetOrdinal("MeetingStatTime");
                            int _pEndTime = MyDataReader.GetOrdinal("MeetingEndTime");

                            int _pMeetingTime = MyDataReader.GetOrdinal("MeetingTime");

                            int _pSubject = MyDataReader.GetOrdinal("Subject");
                            int _pBossName = MyDataReader.GetOrdinal("BossName");
                            int _pMonshiName = MyDataReader.GetOrdinal("MonshiName");
                            int _pPlace = MyDataReader.GetOrdinal("Place");
                            int _pMeetingComment = MyDataReader.GetOrdinal("MeetingComment");
                            int _pReason = MyDataReader.GetOrdinal("Reason");

                            // Despite its name, this holds the ordinal of UserName, so the DTO
                            // receives the user's name rather than the id.
                            int _pUserId = MyDataReader.GetOrdinal("UserName");

                            int _SabtDate = MyDataReader.GetOrdinal("SabtDate");
                            int _SabtDay = MyDataReader.GetOrdinal("SabtDay");
                            int _SabtTime = MyDataReader.GetOrdinal("SabtTime");

                            // Builds a new DTO for each row. The ISNULL'd name columns are never
                            // DBNull, so the null checks matter only for the raw Meeting columns.
                            while (MyDataReader.Read())
                            {
                                MeetingDTO Meeting_DTO = new MeetingDTO();

                                if (!MyDataReader.IsDBNull(_pMeetingId))
                                {
                                    Meeting_DTO.MeetingId = Convert.ToInt32(MyDataReader[_pMeetingId]);
                                }

                                if (!MyDataReader.IsDBNull(_pMeetingNumber))
                                {
                                    Meeting_DTO.MeetingNumber = Convert.ToString(MyDataReader[_pMeetingNumber]);
                                }

                                if (!MyDataReader.IsDBNull(_pDaftarNumber))
                                {
                                    Meeting_DTO.DaftarNumber = Convert.ToInt32(MyDataReader[_pDaftarNumber]);
                                }

                                if (!MyDataReader.IsDBNull(_pMeetingDate))
                                {
                                    Meeting_DTO.MeetingDate = Convert.ToDateTime(MyDataReader[_pMeetingDate]);
                                }

                                if (!MyDataReader.IsDBNull(_pMeetingDay))
                                {
                                    Meeting_DTO.MeetingDay = Convert.ToString(MyDataReader[_pMeetingDay]);
                                }

                                if (!MyDataReader.IsDBNull(_pStatTime))
                                {
                                    Meeting_DTO.MeetingStatTime = Convert.ToString(MyDataReader[_pStatTime]);
                                }

                                if (!MyDataReader.IsDBNull(_pEndTime))
                                {
                                    Meeting_DTO.MeetingEndTime = Convert.ToString(MyDataReader[_pEndTime]);
                                }

                                if (!MyDataReader.IsDBNull(_pMeetingTime))
                                {
                                    Meeting_DTO.MeetingTime = Convert.ToInt32(MyDataReader[_pMeetingTime]);
                                }

                                if (!MyDataReader.IsDBNull(_pSubject))
                                {
                                    Meeting_DTO.Subject = Convert.ToString(MyDataReader[_pSubject]);
                                }

                                if (!MyDataReader.IsDBNull(_pBossName))
                                {
                                    Meeting_DTO.BossName = Convert.ToString(MyDataReader[_pBossName]);
                                }

                                if (!MyDataReader.IsDBNull(_pMonshiName))
                                {
                                    Meeting_DTO.MonshiName = Convert.ToString(MyDataReader[_pMonshiName]);
                                }

                                if (!MyDataReader.IsDBNull(_pPlace))
                                {
                                    Meeting_DTO.Place = Convert.ToString(MyDataReader[_pPlace]);
                                }

                                if (!MyDataReader.IsDBNull(_pMeetingComment))
                                {
                                    Meeting_DTO.MeetingComment = Convert.ToString(MyDataReader[_pMeetingComment]);
                                }

                                if (!MyDataReader.IsDBNull(_pReason))
                                {
                                    Meeting_DTO.Reason = Convert.ToString(MyDataReader[_pReason]);
                                }

                                if (!MyDataReader.IsDBNull(_pUserId))
                                {
                                    Meeting_DTO.UserName = Convert.ToString(MyDataReader[_pUserId]);
                                }

                                if (!MyDataReader.IsDBNull(_SabtDate))
                                {
                                    Meeting_DTO.SabtDate = Convert.ToDateTime(MyDataReader[_SabtDate]);
                                }

                                if (!MyDataReader.IsDBNull(_SabtDay))
                                {
                                    Meeting_DTO.SabtDay = Convert.ToString(MyDataReader[_SabtDay]);
                                }

                                if (!MyDataReader.IsDBNull(_SabtTime))
                                {
                                    Meeting_DTO.SabtTime = Convert.ToString(MyDataReader[_SabtTime]);
                                }

                                TheMeetingDTO.Add(Meeting_DTO);
                            }//while read
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return TheMeetingDTO;
        }

        /// <summary>
        /// Returns true when at least one meeting has a MeetingDate strictly after the given day.
        /// An error shows a message and returns false, which looks the same as "none".
        /// </summary>
        public bool IsSavedMeetingAfterOneDate(DateTime _OneDate)
        {
            bool _Flag = false;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT     COUNT(MeetingId) AS FewSanad " +
                        "  FROM         dbo.Meeting " +
                        "  WHERE     (MeetingDate > @OneDate) ";

                    myCommand.Parameters.Clear();
                    // .Date strips the time of day, so callers may pass any moment of the day and
                    // get the same answer.
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        myConnection.Open();

                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                if (Convert.ToInt32(myresult) > 0)
                                {
                                    _Flag = true;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return _Flag;
        }

        /// <summary>
        /// Returns the MeetingNumber1 that a meeting on MeetingDate should start from. If some
        /// meeting is dated after MeetingDate, it returns the largest MeetingNumber1 dated on or
        /// before it, unchanged, so the new meeting shares that number and is told apart by
        /// MeetingNumber2. If no meeting is later, it returns the overall largest plus one.
        /// Example: numbers 1 to 5, all dated earlier, give 6. If a meeting numbered 7 is dated
        /// later and 5 is the largest up to MeetingDate, it gives 5. Returns 0 after any error.
        /// </summary>
        public int RetMaxMeetingNumber1(DateTime MeetingDate)
        {
            int _MaxMeetingNumber1 = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Used only as an existence test: ExecuteScalar returns the first column of
                    // the first row, or null when no row is dated after MeetingDate. Unlike the
                    // other date helpers, MeetingDate is passed here with its time part.
                    myCommand.CommandText =
                        "Select ISNULL(MeetingNumber1,0) AS MeetingNumber1 from Meeting " +
                        " where MeetingDate>@MeetingDate ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MeetingDate", MeetingDate);

                    try
                    {
                        myConnection.Open();

                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                // A second command on the same open connection. ExecuteScalar has
                                // already finished reading the first command's result, so the
                                // connection is free for this one.
                                using (SqlCommand MyCommand2 = new SqlCommand())
                                {
                                    MyCommand2.Connection = myConnection;
                                    MyCommand2.CommandType = CommandType.Text;
                                    MyCommand2.CommandText =
                                        "Select ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting " +
                                        " where MeetingDate<=@MeetingDate ";

                                    MyCommand2.Parameters.Clear();
                                    MyCommand2.Parameters.AddWithValue("@MeetingDate", MeetingDate);


                                    // ISNULL makes this 0 when no meeting is dated on or before
                                    // MeetingDate. In that case 0 is returned, without adding one.
                                    myresult = MyCommand2.ExecuteScalar();

                                    if (myresult.ToString() != "")
                                    {
                                        _MaxMeetingNumber1 = Convert.ToInt32(myresult);
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                            else
                            {
                                // The same fallback as the outer else: the overall maximum plus
                                // one.
                                using (SqlCommand MyCommand3 = new SqlCommand())
                                {
                                    MyCommand3.Connection = myConnection;
                                    MyCommand3.CommandType = CommandType.Text;
                                    MyCommand3.CommandText =
                                        "Select ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting ";

                                    MyCommand3.Parameters.Clear();

                                    myresult = MyCommand3.ExecuteScalar();

                                    if (myresult != null)
                                    {
                                        if (myresult.ToString() != "")
                                        {
                                            _MaxMeetingNumber1 =
                                                Convert.ToInt32(myresult) + 1;
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                        }
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No meeting is dated after MeetingDate, so the result is the next
                            // number after the overall maximum. On an empty table that is 1, since
                            // ISNULL gives 0.
                            using (SqlCommand MyCommand3 = new SqlCommand())
                            {
                                MyCommand3.Connection = myConnection;
                                MyCommand3.CommandType = CommandType.Text;
                                MyCommand3.CommandText =
                                    "Select  ISNULL(Max(MeetingNumber1),0) AS MeetingNumber1 From Meeting ";

                                MyCommand3.Parameters.Clear();

                                myresult = MyCommand3.ExecuteScalar();

                                if (myresult != null)
                                {
                                    if (myresult.ToString() != "")
                                    {
                                        _MaxMeetingNumber1 =
                                            Convert.ToInt32(myresult) + 1;
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                }

                            }
                        }

                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return _MaxMeetingNumber1;
        }

        /// <summary>
        /// Returns the MeetingNumber2 for a meeting that will carry MeetingNumber1. It is one more
        /// than the largest MeetingNumber2 already used with that MeetingNumber1, or 0 when the
        /// number is unused. Example: if 6 exists with MeetingNumber2 0 and 1, the result is 2,
        /// which FindDTO shows as "6/2". If no 6 exists, the result is 0, shown as plain "6".
        /// Errors show a message and return 0.
        /// </summary>
        public int RetMaxMeetingNumber2(int MeetingNumber1)
        {
            int _MaxMeetingNumber2 = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "Select MeetingNumber1 From Meeting " +
                        " where MeetingNumber1=@MeetingNumber1 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MeetingNumber1", MeetingNumber1);

                    try
                    {
                        myConnection.Open();

                        // Existence test only: returns the first matching MeetingNumber1, or null
                        // when no row has it.
                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                using (SqlCommand MyCommand2 = new SqlCommand())
                                {
                                    MyCommand2.Connection = myConnection;
                                    MyCommand2.CommandType = CommandType.Text;
                                    // This MAX has no ISNULL. If every MeetingNumber2 for the
                                    // number is NULL, the result is DBNull, whose text is empty,
                                    // so the message path below is taken and 0 is returned.
                                    MyCommand2.CommandText =
                                        "Select Max(MeetingNumber2) " +
                                        "  from Meeting where MeetingNumber1=@MeetingNumber1 ";

                                    MyCommand2.Parameters.Clear();
                                    MyCommand2.Parameters.AddWithValue("@MeetingNumber1", MeetingNumber1);

                                    myresult = MyCommand2.ExecuteScalar();

                                    if (myresult != null)
                                    {
                                        if (myresult.ToString() != "")
                                        {
                                            _MaxMeetingNumber2 =
                                                Convert.ToInt32(myresult) + 1;
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                        }
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                            else
                            {
                                _MaxMeetingNumber2 = 0;
                            }
                        }
                        else
                        {
                            // No meeting has this MeetingNumber1 yet, so the number starts at
                            // MeetingNumber2 = 0.
                            _MaxMeetingNumber2 = 0;
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return _MaxMeetingNumber2;
        }

        /// <summary>
        /// Returns true when some meeting's MeetingDate equals the given day. An error shows a
        /// message and returns false. ListOfMeetingAtOneDate uses the same condition, so a true
        /// result here means that list is non-empty, which the callers' Max() relies on.
        /// </summary>
        public bool IsSavedMeetingAtOneDate(DateTime _OneDate)
        {
            bool _Flag = false;


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // An equality test against the date part passed below, not a range covering
                    // the whole day.
                    myCommand.CommandText =
                        "SELECT     COUNT(MeetingId) AS FewMeeting " +
                        "  FROM         dbo.Meeting " +
                        "  WHERE     (MeetingDate = @OneDate) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        myConnection.Open();

                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                if (Convert.ToInt32(myresult) > 0)
                                {
                                    _Flag = true;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }


            return _Flag;
        }

        /// <summary>
        /// Lists the distinct MeetingNumber1 values used on one day, in ascending order. The list
        /// is empty when there are none, or when an error occurs before any row is read.
        /// </summary>
        public IList<int> ListOfMeetingAtOneDate(DateTime _OneDate)
        {
            IList<int> _TheMeeitngNumber = new List<int>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT allows the ORDER BY in this form. Callers append gap
                    // numbers after the maximum, so the ascending order here keeps the combined
                    // list ascending.
                    myCommand.CommandText =
                        "SELECT  DISTINCT  TOP (100) PERCENT  MeetingNumber1 " +
                        "  FROM         dbo.Meeting " +
                        "  WHERE     (MeetingDate = @OneDate) " +
                        " ORDER BY MeetingNumber1 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // Unboxing straight to int requires a non-NULL int column.
                                // Anything else throws, and the catch then shows the error and
                                // returns the values read so far.
                                int _MeetingNumber1 = (int)myDataReader["MeetingNumber1"];
                                _TheMeeitngNumber.Add(_MeetingNumber1);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return _TheMeeitngNumber;
        }

        /// <summary>
        /// Returns the latest MeetingDate before the given day among meetings with MeetingNumber1
        /// &gt; 0. When there is none, or on error, it returns the argument exactly as passed, time
        /// part included.
        /// </summary>
        public DateTime LastMeetingDateLessThanOneDate(DateTime _OneDate)
        {
            DateTime _LastDate = _OneDate;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Sorting descending and keeping only the first row gives the latest earlier
                    // date. Rows with MeetingNumber1 of 0 or less are ignored.
                    myCommand.CommandText =
                        "SELECT     TOP (100) PERCENT MeetingDate " +
                        "  FROM         dbo.Meeting " +
                        "  WHERE     (MeetingDate < @OneDate) " +
                        " AND (MeetingNumber1 > 0) " +
                        "  ORDER BY MeetingDate DESC ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // The break right after this means that at most the first row is
                                // read.
                                _LastDate = Convert.ToDateTime(myDataReader["MeetingDate"]);
                                break;
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }

            return _LastDate;
        }

        /// <summary>
        /// Returns the smallest positive MeetingNumber1 among meetings dated strictly after the
        /// given day, or 0 when there is none or the query fails. Example: later meetings numbered
        /// 9 and 8 give 8.
        /// </summary>
        public int FirstMeetingNumberAfterOneDate(DateTime _OneDate)
        {
            int _FirstMeetingNumber = 0;

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        "SELECT   TOP (100) PERCENT  MeetingNumber1 " +
                        "  FROM         dbo.Meeting " +
                        "  WHERE     (MeetingDate > @OneDate) " +
                        " AND (MeetingNumber1 > 0) " +
                        " ORDER BY MeetingNumber1 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        myConnection.Open();

                        // ExecuteScalar keeps only the first row of the ascending ORDER BY, which
                        // is the smallest number.
                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                _FirstMeetingNumber = Convert.ToInt32(myresult);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        ShowError(exp.Message);
                    }
                }
            }

            return _FirstMeetingNumber;
        }

        /// <summary>
        /// Works out the numbers for a new meeting on _Date and writes them to the ref arguments.
        /// With no meeting dated after _Date, the meeting goes at the end. Otherwise the user picks
        /// MeetingNumber1 in ChangeMeetingNumberForm from a list built from existing numbers, and
        /// MeetingNumber2 follows as the next free sub-number. If the dialog does not return OK,
        /// the ref arguments keep the values the caller passed in.
        /// </summary>
        public void Calc_MeetingNumber1_MeetingNumber2_ForNew(
            DateTime _Date, 
            ref int _MeetingNumber1, ref int _MeetingNumber2)
        {
            // A false result means every stored meeting is dated on or before _Date.
            if (!IsSavedMeetingAfterOneDate(_Date))
            {
                // No meeting is later, so RetMaxMeetingNumber1 takes its largest-plus-one path,
                // and RetMaxMeetingNumber2 then normally finds that number unused. Example: a
                // largest number of 5 gives (6, 0).
                _MeetingNumber1 = RetMaxMeetingNumber1(_Date);
                _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                return;
            }
            else
            {
                // Later meetings exist. The offered numbers come either from _Date itself or from
                // the latest earlier day.
                if (IsSavedMeetingAtOneDate(_Date))
                {
                    IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_Date);//لیست شماره جلسه هایی که در یک تاریخ معین هستند

                    // The numbers between this day's largest and the first later number are
                    // unused, so they are offered too. Example: this day has 4 and 5 and the first
                    // later meeting is 8, so the list becomes 4, 5, 6, 7. When the first later
                    // number is 6, the loop adds nothing.
                    int _FirstNumber = FirstMeetingNumberAfterOneDate(_Date);
                    if (_FirstNumber > 0)
                    {
                        // Max() needs a non-empty list. The list is non-empty here because
                        // IsSavedMeetingAtOneDate just found a meeting on this day using the same
                        // condition.
                        int _MaxNumber = _TheMeetingNumber.Max();
                        for (int i = _MaxNumber + 1; i < _FirstNumber; i++)
                        {
                            _TheMeetingNumber.Add(i);
                        }
                    }

                    // The dialog is built from the candidate list, and it is read only through
                    // _SelectedNumber after OK.
                    Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                        Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                    // Example: if 5 has only MeetingNumber2 0, picking 5 gives (5, 1). Picking an
                    // unused gap number such as 6 gives (6, 0).
                    if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                }
                else
                {
                    // No meeting is on _Date, but some are after it. The offered numbers are those
                    // of the latest earlier day, so the new meeting joins one of them with the
                    // next MeetingNumber2. If no earlier day exists, the helper returns _Date
                    // itself, which has no meetings here, so the dialog receives an empty list.
                    DateTime _LastD1 = LastMeetingDateLessThanOneDate(_Date);
                    IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_LastD1);

                    Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                        Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                    if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                }
            }            
        }

        /// <summary>
        /// Returns true when no stored meeting comes after the given pair in (MeetingNumber1,
        /// MeetingNumber2) order. A meeting equal to the pair does not count, so the edited meeting
        /// itself never makes this false. Example: with (5, 3) stored, (5, 2) gives false and (5,
        /// 3) gives true. A failed query also returns true.
        /// </summary>
        public bool MeetingIsLargest(int _MeetingNumber1, int _MeetingNumber2)
        {
            bool _Flag = true;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // AND binds tighter than OR in SQL. The condition therefore reads as N1 > a,
                    // or N1 = a with N2 > b, which is exactly "greater in number order".
                    myCommand.CommandText =
                        "SELECT    COUNT(MeetingId) AS FewMeeting " +
                        "  FROM       dbo.Meeting " +
                        "  WHERE     (MeetingNumber1 > @MeetingNumber1) OR " +
                        "            (MeetingNumber1 = @MeetingNumber1) AND (MeetingNumber2 > @MeetingNumber2) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MeetingNumber1", _MeetingNumber1);
                    myCommand.Parameters.AddWithValue("@MeetingNumber2", _MeetingNumber2);

                    try
                    {
                        myConnection.Open();

                        object myresult = myCommand.ExecuteScalar();

                        if (myresult != null)
                        {
                            if (myresult.ToString() != "")
                            {
                                if (Convert.ToInt32(myresult) > 0)
                                {
                                    _Flag = false;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            return _Flag;
        }

        /// <summary>
        /// Recomputes the numbers of an existing meeting whose date changes from _OldDate to
        /// _NewDate. On entry the ref arguments hold its current numbers, and they stay unchanged
        /// when no rule applies or the dialog is cancelled. The meeting's own row is still in the
        /// table, so every query here counts it; for example, its old number can appear among the
        /// offered ones.
        /// </summary>
        public void Calc_MeetingNumber1_MeetingNumber2_ForEdit(DateTime _NewDate, DateTime _OldDate,
            ref int _MeetingNumber1, ref int _MeetingNumber2)
        {
            // When the meeting moves later and already has the largest number, it can stay at the
            // end without a dialog.
            if (_NewDate > _OldDate)
            {
                if (MeetingIsLargest(_MeetingNumber1, _MeetingNumber2))
                {
                    // The last meeting, if it has a sub-number, gets a number of its own. Example:
                    // a largest (5, 2) becomes (6, 0), while a largest (5, 0) keeps its numbers.
                    if (_MeetingNumber2 != 0)
                    {
                        _MeetingNumber1 = _MeetingNumber1 + 1;
                        _MeetingNumber2 = 0;
                        return;
                    }
                }
                else
                {
                    // Not the largest: the same choices as for a new meeting, but the same-day
                    // case is tried first.
                    if (IsSavedMeetingAtOneDate(_NewDate))
                    {
                        IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_NewDate);//لیست شماره جلسه هایی که در یک تاریخ معین هستند

                        int _FirstNumber = FirstMeetingNumberAfterOneDate(_NewDate);
                        if (_FirstNumber > 0)
                        {
                            int _MaxNumber = _TheMeetingNumber.Max();
                            for (int i = _MaxNumber + 1; i < _FirstNumber; i++)
                            {
                                _TheMeetingNumber.Add(i);
                            }
                        }

                        Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                            Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                        if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                            _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                            return;
                        }
                    }
                    else
                    {                        
                        //تاریخ هیچ جلسه ای یکسان با تاریخ جدید نیست
                        if (!IsSavedMeetingAfterOneDate(_NewDate))
                        {
                            // Nothing is dated after _NewDate, so the meeting is appended at the
                            // end. Its own old numbers still count toward the maximum that
                            // RetMaxMeetingNumber1 adds one to.
                            _MeetingNumber1 = RetMaxMeetingNumber1(_NewDate);
                            _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                            return;
                        }
                        else
                        {
                            // The same as the new-meeting case with no meeting on the day: the
                            // numbers of the latest earlier day with MeetingNumber1 > 0. That
                            // earlier day may be the meeting's own old date.
                            DateTime _LastD1 = LastMeetingDateLessThanOneDate(_NewDate);
                            IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_LastD1);
                            
                            Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                                Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                            if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                                _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                                return;
                            }
                        }
                    }
                }
            }
            else
            {
                // Moving earlier or keeping the date: there is no promotion rule, only the
                // same-day, append and earlier-day choices. When _NewDate equals the stored date,
                // the meeting's own day is found, and its own number is among those offered.
                if (IsSavedMeetingAtOneDate(_NewDate))
                {
                    IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_NewDate);//لیست شماره جلسه هایی که در یک تاریخ معین هستند

                    int _FirstNumber = FirstMeetingNumberAfterOneDate(_NewDate);
                    if (_FirstNumber > 0)
                    {
                        int _MaxNumber = _TheMeetingNumber.Max();
                        for (int i = _MaxNumber + 1; i < _FirstNumber; i++)
                        {
                            _TheMeetingNumber.Add(i);
                        }
                    }

                    Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                        Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                    if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                }
                else
                {
                    //تاریخ هیچ جلسه ای یکسان با تاریخ جدید نیست
                    if (!IsSavedMeetingAfterOneDate(_NewDate))
                    {
                        // Reached only when nothing is dated after _NewDate. Appending gives a
                        // number past the current maximum, which may be the meeting's own number.
                        // Example: if its own 9 is the largest, the result is (10, 0).
                        _MeetingNumber1 = RetMaxMeetingNumber1(_NewDate);
                        _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        return;
                    }
                    else
                    {
                        // The same earlier-day choice as in the later-date branch. There is no
                        // return after it because the method ends here anyway.
                        DateTime _LastD1 = LastMeetingDateLessThanOneDate(_NewDate);
                        IList<int> _TheMeetingNumber = ListOfMeetingAtOneDate(_LastD1);

                        Telbelor.WinUI.Forms.ChangeMeetingNumberForm _ChangeMeetingNumberForm = new
                            Telbelor.WinUI.Forms.ChangeMeetingNumberForm(_TheMeetingNumber);

                        if (_ChangeMeetingNumberForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            _MeetingNumber1 = _ChangeMeetingNumberForm._SelectedNumber;
                            _MeetingNumber2 = RetMaxMeetingNumber2(_MeetingNumber1);
                        }
                    }                    
                }
            }
        }
    }
}
