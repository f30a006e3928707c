/*
 * Stores and reads the customer rows that belong to one AndroidCustomerInWeek record in the
 * AndroidCustomerInWeekItems table. Insert and Delete run on a SqlCommand supplied by the caller,
 * so the caller owns the connection and any transaction, and one command can be passed to several
 * calls in a row. FillAndroidCustomerInWeekItemsList opens its own connection from the string
 * captured at construction. After that connection is closed, it attaches a customer to each item
 * through CustomerDA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    #region class >> AndroidCustomerInWeekItemsDA
    /// <summary>
    /// AndroidCustomerInWeekItemsDA
    /// </summary>
    public class AndroidCustomerInWeekItemsDA
    {
        /// <summary>
        /// Only FillAndroidCustomerInWeekItemsList uses this string; Insert and Delete run on
        /// whatever connection the caller's command carries.
        /// </summary>
        private string _ConSTR = "";
        #region << constractor >>

        public AndroidCustomerInWeekItemsDA()
        {
            // Copied once, so a later change to SplashForm.ConStr does not reach an instance that
            // already exists.
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region << Insert >>

        /// <summary>
        /// Opens, closes and disposes nothing: theCommand must already carry an open connection,
        /// plus any transaction, set up by the caller.
        /// </summary>
        public void Insert(AndroidCustomerInWeekItemsDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "Insert Into AndroidCustomerInWeekItems  (AndroidCustomerInWeekId,CustomerId)    values     (@AndroidCustomerInWeekId,@CustomerId)    ";
            
            // Clearing first lets one command be reused across calls; without it a second call
            // would add the same parameter names again and the statement would fail on the
            // duplicates.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@AndroidCustomerInWeekId", ItemData.AndroidCustomerInWeekId);
            theCommand.Parameters.AddWithValue("@CustomerId", ItemData.CustomerId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #region << FillAndroidCustomerInWeekItemsList >>

        /// <summary>
        /// Returns an empty list when the id has no items. If the query fails, the error is shown
        /// in a message box and any rows read before the failure stay in the list and still get
        /// their customers.
        /// </summary>
        public IList<AndroidCustomerInWeekItemsDATA> FillAndroidCustomerInWeekItemsList(Int32 AndroidCustomerInWeekId)
        {
            IList<AndroidCustomerInWeekItemsDATA> AndroidCustomerInWeekItemsList = new List<AndroidCustomerInWeekItemsDATA>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     [AndroidCustomerInWeekItemsId],    [CustomerId]      FROM           [AndroidCustomerInWeekItems]    WHERE           [AndroidCustomerInWeekId] = @AndroidCustomerInWeekId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AndroidCustomerInWeekId", AndroidCustomerInWeekId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader oReader = theCommand.ExecuteReader())
                        {
                            int AndroidCustomerInWeekItemsIdOrdinal = oReader.GetOrdinal("AndroidCustomerInWeekItemsId");
                            int CustomerIdOrdinal = oReader.GetOrdinal("CustomerId");
                            while (oReader.Read())
                            {
                                AndroidCustomerInWeekItemsDATA AndroidCustomerInWeekItems = new AndroidCustomerInWeekItemsDATA();
                                // The parent id comes from the argument because the SELECT does
                                // not return it; a NULL column leaves the default value of
                                // AndroidCustomerInWeekItemsDATA.
                                AndroidCustomerInWeekItems.AndroidCustomerInWeekId = AndroidCustomerInWeekId;

                                if (!oReader.IsDBNull(AndroidCustomerInWeekItemsIdOrdinal))
                                {
                                    AndroidCustomerInWeekItems.AndroidCustomerInWeekItemsId = Convert.ToInt32(oReader[AndroidCustomerInWeekItemsIdOrdinal]);
                                }
                                if (!oReader.IsDBNull(CustomerIdOrdinal))
                                {
                                    AndroidCustomerInWeekItems.CustomerId = Convert.ToInt32(oReader[CustomerIdOrdinal]);
                                }

                                AndroidCustomerInWeekItemsList.Add(AndroidCustomerInWeekItems);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            // Customers are looked up only after the reader and connection are closed, one GetById
            // call per item, so 20 items mean 20 calls on top of the item query.
            CustomerDA CustomerDataAccess = new CustomerDA();
            for (int i = 0; i < AndroidCustomerInWeekItemsList.Count; i++)
            {
                AndroidCustomerInWeekItemsList[i].TheCustomer = CustomerDataAccess.GetById(AndroidCustomerInWeekItemsList[i].CustomerId);
            }

            return AndroidCustomerInWeekItemsList;
        }
        #endregion
        #region << Delete >>

        /// <summary>
        /// Removes every item of the given AndroidCustomerInWeekId in one statement and, like
        /// Insert, depends on the caller's open connection on theCommand.
        /// </summary>
        public void Delete(Int32 AndroidCustomerInWeekId, SqlCommand theCommand)
        {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "delete from AndroidCustomerInWeekItems  where AndroidCustomerInWeekId=@AndroidCustomerInWeekId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@AndroidCustomerInWeekId", AndroidCustomerInWeekId);
                theCommand.ExecuteNonQuery();
        }
        #endregion
    }
    #endregion
}
