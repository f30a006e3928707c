/*
 * Reads totals from SpeedInvoice and removes, clears or rewrites invoice rows. The four Sum
 * methods each run one SUM query and return 0 both for no rows and for errors; the per-user ones
 * add a StartDate range only when both date strings are set. Delete(int) loads the invoice, then
 * in one transaction deletes the header and its child, location, lottery, mobile and optional RFID
 * and Sanad rows and writes an archive row. Delete(int, SqlCommand) and TruncateSpeedInvoiceTable
 * run on a command the caller owns. Two private mappers build edited-source and edited-dest copies
 * of an invoice.
 */
using Telbelor.Model.Data;
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Dynamic;
using TosanProtocol;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns the sum of SubTotalPrice over invoices of one user and one InvoiceType with
        /// StatusId 1. Returns 0 when no row matches, since SUM yields NULL and the value is left
        /// at its default.
        /// </summary>
        public decimal SumSubTotalPriceOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            // res stays 0 unless the reader returns a non-NULL sum, so no matching rows and a
            // caught error both return 0.
            decimal res = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    // The connection is opened only inside the try below, so a failure to connect
                    // is also shown and turned into a 0 result.
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Only StatusId 1 rows of the given user and InvoiceType are summed; the date
                    // clause, when used, is appended after this base text.
                    theCommand.CommandText = "" +
                                                    " SELECT  SUM(SubTotalPrice) AS mySum " +
                                                           " FROM         dbo.SpeedInvoice " +
                                                           " WHERE     (UserId = @UserId) AND (StatusId=1) " +
                                                                    " AND (InvoiceType=@InvoiceType )";

                    //ExtraWhere DateAndTime
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) " +
                                                  " AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";
                    // When just one of the two dates is empty, neither the date clause nor the
                    // date parameters are added, so the sum covers every StartDate; e.g. a
                    // from-date with to-date "" sums all dates.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // This test must match the one that appended the date clause; otherwise the
                    // SQL refers to parameters that were never added, or parameters are added that
                    // the SQL never uses.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        // The dates are compared to StartDate as strings, so they must use the
                        // same format as the stored column for the >= and <= range to be correct.
                        theCommand.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        // ?? "" only matters for null. A null date is not equal to "", so it
                        // passes the test, the clause is appended and the null side is bound as an
                        // empty string; e.g. from null and to set gives StartDate >= '' AND
                        // StartDate <= to.
                        theCommand.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns exactly one row, so
                            // Read is not checked here.
                            theReader.Read();
                            // GetOrdinal finds the column by its alias mySum, so the alias in the
                            // SQL and this name must stay the same.
                            int mySumOrdinal = theReader.GetOrdinal("mySum");
                            if (!theReader.IsDBNull(mySumOrdinal))
                            {
                                // The sum comes back in the column's SQL type, and
                                // Convert.ToDecimal turns any numeric type it may be into the
                                // decimal result.
                                res = Convert.ToDecimal(theReader[mySumOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown to the user and 0 is returned, so a failed query cannot
                        // be told apart from an empty result.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Same total as above, over all users and all dates.
        /// </summary>
        public decimal SumSubTotalPriceOfAllUser(char _InvoiceType)
        {
            // Same flow as the per-user total without user and date filters: res stays 0 when the
            // sum is NULL or the query fails.
            decimal res = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Only StatusId 1 rows of the given InvoiceType are summed, across every user
                    // and every StartDate.
                    theCommand.CommandText = "" +
                                                    " SELECT  SUM(SubTotalPrice) AS mySum " +
                                                           " FROM         dbo.SpeedInvoice " +
                                                           " WHERE     (StatusId=1) " +
                                                                    " AND (InvoiceType=@InvoiceType )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int mySumOrdinal = theReader.GetOrdinal("mySum");
                            // A type with no matching rows still gives one row holding NULL, which
                            // leaves res at 0.
                            if (!theReader.IsDBNull(mySumOrdinal))
                            {
                                res = Convert.ToDecimal(theReader[mySumOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return res;
        }
        /// <summary>
        /// Sums FNaghd over InvoiceType 'W' invoices for one user. Unlike the sales totals, this
        /// has no StatusId filter, so rows with any status are counted.
        /// </summary>
        public decimal SumNaghdBarghashtiOfUserId(int User_Id, string _MiladiFromDate, string _MiladiToDate)
        {
            // res stays 0 when no 'W' row of this user matches or when the query fails.
            decimal res = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // 'W' is written into the SQL, so no InvoiceType parameter is bound; only
                    // @UserId and, when both dates are set, the two date parameters are bound.
                    theCommand.CommandText = "" +
                                                " SELECT  SUM(FNaghd) AS mySum " +
                                                 " FROM         dbo.SpeedInvoice " +
                                               " WHERE     (UserId = @UserId) AND (InvoiceType='W' )";
                    //ExtraWhere DateAndTime
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) " +
                                                  " AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    // Same pairing as in the sales total: the date parameters are added only when
                    // the date clause was appended, and a null date passes this test and is bound
                    // as an empty string.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        theCommand.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int mySumOrdinal = theReader.GetOrdinal("mySum");
                            if (!theReader.IsDBNull(mySumOrdinal))
                            {
                                res = Convert.ToDecimal(theReader[mySumOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Sums FNaghd for InvoiceType 'W' over all users and all dates, with no StatusId filter.
        /// </summary>
        public decimal SumNaghdBarghashtiOfAllUser()
        {
            // The total for every user; the only filter is InvoiceType 'W', with no StatusId or
            // date condition.
            decimal res = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "" +
                                                " SELECT  SUM(FNaghd) AS mySum " +
                                                 " FROM         dbo.SpeedInvoice " +
                                               " WHERE     (InvoiceType='W' ) ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // A table with no 'W' rows gives one row holding NULL, which leaves
                            // res at 0.
                            theReader.Read();
                            int mySumOrdinal = theReader.GetOrdinal("mySum");
                            if (!theReader.IsDBNull(mySumOrdinal))
                            {
                                res = Convert.ToDecimal(theReader[mySumOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// Child rows are removed by SpeedInvoiceId, and mobile and RFID rows through fields of the
        /// loaded invoice. The archive row is built from that loaded copy, so GetById must return
        /// the invoice before any delete runs.
        /// </summary>
        public void Delete(int SpeedInvoice_Id)
        {
            CommonDA theComDA = new CommonDA();
            TableAction_SpeedInvoiceDA theTableActionSpeedInvoice = new TableAction_SpeedInvoiceDA();
            SpeedInvoiceItemDA theSpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            LocationNumbersDA theLocationNumberDA = new LocationNumbersDA();

            // The invoice is loaded before anything is deleted, because its data is needed
            // afterwards to write the deleted-invoice archive row and to find the mobile and RFID
            // records tied to it.
            SpeedInvoiceDATA theDataSpeedInvoice = GetById(SpeedInvoice_Id);
            SpeedInvoiceDeletedDA theSpeedInvoiceDeletedDA = new SpeedInvoiceDeletedDA();
            LotteryNumbersDA theLotteryNumbersDA = new LotteryNumbersDA();

            // These DAs are created up front but used only inside the transaction, where each one
            // runs on theCommand.
            SpeedInvoiceMobileDA theSpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();
            RFIDSharjDA theRFIDSharjDA = new RFIDSharjDA();
            // Starts as a new empty object rather than null and is replaced only when the kit test
            // below passes; the Sanad deletes read it only under that same test.
            RFIDSharjDATA theRFIDSharjDATA = new RFIDSharjDATA();
            SanadDA theSanadDA = new SanadDA(); SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            // IndexOf(...) > 0 is true only when "RFID" occurs after the first character of _Kit;
            // a kit string that begins with "RFID" gives 0 and skips this branch.
            if (SplashForm._Kit.IndexOf("RFID")>0)
            {
                // The RFID top-up row is read here, before the transaction opens, so its SanadId
                // is still known after the row itself has been deleted further down.
                theRFIDSharjDATA = theRFIDSharjDA.GetBySpeedInvoiceId(theDataSpeedInvoice.SpeedInvoiceId, theDataSpeedInvoice.StartDate, theDataSpeedInvoice.StartTime);
            }
            // Inside this transaction, one command object is passed to every child DA, so every
            // delete and the archive insert commit or roll back together.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The header delete and @SpeedInvoiceId are set while no transaction exists;
                    // Transaction is attached later, just before the command first runs.
                    theCommand.CommandText = "Delete From SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);

                    try
                    {
                        theCon.Open();
                        // The transaction must be started after Open; BeginTransaction throws on a
                        // closed connection.
                        using (SqlTransaction theTransaction = theCon.BeginTransaction())
                        {
                            // Each child DA receives this command with the transaction already
                            // attached; if it is detached, the child statements run outside the
                            // rollback.
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // The master row is deleted first and the child rows follow. This
                                // order only works while no foreign key ties the child tables to
                                // SpeedInvoice.
                                theCommand.ExecuteNonQuery();
                                // Item, adjustment and Vaseteh rows are removed by the same
                                // SpeedInvoice_Id that removed the header, all on theCommand.
                                theSpeedInvoiceItemDA.Delete(SpeedInvoice_Id, theCommand);
                                theSpeedInvoiceAdjustmentDA.Delete(SpeedInvoice_Id, theCommand);
                                theSpeedInvoiceVasetehDA.Delete(SpeedInvoice_Id, theCommand);
                                // Location and lottery rows tied to this invoice id are removed
                                // next, still inside the transaction.
                                theLocationNumberDA.DeleteSpeedInvoice(SpeedInvoice_Id, theCommand);
                                theLotteryNumbersDA.DeleteMutli(SpeedInvoice_Id, theCommand);

                                //18950822
                                SpeedInvoiceDeletedDATA theSpeedInvoiceDeleted = Save_SpeedInvoiceDeleted_From_EditSpeedInvoice(theDataSpeedInvoice);
                                // The archive row is built from the copy loaded before the
                                // transaction, so it holds the invoice as it was before any delete
                                // here. It goes through theCommand like the deletes.
                                theSpeedInvoiceDeletedDA.Insert(theSpeedInvoiceDeleted, theCommand);

                                // SpeedInvoiceMobileId comes from the loaded invoice; if the
                                // invoice has no mobile link, this call receives that field's
                                // default value.
                                theSpeedInvoiceMobileDA.Delete(theDataSpeedInvoice.SpeedInvoiceMobileId, theCommand);

                                // The kit test is repeated here and must match the earlier one, so
                                // the RFID delete runs only when the top-up row was looked up.
                                if (SplashForm._Kit.IndexOf("RFID") > 0)
                                {
                                    // RFID rows are matched by the invoice id together with its
                                    // StartDate and StartTime, all taken from the copy loaded
                                    // earlier.
                                    theRFIDSharjDA.Delete(theDataSpeedInvoice.SpeedInvoiceId, theDataSpeedInvoice.StartDate, theDataSpeedInvoice.StartTime, theCommand);
                                    // If no top-up row was found, the accounting document delete
                                    // is skipped; the RFID delete above still runs against the
                                    // invoice id, date and time.
                                    if (theRFIDSharjDATA != null)
                                    {
                                        // Both Sanad tables are cleared by the SanadId read from
                                        // the top-up row before that row was deleted, header first
                                        // and then details, on the same command.
                                        theSanadDA.Delete(theRFIDSharjDATA.SanadId, theCommand);
                                        theSanadDetailDA.Delete(theRFIDSharjDATA.SanadId, theCommand);
                                    }
                                }

                                // Commit is reached only when every step above succeeded; any
                                // exception rolls the whole deletion back, archive row included.
                                theTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // After rollback the error is shown and swallowed, so the caller
                                // cannot tell a failed delete from a successful one.
                                theTransaction.Rollback();

                                // The error text is shown with right-aligned, right-to-left
                                // options through MsgBox, while the outer catch uses a plain
                                // MessageBox.
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);


                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch handles failures in Open or BeginTransaction; the
                        // method returns normally in that case too.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the caller's command, so it belongs to the caller's connection and transaction.
        /// The tables are truncated only when SpeedInvoice is empty, and the child tables are
        /// cleared along with it.
        /// </summary>
        public void TruncateSpeedInvoiceTable(SqlCommand theCommand)
        {
            // Holds the SpeedInvoice row count; the truncates run only when it ends up 0.
            int Few = 0;

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     COUNT(*) AS myFew " +
                                     " FROM         SpeedInvoice";
            // The ExecuteReader call is outside the try, so a failure there reaches the caller;
            // only errors while reading the count are caught.
            theCommand.Parameters.Clear();
            // The reader must be disposed before the TRUNCATE statements run; a connection cannot
            // execute a new command while a reader on it is still open.
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                try
                {
                    // COUNT(*) always returns one non-NULL row, so Few becomes the real count;
                    // e.g. 3 invoices give Few = 3 and nothing is truncated.
                    if (theReader.Read())
                    {
                        int FewOrdinal = theReader.GetOrdinal("myFew");
                        if (!theReader.IsDBNull(FewOrdinal))
                        {
                            Few = Convert.ToInt32(theReader[FewOrdinal]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the count fails, Few is set to 0 and the truncate still goes ahead.
                    Few = 0;
                    MessageBox.Show(ex.Message);
                }
            }
            // TRUNCATE also resets any identity seed, unlike DELETE, so invoice numbering starts
            // again after this.
            if (Few == 0)
            {
                // SpeedInvoice is truncated first and then its child tables. TRUNCATE fails on a
                // table referenced by a foreign key, and nothing here catches that exception, so
                // it goes to the caller.
                theCommand.CommandType = System.Data.CommandType.Text;
                // Within a transaction the caller has attached, TRUNCATE is undone by a rollback
                // like any other statement.
                theCommand.CommandText = "Truncate Table SpeedInvoice";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                // The child tables are cleared whole, not filtered by invoice; when SpeedInvoice
                // still has rows they are not touched at all.
                theCommand.CommandText = "Truncate Table SpeedInvoiceItem";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "Truncate Table SpeedInvoiceAdjustment";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "Truncate Table SpeedInvoiceVaseteh";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Transactional variant for callers that already hold a command. Unlike Delete(int), it
        /// removes only the header, items, adjustments and Vaseteh rows, and writes no archive row.
        /// </summary>
        public void Delete(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            // Only the three child DAs used here are created; the header delete runs first on
            // theCommand and the children follow on the same command.
            SpeedInvoiceItemDA theSpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();

            // Overwrites whatever text and parameters the caller's command held. The caller's
            // connection must already be open, since this method never opens it.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);

            // Nothing is caught here; exceptions go to the caller, which decides whether to roll
            // back.
            theCommand.ExecuteNonQuery();

            theSpeedInvoiceItemDA.Delete(SpeedInvoice_Id, theCommand);
            theSpeedInvoiceAdjustmentDA.Delete(SpeedInvoice_Id, theCommand);
            theSpeedInvoiceVasetehDA.Delete(SpeedInvoice_Id, theCommand);
        }

        /// <summary>
        /// Removes every invoice of type 'C' without touching item or adjustment rows, so any child
        /// rows of those invoices remain.
        /// </summary>
        public void DeleteTempFromPockectPc()
        {
            // Runs on its own connection with no transaction; a failure is shown right-to-left and
            // the method returns normally.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // All type 'C' rows are removed in one statement; no invoice data is read
                    // first and no archive row is written.
                    theCommand.CommandText = "Delete From SpeedInvoice where InvoiceType='C'";

                    theCommand.Parameters.Clear();
                 
                    try
                    {
                        theCon.Open();

                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        //10940814 بمنظور ویرایش میزان نسیه حضوری و غیر حضوری فاکتور سرعتی
        public void UpdateNesiehSetForNaghd(int SpeedInvoiceId, decimal NesiehSetForNaghd)
        {
            // Sets FNaghd to the given value and FNesieh to 0 for one invoice; e.g. FNaghd 0 and
            // FNesieh 500, called with 500, becomes FNaghd 500 and FNesieh 0. The value is stored
            // as given, and an id that matches no row changes nothing without a message.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Both columns change in one UPDATE, so the row never holds only one of the
                    // two new values.
                    theCommand.CommandText = "Update SpeedInvoice " +
                                                  " set FNaghd=@NesiehSetForNaghd, FNesieh = 0 " +
                                                  " where SpeedInvoiceId=@SpeedInvoiceId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NesiehSetForNaghd", NesiehSetForNaghd);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        // Errors in Open or the update are shown right-to-left and swallowed, so
                        // the caller cannot tell whether the row changed.
                        theCon.Open();

                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        //Insert Slave
        SpeedInvoiceEditedSourceDATA Save_EditSpeedInvoice_To_SpeedInvoiceEditedSource(SpeedInvoiceDATA EditSpeedInvoice)
        {
            // Builds the edited-source copy field by field. Bon and SarfaslIdForBon, which the
            // dest mapping sets, are not assigned here.
            SpeedInvoiceEditedSourceDATA theSpeedInvoiceEditedSource = new SpeedInvoiceEditedSourceDATA();

            // Header fields come straight from EditSpeedInvoice, SpeedInvoiceId included, so the
            // copy keeps the id of the invoice it was made from.
            theSpeedInvoiceEditedSource.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            theSpeedInvoiceEditedSource.CustomerId = EditSpeedInvoice.CustomerId;
            theSpeedInvoiceEditedSource.Description = EditSpeedInvoice.Description;
            theSpeedInvoiceEditedSource.DeskNumber = EditSpeedInvoice.DeskNumber;
            theSpeedInvoiceEditedSource.Fcart = EditSpeedInvoice.Fcart;
            theSpeedInvoiceEditedSource.FewGuest = EditSpeedInvoice.FewGuest;
            theSpeedInvoiceEditedSource.FNaghd = EditSpeedInvoice.FNaghd;
            theSpeedInvoiceEditedSource.FNesieh = EditSpeedInvoice.FNesieh;
            theSpeedInvoiceEditedSource.InvoiceType = EditSpeedInvoice.InvoiceType;
            theSpeedInvoiceEditedSource.LocationId = EditSpeedInvoice.LocationId;
            theSpeedInvoiceEditedSource.Outer_Order = EditSpeedInvoice.Outer_Order;
            theSpeedInvoiceEditedSource.Personeli = EditSpeedInvoice.Personeli;
            theSpeedInvoiceEditedSource.SaveFlag = EditSpeedInvoice.SaveFlag;
            theSpeedInvoiceEditedSource.ShiftId = EditSpeedInvoice.ShiftId;
            theSpeedInvoiceEditedSource.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            theSpeedInvoiceEditedSource.SpeedInvoiceVasetehId = EditSpeedInvoice.SpeedInvoiceVasetehId;
            theSpeedInvoiceEditedSource.StartDate = EditSpeedInvoice.StartDate;
            theSpeedInvoiceEditedSource.StartTime = EditSpeedInvoice.StartTime;
            theSpeedInvoiceEditedSource.StatusId = EditSpeedInvoice.StatusId;
            theSpeedInvoiceEditedSource.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            theSpeedInvoiceEditedSource.theCustomer = EditSpeedInvoice.theCustomer;
            theSpeedInvoiceEditedSource.TheLocation = EditSpeedInvoice.TheLocation;
            theSpeedInvoiceEditedSource.TheShift = EditSpeedInvoice.TheShift;
            theSpeedInvoiceEditedSource.theStatus = EditSpeedInvoice.theStatus;
            theSpeedInvoiceEditedSource.theUser = EditSpeedInvoice.theUser;
            theSpeedInvoiceEditedSource.TotalCharge = EditSpeedInvoice.TotalCharge;
            theSpeedInvoiceEditedSource.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            theSpeedInvoiceEditedSource.TotalPrice = EditSpeedInvoice.TotalPrice;
            theSpeedInvoiceEditedSource.TotalProduct = EditSpeedInvoice.TotalProduct;
            theSpeedInvoiceEditedSource.UserId = EditSpeedInvoice.UserId;

            // Every item gets its own new row object; the item fields are copied one by one into
            // the edited type.
            for (int Index = 0; Index < EditSpeedInvoice.theSpeedInvoiceItem.Count; Index++)
            {
                // Items are copied in list order, so positions match
                // EditSpeedInvoice.theSpeedInvoiceItem. Add needs the new object's item list to
                // exist already, since nothing here creates it, and an empty source list copies
                // nothing.
                SpeedInvoiceEditedSourceItemDATA theSpeedInvoiceEditedSourceItem = new SpeedInvoiceEditedSourceItemDATA();

                theSpeedInvoiceEditedSourceItem.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[Index].AnbarId;
                theSpeedInvoiceEditedSourceItem.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].AvePurchasePrice;
                theSpeedInvoiceEditedSourceItem.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[Index].BaseUOMId;
                theSpeedInvoiceEditedSourceItem.Description = EditSpeedInvoice.theSpeedInvoiceItem[Index].Description;
                theSpeedInvoiceEditedSourceItem.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[Index].DiscountPercent;
                theSpeedInvoiceEditedSourceItem.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[Index].DiscountValue;
                theSpeedInvoiceEditedSourceItem.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[Index].EndTime;
                theSpeedInvoiceEditedSourceItem.Few = EditSpeedInvoice.theSpeedInvoiceItem[Index].Few;
                theSpeedInvoiceEditedSourceItem.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].FewInUOM;
                theSpeedInvoiceEditedSourceItem.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[Index].FirstTime;
                theSpeedInvoiceEditedSourceItem.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[Index].IsSaleWithDiscount;
                theSpeedInvoiceEditedSourceItem.Price = EditSpeedInvoice.theSpeedInvoiceItem[Index].Price;
                theSpeedInvoiceEditedSourceItem.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[Index].ProductCode;
                theSpeedInvoiceEditedSourceItem.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[Index].ProductId;
                theSpeedInvoiceEditedSourceItem.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].PurchasePrice;
                theSpeedInvoiceEditedSourceItem.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].SubTotalPrice;
                theSpeedInvoiceEditedSourceItem.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheAnbar;
                theSpeedInvoiceEditedSourceItem.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheBaseUOM;
                theSpeedInvoiceEditedSourceItem.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheProduct;
                theSpeedInvoiceEditedSourceItem.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].theUOM;
                theSpeedInvoiceEditedSourceItem.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].TotalPrice;
                theSpeedInvoiceEditedSourceItem.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[Index].UOMId;

                theSpeedInvoiceEditedSource.theSpeedInvoiceItem.Add(theSpeedInvoiceEditedSourceItem);
            }

            for (int Index = 0; Index < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; Index++)
            {
                // Adjustments are copied the same way, five fields each and in list order; the
                // source list must not be null.
                SpeedInvoiceAdjustmentEditedSourceDATA theSpeedInvoiceAdjustmentEditedSource = new SpeedInvoiceAdjustmentEditedSourceDATA();

                theSpeedInvoiceAdjustmentEditedSource.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].AdjustmentId;
                theSpeedInvoiceAdjustmentEditedSource.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].Amount;
                theSpeedInvoiceAdjustmentEditedSource.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].BaseValue;
                theSpeedInvoiceAdjustmentEditedSource.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].CommentLine;
                theSpeedInvoiceAdjustmentEditedSource.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].Ispercent;

                theSpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment.Add(theSpeedInvoiceAdjustmentEditedSource);
            }

            //Vaseteh
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                // The Vaseteh part is copied only when the source's TheSpeedInvoiceVaseteh has a
                // SpeedInvoiceId above 0; with 0 the new object keeps the TheSpeedInvoiceVaseteh
                // it was created with. The source's TheSpeedInvoiceVaseteh must not be null,
                // because the test reads it.
                SpeedInvoiceVasetehEditedSourceDATA theSpeedInvoiceVasetehEditedSource = new SpeedInvoiceVasetehEditedSourceDATA();

                // Five Vaseteh fields are copied; the Vaseteh's own SpeedInvoiceId is used only
                // for the test and is not assigned to the new object.
                theSpeedInvoiceVasetehEditedSource.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                theSpeedInvoiceVasetehEditedSource.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                theSpeedInvoiceVasetehEditedSource.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                theSpeedInvoiceVasetehEditedSource.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                theSpeedInvoiceVasetehEditedSource.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;

                // The copied Vaseteh replaces the new object's TheSpeedInvoiceVaseteh as a whole
                // rather than being merged into it.
                theSpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehEditedSource;
            }

            // Nothing is written to the database here; the returned object holds the header fields
            // and the copied lists.
            return theSpeedInvoiceEditedSource;
        }

        //Insert Master
        SpeedInvoiceEditedDestDATA Save_SpeedInvoiceEditedDest_From_EditSpeedInvoice(SpeedInvoiceDATA EditSpeedInvoice)
        {
            // Same field-by-field copy as the edited-source mapping, plus Bon and SarfaslIdForBon.
            // Despite the variable names, every object built here is of a Dest type.
            SpeedInvoiceEditedDestDATA theSpeedInvoiceEditedSource = new SpeedInvoiceEditedDestDATA();

            theSpeedInvoiceEditedSource.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            theSpeedInvoiceEditedSource.Bon = EditSpeedInvoice.Bon;
            theSpeedInvoiceEditedSource.CustomerId = EditSpeedInvoice.CustomerId;
            theSpeedInvoiceEditedSource.Description = EditSpeedInvoice.Description;
            theSpeedInvoiceEditedSource.DeskNumber = EditSpeedInvoice.DeskNumber;
            theSpeedInvoiceEditedSource.Fcart = EditSpeedInvoice.Fcart;
            theSpeedInvoiceEditedSource.FewGuest = EditSpeedInvoice.FewGuest;
            theSpeedInvoiceEditedSource.FNaghd = EditSpeedInvoice.FNaghd;
            theSpeedInvoiceEditedSource.FNesieh = EditSpeedInvoice.FNesieh;
            theSpeedInvoiceEditedSource.InvoiceType = EditSpeedInvoice.InvoiceType;
            theSpeedInvoiceEditedSource.LocationId = EditSpeedInvoice.LocationId;
            theSpeedInvoiceEditedSource.Outer_Order = EditSpeedInvoice.Outer_Order;
            theSpeedInvoiceEditedSource.Personeli = EditSpeedInvoice.Personeli;
            theSpeedInvoiceEditedSource.SarfaslIdForBon = EditSpeedInvoice.SarfaslIdForBon;
            theSpeedInvoiceEditedSource.SaveFlag = EditSpeedInvoice.SaveFlag;
            theSpeedInvoiceEditedSource.ShiftId = EditSpeedInvoice.ShiftId;
            theSpeedInvoiceEditedSource.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            theSpeedInvoiceEditedSource.SpeedInvoiceVasetehId = EditSpeedInvoice.SpeedInvoiceVasetehId;
            theSpeedInvoiceEditedSource.StartDate = EditSpeedInvoice.StartDate;
            theSpeedInvoiceEditedSource.StartTime = EditSpeedInvoice.StartTime;
            theSpeedInvoiceEditedSource.StatusId = EditSpeedInvoice.StatusId;
            theSpeedInvoiceEditedSource.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            theSpeedInvoiceEditedSource.theCustomer = EditSpeedInvoice.theCustomer;
            theSpeedInvoiceEditedSource.TheLocation = EditSpeedInvoice.TheLocation;
            theSpeedInvoiceEditedSource.TheShift = EditSpeedInvoice.TheShift;
            theSpeedInvoiceEditedSource.theStatus = EditSpeedInvoice.theStatus;
            theSpeedInvoiceEditedSource.theUser = EditSpeedInvoice.theUser;
            theSpeedInvoiceEditedSource.TotalCharge = EditSpeedInvoice.TotalCharge;
            theSpeedInvoiceEditedSource.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            theSpeedInvoiceEditedSource.TotalPrice = EditSpeedInvoice.TotalPrice;
            theSpeedInvoiceEditedSource.TotalProduct = EditSpeedInvoice.TotalProduct;
            theSpeedInvoiceEditedSource.UserId = EditSpeedInvoice.UserId;

            for (int Index = 0; Index < EditSpeedInvoice.theSpeedInvoiceItem.Count; Index++)
            {
                // Each item becomes a new SpeedInvoiceEditedDestItemDATA with the same 22 fields
                // as in the source mapping, in list order, and the new item list must already
                // exist.
                SpeedInvoiceEditedDestItemDATA theSpeedInvoiceEditedSourceItem = new SpeedInvoiceEditedDestItemDATA();

                theSpeedInvoiceEditedSourceItem.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[Index].AnbarId;
                theSpeedInvoiceEditedSourceItem.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].AvePurchasePrice;
                theSpeedInvoiceEditedSourceItem.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[Index].BaseUOMId;
                theSpeedInvoiceEditedSourceItem.Description = EditSpeedInvoice.theSpeedInvoiceItem[Index].Description;
                theSpeedInvoiceEditedSourceItem.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[Index].DiscountPercent;
                theSpeedInvoiceEditedSourceItem.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[Index].DiscountValue;
                theSpeedInvoiceEditedSourceItem.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[Index].EndTime;
                theSpeedInvoiceEditedSourceItem.Few = EditSpeedInvoice.theSpeedInvoiceItem[Index].Few;
                theSpeedInvoiceEditedSourceItem.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].FewInUOM;
                theSpeedInvoiceEditedSourceItem.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[Index].FirstTime;
                theSpeedInvoiceEditedSourceItem.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[Index].IsSaleWithDiscount;
                theSpeedInvoiceEditedSourceItem.Price = EditSpeedInvoice.theSpeedInvoiceItem[Index].Price;
                theSpeedInvoiceEditedSourceItem.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[Index].ProductCode;
                theSpeedInvoiceEditedSourceItem.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[Index].ProductId;
                theSpeedInvoiceEditedSourceItem.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].PurchasePrice;
                theSpeedInvoiceEditedSourceItem.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].SubTotalPrice;
                theSpeedInvoiceEditedSourceItem.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheAnbar;
                theSpeedInvoiceEditedSourceItem.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheBaseUOM;
                theSpeedInvoiceEditedSourceItem.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[Index].TheProduct;
                theSpeedInvoiceEditedSourceItem.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[Index].theUOM;
                theSpeedInvoiceEditedSourceItem.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[Index].TotalPrice;
                theSpeedInvoiceEditedSourceItem.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[Index].UOMId;

                theSpeedInvoiceEditedSource.theSpeedInvoiceItem.Add(theSpeedInvoiceEditedSourceItem);
            }

            for (int Index = 0; Index < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; Index++)
            {
                // Adjustments map to SpeedInvoiceAdjustmentEditedDestDATA with the same five
                // fields, in list order.
                SpeedInvoiceAdjustmentEditedDestDATA theSpeedInvoiceAdjustmentEditedSource = new SpeedInvoiceAdjustmentEditedDestDATA();

                theSpeedInvoiceAdjustmentEditedSource.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].AdjustmentId;
                theSpeedInvoiceAdjustmentEditedSource.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].Amount;
                theSpeedInvoiceAdjustmentEditedSource.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].BaseValue;
                theSpeedInvoiceAdjustmentEditedSource.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].CommentLine;
                theSpeedInvoiceAdjustmentEditedSource.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[Index].Ispercent;

                theSpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment.Add(theSpeedInvoiceAdjustmentEditedSource);
            }

            //Vaseteh
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                // Same rule as the source mapping: the Vaseteh part is copied only for a
                // SpeedInvoiceId above 0, five fields are taken, and otherwise the new object's
                // own value stays.
                SpeedInvoiceVasetehEditedDestDATA theSpeedInvoiceVasetehEditedSource = new SpeedInvoiceVasetehEditedDestDATA();

                theSpeedInvoiceVasetehEditedSource.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                theSpeedInvoiceVasetehEditedSource.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                theSpeedInvoiceVasetehEditedSource.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                theSpeedInvoiceVasetehEditedSource.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                theSpeedInvoiceVasetehEditedSource.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;

                theSpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehEditedSource;
            }

            // The result is only built and returned; no row is inserted here.
            return theSpeedInvoiceEditedSource;
        }
    }
}
