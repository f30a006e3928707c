/*
 * Reads and writes rows of the EdariReportErjaToKarmand table, which link an EdariReport or a
 * UserDailyNote to a KarmandId, and maps each row into EdariReportErjaToKarmandDATA or one of two
 * DTO shapes. Every public method opens its own SqlConnection from the connection string captured
 * at construction, runs a text command, and closes the connection when its using blocks end, so
 * calls share no state but that string. Failures are caught, shown to the user in a message box,
 * and turned into a fallback result (null, false, 0 or whatever list was built so far) instead of
 * an exception. Update calls GetById first and compares the stored timestamp bytes before writing.
 * Delete and IsFinishedEdariReportErjaToKarmand both look at EdariReportErjaPasokh rows linked
 * through EdariReportErjaToKarmandId.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>
    /// Instances keep no per-call data, so one instance can serve any number of calls in any order;
    /// each method is independent of the others, except that Update depends on GetById.
    /// </summary>
    public class EdariReportErjaToKarmandDA
    {
        /// <summary>
        /// Connection string used by every method; it is set once in the constructor and never
        /// changed afterwards.
        /// </summary>
        private string _ConSTR;
        public EdariReportErjaToKarmandDA()
        {
            // The value is copied when the object is built, so a later change to SplashForm.ConStr
            // only affects instances created after that change.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Loads one row by its id and, when it names a KarmandId, attaches the matching customer
        /// object; returns null if anything fails, including the case where no row matches.
        /// </summary>
        public EdariReportErjaToKarmandDATA GetById(int EdariReportErjaToKarmandId)
        {
            EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandDATA();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // The query does not select EdariReportErjaToKarmandId itself, because the
                    // caller already supplied it; ErjaNumber is not selected either, so it keeps
                    // its default on the returned object.
                    Command.CommandText = "SELECT  EdariReportId,UserDailyNoteId, KarmandId, ErjaDay, ErjaTime,  ErjaDate, Description, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp " +
                                " FROM         dbo.EdariReportErjaToKarmand  where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            // The result of Read is not tested; when no row matches, the first
                            // IsDBNull call below throws because there is no current row, control
                            // jumps to the catch, and the method ends up returning null.
                            dr.Read();
                            // Ordinals are looked up by column name, so reordering the SELECT list
                            // does not change the mapping, but renaming a column in the SQL text
                            // makes GetOrdinal throw.
                            int OrdinalEdariReportId = dr.GetOrdinal("EdariReportId");
                            int OrdinalUserDailyNoteId = dr.GetOrdinal("UserDailyNoteId");
                            int OrdinalKarmandId = dr.GetOrdinal("KarmandId");
                            int OrdinalErjaDay = dr.GetOrdinal("ErjaDay");
                            int OrdinalErjaTime = dr.GetOrdinal("ErjaTime");
                            int OrdinalErjaDate = dr.GetOrdinal("ErjaDate");
                            int OrdinalDescription = dr.GetOrdinal("Description");
                            int OrdinalUserId = dr.GetOrdinal("UserId");
                            int OrdinalSabtDay = dr.GetOrdinal("SabtDay");
                            int OrdinalSabtTime = dr.GetOrdinal("SabtTime");
                            int OrdinalSabtDate = dr.GetOrdinal("SabtDate");
                            int OrdinalMyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            // The id comes from the argument rather than from the reader, because
                            // that column is not part of the SELECT list.
                            EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = EdariReportErjaToKarmandId;
                            // Each property is assigned only when its column is not NULL, so NULL
                            // columns leave the default value of a freshly constructed
                            // EdariReportErjaToKarmandDATA.
                            if (!dr.IsDBNull(OrdinalEdariReportId))
                                EdariReportErjaToKarmand_Data.EdariReportId = Convert.ToInt32(dr[OrdinalEdariReportId]);
                            if (!dr.IsDBNull(OrdinalUserDailyNoteId))
                                EdariReportErjaToKarmand_Data.UserDailyNoteId = Convert.ToInt32(dr[OrdinalUserDailyNoteId]);
                            if (!dr.IsDBNull(OrdinalKarmandId))
                                EdariReportErjaToKarmand_Data.KarmandId = Convert.ToInt32(dr[OrdinalKarmandId]);
                            if (!dr.IsDBNull(OrdinalErjaDay))
                                EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[OrdinalErjaDay]);
                            if (!dr.IsDBNull(OrdinalErjaTime))
                                EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[OrdinalErjaTime]);
                            if (!dr.IsDBNull(OrdinalErjaDate))
                                EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[OrdinalErjaDate]);
                            // Description is read with GetString, which requires the column to be
                            // a string type, while the other columns go through Convert and accept
                            // any type Convert can handle.
                            if (!dr.IsDBNull(OrdinalDescription))
                                EdariReportErjaToKarmand_Data.Description = dr.GetString(OrdinalDescription);
                            if (!dr.IsDBNull(OrdinalUserId))
                                EdariReportErjaToKarmand_Data.UserId = Convert.ToInt32(dr[OrdinalUserId]);
                            if (!dr.IsDBNull(OrdinalSabtDay))
                                EdariReportErjaToKarmand_Data.SabtDay = Convert.ToString(dr[OrdinalSabtDay]);
                            if (!dr.IsDBNull(OrdinalSabtTime))
                                EdariReportErjaToKarmand_Data.SabtTime = Convert.ToString(dr[OrdinalSabtTime]);
                            if (!dr.IsDBNull(OrdinalSabtDate))
                                EdariReportErjaToKarmand_Data.SabtDate = Convert.ToDateTime(dr[OrdinalSabtDate]);
                            // The timestamp is kept as raw bytes, because Update compares them
                            // position by position against the caller's copy to detect whether the
                            // row changed in the meantime.
                            if (!dr.IsDBNull(OrdinalMyTimeStamp))
                                EdariReportErjaToKarmand_Data.MyTimeStamp = ((byte[])dr[OrdinalMyTimeStamp]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Null is the single failure signal of this method; Update reads it as
                        // "row not found" and reports NetWorkCode -1.
                        EdariReportErjaToKarmand_Data = null;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            // The customer lookup runs after this method's connection has been disposed, and it is
            // skipped when KarmandId is 0, which is also the result when the KarmandId column was
            // NULL.
            if (EdariReportErjaToKarmand_Data != null && EdariReportErjaToKarmand_Data.KarmandId > 0)
            {
                CustomerDA ins_DA = new CustomerDA();
                EdariReportErjaToKarmand_Data.TheKarmand = ins_DA.GetById(EdariReportErjaToKarmand_Data.KarmandId);
            }
            return EdariReportErjaToKarmand_Data;
        }
        /// <summary>
        /// Deletes the row only when no EdariReportErjaPasokh row refers to it; returns true once
        /// the delete statement has run, and false when linked answers exist or any error occurs.
        /// </summary>
        public bool Delete(int EdariReportErjaToKarmandId)
        {
            bool DeleteOk = false;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // This first query only checks whether answers exist; the selected ids
                    // themselves are never read.
                    Command.CommandText = " SELECT     EdariReportErjaPasokhId "+
                                          " FROM  dbo.EdariReportErjaPasokh  " +
                                          " WHERE     (EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            // HasRows reports whether the query returned any row at all, no matter
                            // what Read returned, so any single linked answer is enough to block
                            // the delete.
                            dr.Read();
                            if (!dr.HasRows)
                            {
                                // The reader has to be closed before Command1 runs, because a
                                // SqlConnection accepts only one open reader at a time unless
                                // multiple active result sets are enabled in the connection
                                // string.
                                dr.Close();
                                using (SqlCommand Command1 = new SqlCommand())
                                {
                                    // Command1 reuses the connection that is already open, so the
                                    // check and the delete run one after the other on the same
                                    // connection.
                                    Command1.Connection = Connection;
                                    Command1.CommandType = System.Data.CommandType.Text;
                                    Command1.CommandText = "Delete From EdariReportErjaToKarmand where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId";

                                    Command1.Parameters.Clear();
                                    Command1.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);

                                    Command1.ExecuteNonQuery();
                                    DeleteOk = true;
                                }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        DeleteOk = false;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return DeleteOk;
        }
        /// <summary>
        /// Writes the editable columns of an existing row with an optimistic concurrency check;
        /// NetWorkCode is -1 when the row cannot be loaded, 1 when its timestamp differs from the
        /// caller's copy, and 0 when the check passed and the update was attempted.
        /// </summary>
        public void Update(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data,out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The current row is read again so that its timestamp reflects the database as it is
            // now, not as it was when the caller loaded its copy.
            EdariReportErjaToKarmandDATA DbData = GetById(EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId);
            if (DbData == null)
            {
                // GetById returns null both when the id does not exist and when reading fails, so
                // -1 covers both cases.
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp, and each byte is compared by its
            // string form; for example, if the stored copy ends in 211 and the caller's copy ends
            // in 210, the last position differs and the method stops with code 1.
            int ArrayLngth = DbData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrayLngth; i++)
            {
                string NewValue = EdariReportErjaToKarmand_Data.MyTimeStamp.GetValue(i).ToString();
                string DbValue = DbData.MyTimeStamp.GetValue(i).ToString();
                if (NewValue != DbValue)
                {
                    // Code 1 means the row has changed since the caller loaded it; the method
                    // returns before any connection is opened, so nothing is written.
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // Only these columns are written; EdariReportId, KarmandId, UserDailyNoteId
                    // and ErjaNumber keep their stored values, so changing them on the object
                    // passed in has no effect here.
                    Command.CommandText = "update EdariReportErjaToKarmand set ErjaDay=@ErjaDay,ErjaTime=@ErjaTime,ErjaDate=@ErjaDate,Description=@Description,UserId=@UserId,SabtDay=@SabtDay,SabtTime=@SabtTime,SabtDate=@SabtDate where EdariReportErjaToKarmandId=@EdariReportErjaToKarmandId";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@ErjaDay", EdariReportErjaToKarmand_Data.ErjaDay);
                    Command.Parameters.AddWithValue("@ErjaTime", EdariReportErjaToKarmand_Data.ErjaTime);
                    Command.Parameters.AddWithValue("@ErjaDate", EdariReportErjaToKarmand_Data.ErjaDate);
                    Command.Parameters.AddWithValue("@Description", EdariReportErjaToKarmand_Data.Description);
                    Command.Parameters.AddWithValue("@UserId", EdariReportErjaToKarmand_Data.UserId);
                    Command.Parameters.AddWithValue("@SabtDay", EdariReportErjaToKarmand_Data.SabtDay);
                    Command.Parameters.AddWithValue("@SabtTime", EdariReportErjaToKarmand_Data.SabtTime);
                    Command.Parameters.AddWithValue("@SabtDate", EdariReportErjaToKarmand_Data.SabtDate);

                    Command.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId);
                    try
                    {
                        Connection.Open();

                        Command.ExecuteNonQuery();
                    }
                    catch (Exception Ex)
                    {
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }

        }
        /// <summary>
        /// Adds a row and returns its new identity value, or 0 when the insert fails.
        /// </summary>
        public Int32 Insert(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data)
        {
            Int32 NewEdariReportErjaToKarmandId = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // The INSERT and the SELECT run as one batch, and SCOPE_IDENTITY returns the
                    // identity created by this INSERT in this scope, so a trigger or another
                    // session inserting at the same moment cannot change the returned id. The
                    // timestamp column is not written here.
                    Command.CommandText = " Insert Into EdariReportErjaToKarmand  " +
                                            " (EdariReportId,KarmandId,ErjaDate,ErjaTime,ErjaDay, Description," +
                                            "UserId,SabtDay,SabtTime,SabtDate,ErjaNumber,UserDailyNoteId)   values " +
                                            "                             (@EdariReportId,@KarmandId,@ErjaDate,@ErjaTime,@ErjaDay, @Description," +
                                            "@UserId,@SabtDay,@SabtTime,@SabtDate,@ErjaNumber,@UserDailyNoteId)       select scope_identity() as EdariReportErjaToKarmandId ";
                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportId", EdariReportErjaToKarmand_Data.EdariReportId);
                    Command.Parameters.AddWithValue("@KarmandId", EdariReportErjaToKarmand_Data.KarmandId);
                    Command.Parameters.AddWithValue("@ErjaDate", EdariReportErjaToKarmand_Data.ErjaDate);
                    Command.Parameters.AddWithValue("@ErjaTime", EdariReportErjaToKarmand_Data.ErjaTime);
                    Command.Parameters.AddWithValue("@ErjaDay", EdariReportErjaToKarmand_Data.ErjaDay);
                    Command.Parameters.AddWithValue("@Description", EdariReportErjaToKarmand_Data.Description);
                    Command.Parameters.AddWithValue("@UserId", EdariReportErjaToKarmand_Data.UserId);
                    Command.Parameters.AddWithValue("@SabtDay", EdariReportErjaToKarmand_Data.SabtDay);
                    Command.Parameters.AddWithValue("@SabtTime", EdariReportErjaToKarmand_Data.SabtTime);
                    Command.Parameters.AddWithValue("@SabtDate", EdariReportErjaToKarmand_Data.SabtDate);
                    Command.Parameters.AddWithValue("@ErjaNumber", EdariReportErjaToKarmand_Data.ErjaNumber);
                    Command.Parameters.AddWithValue("@UserDailyNoteId", EdariReportErjaToKarmand_Data.UserDailyNoteId);
                    try
                    {
                        Connection.Open();
                        // The INSERT produces no result set, so ExecuteScalar reads the first
                        // column of the SELECT that follows it; SCOPE_IDENTITY returns a numeric
                        // value, which Convert.ToInt32 turns into an int, for example 57 for the
                        // 57th identity.
                        NewEdariReportErjaToKarmandId = Convert.ToInt32(Command.ExecuteScalar());
                    }
                    catch (Exception Ex)
                    {
                        // Zero is the failure signal; this method reports errors with a plain
                        // MessageBox rather than MsgBox.ShowMessage.
                        NewEdariReportErjaToKarmandId = 0;
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return NewEdariReportErjaToKarmandId;

        }
        /// <summary>
        /// Returns every row of one EdariReport, each with its customer object attached; the list
        /// is empty when nothing matches or when the query fails before reading any row.
        /// </summary>
        public IList<EdariReportErjaToKarmandDATA> FillEdariReportErjaToKarmandList(int EdariReportId)
        {
            // A single CustomerDA instance is created up front and reused for each row in the loop
            // at the end.
            CustomerDA ins_CustomerDA = new CustomerDA();
            IList<EdariReportErjaToKarmandDATA> ReturnListData = new List<EdariReportErjaToKarmandDATA>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // EdariReportId, UserDailyNoteId, ErjaNumber and myTimeStamp are not selected,
                    // so they keep their defaults on the objects in this list; passing one of
                    // these objects straight to Update has no timestamp bytes to compare.
                    Command.CommandText = "SELECT     EdariReportErjaToKarmandId, KarmandId, ErjaDay,  ErjaTime, ErjaDate, Description, UserId, SabtDay, SabtTime, SabtDate " +
                                          " FROM         dbo.EdariReportErjaToKarmand  WHERE EdariReportId=@EdariReportId ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data = new EdariReportErjaToKarmandDATA();
                                // Ordinals are looked up again on every row; the values are the
                                // same each time, because the column list does not change between
                                // rows.
                                int OrdinalEdariReportErjaToKarmandId = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int OrdinalKarmandId = dr.GetOrdinal("KarmandId");
                                int OrdinalErjaDay = dr.GetOrdinal("ErjaDay");
                                int OrdinalErjaTime = dr.GetOrdinal("ErjaTime");
                                int OrdinalErjaDate = dr.GetOrdinal("ErjaDate");
                                int OrdinalDescription = dr.GetOrdinal("Description");
                                int OrdinalUserId = dr.GetOrdinal("UserId");
                                int OrdinalSabtDay = dr.GetOrdinal("SabtDay");
                                int OrdinalSabtTime = dr.GetOrdinal("SabtTime");
                                int OrdinalSabtDate = dr.GetOrdinal("SabtDate");

                                if (!dr.IsDBNull(OrdinalEdariReportErjaToKarmandId))
                                    EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId = Convert.ToInt32(dr[OrdinalEdariReportErjaToKarmandId]);
                                if (!dr.IsDBNull(OrdinalKarmandId))
                                    EdariReportErjaToKarmand_Data.KarmandId = Convert.ToInt32(dr[OrdinalKarmandId]);
                                if (!dr.IsDBNull(OrdinalErjaDay))
                                    EdariReportErjaToKarmand_Data.ErjaDay = Convert.ToString(dr[OrdinalErjaDay]);
                                if (!dr.IsDBNull(OrdinalErjaTime))
                                    EdariReportErjaToKarmand_Data.ErjaTime = Convert.ToString(dr[OrdinalErjaTime]);
                                if (!dr.IsDBNull(OrdinalErjaDate))
                                    EdariReportErjaToKarmand_Data.ErjaDate = Convert.ToDateTime(dr[OrdinalErjaDate]);
                                if (!dr.IsDBNull(OrdinalDescription))
                                    EdariReportErjaToKarmand_Data.Description = Convert.ToString(dr[OrdinalDescription]);
                                if (!dr.IsDBNull(OrdinalUserId))
                                    EdariReportErjaToKarmand_Data.UserId = Convert.ToInt32(dr[OrdinalUserId]);
                                if (!dr.IsDBNull(OrdinalSabtDay))
                                    EdariReportErjaToKarmand_Data.SabtDay = Convert.ToString(dr[OrdinalSabtDay]);
                                if (!dr.IsDBNull(OrdinalSabtTime))
                                    EdariReportErjaToKarmand_Data.SabtTime = Convert.ToString(dr[OrdinalSabtTime]);
                                if (!dr.IsDBNull(OrdinalSabtDate))
                                    EdariReportErjaToKarmand_Data.SabtDate = Convert.ToDateTime(dr[OrdinalSabtDate]);

                                ReturnListData.Add(EdariReportErjaToKarmand_Data);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // On an error the rows already added stay in the list, and the loop below
                        // still loads customers for them, so the caller can receive a partial list
                        // with no sign that it is incomplete.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            // Runs one CustomerDA.GetById call per row after this connection has been released; a
            // list of five rows means five more lookups. Unlike GetById, there is no KarmandId > 0
            // guard here, so a row whose KarmandId stayed 0 still triggers a lookup.
            for (int i = 0; i < ReturnListData.Count; i++)
            {
                ReturnListData[i].TheKarmand = ins_CustomerDA.GetById(ReturnListData[i].KarmandId);
            }
            return ReturnListData;
        }
        /// <summary>
        /// Returns a lighter, display-oriented row for each entry of one EdariReport, with the
        /// customer's FullName taken from a join in place of a separate lookup.
        /// </summary>
        public IList<EdariReportErjaToKarmandSelectedDTO> FindEdariReportErjaToKarmandSelectedDTO(int EdariReportId)
        {
            IList<EdariReportErjaToKarmandSelectedDTO> ReturnListData = new List<EdariReportErjaToKarmandSelectedDTO>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // The INNER JOIN drops any row whose KarmandId matches no Customer.CustomerId,
                    // so this list can be shorter than the one from
                    // FillEdariReportErjaToKarmandList for the same report.
                    Command.CommandText = "SELECT     dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId, dbo.Customer.FullName,  " +
                                          "  dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate,  " +
                                          "  dbo.EdariReportErjaToKarmand.Description   " +
                                          "FROM         dbo.EdariReportErjaToKarmand INNER JOIN  " +
                                          "  dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId  " +
                                          "  WHERE EdariReportId=@EdariReportId ";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandSelectedDTO TheData = new EdariReportErjaToKarmandSelectedDTO();
                                int OrdinalEdariReportErjaToKarmandId = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int OrdinalFullName = dr.GetOrdinal("FullName");
                                int OrdinalErjaDay = dr.GetOrdinal("ErjaDay");
                                int OrdinalErjaTime = dr.GetOrdinal("ErjaTime");
                                int OrdinalErjaDate = dr.GetOrdinal("ErjaDate");
                                int OrdinalDescription = dr.GetOrdinal("Description");
                                // EdariReportId is copied from the argument, since every returned
                                // row was filtered on it and the column is not selected.
                                TheData.EdariReportId = EdariReportId;
                                if (!dr.IsDBNull(OrdinalEdariReportErjaToKarmandId))
                                    TheData.EdariReportErjaToKarmandId = Convert.ToInt32(dr[OrdinalEdariReportErjaToKarmandId]);
                                if (!dr.IsDBNull(OrdinalFullName))
                                    TheData.FullName = Convert.ToString(dr[OrdinalFullName]);
                                if (!dr.IsDBNull(OrdinalErjaDay))
                                    TheData.ErjaDay = Convert.ToString(dr[OrdinalErjaDay]);
                                if (!dr.IsDBNull(OrdinalErjaTime))
                                    TheData.ErjaTime = Convert.ToString(dr[OrdinalErjaTime]);
                                if (!dr.IsDBNull(OrdinalErjaDate))
                                    TheData.ErjaDate = Convert.ToDateTime(dr[OrdinalErjaDate]);
                                if (!dr.IsDBNull(OrdinalDescription))
                                    TheData.Description = Convert.ToString(dr[OrdinalDescription]);
                                ReturnListData.Add(TheData);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // On an error the rows read so far are returned without any other sign of
                        // failure.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return ReturnListData;
        }
        /// <summary>
        /// Runs a general search that joins customer and user names; rows whose KarmandId has no
        /// Customer or whose UserId has no Users row are left out by the inner joins.
        /// </summary>
        public IList<EdariReportErjaToKarmandDTO> FindDTO(string Criteria)
        { 
            IList<EdariReportErjaToKarmandDTO> ReturnListData = new List<EdariReportErjaToKarmandDTO>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // Criteria is appended straight after the last join, so it has to be empty or
                    // start with a clause that may follow FROM, such as WHERE or ORDER BY, and it
                    // has to use the qualified dbo.Table.Column names wherever a column name is
                    // ambiguous.
                    Command.CommandText = " SELECT     dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId,  dbo.EdariReportErjaToKarmand.EdariReportId, dbo.Customer.FullName, " +
                                          "  dbo.EdariReportErjaToKarmand.ErjaDay, dbo.EdariReportErjaToKarmand.ErjaTime, dbo.EdariReportErjaToKarmand.ErjaDate,  " +
                                          "  dbo.EdariReportErjaToKarmand.Description, dbo.Users.UserName, dbo.EdariReportErjaToKarmand.SabtDay,  " +
                                          "  dbo.EdariReportErjaToKarmand.SabtTime, dbo.EdariReportErjaToKarmand.SabtDate,ISNULL(dbo.EdariReportErjaToKarmand.ErjaNumber,0) AS ErjaNumber " +
                                          "FROM         dbo.EdariReportErjaToKarmand INNER JOIN " +
                                          " dbo.Customer ON dbo.EdariReportErjaToKarmand.KarmandId = dbo.Customer.CustomerId INNER JOIN " +
                                          " dbo.Users ON dbo.EdariReportErjaToKarmand.UserId = dbo.Users.UserId " + Criteria ;

                    // No parameters are added; all filtering comes from the Criteria text.
                    Command.Parameters.Clear();
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                EdariReportErjaToKarmandDTO TheData = new EdariReportErjaToKarmandDTO();
                                int OrdinalEdariReportErjaToKarmandId = dr.GetOrdinal("EdariReportErjaToKarmandId");
                                int OrdinalEdariReportId = dr.GetOrdinal("EdariReportId");
                                int OrdinalFullName = dr.GetOrdinal("FullName");
                                int OrdinalErjaDay = dr.GetOrdinal("ErjaDay");
                                int OrdinalErjaTime = dr.GetOrdinal("ErjaTime");
                                int OrdinalErjaDate = dr.GetOrdinal("ErjaDate");
                                int OrdinalDescription = dr.GetOrdinal("Description");
                                int OrdinalUserName = dr.GetOrdinal("UserName");
                                int OrdinalSabtDay = dr.GetOrdinal("SabtDay");
                                int OrdinalSabtTime = dr.GetOrdinal("SabtTime");
                                int OrdinalSabtDate = dr.GetOrdinal("SabtDate");
                                int OrdinalErjaNumber = dr.GetOrdinal("ErjaNumber");

                                if (!dr.IsDBNull(OrdinalEdariReportErjaToKarmandId))
                                    TheData.EdariReportErjaToKarmandId = Convert.ToInt32(dr[OrdinalEdariReportErjaToKarmandId]);
                                if (!dr.IsDBNull(OrdinalEdariReportId))
                                    TheData.EdariReportId = Convert.ToInt32(dr[OrdinalEdariReportId]);
                                if (!dr.IsDBNull(OrdinalFullName))
                                    TheData.FullName = Convert.ToString(dr[OrdinalFullName]);
                                if (!dr.IsDBNull(OrdinalErjaDay))
                                    TheData.ErjaDay = Convert.ToString(dr[OrdinalErjaDay]);
                                if (!dr.IsDBNull(OrdinalErjaTime))
                                    TheData.ErjaTime = Convert.ToString(dr[OrdinalErjaTime]);
                                if (!dr.IsDBNull(OrdinalErjaDate))
                                    TheData.ErjaDate = Convert.ToDateTime(dr[OrdinalErjaDate]);
                                if (!dr.IsDBNull(OrdinalDescription))
                                    TheData.Description = Convert.ToString(dr[OrdinalDescription]);
                                if (!dr.IsDBNull(OrdinalUserName))
                                    TheData.UserName = Convert.ToString(dr[OrdinalUserName]);
                                if (!dr.IsDBNull(OrdinalSabtDay))
                                    TheData.SabtDay = Convert.ToString(dr[OrdinalSabtDay]);
                                if (!dr.IsDBNull(OrdinalSabtTime))
                                    TheData.SabtTime = Convert.ToString(dr[OrdinalSabtTime]);
                                if (!dr.IsDBNull(OrdinalSabtDate))
                                    TheData.SabtDate = Convert.ToDateTime(dr[OrdinalSabtDate]);
                                // Because of the ISNULL in the SELECT, a stored NULL ErjaNumber
                                // arrives here as 0 and never as DBNull.
                                if (!dr.IsDBNull(OrdinalErjaNumber))
                                    TheData.ErjaNumber = Convert.ToInt32(dr[OrdinalErjaNumber]);

                                ReturnListData.Add(TheData);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return ReturnListData;
        }
        /// <summary>
        /// Despite the name, this returns the highest ErjaNumber for the report and Karmand pair,
        /// not a row count; for example, stored numbers 1, 2 and 4 give 4, and no matching rows
        /// gives 0.
        /// </summary>
        public int GetTotalErjaOfEdariReportIdByKarmandId(int EdariReportId, int KarmandId)
        { 
           int TotalErja = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // An aggregate without GROUP BY always returns exactly one row, so the
                    // unchecked Read below always lands on a row, and ISNULL turns the NULL that
                    // MAX returns over an empty set into 0.
                    Command.CommandText = "SELECT     ISNULL(MAX(ErjaNumber), 0) AS TotalErja " +
                                          "FROM         dbo.EdariReportErjaToKarmand  " +
                                          "WHERE     (EdariReportId = @EdariReportId) AND (KarmandId = @KarmandId)";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    Command.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalErja = dr.GetOrdinal("TotalErja");
                            if (!dr.IsDBNull(OrdinalTotalErja))
                                TotalErja = Convert.ToInt32(dr[OrdinalTotalErja]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // An error also gives 0, the same value as "no rows", so the caller cannot
                        // tell the two apart.
                        TotalErja = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return TotalErja;
        }
        /// <summary>
        /// Same highest-ErjaNumber lookup as GetTotalErjaOfEdariReportIdByKarmandId, but filtered
        /// by UserDailyNoteId instead of EdariReportId; for example, numbers 2 and 5 give 5.
        /// </summary>
        public int GetTotalErjaOfUserDailyNoteIdByKarmandId(int UserDailyNoteId, int KarmandId)
        {
            int TotalErja = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // Same single-row aggregate shape as the report version, so Read always finds
                    // a row and an empty match yields 0.
                    Command.CommandText = "SELECT     ISNULL(MAX(ErjaNumber), 0) AS TotalErja " +
                                          "FROM         dbo.EdariReportErjaToKarmand  " +
                                          "WHERE     (UserDailyNoteId = @UserDailyNoteId) AND (KarmandId = @KarmandId)";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    Command.Parameters.AddWithValue("@KarmandId", KarmandId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalErja = dr.GetOrdinal("TotalErja");
                            if (!dr.IsDBNull(OrdinalTotalErja))
                                TotalErja = Convert.ToInt32(dr[OrdinalTotalErja]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        TotalErja = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return TotalErja;
        }
        /// <summary>
        /// Counts the rows of one EdariReport; for example, three linked rows give 3, and none give
        /// 0.
        /// </summary>
        public int GetTotalErjaOfEdariReport(int EdariReportId)
        {
            int TotalErjaOfEdariReport = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // COUNT over a column never returns NULL and always yields one row, so the
                    // IsDBNull guard below never skips the assignment.
                    Command.CommandText = "SELECT     COUNT(EdariReportErjaToKarmandId) AS TotalErjaOfEdariReport " +
                                          "FROM         dbo.EdariReportErjaToKarmand " +
                                          " WHERE     (EdariReportId = @EdariReportId)";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportId", EdariReportId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalErjaOfEdariReport = dr.GetOrdinal("TotalErjaOfEdariReport");
                            if (!dr.IsDBNull(OrdinalTotalErjaOfEdariReport))
                                TotalErjaOfEdariReport = Convert.ToInt32(dr[OrdinalTotalErjaOfEdariReport]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // An error gives 0, the same result as a report with no rows.
                        TotalErjaOfEdariReport = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return TotalErjaOfEdariReport;
        }
        /// <summary>
        /// Counts the rows attached to one UserDailyNote, in the same way GetTotalErjaOfEdariReport
        /// does for a report.
        /// </summary>
        public int GetTotalErjaOfUserDailyNote(int UserDailyNoteId)
        {
            int TotalErjaOfUserDailyNote = 0;
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // Same COUNT shape as the report version: always exactly one row, and 0 when
                    // nothing matches.
                    Command.CommandText = "SELECT     COUNT(EdariReportErjaToKarmandId) AS TotalErjaOfUserDailyNote " +
                                            "FROM         dbo.EdariReportErjaToKarmand " +
                                            " WHERE     (UserDailyNoteId = @UserDailyNoteId)";

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@UserDailyNoteId", UserDailyNoteId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            dr.Read();
                            int OrdinalTotalErjaOfUserDailyNote = dr.GetOrdinal("TotalErjaOfUserDailyNote");
                            if (!dr.IsDBNull(OrdinalTotalErjaOfUserDailyNote))
                                TotalErjaOfUserDailyNote = Convert.ToInt32(dr[OrdinalTotalErjaOfUserDailyNote]);
                        }
                    }
                    catch (Exception Ex)
                    {
                        TotalErjaOfUserDailyNote = 0;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return TotalErjaOfUserDailyNote;
        }

        /// <summary>
        /// Reports whether the row has at least one linked EdariReportErjaPasokh answer marked
        /// Finished = 1; a missing id, no answers, only unfinished answers and an error all return
        /// false.
        /// </summary>
        public bool IsFinishedEdariReportErjaToKarmand(int EdariReportErjaToKarmandId)
        { 
            bool IsFinished = false;

            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {

                    Command.Connection = Connection;
                    Command.CommandType = System.Data.CommandType.Text;
                    // The join starts from EdariReportErjaToKarmand, so a row is only found when
                    // the id exists and has an answer whose Finished flag is 1; a single such
                    // answer is enough.
                    Command.CommandText = 
" SELECT     dbo.EdariReportErjaPasokh.EdariReportErjaPasokhId " +
" FROM         dbo.EdariReportErjaToKarmand INNER JOIN " +
"                         dbo.EdariReportErjaPasokh ON " +
"                          dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId " +
" WHERE     (dbo.EdariReportErjaPasokh.Finished = 1) AND " +
"  (dbo.EdariReportErjaToKarmand.EdariReportErjaToKarmandId = @EdariReportErjaToKarmandId)";
                                       

                    Command.Parameters.Clear();
                    Command.Parameters.AddWithValue("@EdariReportErjaToKarmandId", EdariReportErjaToKarmandId);
                    try
                    {
                        Connection.Open();

                        using (SqlDataReader dr = Command.ExecuteReader())
                        {
                            dr.Read();
                            // HasRows is true when the query produced any row at all, whatever
                            // Read returned, which is all this check needs.
                            if (dr.HasRows)
                                IsFinished = true;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // An error gives false, so a caller sees a failed check the same way as an
                        // unfinished row.
                        IsFinished = false;
                        MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                                              (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    }
                }
            }
            return IsFinished;
        }
    }
}
