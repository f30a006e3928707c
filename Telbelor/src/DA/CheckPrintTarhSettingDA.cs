/*
 * Loads and saves named check-print layouts in the CheckPrintTarhSetting table: one header row per
 * report name, with item rows handled through CheckPrintTarhSettingItemsDA. The methods that open
 * their own connection use the connection string captured at construction. They catch exceptions
 * from opening and executing, and show them in a message box instead of throwing. GetByReportName
 * fills a CheckPrintTarhSettingDATA from the header row and then loads its item list by the header
 * id. Update works as an upsert in one transaction: it rewrites an existing header and its items,
 * or, when the name is absent, falls through to the command-sharing Insert overload. Delete,
 * UpdateNameOfReport and GetListOfReportName work on the header table alone.
 */
using System;
using Telbelor.Model.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Data access for check-print layout headers, keyed by report name, which also delegates item
    /// rows to CheckPrintTarhSettingItemsDA.
    /// </summary>
    public class CheckPrintTarhSettingDA
    {
        /// <summary>
        /// Connection string copied once in the constructor, so a later change to SplashForm.ConStr
        /// is not seen by an existing instance.
        /// </summary>
        private string _ConSTR;

        public CheckPrintTarhSettingDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Has three outcomes: null when the database call fails, a default object with only
        /// ReportName set when no row matches, or a filled object whose item list is loaded by its
        /// id.
        /// </summary>
        public CheckPrintTarhSettingDATA GetByReportName(string _ReportName)
        {

            CheckPrintTarhSettingDATA TheData = new CheckPrintTarhSettingDATA();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = System.Data.CommandType.Text;
                    // The name is passed as a parameter, so quotes or other characters in the
                    // report name are sent as data and not parsed as SQL text.
                    TheCommand.CommandText = @"select * from CheckPrintTarhSetting where ReportName=@ReportName";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@ReportName", _ReportName);

                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            // When no row matches the name, the default layout is returned under
                            // that name, with id 0, so no items are loaded and a save inserts it.
                            if (!TheReader.Read())
                            {
                                TheData.ReportName = _ReportName;
                                return TheData;
                            }
                            // Ordinals are looked up once for the row. A missing column makes
                            // GetOrdinal throw, which the catch below turns into a null result. If
                            // several rows share the name, only the first one returned is read.
                            int coldata0 = TheReader.GetOrdinal("CheckPrintTarhSettingId");
                            int coldata1 = TheReader.GetOrdinal("UseFilledChar");
                            int coldata2 = TheReader.GetOrdinal("FilledChar");
                            int coldata3 = TheReader.GetOrdinal("FewFilledChar");
                            int coldata4 = TheReader.GetOrdinal("TopMargin");
                            int coldata5 = TheReader.GetOrdinal("RightMargin");
                            int coldata6 = TheReader.GetOrdinal("BottomMargin");
                            int coldata7 = TheReader.GetOrdinal("LeftMargin");
                            int coldata8 = TheReader.GetOrdinal("PrintMoadel");
                            int coldata9 = TheReader.GetOrdinal("Comment1");
                            int coldata10 = TheReader.GetOrdinal("Comment2");
                            int coldata11 = TheReader.GetOrdinal("Saderkonandeh");
                            int coldata12 = TheReader.GetOrdinal("CheckImage");
                            int coldata13 = TheReader.GetOrdinal("CheckWidth");
                            int coldata14 = TheReader.GetOrdinal("CheckHeight");

                            // ReportName comes from the argument, not from a column, so the result
                            // always carries the name the caller asked for.
                            TheData.ReportName = _ReportName;
                            // Each column is copied only when it is not NULL; a NULL column leaves
                            // that property at whatever value a new CheckPrintTarhSettingDATA
                            // starts with.
                            if (!TheReader.IsDBNull(coldata0))
                            {
                                TheData.CheckPrintTarhSettingId = Convert.ToInt32(TheReader[coldata0]);
                            }
                            if (!TheReader.IsDBNull(coldata1))
                            {
                                TheData.UseFilledChar = Convert.ToBoolean(TheReader[coldata1]);
                            }
                            if (!TheReader.IsDBNull(coldata2))
                            {
                                TheData.FilledChar = Convert.ToString(TheReader[coldata2]);
                            }
                            if (!TheReader.IsDBNull(coldata3))
                            {
                                TheData.FewFilledChar = Convert.ToInt32(TheReader[coldata3]);
                            }
                            if (!TheReader.IsDBNull(coldata4))
                            {
                                TheData.TopMargin = Convert.ToInt32(TheReader[coldata4]);
                            }
                            if (!TheReader.IsDBNull(coldata5))
                            {
                                TheData.RightMargin = Convert.ToInt32(TheReader[coldata5]);
                            }
                            if (!TheReader.IsDBNull(coldata6))
                            {
                                TheData.BottomMargin = Convert.ToInt32(TheReader[coldata6]);
                            }
                            if (!TheReader.IsDBNull(coldata7))
                            {
                                TheData.LeftMargin = Convert.ToInt32(TheReader[coldata7]);
                            }
                            if (!TheReader.IsDBNull(coldata8))
                            {
                                TheData.PrintMoadel = Convert.ToBoolean(TheReader[coldata8]);
                            }
                            if (!TheReader.IsDBNull(coldata9))
                            {
                                TheData.Comment1 = Convert.ToString(TheReader[coldata9]);
                            }
                            if (!TheReader.IsDBNull(coldata10))
                            {
                                TheData.Comment2 = Convert.ToString(TheReader[coldata10]);
                            }
                            if (!TheReader.IsDBNull(coldata11))
                            {
                                TheData.Saderkonandeh = Convert.ToString(TheReader[coldata11]);
                            }
                            if (!TheReader.IsDBNull(coldata12))
                            {
                                // The binary column is cast straight to a byte array and is not
                                // converted, so the stored image bytes are handed over as read.
                                TheData.CheckImage = (byte[])TheReader[coldata12];
                            }
                            if (!TheReader.IsDBNull(coldata13))
                            {
                                TheData.CheckWidth = Convert.ToInt32(TheReader[coldata13]);
                            }
                            if (!TheReader.IsDBNull(coldata14))
                            {
                                TheData.CheckHeight = Convert.ToInt32(TheReader[coldata14]);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Setting null here lets callers tell a failed read apart from a name that
                        // was not found, which returns a non-null object.
                        TheData = null;
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }

            // The id greater than 0 test also skips the null failure result. Items are therefore
            // fetched only for a header that came from the table.
            if (TheData != null && TheData.CheckPrintTarhSettingId > 0)
            {
                CheckPrintTarhSettingItemsDA CheckPrintTarhSettingItems_DA = new CheckPrintTarhSettingItemsDA();
                TheData.TheCheckPrintTarhSettingItems = CheckPrintTarhSettingItems_DA.FindById(TheData.CheckPrintTarhSettingId);
            }
            return TheData;
        }

        /// <summary>
        /// Saves a new header and all its items in one transaction and returns true only when the
        /// commit succeeds; every failure path shows a message and returns false.
        /// </summary>
        public bool Insert(CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA)
        {
            CheckPrintTarhSettingItemsDA CheckPrintTarhSettingItems_DA = new CheckPrintTarhSettingItemsDA();
            bool TheOk = true;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    // Runs the InsertToCheckPrintTarhSetting stored procedure, whose parameters
                    // are matched by the names added below.
                    TheCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    TheCommand.CommandText = "InsertToCheckPrintTarhSetting";
                    TheCommand.Parameters.Clear();

                    TheCommand.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
                    TheCommand.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
                    TheCommand.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
                    TheCommand.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
                    TheCommand.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
                    TheCommand.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
                    TheCommand.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
                    TheCommand.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
                    TheCommand.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
                    TheCommand.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
                    TheCommand.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
                    TheCommand.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
                    TheCommand.Parameters.AddWithValue("@CheckImage", CheckPrintTarhSetting_DATA.CheckImage);
                    TheCommand.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
                    TheCommand.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);

                    try
                    {
                        TheConnection.Open();
                        // The transaction ties the header and its items together, so a failure on
                        // any item also removes the header.
                        using (SqlTransaction TheTransAction = TheConnection.BeginTransaction())
                        {
                            TheCommand.Transaction = TheTransAction;
                            try
                            {
                                // ExecuteScalar takes the first column of the first row the
                                // procedure returns as the new header id. If the procedure returns
                                // no row, the id stays 0 and the items are inserted with 0.
                                object TheObj = TheCommand.ExecuteScalar();
                                Int32 TheRaseedCode = 0;
                                if (TheObj != null)
                                {
                                    TheRaseedCode = Convert.ToInt32(TheObj);
                                }
                                // TheCheckPrintTarhSettingItems must not be null; a null list
                                // throws here, which the catch turns into a rollback and a false
                                // result. An empty list inserts the header alone.
                                for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
                                {
                                    // The new id is written into the caller's item objects. They
                                    // keep it even if the transaction is later rolled back.
                                    CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i].CheckPrintTarhSettingId = TheRaseedCode;
                                    // The items DA gets this same command, so its statements run
                                    // on the same connection and inside the same transaction as
                                    // the header insert.
                                    CheckPrintTarhSettingItems_DA.Insert(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], TheCommand);
                                }
                                TheTransAction.Commit();
                            }
                            catch (Exception ex)
                            {
                                TheOk = false;
                                // Rolling back undoes the header row and any items already
                                // inserted in this call.
                                TheTransAction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before any row is written.
                        TheOk = false;
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheOk;
        }

        /// <summary>
        /// Inserts a header and its items on a command the caller owns. theCommand must already
        /// have an open connection and a transaction, with no reader left open on that connection.
        /// Nothing is caught here, so exceptions reach the caller, which must roll back. Update's
        /// not-found branch relies on this.
        /// </summary>
        public void Insert(string ReportName, CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA, SqlCommand theCommand)
        {
            CheckPrintTarhSettingItemsDA CheckPrintTarhSettingItems_DA = new CheckPrintTarhSettingItemsDA();

            theCommand.CommandType = System.Data.CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheckPrintTarhSetting";
            // The command arrives still holding the caller's earlier parameters, such as Update's
            // @ReportName, so they are cleared before the procedure's own set is added.
            theCommand.Parameters.Clear();

            // The @ReportName value is taken from the data object, not from the ReportName
            // argument.
            theCommand.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
            theCommand.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
            theCommand.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
            theCommand.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
            theCommand.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
            theCommand.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
            theCommand.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
            theCommand.Parameters.AddWithValue("@CheckImage", CheckPrintTarhSetting_DATA.CheckImage);
            theCommand.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
            theCommand.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);


            // As in the other Insert, the first column of the first returned row becomes the
            // header id, or 0 when nothing is returned, and it is stamped on each item before that
            // item is inserted.
            object TheObj = theCommand.ExecuteScalar();
            Int32 TheRaseedCode = 0;
            if (TheObj != null)
            {
                TheRaseedCode = Convert.ToInt32(TheObj);
            }
            for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
            {
                CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i].CheckPrintTarhSettingId = TheRaseedCode;
                CheckPrintTarhSettingItems_DA.Insert(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], theCommand);
            }
        }

        /// <summary>
        /// Looks up the header by the ReportName argument, but writes the row using the data
        /// object's ReportName. _Message only controls whether a success box appears after the
        /// commit. Failures are shown and rolled back, and nothing is returned to tell the caller.
        /// </summary>
        public void Update(string ReportName, CheckPrintTarhSettingDATA CheckPrintTarhSetting_DATA, bool _Message)
        {
            CheckPrintTarhSettingItemsDA CheckPrintTarhSettingItems_DA = new CheckPrintTarhSettingItemsDA();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = System.Data.CommandType.Text;
                    TheCommand.CommandText = @"select * from CheckPrintTarhSetting  where  ReportName=@ReportName ";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                        TheConnection.Open();
                        // One transaction covers the lookup, the header update or insert, and
                        // every item call, so they commit or roll back together.
                        using (SqlTransaction TheTransAction = TheConnection.BeginTransaction())
                        {
                            TheCommand.Transaction = TheTransAction;
                            try
                            {
                                using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                                {
                                    // The result of Read is not used; HasRows alone decides
                                    // between the update and the insert branch.
                                    TheReader.Read();
                                    if (TheReader.HasRows)
                                    {
                                        // The reader is closed before another command runs on this
                                        // connection, because a connection allows only one open
                                        // reader unless multiple active result sets are enabled.
                                        TheReader.Close();
                                        using (SqlCommand TheUpdateCommand = new SqlCommand())
                                        {
                                            TheUpdateCommand.Transaction = TheTransAction;
                                            TheUpdateCommand.Connection = TheConnection;
                                            TheUpdateCommand.CommandType = System.Data.CommandType.Text;
                                            // The WHERE clause matches every row carrying the
                                            // name, so duplicate headers under one name would all
                                            // be rewritten.
                                            TheUpdateCommand.CommandText = @"update CheckPrintTarhSetting set UseFilledChar=@UseFilledChar,FilledChar=@FilledChar,FewFilledChar=@FewFilledChar,TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,PrintMoadel=@PrintMoadel,Comment1=@Comment1,Comment2=@Comment2,SaderKonandeh=@SaderKonandeh,CheckImage=@CheckImage,CheckWidth=@CheckWidth,CheckHeight=@CheckHeight where  ReportName=@ReportName";
                                            TheUpdateCommand.Parameters.Clear();

                                            TheUpdateCommand.Parameters.AddWithValue("@ReportName", CheckPrintTarhSetting_DATA.ReportName);
                                            TheUpdateCommand.Parameters.AddWithValue("@UseFilledChar", CheckPrintTarhSetting_DATA.UseFilledChar);
                                            TheUpdateCommand.Parameters.AddWithValue("@FilledChar", CheckPrintTarhSetting_DATA.FilledChar);
                                            TheUpdateCommand.Parameters.AddWithValue("@FewFilledChar", CheckPrintTarhSetting_DATA.FewFilledChar);
                                            TheUpdateCommand.Parameters.AddWithValue("@TopMargin", CheckPrintTarhSetting_DATA.TopMargin);
                                            TheUpdateCommand.Parameters.AddWithValue("@RightMargin", CheckPrintTarhSetting_DATA.RightMargin);
                                            TheUpdateCommand.Parameters.AddWithValue("@BottomMargin", CheckPrintTarhSetting_DATA.BottomMargin);
                                            TheUpdateCommand.Parameters.AddWithValue("@LeftMargin", CheckPrintTarhSetting_DATA.LeftMargin);
                                            TheUpdateCommand.Parameters.AddWithValue("@PrintMoadel", CheckPrintTarhSetting_DATA.PrintMoadel);
                                            TheUpdateCommand.Parameters.AddWithValue("@Comment1", CheckPrintTarhSetting_DATA.Comment1);
                                            TheUpdateCommand.Parameters.AddWithValue("@Comment2", CheckPrintTarhSetting_DATA.Comment2);
                                            TheUpdateCommand.Parameters.AddWithValue("@SaderKonandeh", CheckPrintTarhSetting_DATA.Saderkonandeh);
                                            // CheckImage is added with an explicit Image type,
                                            // unlike the other values whose type AddWithValue
                                            // infers from the value.
                                            TheUpdateCommand.Parameters.Add(new SqlParameter("@CheckImage", System.Data.SqlDbType.Image)).Value = CheckPrintTarhSetting_DATA.CheckImage;
                                            TheUpdateCommand.Parameters.AddWithValue("@CheckWidth", CheckPrintTarhSetting_DATA.CheckWidth);
                                            TheUpdateCommand.Parameters.AddWithValue("@CheckHeight", CheckPrintTarhSetting_DATA.CheckHeight);

                                            TheUpdateCommand.ExecuteNonQuery();

                                            // Each item goes to the items DA's Update on the same
                                            // update command and transaction. Unlike the insert
                                            // path, the items' CheckPrintTarhSettingId is not set
                                            // here, so they keep whatever id they already carry.
                                            for (int i = 0; i < CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems.Count; i++)
                                            {
                                                CheckPrintTarhSettingItems_DA.Update(CheckPrintTarhSetting_DATA.TheCheckPrintTarhSettingItems[i], TheUpdateCommand);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The reader must be closed before Insert reuses
                                        // TheCommand, which still holds the transaction set above.
                                        // That lets the inserted header and items join this
                                        // transaction.
                                        TheReader.Close();
                                        Insert(ReportName, CheckPrintTarhSetting_DATA, TheCommand);
                                    }
                                    // Commit runs for both branches; the success message is shown
                                    // only after it.
                                    TheTransAction.Commit();
                                    if (_Message == true)
                                    {
                                        MessageBox.Show("عملیات ذخیره انجام شد ");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the lookup, update, insert or item calls rolls
                                // all of them back together.
                                TheTransAction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails;
                        // no row has been touched yet.
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every header row with the given name. This statement touches only
        /// CheckPrintTarhSetting, and errors are shown rather than thrown.
        /// </summary>
        public void Delete(string ReportName)
        {
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = System.Data.CommandType.Text;
                    TheCommand.CommandText = "Delete   From dbo.CheckPrintTarhSetting   where ReportName=@ReportName";
                    TheCommand.Parameters.Clear();

                    TheCommand.Parameters.AddWithValue("@ReportName", ReportName);


                    try
                    {
                        TheConnection.Open();
                        TheCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Renames every header row carrying OldName. No check is made here for a row that already
        /// uses NewName, and items are not touched by this statement.
        /// </summary>
        public void UpdateNameOfReport(string OldName, string NewName)
        {

            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = System.Data.CommandType.Text;
                    TheCommand.CommandText = "Update    CheckPrintTarhSetting   SET    ReportName=@NewName where  ReportName=@OldName ";
                    TheCommand.Parameters.Clear();

                    TheCommand.Parameters.AddWithValue("@NewName", NewName);
                    TheCommand.Parameters.AddWithValue("@OldName", OldName);
                    try
                    {
                        TheConnection.Open();
                        TheCommand.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
        }

        /// <summary>
        /// Returns each distinct report name in the header table. On failure it shows the error and
        /// returns the names read so far, which may be none.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            IList<string> ListOfReport = new List<string>();
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = System.Data.CommandType.Text;
                    TheCommand.CommandText = @"SELECT     DISTINCT ReportName  FROM         dbo.CheckPrintTarhSetting";
                    TheCommand.Parameters.Clear();
                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            while (TheReader.Read())
                            {
                                // A NULL name is added as an empty string, so the list keeps one
                                // entry per distinct value returned, NULL included.
                                string ReportName = "";
                                int coldata0 = TheReader.GetOrdinal("ReportName");
                                if (!TheReader.IsDBNull(coldata0))
                                {
                                    ReportName = TheReader[coldata0].ToString();
                                }
                                ListOfReport.Add(ReportName);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch uses a plain MessageBox instead of the right-to-left MsgBox
                        // used by the other methods.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return ListOfReport;
        }

    }
}
