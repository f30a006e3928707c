/*
 * Saves and loads per-field print layout rows in the AdvancedPrintSetup table, keyed by user id,
 * report key and a report name the user chooses. Every method reuses the one command and
 * connection built in the constructor. Each resets command type, text and parameters and opens and
 * closes the connection itself, so calls on one instance must not overlap. Writes run inside a
 * transaction. Update and UpdateNoMessage first check whether the report already has rows, then
 * either update each field or pass their own command, still bound to that transaction, to the
 * Insert overload that takes a command. GetByName and GetListOfReportNameForUser read saved
 * layouts back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.DA.PrintDA
{
    /// <summary>
    /// Data access for saved print layouts. The key is the triple (UserId, ReportKey,
    /// ReportNameOfUser), and FieldName picks out one row inside that report.
    /// </summary>
    public class AdvancedPrintSetupDA
    {
        /// <summary>
        /// Shared by every method. Each method overwrites CommandText, CommandType and Parameters
        /// before running, so no method may rely on what a previous call left in it.
        /// </summary>
        private SqlCommand m_sqlcommand;
        /// <summary>
        /// Opened at the start and closed at the end of each method. It is never left open between
        /// calls.
        /// </summary>
        private SqlConnection m_sqlconn;

        /// <summary>
        /// Wires the shared command to the shared connection once, so later methods only need to
        /// set text and parameters.
        /// </summary>
        public AdvancedPrintSetupDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied when the instance is built. A later change to
            // SplashForm.ConStr does not reach instances that already exist.
            m_sqlconn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Inserts every row of the list through the InsertToAdvancedPrintSetup stored procedure,
        /// all or nothing. It returns true on commit. On any error it returns false after rolling
        /// back and showing the message. An empty list commits an empty transaction and returns
        /// true.
        /// </summary>
        public bool Insert(int UserId,string ReportKey,string ReportNameOfUser, IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA)
        {
            bool resualt = true;
            m_sqlcommand.CommandText = "InsertToAdvancedPrintSetup";
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            // Open and BeginTransaction sit outside the try, so an exception from either reaches
            // the caller instead of producing a false result.
            m_sqlconn.Open();
            SqlTransaction trans = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = trans;
            try
            {
                for (int i = 0;i < AdvancedPrintSetup_DATA.Count; i++)
                {

                    // Cleared on every pass. Otherwise the previous row's parameters would stay
                    // alongside the new ones with the same names.
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@FieldName", AdvancedPrintSetup_DATA[i].FieldName);
                    m_sqlcommand.Parameters.AddWithValue("@ColName", AdvancedPrintSetup_DATA[i].ColName);
                    m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr", AdvancedPrintSetup_DATA[i].OnvaneTitr);
                    m_sqlcommand.Parameters.AddWithValue("@Namayesh", AdvancedPrintSetup_DATA[i].Namayesh);
                    m_sqlcommand.Parameters.AddWithValue("@Col", AdvancedPrintSetup_DATA[i].Col);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamName", AdvancedPrintSetup_DATA[i].GhalamName);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamSize", AdvancedPrintSetup_DATA[i].GhalamSize);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode", AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamStyle", AdvancedPrintSetup_DATA[i].GhalamStyle);
                    m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh", AdvancedPrintSetup_DATA[i].JahateNamayesh);
                    m_sqlcommand.Parameters.AddWithValue("@Pahna", AdvancedPrintSetup_DATA[i].Pahna);
                    // These three key values are the same for every row. Only the field-level
                    // values change from one row to the next.
                    m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
                    m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
                    m_sqlcommand.ExecuteNonQuery();
                   
                }
                // Committed only after the last row succeeds. For example, with three rows where
                // the third fails, the catch rolls back the first two as well.
                trans.Commit();
            }
            catch (Exception ex)
            {
                resualt = false;
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is released even after a
                // rollback.
                m_sqlconn.Close();

            }

            return resualt;
        }
        /// <summary>
        /// Inserts the rows through a command the caller supplies. That command must already have
        /// an open connection and, when one is wanted, a transaction. This overload neither opens,
        /// commits nor closes anything, and exceptions go straight to the caller.
        /// </summary>
        public void Insert(int UserId, string ReportKey, string ReportNameOfUser, IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA,SqlCommand theCommand)
        {
            for (int i = 0; i < AdvancedPrintSetup_DATA.Count; i++)
            {
                // Type and text are set inside the loop because the caller's command may still
                // carry a text query, as it does when Update passes m_sqlcommand after its select.
                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToAdvancedPrintSetup";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@FieldName", AdvancedPrintSetup_DATA[i].FieldName);
                theCommand.Parameters.AddWithValue("@ColName", AdvancedPrintSetup_DATA[i].ColName);
                theCommand.Parameters.AddWithValue("@OnvaneTitr", AdvancedPrintSetup_DATA[i].OnvaneTitr);
                theCommand.Parameters.AddWithValue("@Namayesh", AdvancedPrintSetup_DATA[i].Namayesh);
                theCommand.Parameters.AddWithValue("@Col", AdvancedPrintSetup_DATA[i].Col);
                theCommand.Parameters.AddWithValue("@GhalamName", AdvancedPrintSetup_DATA[i].GhalamName);
                theCommand.Parameters.AddWithValue("@GhalamSize", AdvancedPrintSetup_DATA[i].GhalamSize);
                theCommand.Parameters.AddWithValue("@GhalamForeColorCode", AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                theCommand.Parameters.AddWithValue("@GhalamStyle", AdvancedPrintSetup_DATA[i].GhalamStyle);
                theCommand.Parameters.AddWithValue("@JahateNamayesh", AdvancedPrintSetup_DATA[i].JahateNamayesh);
                theCommand.Parameters.AddWithValue("@Pahna", AdvancedPrintSetup_DATA[i].Pahna);
                theCommand.Parameters.AddWithValue("@UserId", UserId);
                theCommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                theCommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
                theCommand.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Ensures one field row exists for the given report. If no row matches the four key
        /// values, it inserts one from the supplied data. If a row already exists, nothing is
        /// written. Any failure is rolled back and not reported to the caller.
        /// </summary>
        public void Update(int UserId, string ReportKey, string ReportNameOfUser,string FieldName, AdvancedPrintSetupDATA AdvancedPrintSetup_DATA)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            // Only used as an existence check for this exact field. The columns it returns are
            // never read.
            m_sqlcommand.CommandText = "select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser  AND FieldName=@FieldName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
            m_sqlcommand.Parameters.AddWithValue("@FieldName", FieldName);
            m_sqlconn.Open();
            SqlTransaction trans = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = trans;
            try
            {
                // Read advances to the first row if there is one. HasRows then tells whether the
                // select matched anything.
                SqlDataReader m_sqldatareader = m_sqlcommand.ExecuteReader();
                m_sqldatareader.Read();
                if (!m_sqldatareader.HasRows)
                {
                    // The reader is closed first because the same connection cannot run the
                    // following insert while a reader is still open on it.
                    m_sqldatareader.Close();
                    m_sqlcommand.CommandType = CommandType.Text;
                    // Inline SQL with the same columns the stored procedure receives. The
                    // FieldName comes from the method argument rather than from the data object's
                    // FieldName.
                    m_sqlcommand.CommandText = "Insert Into AdvancedPrintSetup  (UserId,ReportKey,ReportNameOfUser,FieldName,ColName,OnvaneTitr,Namayesh,Col,  GhalamName,GhalamSize,GhalamForeColorCode,GhalamStyle,JahateNamayesh,Pahna) Values  (@UserId,@ReportKey,@ReportNameOfUser,@FieldName,@ColName,@OnvaneTitr,@Namayesh,@Col,  @GhalamName,@GhalamSize,@GhalamForeColorCode,@GhalamStyle,@JahateNamayesh,@Pahna)";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
                    m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
                    m_sqlcommand.Parameters.AddWithValue("@FieldName", FieldName);
                    m_sqlcommand.Parameters.AddWithValue("@ColName", AdvancedPrintSetup_DATA.ColName);
                    m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr", AdvancedPrintSetup_DATA.OnvaneTitr);
                    m_sqlcommand.Parameters.AddWithValue("@Namayesh", AdvancedPrintSetup_DATA.Namayesh);
                    m_sqlcommand.Parameters.AddWithValue("@Col", AdvancedPrintSetup_DATA.Col);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamName", AdvancedPrintSetup_DATA.GhalamName);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamSize", AdvancedPrintSetup_DATA.GhalamSize);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode", AdvancedPrintSetup_DATA.GhalamForeColorCode);
                    m_sqlcommand.Parameters.AddWithValue("@GhalamStyle", AdvancedPrintSetup_DATA.GhalamStyle);
                    m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh", AdvancedPrintSetup_DATA.JahateNamayesh);
                    m_sqlcommand.Parameters.AddWithValue("@Pahna", AdvancedPrintSetup_DATA.Pahna);
                    m_sqlcommand.ExecuteNonQuery();
                }
            else
            {
                // On the existing-row path only the reader is closed. The transaction is then
                // committed with no changes.
                m_sqldatareader.Close();
            }

                trans.Commit();
                
            }
            catch (Exception)
            {
                // The exception is dropped after the rollback, so callers cannot tell a failed
                // insert from a skipped one.
                trans.Rollback();
            }
            finally
            {
                m_sqlconn.Close();

            }
            
        }
        /// <summary>
        /// Saves a whole layout for one report and shows a message for success or failure. The
        /// existence check covers the report as a whole, not each field.
        /// </summary>
        public void Update(int UserId, string ReportKey, string ReportNameOfUser, IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
            m_sqlconn.Open();
            SqlTransaction trans = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = trans;
            try
            {
                SqlDataReader m_sqldatareader = m_sqlcommand.ExecuteReader();
                m_sqldatareader.Read();
                // If the report has any row, every item is treated as an update. Example: stored
                // fields A and B, list A, B, C. A and B are updated, while C's update matches no
                // row and nothing is added for it.
                if (m_sqldatareader.HasRows)
                {
                    m_sqldatareader.Close();
                    for (int i = 0; i < AdvancedPrintSetup_DATA.Count; i++)
                    {
                        // Type and text are set again on each pass because the select text from
                        // the existence check is still on the shared command before the first
                        // pass.
                        m_sqlcommand.CommandType = CommandType.Text;
                        // ColName is not in the SET list, so a field's column name stays as first
                        // inserted. FieldName only locates the row to change.
                        m_sqlcommand.CommandText = "update AdvancedPrintSetup set OnvaneTitr=@OnvaneTitr,Namayesh=@Namayesh,Col=@Col,GhalamName=@GhalamName,GhalamSize=@GhalamSize,GhalamForeColorCode=@GhalamForeColorCode,GhalamStyle=@GhalamStyle,JahateNamayesh=@JahateNamayesh,Pahna=@Pahna where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser AND FieldName=@FieldName ";
                        m_sqlcommand.Parameters.Clear();
                        m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr", AdvancedPrintSetup_DATA[i].OnvaneTitr);
                        m_sqlcommand.Parameters.AddWithValue("@Namayesh", AdvancedPrintSetup_DATA[i].Namayesh);
                        m_sqlcommand.Parameters.AddWithValue("@Col", AdvancedPrintSetup_DATA[i].Col);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamName", AdvancedPrintSetup_DATA[i].GhalamName);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamSize", AdvancedPrintSetup_DATA[i].GhalamSize);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode", AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamStyle", AdvancedPrintSetup_DATA[i].GhalamStyle);
                        m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh", AdvancedPrintSetup_DATA[i].JahateNamayesh);
                        m_sqlcommand.Parameters.AddWithValue("@Pahna", AdvancedPrintSetup_DATA[i].Pahna);

                        m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
                        m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                        m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
                        m_sqlcommand.Parameters.AddWithValue("@FieldName", AdvancedPrintSetup_DATA[i].FieldName);
                        m_sqlcommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    m_sqldatareader.Close();
                    // There are no rows for this report yet, so every item is inserted. Passing
                    // m_sqlcommand keeps the inserts inside the same transaction, and an insert
                    // failure lands in this method's catch and rolls back.
                    Insert(UserId, ReportKey, ReportNameOfUser, AdvancedPrintSetup_DATA,m_sqlcommand);

                }
                // The commit covers either all the updates or all the inserts. The success message
                // follows it, so it appears only after the data is stored.
                trans.Commit();
                MessageBox.Show("عملیات ذخیره انجام شد ");


            }
            catch (Exception ex)
            {
                // Undoes every update or insert made in this call before the error text is shown.
                trans.Rollback();
            MessageBox.Show(ex.Message);
            }

            finally
            {
                m_sqlconn.Close();

            }
        }
        /// <summary>
        /// Same existence check, update-or-insert split and transaction as Update. The difference
        /// is that nothing is shown on success, while errors are still shown after rollback.
        /// </summary>
        public void UpdateNoMessage(int UserId, string ReportKey, string ReportNameOfUser, IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
            m_sqlconn.Open();
            SqlTransaction trans = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = trans;
            try
            {
                // As in Update, one matching row for the report is enough to send the whole list
                // down the update path.
                SqlDataReader m_sqldatareader = m_sqlcommand.ExecuteReader();
                m_sqldatareader.Read();
                if (m_sqldatareader.HasRows)
                {
                    m_sqldatareader.Close();
                    for (int i = 0; i < AdvancedPrintSetup_DATA.Count; i++)
                    {
                        m_sqlcommand.CommandType = CommandType.Text;
                        m_sqlcommand.CommandText = "update AdvancedPrintSetup set OnvaneTitr=@OnvaneTitr,Namayesh=@Namayesh,Col=@Col,GhalamName=@GhalamName,GhalamSize=@GhalamSize,GhalamForeColorCode=@GhalamForeColorCode,GhalamStyle=@GhalamStyle,JahateNamayesh=@JahateNamayesh,Pahna=@Pahna where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser AND FieldName=@FieldName ";
                        m_sqlcommand.Parameters.Clear();
                        m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr", AdvancedPrintSetup_DATA[i].OnvaneTitr);
                        m_sqlcommand.Parameters.AddWithValue("@Namayesh", AdvancedPrintSetup_DATA[i].Namayesh);
                        m_sqlcommand.Parameters.AddWithValue("@Col", AdvancedPrintSetup_DATA[i].Col);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamName", AdvancedPrintSetup_DATA[i].GhalamName);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamSize", AdvancedPrintSetup_DATA[i].GhalamSize);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode", AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                        m_sqlcommand.Parameters.AddWithValue("@GhalamStyle", AdvancedPrintSetup_DATA[i].GhalamStyle);
                        m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh", AdvancedPrintSetup_DATA[i].JahateNamayesh);
                        m_sqlcommand.Parameters.AddWithValue("@Pahna", AdvancedPrintSetup_DATA[i].Pahna);

                        m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
                        m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
                        m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
                        m_sqlcommand.Parameters.AddWithValue("@FieldName", AdvancedPrintSetup_DATA[i].FieldName);
                        m_sqlcommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    m_sqldatareader.Close();
                    // The shared command carries the open transaction into the Insert overload, so
                    // the commit below also covers these inserts.
                    Insert(UserId, ReportKey, ReportNameOfUser, AdvancedPrintSetup_DATA, m_sqlcommand);

                }
                trans.Commit();


            }
            catch (Exception ex)
            {
                trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();

            }
        }
        /// <summary>
        /// Removes every field row of one named report for the user and report key. No transaction
        /// or error handling is used here, so exceptions go straight to the caller.
        /// </summary>
        public void Delete(int UserId, string ReportKey, string ReportNameOfUser)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete   From dbo.AdvancedPrintSetup   where UserId=@UserId  AND  ReportKey=@ReportKey  AND ReportNameOfUser=@ReportNameOfUser";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
            m_sqlconn.Open();
            // The statement runs when the reader is produced. The connection is closed right
            // after, which ends that reader.
            m_sqlcommand.ExecuteReader();
            m_sqlconn.Close();

        }
        /// <summary>
        /// Renames a saved report by rewriting ReportNameOfUser on all its rows. NewName is not
        /// checked against existing names, so renaming "A" to an existing "B" leaves both sets of
        /// rows under "B", and GetByName then returns them together.
        /// </summary>
        public void UpdateNameOfReport(int UserId, string ReportKey, string OldName, string NewName)
        {
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Update    AdvancedPrintSetup   SET    ReportNameOfUser=@NewName where UserId=@UserId  AND  ReportKey=@ReportKey  AND ReportNameOfUser=@OldName";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@NewName", NewName);
            m_sqlcommand.Parameters.AddWithValue("@OldName", OldName);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteReader();
            m_sqlconn.Close();

        }
        /// <summary>
        /// Lists the distinct report names the user has saved for one report key, for choosing a
        /// layout. It returns an empty list when there are none. No ORDER BY is used, so the order
        /// is whatever the server returns.
        /// </summary>
        public IList<string> GetListOfReportNameForUser(int UserId,string ReportKey)
        {
            IList<string> m_Result= new List<string>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     DISTINCT ReportNameOfUser  FROM         dbo.AdvancedPrintSetup where UserId=@UserId  AND  ReportKey=@ReportKey  ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlconn.Open();
            SqlDataReader m_sqldatareader = m_sqlcommand.ExecuteReader();
            while (m_sqldatareader.Read())
            {
                // Inside the loop Read has already returned true, so this test always passes.
                if (m_sqldatareader.HasRows)
                {
                    // A NULL name is added as an empty string rather than skipped, so the list can
                    // contain "".
                    string m_ReportNameOfUser = "";
                    int i = m_sqldatareader.GetOrdinal("ReportNameOfUser");
                    if (!m_sqldatareader.IsDBNull(i))
                    {
                        m_ReportNameOfUser = m_sqldatareader[i].ToString();
                    }
                    m_Result.Add(m_ReportNameOfUser);
                }
            }
            m_sqldatareader.Close();
            m_sqlconn.Close();
            return m_Result;
        }
        /// <summary>
        /// Loads one saved layout as one data object per field row, with the key values filled in
        /// from the arguments. It returns an empty list when nothing matches.
        /// </summary>
        public IList<AdvancedPrintSetupDATA> GetByName(int UserId, string ReportKey, string ReportNameOfUser)
        {
            IList<AdvancedPrintSetupDATA> m_Result = new List<AdvancedPrintSetupDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            // Sorted by Col so callers receive fields in column order, for example Col 1, 2, 3
            // whatever order the rows were inserted in.
            m_sqlcommand.CommandText = "SELECT     FieldName, ColName, OnvaneTitr, Namayesh, Col, GhalamName, GhalamSize, GhalamForeColorCode, GhalamStyle, JahateNamayesh, Pahna  FROM         dbo.AdvancedPrintSetup where UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser Order By Col";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@UserId", UserId);
            m_sqlcommand.Parameters.AddWithValue("@ReportKey", ReportKey);
            m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser", ReportNameOfUser);
            m_sqlconn.Open();
            SqlDataReader m_sqldatareader = m_sqlcommand.ExecuteReader();
            while (m_sqldatareader.Read())
            {
                if (m_sqldatareader.HasRows)
                {
                    AdvancedPrintSetupDATA m_Data = new AdvancedPrintSetupDATA();
                    // Ordinals are looked up by name for every row. Reordering the SELECT list
                    // therefore does not break the reads below, but renaming a column makes
                    // GetOrdinal throw.
                    int i = m_sqldatareader.GetOrdinal("FieldName");
                    int j = m_sqldatareader.GetOrdinal("ColName");
                    int k = m_sqldatareader.GetOrdinal("OnvaneTitr");
                    int l = m_sqldatareader.GetOrdinal("Namayesh");
                    int m = m_sqldatareader.GetOrdinal("Col");
                    int n = m_sqldatareader.GetOrdinal("GhalamName");
                    int o = m_sqldatareader.GetOrdinal("GhalamSize");
                    int p = m_sqldatareader.GetOrdinal("GhalamForeColorCode");
                    int q = m_sqldatareader.GetOrdinal("GhalamStyle");
                    int r = m_sqldatareader.GetOrdinal("JahateNamayesh");
                    int s = m_sqldatareader.GetOrdinal("Pahna");
                    // The key values are not in the SELECT list, so they are copied from the
                    // arguments into each object.
                    m_Data.UserId = UserId;
                    m_Data.ReportKey = ReportKey;
                    m_Data.ReportNameOfUser = ReportNameOfUser;
                    // Each column is read only when it is not NULL. A NULL column leaves that
                    // property at whatever the new object already holds.
                    if (!m_sqldatareader.IsDBNull(i))
                    {
                        m_Data.FieldName = m_sqldatareader[i].ToString();
                    }
                    if (!m_sqldatareader.IsDBNull(j))
                    {
                        m_Data.ColName =m_sqldatareader[j].ToString();
                    }
                    if (!m_sqldatareader.IsDBNull(k))
                    {
                        m_Data.OnvaneTitr = m_sqldatareader[k].ToString();
                    }
                    if (!m_sqldatareader.IsDBNull(l))
                    {
                        // Convert accepts the boxed database value directly. A bit column becomes
                        // a bool, and the numeric columns below become int through
                        // Convert.ToInt32.
                        m_Data.Namayesh =Convert.ToBoolean(m_sqldatareader[l]);
                    }
                    if (!m_sqldatareader.IsDBNull(m))
                    {
                        m_Data.Col = Convert.ToInt32(m_sqldatareader[m]);
                    }
                    if (!m_sqldatareader.IsDBNull(n))
                    {
                        m_Data.GhalamName = m_sqldatareader[n].ToString();
                    }
                    if (!m_sqldatareader.IsDBNull(o))
                    {
                        m_Data.GhalamSize = Convert.ToInt32(m_sqldatareader[o]);
                    }
                    if (!m_sqldatareader.IsDBNull(p))
                    {
                        m_Data.GhalamForeColorCode = Convert.ToInt32(m_sqldatareader[p]);
                    }
                    if (!m_sqldatareader.IsDBNull(q))
                    {
                        m_Data.GhalamStyle = m_sqldatareader[q].ToString();
                    }
                    if (!m_sqldatareader.IsDBNull(r))
                    {
                        m_Data.JahateNamayesh = Convert.ToInt32(m_sqldatareader[r]);
                    }
                    if (!m_sqldatareader.IsDBNull(s))
                    {
                        m_Data.Pahna = Convert.ToInt32(m_sqldatareader[s]);
                    }
                    m_Result.Add(m_Data);
                }
            }
            // The reader is closed before the connection. A failure during reading skips both,
            // because nothing here catches exceptions.
            m_sqldatareader.Close();
            m_sqlconn.Close();
            return m_Result;
        }
    }
}
