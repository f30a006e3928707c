/*
 * Reads and writes rows of the Banks table through a connection string passed in by the caller.
 * Each method opens its own connection and command inside using blocks, so nothing stays open
 * between calls. ExistBankId tells whether an id is present, which lets a caller choose between
 * Update and Insert. Insert writes the caller's own BankId into the identity column instead of
 * letting the database generate one. Errors are caught, shown in a message box and reported back
 * as false or as the error text.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data.MyClient;
using System.Windows.Forms;

namespace Telbelor.DA.MyClient
{
    public class MyClient_BanksDA
    {
        private string _ConSTR;
        public MyClient_BanksDA(string Constr)
        {
            _ConSTR = Constr;
        }
        /// <summary>
        /// Returns true when at least one Banks row has the given id. HasRows is known once the
        /// reader is open, so the Read call before it does not change the outcome. A connection or
        /// query error also yields false, the same as a missing id.
        /// </summary>
        public bool ExistBankId(int BankId)
        {
            bool BoolRes = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     BankId    FROM         dbo.Banks  where (BankId=@BankId )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BankId", BankId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            if (reader.HasRows == true)
                            {
                                BoolRes = true;
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        BoolRes = false;
                        MessageBox.Show(Err.Message);

                    }

                }
            }
            return BoolRes;
        }
        /// <summary>
        /// Renames the bank with the given BankId. Returns an empty string on success and the
        /// exception message on failure; an id with no row updates nothing and still returns an
        /// empty string.
        /// </summary>
        public string Update(MyClient_BanksDATA MyLocal_BanksDATA)
        {
            string TheRes = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "update Banks  set BankName=@BankName  where (BankId=@BankId )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BankName", MyLocal_BanksDATA.BankName);
                    theCommand.Parameters.AddWithValue("@BankId", MyLocal_BanksDATA.BankId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception Err)
                    {
                        TheRes = Err.Message;
                        MessageBox.Show(Err.Message);
                    }
                }
            }
            return TheRes;
        }
        public string Insert(MyClient_BanksDATA MyLocal_BanksDATA)
        {
            string TheRes = "";
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is switched on just for this insert so the explicit BankId
                    // is accepted, then switched off in the same batch, since SQL Server allows
                    // only one table per session to have it on.
                    theCommand.CommandText = " SET IDENTITY_INSERT dbo.Banks ON " +
                  " Insert Into Banks (BankId, BankName )" +
                  "       values " +
                  "    (@BankId,@BankName )  " +
                    "       SET IDENTITY_INSERT dbo.Banks OFF";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BankId", MyLocal_BanksDATA.BankId);
                    theCommand.Parameters.AddWithValue("@BankName", MyLocal_BanksDATA.BankName);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception Err)
                    {
                        // A duplicate BankId or any other insert error lands here; the message is
                        // both shown and returned, so the caller should not show it again.
                        TheRes = Err.Message;
                        MessageBox.Show(Err.Message);
                    }
                }
                // An empty string means the batch ran without error.
                return TheRes;
            }
        }
    }
}
