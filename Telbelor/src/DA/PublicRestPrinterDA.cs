/*
 * Reads and writes PublicRestPrinter rows in SQL Server through ADO.NET. Each method opens its own
 * connection from the connection string captured at construction. GetById loads one row and then
 * its child items through PublicRestPrinterItemDA. Update first calls GetById to compare stored
 * row-version bytes, then rewrites the parent row and replaces all of its items inside one
 * transaction. Delete removes the parent and its items the same way, Insert returns the new
 * identity, and FindDTO returns a lighter list for searches. Errors are caught and shown in a
 * message box rather than thrown, so callers learn of failure only through a null, zero, empty or
 * status-code result.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
   /// <summary>
   /// An instance holds nothing but the connection string, and no connection stays open between
   /// calls, so one instance can serve any number of method calls in sequence.
   /// </summary>
   public  class PublicRestPrinterDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once in the constructor, so a later reassignment of that
        /// static is not seen by an existing instance.
        /// </summary>
        private string _ConSTR;
        public PublicRestPrinterDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the printer with its items, or null when either the row query or the item load
        /// throws; columns that are DBNull leave the property at its default.
        /// </summary>
        public PublicRestPrinterDATA GetById(int PublicRestPrinterId)
        {
            PublicRestPrinterDATA myPublicRestPrinter = new PublicRestPrinterDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // myTimeStamp is read here only so that Update can compare the stored version
                    // against the one the caller loaded earlier.
                    cmd.CommandText = "SELECT      PublicRestPrinterName,  PrinterName, PaperName, FewPrint, PrintTypeInPublicRestPrinter, myTimeStamp  "+
                                     "FROM         dbo.PublicRestPrinter  where PublicRestPrinterId=@PublicRestPrinterId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader _reader = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked; when no row matches, the column
                            // reads below throw, the catch sets the result to null, and the method
                            // ends returning null after showing the error.
                            _reader.Read();
                            // Ordinals are resolved by name once, so the reads below do not depend
                            // on the column order in the SELECT.
                            int PublicRestPrinterName = _reader.GetOrdinal("PublicRestPrinterName");
                            int PrinterName = _reader.GetOrdinal("PrinterName");
                            int PaperName = _reader.GetOrdinal("PaperName");
                            int FewPrint = _reader.GetOrdinal("FewPrint");
                            int PrintTypeInPublicRestPrinter = _reader.GetOrdinal("PrintTypeInPublicRestPrinter");
                            int myTimeStamp = _reader.GetOrdinal("myTimeStamp");
                            // The id comes from the argument rather than from the row, since the
                            // SELECT does not return it.
                            myPublicRestPrinter.PublicRestPrinterId = PublicRestPrinterId;
                            if (!_reader.IsDBNull(PublicRestPrinterName))
                            {
                                myPublicRestPrinter.PublicRestPrinterName = Convert.ToString(_reader[PublicRestPrinterName]);
                            }
                            if (!_reader.IsDBNull(PrinterName))
                            {
                                myPublicRestPrinter.PrinterName = Convert.ToString(_reader[PrinterName]);
                            }
                            if (!_reader.IsDBNull(PaperName))
                            {
                                myPublicRestPrinter.PaperName = Convert.ToString(_reader[PaperName]);
                            }
                            if (!_reader.IsDBNull(FewPrint))
                            {
                                myPublicRestPrinter.FewPrint = Convert.ToInt32(_reader[FewPrint]);
                            }
                            if (!_reader.IsDBNull(PrintTypeInPublicRestPrinter))
                            {
                                myPublicRestPrinter.PrintTypeInPublicRestPrinter = Convert.ToInt32(_reader[PrintTypeInPublicRestPrinter]);
                            }
                            if (!_reader.IsDBNull(myTimeStamp))
                            {
                                // The row-version value arrives as a byte array and is stored
                                // as-is for the concurrency check in Update.
                                myPublicRestPrinter.MyTimeStamp = (byte[])_reader[myTimeStamp];
                            }
                        }
                    }
                    catch (Exception ea)
                    {
                        // A null result is the only failure signal the caller gets; the message
                        // box shows the exception text right-aligned for right-to-left reading.
                        myPublicRestPrinter = null;
                        MsgBox.ShowMessage(0, ea.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Items are loaded on a separate connection after the parent's connection has closed;
            // any exception here, including one caused by the parent already being null, also ends
            // with a null result.
            try
            {
                PublicRestPrinterItemDA myPublicRestPrinterItem = new PublicRestPrinterItemDA();
                myPublicRestPrinter.ThePublicRestPrinterItems = myPublicRestPrinterItem.FillPublicRestPrinterItemList(PublicRestPrinterId);
            }
            catch (Exception)
            {
                myPublicRestPrinter = null;
            }
            return myPublicRestPrinter;
        }

        /// <summary>
        /// Writes only the parent row and returns its new identity, or 0 when anything throws;
        /// items are not saved here.
        /// </summary>
        public int Insert(PublicRestPrinterDATA myPublicRestPrinter)
        {
            int result = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The INSERT and the SELECT run as one batch, so ExecuteScalar returns
                    // SCOPE_IDENTITY for the row inserted in this scope; that value comes back as
                    // a decimal, hence the Convert.ToInt32.
                    cmd.CommandText = "Insert Into PublicRestPrinter  "+
                                            " (PublicRestPrinterName,PrinterName,PaperName,FewPrint,PrintTypeInPublicRestPrinter )  "+
                                            " values                            "+
                                            "(@PublicRestPrinterName,@PrinterName,@PaperName,@FewPrint,@PrintTypeInPublicRestPrinter)     "+
                                            "select scope_identity() as PublicRestPrinterId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PublicRestPrinterName", myPublicRestPrinter.PublicRestPrinterName);
                    cmd.Parameters.AddWithValue("@PrinterName", myPublicRestPrinter.PrinterName);
                    cmd.Parameters.AddWithValue("@PaperName", myPublicRestPrinter.PaperName);
                    cmd.Parameters.AddWithValue("@FewPrint", myPublicRestPrinter.FewPrint);
                    cmd.Parameters.AddWithValue("@PrintTypeInPublicRestPrinter", myPublicRestPrinter.PrintTypeInPublicRestPrinter);


                    try
                    {
                        con.Open();
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ea)
                    {
                        result = 0;
                        MsgBox.ShowMessage(0, ea.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// NetWorkCode starts at 0; it becomes -1 when the current row cannot be loaded or the
        /// transaction fails, and 1 when the stored version differs from the caller's, in which
        /// case nothing is written.
        /// </summary>
        public void Update(PublicRestPrinterDATA myData, out int NetWorkCode)
        {
            PublicRestPrinterItemDA myPublicRestPrinterItemData = new PublicRestPrinterItemDA();
            NetWorkCode = 0;

            // Reloading the row gives the version as it is now in the database; if another user
            // saved after the caller loaded, the bytes differ.
            PublicRestPrinterDATA myCurrentData = GetById(myData.PublicRestPrinterId);
            if (myCurrentData == null) { NetWorkCode = -1; return; }
            // The loop runs over the current array's length and compares byte by byte; for
            // example, if index 7 holds 26 in the caller's copy and 27 in the database, the
            // strings differ and the method returns with 1.
            int myCountTimeStampArray = myCurrentData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myCountTimeStampArray; i++)
            {
                string ss1 = myData.MyTimeStamp.GetValue(i).ToString();
                string ss2 = myCurrentData.MyTimeStamp.GetValue(i).ToString();
                if (ss1 != ss2) { NetWorkCode = 1; return; }
            }
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "Update PublicRestPrinter  set PublicRestPrinterName=@PublicRestPrinterName,PrinterName=@PrinterName,PaperName=@PaperName,FewPrint=@FewPrint,PrintTypeInPublicRestPrinter=@PrintTypeInPublicRestPrinter  where PublicRestPrinterId=@PublicRestPrinterId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PublicRestPrinterName", myData.PublicRestPrinterName);
                    cmd.Parameters.AddWithValue("@PrinterName", myData.PrinterName);
                    cmd.Parameters.AddWithValue("@PaperName", myData.PaperName);
                    cmd.Parameters.AddWithValue("@FewPrint", myData.FewPrint);
                    cmd.Parameters.AddWithValue("@PrintTypeInPublicRestPrinter", myData.PrintTypeInPublicRestPrinter);
                    cmd.Parameters.AddWithValue("@PublicRestPrinterId", myData.PublicRestPrinterId);

                    try
                    {
                        con.Open();
                        // The transaction makes the parent update, the item delete and the item
                        // re-inserts commit or roll back as one unit.
                        using (SqlTransaction myTransaction = con.BeginTransaction())
                        {
                            // The same command, now bound to this transaction, is handed to
                            // PublicRestPrinterItemDA so that its statements run on this
                            // connection and inside this transaction.
                            cmd.Transaction = myTransaction;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // The item list is replaced wholesale: all stored items are
                                // deleted and the caller's list is inserted again, so an empty
                                // list leaves the printer with no items.
                                myPublicRestPrinterItemData.Delete(myData.PublicRestPrinterId, cmd);
                                for (int i = 0; i < myData.ThePublicRestPrinterItems.Count; i++)
                                {
                                    // Each item is stamped with the parent id before insert, so
                                    // the new rows link to this printer whatever id they carried
                                    // before.
                                    myData.ThePublicRestPrinterItems[i].PublicRestPrinterId = myData.PublicRestPrinterId;
                                    myPublicRestPrinterItemData.Insert(myData.ThePublicRestPrinterItems[i], cmd);
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception ea)
                            {
                                NetWorkCode = -1;
                                // Rolling back undoes the parent update and any item rows already
                                // deleted or inserted, so a failure part way through leaves the
                                // stored data as it was.
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ea.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction throws;
                        // a plain message box is shown here instead of the right-to-left MsgBox.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a summary list for browsing or search; an empty list means either no rows
        /// matched or an error was shown.
        /// </summary>
        public IList<PublicRestPrinterDTO> FindDTO(string Criteria)
        {
            IList<PublicRestPrinterDTO> result = new List<PublicRestPrinterDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT     PublicRestPrinterId, PublicRestPrinterName,  PrinterName, FewPrint  " +
                                                    "FROM         dbo.PublicRestPrinter ";
                    // Criteria is appended directly after the FROM clause, which ends with a
                    // space, so it must be a complete SQL tail such as " where FewPrint > 1 order
                    // by PublicRestPrinterName", or empty to return every row.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader _reader = cmd.ExecuteReader())
                        {
                            // GetOrdinal works before the first Read because the column schema is
                            // available as soon as the reader opens.
                            int PublicRestPrinterId = _reader.GetOrdinal("PublicRestPrinterId");
                            int PublicRestPrinterName = _reader.GetOrdinal("PublicRestPrinterName");
                            int PrinterName = _reader.GetOrdinal("PrinterName");
                            int FewPrint = _reader.GetOrdinal("FewPrint");
                            while (_reader.Read())
                            {
                                PublicRestPrinterDTO myPublicRestPrinterDTO = new PublicRestPrinterDTO();
                                if (!_reader.IsDBNull(PublicRestPrinterId))
                                {
                                    myPublicRestPrinterDTO.PublicRestPrinterId = Convert.ToInt32(_reader[PublicRestPrinterId]);
                                }
                                if (!_reader.IsDBNull(PublicRestPrinterName))
                                {
                                    myPublicRestPrinterDTO.PublicRestPrinterName = Convert.ToString(_reader[PublicRestPrinterName]);
                                }
                                if (!_reader.IsDBNull(PrinterName))
                                {
                                    myPublicRestPrinterDTO.PrinterName = Convert.ToString(_reader[PrinterName]);
                                }

                                if (!_reader.IsDBNull(FewPrint))
                                {
                                    myPublicRestPrinterDTO.FewPrint = Convert.ToInt32(_reader[FewPrint]);
                                }

                                // Every row is added even when some columns are DBNull; those DTO
                                // properties keep their defaults.
                                result.Add(myPublicRestPrinterDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Deletes the parent row and then its items in one transaction, so either both are removed
        /// or, after a rollback, neither is.
        /// </summary>
        public void Delete(int PublicRestPrinterId)
        {
            PublicRestPrinterItemDA myPublicRestPrinterItemData = new PublicRestPrinterItemDA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;


                    cmd.CommandText = "Delete From PublicRestPrinter where PublicRestPrinterId=@PublicRestPrinterId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PublicRestPrinterId", PublicRestPrinterId);
                    try
                    {
                        con.Open();
                        using (SqlTransaction myTransaction = con.BeginTransaction())
                        {
                            cmd.Transaction = myTransaction;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // Item deletion reuses the same command so that it joins this
                                // transaction; it runs after the parent delete, and a failure in
                                // either step rolls back both.
                                myPublicRestPrinterItemData.Delete(PublicRestPrinterId, cmd);

                                myTransaction.Commit();
                            }
                            catch (Exception ea)
                            {
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ea.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction throws,
                        // in which case nothing has been deleted.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

    }

}
