/*
 * Reads and writes rows of the EdariReportErjaPasokh table in SQL Server, keeps each row's
 * attachment list in step, and returns counts and maxima over the responses tied to one
 * EdariReportErjaToKarmandId. Every method opens its own short-lived connection from the shared
 * connection string. GetById fills the row and then its attachments. Update calls GetById first to
 * compare stored timestamp bytes before it writes. Insert, Update and Delete change the parent row
 * and its attachments inside one transaction, so both commit or roll back together. Errors are
 * shown in a dialog rather than thrown, so callers only see default or sentinel return values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Data-access class for EdariReportErjaPasokh rows; it holds no state besides the connection
    /// string, so an instance can be reused for any number of calls.
    /// </summary>
    public class EdariReportErjaPasokhDA
    {
        /// <summary>
        /// Connection string read once in the constructor; every method builds a new SqlConnection
        /// from it.
        /// </summary>
        private string _ConSTR;
        public EdariReportErjaPasokhDA()
        {
            // Copied from the static SplashForm.ConStr when the object is built, so a later change
            // to that static is not seen by an existing instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #region Methodes
        /// <summary>
        /// Loads one response by its key, then attaches its attachment list; returns null when the
        /// read failed for any reason, including when no row has that key.
        /// </summary>
        public EdariReportErjaPasokhDATA GetById(int EdariReportErjaPasokhId)
        {
            // Starts as an empty object, so any column that is NULL in the database keeps the DATA
            // class's default value.
            EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data = new EdariReportErjaPasokhDATA();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Finished is wrapped in ISNULL(...,0), so it always reads as a value and a
                    // NULL in the table becomes false; PasokhNumber and the timestamp are read
                    // here but are not written back by Update.
                    Cmd.CommandText = "SELECT     EdariReportErjaToKarmandId, Pasokh, PasokhDay, PasokhTime, PasokhDate, PasokhNumber, Description, UserId, SabtDay, SabtTime, ISNULL(Finished,0) as Finished, SabtDate, myTimeStamp " +
                                      " FROM         dbo.EdariReportErjaPasokh where EdariReportErjaPasokhId=@EdariReportErjaPasokhId";
                    // Clearing is redundant on a fresh command but keeps the parameter setup
                    // identical across methods.
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokhId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Cmd.ExecuteReader())
                        {

                            // The result of Read is not checked; when no row matches, the column
                            // reads below throw, and the catch turns that into a null result plus
                            // an error dialog.
                            reader.Read();
                            int IndexOfEdariReportErjaToKarmandId = reader.GetOrdinal("EdariReportErjaToKarmandId");
                            int IndexOfPasokh = reader.GetOrdinal("Pasokh");
                            int IndexOfPasokhDay = reader.GetOrdinal("PasokhDay");
                            int IndexOfPasokhTime = reader.GetOrdinal("PasokhTime");
                            int IndexOfPasokhDate = reader.GetOrdinal("PasokhDate");
                            int IndexOfPasokhNumber = reader.GetOrdinal("PasokhNumber");
                            int IndexOfDescription = reader.GetOrdinal("Description");
                            int IndexOfUserId = reader.GetOrdinal("UserId");
                            int IndexOfSabtDay = reader.GetOrdinal("SabtDay");
                            int IndexOfSabtTime = reader.GetOrdinal("SabtTime");
                            int IndexOfSabtDate = reader.GetOrdinal("SabtDate");
                            int IndexOfFinished = reader.GetOrdinal("Finished");
                            int IndexOfMyTimeStamp = reader.GetOrdinal("myTimeStamp");

                            // The key is taken from the argument rather than the reader, since the
                            // query does not select it.
                            EdariReportErjaPasokh_Data.EdariReportErjaPasokhId = EdariReportErjaPasokhId;
                            // Each column is copied only when it is not DBNull, because Convert on
                            // DBNull would throw or give a misleading value.
                            if (!(reader.IsDBNull(IndexOfEdariReportErjaToKarmandId))) EdariReportErjaPasokh_Data.EdariReportErjaToKarmandId = Convert.ToInt32(reader[IndexOfEdariReportErjaToKarmandId]);
                            if (!(reader.IsDBNull(IndexOfPasokh))) EdariReportErjaPasokh_Data.Pasokh = Convert.ToString(reader[IndexOfPasokh]);
                            if (!(reader.IsDBNull(IndexOfPasokhDay))) EdariReportErjaPasokh_Data.PasokhDay = Convert.ToString(reader[IndexOfPasokhDay]);
                            if (!(reader.IsDBNull(IndexOfPasokhTime))) EdariReportErjaPasokh_Data.PasokhTime = Convert.ToString(reader[IndexOfPasokhTime]);
                            if (!(reader.IsDBNull(IndexOfPasokhDate))) EdariReportErjaPasokh_Data.PasokhDate = Convert.ToDateTime(reader[IndexOfPasokhDate]);
                            if (!(reader.IsDBNull(IndexOfPasokhNumber))) EdariReportErjaPasokh_Data.PasokhNumber = Convert.ToInt32(reader[IndexOfPasokhNumber]);
                            // Uses GetString rather than Convert, so Description must be a
                            // character column or this throws and the whole read returns null.
                            if (!(reader.IsDBNull(IndexOfDescription))) EdariReportErjaPasokh_Data.Description = reader.GetString(IndexOfDescription);
                            if (!(reader.IsDBNull(IndexOfUserId))) EdariReportErjaPasokh_Data.UserId = Convert.ToInt32(reader[IndexOfUserId]);
                            if (!(reader.IsDBNull(IndexOfSabtDay))) EdariReportErjaPasokh_Data.SabtDay = Convert.ToString(reader[IndexOfSabtDay]);
                            if (!(reader.IsDBNull(IndexOfSabtTime))) EdariReportErjaPasokh_Data.SabtTime = Convert.ToString(reader[IndexOfSabtTime]);
                            if (!(reader.IsDBNull(IndexOfSabtDate))) EdariReportErjaPasokh_Data.SabtDate = Convert.ToDateTime(reader[IndexOfSabtDate]);
                            // Because of the ISNULL in the query this check always passes;
                            // Convert.ToBoolean turns the 0 or 1 into false or true.
                            if (!(reader.IsDBNull(IndexOfFinished))) EdariReportErjaPasokh_Data.Finished = Convert.ToBoolean(reader[IndexOfFinished]);
                            // The raw timestamp bytes are kept so Update can later compare them
                            // byte by byte with the stored row.
                            if (!(reader.IsDBNull(IndexOfMyTimeStamp))) EdariReportErjaPasokh_Data.MyTimeStamp = (byte[])reader[IndexOfMyTimeStamp];




                        }

                    }
                    catch (Exception ex)
                    {
                        // Null is the failure signal callers check; Update maps it to NetWorkCode
                        // -1.
                        EdariReportErjaPasokh_Data = null;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);

                    }

                }
            }
            // Attachments are loaded only after the row read succeeded and on a separate call,
            // outside the connection above, which is already disposed here.
            if (EdariReportErjaPasokh_Data != null)
            {
                EdariReportErjaPasokhAttachmentDA TheEdariReportErjaPasokhAttachmentDA = new EdariReportErjaPasokhAttachmentDA();
                // The attachment list is fetched by the same response key and replaces whatever
                // list the new object had.
                EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment = TheEdariReportErjaPasokhAttachmentDA.FillEdariReportErjaPasokhAttachmentList(EdariReportErjaPasokhId);
            }
            // Either a filled object with its attachments or null; callers must check for null
            // before use.
            return EdariReportErjaPasokh_Data;


        }






        /// <summary>
        /// Removes one response row and its attachments in a single transaction; only the
        /// EdariReportErjaPasokhId of the argument is used.
        /// </summary>
        public void Delete(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {

            // Created up front so it can share the command, and therefore the connection and
            // transaction, opened below.
            EdariReportErjaPasokhAttachmentDA TheEdariReportErjaPasokhAttachmentDA = new EdariReportErjaPasokhAttachmentDA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Deletes by key only; a key with no row deletes nothing and raises no error.
                    Cmd.CommandText = "Delete From EdariReportErjaPasokh where EdariReportErjaPasokhId=@EdariReportErjaPasokhId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);

                    try
                    {

                        // The connection must be open before BeginTransaction, and the transaction
                        // must be assigned to the command before it runs.
                        Con.Open();
                        using (SqlTransaction Tran = Con.BeginTransaction())
                        {
                            // Assigning the transaction to Cmd makes the delete below part of it;
                            // the same Cmd is passed on so the attachment work runs on this
                            // connection.
                            Cmd.Transaction = Tran;
                            try
                            {
                                // The parent row is removed first, then the attachments, both
                                // before Commit, so a failure in either undoes both.
                                Cmd.ExecuteNonQuery();
                                TheEdariReportErjaPasokhAttachmentDA.Delete(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId,Cmd);

                                Tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rollback discards the parent delete as well, leaving the row and
                                // its attachments as they were.
                                Tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                                     "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign |
                                                     MessageBoxOptions.RtlReading);


                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing has been changed in that case.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
        }









        /// <summary>
        /// Saves edits to an existing response. NetWorkCode tells the caller what happened: -1 when
        /// the stored row could not be read, 1 when its timestamp bytes differ from the ones the
        /// caller holds, 0 otherwise, including when the write itself failed and only a dialog was
        /// shown.
        /// </summary>
        public void Update(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data, out int NetWorkCode)
        {
            // Out parameters must be assigned on every path, so the default result is set before
            // any early return.
            NetWorkCode = 0;
            EdariReportErjaPasokhAttachmentDA TheEdariReportErjaPasokhAttachmentDA = new EdariReportErjaPasokhAttachmentDA();
            // Rereads the current row on its own connection to get the stored timestamp to compare
            // against.
            EdariReportErjaPasokhDATA EdariReportErjaPasokh_DataBase = GetById(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);
            if (EdariReportErjaPasokh_DataBase == null)
            {
                // -1 covers both a missing row and a failed read, since GetById returns null for
                // either.
                NetWorkCode = -1;
                return;
            }




            // The loop length comes from the stored timestamp; for example with an 8-byte value it
            // compares indices 0 to 7 of both arrays.
            int Count = EdariReportErjaPasokh_DataBase.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Count; i++)
            {
                // Each byte is compared through its string form, so bytes 12 and 12 match while 12
                // and 13 stop the loop at that index.
                string TimeStampIN = EdariReportErjaPasokh_Data.MyTimeStamp.GetValue(i).ToString();
                string TimeStampBASE = EdariReportErjaPasokh_DataBase.MyTimeStamp.GetValue(i).ToString();
                if (TimeStampIN != TimeStampBASE)
                {
                    // Any single differing byte stops the update before anything is written.
                    NetWorkCode = 1;
                    return;
                }

            }


            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Only these columns are rewritten; EdariReportErjaToKarmandId, PasokhNumber
                    // and the timestamp are left as stored.
                    Cmd.CommandText = "update EdariReportErjaPasokh set Pasokh=@Pasokh,PasokhDay=@PasokhDay,PasokhTime=@PasokhTime,PasokhDate=@PasokhDate,Description=@Description,UserId=@UserId,SabtDay=@SabtDay,SabtTime=@SabtTime,SabtDate=@SabtDate,Finished=@Finished " +
                                      "  where EdariReportErjaPasokhId=@EdariReportErjaPasokhId";


                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@Pasokh", EdariReportErjaPasokh_Data.Pasokh);
                    Cmd.Parameters.AddWithValue("@PasokhDay", EdariReportErjaPasokh_Data.PasokhDay);
                    Cmd.Parameters.AddWithValue("@PasokhTime", EdariReportErjaPasokh_Data.PasokhTime);
                    Cmd.Parameters.AddWithValue("@PasokhDate", EdariReportErjaPasokh_Data.PasokhDate);
                    Cmd.Parameters.AddWithValue("@Description", EdariReportErjaPasokh_Data.Description);
                    Cmd.Parameters.AddWithValue("@UserId", EdariReportErjaPasokh_Data.UserId);
                    Cmd.Parameters.AddWithValue("@SabtDay", EdariReportErjaPasokh_Data.SabtDay);
                    Cmd.Parameters.AddWithValue("@SabtTime", EdariReportErjaPasokh_Data.SabtTime);
                    Cmd.Parameters.AddWithValue("@SabtDate", EdariReportErjaPasokh_Data.SabtDate);
                    // Finished is sent as given; GetById loads a NULL in the table as false, so
                    // saving a loaded object stores false explicitly.
                    Cmd.Parameters.AddWithValue("@Finished", EdariReportErjaPasokh_Data.Finished);

                    // The key parameter feeds only the WHERE clause; if no row matches, the
                    // statement changes nothing and the attachments below are still replaced.
                    Cmd.Parameters.AddWithValue("@EdariReportErjaPasokhId", EdariReportErjaPasokh_Data.EdariReportErjaPasokhId);

                    try
                    {

                        Con.Open();
                        // One transaction covers the row update, the attachment delete and every
                        // attachment insert.
                        using (SqlTransaction Tran = Con.BeginTransaction())
                        {
                            Cmd.Transaction = Tran;

                            try
                            {

                                Cmd.ExecuteNonQuery();
                                // Attachments are replaced, not merged: all stored ones for this
                                // key are removed, then the caller's list is inserted again.
                                TheEdariReportErjaPasokhAttachmentDA.Delete(EdariReportErjaPasokh_Data.EdariReportErjaPasokhId,Cmd);
                                // The caller's attachment list must not be null; an empty list
                                // leaves the response with no attachments after the delete above.
                                for (int i = 0; i < EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment.Count; i++)
                                {
                                    // Each attachment is stamped with the parent key before
                                    // insert, so items built without a key still link to this
                                    // response.
                                    EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[i].EdariReportErjaPasokhId = EdariReportErjaPasokh_Data.EdariReportErjaPasokhId;
                                    TheEdariReportErjaPasokhAttachmentDA.Insert(EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[i],Cmd);
                                }
                                // Commit only after every attachment insert has succeeded; any
                                // exception in the loop rolls back the update and the delete too.
                                Tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // After a rollback NetWorkCode is still 0, so the caller cannot
                                // tell this failure apart from success through the code alone.
                                Tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                                     "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign |
                                                     MessageBoxOptions.RtlReading);


                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or transaction could not be opened; no
                        // change was made.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);
                    }

                }
            }
     


        }










        /// <summary>
        /// Adds a new response with its attachments and returns the new key, or 0 when anything
        /// failed.
        /// </summary>
        public int Insert(EdariReportErjaPasokhDATA EdariReportErjaPasokh_Data)
        {
            // 0 is the failure value; identity keys start above it, so a successful insert never
            // returns it.
            int EdariReportErjaPasokhId = 0;
            EdariReportErjaPasokhAttachmentDA TheEdariReportErjaPasokhAttachmentDA = new EdariReportErjaPasokhAttachmentDA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // The insert and SELECT scope_identity() run as one batch, so the key returned
                    // is the one generated by this insert in this scope; Finished is not set here
                    // and takes the column's default.
                    Cmd.CommandText = " Insert Into EdariReportErjaPasokh "+
                                      " (EdariReportErjaToKarmandId,Pasokh,PasokhDate,PasokhTime,PasokhDay, PasokhNumber,Description,UserId,SabtDay,SabtTime,SabtDate) "+
                                      "  values "+
                                      " (@EdariReportErjaToKarmandId,@Pasokh,@PasokhDate,@PasokhTime,@PasokhDay, @PasokhNumber,@Description,@UserId,@SabtDay,@SabtTime,@SabtDate) "+
                                      "     select scope_identity() as EdariReportErjaPasokhId ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaPasokh_Data.EdariReportErjaToKarmandId);
                    Cmd.Parameters.AddWithValue("@Pasokh", EdariReportErjaPasokh_Data.Pasokh);
                    Cmd.Parameters.AddWithValue("@PasokhDate", EdariReportErjaPasokh_Data.PasokhDate);
                    Cmd.Parameters.AddWithValue("@PasokhTime", EdariReportErjaPasokh_Data.PasokhTime);
                    Cmd.Parameters.AddWithValue("@PasokhDay", EdariReportErjaPasokh_Data.PasokhDay);
                    Cmd.Parameters.AddWithValue("@PasokhNumber", EdariReportErjaPasokh_Data.PasokhNumber);
                    Cmd.Parameters.AddWithValue("@Description", EdariReportErjaPasokh_Data.Description);
                    Cmd.Parameters.AddWithValue("@UserId", EdariReportErjaPasokh_Data.UserId);
                    Cmd.Parameters.AddWithValue("@SabtDay", EdariReportErjaPasokh_Data.SabtDay);
                    Cmd.Parameters.AddWithValue("@SabtTime", EdariReportErjaPasokh_Data.SabtTime);
                    Cmd.Parameters.AddWithValue("@SabtDate", EdariReportErjaPasokh_Data.SabtDate);
                    try
                    {

                        Con.Open();
                        using (SqlTransaction Tran = Con.BeginTransaction())
                        {
                            Cmd.Transaction = Tran;
                            try
                            {
                                // ExecuteScalar returns the first column of the first row, which
                                // is the scope_identity value from the trailing SELECT, converted
                                // from decimal to int.
                                EdariReportErjaPasokhId = Convert.ToInt32(Cmd.ExecuteScalar());
                                // The attachment list must not be null; each item is inserted
                                // after the parent so it can carry the new key.
                                for (int i = 0; i < EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment.Count; i++)
                                {
                                    // Overwrites any key already on the attachment with the one
                                    // just generated, for example 57 for every item when the new
                                    // row got 57.
                                    EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[i].EdariReportErjaPasokhId = EdariReportErjaPasokhId;
                                    TheEdariReportErjaPasokhAttachmentDA.Insert(EdariReportErjaPasokh_Data.TheEdariReportErjaPasokhAttachment[i],Cmd);
                                }
                                Tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The key is reset because the rollback undoes the insert, and
                                // returning the generated number would point at a row that no
                                // longer exists.
                                EdariReportErjaPasokhId=0;
                                Tran.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                                     "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign |
                                                     MessageBoxOptions.RtlReading);


                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Opening the connection or the transaction failed, so nothing was
                        // inserted and 0 is returned.
                        EdariReportErjaPasokhId=0;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }

                }
            }
            // Callers should treat 0 as failure; the passed-in attachments keep the key they were
            // stamped with even when the insert rolled back.
            return EdariReportErjaPasokhId;
        }

        /// <summary>
        /// Returns list rows for display, joined to Users to add the user's name, filtered or
        /// ordered by Criteria.
        /// </summary>
        public IList<EdariReportErjaPasokhDTO> FindDTO(string Criteria)
        {
            IList<EdariReportErjaPasokhDTO> TheEdariReportErjaPasokhDTO = new List<EdariReportErjaPasokhDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Criteria is appended verbatim after the join with no parameters, so it must
                    // be empty or valid SQL that can follow a FROM clause, such as a WHERE or
                    // ORDER BY using the dbo-qualified column names; an empty string returns every
                    // row.
                    Cmd.CommandText = "SELECT    dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId, dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId, " +
                                      " dbo.EdariReportErjaPasokh.Pasokh,  dbo.EdariReportErjaPasokh.PasokhDay, dbo.EdariReportErjaPasokh.PasokhTime, dbo.EdariReportErjaPasokh.PasokhDate," +
                                      "dbo.EdariReportErjaPasokh.PasokhNumber,   dbo.EdariReportErjaPasokh.Description, dbo.Users.UserName, dbo.EdariReportErjaPasokh.UserId, dbo.EdariReportErjaPasokh.SabtDay,  " +
                                      " dbo.EdariReportErjaPasokh.SabtTime, dbo.EdariReportErjaPasokh.SabtDate   FROM    " +
                                      "  dbo.EdariReportErjaPasokh INNER JOIN  dbo.Users ON dbo.EdariReportErjaPasokh.UserId = dbo.Users.UserId " + Criteria;
                    // No parameters are bound; all filtering comes from the text in Criteria.
                    Cmd.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Cmd.ExecuteReader())
                        {

                            // The inner join keeps only responses whose UserId exists in Users, so
                            // a response with no matching user is left out.
                            while (reader.Read())
                            {
                                EdariReportErjaPasokhDTO Item_Data = new EdariReportErjaPasokhDTO();
                                // Ordinals are looked up again for every row; they depend only on
                                // the query, so the values are the same each time.
                                int IndexOfEdariReportErjaToKarmandId = reader.GetOrdinal("EdariReportErjaToKarmandId");
                                int IndexOfEdariReportErjaPasokhId = reader.GetOrdinal("EdariReportErjaPasokhId");
                                int IndexOfPasokh = reader.GetOrdinal("Pasokh");
                                int IndexOfPasokhDay = reader.GetOrdinal("PasokhDay");
                                int IndexOfPasokhTime = reader.GetOrdinal("PasokhTime");
                                int IndexOfPasokhDate = reader.GetOrdinal("PasokhDate");
                                int IndexOfPasokhNumber = reader.GetOrdinal("PasokhNumber");
                                int IndexOfDescription = reader.GetOrdinal("Description");
                                int IndexOfUserName = reader.GetOrdinal("UserName");
                                int IndexOfSabtDay = reader.GetOrdinal("SabtDay");
                                int IndexOfSabtTime = reader.GetOrdinal("SabtTime");
                                int IndexOfSabtDate = reader.GetOrdinal("SabtDate");


                                if (!(reader.IsDBNull(IndexOfEdariReportErjaToKarmandId))) Item_Data.EdariReportErjaToKarmandId = Convert.ToInt32(reader[IndexOfEdariReportErjaToKarmandId]);
                                if (!(reader.IsDBNull(IndexOfEdariReportErjaPasokhId))) Item_Data.EdariReportErjaPasokhId = Convert.ToInt32(reader[IndexOfEdariReportErjaPasokhId]);
                                if (!(reader.IsDBNull(IndexOfPasokh))) Item_Data.Pasokh = Convert.ToString(reader[IndexOfPasokh]);
                                if (!(reader.IsDBNull(IndexOfPasokhDay))) Item_Data.PasokhDay = Convert.ToString(reader[IndexOfPasokhDay]);
                                if (!(reader.IsDBNull(IndexOfPasokhTime))) Item_Data.PasokhTime = Convert.ToString(reader[IndexOfPasokhTime]);
                                if (!(reader.IsDBNull(IndexOfPasokhDate))) Item_Data.PasokhDate = Convert.ToDateTime(reader[IndexOfPasokhDate]);
                                if (!(reader.IsDBNull(IndexOfPasokhNumber))) Item_Data.PasokhNumber = Convert.ToInt32( reader[IndexOfPasokhNumber]);
                                if (!(reader.IsDBNull(IndexOfDescription))) Item_Data.Description = Convert.ToString(reader[IndexOfDescription]);
                                if (!(reader.IsDBNull(IndexOfUserName))) Item_Data.UserName = Convert.ToString(reader[IndexOfUserName]);
                                if (!(reader.IsDBNull(IndexOfSabtDay))) Item_Data.SabtDay = Convert.ToString(reader[IndexOfSabtDay]);
                                if (!(reader.IsDBNull(IndexOfSabtTime))) Item_Data.SabtTime = Convert.ToString(reader[IndexOfSabtTime]);
                                if (!(reader.IsDBNull(IndexOfSabtDate))) Item_Data.SabtDate = Convert.ToDateTime(reader[IndexOfSabtDate]);

                                // Rows are added in the order the reader returns them, which is
                                // set only by any ORDER BY in Criteria.
                                TheEdariReportErjaPasokhDTO.Add(Item_Data);

                            }
                        }
                    }
                    catch (Exception Ex)
                    {

                        // On failure the list keeps whatever rows were read before the error, so
                        // the caller may get a partial list rather than an empty one.
                        System.Windows.Forms.MessageBox.Show(Ex.Message);
                    }

                }
            }
            // Never null; an empty list means either no matches or an early failure.
            return TheEdariReportErjaPasokhDTO;
        }









        /// <summary>
        /// Counts the responses for one EdariReportErjaToKarmandId, but only when that row belongs
        /// to the given KarmandId; returns 0 on error.
        /// </summary>
        public int GetTotalPasokhOfErjaByKarmandId(int EdariReportErjaToKarmandId, int KarmandId)
        {
            int TotalPasokh=0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // COUNT on PasokhNumber skips rows where it is NULL, and the join makes the
                    // count 0 when the EdariReportErjaToKarmand row belongs to a different
                    // KarmandId; for example three responses with numbers 1, 2 and NULL give 2.
                    Cmd.CommandText = "SELECT     ISNULL(Count(dbo.EdariReportErjaPasokh.PasokhNumber), 0) AS TotalPasokhOfKarmand " +
                                      "    FROM         dbo.EdariReportErjaPasokh INNER JOIN  " +
                                      "                          dbo.EdariReportErjaToKarmand ON " +
                                      "   dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId " +
                                      "    WHERE     (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId) AND (dbo.EdariReportErjaToKarmand.KarmandId = @KarmandId)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    Cmd.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Cmd.ExecuteReader())
                        {

                            // An aggregate without GROUP BY always returns exactly one row, so
                            // this Read always finds data.
                            reader.Read();
                            int IndexOfTotalPasokhOfKarmand = reader.GetOrdinal("TotalPasokhOfKarmand");
                            // COUNT never yields NULL, so the guard only protects the conversion.
                            if (!(reader.IsDBNull(IndexOfTotalPasokhOfKarmand))) TotalPasokh = Convert.ToInt32(reader[IndexOfTotalPasokhOfKarmand]);
                         

                        }

                    }
                    catch (Exception ex)
                    {
                        // On error 0 is returned, the same value as when there are no responses.
                        TotalPasokh = 0;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);

                    }

                }
            }
            return TotalPasokh;


        }







        /// <summary>
        /// Returns the highest PasokhNumber used for one EdariReportErjaToKarmandId, or 0 when it
        /// has none or the query failed.
        /// </summary>
        public int GetMaxPasokhNumberOfErja(int EdariReportErjaToKarmandId)
        {
            int MaxPasokhNumber = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that MAX gives over no rows into 0; for example stored
                    // numbers 1, 2 and 5 give 5, and no rows give 0.
                    Cmd.CommandText = "SELECT     ISNULL(MAX(PasokhNumber), 0) AS MaxPasokhNumber " +
                                      "    FROM         dbo.EdariReportErjaPasokh " +
                                      "    WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Cmd.ExecuteReader())
                        {

                            // Always one row because of the aggregate, so Read always succeeds
                            // here.
                            reader.Read();
                            int IndexOfMaxPasokhNumber = reader.GetOrdinal("MaxPasokhNumber");
                            // Thanks to the ISNULL above this guard always passes, and the value
                            // is converted to int.
                            if (!(reader.IsDBNull(IndexOfMaxPasokhNumber))) MaxPasokhNumber = Convert.ToInt32(reader[IndexOfMaxPasokhNumber]);

                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure returns 0, which cannot be told apart from an
                        // EdariReportErjaToKarmandId with no responses.
                        MaxPasokhNumber = 0;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);

                    }

                }
            }
            return MaxPasokhNumber;


        }








        /// <summary>
        /// Counts every response row for one EdariReportErjaToKarmandId, with no KarmandId check
        /// and no PasokhNumber filter.
        /// </summary>
        public int GetTotalPasokhOfErja(int EdariReportErjaToKarmandId)
        {
            int TotalPasokh = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // COUNT on the key column counts every matching row, so rows with a NULL
                    // PasokhNumber are included, unlike GetTotalPasokhOfErjaByKarmandId.
                    Cmd.CommandText = "SELECT     COUNT(EdariReportErjaPasokhId) AS TotalPasokhOfErja " +
                                      "FROM         dbo.EdariReportErjaPasokh " +
                                      " WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader reader = Cmd.ExecuteReader())
                        {

                            reader.Read();
                            int IndexOfTotalPasokhOfErja = reader.GetOrdinal("TotalPasokhOfErja");
                            // COUNT returns 0 rather than NULL over no rows, so the value is
                            // always present.
                            if (!(reader.IsDBNull(IndexOfTotalPasokhOfErja))) TotalPasokh = Convert.ToInt32(reader[IndexOfTotalPasokhOfErja]);


                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors return 0 after showing the dialog, the same value as an
                        // EdariReportErjaToKarmandId with no responses.
                        TotalPasokh = 0;

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                             MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign |
                                             MessageBoxOptions.RtlReading);

                    }

                }
            }
            // The total of all responses for the given EdariReportErjaToKarmandId, or 0 on
            // failure.
            return TotalPasokh;
        }





        #endregion
    }

}
