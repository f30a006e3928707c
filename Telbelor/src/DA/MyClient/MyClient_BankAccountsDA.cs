/*
 * Checks for, inserts and updates rows of BankAccounts on whatever database the caller's
 * connection string names. Insert writes the caller's own AccountId, so ExistAccountId is how a
 * caller decides between Insert and Update for a given id. Each method opens and disposes its own
 * connection. Update and Insert report failure as the exception message they return, while
 * ExistAccountId reports it as false.
 */
using System;
using Telbelor.Model.Data.MyClient;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor.DA.MyClient
{
    public class MyClient_BankAccountsDA
    {
        string _ConSTR;

        /// <summary>
        /// Takes the connection string from the caller instead of SplashForm.ConStr, so this class
        /// can work against a database other than the main one.
        /// </summary>
        public MyClient_BankAccountsDA(string Constr)
        {
            _ConSTR = Constr;
        }
        #region : Bool :

        /// <summary>
        /// Any database error is shown and reported as false, the same as a missing account.
        /// </summary>
        public bool ExistAccountId(int AccountId)
        {
            // Starts as false, so an empty result needs no else branch.
            Boolean R = false;

            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    // Only the existence of a row matters, so only the key column is selected.
                    sqlcmd.CommandText = @"SELECT     AccountId    FROM         dbo.BankAccounts  where (AccountId=@AccountId )";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        sqlcon.Open();
                        using (SqlDataReader reader = sqlcmd.ExecuteReader())
                        {
                            // The result of Read is not used. HasRows is true whenever the query
                            // returned any row, so the answer does not depend on this call.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                R = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        R = false;
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            return R;
        }

        #endregion

        #region : Update :

        /// <summary>
        /// Overwrites every listed column of the row with this AccountId. Zero matched rows still
        /// counts as success and returns an empty string.
        /// </summary>
        public string Update(MyClient_BankAccountsDATA MyLocal_BankAccountsDATA)
        {
            // An empty string means success; any exception replaces it with its message.
            string R = "";
            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;

                    // Every column except AccountId is overwritten, so any field the caller left
                    // at its default also replaces the stored value.
                    sqlcmd.CommandText = @"update BankAccounts  set BankId=@BankId,CustomerId=@CustomerId,BranchName=@BranchName ,BranchNumber=@BranchNumber,AccountNumber=@AccountNumber,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,Jari_Hasaneh=@Jari_Hasaneh,Description=@Description,Pos_Connected=@Pos_Connected,PosSerial=@PosSerial,HazinehId=@HazinehId,Cost=@Cost,MaxCost=@MaxCost,IsActive=@IsActive,CartNumber=@CartNumber,SahebHesab=@SahebHesab,Shaba=@Shaba,HasShaba=@HasShaba  where (AccountId=@AccountId )";

                    sqlcmd.Parameters.Clear();
                    // Parameters are matched by name, so their order here does not need to follow
                    // the SQL text.
                    sqlcmd.Parameters.AddWithValue("@AccountId", MyLocal_BankAccountsDATA.AccountId);
                    sqlcmd.Parameters.AddWithValue("@BankId", MyLocal_BankAccountsDATA.BankId);

                    sqlcmd.Parameters.AddWithValue("@CustomerId", MyLocal_BankAccountsDATA.CustomerId);
                    // AddWithValue infers the SQL type from the .NET value. A null string property
                    // leaves its parameter without a value, SQL Server then rejects the command,
                    // and that message is returned.
                    sqlcmd.Parameters.AddWithValue("@BranchName", MyLocal_BankAccountsDATA.BranchName);
                    sqlcmd.Parameters.AddWithValue("@BranchNumber", MyLocal_BankAccountsDATA.BranchNumber);
                    sqlcmd.Parameters.AddWithValue("@AccountNumber", MyLocal_BankAccountsDATA.AccountNumber);
                    sqlcmd.Parameters.AddWithValue("@Col_Code", MyLocal_BankAccountsDATA.Col_Code);
                    sqlcmd.Parameters.AddWithValue("@Moien_Code", MyLocal_BankAccountsDATA.Moien_Code);
                    sqlcmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_BankAccountsDATA.Tafzili_Code);
                    sqlcmd.Parameters.AddWithValue("@Jari_Hasaneh", MyLocal_BankAccountsDATA.Jari_Hasaneh);
                    sqlcmd.Parameters.AddWithValue("@Description", MyLocal_BankAccountsDATA.Description);
                    sqlcmd.Parameters.AddWithValue("@Pos_Connected", MyLocal_BankAccountsDATA.Pos_Connected);
                    sqlcmd.Parameters.AddWithValue("@PosSerial", MyLocal_BankAccountsDATA.PosSerial);
                    sqlcmd.Parameters.AddWithValue("@HazinehId", MyLocal_BankAccountsDATA.HazinehId);
                    sqlcmd.Parameters.AddWithValue("@Cost", MyLocal_BankAccountsDATA.Cost);
                    sqlcmd.Parameters.AddWithValue("@MaxCost", MyLocal_BankAccountsDATA.MaxCost);
                    sqlcmd.Parameters.AddWithValue("@IsActive", MyLocal_BankAccountsDATA.IsActive);
                    sqlcmd.Parameters.AddWithValue("@CartNumber", MyLocal_BankAccountsDATA.CartNumber);
                    sqlcmd.Parameters.AddWithValue("@SahebHesab", MyLocal_BankAccountsDATA.SahebHesab);

                    sqlcmd.Parameters.AddWithValue("@Shaba", MyLocal_BankAccountsDATA.Shaba);
                    sqlcmd.Parameters.AddWithValue("@HasShaba", MyLocal_BankAccountsDATA.HasShaba);

                    try
                    {
                        sqlcon.Open();
                        sqlcmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A non-empty return is the failure signal, and the same text has already
                        // been shown to the user.
                        R = ex.Message;
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return R;

        }

        #endregion

        #region : Insert :

        /// <summary>
        /// Returns an empty string on success and the exception message on failure. An AccountId
        /// that already exists fails here, which ExistAccountId can check for beforehand.
        /// </summary>
        public string Insert(MyClient_BankAccountsDATA MyLocal_BankAccountsDATA)
        {
            // Stays empty on success; the catch below replaces it with the exception message.
            String R = "";
            using (SqlConnection sqlcon = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand sqlcmd = new SqlCommand())
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandType = CommandType.Text;
                    // The caller supplies AccountId, so IDENTITY_INSERT is switched on around the
                    // insert. Only one table per session can have it on at a time. If the insert
                    // fails, the OFF line does not run, but the connection is disposed right
                    // after, so the setting does not carry over to later work through this object.
                    sqlcmd.CommandText = @" SET IDENTITY_INSERT dbo.BankAccounts ON 

                                            Insert Into BankAccounts (AccountId, BankId,CustomerId,BranchName,BranchNumber 
   ,AccountNumber,Col_Code,Moien_Code,Tafzili_Code,Jari_Hasaneh,Description 
   ,Pos_Connected,PosSerial,HazinehId,Cost,MaxCost,IsActive,CartNumber,SahebHesab 
   ,Shaba,HasShaba)
      
                                    values 
   (@AccountId,@BankId,@CustomerId,@BranchName,@BranchNumber,@AccountNumber
   ,@Col_Code,@Moien_Code,@Tafzili_Code,@Jari_Hasaneh,@Description,@Pos_Connected
   ,@PosSerial,@HazinehId,@Cost,@MaxCost,@IsActive,@CartNumber,@SahebHesab
   ,@Shaba,@HasShaba) 
        SET IDENTITY_INSERT dbo.BankAccounts OFF";

                    // Same parameter set as Update, including AccountId, which here becomes the
                    // new row's identity value instead of a filter.
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@AccountId", MyLocal_BankAccountsDATA.AccountId);
                    sqlcmd.Parameters.AddWithValue("@BankId", MyLocal_BankAccountsDATA.BankId);

                    sqlcmd.Parameters.AddWithValue("@CustomerId", MyLocal_BankAccountsDATA.CustomerId);
                    sqlcmd.Parameters.AddWithValue("@BranchName", MyLocal_BankAccountsDATA.BranchName);
                    sqlcmd.Parameters.AddWithValue("@BranchNumber", MyLocal_BankAccountsDATA.BranchNumber);
                    sqlcmd.Parameters.AddWithValue("@AccountNumber", MyLocal_BankAccountsDATA.AccountNumber);
                    sqlcmd.Parameters.AddWithValue("@Col_Code", MyLocal_BankAccountsDATA.Col_Code);
                    sqlcmd.Parameters.AddWithValue("@Moien_Code", MyLocal_BankAccountsDATA.Moien_Code);
                    sqlcmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_BankAccountsDATA.Tafzili_Code);
                    sqlcmd.Parameters.AddWithValue("@Jari_Hasaneh", MyLocal_BankAccountsDATA.Jari_Hasaneh);
                    // As in Update, a null string property leaves its parameter unset, and the
                    // insert fails with SQL Server's message.
                    sqlcmd.Parameters.AddWithValue("@Description", MyLocal_BankAccountsDATA.Description);
                    sqlcmd.Parameters.AddWithValue("@Pos_Connected", MyLocal_BankAccountsDATA.Pos_Connected);
                    sqlcmd.Parameters.AddWithValue("@PosSerial", MyLocal_BankAccountsDATA.PosSerial);
                    sqlcmd.Parameters.AddWithValue("@HazinehId", MyLocal_BankAccountsDATA.HazinehId);
                    sqlcmd.Parameters.AddWithValue("@Cost", MyLocal_BankAccountsDATA.Cost);
                    sqlcmd.Parameters.AddWithValue("@MaxCost", MyLocal_BankAccountsDATA.MaxCost);
                    sqlcmd.Parameters.AddWithValue("@IsActive", MyLocal_BankAccountsDATA.IsActive);
                    sqlcmd.Parameters.AddWithValue("@CartNumber", MyLocal_BankAccountsDATA.CartNumber);
                    sqlcmd.Parameters.AddWithValue("@SahebHesab", MyLocal_BankAccountsDATA.SahebHesab);

                    sqlcmd.Parameters.AddWithValue("@Shaba", MyLocal_BankAccountsDATA.Shaba);
                    sqlcmd.Parameters.AddWithValue("@HasShaba", MyLocal_BankAccountsDATA.HasShaba);
        

                    try
                    {
                        sqlcon.Open();
                        // Runs the three statements as one batch on this connection: switch
                        // identity insert on, insert the row, switch it off.
                        sqlcmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A duplicate AccountId ends here too; the exception text is both shown
                        // and returned to the caller.
                        R = ex.Message;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return R;

        }
        #endregion

    }
}
