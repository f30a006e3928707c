/*
 * Reads and writes rows of the EdariReport table over SqlClient, opening a new SqlConnection in
 * every method from a connection string copied at construction. GetById loads one row and then its
 * base record, creator and attachment list through other DA classes. Insert, Update and Delete
 * keep the row write and the attachment writes in one transaction by handing the shared SqlCommand
 * to EdariReportAttachmentDA. Update reloads the stored row first and compares myTimeStamp bytes
 * before writing. The numbering helpers query Number1 and Number2 per EdariReportBaseId and date,
 * and the two Calc methods combine them, sometimes letting the user pick Number1 in
 * ChangeEdariNumberForm. Errors are caught and shown in dialogs instead of thrown, so callers see
 * defaults such as null, 0, false or an empty list.
 */
namespace Telbelor.DA
{
    #region USing

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data;
    using System.Windows.Forms;
    using Telbelor.Model.Data;
    using Telbelor.WinUI.Forms;
    using Telbelor.Model.DTO;

    #endregion

    /// <summary>
    /// Every method disposes its connection and command before returning, so an instance never
    /// holds an open connection between calls and can be reused for any number of calls.
    /// </summary>
    class EdariReportDA
    {
        /// <summary>
        /// Assigned once in the constructor. A later reassignment of SplashForm.ConStr does not
        /// reach an instance that already exists, because the string reference was copied.
        /// </summary>
        private string _ConSTR;
        public EdariReportDA()
        {
            // The static value is read only here, so it must already hold the connection string
            // when the first EdariReportDA is created.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one report by id and, when that succeeds, fills TheEdariReportBase, TheCreator and
        /// TheEdariReportAttachment through their own DA classes. Returns null when the id matches
        /// no row or when reading fails. With no matching row, Read returns false and the first
        /// IsDBNull call throws, which the inner catch turns into null without showing a message.
        /// </summary>
        public EdariReportDATA GetById(int EdariReportId)
        {
            // Created before the query so that both catch blocks can replace it with null. Columns
            // that are NULL in the row leave the matching properties at whatever values
            // EdariReportDATA starts with.
            EdariReportDATA EdariReport_Data = new EdariReportDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;

                    // Selects every stored column except EdariReportId, which is copied from the
                    // argument below. myTimeStamp is included so that Update can compare the
                    // caller's copy with this one.
                    com.CommandText = "SELECT     EdariReportBaseId, Number1, Number2, DaftarNumber,  CreateDay, CreateTime, CreateDate, CreatorId, EdariReportMozoName,  Description, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp " +
                                      " FROM         dbo.EdariReport WHERE EdariReportId=@EdariReportId ";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DR = com.ExecuteReader())
                        {

                            // Failures while reading, including the no-row case, set the result to
                            // null silently. The outer catch also nulls the result but shows the
                            // message to the user.
                            try
                            {
                                // Only the first returned row is read, and the result of Read is
                                // not checked; the no-row case is handled by the exception
                                // described above.
                                DR.Read();

                                // Ordinals are looked up by name once, so the assignments below do
                                // not depend on the column order in the SELECT text.
                                int _EdariReportBaseId = DR.GetOrdinal("EdariReportBaseId");

                                int _Number1 = DR.GetOrdinal("Number1");
                                int _Number2 = DR.GetOrdinal("Number2");
                                int _DaftarNumber = DR.GetOrdinal("DaftarNumber");


                                int _CreateDate = DR.GetOrdinal("CreateDate");
                                int _CreateTime = DR.GetOrdinal("CreateTime");
                                int _CreateDay = DR.GetOrdinal("CreateDay");
                                int _CreatorId = DR.GetOrdinal("CreatorId");

                                int _EdariReportMozoName = DR.GetOrdinal("EdariReportMozoName");
                                int _Description = DR.GetOrdinal("Description");

                                int _UserId = DR.GetOrdinal("UserId");
                                int _SabtDate = DR.GetOrdinal("SabtDate");
                                int _SabtTime = DR.GetOrdinal("SabtTime");
                                int _SabtDay = DR.GetOrdinal("SabtDay");
                                int _myTimeStamp = DR.GetOrdinal("myTimeStamp");


                                // The key comes from the argument because the SELECT does not
                                // return it.
                                EdariReport_Data.EdariReportId = EdariReportId;

                                // Each column is copied only when it is not NULL. A NULL
                                // EdariReportBaseId or CreatorId therefore leaves the id at its
                                // default, and the related lookups further down are skipped when
                                // that default is 0.
                                if (!DR.IsDBNull(_EdariReportBaseId))
                                {
                                    EdariReport_Data.EdariReportBaseId = Convert.ToInt32(DR[_EdariReportBaseId]);
                                }

                                if (!DR.IsDBNull(_Number1))
                                {
                                    EdariReport_Data.Number1 = Convert.ToInt32(DR[_Number1]);
                                }

                                if (!DR.IsDBNull(_Number2))
                                {
                                    EdariReport_Data.Number2 = Convert.ToInt32(DR[_Number2]);
                                }

                                if (!DR.IsDBNull(_DaftarNumber))
                                {
                                    EdariReport_Data.DaftarNumber = Convert.ToInt32(DR[_DaftarNumber]);
                                }



                                if (!DR.IsDBNull(_CreateDate))
                                {
                                    // CreateDate is read as a DateTime, while CreateTime and
                                    // CreateDay are kept as plain strings. The Sab* columns
                                    // further down follow the same split.
                                    EdariReport_Data.CreateDate = Convert.ToDateTime(DR[_CreateDate]);
                                }

                                if (!DR.IsDBNull(_CreateTime))
                                {
                                    EdariReport_Data.CreateTime = Convert.ToString(DR[_CreateTime]);
                                }

                                if (!DR.IsDBNull(_CreateDay))
                                {
                                    EdariReport_Data.CreateDay = Convert.ToString(DR[_CreateDay]);
                                }
                                if (!DR.IsDBNull(_CreatorId))
                                {
                                    EdariReport_Data.CreatorId = Convert.ToInt32(DR[_CreatorId]);
                                }

                                if (!DR.IsDBNull(_EdariReportMozoName))
                                {
                                    EdariReport_Data.EdariReportMozoName = Convert.ToString(DR[_EdariReportMozoName]);
                                }

                                if (!DR.IsDBNull(_Description))
                                {
                                    EdariReport_Data.Description = Convert.ToString(DR[_Description]);
                                }
                                if (!DR.IsDBNull(_UserId))
                                {
                                    EdariReport_Data.UserId = Convert.ToInt32(DR[_UserId]);
                                }

                                // The row-version bytes are cast directly to a byte array. Update
                                // compares them byte by byte with a freshly loaded copy to detect
                                // a save made since this read.
                                if (!DR.IsDBNull(_myTimeStamp)) EdariReport_Data.MyTimeStamp = (Byte[])DR[_myTimeStamp];

                                if (!DR.IsDBNull(_SabtDate))
                                {
                                    EdariReport_Data.SabtDate = Convert.ToDateTime(DR[_SabtDate]);
                                }

                                if (!DR.IsDBNull(_SabtTime))
                                {
                                    EdariReport_Data.SabtTime = Convert.ToString(DR[_SabtTime]);
                                }

                                if (!DR.IsDBNull(_SabtDay))
                                {
                                    EdariReport_Data.SabtDay = Convert.ToString(DR[_SabtDay]);
                                }
                            }
                            catch (Exception)
                            {
                                EdariReport_Data = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from opening the connection or running the query end here. The
                        // result becomes null and the message appears in a right-to-left dialog,
                        // so callers must test for null.
                        EdariReport_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            // Related objects are loaded only after the connection above has been disposed, each
            // through its own DA instance and connection, so a failure there does not affect the
            // row already read.
            if (EdariReport_Data != null)
            {
                // An id of 0 or less counts as absent and skips the lookup. For example, a row
                // with EdariReportBaseId 0 comes back with TheEdariReportBase unset.
                if (EdariReport_Data.EdariReportBaseId > 0)
                {
                    EdariReportBaseDA EdariReportBase_DA = new EdariReportBaseDA();
                    EdariReport_Data.TheEdariReportBase = EdariReportBase_DA.GetById(EdariReport_Data.EdariReportBaseId);
                }
                if (EdariReport_Data.CreatorId > 0)
                {
                    CustomerDA Customer_DA = new CustomerDA();
                    EdariReport_Data.TheCreator = Customer_DA.GetById(EdariReport_Data.CreatorId);
                }
                // Attachments are fetched for every row that loaded, keyed by the requested id
                // rather than by a value read from the row.
                EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();
                EdariReport_Data.TheEdariReportAttachment = EdariReportAttachment_DA.FillEdariReportAttachmentList(EdariReportId);
            }

            return EdariReport_Data;
        }

        /// <summary>
        /// Deletes the report and its attachments in one transaction, but only when no
        /// EdariReportErjaToKarmand row refers to the report. Returns true after a commit. Returns
        /// false when referencing rows exist or when any step fails.
        /// </summary>
        public bool Delete(int EdariReportId)
        {
            // Stays false on the path where referencing rows are found, because that path neither
            // deletes nor assigns it.
            bool b=false;
            // Created before the connection so that it can later be given the delete command,
            // which carries the connection and transaction.
            EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // Looks for referencing EdariReportErjaToKarmand rows first. Any such row
                    // blocks the delete.
                    com.CommandText = " SELECT     EdariReportErjaToKarmandId " +
                                        "  FROM  dbo.EdariReportErjaToKarmand " +
                                        "  WHERE     (EdariReportId = @EdariReportId)";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DR = com.ExecuteReader())
                        {
                            DR.Read();
                            // HasRows reports whether the query produced any row, independent of
                            // the Read call above. For example, two referencing rows give HasRows
                            // true, and the method returns false without deleting anything.
                            if (!DR.HasRows)
                            {
                                // The reader is closed before another command runs on the same
                                // connection, because SqlClient allows only one open reader per
                                // connection unless MARS is enabled.
                                DR.Close();
                                using (SqlCommand sqlComDel = new SqlCommand())
                                {

                                    sqlComDel.Connection = con;
                                    sqlComDel.CommandType = System.Data.CommandType.Text;
                                    // Removes the EdariReport row itself. Attachments are removed
                                    // next through the same command, so both deletes share one
                                    // transaction.
                                    sqlComDel.CommandText = "Delete From EdariReport where EdariReportId=@EdariReportId";

                                    sqlComDel.Parameters.Clear();
                                    sqlComDel.Parameters.AddWithValue("@EdariReportId", EdariReportId);

                                    // The transaction begins only after the reader is closed.
                                    // Enlisting sqlComDel means the report delete and the
                                    // attachment delete commit or roll back together.
                                    using (SqlTransaction trans = con.BeginTransaction())
                                    {
                                        sqlComDel.Transaction = trans;
                                        try
                                        {
                                            sqlComDel.ExecuteNonQuery();
                                            // EdariReportAttachmentDA.Delete receives this
                                            // command, which already carries the open connection
                                            // and the transaction started above.
                                            EdariReportAttachment_DA.Delete(EdariReportId, sqlComDel);
                                            trans.Commit();
                                        }
                                        catch (Exception exp)
                                        {
                                            // Rollback restores both the report row and its
                                            // attachments. The error is shown and false is
                                            // returned immediately, so b is not set to true.
                                            trans.Rollback();
                                            MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            return false;
                                        }
                                    }
                                    // Reached only after a successful commit, because the catch
                                    // above returns.
                                    b = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Handles failures in opening the connection or running the reference
                        // check; nothing has been deleted at that point.
                        b = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return b;
        }

        /// <summary>
        /// Saves a report's editable fields and replaces its attachment list, guarded by a
        /// myTimeStamp comparison. NetWorkCode 0 means saved, 1 means the stored row changed since
        /// the caller read it, and -1 means the row could not be loaded or the transaction rolled
        /// back. EdariReportBaseId is not written by the UPDATE, so a report keeps its base.
        /// </summary>
        public void Update(EdariReportDATA EdariReport_Data, out int NetWorkCode)
        {
            EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();
            NetWorkCode = 0;
            // A fresh copy of the stored row supplies the current myTimeStamp for the comparison
            // below.
            EdariReportDATA OldData = GetById(EdariReport_Data.EdariReportId);
            if (OldData == null)
            {
                // A null copy means the row is missing or could not be read, so nothing is
                // written.
                NetWorkCode = -1;
                return;
            }
            // Walks the stored timestamp's length and compares each byte with the caller's byte at
            // the same index, using their decimal string forms. For example, stored
            // {0,0,0,0,0,0,7,209} against held {0,0,0,0,0,0,7,208} first differ at index 7, so
            // NetWorkCode becomes 1 and the method returns without writing.
            for (int i = OldData.MyTimeStamp.GetLength(0), j = 0; j < i; j++)
            {
                string a = EdariReport_Data.MyTimeStamp.GetValue(j).ToString();
                string b = OldData.MyTimeStamp.GetValue(j).ToString();
                if (a != b) { NetWorkCode = 1; return; }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // Overwrites every listed column with the caller's values, including fields
                    // the user did not change. The WHERE clause matches on the key only.
                    com.CommandText = "update EdariReport  set " +
                                        "Number1=@Number1 ,Number2=@Number2,DaftarNumber=@DaftarNumber,  " +
                                        "CreateDate=@CreateDate,CreateTime=@CreateTime ,CreateDay=@CreateDay, " +
                                        "CreatorId=@CreatorId ,EdariReportMozoName=@EdariReportMozoName,Description=@Description,UserId=@UserId , " +
                                        "SabtDate=@SabtDate,SabtTime=@SabtTime ,SabtDay=@SabtDay  where EdariReportId=@EdariReportId";

                    com.Parameters.Clear();
                    // AddWithValue infers each parameter's SQL type from the .NET value of the
                    // property, so the DTO property types decide what the server receives.
                    com.Parameters.AddWithValue("@Number1", EdariReport_Data.Number1);
                    com.Parameters.AddWithValue("@Number2", EdariReport_Data.Number2);
                    com.Parameters.AddWithValue("@DaftarNumber", EdariReport_Data.DaftarNumber);


                    com.Parameters.AddWithValue("@CreateDate", EdariReport_Data.CreateDate);
                    com.Parameters.AddWithValue("@CreateTime", EdariReport_Data.CreateTime);
                    com.Parameters.AddWithValue("@CreateDay", EdariReport_Data.CreateDay);
                    com.Parameters.AddWithValue("@CreatorId", EdariReport_Data.CreatorId);

                    com.Parameters.AddWithValue("@EdariReportMozoName", EdariReport_Data.EdariReportMozoName);
                    com.Parameters.AddWithValue("@Description", EdariReport_Data.Description);
                    com.Parameters.AddWithValue("@UserId", EdariReport_Data.UserId);

                    com.Parameters.AddWithValue("@SabtDate", EdariReport_Data.SabtDate);
                    com.Parameters.AddWithValue("@SabtTime", EdariReport_Data.SabtTime);
                    com.Parameters.AddWithValue("@SabtDay", EdariReport_Data.SabtDay);

                    com.Parameters.AddWithValue("@EdariReportId", EdariReport_Data.EdariReportId);

                    try
                    {
                        con.Open();
                        // The row update, the attachment delete and the re-inserts all run through
                        // com inside this transaction. A failure in any of them leaves the stored
                        // row and its old attachments untouched.
                        using (SqlTransaction trans = con.BeginTransaction())
                        {
                            com.Transaction = trans;
                            try
                            {
                                com.ExecuteNonQuery();

                                // Attachments are replaced as a whole: every existing one for the
                                // id is deleted, then each item in TheEdariReportAttachment is
                                // inserted. An empty list therefore leaves the report with no
                                // attachments.
                                EdariReportAttachment_DA.Delete(EdariReport_Data.EdariReportId, com);
                                for (int i = 0; i < EdariReport_Data.TheEdariReportAttachment.Count; i++)
                                {
                                    // Each item is stamped with the parent id before insertion, so
                                    // items created without an id are linked to this report.
                                    EdariReport_Data.TheEdariReportAttachment[i].EdariReportId = EdariReport_Data.EdariReportId;
                                    EdariReportAttachment_DA.Insert(EdariReport_Data.TheEdariReportAttachment[i], com);
                                }

                                trans.Commit();
                            }
                            catch (Exception exp)
                            {
                                // Undoes everything done in the transaction. -1 tells the caller
                                // that nothing was saved, even though the timestamp check had
                                // passed.
                                trans.Rollback();
                                NetWorkCode = -1;
                                MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new report and its attachments in one transaction. Returns the generated
        /// EdariReportId, or 0 when anything fails.
        /// </summary>
        public int Insert(EdariReportDATA EdariReport_Data)
        {
            // Left at 0 on every failure path, so callers can treat 0 as not saved.
            int EdariReportId = 0;
            EdariReportAttachmentDA EdariReportAttachment_DA = new EdariReportAttachmentDA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;

                    // The INSERT is followed by SELECT scope_identity() in the same batch.
                    // ExecuteScalar therefore returns the identity created by this insert in this
                    // scope, not one made by a trigger or another session. myTimeStamp is not in
                    // the column list.
                    com.CommandText = " Insert Into EdariReport  " +
                        " (EdariReportBaseId,Number1,Number2,DaftarNumber,CreateDate,CreateTime,CreateDay, CreatorId," +
                        "EdariReportMozoName,Description,UserId,SabtDay,SabtTime,SabtDate)   values   " +
                        "                          (@EdariReportBaseId,@Number1,@Number2,@DaftarNumber,@CreateDate," +
                          "@CreateTime,@CreateDay, @CreatorId,@EdariReportMozoName,@Description,@UserId,@SabtDay,@SabtTime,@SabtDate)  " +
                          "    select scope_identity() as EdariReportId ";

                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReport_Data.EdariReportBaseId);
                    com.Parameters.AddWithValue("@Number1", EdariReport_Data.Number1);
                    com.Parameters.AddWithValue("@Number2", EdariReport_Data.Number2);
                    com.Parameters.AddWithValue("@DaftarNumber", EdariReport_Data.DaftarNumber);

                    com.Parameters.AddWithValue("@CreateDate", EdariReport_Data.CreateDate);
                    com.Parameters.AddWithValue("@CreateTime", EdariReport_Data.CreateTime);
                    com.Parameters.AddWithValue("@CreateDay", EdariReport_Data.CreateDay);
                    com.Parameters.AddWithValue("@CreatorId", EdariReport_Data.CreatorId);

                    com.Parameters.AddWithValue("@EdariReportMozoName", EdariReport_Data.EdariReportMozoName);
                    com.Parameters.AddWithValue("@Description", EdariReport_Data.Description);
                    com.Parameters.AddWithValue("@UserId", EdariReport_Data.UserId);

                    com.Parameters.AddWithValue("@SabtDay", EdariReport_Data.SabtDay);
                    com.Parameters.AddWithValue("@SabtTime", EdariReport_Data.SabtTime);
                    com.Parameters.AddWithValue("@SabtDate", EdariReport_Data.SabtDate);

                    try
                    {
                        con.Open();

                        using (SqlTransaction trans = con.BeginTransaction())
                        {
                            com.Transaction = trans;

                            try
                            {
                                // scope_identity returns a numeric rather than an int, which is
                                // why Convert.ToInt32 is used here instead of a direct cast.
                                EdariReportId = Convert.ToInt32(com.ExecuteScalar());
                                // The new id is written into each caller-owned attachment object
                                // before its insert. Those objects keep that id even if the
                                // transaction later rolls back.
                                for (int i = 0; i < EdariReport_Data.TheEdariReportAttachment.Count; i++)
                                {
                                    EdariReport_Data.TheEdariReportAttachment[i].EdariReportId = EdariReportId;
                                    EdariReportAttachment_DA.Insert(EdariReport_Data.TheEdariReportAttachment[i], com);
                                }
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Reset before the rollback so that an id assigned by
                                // ExecuteScalar in this failed attempt is never returned.
                                EdariReportId = 0;
                                trans.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection failures are shown with a plain MessageBox here, unlike the
                        // MsgBox dialog used inside the transaction.
                        EdariReportId = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return EdariReportId;
        }

        /// <summary>
        /// Returns the next DaftarNumber for a base within the year ShamsiYear: one more than the
        /// largest value stored in that year's date range. If the stored maximum is 41, the result
        /// is 42. With no rows, ISNULL gives 0 and the result is 1. On error the result is 0.
        /// </summary>
        public int MaxDaftarNumber(int EdariReportBaseId, string ShamsiYear)
        {
            int _MaxDaftarNumber = 0;

            CommonDA Common_DA = new CommonDA();

            // The range is built as "Y/01/01" to "Y/12/30" for ShamsiYear Y. When
            // CommonDA.ShamsiDateIsTrue rejects day 30 of month 12, day 29 is used instead, so the
            // end bound is always a date the converter accepts.
            string BeginDate = ShamsiYear + "/01/01";
            string EndDate = ShamsiYear + "/12/30";
            if (!(Common_DA.ShamsiDateIsTrue(EndDate))) EndDate = ShamsiYear + "/12/29";

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // The converted bounds are placed into the SQL text as the first ten
                    // characters of their string form. This relies on the current culture writing
                    // the date first in a ten-character form that the server can compare with
                    // CreateDate.
                    com.CommandText = "SELECT     ISNULL(MAX(DaftarNumber), 0) AS MaxDaftarNumber " +
                                      "  FROM         dbo.EdariReport " +
                                      "  where (EdariReportBaseId=@EdariReportBaseId) " +
                                      " AND (CreateDate >= '" + Common_DA.ShamsiToMiladi(BeginDate).ToString().Substring(0, 10) + "') " +
                                      " AND (CreateDate <= '" + Common_DA.ShamsiToMiladi(EndDate).ToString().Substring(0, 10) + "') ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("EdariReportBaseId", EdariReportBaseId);

                    try
                    {
                        con.Open();
                        SqlDataReader DR = com.ExecuteReader();
                        if (DR.Read())
                        {
                            string _TempValue = DR["MaxDaftarNumber"].ToString();
                            // An empty string would mean a DBNull value; ISNULL makes the result
                            // numeric, so the branch adds 1 to the stored maximum.
                            if (_TempValue != "") _MaxDaftarNumber = Convert.ToInt32(DR["MaxDaftarNumber"]) + 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _MaxDaftarNumber;
        }

        /// <summary>
        /// Chooses Number1 and Number2 for a new report dated _Date under a base. With no
        /// later-dated report, the numbers continue the sequence through RetMaxNumber1 and
        /// RetMaxNumber2. Otherwise the user picks Number1 in ChangeEdariNumberForm from numbers
        /// near that date, and Number2 becomes the next sub-number. If the dialog is cancelled, the
        /// ref values stay as passed in.
        /// </summary>
        public void Calc_Number1_Number2_ForNew(int EdariReportBaseId, DateTime _Date, ref int _Number1, ref int _Number2)
        {

            // No report of this base is dated after _Date, so the new report can be numbered at
            // the end without breaking date order.
            if (!(IsSavedReportAfterOneDate(EdariReportBaseId, _Date)))
            {
                _Number1 = RetMaxNumber1(EdariReportBaseId, _Date);
                _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                return;
            }

            // Later reports already exist, so the choice is limited to numbers used on _Date or
            // just before it.
            if (IsSavedReportAtOneDate(EdariReportBaseId, _Date))
            {
                // Starts from the distinct Number1 values used on _Date, then adds every number
                // between their maximum and the smallest Number1 dated after _Date. For example,
                // {5,6} with first later number 9 become {5,6,7,8}.
                IList<int> NumbersExist = ListOfReportAtOneDate(EdariReportBaseId, _Date);
                int FirstNumberAfterAllNumbersExist = FirstReportNumberAfterOneDate(EdariReportBaseId, _Date);
                if (FirstNumberAfterAllNumbersExist > 0)
                {
                    int Max = NumbersExist.Max();
                    for (int i = Max + 1; i < FirstNumberAfterAllNumbersExist; i++)
                    {
                        NumbersExist.Add(i);
                    }
                }
                // The candidate list is passed to the form, and _SelectedNumber becomes Number1
                // only when the dialog returns OK.
                ChangeEdariNumberForm frm = new ChangeEdariNumberForm(NumbersExist);


                if (frm.ShowDialog() == DialogResult.OK)
                {
                    _Number1 = frm._SelectedNumber;
                    // Number2 becomes the next free sub-number under the chosen Number1. If 7/0
                    // and 7/1 exist, choosing 7 gives 7/2; an unused number gives Number2 0.
                    _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                    return;
                }

            }
            else // the date is not exactly equal to the date of Last Saved edari Report
            {
                // _Date has no report of its own but later ones exist, so the numbers of the
                // nearest earlier date with a positive Number1 are offered. When no earlier report
                // exists, the helper returns _Date itself, the list is empty, and the numbers
                // become 1/0.
                DateTime LastReportDate = LastReportDateLessThanOneDate(EdariReportBaseId, _Date);
                IList<int> Last_Day_Numbers = ListOfReportAtOneDate(EdariReportBaseId, LastReportDate);

                if (Last_Day_Numbers.Count > 0)
                {
                    ChangeEdariNumberForm frm = new ChangeEdariNumberForm(Last_Day_Numbers);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = frm._SelectedNumber;
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        return;
                    }
                }
                else
                {
                    // An empty list makes this report number 1 with sub-number 0.
                    _Number1 = 1;
                    _Number2 = 0;
                }
            }
        }

        /// <summary>
        /// True when at least one report of the base has CreateDate strictly after the date part of
        /// _OneDate. False when the count is zero or the query fails. A stored CreateDate with a
        /// time of day on the same day also counts as after.
        /// </summary>
        public bool IsSavedReportAfterOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            bool _IsSavedReport = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT     COUNT(EdariReportId) AS FewReport " +
                        "  FROM         dbo.EdariReport " +
                        "  WHERE   (EdariReportBaseId=@EdariReportBaseId) AND (CreateDate > @OneDate) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        con.Open();

                        object Obj = com.ExecuteScalar();
                        // COUNT always returns one row, so the null and empty checks guard only
                        // against unexpected values. Any count above 0 sets the flag.
                        if ((Obj != null) && (Obj.ToString() != "") && (Convert.ToInt32(Obj) > 0))
                        {
                            _IsSavedReport = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _IsSavedReport;
        }

        /// <summary>
        /// Returns the Number1 for a report dated CreateDate. If any report of the base is dated
        /// later, the largest Number1 on or before that date is returned unchanged. Otherwise the
        /// base's overall largest Number1 plus one is returned. For example, with numbers up to 12
        /// and nothing later the result is 13; with no reports at all it is 1. On error the result
        /// is 0.
        /// </summary>
        public int RetMaxNumber1(int EdariReportBaseId, DateTime CreateDate)
        {
            int _Number1 = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Select ISNULL(Number1,0) AS Number1 from EdariReport " +
                                      " where (EdariReportBaseId=@EdariReportBaseId) AND (CreateDate > @CreateDate) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@CreateDate", CreateDate.Date);

                    try
                    {
                        con.Open();

                        // The first query only tests whether any later row exists. ExecuteScalar
                        // returns null when no row matches, which selects the append branch
                        // further down.
                        object Obj = com.ExecuteScalar();
                        if (Obj != null)
                        {
                            if (Obj.ToString() != "")
                            {
                                using (SqlCommand com2 = new SqlCommand())
                                {
                                    com2.Connection = con;
                                    com2.CommandType = CommandType.Text;
                                    com2.CommandText = "Select ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                                     " where (EdariReportBaseId=@EdariReportBaseId) AND (CreateDate <= @CreateDate) ";
                                    com2.Parameters.Clear();

                                    com2.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    com2.Parameters.AddWithValue("@CreateDate", CreateDate.Date);

                                    Obj = com2.ExecuteScalar();

                                    // ISNULL around MAX always yields one numeric row. An empty
                                    // string here is reported as a database error and leaves the
                                    // result at 0.
                                    if (Obj.ToString() != "")
                                    {
                                        // Not incremented: a later report exists, so the new one
                                        // shares the last Number1 on or before its date and is
                                        // told apart by Number2.
                                        _Number1 = Convert.ToInt32(Obj);
                                    }
                                    else
                                    {
                                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                            else
                            {
                                using (SqlCommand com3 = new SqlCommand())
                                {
                                    com3.Connection = con;
                                    com3.CommandType = CommandType.Text;
                                    com3.CommandText = "Select ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                                       " where (EdariReportBaseId=@EdariReportBaseId)";
                                    com3.Parameters.Clear();

                                    com3.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                                    Obj = com3.ExecuteScalar();

                                    if (Obj != null)
                                    {
                                        if (Obj.ToString() != "")
                                        {
                                            // One past the base's largest Number1, across all
                                            // dates. A base with no reports gets ISNULL's 0 plus
                                            // 1, which is 1.
                                            _Number1 = Convert.ToInt32(Obj) + 1;
                                        }
                                        else
                                        {
                                            MessageBox.Show(" خطا در بانك اطلاعاتي");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No later-dated report exists, so the new report is appended after
                            // the largest Number1 of the base.
                            using (SqlCommand com4 = new SqlCommand())
                            {
                                com4.Connection = con;
                                com4.CommandType = CommandType.Text;
                                com4.CommandText = "Select  ISNULL(Max(Number1),0) AS Number1 From EdariReport " +
                                                   " where (EdariReportBaseId=@EdariReportBaseId)";
                                com4.Parameters.Clear();

                                com4.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                                Obj = com4.ExecuteScalar();

                                if (Obj != null)
                                {
                                    if (Obj.ToString() != "")
                                    {
                                        _Number1 = Convert.ToInt32(Obj) + 1;
                                    }
                                    else
                                    {
                                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(" خطا در بانك اطلاعاتي");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Number1;
        }

        /// <summary>
        /// Returns the next Number2 under a Number1. The result is 0 when no report of the base
        /// uses that Number1; otherwise it is the largest Number2 plus one. For example, Number1 4
        /// stored as 4/0 and 4/1 gives 2. On error the result is 0.
        /// </summary>
        public int RetMaxNumber2(int EdariReportBaseId, int Number1)
        {
            int _Number2 = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Select Number1 From EdariReport " +
                                      " where (EdariReportBaseId=@EdariReportBaseId) AND (Number1=@Number1) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@Number1", Number1);
                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                    try
                    {
                        con.Open();

                        // An existence probe. A null result means no report of the base uses this
                        // Number1, and that case returns 0.
                        object Obj = com.ExecuteScalar();
                        if (Obj != null)
                        {
                            if (Obj.ToString() != "")
                            {
                                using (SqlCommand com2 = new SqlCommand())
                                {
                                    com2.Connection = con;
                                    com2.CommandType = CommandType.Text;
                                    com2.CommandText = "Select Max(Number2) from EdariReport " +
                                                     " where (EdariReportBaseId=@EdariReportBaseId) AND (Number1=@Number1) ";
                                    com2.Parameters.Clear();

                                    com2.Parameters.AddWithValue("@Number1", Number1);
                                    com2.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                                    // MAX here has no ISNULL. If every matching Number2 is NULL,
                                    // the value is DBNull, its string form is empty, and the error
                                    // dialog is shown while the result stays 0.
                                    Obj = com2.ExecuteScalar();

                                    if (Obj != null)
                                    {
                                        if (Obj.ToString() != "")
                                        {
                                            _Number2 = Convert.ToInt32(Obj) + 1;
                                        }
                                        else
                                        {
                                            MessageBox.Show(" خطا در بانك اطلاعاتي");
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }
                                }
                            }
                            else
                            {
                                _Number2 = 0;
                            }
                        }
                        else
                        {
                            _Number2 = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Number2;
        }

        /// <summary>
        /// True when at least one report of the base has CreateDate equal to the date part of
        /// _OneDate. Only stored values without a time of day can match.
        /// </summary>
        public bool IsSavedReportAtOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            bool _IsSavedReport = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT     COUNT(EdariReportId) AS FewReport " +
                        "  FROM         dbo.EdariReport " +
                        "  WHERE  (EdariReportBaseId=@EdariReportBaseId) AND " +
                        "  (CreateDate = @OneDate) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        con.Open();

                        object Obj = com.ExecuteScalar();
                        if ((Obj != null) && (Obj.ToString() != "") && (Convert.ToInt32(Obj) > 0))
                        {
                            _IsSavedReport = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _IsSavedReport;
        }

        /// <summary>
        /// Returns the distinct Number1 values used on one date in ascending order. The list is
        /// empty when there are none or the query fails. It is filled row by row, so values read
        /// before an error are still returned.
        /// </summary>
        public IList<int> ListOfReportAtOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            IList<int> NumbersExist = new List<int>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // TOP (100) PERCENT lets ORDER BY appear in this outer query without
                    // restricting the rows; the ORDER BY itself gives the ascending order.
                    com.CommandText = "SELECT  DISTINCT  TOP (100) PERCENT  Number1 " +
                        "  FROM         dbo.EdariReport " +
                        "  WHERE  (EdariReportBaseId=@EdariReportBaseId) AND   " +
                        " (CreateDate = @OneDate) " +
                        " ORDER BY Number1 ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        con.Open();
                        using (SqlDataReader sdr = com.ExecuteReader())
                        {
                            while (sdr.Read())
                            {
                                int _Number1 = (int)sdr["Number1"];
                                NumbersExist.Add(_Number1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return NumbersExist;
        }

        /// <summary>
        /// Returns the latest CreateDate before _OneDate among the base's reports with a positive
        /// Number1. When there are none, or the query fails, it returns _OneDate unchanged. The
        /// Calc methods call it only after finding no report on _OneDate, so that fallback leads to
        /// an empty number list there.
        /// </summary>
        public DateTime LastReportDateLessThanOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            DateTime _LastClassDate = _OneDate;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT     TOP (100) PERCENT CreateDate " +
                        "  FROM         dbo.EdariReport " +
                        "  WHERE (EdariReportBaseId=@EdariReportBaseId) AND      (CreateDate < @OneDate) " +
                        " AND (Number1 > 0)  " +
                        " ORDER BY CreateDate DESC ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        con.Open();
                        using (SqlDataReader sdr = com.ExecuteReader())
                        {
                            while (sdr.Read())
                            {
                                // Rows arrive newest first, so the first row is the answer and the
                                // loop stops after one read.
                                _LastClassDate = Convert.ToDateTime(sdr["CreateDate"]);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _LastClassDate;
        }

        /// <summary>
        /// Returns the smallest positive Number1 among the base's reports dated after _OneDate, or
        /// 0 when there are none or the query fails. ExecuteScalar takes the first row of the
        /// ascending list.
        /// </summary>
        public int FirstReportNumberAfterOneDate(int EdariReportBaseId, DateTime _OneDate)
        {
            int _FirstMaxTrailDayNo = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT   TOP (100) PERCENT  Number1 " +
                        "  FROM         dbo.EdariReport " +
                        "  WHERE  (EdariReportBaseId=@EdariReportBaseId) AND    " +
                        "(CreateDate > @OneDate) " +
                        " AND (Number1 > 0)  " +
                        " ORDER BY Number1 ";

                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@OneDate", _OneDate.Date);

                    try
                    {
                        con.Open();
                        object Obj = com.ExecuteScalar();
                        if ((Obj != null) && (Obj.ToString() != ""))
                        {
                            _FirstMaxTrailDayNo = Convert.ToInt32(Obj);
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            return _FirstMaxTrailDayNo;
        }

        /// <summary>
        /// True when no report of the base sorts after (_Number1, _Number2). Number1 is compared
        /// first and Number2 breaks ties. With 8/0 and 8/2 stored, (8,2) is largest but (8,1) is
        /// not. Equal pairs do not count, so the report's own row does not disqualify it. The
        /// result is also true when the query fails, because the flag starts true.
        /// </summary>
        public bool ReportIsLargest(int EdariReportBaseId, int _Number1, int _Number2)
        {
            bool _IsTrue = true;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT    COUNT(EdariReportId) AS FewReport " +
                        "  FROM       dbo.EdariReport " +
                        "  WHERE   (EdariReportBaseId=@EdariReportBaseId) AND   " +
                        "((Number1 > @Number1) OR " +
                        "            ((Number1 = @Number1) AND (Number2 > @Number2))) ";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@Number1", _Number1);
                    com.Parameters.AddWithValue("@Number2", _Number2);

                    try
                    {
                        con.Open();

                        object Obj = com.ExecuteScalar();
                        if ((Obj != null) && (Obj.ToString() != "") && (Convert.ToInt32(Obj) > 0))
                        {
                            _IsTrue = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _IsTrue;
        }

        /// <summary>
        /// Recomputes the numbers when an existing report's date changes from _OldDate to _NewDate.
        /// On entry, _Number1 and _Number2 hold the report's current numbers, and they are kept
        /// when no branch assigns, including after a cancelled dialog. A move to a later date first
        /// checks whether the report already sorts last. The remaining cases test for a same-date
        /// report before testing for later reports.
        /// </summary>
        public void Calc_ReportNumber1_ReportNumber2_ForEdit(int EdariReportBaseId, DateTime _NewDate, DateTime _OldDate, ref int _Number1, ref int _Number2)
        {


            if (_NewDate > _OldDate)
            {
                // The report already sorts last among its base. A sub-numbered report such as 6/2
                // becomes the whole number 7/0, while a report with Number2 0 keeps its numbers
                // because no other branch is tried.
                if (ReportIsLargest(EdariReportBaseId, _Number1, _Number2))
                {
                    if (_Number2 != 0)
                    {
                        _Number1 = _Number1 + 1;
                        _Number2 = 0;
                        return;
                    }
                }

                else if (IsSavedReportAtOneDate(EdariReportBaseId, _NewDate)) //اگر این تاریخ تکراری باشد
                {
                    //  در اینصورت قابل انتخاب شماره روز برای کلاس خواهد بود
                    // و لیست آن را ایجاد می کند
                    IList<int> NumbersExist = ListOfReportAtOneDate(EdariReportBaseId, _NewDate);
                    // Same gap filling as in Calc_Number1_Number2_ForNew. For example, {3} with
                    // first later number 6 gives the choices {3,4,5}.
                    int FirstMaxTrailDayNo = FirstReportNumberAfterOneDate(EdariReportBaseId, _NewDate);
                    if (FirstMaxTrailDayNo > 0)
                    {
                        int Max = NumbersExist.Max();
                        for (int i = Max + 1; i < FirstMaxTrailDayNo; i++)
                        {
                            NumbersExist.Add(i);
                        }
                    }
                    ChangeEdariNumberForm frm = new ChangeEdariNumberForm(NumbersExist);


                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = frm._SelectedNumber;
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        return;
                    }
                }
                else
                {
                    // No report falls on the new date and none come after it, so the numbers
                    // continue the sequence. The stored row of the report being edited is included
                    // in these queries.
                    if (!(IsSavedReportAfterOneDate(EdariReportBaseId, _NewDate)))
                    {
                        _Number1 = RetMaxNumber1(EdariReportBaseId, _NewDate);
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        return;
                    }

                    // Later reports exist but none on the new date, so the numbers of the nearest
                    // earlier dated day are offered for the choice.
                    DateTime LastReportDate = LastReportDateLessThanOneDate(EdariReportBaseId, _NewDate);
                    IList<int> Last_Day_Numbers = ListOfReportAtOneDate(EdariReportBaseId, LastReportDate);

                    if (Last_Day_Numbers.Count > 0)
                    {
                        ChangeEdariNumberForm frm = new ChangeEdariNumberForm(Last_Day_Numbers);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _Number1 = frm._SelectedNumber;
                            _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                            return;
                        }
                    }
                    else
                    {
                        // No earlier report with a positive Number1 exists, so the report restarts
                        // at 1/0.
                        _Number1 = 1;
                        _Number2 = 0;
                        return;
                    }
                }
            }
            else
            {


                // Covers a new date that is the same as or earlier than the old one, where the
                // already-last shortcut above is not tried.
                if (IsSavedReportAtOneDate(EdariReportBaseId, _NewDate)) //اگر این تاریخ تکراری باشد
                {
                    //  در اینصورت قابل انتخاب شماره روز برای کلاس خواهد بود
                    // و لیست آن را ایجاد می کند
                    IList<int> NumbersExist = ListOfReportAtOneDate(EdariReportBaseId, _NewDate);
                    // Adds numbers between the largest on the new date and the smallest later
                    // Number1, so unused numbers between them can be chosen.
                    int FirstMaxTrailDayNo = FirstReportNumberAfterOneDate(EdariReportBaseId, _NewDate);
                    if (FirstMaxTrailDayNo > 0)
                    {
                        int Max = NumbersExist.Max();
                        for (int i = Max + 1; i < FirstMaxTrailDayNo; i++)
                        {
                            NumbersExist.Add(i);
                        }
                    }
                    ChangeEdariNumberForm frm = new ChangeEdariNumberForm(NumbersExist);


                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _Number1 = frm._SelectedNumber;
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        return;
                    }
                }
                else
                {
                    // When nothing is dated after the new date, the report continues the sequence
                    // instead of opening the dialog.
                    if (!(IsSavedReportAfterOneDate(EdariReportBaseId, _NewDate)))
                    {
                        _Number1 = RetMaxNumber1(EdariReportBaseId, _NewDate);
                        _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                        return;
                    }


                    // Falls back to the numbers of the nearest earlier report date. When none
                    // exists, the new date itself is used and yields an empty list.
                    DateTime LastReportDate = LastReportDateLessThanOneDate(EdariReportBaseId, _NewDate);
                    IList<int> Last_Day_Numbers = ListOfReportAtOneDate(EdariReportBaseId, LastReportDate);

                    if (Last_Day_Numbers.Count > 0)
                    {
                        ChangeEdariNumberForm frm = new ChangeEdariNumberForm(Last_Day_Numbers);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            _Number1 = frm._SelectedNumber;
                            _Number2 = RetMaxNumber2(EdariReportBaseId, _Number1);
                            return;
                        }
                    }
                    else
                    {
                        // An empty list leaves 1/0, as when creating a new report.
                        _Number1 = 1;
                        _Number2 = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Runs a fixed join of EdariReport with EdariReportBase, Customer and Users, then appends
        /// Criteria word for word. Criteria must therefore be SQL that may follow the FROM clause,
        /// such as a WHERE or ORDER BY using table-qualified names. Inner joins leave out reports
        /// whose base, creator or user row is missing. Returns the rows read before any error,
        /// possibly none.
        /// </summary>
        public IList<EdariReportDTO> FindDTO(string Criteria)
        {
            IList<EdariReportDTO> EdariReportDTO_List = new List<EdariReportDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;

                    // Number is built as text: Number1 alone when Number2 is 0, otherwise
                    // "Number1/Number2". For example, 7 and 0 give "7", and 7 and 2 give "7/2".
                    com.CommandText = "SELECT     TOP (100) PERCENT dbo.EdariReport.EdariReportId,  " +
                        "       dbo.EdariReportBase.EdariReportBaseName , " +
                        "        CAST((CASE WHEN Number2 = 0 THEN CAST(Number1 AS varchar(10)) ELSE CAST(Number1 AS varchar(10)) + '/' + CAST(Number2 AS varchar(5)) " +
                        "         END) AS varchar(15)) AS Number, dbo.EdariReport.DaftarNumber, dbo.EdariReport.CreateDay, dbo.EdariReport.CreateTime,  " +
                        "         dbo.EdariReport.CreateDate, dbo.Customer.FullName, dbo.EdariReport.EdariReportMozoName, dbo.EdariReport.Description, dbo.Users.UserName,  " +
                        "         dbo.EdariReport.SabtDay, dbo.EdariReport.SabtTime, dbo.EdariReport.SabtDate " +
                        "      FROM         dbo.EdariReport INNER JOIN        " +
                        "        dbo.EdariReportBase ON dbo.EdariReport.EdariReportBaseId = dbo.EdariReportBase.EdariReportBaseId INNER JOIN        " +
                        "        dbo.Customer ON dbo.EdariReport.CreatorId = dbo.Customer.CustomerId INNER JOIN        " +
                        "        dbo.Users ON dbo.EdariReport.UserId = dbo.Users.UserId ";

                    // The base text ends with a space, so Criteria can begin directly with its
                    // keyword.
                    com.CommandText = com.CommandText + Criteria;
                    com.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader DR = com.ExecuteReader())
                        {

                            // Ordinals are read before the first Read, which works because the
                            // column schema is available as soon as ExecuteReader returns.
                            int _EdariReportId = DR.GetOrdinal("EdariReportId");

                            int _EdariReportBaseName = DR.GetOrdinal("EdariReportBaseName");
                            int _Number = DR.GetOrdinal("Number");
                            int _DaftarNumber = DR.GetOrdinal("DaftarNumber");


                            int _CreateDate = DR.GetOrdinal("CreateDate");
                            int _CreateTime = DR.GetOrdinal("CreateTime");
                            int _CreateDay = DR.GetOrdinal("CreateDay");
                            int _FullName = DR.GetOrdinal("FullName");

                            int _EdariReportMozoName = DR.GetOrdinal("EdariReportMozoName");
                            int _Description = DR.GetOrdinal("Description");

                            int _SabtDay = DR.GetOrdinal("SabtDay");
                            int _SabtTime = DR.GetOrdinal("SabtTime");
                            int _SabtDate = DR.GetOrdinal("SabtDate");
                            int _UserName = DR.GetOrdinal("UserName");

                            while (DR.Read())
                            {
                                // A new DTO per row, so NULL columns leave that row's properties
                                // at their defaults and never carry values over from the previous
                                // row.
                                EdariReportDTO EdariReport_DTO = new EdariReportDTO();

                                if (!DR.IsDBNull(_EdariReportId))
                                {
                                    EdariReport_DTO.EdariReportId = Convert.ToInt32(DR[_EdariReportId]);
                                }

                                if (!DR.IsDBNull(_EdariReportBaseName))
                                {
                                    EdariReport_DTO.EdariReportBaseName = Convert.ToString(DR[_EdariReportBaseName]);
                                }

                                if (!DR.IsDBNull(_Number))
                                {
                                    EdariReport_DTO.Number = Convert.ToString(DR[_Number]);
                                }

                                if (!DR.IsDBNull(_DaftarNumber))
                                {
                                    EdariReport_DTO.DaftarNumber = Convert.ToInt32(DR[_DaftarNumber]);
                                }



                                if (!DR.IsDBNull(_CreateDate))
                                {
                                    EdariReport_DTO.CreateDate = Convert.ToDateTime(DR[_CreateDate]);
                                }

                                if (!DR.IsDBNull(_CreateTime))
                                {
                                    EdariReport_DTO.CreateTime = Convert.ToString(DR[_CreateTime]);
                                }

                                if (!DR.IsDBNull(_CreateDay))
                                {
                                    EdariReport_DTO.CreateDay = Convert.ToString(DR[_CreateDay]);
                                }

                                if (!DR.IsDBNull(_FullName))
                                {
                                    EdariReport_DTO.FullName = Convert.ToString(DR[_FullName]);
                                }

                                if (!DR.IsDBNull(_EdariReportMozoName))
                                {
                                    EdariReport_DTO.EdariReportMozoName = Convert.ToString(DR[_EdariReportMozoName]);
                                }

                                if (!DR.IsDBNull(_Description))
                                {
                                    EdariReport_DTO.Description = Convert.ToString(DR[_Description]);
                                }
                                if (!DR.IsDBNull(_UserName))
                                {
                                    EdariReport_DTO.UserName = Convert.ToString(DR[_UserName]);
                                }


                                if (!DR.IsDBNull(_SabtDate))
                                {
                                    EdariReport_DTO.SabtDate = Convert.ToDateTime(DR[_SabtDate]);
                                }

                                if (!DR.IsDBNull(_SabtTime))
                                {
                                    EdariReport_DTO.SabtTime = Convert.ToString(DR[_SabtTime]);
                                }

                                if (!DR.IsDBNull(_SabtDay))
                                {
                                    EdariReport_DTO.SabtDay = Convert.ToString(DR[_SabtDay]);
                                }


                                EdariReportDTO_List.Add(EdariReport_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return EdariReportDTO_List;
        }

        /// <summary>
        /// True when the report has at least one EdariReportErjaPasokh row with Finished = 1,
        /// reached through its EdariReportErjaToKarmand rows. False when there is none or the query
        /// fails.
        /// </summary>
        public bool IsFinishedPasokhOfEdariReport(int EdariReportId)
        {
            bool _IsTrue = false;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;

                    com.CommandText = "SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId " +
                                      "  FROM         dbo.EdariReport INNER JOIN " +
                                      "   dbo.EdariReportErjaToKarmand ON dbo.EdariReport.EdariReportId = dbo.EdariReportErjaToKarmand.EdariReportId INNER JOIN " +
                                      "   dbo.EdariReportErjaPasokh ON " +
                                      "    dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId " +
                                      "  WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND " +
                                      "            (dbo.EdariReport.EdariReportId = @EdariReportId)";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader DR = com.ExecuteReader())
                        {

                            DR.Read();
                            // HasRows is set by the query result itself, so any single finished
                            // row is enough, whatever the Read call returned.
                            if (DR.HasRows)
                            {
                                _IsTrue = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _IsTrue = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return _IsTrue;
        }

        /// <summary>
        /// Counts reports of the base with the given DaftarNumber whose CreateDate falls within
        /// ShamsiYear, counting rows on the client. Criteria is appended after the date conditions,
        /// so it must continue the WHERE clause. For example, " AND EdariReportId &lt;&gt; 15"
        /// leaves out report 15. A result above 0 means the number is already used in that range.
        /// On error the count read so far is returned.
        /// </summary>
        public int RetCountOfDaftarNumberInYear(int EdariReportBaseId, int DaftarNumber, string ShamsiYear, string Criteria)
        {
            int _EdariReport_Count = 0;

            CommonDA Common_DA = new CommonDA();

            string BeginDate = ShamsiYear + "/01/01";
            // The same year-end rule as in MaxDaftarNumber: day 30 of month 12, or day 29 when
            // CommonDA.ShamsiDateIsTrue rejects day 30.
            string EndDate = ShamsiYear + "/12/30";
            if (!(Common_DA.ShamsiDateIsTrue(EndDate))) EndDate = ShamsiYear + "/12/29";

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = System.Data.CommandType.Text;
                    // The bounds use the same culture-dependent ten-character text as
                    // MaxDaftarNumber, so both methods compare against the same range for a given
                    // year.
                    com.CommandText = "SELECT     EdariReportId " +
                                      "  FROM         dbo.EdariReport " +
                                      "  WHERE (EdariReportBaseId = @EdariReportBaseId) AND (DaftarNumber = @DaftarNumber) " +
                                      " AND (CreateDate >= '" + Common_DA.ShamsiToMiladi(BeginDate).ToString().Substring(0, 10) + "') " +
                                      " AND (CreateDate <= '" + Common_DA.ShamsiToMiladi(EndDate).ToString().Substring(0, 10) + "') " + Criteria;


                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    com.Parameters.AddWithValue("@DaftarNumber", DaftarNumber);

                    try
                    {
                        con.Open();
                        using (SqlDataReader DR = com.ExecuteReader())
                        {
                            int _EdariReportId = DR.GetOrdinal("EdariReportId");
                            while (DR.Read())
                            {
                                if (!DR.IsDBNull(_EdariReportId))
                                {
                                    // Each row whose EdariReportId is not NULL adds one. Three
                                    // matching reports give 3.
                                    _EdariReport_Count += 1;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _EdariReport_Count;
        }
    }

}
