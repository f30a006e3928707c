/*
 * Reads and writes Sanad headers and keeps their dependent rows in step: detail lines, SanadIndex
 * check links, check records, check-number links, attachments, multi-card rows, merge numbers and
 * the deleted-record archive. Methods either open their own connection from _ConSTR, usually
 * wrapping all writes in one transaction, or take a caller's SqlCommand and join its transaction,
 * overwriting its text and parameters. Numbering helpers derive SanadNumber1/SanadNumber2 from
 * dates and may ask the user through ChangeSanadNumberForm. Edits compare MyTimeStamp with a fresh
 * GetById and report through NetWorkCode (-1 gone, 1 changed). Most failures are shown in a
 * message box and returned as 0, null or default values.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so an instance can be created wherever one is
    /// needed and its methods can be called in any order. The overloads that take a SqlCommand
    /// expect the caller to have opened that command's connection and, when several writes must
    /// succeed or fail together, to have attached a transaction to it before the call.
    /// </summary>
    public class SanadDA
    {
        #region Variables
        /// <summary>
        /// Connection string copied once in the constructor; every method that builds its own
        /// SqlConnection uses this value, so all of them talk to the same database.
        /// </summary>
        string _ConSTR;

        #endregion

        #region  Constructor
        public SanadDA()
        {
            // Reads the static SplashForm.ConStr at construction time, so each instance keeps the
            // value that was current then; a later reassignment of that static field is not seen
            // by instances already created.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
         }

        #endregion

        #region theCommand
        /// <summary>
        /// Reassigns the owner UserId of one Sanad header through the caller's command, so it runs
        /// inside whatever transaction that command carries. The command's type, text and
        /// parameters are replaced, so the caller must set them again before reusing the command.
        /// No affected-row count is checked: an unknown SanadId changes nothing and raises no
        /// error.
        /// </summary>
        public void ChangeUserOfSanad(int SanadId, int NewUserId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Sanad  set UserId=@UserId  where SanadId=@SanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", NewUserId);
            theCommand.Parameters.AddWithValue("@SanadId", SanadId);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region Update_UndoCheck_PardakhtiDaryafti
        /// <summary>
        /// Undoes the collection of one check posted on a Sanad that may cover several checks, all
        /// in one transaction. The Sanad's detail and index rows are removed and the check's vosool
        /// link cleared; then the Sanad is either rebuilt for the checks still on it or, when only
        /// this check was on it, its header is deleted. CheckType 1 rebuilds paid-check lines,
        /// CheckType 2 received-check lines; any other value commits after only the removals.
        /// Sanad_Data must hold the current SanadDetails, since their count chooses between
        /// rebuilding and deleting.
        /// </summary>
        public void Update_UndoCheck_PardakhtiDaryafti(SanadDATA Sanad_Data, int checkId, int CheckType)
        {
            CheckDA myCheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            BankAccountsDA theBankAccountsDA = new BankAccountsDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            // Filled only at the start of CheckType 1; its AccountIdSource and CheckNumber are
            // used afterwards to reset the check-number row of the check being undone.
            CheckDATA myCheckData = new CheckDATA();
            // Reused for each remaining check in CheckType 1 and 2 to carry the bank account codes
            // that become that check's detail line.
            BankAccountsDATA theBank = new BankAccountsDATA();

            // One connection and one command serve every step of the undo, so every read and write
            // issued through myCommand shares the transaction opened below and commits or rolls
            // back with it.
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // This outer try only catches failures to open the connection or to begin the
                    // transaction; errors during the actual work are handled by the inner catch,
                    // which rolls back first.
                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            // Every helper that receives myCommand depends on this assignment:
                            // SqlClient refuses to run a command on a connection with a pending
                            // local transaction unless the command's Transaction is set to it.
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // Must run before DeleteBySanadId: the index rows are the only
                                // record of which checks belong to this Sanad, and once they are
                                // gone this list would be empty and no remaining check could be
                                // linked back to the rebuilt Sanad.
                                IList<int> mycheckIdList = SanadIndexDA.FindCheckIdForSanad(Sanad_Data.SanadId, myCommand);
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    SanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);
                                }
                                // Removes every index row of the Sanad; rows for the remaining
                                // checks are inserted again later by UpdateSanadForCheckVosool,
                                // while the row for checkId is not restored.
                                SanadIndexDA.DeleteBySanadId(Sanad_Data.SanadId, myCommand);
                                // CheckType decides how the remaining checks are rebuilt: 1 builds
                                // one line per check from its source bank account with the amount
                                // on Bes, 2 builds one line per check from its destination
                                // account, or fixed codes when it has none, with the amount on
                                // Bed.
                                switch (CheckType)
                                {
                                    case 1:
                                        // Loaded before the vosool link is cleared and kept for
                                        // the later UpdateSanadIdForVosool call; GetById is called
                                        // here without myCommand.
                                        myCheckData = myCheckDA.GetById(checkId);
                                        // Clears the vosool link of the undone check, passing
                                        // Sanad id 0 and the Sanad's date;
                                        // UpdateSanadForCheckVosool repeats this same call on the
                                        // rebuild path.
                                        myCheckDA.UpdateVosoolCheck(checkId, 0, Sanad_Data.SanadDate, myCommand);
                                        // More than two detail lines is taken to mean other checks
                                        // still sit on this Sanad, so it is rebuilt for them; with
                                        // two or fewer lines the whole Sanad is removed in the
                                        // else branch instead.
                                        if (Sanad_Data.SanadDetails.Count > 2)
                                        {
                                            // Clears only the in-memory list; the database rows
                                            // were already deleted above, and the list rebuilt
                                            // here is inserted afresh with the same SanadId.
                                            Sanad_Data.SanadDetails.Clear();
                                            // The first line added becomes the summary line at
                                            // index 0. The loop below adds each remaining check's
                                            // amount to its Bed and appends to its comment by
                                            // index, so this line must stay first in the list.
                                            SanadDetailDATA theBankDetalis = new SanadDetailDATA();

                                            // Fixed column code for the summary line; its Moien
                                            // and Tafzili codes are left empty and both amounts
                                            // start at zero, to be filled as the loop runs.
                                            theBankDetalis.Col_Code = "402";
                                            theBankDetalis.Moien_Code = "";
                                            theBankDetalis.Tafzili_Code = "";
                                            theBankDetalis.Bed = 0;
                                            theBankDetalis.Bes = 0;
                                            theBankDetalis.CommentLine = "وصول چکهای پرداختی ";

                                            Sanad_Data.SanadDetails.Add(theBankDetalis);

                                            for (int i = 0; i < mycheckIdList.Count; i++)
                                            {
                                                // The undone check is skipped, so only checks that
                                                // stay on the Sanad receive a line and a share of
                                                // the summary amount.
                                                if (mycheckIdList[i] != checkId)
                                                {

                                                    // Each remaining check is read again: its source
                                                    // bank account supplies the Col, Moien and Tafzili
                                                    // codes, and the vosool DTO supplies the customer
                                                    // name for the line's comment.
                                                    CheckDATA theOtherCheck = myCheckDA.GetById(mycheckIdList[i]);
                                                    theBank = theBankAccountsDA.GetById(theOtherCheck.AccountIdSource);
                                                    // The criteria string is built from the integer
                                                    // CheckId. theCheck[0] is read a few lines down, so
                                                    // if this query returns no row an index exception is
                                                    // thrown and the whole undo rolls back.
                                                    IList<CheckVosoolDTO> theCheck = myCheckDA.FindPardakhtiForVosoolDTO(" where dbo.[Check].CheckId='" + mycheckIdList[i] + "'", "");

                                                    // -------اضافه کردن تفصیل جدید وبدهکار کردن آن

                                                    theBankDetalis = new SanadDetailDATA();

                                                    theBankDetalis.Col_Code = theBank.Col_Code;
                                                    theBankDetalis.Moien_Code = theBank.Moien_Code;
                                                    theBankDetalis.Tafzili_Code = theBank.Tafzili_Code;
                                                    theBankDetalis.Bed = 0;
                                                    // The check's amount goes on Bes of its own line
                                                    // and, two statements later, onto Bed of the summary
                                                    // line, so the rebuilt Sanad keeps equal debit and
                                                    // credit totals.
                                                    theBankDetalis.Bes = theOtherCheck.Price;
                                                    theBankDetalis.CommentLine = "پرداخت چک " + theOtherCheck.CheckNumber + " " + theCheck[0].CustomerName;

                                                    Sanad_Data.SanadDetails.Add(theBankDetalis);
                                                    // Worked example: remaining checks of 5,000,000 and
                                                    // 3,000,000 give the summary line Bed 8,000,000 and
                                                    // two lines with Bes 5,000,000 and 3,000,000, so
                                                    // debit and credit totals match.
                                                    Sanad_Data.SanadDetails[0].Bed = Sanad_Data.SanadDetails[0].Bed + theOtherCheck.Price;
                                                    // Appends each remaining check's number, then ' _ ',
                                                    // its price and ' - ' to the summary comment, so
                                                    // with two checks the fixed prefix is followed by
                                                    // both entries in list order.
                                                    Sanad_Data.SanadDetails[0].CommentLine = Sanad_Data.SanadDetails[0].CommentLine + theOtherCheck.CheckNumber + " _ " + theOtherCheck.Price + " - ";

                                                }
                                            }
                                            // Writes the rebuilt lines with the original SanadId,
                                            // clears checkId's vosool link again and inserts index
                                            // rows for every other check in mycheckIdList, all
                                            // through myCommand so they join this transaction.
                                            UpdateSanadForCheckVosool (Sanad_Data, checkId, mycheckIdList, Sanad_Data.SanadNumber1, Sanad_Data.SanadNumber2, myCommand);
                                           // Clears the Sanad link of the undone check's
                                           // check-number row, using the source account and number
                                           // captured before its vosool link was reset.
                                           theCheckNumbersDA.UpdateSanadIdForVosool(myCheckData.AccountIdSource, myCheckData.CheckNumber, 0, myCommand);

                                        }
                                        else
                                        {
                                            myCheckDA.UpdateVosoolCheck(checkId, 0, Sanad_Data.SanadDate, myCommand);
                                            // Only the header row is deleted here; its details and
                                            // index rows were already removed at the start, so
                                            // after commit nothing of this Sanad remains.
                                            Delete(Sanad_Data.SanadId, myCommand);
                                            theCheckNumbersDA.UpdateSanadIdForVosool(myCheckData.AccountIdSource, myCheckData.CheckNumber, 0, myCommand);
                                        }

                                        break;


                                    case 2:
                                        // Clears the vosool link of the undone received check
                                        // first, before the Sanad is rebuilt or removed.
                                        myCheckDA.UpdateVosoolCheck(checkId, 0, Sanad_Data.SanadDate, myCommand);

                                        if (Sanad_Data.SanadDetails.Count > 2)
                                        {
                                            Sanad_Data.SanadDetails.Clear();

                                            // Running total of the remaining checks' amounts; it
                                            // becomes Bes of the closing line so that it offsets
                                            // the Bed lines added in the loop.
                                            decimal CashPrice = 0;
                                            // Collects each remaining check's number and price,
                                            // separated by ' _ ' and ending in ' - ', to append to
                                            // the closing line's comment.
                                            string CommentLine = "";

                                            SanadDetailDATA theCashLines = new SanadDetailDATA();


                                            for (int i = 0; i < mycheckIdList.Count; i++)
                                            {
                                                if (mycheckIdList[i] != checkId)
                                                {
                                                    // myCheckData is reused here for each remaining
                                                    // check, so after this loop it no longer refers to
                                                    // the undone check; this case makes no later use of
                                                    // it.
                                                    myCheckData = myCheckDA.GetById(mycheckIdList[i]);

                                                    // A check with a destination account (AccountIdDest
                                                    // above 0) gets that account's codes; a check
                                                    // without one gets fixed column and moien codes
                                                    // instead. Both branches post the amount on Bed.
                                                    if (myCheckData.AccountIdDest > 0)
                                                    {
                                                        theBank = theBankAccountsDA.GetById(myCheckData.AccountIdDest);
                                                        // theCheck[0] must exist: a check missing from
                                                        // FindDaryaftiForVosoolDTO raises an index error,
                                                        // which rolls the whole transaction back.
                                                        IList<CheckVosoolDTO> theCheck = myCheckDA.FindDaryaftiForVosoolDTO(" where dbo.[Check].CheckId='" + mycheckIdList[i] + "'", "");
                                                        theCashLines = new SanadDetailDATA();

                                                        theCashLines.Col_Code = theBank.Col_Code;
                                                        theCashLines.Moien_Code = theBank.Moien_Code;
                                                        theCashLines.Tafzili_Code = theBank.Tafzili_Code;
                                                        theCashLines.Bed = myCheckData.Price;
                                                        theCashLines.Bes = 0;
                                                        CashPrice = CashPrice + myCheckData.Price;
                                                        // Reads myCheckData.theBank.BankName, so the loaded
                                                        // check must carry its bank object; if it is null
                                                        // the line throws and everything rolls back.
                                                        theCashLines.CommentLine = "وصول چک " + myCheckData.CheckNumber + " " + myCheckData.theBank.BankName + " " + theCheck[0].CustomerName;

                                                        Sanad_Data.SanadDetails.Add(theCashLines);

                                                    }
                                                    else
                                                    {
                                                        IList<CheckVosoolDTO> theCheck = myCheckDA.FindDaryaftiForVosoolDTO(" where dbo.[Check].CheckId='" + mycheckIdList[i] + "'", "");

                                                        theCashLines = new SanadDetailDATA();
                                                        // Fixed codes used when the check has no destination
                                                        // account; apart from the codes this line is built
                                                        // exactly like the bank-account branch above.
                                                        theCashLines.Col_Code = "101";
                                                        theCashLines.Moien_Code = "0001";
                                                        theCashLines.Tafzili_Code = "";
                                                        theCashLines.Bed = myCheckData.Price;
                                                        theCashLines.Bes = 0;
                                                        CashPrice = CashPrice + myCheckData.Price;
                                                        theCashLines.CommentLine = "وصول چک " + myCheckData.CheckNumber + " " + myCheckData.theBank.BankName + " " + theCheck[0].CustomerName;
                                                        Sanad_Data.SanadDetails.Add(theCashLines);

                                                    }
                                                    // Runs after either branch, so the closing line's
                                                    // comment lists every remaining check whichever
                                                    // account its own line was posted to.
                                                    CommentLine = CommentLine + myCheckData.CheckNumber + " _ " + myCheckData.Price + " - ";

                                                }
                                            }


                                            // Closing line added after all Bed lines. Worked
                                            // example: remaining checks of 2,000,000 and 1,500,000
                                            // produce two Bed lines and this line with Bes
                                            // 3,500,000, keeping the Sanad balanced.
                                            theCashLines = new SanadDetailDATA();
                                            theCashLines.Col_Code = "104";
                                            theCashLines.Moien_Code = "";
                                            theCashLines.Tafzili_Code = "";
                                            theCashLines.Bed = 0;
                                            theCashLines.Bes = CashPrice;
                                            theCashLines.CommentLine = "وصول چکهای دریافتی " + CommentLine;

                                            Sanad_Data.SanadDetails.Add(theCashLines);

                                            // Inserts the rebuilt lines and the index rows for the
                                            // remaining checks and clears checkId's vosool link
                                            // again; unlike CheckType 1, no CheckNumbersDA call
                                            // follows on this path.
                                            UpdateSanadForCheckVosool(Sanad_Data, checkId, mycheckIdList, Sanad_Data.SanadNumber1, Sanad_Data.SanadNumber2, myCommand);
                                        }
                                        else
                                        {
                                            myCheckDA.UpdateVosoolCheck(checkId, 0, Sanad_Data.SanadDate, myCommand);
                                            // Single-check case: only the header is deleted here,
                                            // because its details and index rows were already
                                            // removed at the start.
                                            Delete(Sanad_Data.SanadId, myCommand);
                                        }

                                        break;
                                }// switch (CheckType)

                                // Commit is reached only if every step succeeded; until then each
                                // delete and insert above can still be undone as a whole.
                                theTransaction.Commit();
                            }

                            catch (Exception err)
                            {
                                // Rolls back all removals and rebuilds and shows the error;
                                // nothing is rethrown, so the caller cannot tell a failed undo
                                // from a successful one.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // no database change has been made at that point.
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        #endregion 

        #region UpdateSanadForCheckVosool
        /// <summary>
        /// Re-inserts the details held in Sanad_Data and relinks the surviving checks, entirely
        /// through the caller's command and transaction. It only inserts, so the Sanad's detail and
        /// index rows must already have been deleted; otherwise they are duplicated. It neither
        /// commits nor catches, so any exception reaches the caller's rollback.
        /// </summary>
        public void UpdateSanadForCheckVosool(SanadDATA Sanad_Data, int CheckId, IList<int> mycheckIdList, int SanadNumber1, int SanadNumber2, SqlCommand theCommand)
        {
            CheckDA myCheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();

            for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
            {
                // Each detail is stamped with the header's SanadId before insert, so lines built
                // in memory without an id still attach to this Sanad.
                Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
            }
            // Clears the vosool link of CheckId by passing Sanad id 0, taking that check off this
            // Sanad.
            myCheckDA.UpdateVosoolCheck(CheckId, 0, Sanad_Data.SanadDate, theCommand);

            // Worked example: mycheckIdList [7, 9, 12] with CheckId 9 inserts index rows for
            // checks 7 and 12 only, each with InvoiceId 0 and this SanadId.
            for (int i = 0; i < mycheckIdList.Count; i++)
            {
                if (mycheckIdList[i] != CheckId)
                {
                    SanadIndexDATA CheckSanadIndex = new SanadIndexDATA();
                    CheckSanadIndex.SanadId = Sanad_Data.SanadId;
                    CheckSanadIndex.InvoiceId = 0;
                    CheckSanadIndex.CheckId = mycheckIdList[i];

                    SanadIndexDA.Insert(CheckSanadIndex, theCommand);
                }
            }
        }
        #endregion 

        #region Update_UndoCheckIn & Out_Bargashti
        /// <summary>
        /// Undoes the bargasht posting of several received checks in one transaction.
        /// SanadIdList[i] must be the bargasht Sanad of checkIdList[i]; the loop runs
        /// checkIdList.Count times, so SanadIdList must be at least as long, or an index error
        /// rolls everything back. Either every pair is undone or none is.
        /// </summary>
        public void Update_UndoCheckIn_Bargashti(IList<int> SanadIdList, IList<int> checkIdList)
        {
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA myCheckDA = new CheckDA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // For each pair the Sanad header and its details are deleted, then
                                // the check's bargasht Sanad link is set to 0. Index rows and
                                // archive tables are not touched here.
                                for (int i = 0; i < checkIdList.Count; i++)
                                {
                                    Delete(SanadIdList[i], myCommand);
                                    SanadDetailDA.Delete(SanadIdList[i], myCommand);
                                    myCheckDA.UpdateBargashtCheck(checkIdList[i], 0, myCommand);
                                }

                                // The success box appears only after commit; a failure on any pair
                                // rolls back the pairs already processed as well.
                                theTransaction.Commit();
                                MessageBox.Show("عملیات با موفقیت انجام شد");
                            }

                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same as Update_UndoCheckIn_Bargashti but for paid checks, which also carry a
        /// check-number row; the list supplies CheckId, AccountIdSource and CheckNumber.
        /// SanadIdList[i] must belong to checkList[i], and SanadIdList must be at least as long as
        /// checkList.
        /// </summary>
        public void Update_UndoCheckOut_Bargashti(IList<int> SanadIdList, IList<CheckDATA> checkList)
        {
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA myCheckDA = new CheckDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                for (int i = 0; i < checkList.Count; i++)
                                {
                                    Delete(SanadIdList[i], myCommand);
                                    SanadDetailDA.Delete(SanadIdList[i], myCommand);
                                    myCheckDA.UpdateBargashtCheck(checkList[i].CheckId, 0, myCommand);
                                    // Resets the bargasht Sanad link on the check-number row found
                                    // by source account and check number, mirroring the link just
                                    // cleared on the check itself.
                                    theCheckNumbersDA.UpdateSanadIdForBargasht(checkList[i].AccountIdSource, checkList[i].CheckNumber, 0, myCommand);
                                }

                                theTransaction.Commit();
                                MessageBox.Show("عملیات با موفقیت انجام شد");
                            }

                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }
        #endregion 

        #region مقادیر اولیه

        /// <summary>
        /// Returns true when no Sanad row with SanadId 1 exists and false when one does. A query
        /// failure shows the error and returns false, the same answer as when the row exists.
        /// </summary>
        public bool IsFirstDoreh()
        {
            bool _Error = false;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // The IF EXISTS form always yields a single 1 or 0, so ExecuteScalar never
                    // returns null here.
                    myCommand.CommandText =
                        " if exists( select sanadid from sanad Where SanadId = 1  )  select 1 else select 0 ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        Int32 FirstDoreh = Convert.ToInt32(myCommand.ExecuteScalar());

                        // Worked example: an empty Sanad table makes the query return 0, so the
                        // method returns true.
                        if (FirstDoreh ==0) //----------------nist
                        {
                            _Error = true;
                        }
                       
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _Error;
        }
        #endregion 

        #region SanadId , Find
        /// <summary>
        /// Looks up the SanadId for a number pair, e.g. (15, 2) for the Sanad displayed as 15/2.
        /// Returns 0 when no row matches or the query fails; if several rows share the pair, only
        /// the first one read is returned.
        /// </summary>
        public int GetSanadIdBySanadNumber(int SanadNumber1 , int SanadNumber2)
        {
            int Sanad_Id = 0;

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT  SanadId  FROM    Sanad  Where SanadNumber1=@SanadNumber1 AND SanadNumber2=@SanadNumber2";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", SanadNumber2);
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {

                            
                                // Read advances to the first row if any; HasRows then guards the
                                // field access, so an empty result leaves Sanad_Id at 0.
                                MyDataReader.Read();
                                if (MyDataReader.HasRows)
                                {
                                    Sanad_Id = Convert.ToInt32(MyDataReader["SanadId"]);
                                }
                            

                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return Sanad_Id;
        }

        /// <summary>
        /// Loads one Sanad header without details, checks or attachments. NULL columns leave the
        /// SanadDATA defaults. When the id does not exist, Read returns false and the first
        /// IsDBNull call throws, so the catch shows the error and null is returned; callers must
        /// test for null.
        /// </summary>
        public SanadDATA GetSanadWithoutDetailsById(int Sanad_Id)
        {
            SanadDATA Sanad_Data = new SanadDATA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Plain table read with no join, unlike GetById, so a Sanad whose UserId has
                    // no Users row is still found here.
                    myCommand.CommandText = "SELECT  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,  dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,   dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto,  dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime,  dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date,  dbo.Sanad.VasetehId , dbo.Sanad.AtfNumber   FROM         dbo.Sanad  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {

                            // Read's result is not tested; a missing row is detected only when
                            // IsDBNull throws further down.
                            MyDataReader.Read();

                            // Ordinals are looked up once by name, so the column order in the
                            // SELECT can change without touching the reads below.
                            int Ordinal_SanadNumber1 = MyDataReader.GetOrdinal("SanadNumber1");
                            int Ordinal_SanadNumber2 = MyDataReader.GetOrdinal("SanadNumber2");
                            int Ordinal_SanadDate = MyDataReader.GetOrdinal("SanadDate");
                            int Ordinal_Comment = MyDataReader.GetOrdinal("Comment");
                            int Ordinal_End_Save = MyDataReader.GetOrdinal("End_Save");
                            int Ordinal_SaveFromInvoice = MyDataReader.GetOrdinal("SaveFromInvoice");
                            int Ordinal_SaveFromAuto = MyDataReader.GetOrdinal("SaveFromAuto");
                            int Ordinal_UserId = MyDataReader.GetOrdinal("UserId");
                            int Ordinal_StatusId = MyDataReader.GetOrdinal("StatusId");
                            int Ordinal_SanadType = MyDataReader.GetOrdinal("SanadType");
                            int Ordinal_SanadTime = MyDataReader.GetOrdinal("SanadTime");
                            int Ordinal_myTimeStamp = MyDataReader.GetOrdinal("myTimeStamp");
                            int Ordinal_MergeSanad_Number = MyDataReader.GetOrdinal("MergeSanad_Number");
                            int Ordinal_MergeSanad_Date = MyDataReader.GetOrdinal("MergeSanad_Date");
                            int Ordinal_VasetehId = MyDataReader.GetOrdinal("VasetehId");
                            int Ordinal_AtfNumber = MyDataReader.GetOrdinal("AtfNumber");

                            // SanadId is taken from the argument rather than the row, because the
                            // SELECT does not return that column.
                            Sanad_Data.SanadId = Sanad_Id;

                            if (!MyDataReader.IsDBNull(Ordinal_SanadNumber1))
                            {
                                Sanad_Data.SanadNumber1 = Convert.ToInt32(MyDataReader[Ordinal_SanadNumber1]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadNumber2))
                            {
                                Sanad_Data.SanadNumber2 = Convert.ToInt32(MyDataReader[Ordinal_SanadNumber2]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadDate))
                            {
                                Sanad_Data.SanadDate = Convert.ToDateTime(MyDataReader[Ordinal_SanadDate]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_Comment))
                            {
                                Sanad_Data.Comment = MyDataReader[Ordinal_Comment].ToString();
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_End_Save))
                            {
                                Sanad_Data.End_Save = Convert.ToBoolean(MyDataReader[Ordinal_End_Save]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SaveFromInvoice))
                            {
                                Sanad_Data.SaveFromInvoice = Convert.ToBoolean(MyDataReader[Ordinal_SaveFromInvoice]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SaveFromAuto))
                            {
                                Sanad_Data.SaveFromAuto = Convert.ToBoolean(MyDataReader[Ordinal_SaveFromAuto]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_UserId))
                            {
                                Sanad_Data.UserId = Convert.ToInt32(MyDataReader[Ordinal_UserId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_StatusId))
                            {
                                Sanad_Data.StatusId = Convert.ToInt32(MyDataReader[Ordinal_StatusId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadType))
                            {
                                Sanad_Data.SanadType = Convert.ToInt32(MyDataReader[Ordinal_SanadType]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadTime))
                            {
                                Sanad_Data.SanadTime = Convert.ToString(MyDataReader[Ordinal_SanadTime]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_myTimeStamp))
                            {
                                // The row-version bytes are kept as read; the Update overloads
                                // compare them with a fresh copy to detect edits made by someone
                                // else in the meantime.
                                Sanad_Data.MyTimeStamp = (byte[])MyDataReader[Ordinal_myTimeStamp];
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_MergeSanad_Number))
                            {
                                Sanad_Data.MergeSanad_Number = Convert.ToInt32(MyDataReader[Ordinal_MergeSanad_Number]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_MergeSanad_Date))
                            {
                                Sanad_Data.MergeSanad_Date = Convert.ToDateTime(MyDataReader[Ordinal_MergeSanad_Date]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_VasetehId))
                            {
                                Sanad_Data.VasetehId = Convert.ToInt32(MyDataReader[Ordinal_VasetehId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_AtfNumber))
                            {
                                Sanad_Data.AtfNumber = Convert.ToInt32(MyDataReader[Ordinal_AtfNumber]);
                            }

                        }
                    }
                    catch (Exception err)
                    {
                        // Null signals either a missing row or a database failure to the caller.
                        Sanad_Data = null;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Sanad_Data;
        }

        /// <summary>
        /// Loads a full Sanad: header, detail lines, the checks linked through SanadIndex split
        /// into paid, received and kharji lists, and the attachments. Two phases run on separate
        /// connections, the header read and then the dependent reads. Returns null when either
        /// phase fails, including when the id does not exist.
        /// </summary>
        public SanadDATA GetById(int Sanad_Id)
        {
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            CheckDA myCheckDA = new CheckDA();

            SanadDATA Sanad_Data = new SanadDATA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // The INNER JOIN on Users means a Sanad whose UserId has no Users row reads as
                    // missing and the method returns null, unlike GetSanadWithoutDetailsById.
                    myCommand.CommandText = "SELECT  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,  dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.Sanad.End_Save,   dbo.Sanad.SaveFromInvoice, dbo.Sanad.SaveFromAuto,  dbo.Sanad.UserId,dbo.Sanad.StatusId,dbo.Sanad.SanadType,dbo.Sanad.SanadTime,  dbo.Sanad.myTimeStamp, dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date,  dbo.Sanad.VasetehId, dbo.Sanad.AtfNumber  FROM         dbo.Sanad INNER JOIN        dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {

                            // As in GetSanadWithoutDetailsById, an empty result surfaces only when
                            // IsDBNull throws below, which sends control to the catch.
                            MyDataReader.Read();

                            int Ordinal_SanadNumber1 = MyDataReader.GetOrdinal("SanadNumber1");
                            int Ordinal_SanadNumber2 = MyDataReader.GetOrdinal("SanadNumber2");
                            int Ordinal_SanadDate = MyDataReader.GetOrdinal("SanadDate");
                            int Ordinal_Comment = MyDataReader.GetOrdinal("Comment");
                            int Ordinal_End_Save = MyDataReader.GetOrdinal("End_Save");
                            int Ordinal_SaveFromInvoice = MyDataReader.GetOrdinal("SaveFromInvoice");
                            int Ordinal_SaveFromAuto = MyDataReader.GetOrdinal("SaveFromAuto");
                            int Ordinal_UserId = MyDataReader.GetOrdinal("UserId");
                            int Ordinal_StatusId = MyDataReader.GetOrdinal("StatusId");
                            int Ordinal_SanadType = MyDataReader.GetOrdinal("SanadType");
                            int Ordinal_SanadTime = MyDataReader.GetOrdinal("SanadTime");
                            int Ordinal_myTimeStamp = MyDataReader.GetOrdinal("myTimeStamp");
                            int Ordinal_MergeSanad_Number = MyDataReader.GetOrdinal("MergeSanad_Number");
                            int Ordinal_MergeSanad_Date = MyDataReader.GetOrdinal("MergeSanad_Date");
                            int Ordinal_VasetehId = MyDataReader.GetOrdinal("VasetehId");
                            int Ordinal_AtfNumber = MyDataReader.GetOrdinal("AtfNumber");

                            Sanad_Data.SanadId = Sanad_Id;

                            if (!MyDataReader.IsDBNull(Ordinal_SanadNumber1))
                            {
                                Sanad_Data.SanadNumber1 = Convert.ToInt32(MyDataReader[Ordinal_SanadNumber1]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadNumber2))
                            {
                                Sanad_Data.SanadNumber2 = Convert.ToInt32(MyDataReader[Ordinal_SanadNumber2]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadDate))
                            {
                                Sanad_Data.SanadDate = Convert.ToDateTime(MyDataReader[Ordinal_SanadDate]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_Comment))
                            {
                                Sanad_Data.Comment = MyDataReader[Ordinal_Comment].ToString();
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_End_Save))
                            {
                                Sanad_Data.End_Save = Convert.ToBoolean(MyDataReader[Ordinal_End_Save]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SaveFromInvoice))
                            {
                                Sanad_Data.SaveFromInvoice = Convert.ToBoolean(MyDataReader[Ordinal_SaveFromInvoice]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SaveFromAuto))
                            {
                                Sanad_Data.SaveFromAuto = Convert.ToBoolean(MyDataReader[Ordinal_SaveFromAuto]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_UserId))
                            {
                                Sanad_Data.UserId = Convert.ToInt32(MyDataReader[Ordinal_UserId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_StatusId))
                            {
                                Sanad_Data.StatusId = Convert.ToInt32(MyDataReader[Ordinal_StatusId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadType))
                            {
                                Sanad_Data.SanadType = Convert.ToInt32(MyDataReader[Ordinal_SanadType]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_SanadTime))
                            {
                                Sanad_Data.SanadTime = Convert.ToString(MyDataReader[Ordinal_SanadTime]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_myTimeStamp))
                            {
                                Sanad_Data.MyTimeStamp = (byte[])MyDataReader[Ordinal_myTimeStamp];
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_MergeSanad_Number))
                            {
                                Sanad_Data.MergeSanad_Number = Convert.ToInt32(MyDataReader[Ordinal_MergeSanad_Number]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_MergeSanad_Date))
                            {
                                Sanad_Data.MergeSanad_Date = Convert.ToDateTime(MyDataReader[Ordinal_MergeSanad_Date]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_VasetehId))
                            {
                                Sanad_Data.VasetehId = Convert.ToInt32(MyDataReader[Ordinal_VasetehId]);
                            }

                            if (!MyDataReader.IsDBNull(Ordinal_AtfNumber))
                            {
                                Sanad_Data.AtfNumber = Convert.ToInt32(MyDataReader[Ordinal_AtfNumber]);
                            }

                        }
                    }
                    catch (Exception err)
                    {
                        Sanad_Data = null;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            //--------------
            int ii = 0;
            // ii is declared outside the loop so the catch can append the position of the check
            // being processed to the error text. If the header phase already set Sanad_Data to
            // null, the first assignment below throws, this catch shows a second message, and null
            // is still returned.
            try
            {
                SanadDetailDA aa = new SanadDetailDA();
                // Details come from SanadDetailDA through its own call, not from the header reader
                // above, which is already closed.
                Sanad_Data.SanadDetails = aa.GetBySanadId(Sanad_Id);

                // The second argument 0 is passed to FindCheckId as given; each returned check id
                // is then loaded one by one.
                IList<int> mycheckIdList = SanadIndexDA.FindCheckId(Sanad_Id, 0);

                for (ii = 0; ii < mycheckIdList.Count; ii++)
                {
                    CheckDATA theCheckData = myCheckDA.GetById(mycheckIdList[ii]);
                    // Classification by which Sanad links are set: PardakhtSanadId above 0 without
                    // KharjSanadId goes to TheCheckOut, DaryaftSanadId above 0 without
                    // KharjSanadId to TheCheckIn, both DaryaftSanadId and KharjSanadId above 0 to
                    // TheCheckKharji. Worked example: PardakhtSanadId 15, others 0, lands in
                    // TheCheckOut. Tests run in this order, so a check with both Pardakht and
                    // Daryaft links counts as paid; a check matching none is left out.
                    if (theCheckData.PardakhtSanadId > 0 && theCheckData.KharjSanadId == 0)
                    {
                        Sanad_Data.TheCheckOut.Add(theCheckData);
                    }
                    else if (theCheckData.DaryaftSanadId > 0 && theCheckData.KharjSanadId == 0)
                    {
                        Sanad_Data.TheCheckIn.Add(theCheckData);
                    }
                    else if (theCheckData.DaryaftSanadId > 0 && theCheckData.KharjSanadId > 0)
                    {
                        Sanad_Data.TheCheckKharji.Add(theCheckData);
                    }
                }
                SanadAttachmentDA SanadAttachmentDA = new SanadAttachmentDA();
                // Attachments are read last, by Sanad_Data.SanadId, which equals the requested id.
                Sanad_Data.TheSanadAttachment = SanadAttachmentDA.FillSanadAttachmentList(Sanad_Data.SanadId);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message + ii.ToString());
                Sanad_Data = null;
            }

            return Sanad_Data;
        }

        /// <summary>
        /// Returns one display row per Sanad for list screens. Criteria is appended verbatim after
        /// the joins, so it must be empty or a complete clause starting with WHERE and/or ORDER BY.
        /// Sanads without a matching Users or Status row are excluded by the inner joins.
        /// </summary>
        public IList<SanadDTO> FindDTO(string Criteria)
        {
            IList<SanadDTO> Sanad_Coll = new List<SanadDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // SanadNumber is formatted in SQL: SanadNumber2 0 gives just SanadNumber1,
                    // otherwise 'SanadNumber1/SanadNumber2', e.g. 15 and 0 give '15', 15 and 2
                    // give '15/2'. The two SaveFrom flags become fixed yes/no labels, and a NULL
                    // AtfNumber becomes 0.
                    myCommand.CommandText = "SELECT  dbo.Sanad.SanadId,dbo.Sanad.SanadDate,dbo.Sanad.Comment,dbo.Sanad.End_Save, dbo.Users.UserName AS UserName , cast((CASE WHEN sanadnumber2 = 0 THEN cast(sanadnumber1 AS varchar(10)) ELSE cast(sanadnumber1 AS varchar(10))   + '/' + cast(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, cast((CASE WHEN savefrominvoice = 1 THEN 'بله' ELSE 'خير' END)  AS varchar(3)) AS SaveFromInvoice, cast((CASE WHEN savefromAuto = 1  THEN 'بله' ELSE 'خير' END) AS varchar(3)) AS SaveFromAuto, dbo.Status.StatusName , ISNULL(dbo.Sanad.AtfNumber,0) AS AtfNumber  FROM         dbo.Sanad INNER JOIN     dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  INNER JOIN     dbo.Status ON dbo.Sanad.Statusid = dbo.Status.statusid";

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            // This inner catch swallows row-conversion errors, so a bad row ends
                            // the reading silently and the rows collected before it are returned.
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    SanadDTO MySanadDTO = new SanadDTO();
                                    MySanadDTO.SanadId = Convert.ToInt32(MyDataReader["SanadId"]);
                                    // SanadDate and End_Save are converted without NULL checks; a
                                    // NULL in either stops the read through the silent catch
                                    // above.
                                    MySanadDTO.SanadDate = Convert.ToDateTime(MyDataReader["SanadDate"]);
                                    MySanadDTO.Comment = MyDataReader["Comment"].ToString();
                                    MySanadDTO.End_Save = Convert.ToBoolean(MyDataReader["End_Save"]);
                                    MySanadDTO.SanadNumber = MyDataReader["SanadNumber"].ToString();
                                    MySanadDTO.SaveFromAuto = MyDataReader["SaveFromAuto"].ToString();
                                    MySanadDTO.SaveFromInvoice = MyDataReader["SaveFromInvoice"].ToString();
                                    MySanadDTO.UserName = MyDataReader["UserName"].ToString();
                                    MySanadDTO.StatusName = MyDataReader["StatusName"].ToString();
                                    MySanadDTO.AtfNumber = Convert.ToInt32(MyDataReader["AtfNumber"]);

                                    Sanad_Coll.Add(MySanadDTO);

                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return Sanad_Coll;
        }

        /// <summary>
        /// Returns the detail lines of the matching Sanads with their Sarfasl names. Criteria is
        /// appended verbatim and must be empty or start with WHERE or ORDER BY. The join needs the
        /// Col, Moien and Tafzili codes all to match one Sarfasl row, so lines whose code triple
        /// has no Sarfasl entry are left out.
        /// </summary>
        public IList<SanadListDTO> FindListDTO(string Criteria)
        {
            IList<SanadListDTO> SanadList_Coll = new List<SanadListDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed,  dbo.SanadDetail.Bes  FROM         dbo.Sanad INNER JOIN   dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN   dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND    dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            // Row-level errors are swallowed; the list read so far is returned.
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    SanadListDTO MySanadListDTO = new SanadListDTO();
                                    MySanadListDTO.SarfaslCode = Convert.ToString(MyDataReader["SarfaslCode"]);
                                    MySanadListDTO.SarfaslName = Convert.ToString(MyDataReader["SarfaslName"]);
                                    MySanadListDTO.CommentLine = Convert.ToString(MyDataReader["CommentLine"]);
                                    // Bed and Bes are read without NULL checks; a NULL ends the
                                    // read through the silent catch.
                                    MySanadListDTO.Bed = Convert.ToDecimal(MyDataReader["Bed"]);
                                    MySanadListDTO.Bes = Convert.ToDecimal(MyDataReader["Bes"]);

                                    SanadList_Coll.Add(MySanadListDTO);

                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadList_Coll;
        }

        #endregion 

        #region /// Insert , Update , Delete , Select ///

        #region Insert ، تنها یافتن سند جدید

        /// <summary>
        /// Inserts a Sanad with its details and checks through the caller's command, so it joins
        /// the caller's transaction and neither commits nor rolls back. The SanadDate must not be
        /// earlier than the latest permanent Sanad (End_Save = 1). Returns the new SanadId, or 0 on
        /// any failure; because the exception is swallowed, the caller must test for 0 and roll
        /// back itself, or rows written before the error stay in its transaction.
        /// </summary>
        public int Insert(SanadDATA Sanad_Data, SqlCommand theCommand)
        {
            SanadIndexDATA mySanadIndex = new SanadIndexDATA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            int SanadId = 0;
            // Set by DateOfFirstDaemiSanad when no permanent Sanad exists; once true, the method
            // returns 0.
            bool _Error = false;
            // ---  اگر تاریخ سند کوچکتر از آخرین سند دائمی بود سند سیو نمیشود
            if (Sanad_Data.SanadDate >= this.DateOfFirstDaemiSanad(ref _Error, theCommand))
            {
                // Worked example: with no permanent Sanad, DateOfFirstDaemiSanad returns
                // DateTime.Now and sets _Error. A SanadDate on or after now passes the date test
                // and returns 0 here; an earlier date takes the else branch, shows the message,
                // and still returns 0 through the final _Error check.
                if (_Error) 
                    return 0;

                //-------------- Insert To Sanad----------//

                theCommand.CommandType = CommandType.StoredProcedure;
                // InsertToSanad returns the new id as the first value of its result, which
                // ExecuteScalar picks up below.
                theCommand.CommandText = "InsertToSanad";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                theCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                theCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                theCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                //-------------- -------------------//
                try
                {
                    object ID = theCommand.ExecuteScalar();
                    if (ID != null)
                    {
                        SanadId = Convert.ToInt32(ID);
                    }

                    //------------- Insert To SanadDetail --------------///
                    CheckDA myCheckDA = new CheckDA();
                    // Holds the id returned by InsertCheck for each newly inserted check so that
                    // its index row can point at it.
                    int CheckId = 0;
                    SanadDetailDA SanadDetailDA = new SanadDetailDA();
                    // Every detail is stamped with the new SanadId before insert; the
                    // SanadDetailDATA objects are changed in place, so the caller's Sanad_Data
                    // carries the id afterwards.
                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                    {
                        Sanad_Data.SanadDetails[i].SanadId = SanadId;

                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                    }

                    //--------------Check On Insert To Sanad-----------////
                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                    {
                        // Received checks are new rows: InsertCheck returns their id, which is
                        // then linked to this Sanad by an index row with InvoiceId 0.
                        Sanad_Data.TheCheckIn[i].DaryaftSanadId = SanadId;
                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], theCommand);
                        // mySanadIndex is one object reused for every index row; all three fields
                        // are reassigned before each Insert, so no value carries over from the
                        // previous check.
                        mySanadIndex.CheckId = CheckId;
                        mySanadIndex.InvoiceId = 0;
                        mySanadIndex.SanadId = SanadId;
                        myCheckIndex.Insert(mySanadIndex, theCommand);
                    }
                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                    {
                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = SanadId;
                        // New paid checks get the fixed SarfaslDestId 17 and, after insert, their
                        // check-number row is linked to this Sanad by source account and check
                        // number.
                        Sanad_Data.TheCheckOut[i].SarfaslDestId = 17;
                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], theCommand);
                        mySanadIndex.CheckId = CheckId;
                        mySanadIndex.InvoiceId = 0;
                        mySanadIndex.SanadId = SanadId;
                        myCheckIndex.Insert(mySanadIndex, theCommand);
                        theCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, SanadId, theCommand);
                    }

                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                    {
                        // Kharji checks already exist, so they are updated rather than inserted,
                        // with KharjSanadId set to this Sanad and CustomerDestId to 1, and then
                        // linked by an index row.
                        Sanad_Data.TheCheckKharji[i].KharjSanadId = SanadId;
                        Sanad_Data.TheCheckKharji[i].CustomerDestId = 1;
                        myCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], theCommand);
                        mySanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                        mySanadIndex.InvoiceId = 0;
                        mySanadIndex.SanadId = SanadId;
                        myCheckIndex.Insert(mySanadIndex, theCommand);
                    }

                    //----------------------------------------------

                }
                catch (Exception err)
                {
                    // The error is shown and 0 returned; the caller's transaction is left
                    // untouched for the caller to roll back.
                    _Error = true;
                    SanadId = 0;
                    MessageBox.Show(err.Message);
                }
            }
            else
            {
                // ---------nist
                MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
               
            }
            // The final _Error test covers both the missing-permanent-Sanad case and a failure
            // inside the inserts.
            if (_Error) return 0;
            else return SanadId;

        }

        #endregion

        #region FirstSanadNumberAfterOneDate  سوم  برو به  : Calc_Sanad1_Sanad2_ForNew  متد

        // این متد اولین شماره سنادی را بر میگرداند که بعد از تاریخ مورد نظر سیو شده است
        // شماره سند بر میگرداند 
        // اگر پیدا نشود صفر بر می گرداند 
        public int FirstSanadNumberAfterOneDate(DateTime _OneDate)
        {
            // Stays 0 when no later numbered Sanad exists or the query fails.
            int _Number = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // ExecuteScalar takes the first row, which after ORDER BY is the smallest
                    // SanadNumber1 dated strictly after the given day; rows numbered 0 or below
                    // are ignored. Worked example: later Sanads numbered 40, 41 and 45 give 40.
                    // The parameter is the date part only, so any time on the argument is dropped.
                    myCommand.CommandText = "SELECT   TOP (100) PERCENT  SanadNumber1   FROM         dbo.Sanad   WHERE     (SanadDate > @OneDate)  AND (SanadNumber1 > 0)  ORDER BY SanadNumber1 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        Mycon.Open();
                        object a = myCommand.ExecuteScalar();
                        // A NULL SanadNumber1 in the first row comes back as DBNull, whose
                        // ToString is empty, and is treated like no result.
                        if (a != null && a.ToString() != "")
                        {
                            _Number = Convert.ToInt32(a);
                        }
                    }
                    catch (Exception err)
                    {

                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Number;
        }

        #endregion

        #region ListOfSanadAtOneDate  چهارم  برو به  : Calc_Sanad1_Sanad2_ForNew  متد

        // لیست شماره سند هایی که در یک تاریخ سیو شده انرا بر میگرداند
        public IList<int> ListOfSanadAtOneDate(DateTime _OneDate)
        {
            // Numbers are returned distinct and in ascending order; the list is empty when nothing
            // was saved that day or the query fails.
            IList<int> _List = new List<int>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Unlike the neighbouring queries there is no SanadNumber1 > 0 filter, so
                    // 0-numbered Sanads on the day are listed too. Rows match only when their
                    // SanadDate equals the midnight value of the argument.
                    myCommand.CommandText = "SELECT  DISTINCT  TOP (100) PERCENT  SanadNumber1   FROM         dbo.Sanad   WHERE     (SanadDate = @OneDate)  ORDER BY SanadNumber1 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            while (MyDataReader.Read())
                            {
                                // The cast requires a non-null int value; a NULL throws, the catch
                                // shows it, and the numbers read so far are returned.
                                int Number = (int)MyDataReader["SanadNumber1"];
                                _List.Add(Number);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _List;
        }

        #endregion  

        #region LastSanadDateLessThanOneDate  پنجم   برو به  : Calc_Sanad1_Sanad2_ForNew  متد

        // در اخرین تاریخ سندی کمتر از تاریخ مورد نظر
        public DateTime LastSanadDateLessThanOneDate(DateTime _OneDate)
        {
            // Starts as the argument itself, which is what the caller gets back when no earlier
            // numbered Sanad exists or the query fails.
            DateTime _Date = _OneDate;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Descending order puts the latest earlier date first; only Sanads with
                    // SanadNumber1 above 0 count.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT SanadDate   FROM         dbo.Sanad   WHERE     (SanadDate < @OneDate)  AND (SanadNumber1 > 0)   ORDER BY SanadDate DESC ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            while (MyDataReader.Read())
                            {
                                _Date = Convert.ToDateTime(MyDataReader["SanadDate"]);
                                // Only the first row is needed, so the loop stops after one read.
                                // Worked example: earlier Sanads on days 3, 7 and 9 of a month
                                // with an argument of day 10 return day 9.
                                break;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _Date;
        }

        #endregion

        #region IsSavedSanadAtOneDate  اول       برو به  : Calc_Sanad1_Sanad2_ForNew  متد

        // در یک تاریخ سند سیو شده دارد یا خیر
        public bool IsSavedSanadAtOneDate(DateTime _OneDate)
        {
            // True when at least one Sanad, numbered or not, is dated on exactly the given day;
            // false when none is or the query fails.
            bool _Saved = false;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(SanadId) AS FewSanad   FROM         dbo.Sanad   WHERE     (SanadDate = @OneDate) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        Mycon.Open();
                        object a = myCommand.ExecuteScalar();
                        // COUNT always returns one row, so the null and empty tests never change
                        // the result; only a count above 0 sets true.
                        if (a != null && a.ToString() != "" && Convert.ToInt32(a) > 0)
                        {
                            _Saved = true;
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _Saved;
        }
        #endregion

        #region IsSavedSanadAfterOneDate  دوم    برو به  : Calc_Sanad1_Sanad2_ForNew  متد

        // بعد از یک تاریخ سند سیو شده دارد یا خیر
        public bool IsSavedSanadAfterOneDate(DateTime _OneDate)
        {
            // True when any Sanad is dated strictly after the given day; same counting pattern as
            // IsSavedSanadAtOneDate.
            bool _Saved = false;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(SanadId) AS FewSanad   FROM         dbo.Sanad   WHERE     (SanadDate > @OneDate) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@OneDate", _OneDate.Date);
                    try
                    {
                        Mycon.Open();
                        object a = myCommand.ExecuteScalar();
                        if (a != null && a.ToString() != "" && Convert.ToInt32(a) > 0)
                        {
                            _Saved = true;
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _Saved;
        }
        #endregion

        #region SanadIsLargest  هفتم   برو به  : Calc_Sanad1_Sanad2_ForEdit  متد

        // سند با شماره سند داده شده آخرین سند میباشد یا خیر
        public bool SanadIsLargest(int _SanadNumber1, int _SanadNumber2)
        {
            // Starts true, so a query failure reports the Sanad as the largest.
            bool _Largest = true;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // AND binds tighter than OR in SQL, so the condition reads SanadNumber1 > n OR
                    // (SanadNumber1 = n AND SanadNumber2 > m). Worked example: for (10, 2), an
                    // existing 10/3 or 11/0 makes the count non-zero and the result false; if 10/2
                    // is the highest pair the count is 0 and the result true. The numbers are
                    // integers concatenated into the text.
                    myCommand.CommandText = "SELECT    COUNT(SanadId) AS FewSanad   FROM       dbo.Sanad   WHERE     (SanadNumber1 > " + _SanadNumber1 + ") OR             (SanadNumber1 = " + _SanadNumber1 + ") AND (SanadNumber2 > " + _SanadNumber2 + ") ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        object a = myCommand.ExecuteScalar();
                        if (a != null && a.ToString() != "" && Convert.ToInt32(a) > 0)
                        {
                            _Largest = false;
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _Largest;
        }
        #endregion

        #region   /// تابع تخصیص شماره سند جدید برای ایجاد سند ///

        #region Calc_Sanad1_Sanad2_ForNew ,,سند جدید

        // این متد شماره سند جدید را بر می گرداند
        // چند حالت
        // 1 - وقتی باشد که روزانه قبلا سند سیو شده است این متد از کاربر می پرسد که چه شماره ای را استفاده کند
        // 2 - وقتی روزانه سند سیو نشده ولی سند های قبل از این تاریخ جلو تر از تاریخ امروز سیو شده اند
        // پس اگر سند بعد از امروز وجود دارد تاریخی که باعث حذف سند نهایی]-----داده این متد راصدا کرده 
        // میشود که سند جدید در روز امروز باشد باز این متد از کاربر شماره سندی میگیرد].

        public void Calc_Sanad1_Sanad2_ForNew(DateTime _Date, ref int _Sanad1, ref int _Sanad2)
        {
            //----* اگر بعداز امروز سند سیو نشده بود اخر سند را بر گردان *--//
            if (!IsSavedSanadAfterOneDate(_Date))
            {
                // No Sanad after the date: RetMaxSanadNumber1 then returns the overall maximum
                // plus one, and RetMaxSanadNumber2 finds no Sanad with that new number, giving 0.
                // Worked example: highest SanadNumber1 120 gives (121, 0).
                _Sanad1 = this.RetMaxSanadNumber1(_Date);
                _Sanad2 = this.RetMaxSanadNumber2(_Sanad1);
                return;
            }
            //----* اگر بعد از امروز سند سیو شده باشدو سند روز سیو شده باشد *--//
            if (this.IsSavedSanadAtOneDate(_Date))
            {
                // This branch is reached only when later Sanads exist and at least one Sanad is
                // dated on the day itself, so the list normally holds at least one number for Max
                // below.
                IList<int> _List = this.ListOfSanadAtOneDate(_Date);//لیست شماره سند هایی که در یک تاریخ سیو شده
                int FirstSanadNumberAfterOneDate = this.FirstSanadNumberAfterOneDate(_Date); // اولین شماره سندی که در تاریخ بعد از امروز سیو شده
                if (FirstSanadNumberAfterOneDate > 0)
                {
                    // When a later numbered Sanad exists, the unused numbers between the day's
                    // highest and that later number are offered too. Worked example: numbers [30,
                    // 31] on the day and first later number 35 give the choices [30, 31, 32, 33,
                    // 34]. When the first later number is 0, only the day's own numbers are
                    // offered.
                    int HighestSanadNumber = _List.Max();
                    for (int i = HighestSanadNumber + 1; i < FirstSanadNumberAfterOneDate; i++)
                    {
                        _List.Add(i);
                    }
                }
                // The user picks one of the offered numbers. Picking 31 when only 31/0 exists
                // returns (31, 1); picking 33, which has no Sanad yet, returns (33, 0).
                Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                // If the dialog is cancelled, the ref arguments keep the values the caller passed
                // in.
                if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                {
                    _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                    _Sanad2 = this.RetMaxSanadNumber2(_Sanad1);
                    return;
                }
            }
            else //----* اگر سند در امروز سیو نشده بود *-------------//
            {
                // Nothing is dated on the day but later Sanads exist, so the numbers of the most
                // recent earlier day are offered. If no earlier numbered Sanad exists, the helper
                // returns the day itself, whose list is empty, and the dialog opens with no
                // numbers.
                DateTime myDate = this.LastSanadDateLessThanOneDate(_Date); // تاریخ اخرین سندی که سیو شده و از امروز کمتر است
                IList<int> _List = this.ListOfSanadAtOneDate(myDate); // لیست شماره سند هایی که در یک تاریخ سیو شده
                Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                {
                    _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                    // The sub-number follows the chosen SanadNumber1 as in the branch above: 0 for
                    // an unused number, otherwise the highest existing SanadNumber2 plus one.
                    _Sanad2 = this.RetMaxSanadNumber2(_Sanad1);
                }
            }
        }

        #endregion 

        #region Calc_Sanad1_Sanad2_ForEdit , ویرایش سند


        // این متد شماره سند را بر می گرداند
        // چند حالت
        // 1 - تاریخ سند بیشتر شده است
        // وقتی باشد که سند آخرین سند است و با همان شماره بازگردانده میشود
        // وقتی باشد که در روز جدید سند سیو شده است این متد از کاربر می پرسد که چه شماره ای را استفاده کند
        // وقتی روزانه سند سیو نشده ولی سند های قبل از این تاریخ جلو تر از تاریخ امروز سیو شده اند
        // پس اگر سند بعد از امروز وجود دارد تاریخی که باعث حذف سند نهایی]-----داده این متد راصدا کرده 
        // میشود که سند جدید در روز امروز باشد باز این متد از کاربر شماره سندی میگیرد].
        // 2 - تاریخ سند کمتر شده است
        // وقتی روزانه قبلا سند سیو شده است این متد از کاربر می پرسد که چه شماره ای را استفاده کند
        // وقتی روزانه سند سیو نشده ولی سند های قبل از این تاریخ جلو تر از تاریخ امروز سیو شده اند
        // پس اگر سند بعد از امروز وجود دارد تاریخی که باعث حذف سند نهایی]-----داده این متد راصدا کرده 
        // میشود که سند جدید در روز امروز باشد باز این متد از کاربر شماره سندی میگیرد].

        public void Calc_Sanad1_Sanad2_ForEdit(DateTime _NewDate, DateTime _OldDate, ref int _Sanad1, ref int _Sanad2)
        {
            // Only a strictly later new date enters this branch; an unchanged or earlier date goes
            // to the else branch further down.
            if (_NewDate > _OldDate)
            {
                // A Sanad that already holds the highest number pair can keep its place at the end
                // when its date moves later.
                if (this.SanadIsLargest(_Sanad1, _Sanad2))
                {
                    // Worked example: editing 50/2, the largest pair, to a later date yields (51,
                    // 0). If SanadNumber2 is already 0, e.g. 50/0, nothing is changed and the
                    // method ends with the numbers as passed.
                    if (_Sanad2 != 0)
                    {
                        _Sanad1 = _Sanad1 + 1;
                        _Sanad2 = 0;
                        return;
                    }
                }
                else
                {
                    // The Sanad is not the largest, so numbering follows the same rules as
                    // Calc_Sanad1_Sanad2_ForNew, except that the new date's own Sanads are checked
                    // before later ones.
                    if (this.IsSavedSanadAtOneDate(_NewDate))
                    {
                        IList<int> _List = this.ListOfSanadAtOneDate(_NewDate); // لیست شماره سند هایی که در یک تاریخ سیو شده
                        int FirstSanadNumberAfterOneDate = this.FirstSanadNumberAfterOneDate(_NewDate); // اولین شماره سندی که در تاریخ بعد از امروز سیو شده
                        if (FirstSanadNumberAfterOneDate > 0)
                        {
                            // Same gap filling as in Calc_Sanad1_Sanad2_ForNew: the day's numbers
                            // plus every unused number up to, but not including, the first later
                            // number.
                            int HighestSanadNumber = _List.Max();
                            for (int i = HighestSanadNumber + 1; i < FirstSanadNumberAfterOneDate; i++)
                            {
                                _List.Add(i);
                            }
                        }
                        Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                        if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                        {
                            _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                            _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                            return;
                        }
                    }
                    else
                    {
                        // No Sanad on the new date and none after it: a fresh number is taken as
                        // the overall maximum plus one with SanadNumber2 0.
                        if (!this.IsSavedSanadAfterOneDate(_NewDate))
                        {
                            _Sanad1 = this.RetMaxSanadNumber1(_NewDate);
                            _Sanad2 = this.RetMaxSanadNumber2(_Sanad1);
                            return;
                        }
                        else
                        {
                            // Sanads exist after the new date but none on it: the user chooses
                            // among the numbers of the last earlier day, and cancelling leaves the
                            // ref arguments unchanged.
                            DateTime myDate = this.LastSanadDateLessThanOneDate(_NewDate); // تاریخ اخرین سندی که سیو شده و از امروز کمتر
                            IList<int> _List = this.ListOfSanadAtOneDate(myDate); // لیست شماره سند هایی که در یک تاریخ سیو شده
                            Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                            if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                            {
                                _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                                _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                                return;
                            }
                        }
                    }
                }
            }
            else // تاریخ سند کمتر شده است
            {
                // Same decision chain as the later-date branch for a Sanad that is not the
                // largest: the new date's own numbers plus gap numbers, then a fresh maximum when
                // nothing is later, then the last earlier day's numbers.
                if (this.IsSavedSanadAtOneDate(_NewDate))
                {
                    IList<int> _List = this.ListOfSanadAtOneDate(_NewDate); // لیست شماره سند هایی که در یک تاریخ سیو شده
                    int FirstSanadNumberAfterOneDate = this.FirstSanadNumberAfterOneDate(_NewDate); // اولین شماره سندی که در تاریخ بعد از امروز سیو شده
                    if (FirstSanadNumberAfterOneDate > 0)
                    {
                        int HighestSanadNumber = _List.Max();
                        for (int i = HighestSanadNumber + 1; i < FirstSanadNumberAfterOneDate; i++)
                        {
                            _List.Add(i);
                        }
                    }
                    Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                    if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                    {
                        _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                        _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                        return;
                    }
                }
                else
                {
                    // Without any later Sanad the edited Sanad becomes the last one, so it takes
                    // the maximum plus one and sub-number 0, as a brand-new Sanad would.
                    if (!this.IsSavedSanadAfterOneDate(_NewDate))
                    {
                        _Sanad1 = this.RetMaxSanadNumber1(_NewDate);
                        _Sanad2 = this.RetMaxSanadNumber2(_Sanad1);
                        return;
                    }
                    else
                    {
                        // Same fallback as above: an empty list is shown when no earlier numbered
                        // day exists, and cancelling keeps the caller's numbers.
                        DateTime myDate = this.LastSanadDateLessThanOneDate(_NewDate); // تاریخ اخرین سندی که سیو شده و از امروز کمتر
                        IList<int> _List = this.ListOfSanadAtOneDate(myDate); // لیست شماره سند هایی که در یک تاریخ سیو شده
                        Telbelor.WinUI.Forms.ChangeSanadNumberForm myChangeSanadNumberForm = new Telbelor.WinUI.Forms.ChangeSanadNumberForm(_List);
                        if (myChangeSanadNumberForm.ShowDialog() == DialogResult.OK)
                        {
                            _Sanad1 = myChangeSanadNumberForm._SelectedNumber;
                            _Sanad2 = RetMaxSanadNumber2(_Sanad1);
                        }
                    }


                }
            }
        }
        #endregion

        #endregion 

        #region  ارائه روش جدید برای محاسبه شماره سند ویرایش سند

        /// <summary>
        /// Chooses SanadNumber1 for a Sanad dated SanadDate. If any Sanad is dated later, the
        /// result is the highest SanadNumber1 dated on or before SanadDate, not incremented, so the
        /// new Sanad shares that number and takes a SanadNumber2 from RetMaxSanadNumber2. If
        /// nothing is dated later, the result is the overall maximum plus one. Returns 0 when the
        /// needed maximum is NULL or the query fails. The date is compared as passed, time part
        /// included.
        /// </summary>
        public int RetMaxSanadNumber1(DateTime SanadDate)
        {
            int SanadNumber = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Used only as an existence test: ExecuteScalar returns null when no later
                    // Sanad exists, and otherwise the SanadNumber1 of one such row.
                    myCommand.CommandText = "Select SanadNumber1 from Sanad  where SanadDate>@SanadDate ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadDate", SanadDate);
                    try
                    {
                        Mycon.Open();
                        object f = myCommand.ExecuteScalar();
                        if (f != null)
                        {

                            // An empty string means that row's SanadNumber1 was NULL; that case
                            // falls back to the overall maximum plus one, like having no later
                            // Sanad.
                            if (f.ToString() != "")
                            {
                                //-------------------
                                using (SqlCommand myCommand4 = new SqlCommand())
                                {
                                    // A second command on the same connection is allowed because
                                    // ExecuteScalar has already finished with the first one and
                                    // left no open reader.
                                    myCommand4.Connection = Mycon;
                                    myCommand4.CommandType = CommandType.Text;
                                    // Worked example: Sanads up to SanadDate reach number 30 and
                                    // later ones exist, so 30 is returned and the caller then asks
                                    // RetMaxSanadNumber2(30) for the sub-number, e.g. 3 when 30/2
                                    // is the highest.
                                    myCommand4.CommandText = "Select Max(SanadNumber1) From Sanad  where SanadDate<=@SanadDate ";
                                    myCommand4.Parameters.Clear();
                                    myCommand4.Parameters.AddWithValue("@SanadDate", SanadDate);
                                    f = myCommand4.ExecuteScalar();
                                    // MAX returns NULL when nothing is dated on or before
                                    // SanadDate; that shows the message and leaves 0.
                                    if (f.ToString() != "")
                                    {
                                        SanadNumber = Convert.ToInt32(f);
                                    }
                                    else
                                    {
                                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                                    }

                                }

                            }
                            else
                            {
                                using (SqlCommand myCommand2 = new SqlCommand())
                                {
                                    myCommand2.Connection = Mycon;
                                    myCommand2.CommandType = CommandType.Text;
                                    myCommand2.CommandText = "Select Max(SanadNumber1) From Sanad ";
                                    myCommand2.Parameters.Clear();
                                    f = myCommand2.ExecuteScalar();
                                    if (f != null)
                                    {

                                        if (f.ToString() != "")
                                        {
                                            // Worked example: highest SanadNumber1 120 with
                                            // nothing dated later gives 121. An empty table makes
                                            // MAX NULL, which reaches the message and leaves 0.
                                            SanadNumber = Convert.ToInt32(f) + 1;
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
                            // No later Sanad at all: same maximum-plus-one rule as the NULL-number
                            // branch above.
                            using (SqlCommand myCommand3 = new SqlCommand())
                            {
                                myCommand3.Connection = Mycon;
                                myCommand3.CommandType = CommandType.Text;
                                myCommand3.CommandText = "Select Max(SanadNumber1) From Sanad ";
                                myCommand3.Parameters.Clear();
                                f = myCommand3.ExecuteScalar();
                                if (f != null)
                                {

                                    if (f.ToString() != "")
                                    {
                                        SanadNumber = Convert.ToInt32(f) + 1;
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
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadNumber;
        }

        /// <summary>
        /// Same numbering rule as RetMaxSanadNumber1(DateTime), but run on the caller's command, so
        /// it sees uncommitted rows of the caller's transaction. The command's text and parameters
        /// are overwritten, and with no try/catch any database exception reaches the caller; only
        /// the NULL-maximum cases show a message and return 0.
        /// </summary>
        public int RetMaxSanadNumber1(DateTime SanadDate, SqlCommand theCommand)
        {
            int SanadNumber = 0;

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select SanadNumber1 from Sanad  where SanadDate>@SanadDate ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);

            object f = theCommand.ExecuteScalar();
            if (f != null)
            {

                if (f.ToString() != "")
                {
                    //-------------------

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select Max(SanadNumber1) From Sanad  where SanadDate<=@SanadDate ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadDate", SanadDate);
                    f = theCommand.ExecuteScalar();
                    // The aggregate always returns one row, so f is not null here; an empty string
                    // means MAX was NULL.
                    if (f.ToString() != "")
                    {
                        SanadNumber = Convert.ToInt32(f);
                    }
                    else
                    {
                        MessageBox.Show(" خطا در بانك اطلاعاتي");
                    }


                }
                else
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select Max(SanadNumber1) From Sanad ";
                    theCommand.Parameters.Clear();
                    f = theCommand.ExecuteScalar();
                    if (f != null)
                    {

                        if (f.ToString() != "")
                        {
                            SanadNumber = Convert.ToInt32(f) + 1;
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
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Select Max(SanadNumber1) From Sanad ";
                theCommand.Parameters.Clear();
                f = theCommand.ExecuteScalar();
                if (f != null)
                {

                    if (f.ToString() != "")
                    {
                        SanadNumber = Convert.ToInt32(f) + 1;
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
            return SanadNumber;
        }

        /// <summary>
        /// Returns the next SanadNumber2 for a given SanadNumber1: 0 when no Sanad has that number
        /// yet, otherwise the highest existing SanadNumber2 plus one. Worked example: with 30/0 and
        /// 30/1 stored, 30 gives 2; 33 with no Sanad gives 0. A query failure shows a message and
        /// also returns 0, the same value as a free number.
        /// </summary>
        public int RetMaxSanadNumber2(int SanadNumber1)
        {
            int SanadNumber = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Existence test only; a null result means no Sanad carries this SanadNumber1.
                    myCommand.CommandText = "Select SanadNumber1 From Sanad  where SanadNumber1=@SanadNumber1 ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
                    try
                    {
                        Mycon.Open();
                        object f = myCommand.ExecuteScalar();
                        if (f != null)
                        {

                            if (f.ToString() != "")
                            {
                                // Runs on the same connection after the first ExecuteScalar has
                                // completed.
                                using (SqlCommand myCommand2 = new SqlCommand())
                                {
                                    myCommand2.Connection = Mycon;
                                    myCommand2.CommandType = CommandType.Text;
                                    myCommand2.CommandText = "Select Max(SanadNumber2)  from Sanad where SanadNumber1=@SanadNumber1 ";
                                    myCommand2.Parameters.Clear();
                                    myCommand2.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);

                                    f = myCommand2.ExecuteScalar();
                                    if (f != null)
                                    {

                                        if (f.ToString() != "")
                                        {
                                            SanadNumber = Convert.ToInt32(f) + 1;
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
                                SanadNumber = 0;
                            }

                        }
                        else
                        {
                            SanadNumber = 0;
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadNumber;
        }

        /// <summary>
        /// Transactional twin of RetMaxSanadNumber2(int): same rule, but on the caller's command
        /// and transaction, with its text and parameters overwritten and database exceptions left
        /// to the caller.
        /// </summary>
        public int RetMaxSanadNumber2(int SanadNumber1, SqlCommand theCommand)
        {
            int SanadNumber = 0;


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select SanadNumber1 From Sanad  where SanadNumber1=@SanadNumber1 ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);
            object f = theCommand.ExecuteScalar();
            if (f != null)
            {

                if (f.ToString() != "")
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select Max(SanadNumber2)  from Sanad where SanadNumber1=@SanadNumber1 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SanadNumber1", SanadNumber1);

                    f = theCommand.ExecuteScalar();
                    if (f != null)
                    {

                        if (f.ToString() != "")
                        {
                            SanadNumber = Convert.ToInt32(f) + 1;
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
                else
                {
                    SanadNumber = 0;
                }

            }
            else
            {
                SanadNumber = 0;
            }

            return SanadNumber;
        }

        #endregion 

        #region InsertForCheckVosool 
        /// <summary>
        /// Creates one Sanad that records the vosool of every check in mycheckIdList, in a single
        /// transaction: header, details, each check's vosool link, and one index row per check. If
        /// any check already has a vosool Sanad, everything is rolled back and 0 returned. On
        /// success the number is shown and the new SanadId returned; any other failure returns 0.
        /// </summary>
        public int InsertForCheckVosool(SanadDATA Sanad_Data, IList<int> mycheckIdList)
        {
            int Sanad_Id = 0;
            CheckDA myCheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();

            SanadIndexDA SanadIndexDA = new SanadIndexDA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    // InsertToSanad returns the new id as the first value of its result.
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    //-------------------------
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                object ID = myCommand.ExecuteScalar();
                                // When the procedure returns nothing, no commit happens; disposing
                                // the transaction at the end of its using block rolls it back, and
                                // 0 is returned.
                                if (ID != null)
                                {
                                    Sanad_Id = Convert.ToInt32(ID);

                                    // --------------------------
                                    // insert to sanad details
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        // Details are inserted before the checks are tested; if a
                                        // test fails, the rollback removes them again.
                                        Sanad_Data.SanadDetails[i].SanadId = Sanad_Id;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }

                                    for (int i = 0; i < mycheckIdList.Count; i++)
                                    {
                                        // احتمال سو استفاده  
                                        int Sanad_IdMoghat = myCheckDA.GetVosoolSanadIdByCheckId(mycheckIdList[i], myCommand);
                                        // The check's vosool Sanad id is read inside this
                                        // transaction just before the update, so a check already
                                        // collected by another user stops the whole posting.
                                        // Worked example: ids [5, 8] where 8 already has vosool
                                        // Sanad 40: check 5 is updated, then 8 triggers a rollback
                                        // that also undoes check 5.
                                        if (Sanad_IdMoghat == 0)
                                        {
                                            myCheckDA.UpdateVosoolCheck(mycheckIdList[i], Sanad_Id, Sanad_Data.SanadDate, myCommand);
                                        }
                                        else
                                        {
                                            theTransaction.Rollback();
                                            MsgBox.ShowMessage(0, "چک قبلا توسط کاربر دیگری اعلام وصول شده است ", "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                            // Returning from inside the using blocks still
                                            // disposes the transaction, command and connection.
                                            return 0;
                                        }
                                    }

                                    // ------------------------
                                    for (int i = 0; i < mycheckIdList.Count; i++)
                                    {
                                        // Index rows are added only after every check passed the
                                        // test, each with InvoiceId 0.
                                        SanadIndexDATA CheckSanadIndex = new SanadIndexDATA();
                                        CheckSanadIndex.SanadId = Sanad_Id;
                                        CheckSanadIndex.InvoiceId = 0;
                                        CheckSanadIndex.CheckId = mycheckIdList[i];

                                        SanadIndexDA.Insert(CheckSanadIndex, myCommand);
                                    }


                                    theTransaction.Commit();
                                    string Sanad = "";
                                    // Builds the display number: SanadNumber2 0 shows just
                                    // SanadNumber1, otherwise 'n/m', e.g. 15 and 2 give '15/2'.
                                    if (Sanad_Data.SanadNumber2 == 0)
                                    {
                                        Sanad = Sanad_Data.SanadNumber1.ToString();
                                    }
                                    else
                                    {
                                        Sanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                    }

                                    // Shown only after commit, so the message always refers to a
                                    // Sanad that was actually saved.
                                    MessageBox.Show("طي سند شماره   " + Sanad + "   ثبت شد "
                                        );
                                }
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return Sanad_Id;
        }
        #endregion

        #region InsertForCheckBargasht
        /// <summary>
        /// Creates a Sanad for the bargasht of one check in a single transaction: header and
        /// details, then the check's bargasht link and one index row. If the check already has a
        /// bargasht Sanad, everything is rolled back and 0 returned; otherwise the new SanadId is
        /// returned, or 0 on failure.
        /// </summary>
        public int InsertForCheckBargasht(SanadDATA Sanad_Data, int mycheckId)
        {
            int Sanad_Id = 0;
            CheckDA myCheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();

            SanadIndexDA SanadIndexDA = new SanadIndexDA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    //-------------------------
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                object ID = myCommand.ExecuteScalar();
                                if (ID != null)
                                {
                                    Sanad_Id = Convert.ToInt32(ID);

                                    // --------------------------
                                    // insert to sanad details
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = Sanad_Id;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }

                                    // Holds the bargasht Sanad id currently stored on the check,
                                    // read inside the transaction; only 0 lets the posting
                                    // continue.
                                    int myCheckId = myCheckDA.GetBargashtSanadIdByCheckId(mycheckId, myCommand);

                                    if (myCheckId == 0)
                                    {
                                        // Links the check to the new Sanad with the Sanad's date,
                                        // then indexes it with InvoiceId 0.
                                        myCheckDA.UpdateBargashtCheck(mycheckId, Sanad_Id, Sanad_Data.SanadDate, myCommand);

                                        // ------------------------
                                        SanadIndexDATA CheckSanadIndex = new SanadIndexDATA();
                                        CheckSanadIndex.SanadId = Sanad_Id;
                                        CheckSanadIndex.InvoiceId = 0;
                                        CheckSanadIndex.CheckId = mycheckId;

                                        SanadIndexDA.Insert(CheckSanadIndex, myCommand);

                                        theTransaction.Commit();
                                        string Sanad = "";
                                        if (Sanad_Data.SanadNumber2 == 0)
                                        {
                                            Sanad = Sanad_Data.SanadNumber1.ToString();
                                        }
                                        else
                                        {
                                            Sanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                        }
                                        MessageBox.Show("طي سند شماره   " + Sanad + "   ثبت شد "
                                            );
                                    }
                                    else
                                    {
                                        // The rollback also removes the header and details written
                                        // above, so nothing of this attempt remains.
                                        theTransaction.Rollback();
                                        MsgBox.ShowMessage(0, "چک قبلا توسط کاربر دیگری اعلام برگشت شده است ", "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        return 0;
                                    }

                                }
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return Sanad_Id;
        }
        #endregion

        #region  InsertSanad
        // مخصوص سند هایي که تحت شرایط خاصی از جایی  ایجاد میشود مثل انبار و  ...
        public int Insert(SanadDATA Sanad_Data)
        { 
            // Own-transaction variant of Insert for Sanads created by other modules. Unlike
            // Insert(SanadDATA, SqlCommand) it does not check the date against permanent Sanads,
            // gives new paid checks CustomerSourceId 1 instead of a fixed SarfaslDestId, and
            // leaves CustomerDestId of kharji checks as supplied. Returns the new SanadId, or 0 on
            // any failure.
            SanadIndexDATA mySanadIndex = new SanadIndexDATA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            int SanadId = 0;

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    //-------------------------
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                object ID = myCommand.ExecuteScalar();
                                // Nothing is committed when the procedure returns no id; disposing
                                // the transaction rolls it back and SanadId stays 0.
                                if (ID != null)
                                {
                                    SanadId = Convert.ToInt32(ID);

                                    //-----------------------------------------
                                    CheckDA myCheckDA = new CheckDA();
                                    int CheckId = 0;

                                    SanadDetailDA SanadDetailDA = new SanadDetailDA();
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = SanadId;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }
                                    //-----------------------------------------
                                    //--------------Check On Insert To Sanad-----------////
                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        // Received checks are inserted and indexed the same way as
                                        // in the command-taking Insert.
                                        Sanad_Data.TheCheckIn[i].DaryaftSanadId = SanadId;
                                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], myCommand);
                                        mySanadIndex.CheckId = CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                    }
                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = SanadId;
                                        // Paid checks get CustomerSourceId 1 and, after insert,
                                        // their check-number row is linked to the new Sanad.
                                        Sanad_Data.TheCheckOut[i].CustomerSourceId = 1;
                                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], myCommand);
                                        mySanadIndex.CheckId = CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                        theCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, SanadId, myCommand);
                                    }

                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {
                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = SanadId;
                                        // Existing kharji checks are updated with the new
                                        // KharjSanadId; CustomerDestId keeps whatever the caller
                                        // set on the object.
                                        myCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], myCommand);
                                        mySanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                    }
                                    //-----------------------------------------
                                    theTransaction.Commit();
                                }
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                // SanadId is reset so the caller receives 0 even though the
                                // procedure may already have returned an id.
                                SanadId = 0;
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // A failure to open the connection or begin the transaction also returns
                        // 0.
                        SanadId = 0;
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadId;
        }

        #endregion

        #region  InsertSanadAndroidGetFromCustomer
        /// <summary>
        /// Same writes as Insert(SanadDATA), header, details, received, paid and kharji checks,
        /// plus one MultiCardInSanad row per list entry, all in one transaction.
        /// MultiCardInSanadList must not be null, since its Count is read inside the transaction.
        /// Returns the new SanadId or 0.
        /// </summary>
        public int InsertSanadAndroidGetFromCustomer(SanadDATA Sanad_Data, IList<MultiCardInSanadDATA> MultiCardInSanadList)
        {
            SanadIndexDATA mySanadIndex = new SanadIndexDATA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            MultiCardInSanadDA myMultiCardInSanadDA = new MultiCardInSanadDA();
            int SanadId = 0;

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    //-------------------------
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                object ID = myCommand.ExecuteScalar();
                                if (ID != null)
                                {
                                    SanadId = Convert.ToInt32(ID);

                                    //-----------------------------------------
                                    CheckDA myCheckDA = new CheckDA();
                                    int CheckId = 0;

                                    SanadDetailDA SanadDetailDA = new SanadDetailDA();
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = SanadId;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }
                                    //-----------------------------------------
                                    //--------------Check On Insert To Sanad-----------////
                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        Sanad_Data.TheCheckIn[i].DaryaftSanadId = SanadId;
                                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], myCommand);
                                        mySanadIndex.CheckId = CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                    }
                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        Sanad_Data.TheCheckOut[i].PardakhtSanadId = SanadId;
                                        // Paid checks are written exactly as in Insert(SanadDATA):
                                        // CustomerSourceId 1, index row, then the check-number
                                        // link.
                                        Sanad_Data.TheCheckOut[i].CustomerSourceId = 1;
                                        CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], myCommand);
                                        mySanadIndex.CheckId = CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                        theCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, SanadId, myCommand);
                                    }

                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {
                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = SanadId;
                                        myCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], myCommand);
                                        mySanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        mySanadIndex.InvoiceId = 0;
                                        mySanadIndex.SanadId = SanadId;
                                        myCheckIndex.Insert(mySanadIndex, myCommand);
                                    }
                                    //-----------------------------------------
                                    for (int i = 0; i < MultiCardInSanadList.Count; i++)
                                    {
                                        // Multi-card rows are written last, after all check rows,
                                        // each receiving the new SanadId in place.
                                        MultiCardInSanadList[i].SanadId = SanadId;
                                        myMultiCardInSanadDA.Insert(MultiCardInSanadList[i], myCommand);
                                    }
                                    theTransaction.Commit();
                                }
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                SanadId = 0;
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        SanadId = 0;
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadId;
        }
        #endregion  

        #region SefareshCake

        /// <summary>
        /// Creates a Sanad with its details and stores its id on the SefareshCake row, all in one
        /// transaction, so the order is linked only to a Sanad that was saved. No checks or index
        /// rows are written. Returns the new SanadId, or 0 on failure.
        /// </summary>
        public int InsertAmaniProductInSefareshCake(SanadDATA Sanad_Data, int SefareshCakeId)
        {
            SefareshCakeDA SefareshCakeDA = new SefareshCakeDA();

            int SanadId = 0;

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    //-------------------------
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                object ID = myCommand.ExecuteScalar();
                                if (ID != null)
                                {
                                    SanadId = Convert.ToInt32(ID);

                                    //-----------------------------------------
                                    // Sanad decteils
                                    SanadDetailDA SanadDetailDA = new SanadDetailDA();
                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = SanadId;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }
                                    //-----------------------------------------
                                    //update Sanad Id
                                    SefareshCakeDA.UpdateAmaniOdatSanadId(SefareshCakeId, SanadId, myCommand);

                                    // The commit covers the header, the details and the
                                    // SefareshCake link together; a failure in any of them undoes
                                    // all three.
                                    theTransaction.Commit();
                                }
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                SanadId = 0;
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        SanadId = 0;
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadId;
        }

        /// <summary>
        /// Rewrites an existing Sanad's header and details in one transaction and then writes a
        /// single index row with CheckId 0 and InvoiceId 0. No MyTimeStamp check is made.
        /// Sanad_Data.Comment must not be null: its Length is read before any try block, so a null
        /// escapes to the caller.
        /// </summary>
        public void UpdateAmaniGetPriceSanad(SanadDATA Sanad_Data)
        {
            
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            
            // Comments longer than 500 characters are cut to the first 500 before saving; shorter
            // ones are kept unchanged.
            int Count = Sanad_Data.Comment.Length;
            if (Count > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            //--------------
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // SaveFromInvoice, SaveFromAuto, SanadType and VasetehId are not in the SET
                    // list, so they keep their stored values.
                    myCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId,Comment=@Comment ,StatusId=@StatusId,SanadTime=@SanadTime ,End_Save=@End_Save ,AtfNumber=@AtfNumber  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                myCommand.ExecuteNonQuery();
                                // Existing details are deleted before the new list is inserted, so
                                // the stored lines become exactly Sanad_Data.SanadDetails.
                                SanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);
                                myCheckIndex.DeleteByInvoiceId(Sanad_Data.SanadId, myCommand);
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }
                                SanadIndexDATA CheckSanadIndex = new SanadIndexDATA();
                                CheckSanadIndex.CheckId = 0;
                                CheckSanadIndex.InvoiceId = 0;
                                CheckSanadIndex.SanadId = Sanad_Data.SanadId;

                                myCheckIndex.Insert(CheckSanadIndex, myCommand);

                                theTransaction.Commit();
                            }
                            catch (Exception err)
                            {
                                // Rolls back the header update and the detail rewrite together, so
                                // the old Sanad stays intact.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Deletes a Sanad header and its details and sets the SefareshCake link to 0, in one
        /// transaction. Index rows, checks and the archive tables are not touched, unlike
        /// Delete(int).
        /// </summary>
        public void DeleteAmaniOdatSanadIdInSefareshCake(int Sanad_Id, int SefareshCakeId)
        {
            SefareshCakeDA SefareshCakeDA = new SefareshCakeDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " Delete From Sanad  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // The header delete runs first, through the command built here;
                                // the detail delete and the SefareshCake update reuse the same
                                // command afterwards.
                                myCommand.ExecuteNonQuery();

                                SanadDetailDA.Delete(Sanad_Id, myCommand);
                                SefareshCakeDA.UpdateAmaniOdatSanadId(SefareshCakeId, 0, myCommand);

                                theTransaction.Commit();

                                // Shown only after commit.
                                MessageBox.Show("سند با كليه متعلقات ، با موفقيت حذف شد");
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                       MessageBox.Show(err.Message);
                    }
                }
            }
        }
        #endregion 

        #region Update

        #region تاریخ سند قبلی
        /// <summary>
        /// Checks that the Sanad still exists and is unchanged, then sets one shared SanadDate on
        /// the Sanads numbered 1/0 and 2/0. NetWorkCode becomes -1 when the Sanad is gone and 1
        /// when its MyTimeStamp differs; in both cases nothing is written. A database error during
        /// the update is only shown, and NetWorkCode stays 0.
        /// </summary>
        public void UpdateSanadDate(SanadDATA mySanad, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // GetById returns null when the row is missing, when its user row is missing, or when
            // loading fails; all three are reported as -1.
            SanadDATA mySanadOrginal = this.GetById(mySanad.SanadId);

            //*سندحتماً باید وجود داشته باشد* امکان دارد سند حذف شده باشه*--//
            if (mySanadOrginal == null)
            {
                NetWorkCode = -1;
                return;
            }
            //---*تست کند که آیا ايتم يکسان نيست*--------------------------//
            int ArrayLenth = mySanadOrginal.MyTimeStamp.GetLength(0);
            // Compares the two row versions byte by byte, as strings of each byte's value; the
            // first difference sets 1. The loop runs over the stored array's length, so
            // mySanad.MyTimeStamp must be at least that long. Worked example: stored bytes ending
            // 7, 209 against submitted bytes ending 7, 210 differ at the last position, giving 1.
            for (int i = 0; i < ArrayLenth; i++)
            {
                string _1 = mySanad.MyTimeStamp.GetValue(i).ToString();
                string _2 = mySanadOrginal.MyTimeStamp.GetValue(i).ToString();
                if (_1 != _2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            //--- برای اینکه تاریخ همه سند ها با هم تطابق داشته باشد این کد نوشته شده 

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // The WHERE does not use mySanad.SanadId; every row numbered 1/0 or 2/0 gets
                    // the new date, whichever Sanad was checked above.
                    myCommand.CommandText = "Update Sanad  set SanadDate=@SanadDate where ( SanadNumber1=1 OR SanadNumber1=2) AND SanadNumber2=0 ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadDate", mySanad.SanadDate);

                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();
                        
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion

        #region UpdateAccountingsForm
        /// <summary>
        /// Saves an edited Sanad and its checks from the accounting form in one transaction, after
        /// the same existence and MyTimeStamp checks as UpdateSanadDate (NetWorkCode -1 or 1,
        /// nothing written). The header is updated, removed checks deleted, check-number links
        /// reset and re-established, details replaced, kharji checks unlinked and relinked, and
        /// received and paid checks inserted when CheckId is 0 or updated otherwise. Comment must
        /// not be null.
        /// </summary>
        public void Update(SanadDATA Sanad_Data, out int NetWorkCode)
        {
            NetWorkCode = 0;
            //--------Update Sanad--------//
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            // One index object reused for every insert below; each use reassigns all three fields
            // first.
            SanadIndexDATA CheckSanadIndex = new SanadIndexDATA();
            CheckDA myCheckDA = new CheckDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            int CheckId = 0;

            SanadDATA mySanadOrginal = this.GetById(Sanad_Data.SanadId);


            //*سندحتماً باید وجود داشته باشد* امکان دارد سند حذف شده باشه*--//
            if (mySanadOrginal == null)
            {
                NetWorkCode = -1;
                return;
            }

            //---*تست کند که آیا ايتم يکسان نيست*--------------------------//
            int ArrayLenth = mySanadOrginal.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrayLenth; i++)
            {
                string _1 = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                string _2 = mySanadOrginal.MyTimeStamp.GetValue(i).ToString();
                if (_1 != _2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }



            // Longer comments are cut to 500 characters, e.g. a 620-character comment keeps its
            // first 500.
            int Count = Sanad_Data.Comment.Length;
            if (Count > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }
            //--------------
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId,Comment=@Comment ,StatusId=@StatusId,SanadTime=@SanadTime ,End_Save=@End_Save ,AtfNumber=@AtfNumber,VasetehId=@VasetehId  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    
                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // The header is updated first; any failure in the steps below
                                // rolls this update back as well.
                                myCommand.ExecuteNonQuery();

                                 //Checks On Delete List
                                    for (int i = 0; i < Sanad_Data.CheckIdListForDelete.Count; i++)
                                    {
                                        // Each check the user removed is deleted together with its
                                        // index row for this Sanad.
                                        myCheckDA.Delete(Sanad_Data.CheckIdListForDelete[i], myCommand);
                                        myCheckIndex.Delete(Sanad_Data.SanadId, Sanad_Data.CheckIdListForDelete[i], myCommand);
                                    }
                                    //--------Delete Details
                                    theCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, myCommand);
                                    // The UpdateSetZeroForAllSanadIdInEditSanad call just before
                                    // clears every check-number link to this Sanad; the paid-check
                                    // loop below links them again for the checks still on it, so
                                    // that order must stay. Details are then deleted and
                                    // reinserted from Sanad_Data.
                                    SanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);

                                    for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                    {
                                        Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                        SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                    }
                                    //------------Karrji
                                    IList<int> _CheckIdList = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                    // Every check currently kharji on this Sanad is unlinked
                                    // (KharjSanadId and CustomerDestId 0) and its index row
                                    // removed; the next loop links the ones still listed. Worked
                                    // example: stored kharji checks 21 and 22, list holds 22 only:
                                    // both are unlinked, then 22 is linked again, leaving 21 free.
                                    for (int i = 0; i < _CheckIdList.Count; i++)
                                    {
                                        // GetById is called without myCommand here, while the
                                        // update that follows uses it.
                                        CheckDATA theCheck = myCheckDA.GetById(_CheckIdList[i]);
                                        theCheck.KharjSanadId = 0;
                                        theCheck.CustomerDestId = 0;
                                        myCheckDA.Update(theCheck, myCommand);
                                        myCheckIndex.Delete(Sanad_Data.SanadId, _CheckIdList[i], myCommand);
                                    }
                                    for (int i = 0; i < Sanad_Data.TheCheckKharji.Count; i++)
                                    {
                                        Sanad_Data.TheCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                        myCheckDA.UpdateCheckKharjiToCustomer(Sanad_Data.TheCheckKharji[i], myCommand);
                                        CheckSanadIndex.CheckId = Sanad_Data.TheCheckKharji[i].CheckId;
                                        CheckSanadIndex.InvoiceId = 0;
                                        CheckSanadIndex.SanadId = Sanad_Data.SanadId;

                                        myCheckIndex.Insert(CheckSanadIndex, myCommand);
                                    }
                                    // ------- dryefatiCheck

                                    for (int i = 0; i < Sanad_Data.TheCheckIn.Count; i++)
                                    {
                                        // CheckId 0 marks a check added in this edit: it is
                                        // inserted and indexed. A non-zero CheckId is an existing
                                        // row, updated in place, which keeps its existing index
                                        // row.
                                        if (Sanad_Data.TheCheckIn[i].CheckId == 0)
                                        {
                                            Sanad_Data.TheCheckIn[i].DaryaftSanadId = Sanad_Data.SanadId;
                                          
                                            CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckIn[i], myCommand);
                                            CheckSanadIndex.CheckId = CheckId;
                                            CheckSanadIndex.InvoiceId = 0;
                                            CheckSanadIndex.SanadId = Sanad_Data.SanadId;
                                            myCheckIndex.Insert(CheckSanadIndex, myCommand);
                                        }
                                        else
                                        {
                                            Sanad_Data.TheCheckIn[i].DaryaftSanadId = Sanad_Data.SanadId;
                                            myCheckDA.Update(Sanad_Data.TheCheckIn[i], myCommand);

                                        }

                                    }
                                    //------- PardakhtiCheck
                                    for (int i = 0; i < Sanad_Data.TheCheckOut.Count; i++)
                                    {
                                        // New paid checks are inserted, indexed and linked to
                                        // their check-number row; existing ones are updated and
                                        // relinked, since all links were cleared above. Both paths
                                        // force CustomerSourceId to 1.
                                        if (Sanad_Data.TheCheckOut[i].CheckId == 0)
                                        {
                                            Sanad_Data.TheCheckOut[i].PardakhtSanadId = Sanad_Data.SanadId;
                                            Sanad_Data.TheCheckOut[i].CustomerSourceId = 1;                                   
                                            CheckId = myCheckDA.InsertCheck(Sanad_Data.TheCheckOut[i], myCommand);
                                            CheckSanadIndex.CheckId = CheckId;
                                            CheckSanadIndex.InvoiceId = 0;
                                            CheckSanadIndex.SanadId = Sanad_Data.SanadId;
                                            myCheckIndex.Insert(CheckSanadIndex, myCommand);
                                            theCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                        }
                                        else 
                                        {
                                            Sanad_Data.TheCheckOut[i].PardakhtSanadId = Sanad_Data.SanadId;
                                            Sanad_Data.TheCheckOut[i].CustomerSourceId = 1;
                                            myCheckDA.Update(Sanad_Data.TheCheckOut[i], myCommand);
                                            theCheckNumbersDA.UpdateSanadId(Sanad_Data.TheCheckOut[i].AccountIdSource, Sanad_Data.TheCheckOut[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                        }
                                    }
                                // All writes above commit together; the confirmation below is
                                // shown only after commit.
                                theTransaction.Commit();


                                string Sanad = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }

                                // Uses the same 'n' or 'n/m' display number as the other posting
                                // methods.
                                MsgBox.ShowMessage(0, "طي سند شماره  " + Sanad + "\nثبت شد ", "ثبت سند", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }

            }
        }
        #endregion

        #region  MainForm
        /// <summary>
        /// Rewrites a Sanad's header and replaces its details through the caller's command and
        /// transaction; no MyTimeStamp check is made. Exceptions are rethrown so the caller can
        /// roll back. Comment must not be null.
        /// </summary>
        public void Update(SanadDATA Sanad_Data, System.Data.SqlClient.SqlCommand theCommand)
        {
            int Count = Sanad_Data.Comment.Length;
            if (Count > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }

            theCommand.CommandType = CommandType.Text;
            // SaveFromInvoice, SaveFromAuto and SanadType are not in the SET list and keep their
            // stored values.
            theCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId, StatusId=@StatusId,Comment=@Comment ,End_Save=@End_Save ,AtfNumber=@AtfNumber,VasetehId=@VasetehId  where SanadId=@SanadId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
            theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
            theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
            theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
            theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
            theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
            theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
            theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
            theCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
            theCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);

            try
            {
                theCommand.ExecuteNonQuery();
                SanadDetailDA SanadDetailDA = new SanadDetailDA();
                // Delete then insert makes the stored lines equal Sanad_Data.SanadDetails; both
                // run in the caller's transaction.
                SanadDetailDA.Delete(Sanad_Data.SanadId, theCommand);
                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                {
                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                    SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion

        #region مالي
        /// <summary>
        /// Saves an edited Sanad from the AutomaliForm with its checks, multi-card rows and kharji
        /// checks in one transaction. After the existence and MyTimeStamp checks (NetWorkCode -1 or
        /// 1, nothing written), the header is updated, check-number links reset, details and
        /// multi-card rows replaced, and checks reconciled according to myMaliData.SanadType. On
        /// success SabtSanadForm is shown modally.
        /// </summary>
        public void Update(SanadDATA Sanad_Data, AutomaliFormDATA myMaliData, out int NetWorkCode)
        {
            //---*تست کند که آیا ايتم يکسان نيست*--------------------------//
            NetWorkCode = 0;
            // The existence and row-version checks use Sanad_Data.SanadId; the writes further down
            // use myMaliData.SanadId, so both must name the same Sanad.
            SanadDATA mySanadOrginal = this.GetById(Sanad_Data.SanadId);

            //*سندحتماً باید وجود داشته باشد* امکان دارد سند حذف شده باشه*--//
            if (mySanadOrginal == null)
            {
                NetWorkCode = -1;
                return;
            }
            //---*تست کند که آیا ايتم يکسان نيست*--------------------------//

            int ArrayLenth = mySanadOrginal.MyTimeStamp.GetLength(0);
            for (int i = 0; i < ArrayLenth; i++)
            {
                string _1 = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                string _2 = mySanadOrginal.MyTimeStamp.GetValue(i).ToString();
                if (_1 != _2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            SanadIndexDATA mySanadIndex = new SanadIndexDATA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA myCheckDA = new CheckDA();
            SanadDA mySanadDA = new SanadDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            MultiCardInSanadDA myMultiCardInSanadDA = new MultiCardInSanadDA();
            int CheckId = 0;
            // From here on the id comes from myMaliData, overwriting the value the concurrency
            // check used.
            Sanad_Data.SanadId = myMaliData.SanadId;
            int Count = Sanad_Data.Comment.Length;
            if (Count > 500)
            {
                Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);
            }

            //--------------
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // UserId, StatusId, SanadType and the SaveFrom flags are not in the SET list
                    // and keep their stored values.
                    myCommand.CommandText = " Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2, SanadDate=@SanadDate,Comment=@Comment,SanadTime=@SanadTime ,End_Save=@End_Save ,VasetehId=@VasetehId ,AtfNumber=@AtfNumber  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {

                                myCommand.ExecuteNonQuery();
                                // Clears all check-number links to this Sanad before details are
                                // rewritten; the case branches below restore them for the checks
                                // still issued on it.
                                theCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, myCommand);
                                SanadDetailDA.Delete(Sanad_Data.SanadId, myCommand);
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = Sanad_Data.SanadId;
                                    SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }
                                // Multi-card rows are replaced wholesale: all deleted, then each
                                // entry of TheMultiCardInSanad inserted with this SanadId.
                                myMultiCardInSanadDA.Delete(Sanad_Data.SanadId, myCommand);
                                for (int i = 0; i < myMaliData.TheMultiCardInSanad.Count; i++)
                                {
                                    myMaliData.TheMultiCardInSanad[i].SanadId = Sanad_Data.SanadId;
                                    myMultiCardInSanadDA.Insert(myMaliData.TheMultiCardInSanad[i], myCommand);
                                }

                                // The branch is chosen by myMaliData.SanadType, not
                                // Sanad_Data.SanadType. Types 1 and 3 delete listed checks and add
                                // new ones; types 4, 5, 7, 8, 9 and 11 reconcile stored checks
                                // against the form's list; 12 and any other value leave checks
                                // untouched.
                                switch (myMaliData.SanadType)
                                {
                                    case 1:
                                        // Delete On Update
                                        for (int i = 0; i < myMaliData.CheckIdListForDelete.Count; i++)
                                        {
                                            // Checks the user removed are deleted along with their
                                            // index row for this Sanad.
                                            myCheckDA.Delete(myMaliData.CheckIdListForDelete[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myMaliData.CheckIdListForDelete[i], myCommand);
                                        }

                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // Only new checks (CheckId 0) are written; checks
                                            // already stored are left unchanged in this case.
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].AccountIdDest = myMaliData.theToBankAccount.AccountId;
                                                myMaliData.theCheck[i].AccountIdSource = myMaliData.theFromBankAccount.AccountId;
                                                // Both accounts come from the form's from and to
                                                // bank accounts with BankToBank true; case 3 below
                                                // does the same with false.
                                                myMaliData.theCheck[i].BankToBank = true;

                                                // After insert the new check is marked collected on
                                                // this Sanad with the Sanad's date, indexed, and its
                                                // check-number row linked.
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                //--
                                                myCheckDA.UpdateVosoolCheck(CheckId, Sanad_Data.SanadId, Sanad_Data.SanadDate, myCommand);
                                                //--
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        break;
                                    case 3:
                                        // Delete On Update
                                        for (int i = 0; i < myMaliData.CheckIdListForDelete.Count; i++)
                                        {
                                            myCheckDA.Delete(myMaliData.CheckIdListForDelete[i], myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, myMaliData.CheckIdListForDelete[i], myCommand);
                                        }

                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].AccountIdDest = myMaliData.theToBankAccount.AccountId;
                                                myMaliData.theCheck[i].AccountIdSource = myMaliData.theFromBankAccount.AccountId;
                                                myMaliData.theCheck[i].BankToBank = false;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                //--
                                                myCheckDA.UpdateVosoolCheck(CheckId, Sanad_Data.SanadId, Sanad_Data.SanadDate, myCommand);
                                                //--
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        break;

                                    case 4:
                                        // Every received check stored on this Sanad whose CheckId
                                        // is not in myMaliData.theCheck is deleted with its index
                                        // row. Worked example: stored 11, 12 and 13 with a form
                                        // list of 12 and one new check: 11 and 13 are deleted, 12
                                        // is updated, the new one inserted. The criteria string is
                                        // built from the integer SanadId.
                                        IList<CheckDTO> CheckDaryaftiList = myCheckDA.FindDTODaryaft(" where dbo.[Check].DaryaftSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckDaryaftiList.Count; i++)
                                        {
                                            bool Find = false;
                                            // Linear search; new checks in the list have CheckId 0
                                            // and never match a stored id.
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckDaryaftiList[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckDaryaftiList[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckDaryaftiList[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                // An index row is written only for a positive
                                                // returned id.
                                                if (CheckId > 0)
                                                {
                                                    mySanadIndex.CheckId = CheckId;
                                                    mySanadIndex.InvoiceId = 0;
                                                    mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                    mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                }
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);

                                            }
                                        }
                                        break;

                                    case 5:
                                        // Same reconciliation for paid checks stored through
                                        // PardakhtSanadId. Kept and new checks get
                                        // CustomerSourceId 1 and the form's customer as
                                        // CustomerDestId, and their check-number rows are linked
                                        // again.
                                        IList<CheckDTO> CheckPardakhtiList = myCheckDA.FindDTOPardakht(" where dbo.[Check].PardakhtSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckPardakhtiList.Count; i++)
                                        {
                                            bool Find = false;
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckPardakhtiList[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckPardakhtiList[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckPardakhtiList[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].CustomerDestId = myMaliData.CustomerId;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].CustomerDestId = myMaliData.CustomerId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        //------------Karrji
                                        IList<int> _CheckIdList = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        // All kharji checks currently linked to this Sanad are
                                        // unlinked and their index rows removed, then the form's
                                        // kharji list is linked to the customer, so a check still
                                        // listed is unlinked and relinked within the same
                                        // transaction.
                                        for (int i = 0; i < _CheckIdList.Count; i++)
                                        {
                                            CheckDATA theCheck = myCheckDA.GetById(_CheckIdList[i]);
                                            theCheck.KharjSanadId = 0;
                                            theCheck.CustomerDestId = 0;
                                            myCheckDA.Update(theCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, _CheckIdList[i], myCommand);
                                        }
                                        for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].CustomerDestId = myMaliData.CustomerId;
                                            myCheckDA.UpdateCheckKharjiToCustomer(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndex.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = Sanad_Data.SanadId;

                                            mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                        }
                                        break;



                                    case 7:
                                        // Paid-check reconciliation as in case 5, but the
                                        // destination is the form's from-Sarfasl instead of a
                                        // customer, and kept checks also get DaryaftSanadId 0.
                                        IList<CheckDTO> CheckPardakhtiList2 = myCheckDA.FindDTOPardakht(" where dbo.[Check].PardakhtSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckPardakhtiList2.Count; i++)
                                        {
                                            bool Find = false;
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckPardakhtiList2[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckPardakhtiList2[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckPardakhtiList2[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = 0;
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        //------------Karrji
                                        IList<int> _CheckIdList2 = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        // Unlinking here also clears SarfaslDestId, since this
                                        // case links kharji checks to a Sarfasl through
                                        // UpdateCheckKharjiToSarfasl.
                                        for (int i = 0; i < _CheckIdList2.Count; i++)
                                        {
                                            CheckDATA theCheck = myCheckDA.GetById(_CheckIdList2[i]);
                                            theCheck.KharjSanadId = 0;
                                            theCheck.CustomerDestId = 0;
                                            theCheck.SarfaslDestId = 0;
                                            myCheckDA.Update(theCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, _CheckIdList2[i], myCommand);
                                        }
                                        for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                            myCheckDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndex.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = Sanad_Data.SanadId;

                                            mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                        }
                                        break;


                                    case 8:
                                        // Received-check reconciliation as in case 4, with
                                        // SarfaslSourceId taken from the form's from-Sarfasl
                                        // instead of a customer.
                                        IList<CheckDTO> CheckDaryaftiList2 = myCheckDA.FindDTODaryaft(" where dbo.[Check].DaryaftSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckDaryaftiList2.Count; i++)
                                        {
                                            bool Find = false;
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckDaryaftiList2[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckDaryaftiList2[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckDaryaftiList2[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theFromSarfasl.SarfaslId;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;

                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                            }
                                        }

                                        break;


                                    case 9:
                                        // Same steps as case 7: paid checks to the from-Sarfasl,
                                        // check-number links restored, kharji checks unlinked and
                                        // relinked to that Sarfasl.
                                        IList<CheckDTO> CheckPardakhtiList9 = myCheckDA.FindDTOPardakht(" where dbo.[Check].PardakhtSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckPardakhtiList9.Count; i++)
                                        {
                                            bool Find = false;
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckPardakhtiList9[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckPardakhtiList9[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckPardakhtiList9[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;
                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = 0;
                                                myMaliData.theCheck[i].PardakhtSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].CustomerSourceId = 1;
                                                myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                                theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, Sanad_Data.SanadId, myCommand);
                                            }
                                        }
                                        //------------Karrji
                                        IList<int> _CheckIdList9 = myCheckDA.FindDTOAll(" where dbo.[Check].KharjSanadId=" + Sanad_Data.SanadId, myCommand);
                                        for (int i = 0; i < _CheckIdList9.Count; i++)
                                        {
                                            CheckDATA theCheck = myCheckDA.GetById(_CheckIdList9[i]);
                                            theCheck.KharjSanadId = 0;
                                            theCheck.CustomerDestId = 0;
                                            theCheck.SarfaslDestId = 0;
                                            myCheckDA.Update(theCheck, myCommand);
                                            mySanadIndexDA.Delete(Sanad_Data.SanadId, _CheckIdList9[i], myCommand);
                                        }
                                        for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = Sanad_Data.SanadId;
                                            myMaliData.theCheckKharji[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                            myCheckDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndex.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = Sanad_Data.SanadId;

                                            mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                        }
                                        break;



                                    case 11:
                                        // Received-check reconciliation as in case 8, but
                                        // SarfaslSourceId comes from the form's to-Sarfasl.
                                        IList<CheckDTO> CheckDaryaftiList11 = myCheckDA.FindDTODaryaft(" where dbo.[Check].DaryaftSanadId=" + Sanad_Data.SanadId, "", "");
                                        for (int i = 0; i < CheckDaryaftiList11.Count; i++)
                                        {
                                            bool Find = false;
                                            for (int j = 0; j < myMaliData.theCheck.Count; j++)
                                            {
                                                if (CheckDaryaftiList11[i].CheckId == myMaliData.theCheck[j].CheckId)
                                                {
                                                    Find = true;
                                                    break;
                                                }
                                            }
                                            if (!Find)
                                            {
                                                myCheckDA.Delete(CheckDaryaftiList11[i].CheckId, myCommand);
                                                mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckDaryaftiList11[i].CheckId, myCommand);
                                            }
                                        }
                                        //-----------------------------------------
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            if (myMaliData.theCheck[i].CheckId == 0)
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;

                                                CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                                mySanadIndex.CheckId = CheckId;
                                                mySanadIndex.InvoiceId = 0;
                                                mySanadIndex.SanadId = Sanad_Data.SanadId;

                                                mySanadIndexDA.Insert(mySanadIndex, myCommand);
                                            }
                                            else
                                            {
                                                myMaliData.theCheck[i].DaryaftSanadId = Sanad_Data.SanadId;
                                                myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;
                                                myCheckDA.Update(myMaliData.theCheck[i], myCommand);
                                            }
                                        }
                                        break;


                                    // No check changes for type 12.
                                    case 12:
                                        break;
                                }//-------------------
                                // Commit comes before the dialog, so the Sanad is saved whatever
                                // the user does in SabtSanadForm.
                                theTransaction.Commit();
                                string Sanad = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }

                                Telbelor.WinUI.Forms.SabtSanadForm sabt = new Telbelor.WinUI.Forms.SabtSanadForm(Sanad_Data.SanadId, Sanad);
                                sabt.ShowDialog();
                            }
                            catch (Exception err)
                            {
                                // Any failure undoes the header, details, multi-card rows and
                                // check changes; NetWorkCode stays 0, so callers cannot detect
                                // this failure through it.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        #endregion

        #endregion  *Update*

        #region  menum  Insert  sanad

        #region درج سند با چک جدید
        /// <summary>
        /// Creates a Sanad from the AutomaliForm with its details, multi-card rows and checks in
        /// one transaction, choosing the check writes by myMaliData.SanadType. Returns the new
        /// SanadId, or 0 when anything fails. On success SabtSanadForm is shown after commit.
        /// </summary>
        public int Insert(SanadDATA Sanad_Data, AutomaliFormDATA myMaliData)
        {
            SanadIndexDATA mySanadIndex = new SanadIndexDATA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            int SanadId = 0;
            //---------------------------------/
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToSanad";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                    myCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                    myCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                    myCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                    myCommand.Parameters.AddWithValue("@SaveFromInvoice", Sanad_Data.SaveFromInvoice);
                    myCommand.Parameters.AddWithValue("@SaveFromAuto", Sanad_Data.SaveFromAuto);
                    myCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                    myCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                    myCommand.Parameters.AddWithValue("@SanadType", Sanad_Data.SanadType);
                    myCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                    myCommand.Parameters.AddWithValue("@VasetehId", Sanad_Data.VasetehId);
                    myCommand.Parameters.AddWithValue("@AtfNumber", Sanad_Data.AtfNumber);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // The procedure's first returned value is converted directly; a
                                // DBNull result throws and rolls everything back.
                                SanadId = Convert.ToInt32(myCommand.ExecuteScalar());
                                //--------Insert To SanadDetail--
                                SanadDetailDA SanadDetailDA = new SanadDetailDA();
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    Sanad_Data.SanadDetails[i].SanadId = SanadId;
                                    SanadDetailDA.Insert(Sanad_Data.SanadDetails[i], myCommand);
                                }

                                //------------
                                MultiCardInSanadDA myMultiCardInSanadDA = new MultiCardInSanadDA();

                                for (int i = 0; i < myMaliData.TheMultiCardInSanad.Count; i++)
                                {
                                    myMaliData.TheMultiCardInSanad[i].SanadId = SanadId;
                                    myMultiCardInSanadDA.Insert(myMaliData.TheMultiCardInSanad[i], myCommand);
                                }

                                //--------Details on Insert To Sanad---------//
                                CheckDA myCheckDA = new CheckDA();
                                int CheckId = 0;
                                // Type 1: new checks between the form's two bank accounts,
                                // BankToBank, collected at once with the Sanad date. Type 3:
                                // checks collected on their own SarresidDate. Types 4, 8 and 11:
                                // received checks. Types 5, 7 and 9: paid checks plus kharji
                                // checks. 12 and any other type: no checks.
                                switch (myMaliData.SanadType)
                                {

                                    case 1:
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                            myMaliData.theCheck[i].DaryaftSanadId = SanadId;
                                            myMaliData.theCheck[i].AccountIdDest = myMaliData.theToBankAccount.AccountId;
                                            myMaliData.theCheck[i].AccountIdSource = myMaliData.theFromBankAccount.AccountId;
                                            // Each check is collected on this Sanad right after
                                            // insert, using the Sanad's date.
                                            myMaliData.theCheck[i].BankToBank = true;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            //--
                                            myCheckDA.UpdateVosoolCheck(CheckId, SanadId, Sanad_Data.SanadDate, myCommand);
                                            //--
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;
                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, SanadId, myCommand);
                                        }
                                        break;
                                    case 3:
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            // Case 3 sets PardakhtSanadId and the customer as
                                            // source; the vosool date below is each check's own
                                            // SarresidDate rather than the Sanad date.
                                            myMaliData.theCheck[i].PardakhtSanadId = SanadId;
                                            myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            //--
                                            myCheckDA.UpdateVosoolCheck(CheckId, SanadId, myMaliData.theCheck[i].SarresidDate, myCommand);
                                            //--
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;
                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, SanadId, myCommand);
                                        }
                                        break;

                                    case 4:
                                        // Received checks: DaryaftSanadId and the customer as
                                        // source, then an index row; no check-number row is
                                        // touched.
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].DaryaftSanadId = SanadId;
                                            myMaliData.theCheck[i].CustomerSourceId = myMaliData.CustomerId;
                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;
                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                        }
                                        break;

                                    case 8:
                                        // Received checks whose source is the form's from-Sarfasl,
                                        // indexed without any check-number link.
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].DaryaftSanadId = SanadId;
                                            myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theFromSarfasl.SarfaslId;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;

                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                        }

                                        break;

                                    // Types 7 and 9 share this code: paid checks with
                                    // CustomerSourceId 1 and the from-Sarfasl as destination,
                                    // linked to their check-number rows, then existing kharji
                                    // checks moved to the same Sarfasl.
                                    case 7:
                                    case 9:
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].PardakhtSanadId = SanadId;
                                            myMaliData.theCheck[i].CustomerSourceId = 1;
                                            myMaliData.theCheck[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;
                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, SanadId, myCommand);
                                        }
                                        // karrji
                                        for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = SanadId;
                                            myMaliData.theCheckKharji[i].SarfaslDestId = myMaliData.theFromSarfasl.SarfaslId;
                                            myCheckDA.UpdateCheckKharjiToSarfasl(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndex.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;

                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                        }
                                        break;

                                    case 5:
                                        // Paid checks to the form's customer, with their
                                        // check-number rows linked, then kharji checks moved to
                                        // that customer.
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].PardakhtSanadId = SanadId;
                                            myMaliData.theCheck[i].CustomerSourceId = 1;
                                            myMaliData.theCheck[i].CustomerDestId = myMaliData.CustomerId;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;
                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                            theCheckNumbersDA.UpdateSanadId(myMaliData.theCheck[i].AccountIdSource, myMaliData.theCheck[i].CheckNumber, SanadId, myCommand);
                                        }
                                        // karrji
                                        for (int i = 0; i < myMaliData.theCheckKharji.Count; i++)
                                        {
                                            myMaliData.theCheckKharji[i].KharjSanadId = SanadId;
                                            myMaliData.theCheckKharji[i].CustomerDestId = myMaliData.CustomerId;
                                            myCheckDA.UpdateCheckKharjiToCustomer(myMaliData.theCheckKharji[i], myCommand);
                                            mySanadIndex.CheckId = myMaliData.theCheckKharji[i].CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;

                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                        }
                                        break;

                                    case 11:
                                        // Received checks whose source is the form's to-Sarfasl,
                                        // unlike case 8 which uses the from-Sarfasl.
                                        for (int i = 0; i < myMaliData.theCheck.Count; i++)
                                        {
                                            myMaliData.theCheck[i].DaryaftSanadId = SanadId;
                                            myMaliData.theCheck[i].SarfaslSourceId = myMaliData.theToSarfasl.SarfaslId;

                                            CheckId = myCheckDA.InsertCheck(myMaliData.theCheck[i], myCommand);
                                            mySanadIndex.CheckId = CheckId;
                                            mySanadIndex.InvoiceId = 0;
                                            mySanadIndex.SanadId = SanadId;

                                            myCheckIndex.Insert(mySanadIndex, myCommand);
                                        }
                                        break;
                                    case 12:
                                        break;

                                }
                                //------------
                                string Sanad = "";
                                // The display number is built before commit, e.g. '15' or '15/2',
                                // and passed to SabtSanadForm afterwards.
                                if (Sanad_Data.SanadNumber2 == 0)
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString();
                                }
                                else
                                {
                                    Sanad = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                }
                                // Commit happens before the dialog opens, so closing it has no
                                // effect on the saved Sanad.
                                theTransaction.Commit();
                                Telbelor.WinUI.Forms.SabtSanadForm sabt = new Telbelor.WinUI.Forms.SabtSanadForm(SanadId, Sanad);
                                sabt.ShowDialog();

                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                // 0 tells the caller that nothing was saved.
                                SanadId = 0;
                                MsgBox.ShowMessage(0, "لغو عمليات \n\n" + err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SanadId;
        }

        #endregion

        #endregion 

        #region ================= General Methods ==========

        #region RetMaxSanadNumber
        /// <summary>
        /// Returns the first value produced by the RETURN_MAX_SANADNUMBER procedure. A null result
        /// converts to 0; a DBNull result or any failure is shown and 0 returned.
        /// </summary>
        public int RetMaxSanadNumber()
        {
            int SanadNumber = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "RETURN_MAX_SANADNUMBER";
                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        object f = myCommand.ExecuteScalar();
                        SanadNumber = Convert.ToInt32(f);
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return SanadNumber;
        }
        #endregion

        #region FindSanadId
        // این متد لیست سنادی را برمیگرداند که با شرط ورودی می خواند
        public IList<int> FindSanadId(string Criteria)
        {
            // Criteria is appended verbatim after 'FROM Sanad', so it must be empty or a clause
            // such as WHERE with an optional ORDER BY; an empty Criteria returns every SanadId in
            // the order the query yields them.
            IList<int> MySanad_Coll = new List<int>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT  SanadId  FROM    Sanad ";

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            while (MyDataReader.Read())
                            {
                                int _SanadId = 0;

                                _SanadId = Convert.ToInt32(MyDataReader["SanadId"]);

                                MySanad_Coll.Add(_SanadId);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return MySanad_Coll;
        }
        #endregion

        #region DateOfFirstDaemiSanad
        /// <summary>
        /// The query returns the latest SanadDate among permanent Sanads (End_Save = 1), because of
        /// the DESC order. When none exists, Read returns false, the field access throws, _Error is
        /// set true and DateTime.Now is returned. _Error is only ever set to true, never reset, so
        /// callers pass it in as false.
        /// </summary>
        public DateTime DateOfFirstDaemiSanad(ref bool _Error)
        {
            DateTime _2 = DateTime.Now;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     SanadDate  FROM         Sanad   Where (End_Save=1)  Order  By SanadDate DESC ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            // Read is not checked; on an empty result the field access below
                            // throws, which the inner catch turns into _Error.
                            MyDataReader.Read();
                            try
                            {
                                _2 = Convert.ToDateTime(MyDataReader["SanadDate"]);
                            }
                            catch (Exception err)
                            {
                                _Error = true;
                                MsgBox.ShowMessage(0, "شما در بانک اطلاعاتی خود هیج سند دائمی ندارید  " + err.Message, "خطا", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }

                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _2;

        }

        /// <summary>
        /// Same result as the other overload but on the caller's command and transaction, so it
        /// sees the caller's uncommitted rows. The reader is disposed before returning, freeing the
        /// connection for the caller's next command; the command's text and parameters are
        /// overwritten.
        /// </summary>
        public DateTime DateOfFirstDaemiSanad(ref bool _Error, SqlCommand theCommand)
        {
            DateTime _2 = DateTime.Now;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT     SanadDate  FROM         Sanad   Where (End_Save=1)  Order  By SanadDate DESC ";

            theCommand.Parameters.Clear();
            try
            {
                using (SqlDataReader MyDataReader = theCommand.ExecuteReader())
                {
                    MyDataReader.Read();
                    try
                    {
                        _2 = Convert.ToDateTime(MyDataReader["SanadDate"]);
                    }
                    catch (Exception err)
                    {
                        _Error = true;
                        MsgBox.ShowMessage(0, "شما در بانک اطلاعاتی خود هیج سند دائمی ندارید  " + err.Message, "خطا", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            return _2;

        }
        #endregion

        #region Utility functions
        /// <summary>
        /// Runs 'SELECT SanadId FROM Sanad' plus Criteria and loads the last id returned through
        /// GetById. Which Sanad that is depends entirely on the ORDER BY inside Criteria; for
        /// example 'WHERE End_Save = 1 ORDER BY SanadDate' yields the latest-dated one. Returns
        /// null when no row matches, and also when GetById fails.
        /// </summary>
        public SanadDATA LastDaemi_MovaghatSanad(string Criteria)
        {

            SanadDATA Sanad_Data = new SanadDATA();
            IList<int> MySanad_Coll = new List<int>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     SanadId  FROM         Sanad  ";

                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            while (MyDataReader.Read())
                            {
                                int _SanadId = 0;

                                _SanadId = Convert.ToInt32(MyDataReader["SanadId"]);

                                MySanad_Coll.Add(_SanadId);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            // Only the last id is loaded; all ids are read first because the forward-only reader
            // cannot jump to its end.
            Sanad_Data = MySanad_Coll.Count > 0 ? this.GetById(MySanad_Coll[MySanad_Coll.Count - 1]) : null;
            return Sanad_Data;
        }
        #endregion

        #region UpdateSanadDaem_Movaghat
        /// <summary>
        /// Sets End_Save to the given value on every Sanad matched by Criteria, which is appended
        /// after the SET clause and must be empty or a WHERE clause. An empty Criteria updates
        /// every Sanad.
        /// </summary>
        public void UpdateSanadDaem_Movaghat(bool Daem_Movaghat, string Criteria)
        {
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set End_Save=@End_Save ";
                    myCommand.CommandText += Criteria;

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@End_Save", Daem_Movaghat);

                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion

        #region UpdateFromChangeCustomerName
        /// <summary>
        /// Relabels the detail lines of a Sanad after its customer changed and points
        /// customer-account lines at the new customer's codes, then saves those lines and the
        /// customer on the linked checks in one transaction. Only SanadType 4 and 5 are handled;
        /// other types change nothing. The edits are made on mySanad's in-memory lines first, so
        /// they stay modified even if saving fails.
        /// </summary>
        public void UpdateFromChangeCustomerName(SanadDATA mySanad, CustomerData myCustomer, bool HasKharjiCheck)
        {
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CheckDA myCheckDA = new CheckDA();

            // The switch uses mySanad.SanadType as stored on the Sanad.
            switch (mySanad.SanadType)
            {
                case 4: // سند تسویه چک دریافتی
                    for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                    {
                        // Lines are chosen by Col_Code alone; each matching code gets a fixed
                        // prefix followed by the customer's first and last name.
                        if (mySanad.SanadDetails[i].Col_Code == "101")
                        {
                            mySanad.SanadDetails[i].CommentLine = "دريافت از " + myCustomer.FirstName + " " + myCustomer.LastName;
                        }
                        if (mySanad.SanadDetails[i].Col_Code == "104")
                        {
                            mySanad.SanadDetails[i].CommentLine = "دريافت چك از  ";
                            mySanad.SanadDetails[i].CommentLine = mySanad.SanadDetails[i].CommentLine + myCustomer.FirstName + " " + myCustomer.LastName;
                        }
                        //-----------------
                        if (mySanad.SanadDetails[i].Col_Code == "601")
                        {
                            mySanad.SanadDetails[i].CommentLine = "پرداخت تخفيف به  " + myCustomer.FirstName + " " + myCustomer.LastName;
                        }

                        // Lines on Col_Code 103 move to the customer's Bed account codes; in this
                        // case the test comes last, so the relabel tests before it still see the
                        // original code.
                        if (mySanad.SanadDetails[i].Col_Code == "103")
                        {
                            mySanad.SanadDetails[i].Col_Code = myCustomer.Col_Code_Bed;
                            mySanad.SanadDetails[i].Moien_Code = myCustomer.Moien_Code_Bed;
                            mySanad.SanadDetails[i].Tafzili_Code = myCustomer.Tafzili_Code_Bed;
                        }

                    }

                    using (SqlConnection Mycon = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand myCommand = new SqlCommand())
                        {
                            myCommand.Connection = Mycon;
                            myCommand.CommandType = CommandType.Text;

                            try
                            {
                                Mycon.Open();
                                using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                                {
                                    myCommand.Transaction = theTransaction;
                                    try
                                    {
                                        // Each line is written back with SanadDetailDA.Update; no
                                        // lines are deleted or added.
                                        for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                                        {
                                            SanadDetailDA.Update(mySanad.SanadDetails[i], myCommand);
                                        }
                                        // The received checks of this Sanad get the new customer
                                        // in the same transaction as the lines.
                                        myCheckDA.UpdateCustomerNameOfCheckDaryafti(mySanad.SanadId, myCustomer.CustomerId, myCommand);
                                        theTransaction.Commit();
                                    }
                                    catch (Exception err)
                                    {
                                        theTransaction.Rollback();

                                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(err.Message);
                            }
                        }
                    }

                    break;

                case 5: // سند تسویه چک پرداختی
                    // Set when any line is on Col_Code 402; only then are the paid checks of this
                    // Sanad given the new customer.
                    bool PardakhtCheck = false;
                    for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                    {
                        // Here the 103 test runs first, so the later tests in the same pass see
                        // the customer's Bed code instead of 103.
                        if (mySanad.SanadDetails[i].Col_Code == "103")
                        {
                            mySanad.SanadDetails[i].Col_Code = myCustomer.Col_Code_Bed;
                            mySanad.SanadDetails[i].Moien_Code = myCustomer.Moien_Code_Bed;
                            mySanad.SanadDetails[i].Tafzili_Code = myCustomer.Tafzili_Code_Bed;
                        }
                        if (mySanad.SanadDetails[i].Col_Code == "101")
                        {
                            mySanad.SanadDetails[i].CommentLine = "پرداخت به " + myCustomer.FirstName + " " + myCustomer.LastName;
                        }
                        if (mySanad.SanadDetails[i].Col_Code == "402")
                        {
                            PardakhtCheck = true;
                            // A 402 line with a positive Bes gets the payment prefix, with an
                            // extra kharji phrase inserted when HasKharjiCheck is true. A line
                            // with a positive Bed is relabelled only when HasKharjiCheck is true;
                            // otherwise its comment is kept.
                            if (mySanad.SanadDetails[i].Bes > 0) // چک پرداختی
                            {
                                mySanad.SanadDetails[i].CommentLine = "پرداخت چك ";
                                if (HasKharjiCheck) mySanad.SanadDetails[i].CommentLine += "چك خرجي ";
                                mySanad.SanadDetails[i].CommentLine = mySanad.SanadDetails[i].CommentLine + " به " + myCustomer.FirstName + " " + myCustomer.LastName;
                            }
                            else if (mySanad.SanadDetails[i].Bed > 0) // چک خرجي
                            {
                                if (HasKharjiCheck)
                                {
                                    mySanad.SanadDetails[i].CommentLine = "چك خرجي به ";
                                    mySanad.SanadDetails[i].CommentLine = mySanad.SanadDetails[i].CommentLine + myCustomer.FirstName + " " + myCustomer.LastName;
                                }
                            }

                        }
                        //-----------------
                        if (mySanad.SanadDetails[i].Col_Code == "701")
                        {
                            mySanad.SanadDetails[i].CommentLine = "دريافت تخفيف از  " + myCustomer.FirstName + " " + myCustomer.LastName;
                        }
                        // Col_Code 104 lines are relabelled only when the Sanad has kharji checks.
                        if (mySanad.SanadDetails[i].Col_Code == "104")
                        {
                            if (HasKharjiCheck)
                            {
                                mySanad.SanadDetails[i].CommentLine = "چك خرجي به ";
                                mySanad.SanadDetails[i].CommentLine = mySanad.SanadDetails[i].CommentLine + myCustomer.FirstName + " " + myCustomer.LastName;

                            }
                        }
                    }

                    using (SqlConnection Mycon = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand myCommand = new SqlCommand())
                        {
                            myCommand.Connection = Mycon;
                            myCommand.CommandType = CommandType.Text;

                            try
                            {
                                Mycon.Open();
                                using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                                {
                                    myCommand.Transaction = theTransaction;
                                    try
                                    {
                                        for (int i = 0; i < mySanad.SanadDetails.Count; i++)
                                        {
                                            SanadDetailDA.Update(mySanad.SanadDetails[i], myCommand);
                                        }
                                        if (PardakhtCheck)
                                        {
                                            myCheckDA.UpdateCustomerNameOfCheckPardakhti(mySanad.SanadId, myCustomer.CustomerId, myCommand);
                                        }
                                        theTransaction.Commit();
                                    }
                                    catch (Exception err)
                                    {
                                        theTransaction.Rollback();

                                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }
                                }
                            }
                            catch (Exception err)
                            {
                                MessageBox.Show(err.Message);
                            }
                        }

                    }
                    break;

            }
        }
        #endregion

        #region CurrentTimeLong
        /// <summary>
        /// Formats the current local time as HH:mm:ss with each part zero-padded to two digits,
        /// e.g. hour 9, minute 5, second 7 become '09:05:07', while 14:30:00 stays unchanged.
        /// </summary>
        public string CurrentTimeLong()
        {
            string mytime = "";
            string _hour, _min, _sec;

            // Hour, minute and second are read from three separate DateTime.Now calls.
            _hour = Convert.ToString(DateTime.Now.Hour);
            _min = Convert.ToString(DateTime.Now.Minute);
            _sec = Convert.ToString(DateTime.Now.Second);

            if (_hour.Length == 1) _hour = "0" + _hour;
            if (_hour.Length == 0) _hour = "00";

            if (_min.Length == 1) _min = "0" + _min;
            if (_min.Length == 0) _min = "00";

            if (_sec.Length == 1) _sec = "0" + _sec;
            if (_sec.Length == 0) _sec = "00";

            mytime = _hour + ":" + _min + ":" + _sec;

            return mytime;
        }

        #endregion   

        #region Delete
        /// <summary>
        /// Deletes only the header row, through the caller's command and transaction; details,
        /// index rows and checks are left for the caller to handle.
        /// </summary>
        public void Delete(int Sanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Delete From Sanad  where SanadId=@SanadId";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes a Sanad with everything attached to it in one transaction and archives copies in
        /// the deleted tables: header, details, linked checks and their index links. Attachments
        /// and multi-card rows are deleted without archiving, and check-number links to the Sanad
        /// are reset. For SanadType 20 the Sefaresh link and Beyaneh are set to 0. A success
        /// message follows the commit; any failure rolls everything back.
        /// </summary>
        public void Delete(int Sanad_Id)
        {
            // The full Sanad is loaded before the transaction starts, because the archive rows are
            // built from this in-memory copy after the live rows are gone.
            SanadDATA Sanad_Data = this.GetById(Sanad_Id);

            CheckNumbersDA theCheckNumbersDA = new CheckNumbersDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SanadIndexDA myCheckIndex = new SanadIndexDA();
            CheckDA myCheckDA = new CheckDA();
            
            SefareshDA mySefareshDA = new SefareshDA();
            MultiCardInSanadDA MultiCardInSanadDA = new MultiCardInSanadDA();
            CommonDA CommonDA = new CommonDA();
            SanadDeletedDA mySanadDeletedDA = new SanadDeletedDA();
            SanadDetailDeletedDA mySanadDetailDeletedDA = new SanadDetailDeletedDA();
            SanadIndexDeletedDA mySanadIndexDeletedDA = new SanadIndexDeletedDA();
            CheckDeletedDA myCheckDeletedDA = new CheckDeletedDA();
            SanadAttachmentDA mySanadAttachmentDA = new SanadAttachmentDA();

            // Check ids and check records are also read up front, before the index rows and checks
            // are deleted, for the same reason.
            IList<int> _CheckIdList = myCheckIndex.FindCheckIdForSanad(Sanad_Id);
            IList<CheckDATA> _CheckDATAList = new List<CheckDATA>();
            for (int i = 0; i < _CheckIdList.Count; i++)
            {
                CheckDATA theCheckDATA = myCheckDA.GetById(_CheckIdList[i]);
                _CheckDATAList.Add(theCheckDATA);
            }
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " Delete From Sanad  where SanadId=@SanadId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);

                    try
                    {
                        Mycon.Open();
                        using (SqlTransaction theTransaction = Mycon.BeginTransaction())
                        {
                            myCommand.Transaction = theTransaction;
                            try
                            {
                                // If GetById returned null, the next read of Sanad_Data throws,
                                // this delete is rolled back, and nothing is removed.
                                myCommand.ExecuteNonQuery();
                                //-------------
                                SanadDeletedDATA mySanadDeleted = new SanadDeletedDATA();
                                // Archive header copied field by field from the loaded Sanad, plus
                                // who deleted it and when; ReasonOfDelete is left empty.
                                mySanadDeleted.SanadId = Sanad_Data.SanadId;
                                mySanadDeleted.SanadNumber1 = Sanad_Data.SanadNumber1;
                                mySanadDeleted.SanadNumber2 = Sanad_Data.SanadNumber2;
                                mySanadDeleted.SanadDate = Sanad_Data.SanadDate;
                                mySanadDeleted.Comment = Sanad_Data.Comment;
                                mySanadDeleted.End_Save = Sanad_Data.End_Save;
                                mySanadDeleted.SaveFromInvoice = Sanad_Data.SaveFromInvoice;
                                mySanadDeleted.SaveFromAuto = Sanad_Data.SaveFromAuto;
                                mySanadDeleted.UserId = Sanad_Data.UserId;
                                mySanadDeleted.StatusId = Sanad_Data.StatusId;
                                mySanadDeleted.SanadType = Sanad_Data.SanadType;
                                mySanadDeleted.SanadTime = Sanad_Data.SanadTime;
                                mySanadDeleted.VasetehId = Sanad_Data.VasetehId;
                                //---
                                mySanadDeleted.DeletedUserName = HomePage.CurrentUser_Data.UserName;
                                // DeletedDate is the current time passed through
                                // CommonDA.MiladiToShamsi and back through ShamsiToMiladi;
                                // DeletedTime comes from CommonDA.CurrentTimeLong rather than this
                                // class's method of the same name.
                                string ShamsiDate = CommonDA.MiladiToShamsi(DateTime.Now);
                                mySanadDeleted.DeletedDate = CommonDA.ShamsiToMiladi(ShamsiDate);
                                mySanadDeleted.DeletedTime = CommonDA.CurrentTimeLong();
                                mySanadDeleted.ReasonOfDelete = "";

                                // The returned archive id ties the archived details and archived
                                // check index rows below to this archived header, so it must be
                                // obtained first.
                                int myMaxSanadDeletedId = mySanadDeletedDA.Insert(mySanadDeleted, myCommand);
                                //----------

                              
                                theCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Id, myCommand);
                    
                                // The UpdateSetZeroForAllSanadIdInEditSanad call just before
                                // clears check-number links to this Sanad; then the live details
                                // are deleted.
                                SanadDetailDA.Delete(Sanad_Id, myCommand);
                                // Attachments are removed without an archive copy.
                                mySanadAttachmentDA.Delete(Sanad_Id, myCommand);

                                // Archived details are built from the loaded copy, since the live
                                // rows were just deleted.
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    SanadDetailDeletedDATA mySanadDetailDeleted = new SanadDetailDeletedDATA();
                                    mySanadDetailDeleted.SanadDeletedId = myMaxSanadDeletedId;
                                    mySanadDetailDeleted.Col_Code = Sanad_Data.SanadDetails[i].Col_Code;
                                    mySanadDetailDeleted.Moien_Code = Sanad_Data.SanadDetails[i].Moien_Code;
                                    mySanadDetailDeleted.Tafzili_Code = Sanad_Data.SanadDetails[i].Tafzili_Code;
                                    mySanadDetailDeleted.CommentLine = Sanad_Data.SanadDetails[i].CommentLine;
                                    mySanadDetailDeleted.Bed = Sanad_Data.SanadDetails[i].Bed;
                                    mySanadDetailDeleted.Bes = Sanad_Data.SanadDetails[i].Bes;
                                    mySanadDetailDeleted.TypeLine = Sanad_Data.SanadDetails[i].TypeLine;
                                    mySanadDetailDeleted.ExpenseCenterId = Sanad_Data.SanadDetails[i].ExpenseCenterId;


                                    mySanadDetailDeletedDA.Insert(mySanadDetailDeleted, myCommand);
                                }
                                //------------

                                MultiCardInSanadDA.Delete(Sanad_Id, myCommand);

                                // Types 0 through 12 all take the same path: index rows, linked
                                // checks, check archive and archived index links. Type 20 only
                                // clears the Sefaresh fields. Any other type leaves index rows and
                                // checks in place.
                                switch (Sanad_Data.SanadType)
                                {
                                    case 0: // سند کاردکس
                                    case 1: // سند چک بانکی به بانکی
                                    case 2: // سند فاکتورها
                                    case 3: // سند چک وارده
                                    case 4: // سند لیست چک هکایه
                                    case 5: // سند پرداخت چک هکایه
                                    case 6: // سند حواله
                                    case 7: // سند پرداخت چک به بانک
                                    case 8: // سند وارده چک های مدرسه
                                    case 9: // سند پرداخت چک های مدرسه
                                    case 10:// سند انبار
                                    case 11:// سند وارده چک هکایه پرداخت چک های هکایه
                                    case 12:// سند اصلاح سند عادی
                                        // Index rows go first, then every check listed for the
                                        // Sanad is deleted, whichever direction it was linked in.
                                        myCheckIndex.DeleteBySanadId(Sanad_Id, myCommand);
                                        for (int i = 0; i < _CheckIdList.Count; i++)
                                        {
                                            myCheckDA.Delete(_CheckIdList[i], myCommand);                                 
                                        }
                                        // Each check is archived from the record read before the
                                        // transaction and tied to the archived header through an
                                        // archived index row with InvoiceDeletedId 0.
                                        for (int i = 0; i < _CheckDATAList.Count; i++)
                                        {
                                            CheckDeletedDATA myCheckDeleted = new CheckDeletedDATA();
                                            myCheckDeleted.BackNumber = _CheckDATAList[i].BackNumber;
                                            myCheckDeleted.SodoorDate = _CheckDATAList[i].SodoorDate;
                                            myCheckDeleted.SarresidDate = _CheckDATAList[i].SarresidDate;
                                            myCheckDeleted.BankId = _CheckDATAList[i].BankId;
                                            myCheckDeleted.BranchName = _CheckDATAList[i].BranchName;
                                            myCheckDeleted.BranchNumber = _CheckDATAList[i].BranchNumber;
                                            myCheckDeleted.AccountNumber = _CheckDATAList[i].AccountNumber;
                                            myCheckDeleted.CheckNumber = _CheckDATAList[i].CheckNumber;
                                            myCheckDeleted.Price = _CheckDATAList[i].Price;
                                            myCheckDeleted.Comment = _CheckDATAList[i].Comment;
                                            myCheckDeleted.AccountIdSource = _CheckDATAList[i].AccountIdSource;
                                            myCheckDeleted.AccountIdDest = _CheckDATAList[i].AccountIdDest;
                                            myCheckDeleted.CustomerSourceId = _CheckDATAList[i].CustomerSourceId;
                                            myCheckDeleted.CustomerDestId = _CheckDATAList[i].CustomerDestId;
                                            myCheckDeleted.DaryaftSanadId = _CheckDATAList[i].DaryaftSanadId;
                                            myCheckDeleted.PardakhtSanadId = _CheckDATAList[i].PardakhtSanadId;
                                            myCheckDeleted.SarfaslDestId = _CheckDATAList[i].SarfaslDestId;
                                            myCheckDeleted.SarfaslSourceId = _CheckDATAList[i].SarfaslSourceId;
                                            myCheckDeleted.BankToBank = _CheckDATAList[i].BankToBank;
                                            int myCheckDeletedId = myCheckDeletedDA.InsertCheckDeleted(myCheckDeleted, myCommand);

                                            SanadIndexDeletedDATA mySanadIndexDeleted = new SanadIndexDeletedDATA();
                                            mySanadIndexDeleted.CheckDeletedId = myCheckDeletedId;
                                            mySanadIndexDeleted.InvoiceDeletedId = 0;
                                            mySanadIndexDeleted.SanadDeletedId = myMaxSanadDeletedId;
                                            mySanadIndexDeletedDA.Insert(mySanadIndexDeleted, myCommand);
                                        }
                                        break;
                                    case 20:// سند آماني تهيه توت فرنگي
                                        // The Sefaresh row linked to this Sanad is looked up, then
                                        // its SanadId and Beyaneh are set to 0 inside the
                                        // transaction.
                                        SefareshDATA theSefareshDATA = mySefareshDA.GetBySanadId(Sanad_Id);
                                        mySefareshDA.UpdateSanadId(theSefareshDATA.SefareshId, 0, myCommand);
                                        mySefareshDA.UpdateBeyaneh(theSefareshDATA.SefareshId, 0, myCommand);
                                        break;
                                }//--------------

                                theTransaction.Commit();

                                // Shown only when every step committed.
                                MessageBox.Show("سند با كليه متعلقات ، با موفقيت حذف شد");
                            }
                            catch (Exception err)
                            {
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        #endregion 

        #region Merge

        #region FindMergeSanadDTO
        /// <summary>
        /// Lists the distinct merge number/date pairs in use (MergeSanad_Number above 0). Criteria
        /// is appended after the built-in WHERE condition, so it must be empty or begin with AND,
        /// OR or ORDER BY. Row errors end the read silently and return what was read.
        /// </summary>
        public IList<MergeSanadDTO> FindMergeSanadDTO(string Criteria)
        {
            IList<MergeSanadDTO> MergeSanadDTO_Coll = new List<MergeSanadDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT DISTINCT TOP (100) PERCENT  MergeSanad_Number, MergeSanad_Date  FROM         dbo.Sanad  WHERE     (MergeSanad_Number > 0) ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    MergeSanadDTO MyMergeSanadDTO = new MergeSanadDTO();
                                    MyMergeSanadDTO.MergeSanad_Number = Convert.ToInt32(MyDataReader["MergeSanad_Number"]);
                                    MyMergeSanadDTO.MergeSanad_Date = Convert.ToDateTime(MyDataReader["MergeSanad_Date"]);

                                    MergeSanadDTO_Coll.Add(MyMergeSanadDTO);

                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return MergeSanadDTO_Coll;
        }

        #endregion 

        #region FindSanadIdOfMergeSanad_Number
        /// <summary>
        /// Same pattern as FindSanadId: Criteria follows 'FROM Sanad' and must supply its own
        /// WHERE, here typically on MergeSanad_Number.
        /// </summary>
        public IList<int> FindSanadIdOfMergeSanad_Number(string Criteria)
        {
            IList<int> MySanad_Coll = new List<int>();
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     SanadId  FROM         Sanad ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    int _SanadId = 0;

                                    _SanadId = Convert.ToInt32(MyDataReader["SanadId"]);

                                    MySanad_Coll.Add(_SanadId);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return MySanad_Coll;
        }

        #endregion

        #region FindMergeSanadDetailDTO
        /// <summary>
        /// Summarises merged Sanads per column code. Criteria is inserted twice directly after
        /// WHERE, so it must be a bare condition valid in both halves. The first half sums lines
        /// with Bed above 0, the second lines with Bes above 0, grouped by merge number, merge date
        /// and Col_Code; UNION ALL keeps both, so a code used on both sides appears twice. Only
        /// Sarfasl rows with empty Moien and Tafzili codes are joined.
        /// </summary>
        public IList<MergeSanadDetailDTO> FindMergeSanadDetailDTO(string Criteria)
        {
            IList<MergeSanadDetailDTO> MergeSanadDetailDTO_Coll = new List<MergeSanadDetailDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    // Worked example: in merge 3, lines on code 101 with Bed 300 and 200 in two
                    // Sanads give one row with Bed 500, and a line on 104 with Bes 500 gives a
                    // second row. Ordering by merge number then Bes puts rows with the smaller Bes
                    // sum first within each merge.
                    myCommand.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes     FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code     WHERE     " + Criteria + " AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')     GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     union all     SELECT     dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName, ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes      FROM         dbo.Sanad INNER JOIN                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code     WHERE     " + Criteria + " AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')     GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName     order by MergeSanad_Number ,bes ";
                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    MergeSanadDetailDTO MyMergeSanadDetailDTO = new MergeSanadDetailDTO();
                                    MyMergeSanadDetailDTO.MergeSanad_Number = Convert.ToInt32(MyDataReader["MergeSanad_Number"]);
                                    MyMergeSanadDetailDTO.MergeSanad_Date = Convert.ToDateTime(MyDataReader["MergeSanad_Date"]);

                                    MyMergeSanadDetailDTO.Col_Code = Convert.ToString(MyDataReader["Col_Code"]);
                                    MyMergeSanadDetailDTO.Sharh = Convert.ToString(MyDataReader["SarfaslName"]);
                                    MyMergeSanadDetailDTO.Bed = Convert.ToDecimal(MyDataReader["Bed"]);
                                    MyMergeSanadDetailDTO.Bes = Convert.ToDecimal(MyDataReader["Bes"]);

                                    MergeSanadDetailDTO_Coll.Add(MyMergeSanadDetailDTO);

                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return MergeSanadDetailDTO_Coll;
        }

        #endregion

        #region FindSanadForMergeDTO
        /// <summary>
        /// Lists Sanads with any linked invoice for choosing what to merge. The LEFT JOIN keeps
        /// Sanads without an invoice (InvoiceId 0, default label) and repeats a Sanad once per
        /// linked invoice. InvoiceType F, K, X, Y and Z map to fixed labels; anything else gets the
        /// default label.
        /// </summary>
        public IList<FindSanadForMergeDTO> _FindSanadForMergeDTO(string Criteria)
        {
            IList<FindSanadForMergeDTO> FindSanadForMergeDTO_Coll = new List<FindSanadForMergeDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, CASE WHEN invoicetype = 'F' THEN 'فاکتور فروش'  WHEN invoicetype = 'K' THEN 'فاکتور خرید' WHEN invoicetype = 'X'  THEN 'فاکتور برگشت از خرید' WHEN invoicetype = 'Y' THEN 'فاکتور برگشت از فروش'  WHEN invoicetype = 'Z' THEN 'فاکتور ضایعات' ELSE 'غیره' END AS SanadType,  ISNULL(dbo.Invoice.InvoiceId, 0) AS InvoiceId  FROM         dbo.Sanad LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                    myCommand.CommandText += Criteria;
                    // Criteria sits between the join and this fixed ORDER BY, so it must be empty
                    // or a WHERE clause without its own ORDER BY.
                    myCommand.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1 ,dbo.Sanad.SanadNumber2  ";

                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    FindSanadForMergeDTO MyFindSanadForMergeDTO = new FindSanadForMergeDTO();
                                    MyFindSanadForMergeDTO.SanadId = Convert.ToInt32(MyDataReader["SanadId"]);
                                    MyFindSanadForMergeDTO.SanadNumber1 = Convert.ToInt32(MyDataReader["SanadNumber1"]);
                                    MyFindSanadForMergeDTO.SanadNumber2 = Convert.ToInt32(MyDataReader["SanadNumber2"]);
                                    MyFindSanadForMergeDTO.SanadDate = Convert.ToDateTime(MyDataReader["SanadDate"]);
                                    MyFindSanadForMergeDTO.SanadType = Convert.ToString(MyDataReader["SanadType"]);
                                    MyFindSanadForMergeDTO.InvoiceId = Convert.ToInt32(MyDataReader["InvoiceId"]);
                                    FindSanadForMergeDTO_Coll.Add(MyFindSanadForMergeDTO);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return FindSanadForMergeDTO_Coll;
        }

        #endregion

        #region UpdateSanadForMerge
        /// <summary>
        /// Stamps every Sanad in _myList with merge number _Number and merge date _Date in one
        /// UPDATE, the ids being joined into an OR chain.
        /// </summary>
        public void UpdateSanadForMerge(IList<int> _myList, int _Number , DateTime   _Date)
        {
            string Criteria = "";
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set MergeSanad_Number=@MergeSanad_Number,MergeSanad_Date=@MergeSanad_Date ";

               
                    
                    for (int i = 0; i < _myList.Count; i++)
                    {
                        // Worked example: [4, 9] gives '( dbo.sanad.sanadid=4 ) OR (
                        // dbo.sanad.sanadid=9 ) OR '; the Substring below drops the last four
                        // characters, the trailing ' OR ', before the chain is appended after
                        // WHERE.
                        Criteria = Criteria+ "( dbo.sanad.sanadid="+ _myList[i] + " ) OR ";
                    }

                    // An empty list leaves Criteria empty, no WHERE is added, and the UPDATE
                    // applies to every Sanad.
                    if (Criteria != "")
                    {
                        Criteria = Criteria.Substring(0, Criteria.Length - 4);
                        myCommand.CommandText = myCommand.CommandText + " WHERE " + Criteria;
                    }
                    
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MergeSanad_Number", _Number);
                    myCommand.Parameters.AddWithValue("@MergeSanad_Date", _Date);

                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion 

        #region UpdateSanadForUndoMerge
        /// <summary>
        /// Sets MergeSanad_Number back to 0 for every Sanad carrying one of the listed merge
        /// numbers; MergeSanad_Date is left as it was. An empty list adds no WHERE and resets every
        /// Sanad.
        /// </summary>
        public void UpdateSanadForUndoMerge(IList<int> _myList)
        {
            string Criteria = "";
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set MergeSanad_Number = 0 ";



                    for (int i = 0; i < _myList.Count; i++)
                    {
                        // Worked example: merge numbers [3, 5] produce '(
                        // dbo.sanad.MergeSanad_Number=3 ) OR ( dbo.sanad.MergeSanad_Number=5 )'
                        // once the trailing ' OR ' is cut.
                        Criteria = Criteria + "( dbo.sanad.MergeSanad_Number=" + _myList[i] + " ) OR ";
                    }

                    if (Criteria != "")
                    {
                        Criteria = Criteria.Substring(0, Criteria.Length - 4);
                        myCommand.CommandText = myCommand.CommandText + " WHERE " + Criteria;
                    }

                    myCommand.Parameters.Clear();
                   
                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion



        #region UpdateSanadForSortMerge
        /// <summary>
        /// Moves one Sanad to another merge number; its merge date is unchanged.
        /// </summary>
        public void UpdateSanadForSortMerge(int _SanadId, int _NewMergeSanadNumber)
        {
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set MergeSanad_Number = @NewMergeSanadNumber  WHERE dbo.sanad.SanadId=@SanadId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@NewMergeSanadNumber", _NewMergeSanadNumber);
                    myCommand.Parameters.AddWithValue("@SanadId", _SanadId);

                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
        #endregion 

        #region RetMaxMergeNumber
        /// <summary>
        /// Next free merge number: the highest stored MergeSanad_Number plus one. ISNULL turns an
        /// empty table into 0, so the first merge gets 1; the starting value 1 is also returned
        /// when the query fails.
        /// </summary>
        public int RetMaxMergeNumber()
        {
            int _MergeNumber = 1;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     ISNULL(MAX(MergeSanad_Number), 0) AS MaxMergeNumber  FROM         dbo.Sanad ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            if (MyDataReader.Read())
                            {
                                string _1 = MyDataReader["MaxMergeNumber"].ToString();
                                if (_1 != "")
                                {
                                    _MergeNumber = 1 + Convert.ToInt32(MyDataReader["MaxMergeNumber"]);
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _MergeNumber;
        }
        #endregion

        #region RetFewMergeNumber
        /// <summary>
        /// Counts the Sanads carrying merge number _Number; 0 when none match or the query fails.
        /// </summary>
        public int RetFewMergeNumber(int _Number)
        {
            int _MergeNumber = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(*) AS Few  FROM         dbo.Sanad  WHERE     (MergeSanad_Number = @MergeSanad_Number) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@MergeSanad_Number", _Number);

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            if (MyDataReader.Read())
                            {
                                string _1 = MyDataReader["Few"].ToString();
                                if (_1 != "")
                                {
                                    _MergeNumber =  Convert.ToInt32(MyDataReader["Few"]);
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return _MergeNumber;
        }
        #endregion

        #region FindSanadListForSort
        /// <summary>
        /// Loads every Sanad row into a table named 'Sanad', in date and number order, for
        /// renumbering. CommandTimeout 0 removes the time limit because the whole table is read.
        /// Returns an empty DataSet on failure.
        /// </summary>
        public DataSet FindSanadListForSort()
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     *  FROM         dbo.Sanad  ORDER BY SanadDate, SanadNumber1, SanadNumber2  ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        using (SqlDataAdapter myadapter = new SqlDataAdapter(myCommand))
                        {
                            myadapter.SelectCommand = myCommand;
                            myadapter.SelectCommand.CommandTimeout = 0;
                            myadapter.Fill(dataSet, "Sanad");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataSet;
        }
        #endregion

        #region UpdateSanadNumberForSort
        /// <summary>
        /// Assigns a new SanadNumber1 to one Sanad and resets its SanadNumber2 to 0, so every
        /// renumbered Sanad gets a plain number.
        /// </summary>
        public void UpdateSanadNumberForSort(int _SanadId, int _SanadNumber1)
        {
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "Update Sanad  set SanadNumber1 = @SanadNumber1, SanadNumber2 = 0   Where SanadId=@SanadId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadNumber1", _SanadNumber1);
                    myCommand.Parameters.AddWithValue("@SanadId", _SanadId);

                    try
                    {
                        Mycon.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion

        #region FindSanadIdListOfPakhshVasetehDaryafti
        /// <summary>
        /// Returns distinct SanadIds whose VasetehId matches a Customer row. The LEFT JOIN on
        /// SanadIndex lets Criteria filter on index columns while keeping Sanads without index
        /// rows; DISTINCT removes the duplicates that join creates. Criteria is appended verbatim
        /// and must be empty or start with WHERE.
        /// </summary>
        public DataSet FindSanadIdListOfPakhshVasetehDaryafti(string Criteria)
        {
            DataSet dataSet = new DataSet();
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT   DISTINCT   dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.Customer ON dbo.Sanad.VasetehId = dbo.Customer.CustomerId  LEFT OUTER JOIN dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId " + Criteria;

                    myCommand.Parameters.Clear();
                   
                    try
                    {
                        Mycon.Open();
                        using (SqlDataAdapter myadapter = new SqlDataAdapter(myCommand))
                        {
                            myadapter.SelectCommand = myCommand;
                            myadapter.SelectCommand.CommandTimeout = 0;
                            myadapter.Fill(dataSet, "Sanad");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return dataSet;
        }
        #endregion
        #endregion

        #region DaryaftPardakht
        /// <summary>
        /// Returns one row per detail line of the matched Sanads, with the Sanad number formatted
        /// as in FindDTO ('15' or '15/2'). Criteria is appended verbatim and must be empty or start
        /// with WHERE; row errors end the read silently.
        /// </summary>
        public IList<SearchSanadByCommentLineDTO> SearchSanadByCommentLineDTO(string Criteria)
        {
            IList<SearchSanadByCommentLineDTO> SearchSanadByCommentLine_Coll = new List<SearchSanadByCommentLineDTO>();

            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10))     + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine,      dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code, dbo.SanadDetail.Tafzili_Code, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes     FROM         dbo.Sanad INNER JOIN     dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId ";
                    myCommand.CommandText += Criteria;

                    myCommand.Parameters.Clear();

                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            try
                            {
                                while (MyDataReader.Read())
                                {
                                    SearchSanadByCommentLineDTO MySearchSanadByCommentLineDTO = new SearchSanadByCommentLineDTO();

                                    MySearchSanadByCommentLineDTO.SanadId = Convert.ToInt32(MyDataReader["SanadId"]);
                                    MySearchSanadByCommentLineDTO.SanadNumber = MyDataReader["SanadNumber"].ToString();
                                    MySearchSanadByCommentLineDTO.SanadDate = Convert.ToDateTime(MyDataReader["SanadDate"]);
                                    MySearchSanadByCommentLineDTO.Comment = MyDataReader["Comment"].ToString();

                                    MySearchSanadByCommentLineDTO.CommentLine = MyDataReader["CommentLine"].ToString();
                                    MySearchSanadByCommentLineDTO.Col_Code = MyDataReader["Col_Code"].ToString();
                                    MySearchSanadByCommentLineDTO.Moien_Code = MyDataReader["Moien_Code"].ToString();
                                    MySearchSanadByCommentLineDTO.Tafzili_Code = MyDataReader["Tafzili_Code"].ToString();
                                    MySearchSanadByCommentLineDTO.Bed = Convert.ToDecimal(MyDataReader["Bed"]);
                                    MySearchSanadByCommentLineDTO.Bes = Convert.ToDecimal(MyDataReader["Bes"]);

                                    SearchSanadByCommentLine_Coll.Add(MySearchSanadByCommentLineDTO);

                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return SearchSanadByCommentLine_Coll;
        }
        #endregion

        #region GetSanadDateBySanadId
        /// <summary>
        /// Returns the Sanad's date, or DateTime.Now when the column is NULL. When the id does not
        /// exist, Read returns false, IsDBNull throws, the error is shown and DateTime.Now is
        /// returned as well.
        /// </summary>
        public DateTime GetSanadDateBySanadId(int SanadId)
        {
            DateTime _date = DateTime.Now;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "select SanadDate from Sanad where SanadId=@SanadId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            MyDataReader.Read();
                            int Ordinal_SanadDate = MyDataReader.GetOrdinal("SanadDate");
                            if (!MyDataReader.IsDBNull(Ordinal_SanadDate))
                            {
                                _date = Convert.ToDateTime(MyDataReader[Ordinal_SanadDate]);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _date;
        }
        #endregion 

        #region RetCountOfSanad
        /// <summary>
        /// Counts all Sanad rows; COUNT never yields NULL, so the result is 0 only for an empty
        /// table or a failed query.
        /// </summary>
        public int RetCountOfSanad()
        {
            int _Count = 0;
            using (SqlConnection Mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Mycon;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     ISNULL(COUNT(SanadId), 0) AS CountOfSanad  FROM         dbo.Sanad ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        Mycon.Open();
                        using (SqlDataReader MyDataReader = myCommand.ExecuteReader())
                        {
                            MyDataReader.Read();
                            int Ordinal_TafzilShenasaee = MyDataReader.GetOrdinal("CountOfSanad");
                            if (!MyDataReader.IsDBNull(Ordinal_TafzilShenasaee))
                            {
                                _Count = Convert.ToInt32(MyDataReader[Ordinal_TafzilShenasaee]);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _Count;
        }
        #endregion 
        #endregion
        #endregion
    }

}
