/*
 * Reads and writes bank account rows in SQL Server through ADO.NET, and keeps the matching
 * Sarfasl, SanadDetail, Check and BankAccount_Pos rows in step with them. Every method works on a
 * connection it opens itself, except FindDTO(string, SqlCommand), which runs on a command the
 * caller owns. Accounts with CustomerId 0 get codes under Col_Code 102, and their Sarfasl row is
 * created, renamed or removed with the account inside one transaction; accounts with a customer
 * get empty codes and only their own row is touched. Update and Delete call GetById first, and
 * Update compares MyTimeStamp bytes to refuse stale edits. Most errors are shown in message boxes
 * instead of thrown, so callers see failure only as 0, false, null or a NetWorkCode.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.OleDb;
using System.Data;
using System.Net;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no state except the connection string, so callers can create an instance wherever one
    /// is needed. All methods except the second FindDTO overload build their own SqlConnection
    /// inside a using block, so each connection is closed when its method exits, even on an
    /// exception.
    /// </summary>
    public class BankAccountsDA
    {
        /// <summary>
        /// Connection string for every connection this class opens. The constructor fills it once,
        /// so an instance keeps the value SplashForm.ConStr had when the instance was created, even
        /// if that static is assigned again later.
        /// </summary>
        private string _ConSTR = "";

        /// <summary>
        /// Copies the connection string from SplashForm, so SplashForm.ConStr has to be set before
        /// any instance of this class is constructed.
        /// </summary>
        public BankAccountsDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Moves an account to the codes in NewSarfasl. One transaction rewrites the BankAccounts
        /// row, the Sarfasl row found under the account's old combined code, and every SanadDetail
        /// row that carries the old three codes, so either all three tables change or none does.
        /// Only Col_Code, Moien_Code and Tafzili_Code are read from NewSarfasl, and AccountId comes
        /// from OldBankAccounts. The method returns nothing, so a caller learns of failure only
        /// through the message box.
        /// </summary>
        public void ChangeMoienOfHesab(BankAccountsDATA OldBankAccounts, SarfaslDATA NewSarfasl)
        {
            SarfaslDA theSarfaslDA = new SarfaslDA();
            // The combined code is the three parts joined with no separator. For Col 102, Moien
            // 0005 and Tafzili 0003 it is 10200050003, the same form that Insert and Update store
            // in SarfaslCode.
            string SarfaslCode = OldBankAccounts.Col_Code + OldBankAccounts.Moien_Code + OldBankAccounts.Tafzili_Code;
            // This lookup runs before the connection below is opened and uses SarfaslDA's own
            // connection. If it yields null, reading its SarfaslId later throws inside the
            // transaction, and the account update that already ran is rolled back.
            SarfaslDATA OldSarfaslData = theSarfaslDA.GetSarfaslByCode(SarfaslCode);



            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    // AccountId is the only filter, so only this one account's three code columns
                    // change. Its other columns keep their values.
                    myCom.CommandText = "update BankAccounts set Col_Code=@Col_Code,Moien_Code=@Moien_Code"
                                          + ",Tafzili_Code=@Tafzili_Code "
                                         + " where AccountId=@AccountId";
                    myCom.Parameters.Clear();

                    myCom.Parameters.AddWithValue("@AccountId", OldBankAccounts.AccountId);
                    myCom.Parameters.AddWithValue("@Col_Code", NewSarfasl.Col_Code);
                    myCom.Parameters.AddWithValue("@Moien_Code", NewSarfasl.Moien_Code);
                    myCom.Parameters.AddWithValue("@Tafzili_Code", NewSarfasl.Tafzili_Code);

                    // There are two layers of catch. This outer one sees only failures to open the
                    // connection or begin the transaction and reports them with a plain
                    // MessageBox. Errors from the statements themselves reach the inner catch,
                    // which rolls back before showing its message.
                    try
                    {
                        myCon.Open();

                        // All three commands share this transaction. On a connection with a
                        // pending local transaction, a SqlCommand has to have its Transaction
                        // property set to that transaction or executing it throws
                        // InvalidOperationException, which is why myCom2 and myCom3 set it as
                        // well.
                        using (SqlTransaction myTran = myCon.BeginTransaction())
                        {
                            myCom.Transaction = myTran;

                            try
                            {
                                myCom.ExecuteNonQuery();

                                using (SqlCommand myCom2 = new SqlCommand())
                                {
                                    myCom2.Connection = myCon;
                                    myCom2.Transaction = myTran;
                                    myCom2.CommandType = CommandType.Text;
                                    // SarfaslCode is rebuilt from the new parts so the combined
                                    // column agrees with the three separate ones. With new codes
                                    // 102, 0007 and 0003 it becomes 10200070003.
                                    myCom2.CommandText = "update Sarfasl set Col_Code=@NewCol_Code,"
                                            + "Moien_Code=@NewMoien_Code,"
                                            + "Tafzili_Code=@NewTafzili_Code,"
                                            + "SarfaslCode=@NewSarfaslCode "
                                            + " where SarfaslId=@SarfaslId ";


                                    myCom2.Parameters.Clear();
                                    myCom2.Parameters.AddWithValue("@NewCol_Code", NewSarfasl.Col_Code);
                                    myCom2.Parameters.AddWithValue("@NewMoien_Code", NewSarfasl.Moien_Code);
                                    myCom2.Parameters.AddWithValue("@NewTafzili_Code", NewSarfasl.Tafzili_Code);
                                    myCom2.Parameters.AddWithValue("@NewSarfaslCode", NewSarfasl.Col_Code + NewSarfasl.Moien_Code + NewSarfasl.Tafzili_Code);
                                    // The row is targeted by SarfaslId, not by code, so the
                                    // Sarfasl row found under the old code is rewritten in place.
                                    // No second row is created.
                                    myCom2.Parameters.AddWithValue("@SarfaslId", OldSarfaslData.SarfaslId);
                                    myCom2.ExecuteNonQuery();
                                }
                                ////------sanad Detail
                                using (SqlCommand myCom3 = new SqlCommand())
                                {
                                    myCom3.Connection = myCon;
                                    myCom3.Transaction = myTran;
                                    myCom3.CommandType = CommandType.Text;
                                    // Every SanadDetail line that still carries the account's old
                                    // codes is rewritten, and all three parts must match. Existing
                                    // lines therefore follow the account to its new codes, while
                                    // lines with the same Moien but a different Tafzili are left
                                    // alone.
                                    myCom3.CommandText = "update SanadDetail set Col_Code=@NewCol_Code,"
                                                + "Moien_Code=@NewMoien_Code,"
                                                + "Tafzili_Code=@NewTafzili_Code  "
                                                + "where Col_Code=@OldCol_Code "
                                                + "AND Moien_Code=@OldMoien_Code"
                                                + " AND Tafzili_Code=@OldTafzili_Code ";


                                    myCom3.Parameters.Clear();
                                    myCom3.Parameters.AddWithValue("@NewCol_Code", NewSarfasl.Col_Code);
                                    myCom3.Parameters.AddWithValue("@NewMoien_Code", NewSarfasl.Moien_Code);
                                    myCom3.Parameters.AddWithValue("@NewTafzili_Code", NewSarfasl.Tafzili_Code);
                                    myCom3.Parameters.AddWithValue("@OldCol_Code", OldBankAccounts.Col_Code);
                                    myCom3.Parameters.AddWithValue("@OldMoien_Code", OldBankAccounts.Moien_Code);
                                    myCom3.Parameters.AddWithValue("@OldTafzili_Code", OldBankAccounts.Tafzili_Code);
                                    myCom3.ExecuteNonQuery();
                                }


                                // Commit is reached only after all three updates have succeeded.
                                // An exception from any of them skips it and lands in the catch
                                // below.
                                myTran.Commit();

                            }
                            catch (Exception ex2)
                            {
                                // Rollback undoes whichever of the three updates had already run.
                                // Because the method is void, the message box is the only sign of
                                // the failure.
                                myTran.Rollback();
                                MsgBox.ShowMessage(0, ex2.Message,
                                                  "خطا  ",
                                                  "تائید", "", "",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                  MessageBoxDefaultButton.Button1,
                                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }


        }

        /// <summary>
        /// Fills a DataSet table named Sarfasl with the SarfaslId and SarfaslName of rows under
        /// Col_Code 102 that have a Moien_Code but an empty Tafzili_Code and an empty Description,
        /// ordered by name. When Insert is given one of these Moien codes, it places the new
        /// account as a Tafzili beneath it. Rows that Insert creates store the bank id in
        /// Description, so this filter leaves them out. On error the message is shown and the
        /// DataSet comes back with no table filled.
        /// </summary>
        public DataSet FindAllMoienHesabBanki(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                     
                    // TOP (100) PERCENT keeps every matching row, and the ORDER BY sets the order
                    // of the returned rows.
                    myCom.CommandText = @" SELECT     TOP (100) PERCENT SarfaslId, SarfaslName
     FROM         dbo.Sarfasl
     WHERE     (Col_Code = '102') AND (Moien_Code <> '')
           AND (Tafzili_Code = '') AND (Description = '')
     ORDER BY SarfaslName ";

                    myCom.Parameters.Clear();
                    try
                    {
                        myCon.Open();

                        using (SqlDataAdapter dap = new SqlDataAdapter(myCom))
                        {
                            dap.SelectCommand = myCom;
                            // A CommandTimeout of 0 lets the query run with no time limit instead
                            // of ADO.NET's default of 30 seconds.
                            dap.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill uses it as it is and leaves
                            // it open. The using block on myCon closes it afterwards.
                            dap.Fill(ds, "Sarfasl");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                          "خطا  ",
                                          "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }


        /// <summary>
        /// Returns a DataSet table named BankAccounts with AccountId and a display string built in
        /// SQL, which is exposed under the column name AccountNumber. Criteria is appended after
        /// the join as raw SQL, and the ORDER BY follows it. It therefore has to be empty or a
        /// complete clause such as a where condition, and it cannot use parameters because none are
        /// added.
        /// </summary>
        public DataSet FindAllPosBank(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;

                    // For bank name B, Jari_Hasaneh 1 and number 123, the string is B, a space,
                    // the first label, a space, then 123. Any other Jari_Hasaneh value, including
                    // NULL, selects the second label, and the labels' own trailing spaces widen
                    // the gap. If BankName or AccountNumber is NULL, SQL Server's default
                    // concatenation makes the whole string NULL.
                    myCom.CommandText = @" SELECT     dbo.BankAccounts.AccountId, 
   dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh
  WHEN 1 THEN 'جاری '
  ELSE 'قرض الحسنه  '
  END + ' ' + dbo.BankAccounts.AccountNumber   AS AccountNumber
FROM         dbo.BankAccounts INNER JOIN
                      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId
                          " + Criteria +
                               " ORDER BY BankName";


                    myCom.Parameters.Clear();
                    try
                    {
                        myCon.Open();

                        using (SqlDataAdapter dap = new SqlDataAdapter(myCom))
                        {
                            dap.SelectCommand = myCom;
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "BankAccounts");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                          "خطا  ",
                                          "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Builds the same display list as FindAllPosBank, but the extra inner join keeps only
        /// accounts that have at least one BankAccount_Pos row. An account with several such rows
        /// appears once per row. Criteria follows the join text with no separating space, so it has
        /// to begin with whitespace to form valid SQL.
        /// </summary>
        public DataSet FindAllPosBankInForoshFori(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;

                    myCom.CommandText = @" SELECT     dbo.BankAccounts.AccountId, 
   dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh
  WHEN 1 THEN 'جاری '
  ELSE 'قرض الحسنه  '
  END + ' ' + dbo.BankAccounts.AccountNumber   AS AccountNumber
FROM         dbo.BankAccounts INNER JOIN
                      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId 
                     INNER JOIN dbo.BankAccount_Pos ON dbo.BankAccounts.AccountId=dbo.BankAccount_Pos.AccountId"
              + Criteria +
                               " ORDER BY BankName";


                    myCom.Parameters.Clear();
                    try
                    {
                        myCon.Open();

                        using (SqlDataAdapter dap = new SqlDataAdapter(myCom))
                        {
                            dap.SelectCommand = myCom;
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "BankAccounts");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                          "خطا  ",
                                          "تائید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }

        /// <summary>
        /// Returns only the three code columns of one account. A column that is NULL leaves the
        /// default that Col_Moien_TafziliDATA gives that field. When the id does not exist, Read
        /// finds no row and the first column access throws, so the catch shows the message and the
        /// method returns null.
        /// </summary>
        public Col_Moien_TafziliDATA GetCol_Moien_TafziliByAccountId(int AccountId)
        {
            Col_Moien_TafziliDATA AccountsData = new Col_Moien_TafziliDATA();


            using (SqlConnection myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myconnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     Col_Code, Moien_Code, Tafzili_Code "
                                          + " FROM         dbo.BankAccounts "
                                          + " WHERE     (AccountId = @AccountId)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        myconnection.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {

                            dr.Read();

                            int IndexColCode = dr.GetOrdinal("Col_Code");
                            int IndexMoienCode = dr.GetOrdinal("Moien_Code");
                            int IndexTafziliCode = dr.GetOrdinal("Tafzili_Code");

                            // Each code is copied only when it is not NULL, so a NULL column never
                            // becomes an empty string here.
                            if (!dr.IsDBNull(IndexColCode))
                            {
                                AccountsData.Col_Code = dr.GetString(IndexColCode);
                            }
                            if (!dr.IsDBNull(IndexMoienCode))
                            {
                                AccountsData.Moien_Code = dr.GetString(IndexMoienCode);
                            }
                            if (!dr.IsDBNull(IndexTafziliCode))
                            {
                                AccountsData.Tafzili_Code = dr.GetString(IndexTafziliCode);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failure is reported as null, not as a partly filled object, so callers
                        // need a null check.
                        AccountsData = null;
                        MsgBox.ShowMessage(0, ex.Message,
                                        "خطا  ",
                                        "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }





            return AccountsData;
        }



        /// <summary>
        /// Loads one account with all its columns, then attaches related objects: the bank, the
        /// customer when CustomerId is above 0, the Sarfasl named by HazinehId when that is above
        /// 0, and the BankAccount_Pos row for this computer. It returns null if the row cannot be
        /// read or any related lookup throws. Update uses it to fetch the stored MyTimeStamp and
        /// the previous BankAccount_Pos state, and Delete uses it to fetch the stored codes.
        /// </summary>
        public BankAccountsDATA GetById(int BankAccount_Id)
        {
            BankAccountsDATA AccountsData = new BankAccountsDATA();


            using (SqlConnection myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myconnection;
                    myCommand.CommandType = CommandType.Text;
                    // Banks is joined only to bring in BankName. Because the join is inner, an
                    // account whose BankId has no Banks row is not found and the method returns
                    // null.
                    myCommand.CommandText = "SELECT     dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.CustomerId, "
                                          + "dbo.BankAccounts.AccountNumber,  dbo.BankAccounts.Col_Code, dbo.BankAccounts.Moien_Code, "
                                          + "dbo.BankAccounts.Tafzili_Code, dbo.BankAccounts.Jari_Hasaneh, "
                                          + "dbo.BankAccounts.Description, dbo.Banks.BankName, "
                                          + "dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber, "
                                          + "dbo.BankAccounts.Pos_Connected, dbo.BankAccounts.PosSerial, "
                                          + "dbo.BankAccounts.HazinehId, dbo.BankAccounts.Cost, "
                                          + "dbo.BankAccounts.MaxCost ,dbo.BankAccounts.IsActive ,dbo.BankAccounts.myTimeStamp, "
                                          + "dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab   "
                                          + ",dbo.BankAccounts.Shaba, "
                                          + "dbo.BankAccounts.HasShaba  "
                                          + "FROM         dbo.BankAccounts INNER JOIN "
                                          + "      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId "
                                          + " where AccountId=@AccountId";




                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AccountId", BankAccount_Id);
                    try
                    {
                        myconnection.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {

                            dr.Read();

                            // Ordinals are looked up by column name, not by fixed position, so the
                            // column order in the SELECT can change without breaking the reads
                            // below.
                            int IndexBankId = dr.GetOrdinal("BankId");
                            int IndexBankName = dr.GetOrdinal("BankName");
                            int IndexBranchName = dr.GetOrdinal("BranchName");
                            int IndexBranchNumber = dr.GetOrdinal("BranchNumber");
                            int IndexCustomerId = dr.GetOrdinal("CustomerId");
                            int IndexAccountNumber = dr.GetOrdinal("AccountNumber");
                            int IndexCol_Code = dr.GetOrdinal("Col_Code");
                            int IndexMoien_Code = dr.GetOrdinal("Moien_Code");
                            int IndexTafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int IndexJari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int IndexDescription = dr.GetOrdinal("Description");
                            int IndexPos_Connected = dr.GetOrdinal("Pos_Connected");
                            int IndexPosSerial = dr.GetOrdinal("PosSerial");
                            int IndexHazinehId = dr.GetOrdinal("HazinehId");
                            int IndexCost = dr.GetOrdinal("Cost");
                            int IndexMaxCost = dr.GetOrdinal("MaxCost");
                            int IndexIsActive = dr.GetOrdinal("IsActive");
                            int IndexMyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            int IndexCartNumber = dr.GetOrdinal("CartNumber");
                            int IndexSahebHesab = dr.GetOrdinal("SahebHesab");
                             int IndexShaba = dr.GetOrdinal("Shaba");
                            int IndexHasShaba = dr.GetOrdinal("HasShaba");
                            
                            // AccountId is copied from the argument instead of being read, because
                            // the where clause makes the two equal.
                            AccountsData.AccountId = BankAccount_Id;
                            if (!dr.IsDBNull(IndexBankId))
                            {
                                AccountsData.BankId = dr.GetInt32(IndexBankId);
                            }
                            if (!dr.IsDBNull(IndexBankName))
                            {
                                // This name is set on the theBank object that the DATA class
                                // provides. That whole object is replaced by the BanksDA lookup
                                // after the reader closes.
                                AccountsData.theBank.BankName = dr.GetString(IndexBankName);
                            }
                            if (!dr.IsDBNull(IndexBranchName))
                            {
                                AccountsData.BranchName = dr.GetString(IndexBranchName);
                            }
                            if (!dr.IsDBNull(IndexBranchNumber))
                            {
                                AccountsData.BranchNumber = dr.GetString(IndexBranchNumber);
                            }
                            if (!dr.IsDBNull(IndexCustomerId))
                            {
                                AccountsData.CustomerId = dr.GetInt32(IndexCustomerId);
                            }
                            if (!dr.IsDBNull(IndexAccountNumber))
                            {
                                AccountsData.AccountNumber = dr.GetString(IndexAccountNumber);
                            }
                            if (!dr.IsDBNull(IndexCol_Code))
                            {
                                AccountsData.Col_Code = dr.GetString(IndexCol_Code);
                            }
                            if (!dr.IsDBNull(IndexMoien_Code))
                            {
                                AccountsData.Moien_Code = dr.GetString(IndexMoien_Code);
                            }
                            if (!dr.IsDBNull(IndexTafzili_Code))
                            {
                                AccountsData.Tafzili_Code = dr.GetString(IndexTafzili_Code);
                            }
                            if (!dr.IsDBNull(IndexJari_Hasaneh))
                            {
                                AccountsData.Jari_Hasaneh = dr.GetBoolean(IndexJari_Hasaneh);
                            }
                            if (!dr.IsDBNull(IndexDescription))
                            {
                                AccountsData.Descrition = dr.GetString(IndexDescription);
                            }
                            if (!dr.IsDBNull(IndexPos_Connected))
                            {
                                AccountsData.Pos_Connected = dr.GetBoolean(IndexPos_Connected);
                            }
                            if (!dr.IsDBNull(IndexPosSerial))
                            {
                                AccountsData.PosSerial = dr.GetString(IndexPosSerial);
                            }
                            if (!dr.IsDBNull(IndexHazinehId))
                            {
                                AccountsData.HazinehId = dr.GetInt32(IndexHazinehId);
                            }
                            if (!dr.IsDBNull(IndexCost))
                            {
                                AccountsData.Cost = dr.GetDecimal(IndexCost);
                            }
                            if (!dr.IsDBNull(IndexMaxCost))
                            {
                                AccountsData.MaxCost = dr.GetDecimal(IndexMaxCost);
                            }
                            if (!dr.IsDBNull(IndexIsActive))
                            {
                                AccountsData.IsActive = dr.GetBoolean(IndexIsActive);
                            }
                            if (!dr.IsDBNull(IndexMyTimeStamp))
                            {
                                // The timestamp column comes back as a byte array. Update compares
                                // it byte by byte with the copy the caller holds and refuses the
                                // edit when any byte differs.
                                AccountsData.MyTimeStamp = (byte[])dr[IndexMyTimeStamp];
                            }
                            if (!dr.IsDBNull(IndexCartNumber))
                            {
                                AccountsData.CartNumber = dr.GetString(IndexCartNumber);
                            }
                            if (!dr.IsDBNull(IndexSahebHesab))
                            {
                                AccountsData.SahebHesab = dr.GetString(IndexSahebHesab);
                            }


                             if (!dr.IsDBNull(IndexShaba))
                            {
                                AccountsData.Shaba = dr.GetString(IndexShaba);
                            }
                             if (!dr.IsDBNull(IndexHasShaba))
                             {
                                 AccountsData.HasShaba = dr.GetBoolean(IndexHasShaba);
                             }
                      

                        }
                    }
                    catch (Exception ex)
                    {
                        // Once AccountsData is null, the first access in the follow-up block below
                        // throws, and that block's catch also returns null.
                        AccountsData = null;
                        MsgBox.ShowMessage(0, ex.Message,
                                        "خطا  ",
                                        "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }


            // Related objects are fetched after the reader and connection have closed, each
            // through its own DA class. An exception from any of them discards the whole result,
            // and this block adds no message of its own.
            try
            {
                BanksDA Mybank = new BanksDA();

                AccountsData.theBank = Mybank.GetById(AccountsData.BankId);



                // A CustomerId above 0 marks an account owned by a customer. Insert and Update use
                // CustomerId 0 to choose the Col_Code 102 path.
                if (AccountsData.CustomerId > 0)
                {
                    CustomerDA MyCustomer = new CustomerDA();
                    AccountsData.theCustomer = MyCustomer.GetById(AccountsData.CustomerId);
                }

                if (AccountsData.HazinehId > 0)
                {
                    SarfaslDA MySarfasl = new SarfaslDA();
                    AccountsData.TheHazineh = MySarfasl.GetById(AccountsData.HazinehId);
                }

                BankAccount_PosDA MyBankAccount_Pos = new BankAccount_PosDA();
                // The BankAccount_Pos lookup uses the lower-cased, trimmed host name of this
                // machine together with AccountId. Each workstation can therefore read its own
                // BankAccount_Pos row for the same account.
                AccountsData.TheBankAccount_Pos = MyBankAccount_Pos.GetById(Dns.GetHostName().Trim().ToLower(), AccountsData.AccountId);


            }
            catch (Exception )
            {
                AccountsData = null;

            }
            return AccountsData;
        }



        /// <summary>
        /// Finds the account whose three code columns match a combined Sarfasl code, reads every
        /// column as GetById does, and attaches the same related objects. The code is split by
        /// position. The split happens before the try, so a code shorter than 7 characters, or one
        /// of 8 to 10 characters, throws ArgumentOutOfRangeException to the caller instead of
        /// returning null.
        /// </summary>
        public BankAccountsDATA GetBySarfaslCode(string Sarfasl_Code)
        {
            BankAccountsDATA AccountsData = new BankAccountsDATA();


            using (SqlConnection myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myconnection;
                    myCommand.CommandType = CommandType.Text;
                    // select * returns whatever columns the table has, and the reads below look
                    // them up by name. Extra columns are ignored, and a missing one makes
                    // GetOrdinal throw into the catch. If several accounts share the codes, only
                    // the first row the server returns is used.
                    myCommand.CommandText = "select * from BankAccounts where Col_Code=@Col_Code " +
                        "and Moien_Code=@Moien_Code " +
                        " and Tafzili_Code=@Tafzili_Code";




                    myCommand.Parameters.Clear();
                    // The first 3 characters give Col_Code and the next 4 give Moien_Code. For
                    // 10200050003 the parameters are 102, 0005 and 0003. For the 7-character code
                    // 1020005, Tafzili_Code is matched against an empty string.
                    myCommand.Parameters.AddWithValue("@Col_Code", Sarfasl_Code.Substring(0, 3));
                    myCommand.Parameters.AddWithValue("@Moien_Code", Sarfasl_Code.Substring(3, 4));
                    if (Sarfasl_Code.Length > 7)
                    {
                        myCommand.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Code.Substring(7, 4));
                    }
                    else
                    {
                        myCommand.Parameters.AddWithValue("@Tafzili_Code", "");
                    }
                    try
                    {
                        myconnection.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {

                            dr.Read();
                            int IndexAccountId = dr.GetOrdinal("AccountId");
                            int IndexBankId = dr.GetOrdinal("BankId");
                            int IndexCustomerId = dr.GetOrdinal("CustomerId");
                            int IndexBranchName = dr.GetOrdinal("BranchName");
                            int IndexBranchNumber = dr.GetOrdinal("BranchNumber");
                            int IndexAccountNumber = dr.GetOrdinal("AccountNumber");
                            int IndexCol_Code = dr.GetOrdinal("Col_Code");
                            int IndexMoien_Code = dr.GetOrdinal("Moien_Code");
                            int IndexTafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int IndexJari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int IndexDescription = dr.GetOrdinal("Description");
                            int IndexPos_Connected = dr.GetOrdinal("Pos_Connected");
                            int IndexPosSerial = dr.GetOrdinal("PosSerial");
                            int IndexHazinehId = dr.GetOrdinal("HazinehId");
                            int IndexCost = dr.GetOrdinal("Cost");
                            int IndexMaxCost = dr.GetOrdinal("MaxCost");
                            int IndexIsActive = dr.GetOrdinal("IsActive");
                            int IndexMyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int IndexCartNumber = dr.GetOrdinal("CartNumber");
                            int IndexSahebHesab = dr.GetOrdinal("SahebHesab"); 
                            int IndexShaba = dr.GetOrdinal("Shaba");
                            int IndexHasShaba = dr.GetOrdinal("HasShaba");



                            if (!dr.IsDBNull(IndexAccountId))
                            {
                                AccountsData.AccountId = dr.GetInt32(IndexAccountId);
                            }
                            if (!dr.IsDBNull(IndexBankId))
                            {
                                AccountsData.BankId = dr.GetInt32(IndexBankId);
                            }
                            if (!dr.IsDBNull(IndexCustomerId))
                            {
                                AccountsData.CustomerId = dr.GetInt32(IndexCustomerId);
                            }
                            if (!dr.IsDBNull(IndexBranchName))
                            {
                                AccountsData.BranchName = dr.GetString(IndexBranchName);
                            }
                            if (!dr.IsDBNull(IndexBranchNumber))
                            {
                                AccountsData.BranchNumber = dr.GetString(IndexBranchNumber);
                            }
                            if (!dr.IsDBNull(IndexAccountNumber))
                            {
                                AccountsData.AccountNumber = dr.GetString(IndexAccountNumber);
                            }
                            if (!dr.IsDBNull(IndexCol_Code))
                            {
                                AccountsData.Col_Code = dr.GetString(IndexCol_Code);
                            }
                            if (!dr.IsDBNull(IndexMoien_Code))
                            {
                                AccountsData.Moien_Code = dr.GetString(IndexMoien_Code);
                            }
                            if (!dr.IsDBNull(IndexTafzili_Code))
                            {
                                AccountsData.Tafzili_Code = dr.GetString(IndexTafzili_Code);
                            }
                            if (!dr.IsDBNull(IndexJari_Hasaneh))
                            {
                                AccountsData.Jari_Hasaneh = dr.GetBoolean(IndexJari_Hasaneh);
                            }
                            if (!dr.IsDBNull(IndexDescription))
                            {
                                AccountsData.Descrition = dr.GetString(IndexDescription);
                            }
                            if (!dr.IsDBNull(IndexPos_Connected))
                            {
                                AccountsData.Pos_Connected = dr.GetBoolean(IndexPos_Connected);
                            }
                            if (!dr.IsDBNull(IndexPosSerial))
                            {
                                AccountsData.PosSerial = dr.GetString(IndexPosSerial);
                            }
                            if (!dr.IsDBNull(IndexHazinehId))
                            {
                                AccountsData.HazinehId = dr.GetInt32(IndexHazinehId);
                            }
                            if (!dr.IsDBNull(IndexCost))
                            {
                                AccountsData.Cost = dr.GetDecimal(IndexCost);
                            }
                            if (!dr.IsDBNull(IndexMaxCost))
                            {
                                AccountsData.MaxCost = dr.GetDecimal(IndexMaxCost);
                            }
                            if (!dr.IsDBNull(IndexIsActive))
                            {
                                AccountsData.IsActive = dr.GetBoolean(IndexIsActive);
                            }
                            if (!dr.IsDBNull(IndexMyTimeStamp))
                            {
                                AccountsData.MyTimeStamp = (byte[])dr[IndexMyTimeStamp];
                            }
                            if (!dr.IsDBNull(IndexCartNumber))
                            {
                                AccountsData.CartNumber = dr.GetString(IndexCartNumber);
                            }
                            if (!dr.IsDBNull(IndexSahebHesab))
                            {
                                AccountsData.SahebHesab = dr.GetString(IndexSahebHesab);
                            }

                            if (!dr.IsDBNull(IndexShaba))
                            {
                                AccountsData.Shaba = dr.GetString(IndexShaba);
                            }
                             if (!dr.IsDBNull(IndexHasShaba))
                             {
                                 AccountsData.HasShaba = dr.GetBoolean(IndexHasShaba);
                             }
                        }
                    }
                    catch (Exception ex)
                    {
                        AccountsData = null;
                        MsgBox.ShowMessage(0, ex.Message,
                                        "خطا  ",
                                        "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }




                }
            }


            // This is the same follow-up as in GetById. Here AccountId comes from the row that was
            // read, so the BankAccount_Pos lookup uses the id that was actually found.
            try
            {
                BanksDA Mybank = new BanksDA();

                AccountsData.theBank = Mybank.GetById(AccountsData.BankId);



                if (AccountsData.CustomerId > 0)
                {
                    CustomerDA MyCustomer = new CustomerDA();
                    AccountsData.theCustomer = MyCustomer.GetById(AccountsData.CustomerId);
                }

                if (AccountsData.HazinehId > 0)
                {
                    SarfaslDA MySarfasl = new SarfaslDA();
                    AccountsData.TheHazineh = MySarfasl.GetById(AccountsData.HazinehId);
                }

                BankAccount_PosDA MyBankAccount_Pos = new BankAccount_PosDA();
                AccountsData.TheBankAccount_Pos = MyBankAccount_Pos.GetById(Dns.GetHostName().Trim().ToLower(), AccountsData.AccountId);


            }
            catch (Exception )
            {
                AccountsData = null;
            }
            return AccountsData;
        }




        /// <summary>
        /// Adds an account and returns the id produced by the InsertToBankAccounts procedure. It
        /// returns 0 when the number is already used at that bank or when anything fails. With
        /// CustomerId 0, the account gets codes under Col_Code 102, a named Sarfasl row and, when
        /// requested, a BankAccount_Pos row, all in one transaction. With a customer, only the
        /// procedure runs. Both branches write the chosen codes back into the passed object.
        /// </summary>
        public int Insert(BankAccountsDATA AccountsData)
        {
            int RetVaue = 0;
            if (AccountsData.CustomerId == 0)
            {
                SarfaslDA theSarfaslDA = new SarfaslDA();

                // Col_Code is forced to 102 whatever the caller set, and the other codes are then
                // chosen under it.
                AccountsData.Col_Code = "102";
                // A null Moien_Code asks RetMaxMoienCode for a Moien code under 102 and leaves
                // Tafzili empty, so the account gets a Moien-level Sarfasl row of its own. A given
                // Moien_Code, such as one picked from FindAllMoienHesabBanki, is kept, and
                // RetMaxTafziliCode supplies the Tafzili beneath it.
                if (AccountsData.Moien_Code == null)
                {
                    AccountsData.Moien_Code = theSarfaslDA.RetMaxMoienCode(AccountsData.Col_Code);
                    AccountsData.Tafzili_Code = "";
                }
                else
                {
                    AccountsData.Tafzili_Code = theSarfaslDA.RetMaxTafziliCode(AccountsData.Col_Code, AccountsData.Moien_Code);
                }


                // The Sarfasl row whose code is just 102 is fetched and used as the object to
                // fill. Its code, name, description and CanDelete fields are overwritten before it
                // is inserted, so only fields not set below carry over. If this yields null, the
                // first assignment to it throws inside the transaction, which rolls back the
                // account row already inserted.
                SarfaslDATA theSarfasl = theSarfaslDA.GetSarfaslByCode(AccountsData.Col_Code);

                // The duplicate check runs before any write, on FindDTO's own connection. Single
                // quotes in the number are doubled so the literal stays closed, and a null number
                // is compared as an empty string. For example, BankId 3 and number 12'4 produce
                // where dbo.BankAccounts.BankId=3 AND dbo.BankAccounts.AccountNumber='12''4'.
                IList<BankAccountsDTO> theBankAccounts = FindDTO(" where dbo.BankAccounts.BankId="
                                                                  + AccountsData.BankId
                                                                  + " AND dbo.BankAccounts.AccountNumber='"
                                                                  + (AccountsData.AccountNumber ?? "").Replace("'", "''") + "'");
                // Any existing row with the same bank and number stops the insert, and RetVaue is
                // still 0.
                if (theBankAccounts.Count >= 1)
                {

                    MsgBox.ShowMessage(0, "  اين شماره حساب در اين بانك تكراري است ، قبلا ثبت شده است ",
                            "خطا  ",
                            "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return RetVaue;
                }

                using (SqlConnection myCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCom = new SqlCommand())
                    {
                        myCom.Connection = myCon;
                        // The procedure's first result value is taken as the new AccountId through
                        // ExecuteScalar. Parameters are matched to the procedure's declared
                        // parameters by name.
                        myCom.CommandType = CommandType.StoredProcedure;
                        myCom.CommandText = "InsertToBankAccounts";
                        myCom.Parameters.Clear();
                        myCom.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                        myCom.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                        // A C# null given to AddWithValue leaves the parameter without a value.
                        // SQL Server then reports the parameter as not supplied unless the
                        // procedure declares a default for it, so string fields should be set
                        // before calling Insert.
                        myCom.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                        myCom.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                        myCom.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);
                        myCom.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                        myCom.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                        myCom.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);
                        myCom.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                        myCom.Parameters.AddWithValue("@Description", AccountsData.Descrition);
                        myCom.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                        myCom.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                        myCom.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                        myCom.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                        myCom.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                        myCom.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);
                        myCom.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                        myCom.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);

                        myCom.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                        myCom.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);
                        


                        try
                        {
                            myCon.Open();
                            using (SqlTransaction MyTrn = myCon.BeginTransaction())
                            {
                                myCom.Transaction = MyTrn;
                                try
                                {
                                    // If the procedure returns no row, ExecuteScalar gives null
                                    // and Convert.ToInt32 turns it into 0, but the transaction
                                    // still goes on.
                                    RetVaue = Convert.ToInt32(myCom.ExecuteScalar());

                                    // The template Sarfasl takes the account's codes. With Moien
                                    // 0005 and Tafzili 0003, its SarfaslCode becomes 10200050003.
                                    theSarfasl.Col_Code = AccountsData.Col_Code;
                                    theSarfasl.Moien_Code = AccountsData.Moien_Code;
                                    theSarfasl.Tafzili_Code = AccountsData.Tafzili_Code;
                                    theSarfasl.Description = AccountsData.Descrition;
                                    theSarfasl.SarfaslCode = theSarfasl.Col_Code + theSarfasl.Moien_Code + theSarfasl.Tafzili_Code;
                                    // CanDelete is set to true only on insert. Update saves
                                    // whatever value the loaded Sarfasl row already has.
                                    theSarfasl.CanDelete = true;



                                    //Nam Bank
                                    SqlCommand theSqlCommand = new SqlCommand();

                                    // This command is disposed in the finally block below instead
                                    // of by a using block. It is later handed to SarfaslDA.Insert,
                                    // so the bank-name query and that insert run on the same
                                    // connection and transaction.
                                    try
                                    {
                                        theSqlCommand.Connection = myCon;
                                        theSqlCommand.CommandType = CommandType.Text;
                                        theSqlCommand.CommandText = "SELECT     BankName "
                                                                 + " FROM         dbo.Banks "
                                                                 + " WHERE     (BankId = @BankId)";
                                        theSqlCommand.Parameters.Clear();
                                        theSqlCommand.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                                        // Transaction must be set because the connection has a
                                        // pending transaction. Without it, ExecuteReader throws
                                        // InvalidOperationException.
                                        theSqlCommand.Transaction = MyTrn;

                                        string BankName = "";

                                        // The reader is disposed in the finally block before
                                        // SarfaslDA.Insert reuses the connection, because a
                                        // connection without MARS allows only one open reader at a
                                        // time.
                                        SqlDataReader dr = theSqlCommand.ExecuteReader();
                                        try
                                        {
                                            // Only the first row is read. If BankId has no Banks
                                            // row, reading the column throws, and the catch rolls
                                            // back the account insert.
                                            dr.Read();
                                            BankName = dr["BankName"].ToString();
                                        }
                                        finally
                                        {
                                            //close the reader
                                            if (dr != null)
                                            {
                                                dr.Dispose();
                                            }
                                        }


                                        // The middle word of the Sarfasl name depends on
                                        // Jari_Hasaneh: true picks the first label and false the
                                        // second. The false label here differs from the one that
                                        // FindDTO and the FindAllPosBank SQL show for the same
                                        // flag.
                                        string JariOrq = "";
                                        if (AccountsData.Jari_Hasaneh)
                                        {
                                            JariOrq = " جاري ";
                                        }
                                        else
                                        {
                                            JariOrq = " پس انداز ";
                                        }
                                        // For bank name B, Jari_Hasaneh true and number 123, the
                                        // name is " بانك B جاري 123". The spaces come from the
                                        // labels themselves.
                                        theSarfasl.SarfaslName = " بانك " + BankName + JariOrq + AccountsData.AccountNumber;
                                        // Description is overwritten with the bank id as text,
                                        // replacing the account description copied above. This
                                        // non-empty value is what keeps such rows out of
                                        // FindAllMoienHesabBanki.
                                        theSarfasl.Description = AccountsData.BankId.ToString();
                                        // SarfaslDA.Insert receives the command that carries the
                                        // open transaction, so the new Sarfasl row commits or
                                        // rolls back together with the account row.
                                        theSarfaslDA.Insert(theSarfasl, theSqlCommand);

                                        // IsOnline is read directly, so a CustomerId 0 account
                                        // must arrive with TheBankAccount_Pos set. When IsOnline
                                        // is true, a link row is inserted for the new account.
                                        if (AccountsData.TheBankAccount_Pos.IsOnline)
                                        {
                                            BankAccount_PosDA MyBankAccount_PosDA = new BankAccount_PosDA();
                                            // The new id is known only after the procedure has
                                            // run, so it is copied into the BankAccount_Pos object
                                            // here, before that object is inserted.
                                            AccountsData.TheBankAccount_Pos.AccountId = RetVaue;
                                            SqlCommand theSqlCommandpos = new SqlCommand();

                                            try
                                            {
                                                theSqlCommandpos.Connection = myCon;
                                                theSqlCommandpos.CommandType = CommandType.Text;
                                                theSqlCommandpos.Transaction = MyTrn;
                                                MyBankAccount_PosDA.Insert(AccountsData.TheBankAccount_Pos, theSqlCommandpos);
                                            }
                                            finally
                                            {
                                                if (theSqlCommandpos != null)
                                                {
                                                    theSqlCommandpos.Dispose();
                                                }
                                            }
                                        }
                                        // Commit is the last step. An exception from the reader,
                                        // the Sarfasl insert or the BankAccount_Pos insert skips
                                        // it and reaches the catch below.
                                        MyTrn.Commit();
                                    }
                                    finally
                                    {
                                        if (theSqlCommand != null)
                                        {
                                            theSqlCommand.Dispose();
                                        }
                                    }
                                }
                                catch (Exception ex2)
                                {
                                    // RetVaue is reset because the procedure may already have
                                    // returned an id that the rollback has just undone.
                                    RetVaue = 0;
                                    MyTrn.Rollback();
                                    MsgBox.ShowMessage(0, ex2.Message,
                                                     "خطا  ",
                                                     "تائید", "", "",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // This is reached when Open or BeginTransaction fails, and RetVaue is
                            // still 0 at that point.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

            }
            else//CustomerId != 0
            {
                // Accounts owned by a customer carry no codes and get no Sarfasl row. The blanks
                // are also written back into the caller's object.
                AccountsData.Col_Code = "";
                AccountsData.Moien_Code = "";
                AccountsData.Tafzili_Code = "";




                using (SqlConnection myCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCom = new SqlCommand())
                    {
                        myCom.Connection = myCon;
                        myCom.CommandType = CommandType.StoredProcedure;
                        myCom.CommandText = "InsertToBankAccounts";
                        myCom.Parameters.Clear();
                        myCom.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                        myCom.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                        myCom.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                        myCom.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);
                        myCom.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                        myCom.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                        myCom.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                        myCom.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);
                        myCom.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                        myCom.Parameters.AddWithValue("@Description", AccountsData.Descrition); myCom.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                        myCom.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                        myCom.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                        myCom.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                        myCom.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                        myCom.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);
                        myCom.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                        myCom.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);

                        myCom.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                        myCom.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);
                        

                        // There is no transaction here because only one statement runs. The inner
                        // catch reports procedure errors and keeps 0. The outer catch reports
                        // failures to open the connection.
                        try
                        {
                            myCon.Open();
                            try
                            {
                                RetVaue = Convert.ToInt32(myCom.ExecuteScalar());
                            }
                            catch (Exception ex2)
                            {
                                RetVaue = 0;
                                MsgBox.ShowMessage(0, ex2.Message,
                                                 "خطا  ",
                                                 "تائید", "", "",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }



            }//-customer<>0




            return RetVaue;
        }




        /// <summary>
        /// Removes an account and its Sarfasl row, and returns true only after both deletes commit.
        /// It returns false without a message of its own in these cases: the account cannot be
        /// loaded, any SanadDetail line carries its three codes, any Check row names it as source
        /// or destination, or any SpeedInvoice uses it as BankAccountIdForCart. These checks run on
        /// separate connections before the delete's transaction starts.
        /// </summary>
        public bool Delete(int AccountId)
        {
            CheckDA theCheckDA = new CheckDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            SarfaslDA theSarfaslDA = new SarfaslDA();
            SpeedInvoiceDA theSpeedInvoiceDA = new SpeedInvoiceDA();


            bool RetValue = false;
            // Only the stored codes are used from this account below. A null result, whether from
            // a missing row or a failing related lookup, refuses the delete.
            BankAccountsDATA theBankAccounts = GetById(AccountId);
            if (theBankAccounts == null)
            {
                return RetValue;
            }

            // The codes are embedded as literals with single quotes doubled. Col 102, Moien 0005
            // and Tafzili 0003 produce Col_Code='102' AND Moien_Code='0005' AND
            // Tafzili_Code='0003' on dbo.SanadDetail.
            IList<SanadDetailDTO> theSanadDetailDTO = theSanadDetailDA.FindDTO("where dbo.SanadDetail.Col_Code='"
                                                                              + (theBankAccounts.Col_Code ?? "").Replace("'", "''") + "' AND dbo.SanadDetail.Moien_Code='"
                                                                                + (theBankAccounts.Moien_Code ?? "").Replace("'", "''") + "' AND dbo.SanadDetail.Tafzili_Code='"
                                                                                + (theBankAccounts.Tafzili_Code ?? "").Replace("'", "''") + "'");
            if (theSanadDetailDTO.Count > 0)
            {
                RetValue = false;
                return RetValue;
            }


            // AccountId is an int, so it is concatenated directly. Both columns are checked, so an
            // account that appears in Check only as AccountIdDest is kept as well.
            IList<int> theCheckAccounts = theCheckDA.FindDTOAll(" WHERE dbo.[Check].AccountIdSource="
                                                              + AccountId +
                                                              " OR dbo.[Check].AccountIdDest=" + AccountId);
            if (theCheckAccounts.Count > 0)
            {
                RetValue = false;
                return RetValue;
            }


            // SpeedInvoice rows that name this account in BankAccountIdForCart also block the
            // delete.
            IList<SpeedInvoiceDTO> theSpeedInvoice = theSpeedInvoiceDA.FindDTO(@" Where (dbo.SpeedInvoice.BankAccountIdForCart= " + AccountId + ")");

            if (theSpeedInvoice.Count > 0)
            {
                RetValue = false;
                return RetValue;
            }

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    // The id is written as a quoted literal, and SQL Server converts a value such
                    // as '12' to the column's type for the comparison.
                    myCom.CommandText = "Delete From BAnkAccounts where "
                                      + "AccountId='" + AccountId.ToString() + "'";
                    myCom.Parameters.Clear();

                    try
                    {
                        myCon.Open();
                        using (SqlTransaction myTran = myCon.BeginTransaction())
                        {
                            myCom.Transaction = myTran;
                            try
                            {
                                myCom.ExecuteNonQuery();

                                // The code is built from the row that GetById loaded, so the
                                // Sarfasl removed is the one matching the codes stored before this
                                // delete ran.
                                string SarfaslCode = theBankAccounts.Col_Code + theBankAccounts.Moien_Code + theBankAccounts.Tafzili_Code;

                                // SarfaslDA.Delete receives the same command, which carries the
                                // open transaction, so a failure there also rolls back the account
                                // delete.
                                theSarfaslDA.Delete(SarfaslCode, myCom);
                                // RetValue is set before Commit. If Commit itself throws, the
                                // catch sets it back to false.
                                RetValue = true;
                                myTran.Commit();
                            }
                            catch (Exception ex2)
                            {
                                RetValue = false;
                                myTran.Rollback();
                                MsgBox.ShowMessage(0, ex2.Message,
                                            "خطا  ",
                                            "تائید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures to open the connection or begin the transaction land here and
                        // leave the result false.
                        RetValue = false;
                        MsgBox.ShowMessage(0, ex.Message,
                                        "خطا  ",
                                        "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return RetValue;
        }

        /// <summary>
        /// Removes the account whose codes match a combined Sarfasl code, then its Sarfasl row, in
        /// one transaction, using the same position split as GetBySarfaslCode. Unlike Delete(int),
        /// it runs none of the SanadDetail, Check or SpeedInvoice checks. Because it returns
        /// nothing, failure is reported only by message.
        /// </summary>
        public void Delete(string SarfaslCode)
        {
            SarfaslDA theSarfaslDA = new SarfaslDA();

            // The account is loaded first, on its own connection, because its codes are still
            // needed after its row is gone. If the result is null, the access inside the
            // transaction throws and the delete rolls back.
            BankAccountsDATA theBankAccounts = GetBySarfaslCode(SarfaslCode);
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = myCon;
                    myCom.CommandType = CommandType.Text;
                    myCom.CommandText = "Delete From BAnkAccounts  "
                                      + "where Col_Code=@Col_Code"
                                      + " and Moien_Code=@Moien_Code"
                                      + " and  Tafzili_Code=@Tafzili_Code ";
                    myCom.Parameters.Clear();
                    myCom.Parameters.AddWithValue("@Col_Code", SarfaslCode.Substring(0, 3));
                    myCom.Parameters.AddWithValue("@Moien_Code", SarfaslCode.Substring(3, 4));
                    // A code of 8 to 10 characters makes Substring(7, 4) throw. GetBySarfaslCode
                    // above splits the same way, so such a code already throws there, before any
                    // delete.
                    if (SarfaslCode.Length > 7)
                    {
                        myCom.Parameters.AddWithValue("@Tafzili_Code", SarfaslCode.Substring(7, 4));
                    }
                    else
                    {
                        myCom.Parameters.AddWithValue("@Tafzili_Code", "");
                    }

                    try
                    {
                        myCon.Open();
                        using (SqlTransaction myTran = myCon.BeginTransaction())
                        {
                            myCom.Transaction = myTran;
                            try
                            {
                                myCom.ExecuteNonQuery();

                                string SarfaslCode2 = theBankAccounts.Col_Code + theBankAccounts.Moien_Code + theBankAccounts.Tafzili_Code;

                                theSarfaslDA.Delete(SarfaslCode2, myCom);
                                myTran.Commit();
                            }
                            catch (Exception ex2)
                            {
                                myTran.Rollback();
                                MsgBox.ShowMessage(0, ex2.Message,
                                            "خطا  ",
                                            "تائید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                        "خطا  ",
                                        "تائید", "", "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Saves an edited account and reports the outcome through NetWorkCode. It is 1 when the
        /// stored MyTimeStamp no longer matches the caller's, -1 when the stored row cannot be
        /// loaded or a CustomerId 0 transaction fails, and 0 otherwise. The CustomerId 0 path
        /// updates the account, its issued Check rows, its Sarfasl row and its BankAccount_Pos link
        /// in one transaction, and rolls back if another account at the same bank has the new
        /// number. The customer path updates only the account row.
        /// </summary>
        public void Update(BankAccountsDATA BankAccounts, out int NetWorkCode)
        {
            SarfaslDA theSarfaslDA = new SarfaslDA();
            BankAccount_PosDA MyBankAccount_Pos = new BankAccount_PosDA();

            if (BankAccounts.CustomerId == 0)
            {
                NetWorkCode = 0;
                // The stored row is reloaded to compare timestamps and to learn whether the
                // account had an online BankAccount_Pos link before this edit.
                BankAccountsDATA OldBankAccountData = GetById(BankAccounts.AccountId);
                if (OldBankAccountData == null)
                {
                    NetWorkCode = -1;
                    return;
                }
                // The loop length comes from the stored array, and the caller's array is read at
                // the same positions, so it must be at least as long. Each pair of bytes is
                // compared as decimal text, such as 0 and 213. The first difference ends the
                // method with 1 before anything is written.
                int DataItems = OldBankAccountData.MyTimeStamp.GetLength(0);

                for (int i = 0; i < DataItems; i++)
                {
                    string myTimeStamp1 = BankAccounts.MyTimeStamp.GetValue(i).ToString();
                    string myTimeStamp2 = OldBankAccountData.MyTimeStamp.GetValue(i).ToString();
                    if (myTimeStamp1 != myTimeStamp2)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }

                theSarfaslDA = new SarfaslDA();


                // The Sarfasl row is found by the codes in the caller's object, before the
                // transaction and on a separate connection. The fields set further down overwrite
                // it, and SarfaslDA.Update saves it back.
                SarfaslDATA theSarfasl = theSarfaslDA.GetSarfaslByCode(BankAccounts.Col_Code
                                                                       + BankAccounts.Moien_Code
                                                                       + BankAccounts.Tafzili_Code);




                using (SqlConnection myCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCom = new SqlCommand())
                    {
                        myCom.Connection = myCon;
                        myCom.CommandType = CommandType.Text;
                        // Every editable column is written from the caller's object, so a field
                        // the caller left unset overwrites the stored value. Parameters are
                        // matched by name, so their order need not follow the SET list.
                        myCom.CommandText = "update BankAccounts set BankId=@BankId,"
                                          + "AccountNumber=@AccountNumber,"
                                          + "BranchName=@BranchName,"
                                          + "BranchNumber=@BranchNumber,"
                                          + "Col_Code=@Col_Code,"
                                          + "Moien_Code=@Moien_Code,"
                                          + "Tafzili_Code=@Tafzili_Code,"
                                          + "Jari_Hasaneh=@Jari_Hasaneh,"
                                          + "Description=@Description ,"
                                          + "Pos_Connected=@Pos_Connected,"
                                          + "PosSerial=@PosSerial,"
                                          + "HazinehId=@HazinehId,"
                                          + "Cost=@Cost,"
                                          + "MaxCost=@MaxCost ,"
                                          + "IsActive=@IsActive ,"
                                          + "CartNumber=@CartNumber ,"
                                          + "SahebHesab=@SahebHesab "
                                          + ",Shaba=@Shaba "
                                          + ",HasShaba=@HasShaba  "
                                          + " where AccountId=@AccountId";
                        myCom.Parameters.Clear();

                        myCom.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                        myCom.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);
                        myCom.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                        myCom.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);
                        myCom.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);
                        myCom.Parameters.AddWithValue("@Col_Code", BankAccounts.Col_Code);
                        myCom.Parameters.AddWithValue("@Moien_Code", BankAccounts.Moien_Code);
                        myCom.Parameters.AddWithValue("@Tafzili_Code", BankAccounts.Tafzili_Code);
                        myCom.Parameters.AddWithValue("@Jari_Hasaneh", BankAccounts.Jari_Hasaneh);
                        myCom.Parameters.AddWithValue("@Description", BankAccounts.Descrition);
                        myCom.Parameters.AddWithValue("@Pos_Connected", BankAccounts.Pos_Connected);
                        myCom.Parameters.AddWithValue("@PosSerial", BankAccounts.PosSerial);
                        myCom.Parameters.AddWithValue("@HazinehId", BankAccounts.HazinehId);
                        myCom.Parameters.AddWithValue("@Cost", BankAccounts.Cost);
                        myCom.Parameters.AddWithValue("@MaxCost", BankAccounts.MaxCost);
                        myCom.Parameters.AddWithValue("@IsActive", BankAccounts.IsActive);
                        myCom.Parameters.AddWithValue("@CartNumber", BankAccounts.CartNumber);
                        myCom.Parameters.AddWithValue("@SahebHesab", BankAccounts.SahebHesab);

                        myCom.Parameters.AddWithValue("@Shaba", BankAccounts.Shaba);
                        myCom.Parameters.AddWithValue("@HasShaba", BankAccounts.HasShaba);
                        


                        try
                        {
                            myCon.Open();
                            using (SqlTransaction myTran = myCon.BeginTransaction())
                            {
                                myCom.Transaction = myTran;
                                try
                                {
                                    // The account row is written first. The Check, Sarfasl and
                                    // BankAccount_Pos steps and the duplicate check all follow it
                                    // inside the same transaction, so a rollback at any point
                                    // restores the row.
                                    myCom.ExecuteNonQuery();
                                    using (SqlCommand myCom2 = new SqlCommand())
                                    {
                                        myCom2.Transaction = myTran;
                                        myCom2.Connection = myCon;
                                        myCom2.CommandType = CommandType.Text;
                                        // Check rows whose AccountIdSource is this account receive
                                        // the new bank, number and branch, so their bank details
                                        // keep matching the account's. Rows that name the account
                                        // only as AccountIdDest are not changed.
                                        myCom2.CommandText = "update dbo.[Check] set BankId=@BankId"
                                                          + ",AccountNumber=@AccountNumber"
                                                          + ",BranchName=@BranchName"
                                                          + ",BranchNumber=@BranchNumber"
                                                          + " where AccountIdSource=@AccountId";
                                        myCom2.Parameters.Clear();

                                        myCom2.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);
                                        myCom2.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                                        myCom2.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                                        myCom2.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);
                                        myCom2.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);
                                        myCom2.ExecuteNonQuery();
                                    }


                                    theSarfasl.Col_Code = BankAccounts.Col_Code;
                                    theSarfasl.Moien_Code = BankAccounts.Moien_Code;
                                    theSarfasl.Tafzili_Code = BankAccounts.Tafzili_Code;
                                    theSarfasl.Description = BankAccounts.Descrition;
                                    theSarfasl.SarfaslCode = theSarfasl.Col_Code + theSarfasl.Moien_Code + theSarfasl.Tafzili_Code;




                                    // This one command is shared by the bank-name query,
                                    // SarfaslDA.Update and the BankAccount_Pos call, so all of
                                    // them run inside myTran. The reader's using block closes it
                                    // before the command is reused.
                                    using (SqlCommand myCommandUpdate = new SqlCommand())
                                    {
                                        myCommandUpdate.Transaction = myTran;
                                        myCommandUpdate.Connection = myCon;
                                        myCommandUpdate.CommandType = CommandType.Text;
                                        myCommandUpdate.CommandText = "SELECT     BankName "
                                                                   + " FROM         dbo.Banks "
                                                                   + " WHERE     (BankId = @BankId)";
                                        myCommandUpdate.Parameters.Clear();
                                        myCommandUpdate.Parameters.AddWithValue("@BankId", BankAccounts.BankId);


                                        string BankName = "";

                                        using (SqlDataReader dr = myCommandUpdate.ExecuteReader())
                                        {
                                            dr.Read();
                                            BankName = dr["BankName"].ToString();
                                        }

                                        string JariOrq = "";
                                        if (BankAccounts.Jari_Hasaneh)
                                        {
                                            JariOrq = " جاري ";
                                        }
                                        else
                                        {
                                            JariOrq = " پس انداز ";
                                        }

                                        // The name follows the same rule as in Insert, so changing
                                        // the bank, Jari_Hasaneh or the number renames the Sarfasl
                                        // row too.
                                        theSarfasl.SarfaslName = " بانك " + BankName + JariOrq + BankAccounts.AccountNumber;
                                        // Description again ends up holding the bank id as text,
                                        // replacing the account description assigned a few steps
                                        // earlier.
                                        theSarfasl.Description = BankAccounts.BankId.ToString();

                                        theSarfaslDA.Update(theSarfasl, myCommandUpdate);

                                        // There are four cases. Online before and after updates
                                        // the link; online before but not after deletes it;
                                        // offline before but online after inserts it; offline both
                                        // times leaves it alone. TheBankAccount_Pos is read
                                        // directly on both objects, so both must be set.
                                        if (OldBankAccountData.TheBankAccount_Pos.IsOnline)
                                        {
                                            if (BankAccounts.TheBankAccount_Pos.IsOnline)
                                            {
                                                MyBankAccount_Pos.Update(BankAccounts.TheBankAccount_Pos, myCommandUpdate);
                                            }
                                            else
                                            {
                                                MyBankAccount_Pos.Delete(BankAccounts.TheBankAccount_Pos, myCommandUpdate);
                                            }
                                        }
                                        else if (BankAccounts.TheBankAccount_Pos.IsOnline)
                                        {
                                            MyBankAccount_Pos.Insert(BankAccounts.TheBankAccount_Pos, myCommandUpdate);
                                        }
                                        // The duplicate check runs inside the transaction after
                                        // the update, so the edited row itself is counted. More
                                        // than one match means another account already has this
                                        // number at this bank. For example, if account 5 is
                                        // changed to number 123 at bank 2 while account 9 already
                                        // holds 123 there, two rows come back and the whole edit
                                        // rolls back.
                                        SqlCommand theSqlCommand2 = new SqlCommand();
                                        try
                                        {

                                            IList<BankAccountsDTO> myNameHesabe = new List<BankAccountsDTO>();

                                            theSqlCommand2.Transaction = myTran;
                                            theSqlCommand2.Connection = myCon;
                                            theSqlCommand2.CommandType = CommandType.Text;
                                            theSqlCommand2.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, "
                                                                      + "dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh,"
                                                                      + "dbo.BankAccounts.Description, dbo.Banks.BankName, "
                                                                      + "dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber "
                                                                      + "FROM         dbo.BankAccounts INNER JOIN "
                                                                      + "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId where "
                                                                      + "dbo.BankAccounts.BankId=@BankId AND "
                                                                      + "dbo.BankAccounts.AccountNumber=@AccountNumber";
                                            theSqlCommand2.Parameters.Clear();
                                            theSqlCommand2.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                                            // A null AccountNumber is compared as an empty string
                                            // in this check.
                                            theSqlCommand2.Parameters.AddWithValue("@AccountNumber", (object)BankAccounts.AccountNumber ?? "");

                                            using (SqlDataReader mydr = theSqlCommand2.ExecuteReader())
                                            {
                                                try
                                                {
                                                    while (mydr.Read())
                                                    {
                                                        BankAccountsDTO NameHesabe = new BankAccountsDTO();
                                                        int IndexAccountId = mydr.GetOrdinal("AccountId");
                                                        int IndexBankId = mydr.GetOrdinal("BankId");
                                                        int IndexBankName = mydr.GetOrdinal("BankName");
                                                        int IndexBranchName = mydr.GetOrdinal("BranchName");
                                                        int IndexBranchNumber = mydr.GetOrdinal("BranchNumber");
                                                        int IndexJari_Hasaneh = mydr.GetOrdinal("Jari_Hasaneh");
                                                        int IndexAccountNumber = mydr.GetOrdinal("AccountNumber");

                                                        if (!mydr.IsDBNull(IndexAccountId))
                                                        {
                                                            NameHesabe.AccountId = Convert.ToInt32(mydr[IndexAccountId]);
                                                        }
                                                        if (!mydr.IsDBNull(IndexBankId))
                                                        {
                                                            NameHesabe.BankId = Convert.ToInt32(mydr[IndexBankId]);
                                                        }
                                                        if (!mydr.IsDBNull(IndexBankName))
                                                        {
                                                            NameHesabe.BankName = Convert.ToString(mydr[IndexBankName]);
                                                        }
                                                        if (!mydr.IsDBNull(IndexBranchName))
                                                        {
                                                            NameHesabe.BranchName = Convert.ToString(mydr[IndexBranchName]);
                                                        }
                                                        if (!mydr.IsDBNull(IndexBranchNumber))
                                                        {
                                                            NameHesabe.BranchNumber = Convert.ToString(mydr[IndexBranchNumber]);
                                                        }
                                                        bool MyTr = false;
                                                        if (!mydr.IsDBNull(IndexJari_Hasaneh))
                                                        {
                                                            MyTr = Convert.ToBoolean(mydr[IndexJari_Hasaneh]);
                                                        }
                                                        if (MyTr)
                                                        {
                                                            NameHesabe.Jari_Hasaneh = "جاري";
                                                        }
                                                        else
                                                        {
                                                            NameHesabe.Jari_Hasaneh = "قرض الحسنه";
                                                        }
                                                        if (!mydr.IsDBNull(IndexAccountNumber))
                                                        {
                                                            NameHesabe.AccountNumber = Convert.ToString(mydr[IndexAccountNumber]);
                                                        }
                                                        myNameHesabe.Add(NameHesabe);
                                                    }
                                                }
                                                catch (Exception ex3)
                                                {
                                                    MsgBox.ShowMessage(0, ex3.Message,
                                                            "خطا  ",
                                                            "تائید", "", "",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                    myTran.Rollback();
                                                }
                                            }
                                            // The duplicate rollback leaves NetWorkCode at 0, so
                                            // the caller gets the same code as for a saved edit
                                            // and learns of the rejection only from the message
                                            // box.
                                            if (myNameHesabe.Count > 1)
                                            {
                                                MsgBox.ShowMessage(0, "  اين شماره حساب در اين بانك تكراري است ، قبلا ثبت شده است ",
                                                        "خطا  ",
                                                        "تائید", "", "",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                                myTran.Rollback();
                                            }
                                            else
                                            {
                                                myTran.Commit();
                                            }
                                        }
                                        finally
                                        {
                                            if (theSqlCommand2 != null)
                                            {
                                                theSqlCommand2.Dispose();
                                            }
                                        }

                                    }

                                }
                                catch (Exception ex2)
                                {
                                    // Any failure inside the transaction, including from the
                                    // bank-name read or a BankAccount_Pos call, rolls back every
                                    // step and sets NetWorkCode to -1.
                                    myTran.Rollback();
                                    NetWorkCode = -1;
                                    MsgBox.ShowMessage(0, ex2.Message,
                                                   "خطا  ",
                                                   "تائید", "", "",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                   MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            NetWorkCode = -1;
                            MsgBox.ShowMessage(0, ex.Message,
                                            "خطا  ",
                                            "تائید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
            else //CustomerId <> 0
            {
                // This is the same timestamp gate as in the branch above. After it, only the
                // BankAccounts row is written, with no transaction, no Check or Sarfasl update and
                // no duplicate check.
                NetWorkCode = 0;
                BankAccountsDATA OldBankAccountData = GetById(BankAccounts.AccountId);
                if (OldBankAccountData == null)
                {
                    NetWorkCode = -1;
                    return;
                }
                int DataItems = OldBankAccountData.MyTimeStamp.GetLength(0);

                for (int i = 0; i < DataItems; i++)
                {
                    string myTimeStamp1 = BankAccounts.MyTimeStamp.GetValue(i).ToString();
                    string myTimeStamp2 = OldBankAccountData.MyTimeStamp.GetValue(i).ToString();
                    if (myTimeStamp1 != myTimeStamp2)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }

                // The codes are blanked in the caller's object as well as in the saved row,
                // matching what Insert does for customer accounts.
                BankAccounts.Col_Code = "";
                BankAccounts.Moien_Code = "";
                BankAccounts.Tafzili_Code = "";


                using (SqlConnection myCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCom = new SqlCommand())
                    {
                        myCom.Connection = myCon;
                        myCom.CommandType = CommandType.Text;
                        myCom.CommandText = "update BankAccounts set BankId=@BankId,"
                                          + "AccountNumber=@AccountNumber,"
                                          + "BranchName=@BranchName,"
                                          + "BranchNumber=@BranchNumber,"
                                          + "Col_Code=@Col_Code,"
                                          + "Moien_Code=@Moien_Code,"
                                          + "Tafzili_Code=@Tafzili_Code,"
                                          + "Jari_Hasaneh=@Jari_Hasaneh,"
                                          + "Description=@Description,"
                                          + "Pos_Connected=@Pos_Connected,"
                                          + "PosSerial=@PosSerial,"
                                          + "HazinehId=@HazinehId,"
                                          + "Cost=@Cost,"
                                          + "MaxCost=@MaxCost,"
                                          + "IsActive=@IsActive,"
                                          + "CartNumber=@CartNumber,"
                                          + "SahebHesab=@SahebHesab "
                                          + ",Shaba=@Shaba "
                                          + ",HasShaba=@HasShaba "
                                          + " where  AccountId=@AccountId ";
                        myCom.Parameters.Clear();

                        myCom.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                        myCom.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);
                        myCom.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                        myCom.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);
                        myCom.Parameters.AddWithValue("@Col_Code", BankAccounts.Col_Code);
                        myCom.Parameters.AddWithValue("@Moien_Code", BankAccounts.Moien_Code);
                        myCom.Parameters.AddWithValue("@Tafzili_Code", BankAccounts.Tafzili_Code);
                        myCom.Parameters.AddWithValue("@Jari_Hasaneh", BankAccounts.Jari_Hasaneh);
                        myCom.Parameters.AddWithValue("@Description", BankAccounts.Descrition);
                        myCom.Parameters.AddWithValue("@Pos_Connected", BankAccounts.Pos_Connected);
                        myCom.Parameters.AddWithValue("@PosSerial", BankAccounts.PosSerial);
                        myCom.Parameters.AddWithValue("@HazinehId", BankAccounts.HazinehId);
                        myCom.Parameters.AddWithValue("@Cost", BankAccounts.Cost);
                        myCom.Parameters.AddWithValue("@MaxCost", BankAccounts.MaxCost);
                        myCom.Parameters.AddWithValue("@IsActive", BankAccounts.IsActive);
                        myCom.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);
                        myCom.Parameters.AddWithValue("@CartNumber", BankAccounts.CartNumber);
                        myCom.Parameters.AddWithValue("@SahebHesab", BankAccounts.SahebHesab);
                        myCom.Parameters.AddWithValue("@Shaba", BankAccounts.Shaba);
                        myCom.Parameters.AddWithValue("@HasShaba", BankAccounts.HasShaba);
                        


                        try
                        {
                            myCon.Open();
                            try
                            {
                                myCom.ExecuteNonQuery();
                            }
                            catch (Exception ex2)
                            {
                                // Errors in this branch are only shown, and NetWorkCode stays 0 in
                                // both of its catches.
                                MsgBox.ShowMessage(0, ex2.Message,
                                            "خطا  ",
                                            "تائید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }

                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message,
                                            "خطا  ",
                                            "تائید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error,
                                            MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns summary rows for accounts joined with their bank. Criteria is appended directly
        /// after the join, so it must be empty or begin with a space followed by a clause such as
        /// where; an empty Criteria returns every account that has a matching Banks row. A NULL
        /// column leaves the DTO field at its default, except Jari_Hasaneh, where NULL counts as
        /// false and gets the second label. On error the message is shown and the rows read so far
        /// are returned.
        /// </summary>
        public IList<BankAccountsDTO> FindDTO(string Criteria)
        {
            IList<BankAccountsDTO> AccoutList = new List<BankAccountsDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, "
                                          + "dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh,"
                                          + "dbo.BankAccounts.Description, dbo.Banks.BankName, "
                                          + "dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber "
                                          + ", dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab "
                                          + "FROM         dbo.BankAccounts INNER JOIN "
                                          + "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId";
                    theCommand.Parameters.Clear();
                    theCommand.CommandText += Criteria;
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                BankAccountsDTO AccountItemData = new BankAccountsDTO();
                                int IndexAccountId = theReader.GetOrdinal("AccountId");
                                int IndexBankId = theReader.GetOrdinal("BankId");
                                int IndexBankName = theReader.GetOrdinal("BankName");
                                int IndexBranchName = theReader.GetOrdinal("BranchName");
                                int IndexBranchNumber = theReader.GetOrdinal("BranchNumber");
                                int IndexJari_Hasaneh = theReader.GetOrdinal("Jari_Hasaneh");
                                int IndexAccountNumber = theReader.GetOrdinal("AccountNumber");
                                int IndexCartNumber = theReader.GetOrdinal("CartNumber");
                                int IndexSahebHesab = theReader.GetOrdinal("SahebHesab");

                                if (!theReader.IsDBNull(IndexAccountId))
                                {
                                    AccountItemData.AccountId = Convert.ToInt32(theReader[IndexAccountId]);
                                }
                                if (!theReader.IsDBNull(IndexBankId))
                                {
                                    AccountItemData.BankId = Convert.ToInt32(theReader[IndexBankId]);
                                }
                                if (!theReader.IsDBNull(IndexBankName))
                                {
                                    AccountItemData.BankName = Convert.ToString(theReader[IndexBankName]);
                                }
                                if (!theReader.IsDBNull(IndexBranchName))
                                {
                                    AccountItemData.BranchName = Convert.ToString(theReader[IndexBranchName]);
                                }
                                if (!theReader.IsDBNull(IndexBranchNumber))
                                {
                                    AccountItemData.BranchNumber = Convert.ToString(theReader[IndexBranchNumber]);
                                }
                                // MyTr starts as false, so a NULL Jari_Hasaneh produces the second
                                // label, just as false does.
                                bool MyTr = false;
                                if (!theReader.IsDBNull(IndexJari_Hasaneh))
                                {
                                    MyTr = Convert.ToBoolean(theReader[IndexJari_Hasaneh]);
                                }
                                if (MyTr)
                                {
                                    AccountItemData.Jari_Hasaneh = "جاري";
                                }
                                else
                                {
                                    AccountItemData.Jari_Hasaneh = "قرض الحسنه";
                                }
                                if (!theReader.IsDBNull(IndexAccountNumber))
                                {
                                    AccountItemData.AccountNumber = Convert.ToString(theReader[IndexAccountNumber]);
                                }
                                if (!theReader.IsDBNull(IndexCartNumber))
                                {
                                    AccountItemData.CartNumber = Convert.ToString(theReader[IndexCartNumber]);
                                }
                                if (!theReader.IsDBNull(IndexSahebHesab))
                                {
                                    AccountItemData.SahebHesab = Convert.ToString(theReader[IndexSahebHesab]);
                                }
                                AccoutList.Add(AccountItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This uses a plain MessageBox, so errors here appear without the
                        // right-to-left options that the MsgBox calls in the other methods pass.
                        MessageBox.Show(ex.Message);
                    }


                }
            }
            return AccoutList;
        }


        /// <summary>
        /// Runs the same query on a command the caller supplies, so it can read inside the caller's
        /// open connection and transaction. Its CommandType, CommandText and parameters are
        /// overwritten, while the caller keeps ownership of the command and connection. The reader
        /// is closed on both the normal and the error path, so the command can be reused
        /// afterwards.
        /// </summary>
        public IList<BankAccountsDTO> FindDTO(string Criteria, SqlCommand theCommand)
        {
            IList<BankAccountsDTO> AccoutList = new List<BankAccountsDTO>();

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, "
                                  + "dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh,"
                                  + "dbo.BankAccounts.Description, dbo.Banks.BankName, "
                                  + "dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber "
                                  + ", dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab "
                                  + "FROM         dbo.BankAccounts INNER JOIN "
                                  + "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId";
            theCommand.Parameters.Clear();
            theCommand.CommandText += Criteria;

            // ExecuteReader is outside the try, so a bad Criteria or a closed connection throws to
            // the caller instead of showing a message.
            SqlDataReader theReader = theCommand.ExecuteReader();
            try
            {
                while (theReader.Read())
                {
                    BankAccountsDTO AccountItemData = new BankAccountsDTO();
                    // Values are cast and converted directly. A NULL AccountId, BankId or
                    // Jari_Hasaneh makes the conversion throw, ending the loop in the catch with
                    // the rows read so far. NULL text columns become empty strings through
                    // DBNull.ToString.
                    AccountItemData.AccountId = (int)theReader["AccountId"];
                    AccountItemData.BankId = (int)theReader["BankId"];
                    AccountItemData.BankName = theReader["BankName"].ToString();
                    AccountItemData.BranchName = theReader["BranchName"].ToString();
                    AccountItemData.BranchNumber = theReader["BranchNumber"].ToString();

                    if (Convert.ToBoolean(theReader["Jari_Hasaneh"]))
                    {
                        AccountItemData.Jari_Hasaneh = "جاري";
                    }
                    else
                    {
                        AccountItemData.Jari_Hasaneh = "قرض الحسنه";
                    }
                    AccountItemData.AccountNumber = theReader["AccountNumber"].ToString();
                    AccountItemData.CartNumber = theReader["CartNumber"].ToString();
                    AccountItemData.SahebHesab = theReader["SahebHesab"].ToString();

                    AccoutList.Add(AccountItemData);
                }
                theReader.Close();
            }
            catch (Exception ex)
            {
                MsgBox.ShowMessage(0, ex.Message,
                                                 "خطا  ",
                                                 "تائید", "", "",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                 MessageBoxDefaultButton.Button1,
                                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                theReader.Close();
            }





            return AccoutList;
        }

        /// <summary>
        /// Returns a BankAccountsDTO with only BankName filled from the Banks row. An unknown
        /// BankId or an error leaves a DTO with default fields, not null.
        /// </summary>
        public BankAccountsDTO FindBank(Int32 BankId)
        {
            BankAccountsDTO BanksInfo = new BankAccountsDTO();
            using (SqlConnection myconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myconnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT   dbo.Banks.BankName  FROM   dbo.Banks "
                                          + " where dbo.Banks.BankId=@BankId";
                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@BankId", BankId);

                    try
                    {
                        myconnection.Open();
                        using (SqlDataReader dr = myCommand.ExecuteReader())
                        {
                            // Read is checked here, so a missing bank simply leaves BankName at
                            // its default.
                            if (dr.Read())
                            {
                                int IndexBankName = dr.GetOrdinal("BankName");

                                if (!dr.IsDBNull(IndexBankName))
                                {
                                    BanksInfo.BankName = Convert.ToString(dr[IndexBankName]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return BanksInfo;
        }

    }
}
