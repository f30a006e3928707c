/*
 * Maintains the SanadIndex table, whose rows link a SanadId to an InvoiceId and a CheckId, and
 * answers lookups between those ids. The methods come in two styles. Methods that take only ids
 * open and dispose their own SqlConnection and catch every exception, showing it in a message box
 * and returning an empty or zero result. Methods that take a SqlCommand run on the caller's
 * command, and so on its connection and any transaction attached to it. They overwrite its
 * CommandType, CommandText and Parameters each time and let exceptions propagate, so the caller
 * decides what to undo. Rows whose CheckId is zero or less count as having no check: the check
 * lookups skip them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds only the connection string, so instances carry no per-call state.
    /// </summary>
    public class SanadIndexDA
    {
        string _ConSTR;

        public SanadIndexDA()
        {
            // Read once from SplashForm.ConStr; later changes to that value do not reach existing
            // instances.
            _ConSTR = SplashForm.ConStr;
        }

        #region Member Methods

        /// <summary>
        /// Inserts one link by calling the stored procedure InsertToSanadIndex on a private
        /// connection, outside any caller transaction. A failure is shown and swallowed.
        /// </summary>
        public void Insert(SanadIndexDATA SanadIdxData)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    // With CommandType.StoredProcedure, CommandText is the procedure name and the
                    // parameters are passed to the procedure by name.
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToSanadIndex";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
                    theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
                    theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }
        }

        /// <summary>
        /// Same insert as the other overload, but on the caller's command, which must already have
        /// an open connection and its transaction, if any. Exceptions propagate to the caller.
        /// </summary>
        public void Insert(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";
            // Clearing is needed because the command may still carry parameters from the caller's
            // previous statement, and those would otherwise be sent along with this call.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();
      
        }
        /// <summary>
        /// Replaces all links of an invoice. Every SanadIndex row with this InvoiceId is deleted,
        /// whatever its SanadId or CheckId, and then InsertToSanadIndex is called once with the
        /// given ids. The delete must run first, or it would also remove the row just inserted. For
        /// example, an invoice linked to two checks ends with only the one row passed in.
        /// </summary>
        public void Update(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete SanadIndex " +
                                    " where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            // If this delete throws, the insert below never runs and the exception reaches the
            // caller.
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// A narrower replace: only rows matching all three ids are deleted before the same three
        /// are inserted again. Other links of the invoice or the sanad are kept, and duplicate rows
        /// for this triple give way to whatever the procedure inserts.
        /// </summary>
        public void UpdateBySanadIdInvoiceIdCheckId(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete SanadIndex " +
                                    " where SanadId=@SanadId AND InvoiceId=@InvoiceId AND CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Lists all links of one sanad. It never returns null; on error, a message box is shown
        /// and the rows read so far are returned.
        /// </summary>
        public IList<SanadIndexDATA> FindAllSanadIndexDATABySanadId(int SanadId)
        {
            IList<SanadIndexDATA> list = new List<SanadIndexDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * From SanadIndex " +
                                            " where SanadId=@SanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {

                        myConnection.Open();

                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals can be looked up before the first Read because the reader's
                            // schema is known once ExecuteReader returns, so they are resolved
                            // once for all rows.
                            int _SanadIndexIdIndex = myDataReader.GetOrdinal("SanadIndexId");
                            int _InvoiceIdIndex = myDataReader.GetOrdinal("InvoiceId");
                            int _CheckIdIndex = myDataReader.GetOrdinal("CheckId");

                            while (myDataReader.Read())
                            {
                                SanadIndexDATA SanadIndex = new SanadIndexDATA();
                                // SanadId is taken from the argument rather than the column, since
                                // the WHERE clause makes the two equal.
                                SanadIndex.SanadId = SanadId;

                                // NULL columns are skipped, leaving the property at its initial
                                // value.
                                if (!myDataReader.IsDBNull(_SanadIndexIdIndex))
                                {
                                    SanadIndex.SanadIndexId = Convert.ToInt32(myDataReader[_SanadIndexIdIndex]);
                                }

                                if (!myDataReader.IsDBNull(_InvoiceIdIndex))
                                {
                                    SanadIndex.InvoiceId = Convert.ToInt32(myDataReader[_InvoiceIdIndex]);
                                }
                                if (!myDataReader.IsDBNull(_CheckIdIndex))
                                {
                                    SanadIndex.CheckId = Convert.ToInt32(myDataReader[_CheckIdIndex]);
                                }

                                list.Add(SanadIndex);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns the link for a check within a sanad, and always an object, never null. When no
        /// row matches, or on error, the result is a fresh SanadIndexDATA with initial values, so
        /// callers must inspect its fields to tell a hit from a miss. If several rows match, only
        /// the first one read is used.
        /// </summary>
        public SanadIndexDATA GetByCheckAndSanadId(int Check_Id,int Sanad_Id)
        {
            SanadIndexDATA SanadIndex = new SanadIndexDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select * From SanadIndex " +
                                            " where CheckId=@CheckId AND SanadId=@SanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {

                        myConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            // Returning inside the using blocks still disposes the reader, the
                            // command and the connection.
                            if (!myDataReader.Read())
                            {
                                return SanadIndex;
                            }
                            int _SanadIndexIdIndex = myDataReader.GetOrdinal("SanadIndexId");
                            int _SanadIdIndex = myDataReader.GetOrdinal("SanadId");
                            int _InvoiceIdIndex = myDataReader.GetOrdinal("InvoiceId");                            

                            // CheckId comes from the argument; the WHERE clause makes it equal to
                            // the stored value.
                            SanadIndex.CheckId = Check_Id;

                            if (!myDataReader.IsDBNull(_SanadIndexIdIndex))
                            {
                                SanadIndex.SanadIndexId = Convert.ToInt32(myDataReader[_SanadIndexIdIndex]);
                            }

                            if (!myDataReader.IsDBNull(_SanadIdIndex))
                            {
                                SanadIndex.SanadId = Convert.ToInt32(myDataReader[_SanadIdIndex]);
                            }
                            if (!myDataReader.IsDBNull(_InvoiceIdIndex))
                            {
                                SanadIndex.InvoiceId = Convert.ToInt32(myDataReader[_InvoiceIdIndex]);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return SanadIndex;
        }
        
        /// <summary>
        /// Deletes one link by its own key, on a private connection.
        /// </summary>
        public void Delete(int SanadIndex_Id)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From SanadIndex " +
                                            " Where SanadIndexId=@SanadIndexId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadIndexId", SanadIndex_Id);
                    try
                    {
                        myConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Error,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1,
                       (System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading));
                    }
                }

            }
        }

        /// <summary>
        /// Deletes only those links of this sanad and invoice whose CheckId is greater than zero.
        /// Rows with a CheckId of 0, below zero or NULL stay in place. Runs on the caller's
        /// command.
        /// </summary>
        public void DeleteForNonCheckInInvoice(int Sanad_Id, int Invoice_Id,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex " +
                                    " Where SanadId=@SanadId AND InvoiceId=@InvoiceId AND CheckId>0 ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId",Sanad_Id);
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes the links of one check within one sanad, whatever their InvoiceId, on the
        /// caller's command.
        /// </summary>
        public void Delete(int Sanad_Id, int Check_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex " +
                                    " Where SanadId=@SanadId AND CheckId=@CheckId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every link of a sanad on the caller's command; finding no matching rows is not
        /// an error.
        /// </summary>
        public void DeleteBySanadId(int Sanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex " +
                                    " Where SanadId=@SanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every link of an invoice on the caller's command.
        /// </summary>
        public void DeleteByInvoiceId(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex " +
                                    " Where InvoiceId=@InvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Collects the CheckIds linked to a sanad and invoice, skipping values of zero or less, so
        /// an invoice with no checks gives an empty list. Duplicates are kept if the table has
        /// them. A NULL CheckId makes Convert.ToInt32 throw, which ends the loop and shows a
        /// message box, and the list built so far is returned.
        /// </summary>
        public IList<int> FindCheckId(int Sanad_Id, int Invoice_Id)
        {
            IList<int> list = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select CheckId From SanadIndex " +
                                            " where SanadId=@SanadId AND InvoiceId=@InvoiceId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceId",Invoice_Id);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // For example, rows with CheckId 0, 12 and 7 yield [12, 7], in the
                                // order the rows arrive, since the query has no ORDER BY.
                                int checkId = 0;
                                checkId = Convert.ToInt32(myReader["CheckId"]);
                                if (checkId > 0)
                                {
                                    list.Add(checkId);
                                }
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Same filter over all links of an invoice, but on the caller's command; exceptions
        /// propagate.
        /// </summary>
        public IList<int> FindCheckId(int Invoice_Id, SqlCommand theCommand)
        {
            IList<int> list = new List<int>();

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckId From SanadIndex " +
                                    " where  InvoiceId=@InvoiceId";


            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            // Runs on whatever connection and transaction the caller attached to the command.
            SqlDataReader myReader = theCommand.ExecuteReader();
            while (myReader.Read())
            {
                int checkId = 0;
                checkId = Convert.ToInt32(myReader["CheckId"]);
                if (checkId > 0)
                {
                    list.Add(checkId);
                }
            }
            // The reader must be closed before anything else runs on this connection, because an
            // open reader blocks further commands on it unless multiple active result sets are
            // enabled.
            myReader.Close();



            return list;
        }

        /// <summary>
        /// CheckIds greater than zero linked to a sanad across all its invoices, on a private
        /// connection. Errors show a message box and return the partial list.
        /// </summary>
        public IList<int> FindCheckIdForSanad(int Sanad_Id)
        {
            IList<int> list = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select CheckId From SanadIndex " +
                                            " where  SanadId=@SanadId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int checkId = 0;
                                checkId = Convert.ToInt32(myReader["CheckId"]);
                                if (checkId > 0)
                                {
                                    list.Add(checkId);
                                }
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Command-based version of FindCheckIdForSanad; it closes its reader so the caller can go
        /// on using the command.
        /// </summary>
        public IList<int> FindCheckIdForSanad(int Sanad_Id, SqlCommand theCommand)
        {
            IList<int> list = new List<int>();

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckId From SanadIndex " +
                                    " where  SanadId=@SanadId";


            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            SqlDataReader myReader = theCommand.ExecuteReader();
            while (myReader.Read())
            {
                int checkId = 0;
                checkId = Convert.ToInt32(myReader["CheckId"]);
                if (checkId > 0)
                {
                    list.Add(checkId);
                }
            }
            myReader.Close();



            return list;
        }

        /// <summary>
        /// Returns the InvoiceId of the first link of the sanad, or 0. When no row matches, Read
        /// returns false and the indexer throws; the inner catch turns that, and also a NULL
        /// InvoiceId, into 0, so 0 means not found. Other rows of the same sanad are ignored.
        /// </summary>
        public int FindInvoiceIdFromSanadId(int Sanad_Id)
        {
            int _InvoiceId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select InvoiceId From SanadIndex " +
                                            " where  SanadId=@SanadId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                myReader.Read();
                                _InvoiceId = Convert.ToInt32(myReader["InvoiceId"]);
                            }
                            catch (Exception)
                            {
                                _InvoiceId = 0;
                            }
                            
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return _InvoiceId;
        }
        /// <summary>
        /// Returns the SanadId of the first link of the invoice, or 0 when there is none, on the
        /// caller's command. Only errors raised by ExecuteReader itself reach the caller.
        /// </summary>
        public int FindSanadId(int Invoice_Id, SqlCommand theCommand)
        {
            int _SanadId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select SanadId From SanadIndex " +
                                    " where  InvoiceId=@InvoiceId";


            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            SqlDataReader myReader = theCommand.ExecuteReader();
            try
            {
                // When Read finds no row, reading SanadId throws, and the catch below closes the
                // reader and leaves 0; both paths close it so the command can run its next
                // statement.
                myReader.Read();
                _SanadId = Convert.ToInt32(myReader["SanadId"]);
                myReader.Close();
            }
            catch (Exception)
            {
                myReader.Close();
            }
            return _SanadId;
        }

        /// <summary>
        /// Private-connection version of FindSanadId: the first matching SanadId, or 0 when there
        /// is none or it is NULL.
        /// </summary>
        public int FindSanadIdByInvoiceId(int InvoiceId)
        {
            int _SanadId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select SanadId From SanadIndex " +
                                            " where  InvoiceId=@InvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                myReader.Read();
                                _SanadId = Convert.ToInt32(myReader["SanadId"]);
                            }
                            catch (Exception)
                            {
                                _SanadId = 0;
                            }
                            
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return _SanadId;
        }

        /// <summary>
        /// Returns the SanadId of the first link that carries this check. The empty catch leaves
        /// the result at 0 when no row matches or the value is NULL.
        /// </summary>
        public int FindSanadIdByCheckId(int Check_Id)
        {
            int _SanadId = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select SanadId From SanadIndex " +
                                            " where  CheckId=@CheckId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        myConnection.Open();

                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                myReader.Read();
                                _SanadId = Convert.ToInt32(myReader["SanadId"]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message);
                    }
                }
            }

            return _SanadId;
        }

        /// <summary>
        /// Reports whether the invoice already has a link to this check, on the caller's command.
        /// HasRows is true as soon as the query has returned at least one row, whatever Read did.
        /// The reader is closed before returning so the command stays usable, and exceptions
        /// propagate.
        /// </summary>
        public bool HasCheckInList(int Invoice_Id, int Check_Id, SqlCommand theCommand)
        {
            bool ret = false;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select * From SanadIndex " +
                                    " where InvoiceId=@InvoiceId AND CheckId=@CheckId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            SqlDataReader myReader = theCommand.ExecuteReader();
            // The result of Read is not used; HasRows alone decides the answer.
            myReader.Read();
            ret = myReader.HasRows;
            myReader.Close();
            return ret;
        }
        #endregion
    }
}
