/*
 * Rebuilds three SQL Server tables from in-memory arrays of ledger-code parts and amounts. It also
 * splits a ledger code into its parts and builds a month-by-month summary of one ledger code's
 * sums for a Persian year. Each rebuild method opens its own connection from _ConSTR and, inside
 * one transaction, drops the table if present, recreates it with a three-part code key and inserts
 * one row per array row; it returns true only after commit and shows any error in a dialog instead
 * of throwing. The splitter's 3, 4 and 4 character parts match the key column widths of those
 * tables. The summary method walks months 1 to 12, turns each selected month into a Gregorian date
 * range through CommonDA, queries dbo.SarfaslMandehWithDate for that range and adds one row to a
 * typed dataset; the methods share no state beyond the connection string, so they can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Replaces dbo.hazineList with the rows of an n-by-4 string array whose columns are the
        /// general code, subsidiary code, detail code and amount text. Errors are caught and shown
        /// in a dialog rather than thrown, so callers learn of a failure only through the false
        /// result.
        /// </summary>
        public bool CreateHazinehTempDB(string[,] myhazineList)
        {
            // Stays false on every path except the one that reaches the commit, so a false result
            // always means nothing was committed.
            bool mybool = false;
            // The using blocks close the connection and dispose the commands on every exit,
            // including after a caught error.
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The drop, create and inserts share one transaction, so on any failure the
                    // previous table is restored rather than left missing or half filled.
                    cmd.CommandText = "  IF OBJECT_ID('dbo.hazineList', 'U') IS NOT NULL " +
                                      " DROP TABLE dbo.hazineList ";
                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        // The transaction is started inside the outer try, so a failure to open or
                        // begin lands in the outer catch and the inner rollback is never attempted
                        // on a transaction that does not exist.
                        using (SqlTransaction tr = Conn.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with a pending
                            // local transaction unless the command is enlisted in it, which is why
                            // this command and the two created below all get tr assigned.
                            cmd.Transaction = tr;
                            try
                            {
                                // Dropping first lets the CREATE below succeed when the table
                                // already exists; on a database without it the OBJECT_ID check
                                // turns this into a no-op.
                                cmd.ExecuteNonQuery();

                                using (SqlCommand cmdcreat = new SqlCommand())
                                {
                                    cmdcreat.Transaction = tr;
                                    cmdcreat.Connection = Conn;
                                    cmdcreat.CommandType = CommandType.Text;
                                    // The primary key spans all three code parts, so two input
                                    // rows with the same general, subsidiary and detail codes fail
                                    // the insert and roll back the whole table rebuild.
                                    cmdcreat.CommandText = "CREATE TABLE [dbo].[hazineList](" +
                                      "  [Col_Code] [varchar](3) NOT NULL," +
                                      "  [Moien_Code] [varchar](4) NOT NULL," +
                                      "  [Tafzili_Code] [varchar](4) NOT NULL," +
                                      "  [Value] [varchar](60) NULL," +
                                      "  CONSTRAINT [PK_hazineList] PRIMARY KEY CLUSTERED " +
                                      "  (" +
                                      "  [Col_Code] ASC," +
                                      "  [Moien_Code] ASC," +
                                      "  [Tafzili_Code] ASC" +
                                      "  )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                      "  ) ON [PRIMARY]";

                                    cmdcreat.Parameters.Clear();
                                    // The code columns are 3, 4 and 4 characters wide, matching
                                    // the parts produced by RetCol_Moein_TafziliOfSarfaslCode; a
                                    // longer code in the input makes SQL Server reject its insert,
                                    // which rolls back the whole rebuild.
                                    cmdcreat.ExecuteNonQuery();
                                }

                                using (SqlCommand cmdinsert = new SqlCommand())
                                {
                                    cmdinsert.Transaction = tr;
                                    cmdinsert.Connection = Conn;
                                    cmdinsert.CommandType = CommandType.Text;
                                    // One insert command is reused for every row and only its
                                    // parameters change per iteration; an empty array gives no
                                    // iterations, so the commit leaves hazineList existing but
                                    // empty.
                                    cmdinsert.CommandText = "Insert Into hazineList (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                                   " (@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";
                                    // Length of a 2D array counts every cell, so Length / 4 is the
                                    // row count only because each row has exactly four columns
                                    // (code parts and value); a wider array would make this read
                                    // past the real rows.
                                    for (int i = 0; i < myhazineList.Length / 4; i++)
                                    {
                                        // Only rows whose value parses to more than zero are
                                        // stored, so zero and negative amounts never reach
                                        // hazineList. A value that does not parse as a decimal
                                        // throws, which rolls back the whole rebuild including the
                                        // drop.
                                        if (Convert.ToDecimal(myhazineList[i, 3]) > 0)
                                        {
                                            // AddWithValue appends to the collection, so without
                                            // this clear the second row would send duplicate
                                            // parameter names, which SQL Server rejects.
                                            cmdinsert.Parameters.Clear();
                                            cmdinsert.Parameters.AddWithValue("@Col_Code", myhazineList[i, 0]);
                                            cmdinsert.Parameters.AddWithValue("@Moien_Code", myhazineList[i, 1]);
                                            cmdinsert.Parameters.AddWithValue("@Tafzili_Code", myhazineList[i, 2]);
                                            // The original text is stored, not the parsed decimal,
                                            // so the amount keeps the formatting it had in the
                                            // array. For example, "250" passes the test above and
                                            // is inserted, while "0" and "-40" are skipped; the
                                            // parse uses the current culture.
                                            cmdinsert.Parameters.AddWithValue("@Value", myhazineList[i, 3]);
                                            cmdinsert.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // Committing only after the last row makes the drop, the create
                                // and all inserts visible together.
                                tr.Commit();
                                mybool = true;
                            }
                            catch (Exception ex)
                            {
                                mybool = false;
                                // Rollback undoes the drop as well, so the old table survives a
                                // failed rebuild; the method then returns false.
                                tr.Rollback();
                                // Failures inside the transaction are reported through
                                // MsgBox.ShowMessage with right-to-left reading options, while
                                // failures before it use the plain MessageBox in the outer catch.
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything was changed.
                        mybool = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            // True only when the commit ran; both catch blocks leave it false.
            return mybool;
        }

        /// <summary>
        /// Same rebuild as CreateHazinehTempDB but for dbo.daramadlist, with the same n-by-4 array
        /// layout, positive-amount filter, single transaction and true-only-on-commit result.
        /// </summary>
        public bool CreateDaramadTempDB(string[,] mydaramadList)
        {
            bool mybool = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The drop, create and inserts run in one transaction; a failure anywhere
                    // rolls back to the previous table.
                    cmd.CommandText = "  IF OBJECT_ID('dbo.daramadlist', 'U') IS NOT NULL " +
                                      " DROP TABLE dbo.daramadlist ";
                    cmd.Parameters.Clear();
                    try
                    {
                        // Opening inside the outer try means an unreachable server or bad
                        // connection string is shown in a dialog and yields false rather than an
                        // exception for the caller.
                        Conn.Open();
                        using (SqlTransaction tr = Conn.BeginTransaction())
                        {
                            cmd.Transaction = tr;
                            try
                            {
                                // The order is the same as above: drop, then create, then inserts,
                                // all on tr, so the table is never seen half built.
                                cmd.ExecuteNonQuery();

                                using (SqlCommand cmdcreat = new SqlCommand())
                                {
                                    cmdcreat.Transaction = tr;
                                    cmdcreat.Connection = Conn;
                                    cmdcreat.CommandType = CommandType.Text;
                                    cmdcreat.CommandText = "CREATE TABLE [dbo].[daramadlist](" +
                                      "  [Col_Code] [varchar](3) NOT NULL," +
                                      "  [Moien_Code] [varchar](4) NOT NULL," +
                                      "  [Tafzili_Code] [varchar](4) NOT NULL," +
                                      "  [Value] [varchar](60) NULL," +
                                      "  CONSTRAINT [PK_daramadlist] PRIMARY KEY CLUSTERED " +
                                      "  (" +
                                      "  [Col_Code] ASC," +
                                      "  [Moien_Code] ASC," +
                                      "  [Tafzili_Code] ASC" +
                                      "  )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                      "  ) ON [PRIMARY] ";

                                    cmdcreat.Parameters.Clear();
                                    // The table gets the same 3/4/4 code widths and three-part
                                    // primary key as hazineList, so a duplicate code triple in the
                                    // input aborts the rebuild.
                                    cmdcreat.ExecuteNonQuery();
                                }

                                using (SqlCommand cmdinsert = new SqlCommand())
                                {
                                    cmdinsert.Transaction = tr;
                                    cmdinsert.Connection = Conn;
                                    cmdinsert.CommandType = CommandType.Text;
                                    cmdinsert.CommandText = "Insert Into daramadlist (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                                   " (@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";
                                    // An empty array gives zero iterations, so the commit leaves
                                    // daramadlist present but with no rows.
                                    for (int i = 0; i < mydaramadList.Length / 4; i++)
                                    {
                                        // Same filter as the expense table: only positive amounts
                                        // are inserted, and an unparsable value aborts and rolls
                                        // back the rebuild.
                                        if (Convert.ToDecimal(mydaramadList[i, 3]) > 0)
                                        {
                                            // Cleared for each inserted row, because AddWithValue
                                            // would otherwise keep appending parameters with the
                                            // same names.
                                            cmdinsert.Parameters.Clear();
                                            cmdinsert.Parameters.AddWithValue("@Col_Code", mydaramadList[i, 0]);
                                            cmdinsert.Parameters.AddWithValue("@Moien_Code", mydaramadList[i, 1]);
                                            cmdinsert.Parameters.AddWithValue("@Tafzili_Code", mydaramadList[i, 2]);
                                            cmdinsert.Parameters.AddWithValue("@Value", mydaramadList[i, 3]);
                                            cmdinsert.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // All rows become visible at once, together with the new table
                                // definition.
                                tr.Commit();
                                mybool = true;
                            }
                            catch (Exception ex)
                            {
                                mybool = false;
                                // Rolling back also undoes the drop that ran in this transaction,
                                // so any earlier daramadlist is kept.
                                tr.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        mybool = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return mybool;
        }
        /// <summary>
        /// Rebuilds dbo.JariShorakaList from the same n-by-4 array layout and returns true only on
        /// commit, but inserts every row without reading its amount as a number.
        /// </summary>
        public bool CreateJariShorakaTempDB(string[,] myJariShorakaList)
        {
            bool mybool = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // The drop, create and inserts run in one transaction; a failure anywhere
                    // rolls back to the previous table.
                    cmd.CommandText = "  IF OBJECT_ID('dbo.JariShorakaList', 'U') IS NOT NULL " +
                                      " DROP TABLE dbo.JariShorakaList ";
                    cmd.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlTransaction tr = Conn.BeginTransaction())
                        {
                            cmd.Transaction = tr;
                            try
                            {
                                // Drops any existing JariShorakaList within tr, so a later failure
                                // brings it back on rollback.
                                cmd.ExecuteNonQuery();

                                using (SqlCommand cmdcreat = new SqlCommand())
                                {
                                    cmdcreat.Transaction = tr;
                                    cmdcreat.Connection = Conn;
                                    cmdcreat.CommandType = CommandType.Text;
                                    cmdcreat.CommandText = "CREATE TABLE [dbo].[JariShorakaList](" +
                                      "  [Col_Code] [varchar](3) NOT NULL," +
                                      "  [Moien_Code] [varchar](4) NOT NULL," +
                                      "  [Tafzili_Code] [varchar](4) NOT NULL," +
                                      "  [Value] [varchar](60) NULL," +
                                      "  CONSTRAINT [PK_JariShorakaList] PRIMARY KEY CLUSTERED " +
                                      "  (" +
                                      "  [Col_Code] ASC," +
                                      "  [Moien_Code] ASC," +
                                      "  [Tafzili_Code] ASC" +
                                      "  )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                                      "  ) ON [PRIMARY] ";

                                    cmdcreat.Parameters.Clear();
                                    // Creates the table with the same code widths and three-part
                                    // key as the other two tables.
                                    cmdcreat.ExecuteNonQuery();
                                }

                                using (SqlCommand cmdinsert = new SqlCommand())
                                {
                                    cmdinsert.Transaction = tr;
                                    cmdinsert.Connection = Conn;
                                    cmdinsert.CommandType = CommandType.Text;
                                    // Because no amount is parsed in this method, a malformed
                                    // amount text does not by itself abort the rebuild; it is
                                    // stored as given, up to the 60-character column width.
                                    cmdinsert.CommandText = "Insert Into JariShorakaList (Col_Code,Moien_Code,Tafzili_Code,Value) Values " +
                                                   " (@Col_Code,@Moien_Code,@Tafzili_Code,@Value) ";
                                    // Unlike the expense and income tables, every partner-account
                                    // row is inserted, including zero and negative amounts.
                                    for (int i = 0; i < myJariShorakaList.Length / 4; i++)
                                    {
                                        cmdinsert.Parameters.Clear();
                                        cmdinsert.Parameters.AddWithValue("@Col_Code", myJariShorakaList[i, 0]);
                                        cmdinsert.Parameters.AddWithValue("@Moien_Code", myJariShorakaList[i, 1]);
                                        cmdinsert.Parameters.AddWithValue("@Tafzili_Code", myJariShorakaList[i, 2]);
                                        cmdinsert.Parameters.AddWithValue("@Value", myJariShorakaList[i, 3]);
                                        // Each row goes in as its own INSERT inside the
                                        // transaction; a repeated code triple violates the primary
                                        // key and the whole rebuild rolls back.
                                        cmdinsert.ExecuteNonQuery();
                                    }
                                }
                                tr.Commit();
                                mybool = true;
                            }
                            catch (Exception ex)
                            {
                                mybool = false;
                                // Undoes the drop, the create and any inserted rows, so the table
                                // returns to its state before the call.
                                tr.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        mybool = false;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return mybool;
        }
		
		/// <summary>
		/// Splits a ledger code by length into a 3-character general code, 4-character subsidiary
		/// code and 4-character detail code, e.g. "1011234567" is not split but "10112345678" gives
		/// "101", "1234", "5678". Lengths other than 3, 7 or 11 leave all three outputs empty, and
		/// a null code throws.
		/// </summary>
		public void RetCol_Moein_TafziliOfSarfaslCode(string SarfaslCode, out string Col_Code, out string Moien_Code, out string Tafzili_Code)
        {
            // Out parameters must all be assigned before return, and lengths matching no case fall
            // through the switch, so starting from empty guarantees a value; a 5-character code,
            // for example, returns three empty strings.
            Col_Code = "";
            Moien_Code = "";
            Tafzili_Code = "";
            switch (SarfaslCode.Length)
            {
                // A 3-character code counts as a general code alone: "101" gives Col_Code "101"
                // and the other two outputs empty.
                case 3:
                    Col_Code = SarfaslCode;
                    break;
                // For example, "1011234" gives Col_Code "101" and Moien_Code "1234", while
                // Tafzili_Code stays empty.
                case 7:
                    Col_Code = SarfaslCode.Substring(0, 3);
                    Moien_Code = SarfaslCode.Substring(3, 4);
                    break;
                case 11:
                    Col_Code = SarfaslCode.Substring(0, 3);
                    Moien_Code = SarfaslCode.Substring(3, 4);
                    Tafzili_Code = SarfaslCode.Substring(7, 4);
                    break;
            }
        }

        /// <summary>
        /// Builds one row per selected month of the given Persian year, holding the summed debit,
        /// credit and balance of the given ledger code over that month's date range.
        /// </summary>
        public Telbelor.WinUI.Forms.DataSet.SarfaslTajmiee_DataSet SarfaslTajmieeList(string SarfaslCode, int myYaer, IList<int> _SelectedMonth)
        {
            // CommonDA supplies the Persian-to-Gregorian conversion and the date check used for
            // every month's bounds.
            CommonDA objComon = new CommonDA();

            // A fresh typed dataset is built on every call, so rows never accumulate across calls.
            Telbelor.WinUI.Forms.DataSet.SarfaslTajmiee_DataSet _Ds = new Telbelor.WinUI.Forms.DataSet.SarfaslTajmiee_DataSet();

            // Months are visited from 1 to 12, so the rows come out in calendar order whatever
            // else the caller's list contains.
            for (int i = 1; i <= 12; i++)
            {
                // A month is included only when the list holds its own number at index month-1,
                // e.g. month 3 needs _SelectedMonth[2] == 3; any other value there, such as 0,
                // skips it. The list must have at least 12 entries or the indexer throws.
                if (i == _SelectedMonth[i - 1])
                {
                    string whrstr = "";
                    // The year is used only as text; for example, 1402 makes month 1's bounds
                    // "1402/01/01" and "1402/01/31" before conversion.
                    string myYear = myYaer.ToString();
                    string _shamsiFirstDate = "";
                    string _shamsiLastDate = "";
                    string mySanadDate = "";
                    // NewRow only creates a row with the table's columns; it joins the table at
                    // Rows.Add at the end of this iteration.
                    DataRow myDR = _Ds.Tables["SarfaslTajmieeDT"].NewRow();
                    // Title gets the Persian name of month i, each with a trailing space.
                    switch (i)
                    {
                        case 1:
                            myDR["Title"] = "فروردین ";
                            break;
                        case 2:
                            myDR["Title"] = "اردیبهشت ";
                            break;
                        case 3:
                            myDR["Title"] = "خرداد ";
                            break;
                        case 4:
                            myDR["Title"] = "تیر ";
                            break;
                        case 5:
                            myDR["Title"] = "مرداد ";
                            break;
                        case 6:
                            myDR["Title"] = "شهریور ";
                            break;
                        case 7:
                            myDR["Title"] = "مهر ";
                            break;
                        case 8:
                            myDR["Title"] = "آبان ";
                            break;
                        case 9:
                            myDR["Title"] = "آذر ";
                            break;
                        case 10:
                            myDR["Title"] = "دی ";
                            break;
                        case 11:
                            myDR["Title"] = "بهمن ";
                            break;
                        case 12:
                            myDR["Title"] = "اسفند ";
                            break;
                    }

                    // filtering data in 1-12 duration  
                    switch (i)
                    {
                        case 1:
                            // The first six months are given a last day of 31 and months seven to
                            // eleven a last day of 30, matching their lengths in the Persian
                            // calendar.
                            _shamsiFirstDate = myYear + "/01/01";
                            _shamsiLastDate = myYear + "/01/31";


                            // Both bounds are converted to Gregorian dates and cut to their first
                            // ten characters, so the comparison is by date text only; the range is
                            // inclusive at both ends.
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";

                            break;
                        case 2:
                            _shamsiFirstDate = myYear + "/02/01";
                            _shamsiLastDate = myYear + "/02/31";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";

                            break;
                        case 3:
                            _shamsiFirstDate = myYear + "/03/01";
                            _shamsiLastDate = myYear + "/03/31";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 4:
                            _shamsiFirstDate = myYear + "/04/01";
                            _shamsiLastDate = myYear + "/04/31";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 5:
                            _shamsiFirstDate = myYear + "/05/01";
                            _shamsiLastDate = myYear + "/05/31";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";

                            break;
                        case 6:
                            _shamsiFirstDate = myYear + "/06/01";
                            _shamsiLastDate = myYear + "/06/31";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 7:
                            _shamsiFirstDate = myYear + "/07/01";
                            _shamsiLastDate = myYear + "/07/30";

                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 8:
                            _shamsiFirstDate = myYear + "/08/01";
                            _shamsiLastDate = myYear + "/08/30";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 9:
                            _shamsiFirstDate = myYear + "/09/01";
                            _shamsiLastDate = myYear + "/09/30";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 10:
                            _shamsiFirstDate = myYear + "/10/01";
                            _shamsiLastDate = myYear + "/10/30";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                        case 11:
                            _shamsiFirstDate = myYear + "/11/01";
                            _shamsiLastDate = myYear + "/11/30";
                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";

                            break;
                        case 12:
                            _shamsiFirstDate = myYear + "/12/01";
                            _shamsiLastDate = myYear + "/12/30";
                            // The last month has 30 days only in a leap year, so day 30 is checked
                            // and the range falls back to day 29 when it is not a valid date.
                            if (objComon.ShamsiDateIsTrue(_shamsiLastDate) == false)
                                _shamsiLastDate = myYear + "/12/29";


                            mySanadDate = " AND (SanadDate >= '" + objComon.ShamsiToMiladi(_shamsiFirstDate).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + objComon.ShamsiToMiladi(_shamsiLastDate).ToString().Substring(0, 10) + "')";


                            break;
                    }

                    // The code is passed as a parameter, while the date bounds are joined into the
                    // query text.
                    whrstr = " WHERE (SarfaslCode = @SarfaslCode)" + mySanadDate;
                    // A new connection is opened for each included month, so selecting all twelve
                    // months runs twelve separate queries.
                    using (SqlConnection Conn = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = Conn;
                            cmd.CommandType = CommandType.Text;
                            // ISNULL turns the empty-sum NULL into 0, so a month with no entries
                            // still yields a row of zeros.
                            cmd.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed," +
                                              "  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh" +
                                              "  FROM         dbo.SarfaslMandehWithDate " + whrstr;
                            cmd.Parameters.Clear();
                            // A null code becomes DBNull, which matches no row under the equality
                            // filter and so gives zeros.
                            cmd.Parameters.AddWithValue("@SarfaslCode", (object)SarfaslCode ?? DBNull.Value);
                            try
                            {
                                // Open and query errors are caught inside the loop, so a failure
                                // for one month still lets the remaining months be queried.
                                Conn.Open();

                                using (SqlDataReader MydataReader = cmd.ExecuteReader())
                                {
                                    // An aggregate query without grouping always returns exactly
                                    // one row, so the single Read is enough.
                                    MydataReader.Read();
                                    // The query aliases the first two sums sumBed and sumBes,
                                    // while the reader asks for SumBed and SumBes. SqlDataReader's
                                    // name lookup falls back to a case-insensitive match, so these
                                    // resolve, and ISNULL keeps all three values from being
                                    // DBNull.
                                    myDR["Bed"] = Convert.ToDecimal(MydataReader["SumBed"]);
                                    myDR["Bes"] = Convert.ToDecimal(MydataReader["SumBes"]);
                                    myDR["Mandeh"] = Convert.ToDecimal(MydataReader["SumMandeh"]);

                                }

                            }
                            catch (Exception ex)
                            {
                                // On a query failure the error is shown and the row is still added
                                // below, with its amount columns left unset.
                                System.Windows.Forms.MessageBox.Show(ex.Message);

                            }

                        }
                    }

                    // The row is added whether or not its query succeeded, so every selected month
                    // yields exactly one row.
                    _Ds.Tables["SarfaslTajmieeDT"].Rows.Add(myDR);
                }
            }

            // Months not selected have no row at all, unlike a selected month with no entries,
            // which appears with zeros.
            return _Ds;

        }


    }
}
