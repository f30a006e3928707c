/*
 * Stores and reads SanadFromBanch header rows, each tied to a branch serial and an invoice id.
 * Most methods take a SqlCommand from the caller and run on its connection, and on any transaction
 * attached to it, so several writes can belong to one unit of work. Each call overwrites the
 * command's type, text and parameters, so nothing set on the command before a call survives it.
 * Insert writes the header through a stored procedure and then writes its detail rows through
 * SanadDetailFromBanchDA on the same command. One GetByInvoiceId overload opens its own
 * connection; every other method needs the caller's command to have an open connection.
 */
namespace Telbelor.DA
{
    using Telbelor.Model.Data;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Telbelor.WinUI.Forms;


    public class SanadFromBanchDA
    {

        /// <summary>
        /// Connection string captured at construction; only the GetByInvoiceId overload that opens
        /// its own connection uses it.
        /// </summary>
        private string _ConSTR;

        public SanadFromBanchDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// فقط به منظور ایجاد سند فروش از فاکتور فروش
        /// </summary>
        public int Insert(SanadFromBanchDATA SanadFromBanch_Data, SqlCommand theCommand)
        {
            // Returns the new header id, or 0 when the header could not be created or any later
            // step failed. The caller's command must already have an open connection; nothing here
            // opens, commits or rolls back.
            int SanadFromBanchId = 0;
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadFromBanch";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSerial", SanadFromBanch_Data.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadFromBanch_Data.InvoiceId);
            theCommand.Parameters.AddWithValue("@Comment", SanadFromBanch_Data.Comment);
            theCommand.Parameters.AddWithValue("@SanadDate", SanadFromBanch_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@SanadTime", SanadFromBanch_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@IsSend", SanadFromBanch_Data.IsSend);
            theCommand.Parameters.AddWithValue("@Flag", SanadFromBanch_Data.Flag);
            try
            {
                // The first column of the procedure's first row is taken as the new
                // SanadFromBanchId. A null result leaves the id at 0, and a DBNull result makes
                // Convert.ToInt32 throw, which the catch also turns into 0.
                object IdObj = theCommand.ExecuteScalar();
                if (IdObj != null)
                {
                    SanadFromBanchId = Convert.ToInt32(IdObj);
                }

                SanadDetailFromBanchDA theSanadDetailFromBanchDA = new SanadDetailFromBanchDA();

                // Each detail receives the header id before it is inserted, so details must be
                // written after the header. The detail insert reuses theCommand and replaces its
                // text and parameters.
                for (int i = 0; i < SanadFromBanch_Data.TheSanadDetailFromBanch.Count; i++)
                {
                    SanadFromBanch_Data.TheSanadDetailFromBanch[i].SanadFromBanchId = SanadFromBanchId;
                    theSanadDetailFromBanchDA.Insert(SanadFromBanch_Data.TheSanadDetailFromBanch[i], theCommand);
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so a caller running a transaction must check
                // for 0 to decide whether to roll back; rows already written before the failure
                // remain in that transaction.
                SanadFromBanchId = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return SanadFromBanchId;
        }


        /// <summary>
        /// Loads the header for the given branch serial and invoice on the caller's open
        /// connection, or returns null when no row matches or reading fails. An error from
        /// ExecuteReader itself is raised outside the try and reaches the caller.
        /// </summary>
        public SanadFromBanchDATA GetByInvoiceId(string BranchSerial, int InvoiceId, SqlCommand _theCommand)
        {
            SanadFromBanchDATA SanadFromBanch_Data = new SanadFromBanchDATA();
            _theCommand.CommandType = CommandType.Text;
            _theCommand.CommandText = @"SELECT     SanadFromBanchId, BranchSerial, Comment,  SanadDate, SanadTime, IsSend, Flag, SanadIdInMarkaz, myTimeStamp  FROM         dbo.SanadFromBanch  WHERE     (BranchSerial=@BranchSerial) AND (InvoiceId = @InvoiceId) ";
            _theCommand.Parameters.Clear();
            _theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            _theCommand.Parameters.AddWithValue("@BranchSerial", BranchSerial);
            SqlDataReader myReader = _theCommand.ExecuteReader();
            try
            {
                // When no row matches, Read returns false and the first IsDBNull call throws,
                // which the catch turns into null.
                myReader.Read();
                int SanadFromBanchIdColumn = myReader.GetOrdinal("SanadFromBanchId");
                int BranchSerialColumn = myReader.GetOrdinal("BranchSerial");
                int CommentColumn = myReader.GetOrdinal("Comment");
                int SanadDateColumn = myReader.GetOrdinal("SanadDate");
                int SanadTimeColumn = myReader.GetOrdinal("SanadTime");
                int IsSendColumn = myReader.GetOrdinal("IsSend");
                int FlagColumn = myReader.GetOrdinal("Flag");
                int SanadIdInMarkazColumn = myReader.GetOrdinal("SanadIdInMarkaz");
                int MyTimeStampColumn = myReader.GetOrdinal("myTimeStamp");


                // InvoiceId comes from the argument because the query does not select that column.
                SanadFromBanch_Data.InvoiceId = InvoiceId;
                // A NULL column leaves that property at the value SanadFromBanchDATA starts with.
                if (!myReader.IsDBNull(SanadFromBanchIdColumn))
                {
                    SanadFromBanch_Data.SanadFromBanchId = Convert.ToInt32(myReader[SanadFromBanchIdColumn]);
                }
                if (!myReader.IsDBNull(BranchSerialColumn))
                {
                    SanadFromBanch_Data.BranchSerial = Convert.ToString(myReader[BranchSerialColumn]);
                }
                if (!myReader.IsDBNull(CommentColumn))
                {
                    SanadFromBanch_Data.Comment = Convert.ToString(myReader[CommentColumn]);
                }
                if (!myReader.IsDBNull(SanadDateColumn))
                {
                    SanadFromBanch_Data.SanadDate = Convert.ToDateTime(myReader[SanadDateColumn]);
                }
                if (!myReader.IsDBNull(SanadTimeColumn))
                {
                    SanadFromBanch_Data.SanadTime = Convert.ToString(myReader[SanadTimeColumn]);
                }
                if (!myReader.IsDBNull(IsSendColumn))
                {
                    SanadFromBanch_Data.IsSend = Convert.ToBoolean(myReader[IsSendColumn]);
                }
                if (!myReader.IsDBNull(FlagColumn))
                {
                    SanadFromBanch_Data.Flag = Convert.ToString(myReader[FlagColumn]);
                }
                if (!myReader.IsDBNull(SanadIdInMarkazColumn))
                {
                    SanadFromBanch_Data.SanadIdInMarkaz = Convert.ToInt32(myReader[SanadIdInMarkazColumn]);
                }
                if (!myReader.IsDBNull(MyTimeStampColumn))
                {
                    SanadFromBanch_Data.MyTimeStamp = (byte[])myReader[MyTimeStampColumn];
                }
                // The reader is closed on both paths so the caller's connection can run its next
                // command, since a connection allows only one open reader at a time unless
                // multiple active result sets are enabled.
                myReader.Close();
            }
            catch (Exception ex)
            {
                myReader.Close();
                SanadFromBanch_Data = null;
            }
            return SanadFromBanch_Data;
        }

        /// <summary>
        /// Performs the same lookup as the overload above, but on its own connection. Returns null
        /// without a message when no row matches, and shows the error and returns null when opening
        /// or executing fails.
        /// </summary>
        public SanadFromBanchDATA GetByInvoiceId(string BranchSerial, int InvoiceId)
        {
            SanadFromBanchDATA SanadFromBanch_Data = new SanadFromBanchDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"SELECT     SanadFromBanchId, BranchSerial, Comment,  SanadDate, SanadTime, IsSend, Flag, SanadIdInMarkaz, myTimeStamp  FROM         dbo.SanadFromBanch  WHERE     (BranchSerial=@BranchSerial) AND (InvoiceId = @InvoiceId) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@BranchSerial", BranchSerial);
                    myCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                myReader.Read();
                                int SanadFromBanchIdColumn = myReader.GetOrdinal("SanadFromBanchId");
                                int BranchSerialColumn = myReader.GetOrdinal("BranchSerial");
                                int CommentColumn = myReader.GetOrdinal("Comment");
                                int SanadDateColumn = myReader.GetOrdinal("SanadDate");
                                int SanadTimeColumn = myReader.GetOrdinal("SanadTime");
                                int IsSendColumn = myReader.GetOrdinal("IsSend");
                                int FlagColumn = myReader.GetOrdinal("Flag");
                                int SanadIdInMarkazColumn = myReader.GetOrdinal("SanadIdInMarkaz");
                                int MyTimeStampColumn = myReader.GetOrdinal("myTimeStamp");


                                SanadFromBanch_Data.InvoiceId = InvoiceId;
                                if (!myReader.IsDBNull(SanadFromBanchIdColumn))
                                {
                                    SanadFromBanch_Data.SanadFromBanchId = Convert.ToInt32(myReader[SanadFromBanchIdColumn]);
                                }
                                if (!myReader.IsDBNull(BranchSerialColumn))
                                {
                                    SanadFromBanch_Data.BranchSerial = Convert.ToString(myReader[BranchSerialColumn]);
                                }
                                if (!myReader.IsDBNull(CommentColumn))
                                {
                                    SanadFromBanch_Data.Comment = Convert.ToString(myReader[CommentColumn]);
                                }
                                if (!myReader.IsDBNull(SanadDateColumn))
                                {
                                    SanadFromBanch_Data.SanadDate = Convert.ToDateTime(myReader[SanadDateColumn]);
                                }
                                if (!myReader.IsDBNull(SanadTimeColumn))
                                {
                                    SanadFromBanch_Data.SanadTime = Convert.ToString(myReader[SanadTimeColumn]);
                                }
                                if (!myReader.IsDBNull(IsSendColumn))
                                {
                                    SanadFromBanch_Data.IsSend = Convert.ToBoolean(myReader[IsSendColumn]);
                                }
                                if (!myReader.IsDBNull(FlagColumn))
                                {
                                    SanadFromBanch_Data.Flag = Convert.ToString(myReader[FlagColumn]);
                                }
                                if (!myReader.IsDBNull(SanadIdInMarkazColumn))
                                {
                                    SanadFromBanch_Data.SanadIdInMarkaz = Convert.ToInt32(myReader[SanadIdInMarkazColumn]);
                                }
                                if (!myReader.IsDBNull(MyTimeStampColumn))
                                {
                                    SanadFromBanch_Data.MyTimeStamp = (byte[])myReader[MyTimeStampColumn];
                                }
                            }
                            catch (Exception ex)
                            {
                                // This inner catch handles the no-row case and read errors without
                                // a message; only failures outside it reach the outer catch, which
                                // shows one.
                                SanadFromBanch_Data = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        SanadFromBanch_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            return SanadFromBanch_Data;
        }




        /// <summary>
        /// Deletes only the header row with this id; this statement does not touch any detail rows.
        /// Exceptions are not caught and reach the caller, who can then roll back its transaction.
        /// </summary>
        public void Delete(int SanadFromBanchId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Delete From SanadFromBanch  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Sets Flag on one header row. There is no try, so failures propagate to the caller, and
        /// an id with no row changes nothing without any report.
        /// </summary>
        public void UpdateFlag(int SanadFromBanchId, string Flag, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update SanadFromBanch  Set Flag=@Flag  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@Flag", Flag);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Clears IsSend on one header row. Returns false only when the statement throws, and true
        /// even when no row has that id, because the affected-row count is not checked.
        /// </summary>
        public bool UpdateSendToFalse(int SanadFromBanchId, SqlCommand theCommand)
        {
            bool IsOK = true;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update SanadFromBanch  Set IsSend = 0  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            try
            {
                theCommand.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                IsOK = false;
            }
            return IsOK;
        }

        /// <summary>
        /// Records SanadIdInMarkaz on one header row with the same result rule as
        /// UpdateSendToFalse: false only on an exception, and true even if no row matched.
        /// </summary>
        public bool UpdateSanadIdInMarkaz(int SanadFromBanchId, int SanadIdInMarkaz, SqlCommand theCommand)
        {
            bool IsOK = true;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Update SanadFromBanch  Set SanadIdInMarkaz=@SanadIdInMarkaz  where SanadFromBanchId=@SanadFromBanchId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadFromBanchId", SanadFromBanchId);
            theCommand.Parameters.AddWithValue("@SanadIdInMarkaz", SanadIdInMarkaz);
            try
            {
                theCommand.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                IsOK = false;
            }
            return IsOK;
        }
    }
}
