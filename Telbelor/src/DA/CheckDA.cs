/*
 * Reads and writes rows of the [Check] table through ADO.NET, and builds the accounting detail
 * lines (sanad details) that belong to groups of checks. The methods come in two shapes. Some open
 * their own SqlConnection from the stored connection string and show any error in a message box.
 * Others take the caller's SqlCommand, reset its type, text and parameters, and let exceptions
 * reach the caller so its transaction can roll back. The group and opening-balance methods chain
 * the second shape inside one SqlTransaction: find the stored check ids, delete those missing from
 * the list, update or insert the rest, then delete and rebuild the sanad lines before committing.
 * Many queries paste a caller-built SQL fragment (Criteria or an order clause) into the text
 * verbatim, so its leading keyword must fit where it lands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// The only state is the connection string, so one instance can serve many calls and screens.
    /// Methods without a SqlCommand argument open and dispose their own SqlConnection on each call,
    /// so no connection or reader outlives a single method.
    /// </summary>
    public class CheckDA
    {
        /// <summary>
        /// Holds the connection string copied once in the constructor. Strings are immutable, so
        /// reassigning SplashForm.ConStr later does not reach an instance that has already been
        /// built; create a new CheckDA after the connection string changes.
        /// </summary>
        private string _ConSTR;
        
        public CheckDA()
        {
            // Whatever SplashForm.ConStr holds at this moment is used for the whole life of the
            // object. Construct CheckDA only after the splash form has set the connection string.
            _ConSTR = SplashForm.ConStr;
        }

        #region CheckDA Functions

        /// <summary>
        /// Removes one check row by id on its own connection. A failure of Open or of the DELETE is
        /// shown in a message box and swallowed, so the caller cannot tell success from failure. An
        /// id with no row affects zero rows and raises nothing. SanadIndex rows that point at the
        /// check are not touched here.
        /// </summary>
        public void Delete(int Check_Id)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    // The command is bound to the connection before Open. The nested using blocks
                    // dispose the command first and then close the connection, even when an
                    // exception is caught.
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From [Check]  where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    // The id is sent as a parameter, so the WHERE clause matches exactly that
                    // CheckId value.
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // MsgBox.ShowMessage receives the exception text with right-to-left
                        // reading options. The method then returns normally, so the caller
                        // continues as if the delete had run.
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
 
        }

        /// <summary>
        /// Transaction version of Delete. It runs on the caller's connection and on whatever
        /// transaction the caller attached to theCommand, and it lets exceptions propagate so the
        /// caller's catch can roll back. It overwrites the command's type, text and parameters, so
        /// the command no longer holds its previous statement afterwards.
        /// </summary>
        public void Delete(int Check_Id ,SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where CheckId=@CheckId";
            // Clearing matters because one SqlCommand is reused for many statements in a
            // transaction. A leftover @CheckId from an earlier call would otherwise stay next to
            // the new one, giving two parameters with the same name.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            // The statement runs under the Transaction the caller set on the command. Without one
            // it commits on its own, so a caller that needs all-or-nothing behaviour must attach a
            // transaction first.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes, in one statement, every check whose receipt sanad is DaryaftSanad_Id, whether
        /// that is zero, one or many rows. It joins the caller's transaction and throws on failure.
        /// </summary>
        public void DeleteDaryaftiCheck(int DaryaftSanad_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where DaryaftSanadId=@DaryaftSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", DaryaftSanad_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Payment-side counterpart of DeleteDaryaftiCheck, matching on PardakhtSanadId. Checks
        /// linked to the same sanad only through KharjSanadId are not removed by this statement.
        /// </summary>
        public void DeletePardakhtCheck(int PardakhtSanad_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From [Check]  where PardakhtSanadId=@PardakhtSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", PardakhtSanad_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Detaches every check from one kharj sanad by writing 0 back into KharjSanadId; the rows
        /// themselves stay. The list queries below treat KharjSanadId = 0 as free, so undone checks
        /// reappear in FindKharjiDTO. KharjiDate and CustomerDestId keep their stored values.
        /// </summary>
        public void UndoAllKharjCheck(int KharjSanad_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update [Check]  Set KharjSanadId=0  where KharjSanadId=@KharjSanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", KharjSanad_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same as UndoAllKharjCheck, but for the single check chosen by CheckId. Other checks on
        /// that kharj sanad stay assigned.
        /// </summary>
        public void UndoOneKharjCheck(int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update [Check]  Set KharjSanadId=0  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Optimistic-concurrency update. It re-reads the row with GetById and compares the stored
        /// myTimeStamp bytes with those the caller loaded earlier. NetWorkCode reports the outcome:
        /// 0 means the write was attempted, -1 means the row could not be read, and 1 means the row
        /// changed since the caller read it and nothing was written.
        /// </summary>
        public void Update(Model.Data.CheckDATA Check_Data,out int NetWorkCode)
        {
            // Setting 0 up front gives the out parameter a defined value on every early return and
            // on the normal path, as C# requires for out arguments.
            NetWorkCode = 0;
            // GetById also loads the related customer, bank, account and sarfasl objects. A
            // failure in any of them makes it return null, which is reported below as -1.
            Model.Data.CheckDATA Check_Data_Temp = GetById(Check_Data.CheckId);
            if (Check_Data_Temp == null)
            {
                // -1 covers both a deleted row and a failed read, because GetById returns null in
                // either case.
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp, and each byte is compared as text.
            // Example: stored bytes ending 7,209 against the caller's bytes ending 7,208 differ at
            // the last index, so NetWorkCode becomes 1 and the method returns before any
            // connection is opened. Precondition: Check_Data.MyTimeStamp is non-null and at least
            // as long as the stored array.
            int n = Check_Data_Temp.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string s1 = Check_Data.MyTimeStamp.GetValue(i).ToString();
                string s2 = Check_Data_Temp.MyTimeStamp.GetValue(i).ToString();
                if (s1 != s2)
                {
                    // Nothing is written in this case. Reloading the check with GetById gives a
                    // fresh MyTimeStamp that passes this test.
                    NetWorkCode = 1;
                    return;
                }
            }

            // The timestamp read above and the write below use separate connections with no
            // transaction between them. The UPDATE's WHERE clause matches on CheckId alone.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Writes the editable fields and all five sanad links. It does not write
                    // SarfaslSourceId, SarfaslDestId, BankToBank or the kharji, vosool, bargasht
                    // and darjaryan dates; those keep their stored values. Use Update(CheckDATA,
                    // SqlCommand) when those columns must change.
                    theCommand.CommandText = "update [Check]  set BackNumber=@BackNumber  " + " ,SodoorDate=@SodoorDate " + " ,SarresidDate=@SarresidDate " +
                                             " ,BankId=@BankId,BranchName=@BranchName,BranchNumber=@BranchNumber" +
                                             ",AccountNumber=@AccountNumber,CheckNumber=@CheckNumber,Price=@Price ,Comment=@Comment" +
                                             ",AccountIdSource=@AccountIdSource,AccountIdDest=@AccountIdDest " +
                                             ",CustomerSourceId=@CustomerSourceId,CustomerDestId=@CustomerDestId " +  
                                             ",DaryaftSanadId=@DaryaftSanadId,PardakhtSanadId=@PardakhtSanadId " +
                                             ",KharjSanadId=@KharjSanadId,VosoolSanadId=@VosoolSanadId " +
                                             ",BargashtSanadId=@BargashtSanadId  where CheckId=@CheckId ";
                    theCommand.Parameters.Clear();
                    // Parameters are bound by name, so their order need not follow the SET list.
                    // String properties must be non-null: AddWithValue with a null value leaves
                    // the parameter without a value, and the UPDATE then fails into the catch
                    // below.
                    theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
                    theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
                    theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
                    theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
                    theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
                    theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
                    theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
                    theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
                    theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
                    theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
                    theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
                    theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
                    theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
                    theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
                    theCommand.Parameters.AddWithValue("@DaryaftSanadId", Check_Data.DaryaftSanadId);
                    theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
                    theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
                    theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // A failing UPDATE is shown here and NetWorkCode stays 0, so 0 alone does
                        // not prove that the row was written.
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Re-points every check on sanad 1 (DaryaftSanadId = 1) to the given sanad id in one
        /// statement. The literal 1 in the WHERE clause is fixed. If no check is on sanad 1,
        /// nothing changes. Passing 1 rewrites the same value.
        /// </summary>
        public void UpdateDaryafSanadIdAvvaleDoreh(int DaryaftSanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update [Check]  set DaryaftSanadId=@DaryaftSanadId  where DaryaftSanadId=1";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DaryaftSanadId", DaryaftSanadId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {

                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of UpdateDaryafSanadIdAvvaleDoreh for payment checks: rows with PardakhtSanadId =
        /// 2 move to the given id. Each method runs on its own connection with no transaction, so
        /// calling the two in a row is not atomic. UpdateCheckForAvvaleDoreh does a wider pair of
        /// moves (every id above 0) inside one transaction.
        /// </summary>
        public void UpdatePardakhtSanadIdAvvaleDoreh(int PardakhtSanadId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update [Check]  set PardakhtSanadId=@PardakhtSanadId  where PardakhtSanadId=2";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PardakhtSanadId", PardakhtSanadId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {

                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a full CheckDATA for one id, then attaches the related objects. It returns null
        /// when the row is absent or any read fails. With no row, Read returns false and the first
        /// IsDBNull call throws. The catch nulls the result and shows the error, and the second
        /// block's first access to the null object throws and is caught too.
        /// </summary>
        public Model.Data.CheckDATA GetById(int Check_Id)
        {
            // The object is created before the query so that the catch can replace it with null; a
            // successful read fills it in place.
            Model.Data.CheckDATA Check_Data = new Model.Data.CheckDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // select * is read by column name through GetOrdinal, so the column order in
                    // the table does not matter. Every name looked up below must exist, though, or
                    // GetOrdinal throws and the method returns null.
                    theCommand.CommandText = "select * from [Check] where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        theConnection.Open();
                        // The reader is disposed before the related lookups run. Those lookups go
                        // through other DA classes, not through this connection.
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not tested. The single row is expected because
                            // CheckId selects at most one check; the no-row case is the one
                            // described above the method.
                            myReader.Read();

                            // Ordinals are looked up once for the single row. NULL columns are
                            // skipped by the IsDBNull guards below, which leaves those CheckDATA
                            // properties at whatever the constructor set.
                            int BackNumberFieldIndex = myReader.GetOrdinal("BackNumber");
                            int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                            int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                            int BankIdFieldIndex = myReader.GetOrdinal("BankId");
                            int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                            int BranchNumberFieldIndex = myReader.GetOrdinal("BranchNumber");
                            int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                            int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                            int PriceFieldIndex = myReader.GetOrdinal("Price");
                            int CommentFieldIndex = myReader.GetOrdinal("Comment");
                            int AccountIdSourceFieldIndex = myReader.GetOrdinal("AccountIdSource");
                            int AccountIdDestFieldIndex = myReader.GetOrdinal("AccountIdDest");
                            int CustomerSourceIdFieldIndex = myReader.GetOrdinal("CustomerSourceId");
                            int CustomerDestIdFieldIndex = myReader.GetOrdinal("CustomerDestId");
                            int DaryaftSanadIdFieldIndex = myReader.GetOrdinal("DaryaftSanadId");
                            int PardakhtSanadIdFieldIndex = myReader.GetOrdinal("PardakhtSanadId");
                            int KharjSanadIdFieldIndex = myReader.GetOrdinal("KharjSanadId");
                            int KharjiDateFieldIndex = myReader.GetOrdinal("KharjiDate");
                            int VosoolSanadIdFieldIndex = myReader.GetOrdinal("VosoolSanadId");
                            int VosoolDateFieldIndex = myReader.GetOrdinal("VosoolDate");
                            int BargashtSanadIdFieldIndex = myReader.GetOrdinal("BargashtSanadId");
                            int BargashtDateFieldIndex = myReader.GetOrdinal("BargashtDate");
                            int BankToBankFieldIndex = myReader.GetOrdinal("BankToBank");
                            int SarfaslSourceIdFieldIndex = myReader.GetOrdinal("SarfaslSourceId");
                            int SarfaslDestIdFieldIndex = myReader.GetOrdinal("SarfaslDestId");
                            int DarjaryanDateFieldIndex = myReader.GetOrdinal("DarjaryanDate");
                            int MyTimeStampFieldIndex = myReader.GetOrdinal("myTimeStamp");

                            // CheckId is copied from the argument rather than read from the row;
                            // the WHERE clause guarantees that they match.
                            Check_Data.CheckId = Check_Id;
                            if (!myReader.IsDBNull(BackNumberFieldIndex)) { Check_Data.BackNumber = Convert.ToInt32(myReader[BackNumberFieldIndex]); };
                            if (!myReader.IsDBNull(SodoorDateFieldIndex)) { Check_Data.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); };
                            if (!myReader.IsDBNull(SarresidDateFieldIndex)) { Check_Data.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); };
                            if (!myReader.IsDBNull(BankIdFieldIndex)) { Check_Data.BankId = Convert.ToInt32(myReader[BankIdFieldIndex]); };
                            if (!myReader.IsDBNull(BranchNameFieldIndex)) { Check_Data.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); };
                            if (!myReader.IsDBNull(BranchNumberFieldIndex)) { Check_Data.BranchNumber = Convert.ToString(myReader[BranchNumberFieldIndex]); };
                            if (!myReader.IsDBNull(AccountNumberFieldIndex)) { Check_Data.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); };
                            if (!myReader.IsDBNull(CheckNumberFieldIndex)) { Check_Data.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); };
                            // Price goes through Convert.ToDecimal, so the money value stays
                            // decimal rather than passing through a floating-point type.
                            if (!myReader.IsDBNull(PriceFieldIndex)) { Check_Data.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); };
                            if (!myReader.IsDBNull(CommentFieldIndex)) { Check_Data.Comment = Convert.ToString(myReader[CommentFieldIndex]); };
                            if (!myReader.IsDBNull(AccountIdSourceFieldIndex)) { Check_Data.AccountIdSource = Convert.ToInt32(myReader[AccountIdSourceFieldIndex]); };
                            if (!myReader.IsDBNull(AccountIdDestFieldIndex)) { Check_Data.AccountIdDest = Convert.ToInt32(myReader[AccountIdDestFieldIndex]); };
                            if (!myReader.IsDBNull(CustomerSourceIdFieldIndex)) { Check_Data.CustomerSourceId = Convert.ToInt32(myReader[CustomerSourceIdFieldIndex]); };
                            if (!myReader.IsDBNull(CustomerDestIdFieldIndex)) { Check_Data.CustomerDestId = Convert.ToInt32(myReader[CustomerDestIdFieldIndex]); };
                            if (!myReader.IsDBNull(DaryaftSanadIdFieldIndex)) { Check_Data.DaryaftSanadId = Convert.ToInt32(myReader[DaryaftSanadIdFieldIndex]); };
                            if (!myReader.IsDBNull(PardakhtSanadIdFieldIndex)) { Check_Data.PardakhtSanadId = Convert.ToInt32(myReader[PardakhtSanadIdFieldIndex]); };
                            if (!myReader.IsDBNull(KharjSanadIdFieldIndex)) { Check_Data.KharjSanadId = Convert.ToInt32(myReader[KharjSanadIdFieldIndex]); };
                            if (!myReader.IsDBNull(KharjiDateFieldIndex)) { Check_Data.KharjiDate = Convert.ToDateTime(myReader[KharjiDateFieldIndex]); };
                            if (!myReader.IsDBNull(VosoolSanadIdFieldIndex)) { Check_Data.VosoolSanadId = Convert.ToInt32(myReader[VosoolSanadIdFieldIndex]); };
                            if (!myReader.IsDBNull(VosoolDateFieldIndex)) { Check_Data.VosoolDate = Convert.ToDateTime(myReader[VosoolDateFieldIndex]); };
                            if (!myReader.IsDBNull(BargashtSanadIdFieldIndex)) { Check_Data.BargashtSanadId = Convert.ToInt32(myReader[BargashtSanadIdFieldIndex]); };
                            if (!myReader.IsDBNull(BargashtDateFieldIndex)) { Check_Data.BargashtDate = Convert.ToDateTime(myReader[BargashtDateFieldIndex]); };
                            // BankToBank is read as a bool; a NULL in the row leaves the property
                            // at its default.
                            if (!myReader.IsDBNull(BankToBankFieldIndex)) { Check_Data.BankToBank = Convert.ToBoolean(myReader[BankToBankFieldIndex]); };
                            if (!myReader.IsDBNull(SarfaslSourceIdFieldIndex)) { Check_Data.SarfaslSourceId = Convert.ToInt32(myReader[SarfaslSourceIdFieldIndex]); };
                            if (!myReader.IsDBNull(SarfaslDestIdFieldIndex)) { Check_Data.SarfaslDestId = Convert.ToInt32(myReader[SarfaslDestIdFieldIndex]); };
                            if (!myReader.IsDBNull(DarjaryanDateFieldIndex)) { Check_Data.DarjaryanDate = Convert.ToDateTime(myReader[DarjaryanDateFieldIndex]); };
                            // The stamp is kept as a raw byte array. Update(CheckDATA, out int)
                            // compares it byte by byte with the array from a fresh call to this
                            // method.
                            if (!myReader.IsDBNull(MyTimeStampFieldIndex)) { Check_Data.MyTimeStamp = (byte[])(myReader[MyTimeStampFieldIndex]); };

                        }
                    }
                    catch (Exception err)
                    {
                        // Setting null here also makes the related-object block below throw on its
                        // first property access, and that second catch keeps the null.
                        Check_Data = null;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Related objects are loaded after this connection is disposed, each through its own
            // DA class. No message is shown for failures at this stage.
            try
            {
                CustomerDA myCustomerDataAccess = new CustomerDA();
                // Customers are loaded only for ids above 1, so ids 0 and 1 both leave
                // theCustomerSource and theCustomerDest unset. InsertCheckInOutGroupList stores 1
                // in CustomerSourceId, which this test therefore skips.
                if (Check_Data.CustomerSourceId > 1) { Check_Data.theCustomerSource = myCustomerDataAccess.GetById(Check_Data.CustomerSourceId); }
                if (Check_Data.CustomerDestId > 1) { Check_Data.theCustomerDest = myCustomerDataAccess.GetById(Check_Data.CustomerDestId); }

                BanksDA myBankDataAccess = new BanksDA();
                // The bank is looked up unconditionally, even for BankId 0. What BanksDA.GetById
                // returns for such an id decides theBank.
                Check_Data.theBank = myBankDataAccess.GetById(Check_Data.BankId);

                BankAccountsDA myBankAccountDataAccess = new BankAccountsDA();
                // Bank accounts, and the sarfasl records below, use the test > 0 instead of the
                // customer test > 1, so id 1 is loaded for these.
                if (Check_Data.AccountIdSource > 0) { Check_Data.theAccountSource = myBankAccountDataAccess.GetById(Check_Data.AccountIdSource); }
                if (Check_Data.AccountIdDest > 0) { Check_Data.theAccountDest = myBankAccountDataAccess.GetById(Check_Data.AccountIdDest); }

                SarfaslDA myAccountDA = new SarfaslDA();
                if (Check_Data.SarfaslSourceId > 0) { Check_Data.theSarfaslSource = myAccountDA.GetById(Check_Data.SarfaslSourceId); }
                if (Check_Data.SarfaslDestId > 0) { Check_Data.theSarfaslDest = myAccountDA.GetById(Check_Data.SarfaslDestId); }

            }
            catch (Exception)
            {
                // Any failure while loading related objects discards the whole result, so a caller
                // never receives a half-filled CheckDATA from this method.
                Check_Data = null;
            }

            return Check_Data;
        }

        /// <summary>
        /// Inserts through the InsertToCheck stored procedure on the caller's connection and
        /// transaction, and returns the procedure's scalar result, converted to int, as the new
        /// CheckId. Unlike the DELETE and UPDATE helpers, it leaves the shared command in
        /// StoredProcedure mode. Every transaction helper here sets CommandType again, except
        /// UpdateCustomerNameOfCheckDaryafti and UpdateCustomerNameOfCheckPardakhti.
        /// </summary>
        public int InsertCheck(Model.Data.CheckDATA Check_Data, SqlCommand theCommand)
        {
            int CheckId = 0;
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToCheck";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
            theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", Check_Data.DaryaftSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
            // The kharji, vosool, bargasht and darjaryan dates are not sent to the procedure. They
            // are written later by UpdateCheckKharjiToCustomer or UpdateCheckKharjiToSarfasl,
            // UpdateVosoolCheck, UpdateBargashtCheck or UpdateBeHesabKhabandanCheck.
            theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", Check_Data.SarfaslSourceId);
            // BankToBank and both sarfasl ids are passed here, unlike Update(CheckDATA, out int),
            // which leaves them as stored.
            theCommand.Parameters.AddWithValue("@BankToBank", Check_Data.BankToBank);
            try
            {
                // If the procedure returns no rows, ExecuteScalar yields null and
                // Convert.ToInt32(null) gives 0, so a 0 result without an exception means no id
                // came back.
                CheckId = Convert.ToInt32(theCommand.ExecuteScalar());

            }
            catch (Exception err)
            {
                CheckId = 0;
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // The error is shown and then rethrown. A caller running inside a transaction
                // therefore still reaches its own catch and rolls back; the 0 assigned above never
                // reaches that caller.
                throw;
            }
            return CheckId;
        }

        /// <summary>
        /// Own-connection variant with no transaction. Errors are shown and swallowed, so 0 is the
        /// only failure signal. Check for 0 before using the id, for example before adding a
        /// SanadIndex row.
        /// </summary>
        public int InsertCheck(Model.Data.CheckDATA Check_Data)
        {
            int CheckId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToCheck";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
                    theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
                    theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
                    theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
                    theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
                    theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
                    theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
                    theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
                    theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
                    theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
                    theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
                    theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
                    theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
                    theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
                    theCommand.Parameters.AddWithValue("@DaryaftSanadId", Check_Data.DaryaftSanadId);
                    theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
                    theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
                    theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
                    theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
                    theCommand.Parameters.AddWithValue("@SarfaslSourceId", Check_Data.SarfaslSourceId);
                    theCommand.Parameters.AddWithValue("@BankToBank", Check_Data.BankToBank);

                    try
                    {
                        theConnection.Open();
                        // Open and ExecuteScalar share one try, so a connection failure also ends
                        // with CheckId 0.
                        CheckId = Convert.ToInt32(theCommand.ExecuteScalar());

                    }
                    catch (Exception err)
                    {
                        CheckId = 0;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return CheckId;
        }

        /// <summary>
        /// Moves every payment check (PardakhtSanadId &gt; 0) to Sanad_Id2 and every receipt check
        /// (DaryaftSanadId &gt; 0) to Sanad_Id1 inside one transaction, so either both updates land
        /// or neither does. Checks holding 0 in a column are left alone. Example: checks with
        /// PardakhtSanadId 2, 57 and 0 end with Sanad_Id2, Sanad_Id2 and 0.
        /// </summary>
        public void UpdateCheckForAvvaleDoreh(int Sanad_Id1, int Sanad_Id2)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The first statement moves the payment checks. Its parameter is bound on the
                    // outer command, which receives the transaction below.
                    theCommand.CommandText = "update [Check]  set PardakhtSanadId=@PardakhtSanadId  where PardakhtSanadId>0 ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PardakhtSanadId", Sanad_Id2);
                    try
                    {
                        theConnection.Open();

                        // The transaction begins only after Open succeeds. A failure in Open or
                        // BeginTransaction goes to the outer catch, which shows a plain MessageBox
                        // instead of MsgBox.
                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;

                            try
                            {
                                theCommand.ExecuteNonQuery();

                                // The receipt update needs a second command, and that command must
                                // carry the same transaction: SqlClient refuses to run a command
                                // on a connection with a pending local transaction unless the
                                // command's Transaction is set to it.
                                using (SqlCommand theCommand1 = new SqlCommand())
                                {
                                    theCommand1.Transaction = myTransaction;
                                    theCommand1.Connection = theConnection;
                                    theCommand1.CommandType = CommandType.Text;
                                    theCommand1.CommandText = "update [Check]  set DaryaftSanadId=@DaryaftSanadId  where DaryaftSanadId>0 ";
                                    theCommand1.Parameters.Clear();
                                    theCommand1.Parameters.AddWithValue("@DaryaftSanadId", Sanad_Id1);
                                    theCommand1.ExecuteNonQuery();
                                }
                                 
                                // Commit comes only after both statements. An exception from
                                // either one jumps to Rollback, which also undoes the first
                                // update.
                                myTransaction.Commit();
                            }
                            catch (Exception err)
                            {
                                // Rollback undoes the first UPDATE when the second fails. The
                                // error is then shown, and the method returns without rethrowing.
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing has been changed at that point.
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Full update for use inside a caller's transaction. Unlike the own-connection Update, it
        /// also writes SarfaslSourceId, SarfaslDestId and BankToBank, and it adds the three status
        /// dates only when they hold a real value. It makes no timestamp comparison and throws on
        /// failure.
        /// </summary>
        public void Update(Model.Data.CheckDATA Check_Data, SqlCommand theCommand)
        {
            // Parameters are cleared before the conditional date parameters are added below.
            // Clearing after them would drop those parameters.
            theCommand.Parameters.Clear();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BackNumber=@BackNumber,SodoorDate=@SodoorDate,SarresidDate=@SarresidDate " +
                                      " ,BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName " +
                                     " ,BranchNumber=@BranchNumber,CheckNumber=@CheckNumber,Price=@Price " +
                                     " ,Comment=@Comment,AccountIdSource=@AccountIdSource,AccountIdDest=@AccountIdDest " +
                                      " ,CustomerSourceId=@CustomerSourceId,CustomerDestId=@CustomerDestId " +  
                                      " ,SarfaslSourceId=@SarfaslSourceId,SarfaslDestId=@SarfaslDestId  " +
                                     " ,DaryaftSanadId=@DaryaftSanadId,PardakhtSanadId=@PardakhtSanadId " +
                                      " ,KharjSanadId=@KharjSanadId,VosoolSanadId=@VosoolSanadId " +
                                     " ,BargashtSanadId=@BargashtSanadId,BankToBank=@BankToBank";

            // default(DateTime) has year 1, so Year == 1 marks a date the caller never set.
            // Example: a check with KharjiDate unset and a real VosoolDate gets
            // ",VosoolDate=@VosoolDate" appended and keeps its stored KharjiDate. An unset date
            // therefore cannot clear a stored one.
            DateTime kharji = Check_Data.KharjiDate;
            if (kharji.Year != 1)
            {
                theCommand.CommandText = theCommand.CommandText + ",KharjiDate=@KharjiDate";
                theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            }
            DateTime vosool = Check_Data.VosoolDate;
            if (vosool.Year != 1)
            {
                theCommand.CommandText = theCommand.CommandText + ",VosoolDate=@VosoolDate";
                theCommand.Parameters.AddWithValue("@VosoolDate", Check_Data.VosoolDate);
            }
            // BargashtDate uses the same unset-date test, applied directly to the property.
            if (Check_Data.BargashtDate.Year != 1)
            {
                theCommand.CommandText = theCommand.CommandText + ",BargashtDate=@BargashtDate";
                theCommand.Parameters.AddWithValue("@BargashtDate", Check_Data.BargashtDate);
            }

            // The WHERE clause is appended only after the optional SET items, so the conditional
            // fragments above must stay before this line.
            theCommand.CommandText = theCommand.CommandText + "  where CheckId=@CheckId";
            theCommand.Parameters.AddWithValue("@BackNumber", Check_Data.BackNumber);
            theCommand.Parameters.AddWithValue("@SodoorDate", Check_Data.SodoorDate);
            theCommand.Parameters.AddWithValue("@SarresidDate", Check_Data.SarresidDate);
            theCommand.Parameters.AddWithValue("@BankId", Check_Data.BankId);
            theCommand.Parameters.AddWithValue("@AccountNumber", Check_Data.AccountNumber);
            theCommand.Parameters.AddWithValue("@BranchName", Check_Data.BranchName);
            theCommand.Parameters.AddWithValue("@BranchNumber", Check_Data.BranchNumber);
            theCommand.Parameters.AddWithValue("@CheckNumber", Check_Data.CheckNumber);
            theCommand.Parameters.AddWithValue("@Price", Check_Data.Price);
            theCommand.Parameters.AddWithValue("@Comment", Check_Data.Comment);
            theCommand.Parameters.AddWithValue("@AccountIdSource", Check_Data.AccountIdSource);
            theCommand.Parameters.AddWithValue("@AccountIdDest", Check_Data.AccountIdDest);
            theCommand.Parameters.AddWithValue("@CustomerSourceId", Check_Data.CustomerSourceId);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@SarfaslSourceId", Check_Data.SarfaslSourceId);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", Check_Data.DaryaftSanadId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Check_Data.PardakhtSanadId);
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@VosoolSanadId", Check_Data.VosoolSanadId);
            theCommand.Parameters.AddWithValue("@BargashtSanadId", Check_Data.BargashtSanadId);
            theCommand.Parameters.AddWithValue("@BankToBank", Check_Data.BankToBank);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            // Runs on the caller's connection and transaction, and exceptions go to the caller. No
            // timestamp comparison is made here, unlike Update(CheckDATA, out int).
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Records that a received check was passed on to a customer by setting its kharj sanad,
        /// kharji date and destination customer. SarfaslDestId is left untouched. UndoOneKharjCheck
        /// later resets only the sanad link, not the date or customer.
        /// </summary>
        public void UpdateCheckKharjiToCustomer(Model.Data.CheckDATA Check_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set KharjSanadId=@KharjSanadId " + " ,KharjiDate=@KharjiDate " + " ,CustomerDestId=@CustomerDestId  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            theCommand.Parameters.AddWithValue("@CustomerDestId", Check_Data.CustomerDestId);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Same as UpdateCheckKharjiToCustomer for a sarfasl destination: it writes SarfaslDestId
        /// and leaves CustomerDestId as stored.
        /// </summary>
        public void UpdateCheckKharjiToSarfasl(Model.Data.CheckDATA Check_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set KharjSanadId=@KharjSanadId " + " ,KharjiDate=@KharjiDate " + " ,SarfaslDestId=@SarfaslDestId  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@KharjSanadId", Check_Data.KharjSanadId);
            theCommand.Parameters.AddWithValue("@KharjiDate", Check_Data.KharjiDate);
            theCommand.Parameters.AddWithValue("@SarfaslDestId", Check_Data.SarfaslDestId);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Data.CheckId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the vosool sanad and date for one check through the caller's command. A
        /// VosoolSanadId above 0 takes the check out of the edit and kharji lists, which all
        /// require VosoolSanadId = 0. UpdateVosoolCheckKharji does the same write on its own
        /// connection.
        /// </summary>
        public void UpdateVosoolCheck(int Check_Id, int VosoolSanad_Id, DateTime Vosool_Date, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set VosoolSanadId=@VosoolSanadId " + " ,VosoolDate=@VosoolDate  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@VosoolSanadId", VosoolSanad_Id);
            theCommand.Parameters.AddWithValue("@VosoolDate", Vosool_Date);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the check's BargashtSanadId, or 0 when the column is NULL or the read fails. The
        /// reader is disposed before returning, so the caller's connection is free for its next
        /// command. Errors are shown but not rethrown, so the caller's code carries on.
        /// </summary>
        public int GetBargashtSanadIdByCheckId(int CheckId, SqlCommand theCommand)
        {
            int Sanad_Id = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select BargashtSanadId from dbo.[Check] where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", CheckId);
            try
            {
                using (SqlDataReader myReader = theCommand.ExecuteReader())
                {
                    // The result of Read is not tested. For an unknown CheckId, IsDBNull throws,
                    // the catch shows the message, and 0 is returned.
                    myReader.Read();
                    int SanadIdFieldIndex = myReader.GetOrdinal("BargashtSanadId");
                    if (!myReader.IsDBNull(SanadIdFieldIndex))
                    {
                        Sanad_Id = Convert.ToInt32(myReader[SanadIdFieldIndex]);
                    }
                }

            }
            catch (Exception err)
            {
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            return Sanad_Id;
        }

        /// <summary>
        /// Records the bargasht sanad together with its date for one check on the caller's command.
        /// </summary>
        public void UpdateBargashtCheck(int Check_Id, int BargashtSanad_Id, DateTime Bargasht_Date, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BargashtSanadId=@BargashtSanadId " + " ,BargashtDate=@BargashtDate  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BargashtSanadId", BargashtSanad_Id);
            theCommand.Parameters.AddWithValue("@BargashtDate", Bargasht_Date);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// This overload changes only the sanad link and leaves BargashtDate as stored. Writing 0
        /// here unlinks the bargasht sanad while the old BargashtDate stays in the row.
        /// </summary>
        public void UpdateBargashtCheck(int Check_Id, int BargashtSanad_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update [Check]  set BargashtSanadId=@BargashtSanadId " + "  where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BargashtSanadId", BargashtSanad_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Sets the destination bank account and DarjaryanDate of one check on its own connection.
        /// A non-zero AccountIdDest makes the check drop out of FindKharjiDTO and
        /// FindDaryaftiForEdit, which require AccountIdDest = 0.
        /// </summary>
        public void UpdateBeHesabKhabandanCheck(int Check_Id, int AccountDest_Id, DateTime DarjaryanDate)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update [Check]  set AccountIdDest=@AccountIdDest " + " , DarjaryanDate=@DarjaryanDate  where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AccountIdDest", AccountDest_Id);
                    theCommand.Parameters.AddWithValue("@DarjaryanDate", DarjaryanDate);
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Writes only AccountIdDest and leaves DarjaryanDate as stored. Passing 0 returns the
        /// check to the lists that require AccountIdDest = 0.
        /// </summary>
        public void UpdateOdatBeHesabKhabandanCheck(int Check_Id, int AccountDest_Id)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update [Check]  set AccountIdDest=@AccountIdDest  where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AccountIdDest", AccountDest_Id);
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }

        /// <summary>
        /// Lists received checks that are still free: no vosool sanad, no deposit account, no
        /// bargasht, no kharj and no payment sanad. Customer-sourced and sarfasl-sourced checks
        /// come from two SELECTs joined by UNION, and the sarfasl name is returned under the
        /// CustomerName alias so both kinds fill the same DTO field. UNION also drops rows that are
        /// identical in every selected column.
        /// </summary>
        public IList<Model.DTO.CheckKharjiDTO> FindKharjiDTO(string Criteria, string _OrderBy)
        {

            IList<Model.DTO.CheckKharjiDTO> aList = new List<Model.DTO.CheckKharjiDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Criteria is pasted into both WHERE clauses, so it must begin with AND (or be
                    // empty) and may refer only to tables both branches join, such as dbo.[Check]
                    // or dbo.Banks. _OrderBy follows the second branch, and an ORDER BY there
                    // sorts the whole UNION. In both branches CustomerId carries CustomerSourceId,
                    // so a sarfasl-sourced row reports its CustomerSourceId, not its SarfaslId.
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber, " +
                                            " dbo.[Check].CustomerSourceId AS CustomerId, " + 
                                            " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                            " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName " + 
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " + 
                                            " dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " + 
                                            " WHERE     (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND " + 
                                            " (dbo.[Check].DaryaftSanadId <>0) AND " + 
                                            " (dbo.[Check].PardakhtSanadId =0 ) AND (dbo.[Check].BargashtSanadId =0 ) AND (dbo.[Check].KharjSanadId =0 )" + Criteria +
                                            " Union " +
                                            " SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber, " +
                                            " dbo.[Check].CustomerSourceId AS CustomerId, " +
                                            " dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                            " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId " +
                                            " WHERE     (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND " +
                                            " (dbo.[Check].DaryaftSanadId <>0) AND " +
                                            " (dbo.[Check].PardakhtSanadId =0 ) AND (dbo.[Check].BargashtSanadId =0 ) AND (dbo.[Check].KharjSanadId =0 ) " + Criteria + _OrderBy ;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        // Rows arrive in UNION order. If a row fails midway, the catch below runs
                        // after earlier rows were added, so the returned list can be partial.
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckKharjiDTO aDTO = new Model.DTO.CheckKharjiDTO();

                                // GetOrdinal needs the aliases exactly as selected. Renaming one
                                // in the SQL without changing these lookups throws on the first
                                // row, and the method returns an empty list.
                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int CustomerIdFieldIndex = myReader.GetOrdinal("CustomerId");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int BankIdFieldIndex = myReader.GetOrdinal("BankId");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");

                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerIdFieldIndex)) { aDTO.CustomerId = Convert.ToInt32(myReader[CustomerIdFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(BankIdFieldIndex)) { aDTO.BankId = Convert.ToInt32(myReader[BankIdFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Failures are shown with a plain MessageBox and the method still returns
                        // the list, so callers cannot tell an empty result from an error.
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Same list as FindKharjiDTO, widened for editing an existing kharj sanad. Each branch
        /// also returns checks whose KharjSanadId equals WithThisSanadId, so checks already on the
        /// sanad being edited stay selectable. The id is concatenated into the text as a number,
        /// not bound as a parameter.
        /// </summary>
        public IList<Model.DTO.CheckKharjiDTO> FindKharjiDTOForEdit(int WithThisSanadId,string Criteria)
        {

            IList<Model.DTO.CheckKharjiDTO> aList = new List<Model.DTO.CheckKharjiDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The OR sits outside the grouped free-check conditions, so a check on
                    // WithThisSanadId is returned even if it has since been marked vosool or
                    // bargasht. Passing 0 makes the OR match every check with KharjSanadId 0 that
                    // the joins keep, whatever its other links.
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber, " +
                                            " dbo.[Check].CustomerSourceId AS CustomerId, " +
                                            " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                            " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " +
                                            " WHERE    ( " +
                                            " (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND " +
                                            " (dbo.[Check].DaryaftSanadId <>0) AND " +
                                            " (dbo.[Check].PardakhtSanadId =0 ) AND (dbo.[Check].BargashtSanadId =0 ) AND " + 
                                            " (dbo.[Check].KharjSanadId =0 ) " +
                                            " ) OR ( dbo.[Check].KharjSanadId =" + WithThisSanadId + " )" +
                                            " Union " +
                                            " SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].CheckNumber, " +
                                            " dbo.[Check].CustomerSourceId AS CustomerId, " +
                                            " dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                            " dbo.[Check].Price, dbo.[Check].SarresidDate, dbo.Banks.BankId,dbo.Banks.BankName " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId " +
                                            " WHERE     ( " +
                                            " (dbo.[Check].VosoolSanadId =0) AND (dbo.[Check].AccountIdDest = 0) AND " +
                                            " (dbo.[Check].DaryaftSanadId <>0) AND " +
                                            " (dbo.[Check].PardakhtSanadId =0 ) AND (dbo.[Check].BargashtSanadId =0 ) AND " +
                                            " (dbo.[Check].KharjSanadId =0 ) " +
                                            " ) OR ( dbo.[Check].KharjSanadId =" + WithThisSanadId + " ) " 
                                            ;
                    // Criteria is appended once, after the second branch. A filter in it binds
                    // only to that branch's WHERE, while an ORDER BY in it sorts the whole UNION.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckKharjiDTO aDTO = new Model.DTO.CheckKharjiDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int CustomerIdFieldIndex = myReader.GetOrdinal("CustomerId");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int BankIdFieldIndex = myReader.GetOrdinal("BankId");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");

                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerIdFieldIndex)) { aDTO.CustomerId = Convert.ToInt32(myReader[CustomerIdFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(BankIdFieldIndex)) { aDTO.BankId = Convert.ToInt32(myReader[BankIdFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }

                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Lists received checks for display: customer-sourced rows are joined on CustomerSourceId,
        /// and sarfasl-sourced rows on SarfaslSourceId. Neither query has a WHERE of its own, so
        /// Criteria1 supplies it for both branches and must start with WHERE (or be empty).
        /// Criteria2 follows it in the customer branch only.
        /// </summary>
        public IList<Model.DTO.CheckDTO> FindDTODaryaft(string Criteria1, string Criteria2, string _OrderBy)
        {

            IList<Model.DTO.CheckDTO> aList = new List<Model.DTO.CheckDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Because Criteria2 reaches only the first branch, a filter placed there
                    // narrows customer rows while every sarfasl row that matches Criteria1 still
                    // appears. _OrderBy comes last and sorts the combined result.
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber " +
                                            " , dbo.[Check].SodoorDate, dbo.Customer.FirstName + ' ' + " +
                                            " dbo.Customer.LastName AS CustomerName, " +
                                            " dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                            " dbo.[Check].SarresidDate, dbo.[Check].Price " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " +
                                             Criteria1 + Criteria2 +
                                            " Union " +
                                            " SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber " +
                                            " , dbo.[Check].SodoorDate, dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                            " dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                            " dbo.[Check].SarresidDate, dbo.[Check].Price " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId " +
                                             Criteria1 + _OrderBy;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckDTO aDTO = new Model.DTO.CheckDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");

                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Payment-side version of FindDTODaryaft. The customer and sarfasl joins use the
        /// destination columns, so CustomerName names who receives the check. Criteria1 and
        /// Criteria2 are placed the same way as in FindDTODaryaft.
        /// </summary>
        public IList<Model.DTO.CheckDTO> FindDTOPardakht(string Criteria1, string Criteria2, string _OrderBy)
        {

            IList<Model.DTO.CheckDTO> aList = new List<Model.DTO.CheckDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // BankId is selected but not copied into the DTO. Having it in the select list
                    // lets _OrderBy sort by it, because an ORDER BY after a UNION may use only
                    // selected columns.
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber " +
                                            " , dbo.[Check].SodoorDate, dbo.Customer.FirstName + ' ' + " +
                                            " dbo.Customer.LastName AS CustomerName, " +
                                            " dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                            " dbo.[Check].SarresidDate, dbo.[Check].Price ,dbo.[Check].BankId " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId " +
                                             Criteria1 + Criteria2 +
                                            " Union " +
                                            " SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber " +
                                            " , dbo.[Check].SodoorDate, dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                            " dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                            " dbo.[Check].SarresidDate, dbo.[Check].Price ,dbo.[Check].BankId " +
                                            " FROM         dbo.[Check] INNER JOIN " +
                                            " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                            " dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId " +
                                             Criteria1 + _OrderBy;

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckDTO aDTO = new Model.DTO.CheckDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Lists received checks with their receipt sanad's number and date. Both branches
        /// inner-join Sanad on DaryaftSanadId, so a check whose sanad row is missing is dropped.
        /// Criteria sits where each branch's WHERE would go, so it must start with WHERE; Order_By
        /// follows the whole UNION.
        /// </summary>
        public IList<Model.DTO.CheckVosoolDTO> FindDaryaftiForVosoolDTO(string Criteria, string Order_By)
        {

            IList<Model.DTO.CheckVosoolDTO> aList = new List<Model.DTO.CheckVosoolDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // SanadNumber is built in SQL from the two number columns. sanadnumber2 = 0
                    // gives the first part alone; otherwise the result is first/second. Example:
                    // 125 and 0 give '125', while 125 and 3 give '125/3'. The group-sanad methods
                    // below build the same format in C#.
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId,  cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , " +
                                              "dbo.Sanad.SanadDate,dbo.[Check].BackNumber, " +
                                                " Customer.FirstName + ' ' + Customer.LastName AS CustomerName, " +
                                                " dbo.Banks.BankName,dbo.[Check].BranchName,dbo.[Check].CheckNumber,dbo.[Check].AccountNumber," +
                                                " dbo.[Check].SarresidDate,dbo.[Check].VosoolDate, " +
                                                "dbo.[Check].BargashtDate, dbo.[Check].KharjiDate , dbo.[Check].SodoorDate  " +
                                                " , dbo.[Check].Price,dbo.[Check].Comment " +
                                                " FROM         dbo.[Check] INNER JOIN " +
                                                "     dbo.Sanad ON  dbo.[Check].DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                "     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                                "     dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId" +
                                                  Criteria +
                                                  " Union " +
                                                  " SELECT     dbo.[Check].CheckId,  cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , " +
                                                  "dbo.Sanad.SanadDate,dbo.[Check].BackNumber,dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                                " dbo.Banks.BankName,dbo.[Check].BranchName,dbo.[Check].CheckNumber,dbo.[Check].AccountNumber," +
                                                " dbo.[Check].SarresidDate,dbo.[Check].VosoolDate," +
                                                "dbo.[Check].BargashtDate, dbo.[Check].KharjiDate, dbo.[Check].SodoorDate " +
                                                " , dbo.[Check].Price,dbo.[Check].Comment " +
                                                " FROM         dbo.[Check] INNER JOIN " +
                                                "     dbo.Sanad ON  dbo.[Check].DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                "     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " +
                                                "     dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId" +
                                                  Criteria + " "+ Order_By ;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckVosoolDTO aDTO = new Model.DTO.CheckVosoolDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int SanadNumberFieldIndex = myReader.GetOrdinal("SanadNumber");
                                int SanadDateFieldIndex = myReader.GetOrdinal("SanadDate");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int VosoolDateFieldIndex = myReader.GetOrdinal("VosoolDate");

                                int BargashtDateFieldIndex = myReader.GetOrdinal("BargashtDate");
                                int KharjiDateFieldIndex = myReader.GetOrdinal("KharjiDate");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");

                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int CommentFieldIndex = myReader.GetOrdinal("Comment");


                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                // SanadNumber is already text from the SQL CAST, so
                                // Convert.ToString keeps forms such as '125/3' intact.
                                if (!myReader.IsDBNull(SanadNumberFieldIndex)) { aDTO.SanadNumber = Convert.ToString(myReader[SanadNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SanadDateFieldIndex)) { aDTO.SanadDate = Convert.ToDateTime(myReader[SanadDateFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(VosoolDateFieldIndex)) { aDTO.VosoolDate = Convert.ToDateTime(myReader[VosoolDateFieldIndex]); }
                                if (!myReader.IsDBNull(BargashtDateFieldIndex)) { aDTO.BargashtDate = Convert.ToDateTime(myReader[BargashtDateFieldIndex]); }
                                if (!myReader.IsDBNull(KharjiDateFieldIndex)) { aDTO.KharjiDate = Convert.ToDateTime(myReader[KharjiDateFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(CommentFieldIndex)) { aDTO.Comment = Convert.ToString(myReader[CommentFieldIndex]); }

                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Payment-side version. The bank name comes through BankAccounts from AccountIdSource, not
        /// from the check's BankId, so a check whose AccountIdSource has no BankAccounts row is
        /// left out. KharjiDate is not selected here, so the DTO keeps its default value for it.
        /// </summary>
        public IList<Model.DTO.CheckVosoolDTO> FindPardakhtiForVosoolDTO(string Criteria, string Order_By)
        {

            IList<Model.DTO.CheckVosoolDTO> aList = new List<Model.DTO.CheckVosoolDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // In each branch, AccountIdSource must match a BankAccounts row and that
                    // account's bank must exist; the inner joins drop checks missing either. The
                    // payee comes from CustomerDestId in the first branch and from SarfaslDestId
                    // in the second.
                    theCommand.CommandText = "SELECT     [Check].CheckId,  cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , " +
                                            "dbo.Sanad.SanadDate, [Check].BackNumber, " +
                                                " Customer.FirstName + ' ' + Customer.LastName AS CustomerName, " +
                                                " Banks.BankName, [Check].BranchName,[Check].CheckNumber,[Check].AccountNumber," +
                                                " [Check].SarresidDate,[Check].VosoolDate,[Check].BargashtDate,[Check].SodoorDate " +
                                                " , [Check].Price, " +
                                                " [Check].Comment " +
                                                " FROM         [Check] INNER JOIN " +
                                                 "     dbo.Sanad ON  dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                 "     BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN " +
                                                 "     Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN " +
                                                 "     Customer ON [Check].CustomerDestId = Customer.CustomerId "
                                                  + Criteria +
                                                  "  UNION " +
                                                  "SELECT     [Check].CheckId,   cast((CASE WHEN dbo.Sanad.sanadnumber2 = 0  THEN cast(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE cast(dbo.Sanad.sanadnumber1 AS varchar(10))   + '/' + cast(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber , " +
                                                  "dbo.Sanad.SanadDate, [Check].BackNumber,dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                                " Banks.BankName, [Check].BranchName, [Check].CheckNumber," +
                                                " [Check].AccountNumber, [Check].SarresidDate,[Check].VosoolDate,[Check].BargashtDate,[Check].SodoorDate, " +
                                                " [Check].Price, [Check].Comment " +
                                                " FROM         [Check] INNER JOIN " +
                                                "    dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                "     BankAccounts ON [Check].AccountIdSource = BankAccounts.AccountId INNER JOIN " +
                                                "     Banks ON BankAccounts.BankId = Banks.BankId INNER JOIN " +
                                                "     Sarfasl ON [Check].SarfaslDestId = Sarfasl.SarfaslId "
                                                 + Criteria + " " + Order_By; 
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.CheckVosoolDTO aDTO = new Model.DTO.CheckVosoolDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int SanadNumberFieldIndex = myReader.GetOrdinal("SanadNumber");
                                int SanadDateFieldIndex = myReader.GetOrdinal("SanadDate");
                                int BackNumberToFieldIndex = myReader.GetOrdinal("BackNumber");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int VosoolDateFieldIndex = myReader.GetOrdinal("VosoolDate");
                                int BargashtDateFieldIndex = myReader.GetOrdinal("BargashtDate");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int CommentFieldIndex = myReader.GetOrdinal("Comment");


                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(SanadNumberFieldIndex)) { aDTO.SanadNumber = Convert.ToString(myReader[SanadNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SanadDateFieldIndex)) { aDTO.SanadDate = Convert.ToDateTime(myReader[SanadDateFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberToFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberToFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(VosoolDateFieldIndex)) { aDTO.VosoolDate = Convert.ToDateTime(myReader[VosoolDateFieldIndex]); }
                                if (!myReader.IsDBNull(BargashtDateFieldIndex)) { aDTO.BargashtDate = Convert.ToDateTime(myReader[BargashtDateFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(CommentFieldIndex)) { aDTO.Comment = Convert.ToString(myReader[CommentFieldIndex]); }

                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Lists every check that has a receipt or payment sanad, each with a type label, in four
        /// UNION branches: receipt by customer, payment by customer, payment by sarfasl and receipt
        /// by sarfasl. Each branch's WHERE keeps only ids above 0, so its CASE always yields the
        /// label and never the empty string.
        /// </summary>
        public IList<Model.DTO.EndAvvaleDorehCheckDTO> FindDTOEndAvvaleDoreh(string Criteria)
        {

            IList<Model.DTO.EndAvvaleDorehCheckDTO> aList = new List<Model.DTO.EndAvvaleDorehCheckDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " +
                                              " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.[Check].Price, " +
                                              " CASE dbo.[check].daryaftsanadid WHEN 0 THEN '' ELSE 'دريافتي' END AS CheckType " +
                                              " FROM         dbo.[Check] INNER JOIN  " +
                                              "  dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " +
                                              " WHERE     (dbo.[Check].DaryaftSanadId > 0) "
                                              + " UNION " +
                                              " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " +
                                              " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.[Check].Price, " +
                                              " CASE dbo.[check].pardakhtsanadid WHEN 0 THEN '' ELSE 'پرداختي' END AS CheckType " +
                                              " FROM         dbo.[Check] INNER JOIN  " +
                                              "  dbo.Customer ON dbo.[Check].CustomerdestId = dbo.Customer.CustomerId " +
                                              " WHERE     (dbo.[check].pardakhtsanadid > 0) " +
                                              " UNION " +
                                              " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " +
                                              " dbo.Sarfasl.SarfaslName AS CustomerName, dbo.[Check].Price, " +
                                              " CASE dbo.[check].pardakhtsanadid WHEN 0 THEN '' ELSE 'پرداختي' END AS CheckType " +
                                              " FROM         dbo.[Check] INNER JOIN  " +
                                              "  dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId " +
                                              " WHERE     (dbo.[Check].PardakhtSanadId > 0) " +
                                              " UNION " +
                                              " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, " +
                                              " dbo.Sarfasl.SarfaslName AS CustomerName, dbo.[Check].Price, " +
                                              " CASE dbo.[check].DaryaftSanadId WHEN 0 THEN '' ELSE 'دريافتي' END AS CheckType " +
                                              " FROM         dbo.[Check] INNER JOIN  " +
                                              "  dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId " +
                                              " WHERE     (dbo.[Check].DaryaftSanadId > 0) "
                                              + " ORDER BY checktype ";
                    // Criteria is appended after the fixed ORDER BY checktype, so it can only add
                    // further sort keys, for example ", Price". A WHERE or AND fragment in that
                    // position is a syntax error. Pass an empty string to keep the default order.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.EndAvvaleDorehCheckDTO aDTO = new Model.DTO.EndAvvaleDorehCheckDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int CheckTypeFieldIndex = myReader.GetOrdinal("CheckType");

                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                // CheckType holds one of the two fixed labels from the SQL. Rows
                                // are sorted by it, so all checks with the same label come
                                // together.
                                if (!myReader.IsDBNull(CheckTypeFieldIndex)) { aDTO.CheckType = Convert.ToString(myReader[CheckTypeFieldIndex]); }
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Totals Price over received checks. Criteria follows the fixed WHERE and must begin with
        /// AND or be empty. The method returns 0 when no check matches, and also when reading
        /// fails.
        /// </summary>
        public decimal SumCheckDaryafti(string Criteria)
        {
            decimal SumCheck = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     SUM(Price) AS SumCheck "
                                             + " FROM         [Check] " +
                                             " WHERE     (DaryaftSanadId > 0) "
                                             ;
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // Read returns true even when no check matched, because SUM without
                            // GROUP BY always yields one row. The NULL in that row is what the
                            // guard below handles.
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheckFieldIndex = myReader.GetOrdinal("SumCheck");
                                    string strSumCheck = "";
                                    if (!myReader.IsDBNull(SumCheckFieldIndex)) { strSumCheck = Convert.ToString(myReader[SumCheckFieldIndex]); }
                                    // The value goes through a string and back with the current
                                    // culture on both sides. A failure in this inner block sets 0
                                    // without a message.
                                    if (strSumCheck != "") { SumCheck = Convert.ToDecimal(strSumCheck); }
                                }
                                catch (Exception)
                                {
                                    SumCheck = 0;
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
            return SumCheck;
        }

        /// <summary>
        /// Sums check prices per invoice by joining Invoice, SanadIndex and [Check], then reads
        /// only the first group. Criteria comes before GROUP BY and must start with WHERE or be
        /// empty. If it lets several invoices through, the result belongs to whichever group the
        /// reader yields first. A check indexed twice under one invoice is counted twice.
        /// </summary>
        public decimal SumCheckDaryaftiOfInvoice(string Criteria)
        {
            decimal SumCheck = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, SUM(ISNULL(dbo.[Check].Price, 0)) AS Price " +
                                             " FROM         dbo.Invoice INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
                                             " dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId ";
                    // ISNULL maps a NULL price to 0 inside the sum, so each group has a numeric
                    // total. With no matching rows there is no group, Read returns false, and 0 is
                    // returned.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.CommandText = theCommand.CommandText + " GROUP BY dbo.Invoice.InvoiceId ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheckFieldIndex = myReader.GetOrdinal("Price");
                                    string strSumCheck = "";
                                    if (!myReader.IsDBNull(SumCheckFieldIndex)) { strSumCheck = Convert.ToString(myReader[SumCheckFieldIndex]); }
                                    if (strSumCheck != "") { SumCheck = Convert.ToDecimal(strSumCheck); }
                                }
                                catch (Exception)
                                {
                                    SumCheck = 0;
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
            return SumCheck;
        }

        /// <summary>
        /// Same as SumCheckDaryafti, but over checks with a payment sanad (PardakhtSanadId &gt; 0).
        /// Criteria must again begin with AND or be empty.
        /// </summary>
        public decimal SumCheckPardakhti(string Criteria)
        {
            decimal SumCheck = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     SUM(Price) AS SumCheck "
                                               + " FROM         [Check] " +
                                               " WHERE     (PardakhtSanadId > 0) "
                                               ;
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int SumCheckFieldIndex = myReader.GetOrdinal("SumCheck");
                                    string strSumCheck = "";
                                    if (!myReader.IsDBNull(SumCheckFieldIndex)) { strSumCheck = Convert.ToString(myReader[SumCheckFieldIndex]); }
                                    if (strSumCheck != "") { SumCheck = Convert.ToDecimal(strSumCheck); }
                                }
                                catch (Exception)
                                {
                                    SumCheck = 0;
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
            return SumCheck;
        }

        /// <summary>
        /// Collects ids of checks given to one customer under one sanad, whether that sanad is
        /// their payment sanad or their kharj sanad. Errors are shown and the ids read so far are
        /// returned.
        /// </summary>
        public IList<int> FindPardakhti_KharjiListForOneCustomerDest(int Sanad_Id,int CustDest_Id)
        {
            IList<int> CheckIdList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select CheckId From dbo.[Check] " +
                                             " Where " +
                                             "   ( PardakhtSanadId=@PardakhtSanadId OR KharjSanadId=@KharjSanadId ) " +
                                             " AND " +
                                             " ( CustomerDestId=@CustomerDestId )";
                    theCommand.Parameters.Clear();
                    // The same Sanad_Id fills both parameters, so one value tests the payment link
                    // and the kharj link.
                    theCommand.Parameters.AddWithValue("@PardakhtSanadId", Sanad_Id);
                    theCommand.Parameters.AddWithValue("@KharjSanadId", Sanad_Id);
                    theCommand.Parameters.AddWithValue("@CustomerDestId", CustDest_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // A NULL CheckId would be added as 0. The list keeps the reader's
                                // order, which the SQL does not fix.
                                int CheckId = 0;
                                
                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                CheckIdList.Add(CheckId);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return CheckIdList;
        }

        /// <summary>
        /// Tells whether any check names this sanad as its kharj sanad. select * fetches whole rows
        /// although only existence matters. Errors are shown and the method returns false, the same
        /// answer as "no such check".
        /// </summary>
        public bool HasCheckKharjiForSanad(int Sanad_Id)
        {
            bool HasKharji=false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * From dbo.[Check] "+
                                             " where KharjSanadId=@KharjSanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@KharjSanadId", Sanad_Id);
                    
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // HasRows reports whether the result set has any row, independent of
                            // the Read before it.
                            myReader.Read();
                            HasKharji = myReader.HasRows;
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return HasKharji;
        }

        /// <summary>
        /// Receipt-side counterpart of FindPardakhti_KharjiListForOneCustomerSource: ids of checks
        /// on one receipt sanad whose source customer is CustSource_Id. A NULL CheckId is added as
        /// 0.
        /// </summary>
        public IList<int> FindDaryaftiListForOneCustomerSource(int Sanad_Id, int CustSource_Id)
        {
            IList<int> CheckIdList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select CheckId From dbo.[Check] " +
                                             " Where " +
                                             "   ( DaryaftSanadId=@DaryaftSanadId  ) " +
                                             " AND " +
                                             " ( CustomerSourceId=@CustomerSourceId )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DaryaftSanadId", Sanad_Id);
                    theCommand.Parameters.AddWithValue("@CustomerSourceId", CustSource_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int CheckId = 0;

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                CheckIdList.Add(CheckId);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return CheckIdList;
        }

        /// <summary>
        /// Moves all checks of one receipt sanad to a new source customer on the caller's command.
        /// CommandType is not set here, so the command must already be in Text mode. After
        /// InsertCheck it is in StoredProcedure mode, and this text would then be taken as a
        /// procedure name.
        /// </summary>
        public void UpdateCustomerNameOfCheckDaryafti(int Sanad_Id, int NewSourceCustId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update dbo.[Check] "
                                     + " Set CustomerSourceId=@CustomerSourceId " +

                                     " where DaryaftSanadId=@DaryaftSanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerSourceId", NewSourceCustId);
            theCommand.Parameters.AddWithValue("@DaryaftSanadId", Sanad_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes the new destination customer to checks linked to the sanad either as payment or
        /// as kharj. One parameter serves both comparisons, because a named parameter may appear
        /// more than once in the SQL. The same CommandType precondition as in
        /// UpdateCustomerNameOfCheckDaryafti applies.
        /// </summary>
        public void UpdateCustomerNameOfCheckPardakhti(int Sanad_Id, int NewDestCustId, SqlCommand theCommand)
        {
            theCommand.CommandText = "Update dbo.[Check]  "
                                     + " Set CustomerDestId=@CustomerDestId " +

                                     " where PardakhtSanadId=@PardakhtSanadId OR KharjSanadId=@PardakhtSanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerDestId", NewDestCustId);
            theCommand.Parameters.AddWithValue("@PardakhtSanadId", Sanad_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the ids of all checks matching Criteria; despite the DTO in its name, the result
        /// is plain ids.
        /// </summary>
        public IList<int> FindDTOAll(string Criteria)
        {

            IList<int> CheckIdList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Select CheckId From dbo.[Check] ";
                    // Criteria must start with Where when it is not empty. An empty string returns
                    // the id of every check.
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                int CheckId = 0;

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                CheckIdList.Add(CheckId);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return CheckIdList;
        }

        /// <summary>
        /// Transaction version used by the group and opening-balance edits. It has no try/catch, so
        /// a failure propagates to the caller and rolls back its work. Unlike the other overload,
        /// it reads CheckId without a DBNull test.
        /// </summary>
        public IList<int> FindDTOAll(string Criteria, SqlCommand theCommand)
        {

            IList<int> CheckIdList = new List<int>();

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckId From dbo.[Check] ";
            theCommand.CommandText = theCommand.CommandText + Criteria;
            theCommand.Parameters.Clear();

            // The using block closes the reader before returning. The same connection runs the
            // deletes and inserts next, and a SqlConnection allows only one open reader unless
            // multiple active result sets are enabled.
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    int CheckId = 0;
                    CheckId = Convert.ToInt32(myReader["CheckId"]);
                    CheckIdList.Add(CheckId);
                }
            }
            return CheckIdList;


        }

        /// <summary>
        /// Replaces the opening-balance receipt checks with myCheckList and rebuilds the detail
        /// lines of sanads 1 and 2 to match, all in one transaction. Both sanads are read first,
        /// before the transaction, and their old lines supply the amounts and comments that are
        /// carried over. Success shows a confirmation; failure rolls everything back and shows the
        /// error.
        /// </summary>
        public void UpdateAvvaleDorehCheckIn(IList<Model.Data.CheckDATA> myCheckList)
        {
            // SanadIndexDA and SanadDetailDA receive theCommand below, so their writes join the
            // transaction. SanadDA.GetById runs before the connection here is opened.
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            // Sanads 1 and 2 are fixed ids. Stored receipt checks on sanad 1 are compared with the
            // list, and new checks are indexed to sanad 1 or 2 according to their own sanad
            // columns.
            int Sanad_Id_1 = 1;
            int Sanad_Id_2 = 2;
            // The sanads come back with their detail lists. Those in-memory lists are the only
            // source for the carried-over lines, because the stored lines are deleted further
            // down.
            Model.Data.SanadDATA SanadData_DaryaftiAvvaleDoreh = mySanadDA.GetById(Sanad_Id_1);
            Model.Data.SanadDATA SanadData_PardakhtiAvvaleDoreh = mySanadDA.GetById(Sanad_Id_2);
            // If either sanad is missing, the method stops before opening a connection, so nothing
            // is changed.
            if (SanadData_DaryaftiAvvaleDoreh == null || SanadData_PardakhtiAvvaleDoreh == null)
            {
                MsgBox.ShowMessage(0, "اطلاعات سند 1 یا 2 یافت نشد ", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // Empty holders for the rebuilt line lists. Only their SanadDetails collections are
            // used; no header is written from them.
            Model.Data.SanadDATA SanadData_DaryaftiAvvaleDoreh_New = new Model.Data.SanadDATA();
            Model.Data.SanadDATA SanadData_PardakhtiAvvaleDoreh_New = new Model.Data.SanadDATA();
                
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // An Open failure skips the transaction entirely and goes to the outer
                        // catch; nothing has been changed at that point.
                        theConnection.Open();

                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            // Every helper below receives this same command, so all of them run
                            // inside this transaction.
                            theCommand.Transaction = myTransaction;
                            try
                            {
                                // The id is wrapped in quotes, so SQL Server compares
                                // DaryaftSanadId with the text by implicit conversion. The result
                                // is every check currently on sanad 1.
                                IList<int> CheckIdList = FindDTOAll(" Where DaryaftSanadId='" + Sanad_Id_1.ToString() + "'" ,theCommand);
                                //delete from check and  sanadindex
                                for (int i = 0; i < CheckIdList.Count; i++)
                                {
                                    // A stored check is deleted when no item in myCheckList
                                    // carries its id. New items carry CheckId 0 and never match.
                                    // Example: stored checks 11, 12 and 13 and a list holding 12
                                    // plus one new check delete 11 and 13, together with their
                                    // SanadIndex rows for sanad 1.
                                    bool _isFind=true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdList[i] == myCheckList[j].CheckId) { _isFind = false; break; }
                                    }
                                    if (_isFind) 
                                    {
                                        // The check row and its SanadIndex link are removed in the
                                        // same transaction, so a failure on either undoes both.
                                        Delete(CheckIdList[i], theCommand);
                                        mySanadIndexDA.Delete(Sanad_Id_1, CheckIdList[i], theCommand);
                                    }
                                }
                                // Sum_Price totals every price in the list, existing and new, and
                                // becomes the debit of the rebuilt 104 line on sanad 1. A list of
                                // existing checks only still sets that debit to their total.
                                decimal Sum_Price = 0;
                                //change check and insert to sanadindex
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // A positive CheckId means the check is already stored, and
                                    // Update(CheckDATA, SqlCommand) rewrites it fully. Zero or a
                                    // negative id means a new check, which is inserted and linked
                                    // through a new SanadIndex row.
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        Update(myCheckList[i], theCommand);
                                    }
                                    else
                                    {
                                        // InsertCheck rethrows after showing its error, which
                                        // sends control to the rollback below.
                                        int CheckId = InsertCheck(myCheckList[i], theCommand);
                                        Model.Data.SanadIndexDATA mySanadIndexData = new Model.Data.SanadIndexDATA();
                                        // The index row points at sanad 1 when the check carries a
                                        // receipt id, and at sanad 2 when it carries a payment id.
                                        // If neither is positive, SanadId keeps the default of a
                                        // new SanadIndexDATA.
                                        if (myCheckList[i].DaryaftSanadId > 0) { mySanadIndexData.SanadId = Sanad_Id_1; }
                                        else if (myCheckList[i].PardakhtSanadId > 0) { mySanadIndexData.SanadId = Sanad_Id_2; }
                                        mySanadIndexData.InvoiceId = 0;
                                        mySanadIndexData.CheckId = CheckId;
                                        mySanadIndexDA.Insert(mySanadIndexData, theCommand);
                                    }
                                    Sum_Price = Sum_Price + myCheckList[i].Price;
                                }
                                //delete from sanad 1 & 2
                                mySanadDetailDA.Delete(Sanad_Id_1, theCommand);
                                // The lines of sanad 1 (deleted by the previous call) and of sanad
                                // 2 are removed here. They are rewritten below from the copies
                                // read at the start.
                                mySanadDetailDA.Delete(Sanad_Id_2, theCommand);
 
                                //1
                                decimal MandehBed_1 = 0;
                                // MandehBed_1 gathers the debit total of the rebuilt sanad 1 and
                                // later balances the 005 line of sanad 1 and the 506 and 005 lines
                                // of sanad 2. MandehBills and comment come from the first old 104
                                // line, and bills1 and comment1 from the first old 106 line. Each
                                // stays 0 or empty when no such line exists.
                                decimal MandehBills = 0;
                                decimal bills1 = 0;
                                string comment = "";
                                string comment1 = "";
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code == "104")
                                    {
                                        // break keeps the first matching line. A later 104 line in
                                        // the old sanad is neither read here nor copied below,
                                        // because the copy loop skips every 104 line.
                                        MandehBills = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                        comment = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code == "106")
                                    {
                                        bills1 = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                        comment1 = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                // The rebuilt 104 line gets empty Moien and Tafzili codes; the old
                                // line's sub-codes are not carried over.
                                Model.Data.SanadDetailDATA SanadDetail_104 = new Model.Data.SanadDetailDATA();
                                SanadDetail_104.SanadId = Sanad_Id_1;
                                SanadDetail_104.Col_Code = "104";
                                SanadDetail_104.Moien_Code = "";
                                SanadDetail_104.Tafzili_Code = "";
                                SanadDetail_104.Bed = Sum_Price;
                                SanadDetail_104.Bes = 0;
                                // The old comment is kept only when the new total equals the old
                                // 104 debit; any change in the total replaces it with the fixed
                                // correction text. Example: an old debit of 500 with checks of 300
                                // and 200 keeps the comment, while checks of 300 and 250 do not.
                                if (Sum_Price == MandehBills) { SanadDetail_104.CommentLine = comment; }
                                else { SanadDetail_104.CommentLine = "سند افتتاحيه - اصلاحی" ; }                              
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_104);
                                MandehBed_1 = MandehBed_1 + SanadDetail_104.Bed;

                                Model.Data.SanadDetailDATA SanadDetail_106 = new Model.Data.SanadDetailDATA();
                                SanadDetail_106.SanadId = Sanad_Id_1;
                                SanadDetail_106.Col_Code = "106";
                                SanadDetail_106.Moien_Code = "";
                                SanadDetail_106.Tafzili_Code = "";
                                // The 106 line is carried over unchanged in amount and comment.
                                // Only SanadId and the empty sub-codes are set, because the object
                                // is built fresh.
                                SanadDetail_106.Bed = bills1;
                                SanadDetail_106.Bes = 0;
                                SanadDetail_106.CommentLine = comment1;
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_106);
                                MandehBed_1 = MandehBed_1 + SanadDetail_106.Bed;
                                // All other old lines are copied except 104 and 106 (rebuilt
                                // above) and 005 (recomputed below). Their debits are added to
                                // MandehBed_1; their credits are not counted.
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "104"
                                        && SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "106"
                                        && SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "005")
                                    {
                                        // The original objects are added as they are, so their
                                        // SanadId, codes and comments come from the old sanad 1
                                        // that was read.
                                        SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadData_DaryaftiAvvaleDoreh.SanadDetails[i]);
                                        MandehBed_1 = MandehBed_1 + SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                    }
                                }
                                // The variable is reused for a new object. The 104 line already in
                                // the list keeps its values, because the list holds the earlier
                                // object.
                                SanadDetail_104  = new Model.Data.SanadDetailDATA();
                                SanadDetail_104.SanadId = Sanad_Id_1;
                                SanadDetail_104.Col_Code = "005";
                                SanadDetail_104.Moien_Code = "";
                                SanadDetail_104.Tafzili_Code = "";
                                SanadDetail_104.Bed = 0;
                                // The 005 credit equals every debit on the rebuilt sanad 1, so the
                                // sanad balances. Example: checks totalling 500, an old 106 debit
                                // of 150 and one copied line debiting 50 give MandehBed_1 = 700
                                // and a 005 credit of 700.
                                SanadDetail_104.Bes = MandehBed_1;
                                SanadDetail_104.CommentLine = "سند افتتاحيه" ;
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_104);

                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Count; i++)
                                {
                                    // Lines are inserted in list order: 104, 106, the copied
                                    // lines, then 005.
                                    mySanadDetailDA.Insert(SanadData_DaryaftiAvvaleDoreh_New.SanadDetails[i], theCommand);
                                }

                                //2
                                Model.Data.SanadDetailDATA SanadDetail;
                                // MandehBed_2 totals the credits (Bes) of the rebuilt sanad 2: the
                                // kept 402 credit plus the credits of every copied line.
                                decimal MandehBed_2 = 0;
                                decimal MandehBes = 0;
                                string comment2 = "";
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    // Only the first 402 line of the old sanad 2 is read. Its
                                    // credit and comment go into the rebuilt 402 line unchanged
                                    // here; UpdateAvvaleDorehCheckOut is the method that
                                    // recomputes this credit from its check list.
                                    if (SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code == "402")
                                    {
                                        MandehBes = SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Bes;
                                        comment2 = SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                // The 402 line is rebuilt with the old credit and comment but with
                                // empty sub-codes, like the 104 and 106 lines of sanad 1.
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "402";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                SanadDetail.Bed = 0;
                                SanadDetail.Bes = MandehBes;
                                SanadDetail.CommentLine = comment2;
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                MandehBed_2 = MandehBed_2 + SanadDetail.Bes;
                                // The copy loop for sanad 2 skips 402, 506 and 005, and adds only
                                // each copied line's credit to MandehBed_2. Debits on those lines
                                // are copied with them but not totalled.
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "402"
                                        && SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "506"
                                        && SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "005")
                                    {
                                        SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadData_PardakhtiAvvaleDoreh.SanadDetails[i]);
                                        MandehBed_2 = MandehBed_2 + SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Bes;
                                    }
                                }
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "506";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                // The 506 line absorbs the difference between the two totals. When
                                // sanad 1's debits exceed sanad 2's credits, the gap is credited;
                                // otherwise it is debited. Example: MandehBed_1 = 700 and
                                // MandehBed_2 = 400 give a 506 credit of 300, MandehBed_2 = 900
                                // gives a 506 debit of 200, and equal totals give a debit of 0.
                                if (MandehBed_1 > MandehBed_2) { SanadDetail.Bed = 0; SanadDetail.Bes = MandehBed_1 - MandehBed_2; }
                                else { SanadDetail.Bed = MandehBed_2 - MandehBed_1; SanadDetail.Bes = 0; }
                                SanadDetail.CommentLine = "سند افتتاحيه";
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "005";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                // The 005 line on sanad 2 debits MandehBed_1, matching the 005
                                // credit on sanad 1. With 700 against 400, sanad 2 has credits of
                                // 400 + 300 and a debit of 700, which balance when the copied
                                // lines carry credits only.
                                SanadDetail.Bed = MandehBed_1;
                                SanadDetail.Bes = 0;
                                SanadDetail.CommentLine = "سند افتتاحيه";
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Count; i++)
                                {
                                    // Sanad 2 lines are inserted in the order 402, copied lines,
                                    // 506, then 005.
                                    mySanadDetailDA.Insert(SanadData_PardakhtiAvvaleDoreh_New.SanadDetails[i], theCommand);
                                }
                                // Commit comes before the success message, so the message appears
                                // only after everything is stored.
                                myTransaction.Commit();
                                MsgBox.ShowMessage(0, "عمليات با موفقيت انجام شد ", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                            catch (Exception err)
                            {
                                // Any exception from the nested DA calls, including the rethrow in
                                // InsertCheck, ends here. The rollback restores the checks, the
                                // index rows and the lines of both sanads.
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Reached when Open or BeginTransaction fails; the database is unchanged.
                        MessageBox.Show(err.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Creates a new payment sanad for a group of checks issued together. It builds one debit
        /// line per check plus a balancing 402 credit, then inserts the header, its lines, the
        /// checks and their SanadIndex rows in one transaction, and links each check number to the
        /// new sanad. On success a SabtSanadForm dialog shows the new id and number.
        /// </summary>
        public void InsertCheckInOutGroupList(Model.Data.SanadDATA Sanad_Data,IList<Model.Data.CheckDATA> myCheckList)
        {
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            // A single SanadIndexDATA object is refilled for every check before each Insert call.
            Model.Data.SanadIndexDATA mySanadIndexData = new Model.Data.SanadIndexDATA();
            Model.Data.SanadDetailDATA SanadDetail = new Model.Data.SanadDetailDATA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();
            // SumPrice adds each line's debit, which equals that check's price, to give the
            // balancing 402 credit.
            decimal SumPrice = 0;
            for (int i = 0; i < myCheckList.Count; i++)
            {
                SanadDetail = new Model.Data.SanadDetailDATA();
                // Each line takes the destination customer's debit account codes when Col_Code_Bed
                // is non-empty, and falls back to its credit codes otherwise. theCustomerDest must
                // therefore be loaded on every check; GetById fills it only for CustomerDestId
                // above 1.
                if (myCheckList[i].theCustomerDest.Col_Code_Bed != "")
                {
                    SanadDetail.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bed;
                    SanadDetail.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bed;
                    SanadDetail.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bed;
                }
                else
                {
                    SanadDetail.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bes;
                    SanadDetail.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bes;
                    SanadDetail.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bes;
                }
                // Example: checks of 100 and 250 give two debit lines of 100 and 250, then a 402
                // credit of 350, so the sanad balances. The lines are appended to the caller's
                // Sanad_Data before any database work, and they stay there whatever happens later.
                SanadDetail.Bed = myCheckList[i].Price;
                SanadDetail.Bes = 0;
                SanadDetail.CommentLine = "پرداخت بصورت چک ";
                // TypeLine "S" is written on the per-check lines and "Z" on the total line below.
                // UpdateCheckInOutGroupList uses the same letters when it rebuilds the lines.
                SanadDetail.TypeLine = "S";
                Sanad_Data.SanadDetails.Add(SanadDetail);
                SumPrice = SumPrice + SanadDetail.Bed;
            }
            SanadDetail = new Model.Data.SanadDetailDATA();
            SanadDetail.Col_Code = "402";
            SanadDetail.Moien_Code = "";
            SanadDetail.Tafzili_Code = "";
            SanadDetail.Bed = 0;
            SanadDetail.Bes = SumPrice;
            SanadDetail.CommentLine = "پرداخت چک گروهی ";
            SanadDetail.TypeLine = "Z";
            Sanad_Data.SanadDetails.Add(SanadDetail);
            
           // Comment must be non-null, and it is cut to its first 500 characters. Example: a
           // 620-character comment is stored as 500 characters.
           int comL= Sanad_Data.Comment.Length;
           if (comL > 500) { Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500);}
            
           // NewSanadId starts as the caller's SanadId and is replaced by the id that
           // InsertToSanad returns. Only the returned id is used for the lines, the checks and the
           // dialog.
           int NewSanadId = Sanad_Data.SanadId; 
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // The header goes through the InsertToSanad stored procedure with the full set
                    // of header fields. The edit path, UpdateCheckInOutGroupList, later rewrites
                    // only some of them.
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
                    
                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            
                            // The command joins the transaction before its first execution, so the
                            // header insert is inside the rollback scope.
                            theCommand.Transaction = myTransaction;

                            try
                            {
                                // The first column of the first row is taken as the new SanadId.
                                // This must run before the lines and checks, which all carry the
                                // id.
                                NewSanadId = Convert.ToInt32(theCommand.ExecuteScalar());
                                
                                int CheckId = 0;
                                
                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    // Line SanadIds are set only now, because the id is unknown
                                    // until InsertToSanad returns.
                                    Sanad_Data.SanadDetails[i].SanadId = NewSanadId;
                                    mySanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                }

                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // Every check is tied to the new sanad as its payment sanad,
                                    // and CustomerSourceId is set to 1 whatever the caller put
                                    // there.
                                    myCheckList[i].PardakhtSanadId = NewSanadId;
                                    myCheckList[i].CustomerSourceId = 1;
                                    CheckId = InsertCheck(myCheckList[i], theCommand);
                                    mySanadIndexData.CheckId = CheckId;
                                    mySanadIndexData.InvoiceId = 0;
                                    mySanadIndexData.SanadId = NewSanadId;
                                    mySanadIndexDA.Insert(mySanadIndexData, theCommand);
                                    // After the check and its index row, the check number on the
                                    // paying account is linked to the new sanad through
                                    // CheckNumbersDA, in the same transaction.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, NewSanadId, theCommand);

                                }
                                  
                                // Display form of the number, following the same rule as the SQL
                                // CASE: 57 with a second part of 0 gives "57", and with 2 it gives
                                // "57/2".
                                string SanadNumber = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString();
                                else
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                myTransaction.Commit();
                                // The dialog is shown after Commit and inside the try, so it
                                // appears only when the save succeeded.
                                SabtSanadForm mySabtSanadForm = new SabtSanadForm(NewSanadId,SanadNumber);
                                mySabtSanadForm.ShowDialog();
                            }
                            catch (Exception)
                            {
                                // The rollback undoes the header, lines, checks, index rows and
                                // check-number links together. A fixed message is shown instead of
                                // the exception text.
                                myTransaction.Rollback();
                                MessageBox.Show("لغو عمليات ");
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Reached only when Open or BeginTransaction fails. The lines already
                        // appended to Sanad_Data remain there.
                        MessageBox.Show(err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Edits an existing group payment sanad. It first checks the sanad's timestamp:
        /// NetWorkCode is -1 when the sanad cannot be read, 1 when it changed since the caller
        /// loaded it, and 0 otherwise. In one transaction it then syncs the stored checks with
        /// myCheckList, rebuilds every detail line and rewrites the header. A failure inside the
        /// transaction rolls back and shows a fixed message, and NetWorkCode stays 0.
        /// </summary>
        public void UpdateCheckInOutGroupList(Model.Data.SanadDATA Sanad_Data, IList<Model.Data.CheckDATA> myCheckList,out int NetWorkCode)
        {
            NetWorkCode = 0;
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            Model.Data.SanadIndexDATA mySanadIndexData = new Model.Data.SanadIndexDATA();
            Model.Data.SanadDetailDATA SanadDetail = new Model.Data.SanadDetailDATA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();

            // The sanad is read through its own DA before any connection here is opened. A null
            // result, from a missing row or a failed read, stops the method with -1.
            Model.Data.SanadDATA SanadData = mySanadDA.GetById(Sanad_Data.SanadId);
            if (SanadData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Same byte-by-byte comparison as in Update(CheckDATA, out int), applied to the sanad
            // header's stamp. The caller's array must be non-null and at least as long as the
            // stored one.
            int n = SanadData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string s1 = Sanad_Data.MyTimeStamp.GetValue(i).ToString();
                string s2 = SanadData.MyTimeStamp.GetValue(i).ToString();
                if (s1 != s2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {

                            theCommand.Transaction = myTransaction;

                            try
                            {
                                // Fetches, inside the transaction, the checks currently on this
                                // payment sanad. Any that are no longer in myCheckList are deleted
                                // below with their SanadIndex rows.
                                IList<int> CheckIdList = FindDTOAll(" Where PardakhtSanadId='" + Sanad_Data.SanadId.ToString() + "'", theCommand);
                                //delete from check and  sanadindex
                                for (int i = 0; i < CheckIdList.Count; i++)
                                {
                                    bool _isFind = true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdList[i] == myCheckList[j].CheckId) { _isFind = false; break; }
                                    }
                                    if (_isFind)
                                    {
                                        // A removed check and its SanadIndex link for this sanad
                                        // are deleted together. The reset on the following lines
                                        // happens before any check number is linked again.
                                        Delete(CheckIdList[i], theCommand);
                                        mySanadIndexDA.Delete(Sanad_Data.SanadId, CheckIdList[i], theCommand);
                                    }
                                }
                                decimal SumPrice = 0;
                                int CheckId = 0;
                                // UpdateSetZeroForAllSanadIdInEditSanad runs for this sanad before
                                // the loop. Only the numbers still in the list are passed to
                                // UpdateSanadId afterwards.
                                myCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Data.SanadId, theCommand);
                                //change check and insert to sanadindex
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    // An existing check is rewritten from the list item as it
                                    // stands, including its PardakhtSanadId. Only new checks get
                                    // PardakhtSanadId and CustomerSourceId set here.
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        Update(myCheckList[i], theCommand);
                                    }
                                    else
                                    {
                                        myCheckList[i].PardakhtSanadId = Sanad_Data.SanadId;
                                        myCheckList[i].CustomerSourceId = 1;
                                        
                                        CheckId = InsertCheck(myCheckList[i], theCommand);
                                        // A fresh SanadIndexDATA is created for each new check,
                                        // unlike the single reused object in
                                        // InsertCheckInOutGroupList.
                                        Model.Data.SanadIndexDATA mySanadIndexData1 = new Model.Data.SanadIndexDATA();
                                        mySanadIndexData1.SanadId = Sanad_Data.SanadId;
                                        mySanadIndexData1.InvoiceId = 0;
                                        mySanadIndexData1.CheckId = CheckId;
                                        mySanadIndexDA.Insert(mySanadIndexData1, theCommand);                             
                                    }
                                    SumPrice = SumPrice + myCheckList[i].Price;
                                    // UpdateSanadId runs for every listed check, new or existing,
                                    // keyed by the paying account and the check number.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, Sanad_Data.SanadId, theCommand);
                                }
                                //change sanad
                                mySanadDetailDA.Delete(Sanad_Data.SanadId, theCommand);
                                // The caller's line list is emptied and rebuilt from myCheckList,
                                // with the same debit-per-check plus 402-credit layout used when
                                // the sanad was created. SumPrice was already totalled in the loop
                                // above.
                                Sanad_Data.SanadDetails.Clear();
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    SanadDetail = new Model.Data.SanadDetailDATA();
                                    // Same account-code choice as at creation: the destination
                                    // customer's debit codes when present, otherwise its credit
                                    // codes. theCustomerDest must be loaded on every item.
                                    if (myCheckList[i].theCustomerDest.Col_Code_Bed != "")
                                    {
                                        SanadDetail.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bed;
                                        SanadDetail.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bed;
                                        SanadDetail.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        SanadDetail.Col_Code = myCheckList[i].theCustomerDest.Col_Code_Bes;
                                        SanadDetail.Moien_Code = myCheckList[i].theCustomerDest.Moien_Code_Bes;
                                        SanadDetail.Tafzili_Code = myCheckList[i].theCustomerDest.Tafzili_Code_Bes;
                                    }
                                    SanadDetail.Bed = myCheckList[i].Price;
                                    SanadDetail.Bes = 0;
                                    SanadDetail.CommentLine = "پرداخت بصورت چک ";
                                    SanadDetail.TypeLine = "S";
                                    Sanad_Data.SanadDetails.Add(SanadDetail);
                                }
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.Col_Code = "402";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                SanadDetail.Bed = 0;
                                SanadDetail.Bes = SumPrice;
                                SanadDetail.CommentLine = "پرداخت چک گروهی ";
                                SanadDetail.TypeLine = "Z";
                                Sanad_Data.SanadDetails.Add(SanadDetail);

                                int _NewSanadId = Sanad_Data.SanadId;
                                // Comment is truncated as in InsertCheckInOutGroupList, and it
                                // must be non-null.
                                int comL = Sanad_Data.Comment.Length;
                                if (comL > 500) { Sanad_Data.Comment = Sanad_Data.Comment.Substring(0, 500); }
     
                                // The shared command is switched back to Text and reloaded for the
                                // header UPDATE, because the earlier DA calls left their own text
                                // and parameters on it.
                                theCommand.CommandType = CommandType.Text;
                                // Only the number, date, user, comment, status, time and End_Save
                                // columns are rewritten. The other header columns that
                                // InsertToSanad received at creation, such as SanadType or
                                // VasetehId, keep their stored values.
                                theCommand.CommandText = "Update Sanad  set SanadNumber1=@SanadNumber1,SanadNumber2=@SanadNumber2,SanadDate=@SanadDate,UserId=@UserId" +
                                                         ",Comment=@Comment " +
                                                         ",StatusId=@StatusId,SanadTime=@SanadTime " +
                                                         ",End_Save=@End_Save " +
                                                         "  where SanadId=@SanadId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SanadNumber1", Sanad_Data.SanadNumber1);
                                theCommand.Parameters.AddWithValue("@SanadNumber2", Sanad_Data.SanadNumber2);
                                theCommand.Parameters.AddWithValue("@SanadDate", Sanad_Data.SanadDate);
                                theCommand.Parameters.AddWithValue("@UserId", Sanad_Data.UserId);
                                theCommand.Parameters.AddWithValue("@Comment", Sanad_Data.Comment);
                                theCommand.Parameters.AddWithValue("@StatusId", Sanad_Data.StatusId);
                                theCommand.Parameters.AddWithValue("@SanadId", Sanad_Data.SanadId);
                                theCommand.Parameters.AddWithValue("@SanadTime", Sanad_Data.SanadTime);
                                theCommand.Parameters.AddWithValue("@End_Save", Sanad_Data.End_Save);
                                theCommand.ExecuteNonQuery();

                                for (int i = 0; i < Sanad_Data.SanadDetails.Count; i++)
                                {
                                    // _NewSanadId is simply the existing SanadId; no new id is
                                    // created on this path.
                                    Sanad_Data.SanadDetails[i].SanadId = _NewSanadId;
                                    mySanadDetailDA.Insert(Sanad_Data.SanadDetails[i], theCommand);
                                }
                                
                                string SanadNumber = "";
                                if (Sanad_Data.SanadNumber2 == 0)
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString();
                                else
                                    SanadNumber = Sanad_Data.SanadNumber1.ToString() + "/" + Sanad_Data.SanadNumber2.ToString();
                                // Commit comes after the header update and all lines. The dialog
                                // afterwards shows the existing id with its rebuilt number text.
                                myTransaction.Commit();
                                SabtSanadForm mySabtSanadForm = new SabtSanadForm(_NewSanadId, SanadNumber);
                                mySabtSanadForm.ShowDialog();
                            }
                            catch (Exception)
                            {
                                myTransaction.Rollback();
                                MessageBox.Show("لغو عمليات ");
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
        /// Payment-side counterpart of UpdateAvvaleDorehCheckIn. It syncs the checks on sanad 2
        /// with myCheckList, links their check numbers to sanad 2, and rebuilds sanads 1 and 2.
        /// Here the 402 credit on sanad 2 is recomputed from the list while the 104 debit on sanad
        /// 1 is carried over; in the receipt method it is the other way round.
        /// </summary>
        public void UpdateAvvaleDorehCheckOut(IList<Model.Data.CheckDATA> myCheckList)
        {
            SanadDA mySanadDA = new SanadDA();
            SanadIndexDA mySanadIndexDA = new SanadIndexDA();
            SanadDetailDA mySanadDetailDA = new SanadDetailDA();
            CheckNumbersDA myCheckNumbersDA = new CheckNumbersDA();
            int Sanad_Id_1 = 1;
            int Sanad_Id_2 = 2;
            Model.Data.SanadDATA SanadData_DaryaftiAvvaleDoreh = mySanadDA.GetById(Sanad_Id_1);
            Model.Data.SanadDATA SanadData_PardakhtiAvvaleDoreh = mySanadDA.GetById(Sanad_Id_2);
            if (SanadData_DaryaftiAvvaleDoreh == null || SanadData_PardakhtiAvvaleDoreh == null)
            {
                MsgBox.ShowMessage(0, "اطلاعات سند 1 یا 2 یافت نشد ", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            Model.Data.SanadDATA SanadData_DaryaftiAvvaleDoreh_New = new Model.Data.SanadDATA();
            Model.Data.SanadDATA SanadData_PardakhtiAvvaleDoreh_New = new Model.Data.SanadDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();

                        using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;
                            try
                            {
                                // The check-number links for sanad 2 are reset before the list is
                                // processed, and each listed check's number is linked again inside
                                // the loop.
                                myCheckNumbersDA.UpdateSetZeroForAllSanadIdInEditSanad(Sanad_Id_2, theCommand);

                                // Payment checks of sanad 2 are the ones compared with
                                // myCheckList, so this method never deletes receipt checks on
                                // sanad 1.
                                IList<int> CheckIdList = FindDTOAll(" Where PardakhtSanadId='" + Sanad_Id_2.ToString() + "'", theCommand);
                                //delete from check and  sanadindex
                                for (int i = 0; i < CheckIdList.Count; i++)
                                {
                                    bool _isFind = true;
                                    for (int j = 0; j < myCheckList.Count; j++)
                                    {
                                        if (CheckIdList[i] == myCheckList[j].CheckId) { _isFind = false; break; }
                                    }
                                    if (_isFind)
                                    {
                                        Delete(CheckIdList[i], theCommand);
                                        mySanadIndexDA.Delete(Sanad_Id_2, CheckIdList[i], theCommand);
                                    }
                                }

                                decimal Sum_Price = 0;
                                //change check and insert to sanadindex
                                for (int i = 0; i < myCheckList.Count; i++)
                                {
                                    if (myCheckList[i].CheckId > 0)
                                    {
                                        Update(myCheckList[i], theCommand);
                                    }
                                    else
                                    {
                                        // A new check gets a SanadIndex row for sanad 1 or 2
                                        // according to its own receipt or payment column, the same
                                        // choice as in UpdateAvvaleDorehCheckIn.
                                        int CheckId = InsertCheck(myCheckList[i], theCommand);
                                        Model.Data.SanadIndexDATA mySanadIndexData = new Model.Data.SanadIndexDATA();
                                        if (myCheckList[i].DaryaftSanadId > 0) { mySanadIndexData.SanadId = Sanad_Id_1; }
                                        else if (myCheckList[i].PardakhtSanadId > 0) { mySanadIndexData.SanadId = Sanad_Id_2; }
                                        mySanadIndexData.InvoiceId = 0;
                                        mySanadIndexData.CheckId = CheckId;
                                        mySanadIndexDA.Insert(mySanadIndexData, theCommand);
                                    }
                                    // The literal 2 equals Sanad_Id_2. Every check in the list,
                                    // new or existing, is linked to sanad 2 here.
                                    myCheckNumbersDA.UpdateSanadId(myCheckList[i].AccountIdSource, myCheckList[i].CheckNumber, 2, theCommand);
                                    Sum_Price = Sum_Price + myCheckList[i].Price;
                                }
                                //delete from sanad 1 & 2
                                mySanadDetailDA.Delete(Sanad_Id_1, theCommand);
                                mySanadDetailDA.Delete(Sanad_Id_2, theCommand);

                                //1
                                decimal MandehBed_1 = 0;
                                decimal MandehBills = 0;
                                decimal Bills1 = 0;
                                string comment = "";
                                string comment1 = "";
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code == "104")
                                    {
                                        MandehBills = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                        comment = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code == "106")
                                    {
                                        Bills1 = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                        comment1 = SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                Model.Data.SanadDetailDATA SanadDetail_104 = new Model.Data.SanadDetailDATA();
                                SanadDetail_104.SanadId = Sanad_Id_1;
                                SanadDetail_104.Col_Code = "104";
                                SanadDetail_104.Moien_Code = "";
                                SanadDetail_104.Tafzili_Code = "";
                                // Sanad 1's 104 line keeps its old debit and comment, and gets
                                // empty sub-codes.
                                SanadDetail_104.Bed = MandehBills;
                                SanadDetail_104.Bes = 0;
                                SanadDetail_104.CommentLine = comment;
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_104);
                                MandehBed_1 = MandehBed_1 + SanadDetail_104.Bed;

                                Model.Data.SanadDetailDATA SanadDetail_106 = new Model.Data.SanadDetailDATA();
                                SanadDetail_106.SanadId = Sanad_Id_1;
                                SanadDetail_106.Col_Code = "106";
                                SanadDetail_106.Moien_Code = "";
                                SanadDetail_106.Tafzili_Code = "";
                                SanadDetail_106.Bed = Bills1;
                                SanadDetail_106.Bes = 0;
                                SanadDetail_106.CommentLine = comment1;
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_106);
                                MandehBed_1 = MandehBed_1 + SanadDetail_106.Bed;

                                // The rest of sanad 1 is rebuilt exactly as in
                                // UpdateAvvaleDorehCheckIn: the copied lines without 104, 106 and
                                // 005, then a 005 credit equal to all debits.
                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "104"
                                        && SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "106"
                                        && SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Col_Code != "005")
                                    {
                                        SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadData_DaryaftiAvvaleDoreh.SanadDetails[i]);
                                        MandehBed_1 = MandehBed_1 + SanadData_DaryaftiAvvaleDoreh.SanadDetails[i].Bed;
                                    }
                                }
                                SanadDetail_104 = new Model.Data.SanadDetailDATA();
                                SanadDetail_104.SanadId = Sanad_Id_1;
                                SanadDetail_104.Col_Code = "005";
                                SanadDetail_104.Moien_Code = "";
                                SanadDetail_104.Tafzili_Code = "";
                                SanadDetail_104.Bed = 0;
                                SanadDetail_104.Bes = MandehBed_1;
                                SanadDetail_104.CommentLine = "سند افتتاحيه";
                                SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Add(SanadDetail_104);

                                for (int i = 0; i < SanadData_DaryaftiAvvaleDoreh_New.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(SanadData_DaryaftiAvvaleDoreh_New.SanadDetails[i], theCommand);
                                }

                                //2
                                Model.Data.SanadDetailDATA SanadDetail;
                                decimal MandehBed_2 = 0;
                                decimal MandehBes = 0;
                                string comment3 = "";
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code == "402")
                                    {
                                        MandehBes = SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Bes;
                                        comment3 = SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].CommentLine;
                                        break;
                                    }
                                }
                                
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "402";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                SanadDetail.Bed = 0;
                                // The 402 credit is recomputed as the total of the listed checks,
                                // and the old comment survives only when that total equals the old
                                // 402 credit. Example: an old credit of 800 with checks of 500 and
                                // 300 keeps the comment, while 500 and 200 give the fixed
                                // correction text.
                                SanadDetail.Bes = Sum_Price;
                                if (MandehBes == Sum_Price) { SanadDetail.CommentLine = comment3; }
                                else { SanadDetail.CommentLine = "سند افتتاحيه - اصلاحی"; }
                                
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                MandehBed_2 = MandehBed_2 + SanadDetail.Bes;
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh.SanadDetails.Count; i++)
                                {
                                    if (SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "402"
                                        && SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "506"
                                        && SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Col_Code != "005")
                                    {
                                        SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadData_PardakhtiAvvaleDoreh.SanadDetails[i]);
                                        MandehBed_2 = MandehBed_2 + SanadData_PardakhtiAvvaleDoreh.SanadDetails[i].Bes;
                                    }
                                }
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "506";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                // Same balancing as in the receipt method. With MandehBed_1 = 700
                                // and MandehBed_2 = 800, the 506 line debits 100 and the 005 line
                                // debits 700.
                                if (MandehBed_1 > MandehBed_2) { SanadDetail.Bed = 0; SanadDetail.Bes = MandehBed_1 - MandehBed_2; }
                                else { SanadDetail.Bed = MandehBed_2 - MandehBed_1; SanadDetail.Bes = 0; }
                                SanadDetail.CommentLine = "سند افتتاحيه";
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                SanadDetail = new Model.Data.SanadDetailDATA();
                                SanadDetail.SanadId = Sanad_Id_2;
                                SanadDetail.Col_Code = "005";
                                SanadDetail.Moien_Code = "";
                                SanadDetail.Tafzili_Code = "";
                                SanadDetail.Bed = MandehBed_1;
                                SanadDetail.Bes = 0;
                                SanadDetail.CommentLine = "سند افتتاحيه";
                                SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Add(SanadDetail);
                                for (int i = 0; i < SanadData_PardakhtiAvvaleDoreh_New.SanadDetails.Count; i++)
                                {
                                    mySanadDetailDA.Insert(SanadData_PardakhtiAvvaleDoreh_New.SanadDetails[i], theCommand);
                                }
                                myTransaction.Commit();
                                MsgBox.ShowMessage(0, "عمليات با موفقيت انجام شد ", "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                            catch (Exception )
                            {
                                // The fixed rollback message replaces the exception text, so the
                                // cause of a failure inside the transaction is not shown.
                                myTransaction.Rollback();
                                MessageBox.Show("لغو عمليات ");
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Failures of Open or BeginTransaction end here, shown with a fixed prefix
                        // before the error text.
                        MsgBox.ShowMessage(0, "عملیات با موفقیت انجام نشد " + err.Message, "  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Own-connection copy of UpdateVosoolCheck. No transaction is involved, and errors are
        /// shown rather than returned.
        /// </summary>
        public void UpdateVosoolCheckKharji(int Check_Id, int VosoolSanad_Id, DateTime Vosool_Date)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update [Check]  set VosoolSanadId=@VosoolSanadId " + " ,VosoolDate=@VosoolDate  where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VosoolSanadId", VosoolSanad_Id);
                    theCommand.Parameters.AddWithValue("@VosoolDate", Vosool_Date);
                    theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

        }
                
        /// <summary>
        /// Returns a DataSet table named Check that lists payment checks still open (no vosool,
        /// bargasht or kharj sanad), with one UNION branch for customer payees and one for sarfasl
        /// payees. Criteria1 goes into the first WHERE and Criteria2 into the second, and both must
        /// start with AND or be empty.
        /// </summary>
        public System.Data.DataSet FindPardakhtiForEdit(string Criteria1, string Criteria2, string Order_By)
        {

            System.Data.DataSet BelongFactorCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT returns every row, and Order_By after the UNION decides
                    // the order. The second branch uses the aliases Check_1 and Banks_1, so
                    // Criteria2 must refer to Check_1 columns. CustomerId holds CustomerDestId in
                    // the first branch and SarfaslDestId in the second, so the number alone does
                    // not say which table it belongs to.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                                  " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))                         " +
                                                  " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' +                   " +
                                                  " CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,                          " +
                                                  " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,                         " +
                                                  " dbo.[Check].CheckNumber,dbo.[Check].BackNumber,dbo.[Check].Price, dbo.[Check].SarresidDate,                          " +
                                                  " dbo.Banks.BankName, dbo.[Check].Comment, dbo.[Check].AccountIdSource,                         " +
                                                  " dbo.[Check].CustomerDestId AS CustomerId                          FROM         dbo.[Check] INNER JOIN                         " +
                                                  " dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN                         " +
                                                  " dbo.BankAccounts ON dbo.[Check].AccountIdSource = dbo.BankAccounts.AccountId INNER JOIN                         " +
                                                  " dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId INNER JOIN                         " +
                                                  " dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId " +

                                                  " WHERE     (dbo.[Check].PardakhtSanadId > 0) AND (dbo.[Check].VosoolSanadId = 0) AND " +
                                                  " (dbo.[Check].BargashtSanadId = 0) AND (dbo.[Check].KharjSanadId = 0) " + Criteria1 + "  " +
                                                  " UNION " +
                                                  " SELECT     TOP (100) PERCENT Check_1.CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                                  " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                                  " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + " +
                                                  " CAST(dbo.Sanad.sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                  " dbo.Sarfasl.SarfaslName AS CustomerName, " +
                                                  " Check_1.CheckNumber,Check_1.BackNumber, " +
                                                  " Check_1.Price,Check_1.SarresidDate,Banks_1.BankName, " +
                                                  " Check_1.Comment, " +
                                                  " Check_1.AccountIdSource, Check_1.SarfaslDestId AS CustomerId " +
                                                  " FROM         dbo.[Check] AS Check_1 INNER JOIN " +
                                                  " dbo.Sanad ON Check_1.PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                  " dbo.BankAccounts AS BankAccounts_1 ON Check_1.AccountIdSource = BankAccounts_1.AccountId INNER JOIN " +
                                                  " dbo.Banks AS Banks_1 ON BankAccounts_1.BankId = Banks_1.BankId INNER JOIN " +
                                                  " dbo.Sarfasl ON Check_1.SarfaslDestId = dbo.Sarfasl.SarfaslId " +
                                                  " WHERE     (Check_1.PardakhtSanadId > 0) AND (Check_1.VosoolSanadId = 0) AND " +
                                                  " (Check_1.BargashtSanadId = 0) AND (Check_1.KharjSanadId = 0) " +
                                                   Criteria2 + " " + Order_By;
                    
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit. The
                            // connection was opened beforehand, so Fill uses it as it is, and the
                            // using blocks close it afterwards.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(BelongFactorCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return BelongFactorCheckDS;
        }
        
        /// <summary>
        /// Receipt-side twin of FindPardakhtiForEdit. It lists open received checks, with the bank
        /// taken from the check's own BankId and CustomerId taken from CustomerSourceId or
        /// SarfaslSourceId. Criteria2 must use the Check_1 alias, as in the payment version.
        /// </summary>
        public System.Data.DataSet FindDaryaftiForEdit(string Criteria1, string Criteria2, string Order_By)
        {

            System.Data.DataSet BelongFactorCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Both branches also require AccountIdDest = 0, so checks deposited through
                    // UpdateBeHesabKhabandanCheck are excluded. UpdateOdatBeHesabKhabandanCheck
                    // with 0 brings them back.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                                  " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                                                  " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + " +
                                                  " CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                  " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                                  " dbo.[Check].CheckNumber, dbo.[Check].BackNumber, dbo.[Check].Price, " +
                                                  " dbo.[Check].SarresidDate, dbo.Banks.BankName, dbo.[Check].Comment, dbo.[Check].BankId, dbo.[Check].CustomerSourceId AS CustomerId " +
                                                  " FROM         dbo.[Check] INNER JOIN " +
                                                  " dbo.Sanad ON dbo.[Check].DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                  " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN " + 
                                                  " dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId " + 
                                                  " WHERE     (dbo.[Check].DaryaftSanadId > 0) AND (dbo.[Check].VosoolSanadId = 0) AND " +
                                                  " (dbo.[Check].KharjSanadId = 0) AND (dbo.[Check].BargashtSanadId = 0) " +
                                                  " AND (dbo.[Check].AccountIdDest = 0)" + Criteria1 + "  " +
                                                  " UNION " +
                                                  " SELECT     TOP (100) PERCENT Check_1.CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0" +
                                                  " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                                  " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' " +
                                                  " + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                  " dbo.Sarfasl.SarfaslName AS CustomerName, Check_1.CheckNumber, Check_1.BackNumber, Check_1.Price, Check_1.SarresidDate, Banks_1.BankName, " +
                                                  " Check_1.Comment, Check_1.BankId, Check_1.SarfaslSourceId AS CustomerId" +
                                                  " FROM         dbo.[Check] AS Check_1 INNER JOIN " +
                                                  " dbo.Sanad ON Check_1.DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                  " dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN " +
                                                  " dbo.Sarfasl ON Check_1.SarfaslSourceId = dbo.Sarfasl.SarfaslId" +
                                                  " WHERE     (Check_1.DaryaftSanadId > 0) AND (Check_1.VosoolSanadId = 0) AND " +
                                                  " (Check_1.KharjSanadId = 0) AND (Check_1.BargashtSanadId = 0) AND " +
                                                  " (Check_1.AccountIdDest = 0) " + Criteria2 + " " + Order_By;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(BelongFactorCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return BelongFactorCheckDS;
        }

        /// <summary>
        /// Reports whether another check already has this number. The row with _CheckId is excluded
        /// so that an edited check does not match itself; for a new check, pass 0. On error the
        /// method returns false, the same answer as "no duplicate".
        /// </summary>
        public bool IsExistForCheckNumber(string _CheckNumber,int _CheckId)
        {
            bool Exist = false;
            System.Data.DataSet myDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     CheckId " +
                                             "  FROM         dbo.[Check] " +
                                             "  WHERE    (CheckId!=@CheckId) AND (CheckNumber = @CheckNumber)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", _CheckId);
                    // ?? turns a null number into the empty string, so the query then looks for
                    // other checks stored with an empty CheckNumber.
                    theCommand.Parameters.AddWithValue("@CheckNumber", _CheckNumber ?? "");
                    
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myDataSet, "Check");
                            // The DataSet is used only for its row count: any row means a
                            // duplicate. The number is compared across all checks, receipt and
                            // payment alike, with no bank or account filter.
                            if (myDataSet.Tables["Check"].Rows.Count > 0) { Exist = true; }
                        }
                    }
                    catch (Exception err)
                    {
                        Exist = false;
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Exist;
        }

        /// <summary>
        /// Writes one check's comment on its own connection. Pass an empty string rather than null:
        /// a null value leaves the parameter without a value, and the error is shown instead of the
        /// comment being stored.
        /// </summary>
        public void UpdateCommentOfCheck(int CheckId, string _Comment)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update dbo.[Check] " +"  Set Comment=@Comment " + " where CheckId=@CheckId ";
                    
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Comment", _Comment);
                    theCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the inquiry list of received checks, with names, balances and a computed status
        /// text. The query selects far more columns than are read; only the thirteen mapped below
        /// reach the DTO. Criteria follows the fixed WHERE and must start with AND, and the list is
        /// always ordered by CheckNumber.
        /// </summary>
        public IList<Model.DTO.EstelamCheckDTO> FindEstelamCheckIn(string Criteria)
        {

            IList<Model.DTO.EstelamCheckDTO> aList = new List<Model.DTO.EstelamCheckDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // CheckStatus is a CASE whose branches are tested in order, and the first true
                    // one wins. All four links at 0 give the first label. VosoolSanadId above 0
                    // gives the second, even when a bargasht sanad also exists. The kharj branches
                    // come next, one of them comparing VosoolSanadId with -1; then bargasht alone;
                    // then a deposit account. A VosoolSanadId of -1 on a check without a kharj
                    // sanad matches none of them and gives NULL.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                              " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                                              " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + " +
                                              " CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                              " dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                              " dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].DaryaftSanadId, dbo.[Check].KharjSanadId, " +
                                              " ISNULL(CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                              " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) " +
                                              " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + " +
                                              " CAST(Sanad_1.sanadnumber2  AS varchar(5)) END) AS varchar(15)), 0) " +
                                              " AS KharjSanadNumber, dbo.[Check].KharjiDate, dbo.[Check].BargashtSanadId,  " +
                                              " ISNULL(CAST((CASE WHEN Sanad_2.sanadnumber2 = 0 " +
                                              " THEN CAST(Sanad_2.sanadnumber1 AS varchar(10)) " +
                                              " ELSE CAST(Sanad_2.sanadnumber1 AS varchar(10)) + '/' " +
                                              " + CAST(Sanad_2.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) " +
                                              " AS BargashtSanadNumber, dbo.[Check].BargashtDate, dbo.[Check].DarjaryanDate, dbo.[Check].VosoolSanadId, " +
                                              " ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 " +
                                              " THEN CAST(Sanad_3.sanadnumber1 AS varchar(10)) " +
                                              " ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' " +
                                              " + CAST(Sanad_3.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) AS VosoolSanadNumber, " +
                                              " CONVERT(nvarchar(10), dbo.[Check].VosoolDate, 111) AS VosoolDate, " +
                                              " CASE WHEN SarfaslDestid > 0 THEN ISNULL(Sarfasl_1.SarfaslName, '') " +
                                              " WHEN CustomerDestId > 0 THEN ISNULL(Customer_1.FirstName + ' ' + Customer_1.LastName, '') END AS GirandehName, " +
                                              " CASE WHEN SarfaslDestid > 0 THEN ISNULL(Sarfasl_1.SarfaslCode, '') " +
                                              " WHEN CustomerDestId > 0 THEN ISNULL(Customer_1.CustomerCode, '') " +
                                              " END AS GirandehCode, CASE WHEN SarfaslDestid > 0 THEN '---' " +
                                              " WHEN CustomerDestId > 0 THEN ISNULL(Customer_1.OfficeTel, '') " +
                                              " END AS GirandehTe, ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName, ISNULL(C.OfficeTel, '') AS OfficeTel, " +
                                              " ISNULL(C.Address, '') AS Address, " +
                                              " CASE WHEN SarfaslDestid > 0 THEN ISNULL(SarfaslMandeh_3.sum_mandeh, 0) " +
                                              " WHEN SarfaslDestid > 0 THEN ISNULL(CustomerMandeh_1.Mandeh, 0) END AS GirandehMandeh, " +
                                              " CASE WHEN customersourceid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslsourceid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS MandehHesab, " +
                                              " CASE WHEN customersourceid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslsourceid > 0 THEN Sarfasl.sarfaslname END AS CustomerName, " +
                                              " CASE WHEN vosoolsanadid = 0 AND accountiddest = 0 AND bargashtsanadid = 0 AND " +
                                              " kharjsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND " +
                                              " bargashtsanadid = 0 THEN 'چک خرجی' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND " +
                                              " bargashtsanadid > 0 THEN 'چک خرجی برگشتی' WHEN kharjsanadid > 0 AND VosoolSanadId = - 1 THEN 'چک خرجی وصول شده'  WHEN VosoolSanadId = 0 AND " +
                                              " bargashtsanadid > 0 THEN 'چک برگشتی' WHEN vosoolsanadid = 0 AND accountiddest > 0 THEN 'به حساب خوابانده شده' END AS CheckStatus " +
                                              " FROM         dbo.[Check] INNER JOIN " +
                                              " dbo.Sanad ON dbo.[Check].DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                              " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                                              " dbo.Customer AS C ON dbo.[Check].CustomerSourceId = C.CustomerId LEFT OUTER JOIN " +
                                              " dbo.Customer AS Customer_1 ON dbo.[Check].CustomerDestId = Customer_1.CustomerId LEFT OUTER JOIN " +
                                              " dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN " +
                                              " dbo.Sanad AS Sanad_2 ON dbo.[Check].BargashtSanadId = Sanad_2.SanadId LEFT OUTER JOIN " +
                                              " dbo.Sanad AS Sanad_1 ON dbo.[Check].KharjSanadId = Sanad_1.SanadId LEFT OUTER JOIN " +
                                              " dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN " +
                                              " dbo.Sarfasl AS Sarfasl_1 ON dbo.[Check].SarfaslDestId = Sarfasl_1.SarfaslId LEFT OUTER JOIN " +
                                              " dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN " +
                                              " dbo.CustomerMandeh AS CustomerMandeh_1 ON Customer_1.CustomerId = CustomerMandeh_1.CustomerId LEFT OUTER JOIN " +
                                              " dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND " +
                                              " dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code LEFT OUTER JOIN " +
                                              " dbo.SarfaslMandeh AS SarfaslMandeh_3 ON Sarfasl_1.Col_Code = SarfaslMandeh_3.Col_Code AND " +
                                              " Sarfasl_1.Moien_Code = SarfaslMandeh_3.Moien_Code AND Sarfasl_1.Tafzili_Code = SarfaslMandeh_3.Tafzili_Code " +
                                              " WHERE     (dbo.[Check].DaryaftSanadId > 0) " + Criteria +
                                              "  ORDER BY dbo.[Check].CheckNumber ";
                    // Only the Sanad join on DaryaftSanadId and the Banks join are inner, so a
                    // check whose receipt sanad or bank row is missing is left out. The LEFT joins
                    // keep checks with no destination, kharj, bargasht or vosool sanad, and ISNULL
                    // turns those missing sanad numbers into 0.
                    theCommand.Parameters.Clear();
                    try
                    {   
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.EstelamCheckDTO aDTO = new Model.DTO.EstelamCheckDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int SanadNumberFieldIndex = myReader.GetOrdinal("SanadNumber");
                                int BackNumberFieldIndex = myReader.GetOrdinal("BackNumber");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int CommentFieldIndex = myReader.GetOrdinal("Comment");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int CheckStatusFieldIndex = myReader.GetOrdinal("CheckStatus");

                                // Only the columns mapped here are read. A NULL CheckStatus leaves
                                // the DTO's status at its default.
                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(SanadNumberFieldIndex)) { aDTO.SanadNumber = Convert.ToString(myReader[SanadNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(CommentFieldIndex)) { aDTO.Comment = Convert.ToString(myReader[CommentFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckStatusFieldIndex)) { aDTO.CheckStatus = Convert.ToString(myReader[CheckStatusFieldIndex]); }
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// Inquiry list for issued (payment) checks, with the payee taken from CustomerDestId or
        /// SarfaslDestId. It shares EstelamCheckDTO and the same column mapping as
        /// FindEstelamCheckIn.
        /// </summary>
        public IList<Model.DTO.EstelamCheckDTO> FindEstelamCheckOut(string Criteria)
        {

            IList<Model.DTO.EstelamCheckDTO> aList = new List<Model.DTO.EstelamCheckDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // BackNumber is selected as the constant 0 because the mapping below calls
                    // GetOrdinal("BackNumber"), which would throw if the column were absent. The
                    // status CASE knows only two states: no vosool and no bargasht, or vosool
                    // above 0. Any other check, such as one with a bargasht sanad, gets NULL and
                    // keeps the DTO's default status.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 " +
                                             " THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + " +
                                             " CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                             " 0 as BackNumber, dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, dbo.[Check].SarresidDate, " +
                                             " dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].PardakhtSanadId, dbo.[Check].VosoolSanadId, " +
                                             " ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_3.sanadnumber1 AS varchar(10)) " +
                                             " ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' + " +
                                             " CAST(Sanad_3.sanadnumber2  AS varchar(5)) END) AS varchar(15)), 0) " +
                                             " AS VosoolSanadNumber, dbo.[Check].VosoolDate, " +
                                             " ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName, ISNULL(C.OfficeTel, '') AS OfficeTel, " +
                                             " ISNULL(C.Address, '') AS Address, " +
                                             " CASE WHEN customerDestid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslDestid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS MandehHesab, " +
                                             " CASE WHEN customerDestid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslDestid > 0 THEN Sarfasl.sarfaslname END AS CustomerName, " +
                                             " CASE WHEN vosoolsanadid = 0 AND bargashtsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده'  END AS CheckStatus " +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                                             " dbo.Customer AS C ON dbo.[Check].CustomerDestId = C.CustomerId LEFT OUTER JOIN " +
                                             " dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN " +
                                             " dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN " +
                                             " dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN " +
                                             " dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND " +
                                             " dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code" +
                                             "  WHERE     (dbo.[Check].PardakhtSanadId > 0) " + Criteria +
                                             "  ORDER BY dbo.[Check].CheckNumber ";

                    // Here the bank comes from the check's BankId, not through BankAccounts as in
                    // FindPardakhtiForVosoolDTO and FindPardakhtiForEdit.
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Model.DTO.EstelamCheckDTO aDTO = new Model.DTO.EstelamCheckDTO();

                                int CheckIdFieldIndex = myReader.GetOrdinal("CheckId");
                                int SanadNumberFieldIndex = myReader.GetOrdinal("SanadNumber");
                                int BackNumberFieldIndex = myReader.GetOrdinal("BackNumber");
                                int BankNameFieldIndex = myReader.GetOrdinal("BankName");
                                int BranchNameFieldIndex = myReader.GetOrdinal("BranchName");
                                int CheckNumberFieldIndex = myReader.GetOrdinal("CheckNumber");
                                int AccountNumberFieldIndex = myReader.GetOrdinal("AccountNumber");
                                int SodoorDateFieldIndex = myReader.GetOrdinal("SodoorDate");
                                int SarresidDateFieldIndex = myReader.GetOrdinal("SarresidDate");
                                int PriceFieldIndex = myReader.GetOrdinal("Price");
                                int CommentFieldIndex = myReader.GetOrdinal("Comment");
                                int CustomerNameFieldIndex = myReader.GetOrdinal("CustomerName");
                                int CheckStatusFieldIndex = myReader.GetOrdinal("CheckStatus");

                                if (!myReader.IsDBNull(CheckIdFieldIndex)) { aDTO.CheckId = Convert.ToInt32(myReader[CheckIdFieldIndex]); }
                                if (!myReader.IsDBNull(SanadNumberFieldIndex)) { aDTO.SanadNumber = Convert.ToString(myReader[SanadNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BackNumberFieldIndex)) { aDTO.BackNumber = Convert.ToInt32(myReader[BackNumberFieldIndex]); }
                                if (!myReader.IsDBNull(BankNameFieldIndex)) { aDTO.BankName = Convert.ToString(myReader[BankNameFieldIndex]); }
                                if (!myReader.IsDBNull(BranchNameFieldIndex)) { aDTO.BranchName = Convert.ToString(myReader[BranchNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckNumberFieldIndex)) { aDTO.CheckNumber = Convert.ToString(myReader[CheckNumberFieldIndex]); }
                                if (!myReader.IsDBNull(AccountNumberFieldIndex)) { aDTO.AccountNumber = Convert.ToString(myReader[AccountNumberFieldIndex]); }
                                if (!myReader.IsDBNull(SarresidDateFieldIndex)) { aDTO.SarresidDate = Convert.ToDateTime(myReader[SarresidDateFieldIndex]); }
                                if (!myReader.IsDBNull(SodoorDateFieldIndex)) { aDTO.SodoorDate = Convert.ToDateTime(myReader[SodoorDateFieldIndex]); }
                                if (!myReader.IsDBNull(PriceFieldIndex)) { aDTO.Price = Convert.ToDecimal(myReader[PriceFieldIndex]); }
                                if (!myReader.IsDBNull(CommentFieldIndex)) { aDTO.Comment = Convert.ToString(myReader[CommentFieldIndex]); }
                                if (!myReader.IsDBNull(CustomerNameFieldIndex)) { aDTO.CustomerName = Convert.ToString(myReader[CustomerNameFieldIndex]); }
                                if (!myReader.IsDBNull(CheckStatusFieldIndex)) { aDTO.CheckStatus = Convert.ToString(myReader[CheckStatusFieldIndex]); }
                                aList.Add(aDTO);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }
            }
            return aList;
        }

        /// <summary>
        /// For a closing date, lists payment checks whose vosool sanad falls after that date while
        /// a sanad they are indexed under is dated on or before it. Each SanadIndex row of a check
        /// yields its own result row.
        /// </summary>
        public System.Data.DataSet GetAllCheckPardakhtiAfterEndDateVosoolBastaneHesab(string _EndDate)
        {

            System.Data.DataSet aCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Sanad_1 is the vosool sanad, and its id, formatted number and date are
                    // returned. dbo.Sanad is the indexed sanad and is used only for the date test.
                    theCommand.CommandText = " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, " +
                                             " CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
                                             " CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber," +
                                             " Sanad_1.SanadDate , dbo.[Check].Price " +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN " +
                                             " dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Sanad AS Sanad_1 ON dbo.[Check].VosoolSanadId = Sanad_1.SanadId " +
                                             " WHERE     (dbo.[Check].PardakhtSanadId > 0) AND " +
                                             " (dbo.[Check].VosoolSanadId > 0) AND " +
                                             " (dbo.[Check].VosoolDate > @EndDate) AND " +
                                             "  (dbo.Sanad.SanadDate <=@EndDate)";
                    theCommand.Parameters.Clear();
                    // _EndDate is bound as text, and SQL Server converts it to compare with the
                    // date columns, so it must be in a format the server reads as a date. A null
                    // becomes the empty string rather than NULL.
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(aCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return aCheckDS;
        }

        /// <summary>
        /// Same as the vosool version, except that Sanad_1 is the bargasht sanad and BargashtDate
        /// is the column tested against the closing date.
        /// </summary>
        public System.Data.DataSet GetAllCheckPardakhtiAfterEndDateBargashtBastaneHesab(string _EndDate)
        {

            System.Data.DataSet aCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, " +
                                             " CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
                                             " CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber," +
                                             " Sanad_1.SanadDate " +
                                             " , dbo.[Check].Price" +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN " +
                                             " dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Sanad AS Sanad_1 ON dbo.[Check].BargashtSanadId = Sanad_1.SanadId " +
                                             " WHERE     (dbo.[Check].PardakhtSanadId > 0) AND " +
                                             " (dbo.[Check].BargashtSanadId > 0) AND " +
                                             " (dbo.[Check].BargashtDate > @EndDate) AND " +
                                             "  (dbo.Sanad.SanadDate <=@EndDate)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(aCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return aCheckDS;
        }

        /// <summary>
        /// Receipt-side version: checks with a receipt sanad whose vosool sanad is dated after the
        /// closing date while their indexed sanad is dated on or before it.
        /// </summary>
        public System.Data.DataSet GetAllCheckDaryaftiAfterEndDateVosoolBastaneHesab(string _EndDate)
        {

            System.Data.DataSet aCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, " +
                                             " CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
                                             " CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber," +
                                             " Sanad_1.SanadDate " +
                                             " , dbo.[Check].Price" +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN " +
                                             " dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Sanad AS Sanad_1 ON dbo.[Check].VosoolSanadId = Sanad_1.SanadId " +
                                             " WHERE     (dbo.[Check].DaryaftSanadId  > 0) AND " +
                                             " (dbo.[Check].VosoolSanadId > 0) AND " +
                                             " (dbo.[Check].VosoolDate > @EndDate) AND " +
                                             " (dbo.Sanad.SanadDate <=@EndDate)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(aCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return aCheckDS;
        }

        /// <summary>
        /// Receipt checks whose bargasht date falls after the closing date; the returned sanad
        /// number and date are those of the bargasht sanad.
        /// </summary>
        public System.Data.DataSet GetAllCheckDaryaftiAfterEndDateBargashtBastaneHesab(string _EndDate)
        {

            System.Data.DataSet aCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, " +
                                             " CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
                                             " CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber," +
                                             " Sanad_1.SanadDate " +
                                             " , dbo.[Check].Price" +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN " +
                                             " dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Sanad AS Sanad_1 ON dbo.[Check].BargashtSanadId = Sanad_1.SanadId " +
                                             " WHERE     (dbo.[Check].DaryaftSanadId  > 0) AND " +
                                             " (dbo.[Check].BargashtSanadId > 0) AND " +
                                             " (dbo.[Check].BargashtDate > @EndDate) AND " +
                                             " (dbo.Sanad.SanadDate <=@EndDate)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(aCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return aCheckDS;
        }

        /// <summary>
        /// Receipt checks passed on after the closing date, tested on KharjiDate; the returned
        /// sanad is the kharj sanad.
        /// </summary>
        public System.Data.DataSet GetAllCheckDaryaftiAfterEndDateKharjBastaneHesab(string _EndDate)
        {

            System.Data.DataSet aCheckDS = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     dbo.[Check].CheckId, dbo.[Check].CheckNumber, Sanad_1.SanadId, " +
                                             " CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 " +
                                             " THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))" +
                                             " ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' +" +
                                             " CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber," +
                                             " Sanad_1.SanadDate " +
                                             " , dbo.[Check].Price" +
                                             " FROM         dbo.[Check] INNER JOIN " +
                                             " dbo.SanadIndex ON dbo.[Check].CheckId = dbo.SanadIndex.CheckId INNER JOIN " +
                                             " dbo.Sanad ON dbo.SanadIndex.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                                             " dbo.Sanad AS Sanad_1 ON dbo.[Check].KharjSanadId = Sanad_1.SanadId " +
                                             " WHERE     (dbo.[Check].DaryaftSanadId  > 0) AND " +
                                             " (dbo.[Check].KharjSanadId > 0) AND " +
                                             " (dbo.[Check].KharjiDate > @EndDate) AND " +
                                             " (dbo.Sanad.SanadDate <=@EndDate)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(theCommand))
                        {
                            myAdapter.SelectCommand = theCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(aCheckDS, "Check");
                        }
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return aCheckDS;
        }

        /// <summary>
        /// Returns the check's DaryaftSanadId on its own connection, or 0 when the column is NULL.
        /// </summary>
        public int GetDaryaftSanadIdByCheckId(int CheckId)
        {
            int Sanad_Id = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select DaryaftSanadId from dbo.[Check] where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // For an unknown CheckId, the field access throws after a false Read.
                            // The catch shows the error and 0 is returned, the same value as for a
                            // check with no receipt sanad.
                            myReader.Read();
                            int SanadIdFieldIndex = myReader.GetOrdinal("DaryaftSanadId");
                            if (!myReader.IsDBNull(SanadIdFieldIndex))
                            {
                                Sanad_Id = Convert.ToInt32(myReader[SanadIdFieldIndex]);
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Sanad_Id;
        }

        /// <summary>
        /// Reads VosoolSanadId on the caller's command, so it sees rows written earlier in the
        /// caller's transaction. Errors are shown and swallowed, and 0 is returned.
        /// </summary>
        public int GetVosoolSanadIdByCheckId(int CheckId, SqlCommand theCommand)
        {
            int Sanad_Id = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select VosoolSanadId from dbo.[Check] where CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", CheckId);
            try
            {
                using (SqlDataReader myReader = theCommand.ExecuteReader())
                {
                    myReader.Read();
                    int SanadIdFieldIndex = myReader.GetOrdinal("VosoolSanadId");
                    if (!myReader.IsDBNull(SanadIdFieldIndex))
                    {
                        Sanad_Id = Convert.ToInt32(myReader[SanadIdFieldIndex]);
                    }
                }

            }
            catch (Exception err)
            {
                MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            return Sanad_Id;
        }

        /// <summary>
        /// Payment-side counterpart of GetDaryaftSanadIdByCheckId, returning PardakhtSanadId or 0.
        /// </summary>
        public int GetPardakhtSanadIdByCheckId(int CheckId)
        {
            int Sanad_Id = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select PardakhtSanadId from dbo.[Check] where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int SanadIdFieldIndex = myReader.GetOrdinal("PardakhtSanadId");
                            if (!myReader.IsDBNull(SanadIdFieldIndex))
                            {
                                Sanad_Id = Convert.ToInt32(myReader[SanadIdFieldIndex]);
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return Sanad_Id;
        }

        /// <summary>
        /// Returns the paying account id of one check, or 0 when it is NULL, the check is unknown,
        /// or the read fails.
        /// </summary>
        public int GetAccountIdSourceByCheckId(int CheckId)
        {
            int AccountId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select AccountIdSource from dbo.[Check] where CheckId=@CheckId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int SanadIdFieldIndex = myReader.GetOrdinal("AccountIdSource");
                            if (!myReader.IsDBNull(SanadIdFieldIndex))
                            {
                                AccountId = Convert.ToInt32(myReader[SanadIdFieldIndex]);
                            }
                        }

                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return AccountId;
        }

        /// <summary>
        /// Counts the rows of [Check] that match Criteria, which must start with WHERE because the
        /// base text has none. An empty Criteria counts every check, receipts included. COUNT(*)
        /// always returns one numeric row, which is 0 when nothing matches.
        /// </summary>
        public int FewCheckPardakhti(string Criteria)
        {
            int fewCheck = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     COUNT(*) AS FewCheck"
                                             + "  FROM dbo.[Check]";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                try
                                {
                                    int CountFieldIndex = myReader.GetOrdinal("FewCheck");
                                    if (!myReader.IsDBNull(CountFieldIndex)) { fewCheck = Convert.ToInt32(myReader[CountFieldIndex]); }
                                }
                                catch (Exception)
                                {
                                    fewCheck = 0;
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
            return fewCheck;
        }

        /// <summary>
        /// Sets the SendSMSToModir flag to 1 for one check. No method in this class sets it back,
        /// and errors are shown rather than returned.
        /// </summary>
        public void UpdateSendSMSToModir(int CheckId)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Update dbo.[Check] " +
                                             " Set SendSMSToModir = 1 " +
                                             " Where CheckId=@CheckId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CheckId", CheckId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        #endregion
        
    }
}
