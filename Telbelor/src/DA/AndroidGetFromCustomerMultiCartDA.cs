/*
 * Loads and deletes rows of AndroidGetFromCustomerMultiCart that belong to one GetFromCustomerId.
 * Loading runs a parameterized query and fills three columns per row. After that connection is
 * closed, it attaches a bank account object to each row through BankAccountsDA.GetById. Deleting
 * opens nothing itself: it runs on a command the caller has already tied to an open connection, so
 * it becomes part of whatever work the caller is doing on that connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public class AndroidGetFromCustomerMultiCartDA
    {

        #region" Fields "

        /// <summary>
        /// Captured once from SplashForm.ConStr in the constructor and used for the load query.
        /// </summary>
        private string _ConSTR;

        #endregion

        #region" Constructors "

        public AndroidGetFromCustomerMultiCartDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        #endregion

        #region " Methods "
 
        /// <summary>
        /// Returns every row whose GetFromCustomerId equals the argument. The argument is copied
        /// into each result rather than read back from the row.
        /// </summary>
        public IList<Model.Data.AndroidGetFromCustomerMultiCartDATA> FindAllAndroidGetFromCustomerMultiCart(int _GetFromCustomerId)
        {
            IList<Model.Data.AndroidGetFromCustomerMultiCartDATA> TheAndroidGetFromCustomerMultiCart = new List<Model.Data.AndroidGetFromCustomerMultiCartDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  *  FROM   dbo.AndroidGetFromCustomerMultiCart  Where GetFromCustomerId=@GetFromCustomerId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@GetFromCustomerId", _GetFromCustomerId);
                   
                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.Data.AndroidGetFromCustomerMultiCartDATA MyData = new Model.Data.AndroidGetFromCustomerMultiCartDATA();

                                // Only these three columns are read, even though the query selects
                                // all columns.
                                int _GetFromCustomerMultiCartId = theReader.GetOrdinal("GetFromCustomerMultiCartId");
                                int _BankAccountIdForCart = theReader.GetOrdinal("BankAccountIdForCart");
                                int _Price = theReader.GetOrdinal("Price");
                               

                                MyData.GetFromCustomerId = _GetFromCustomerId;

                                if (!theReader.IsDBNull(_GetFromCustomerMultiCartId))
                                    MyData.GetFromCustomerMultiCartId = Convert.ToInt32(theReader[_GetFromCustomerMultiCartId]);
                                if (!theReader.IsDBNull(_BankAccountIdForCart))
                                    MyData.BankAccountIdForCart = Convert.ToInt32(theReader[_BankAccountIdForCart]);
                                if (!theReader.IsDBNull(_Price))
                                    MyData.Price = Convert.ToDecimal(theReader[_Price]);
                                
                                TheAndroidGetFromCustomerMultiCart.Add(MyData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error, the list holds the rows read so far, and the bank
                        // account step below still runs for them.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            #region"Add BankAccounts"
            {
                DA.BankAccountsDA TheBankAccountsDA = new BankAccountsDA();
                // Each row costs one more GetById call, made after the first connection is
                // disposed; for 3 rows, 4 queries run in all. If a row's BankAccountIdForCart
                // column was NULL, the lookup uses whatever value the property started with.
                for (int i = 0; i < TheAndroidGetFromCustomerMultiCart.Count; i++)
                {
                    TheAndroidGetFromCustomerMultiCart[i].TheBankAccounts = TheBankAccountsDA.GetById(TheAndroidGetFromCustomerMultiCart[i].BankAccountIdForCart);   
                }
            }
            #endregion
            return TheAndroidGetFromCustomerMultiCart;
        }

        /// <summary>
        /// The caller owns theCommand and its connection, and any transaction on it. The connection
        /// must already be open. This method only replaces the command's text and parameters, then
        /// deletes every row for the given GetFromCustomerId. Exceptions are not caught here, so
        /// they reach the caller.
        /// </summary>
        public void Delete(int GetFromCustomerId ,SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidGetFromCustomerMultiCart where GetFromCustomerId=@GetFromCustomerId";
            // Parameters are cleared so that values left from the caller's earlier use of the same
            // command are not sent with this statement.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
            theCommand.ExecuteNonQuery();
        }
        #endregion

    }
}
