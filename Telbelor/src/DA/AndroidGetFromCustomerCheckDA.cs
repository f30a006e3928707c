/*
 * Reads and deletes the check rows of AndroidGetFromCustomerCheck that belong to one
 * GetFromCustomerId. The two readers each open their own connection from the connection string
 * captured at construction. They copy every non-NULL column of each row into a new object, so NULL
 * columns leave that property unassigned. An error is shown in a message box and the list built so
 * far is still returned. FindAllAndroidGetFromCustomerCheck returns raw rows with dates kept as
 * text. FindCheckList joins the parent and Banks tables and returns DTOs with real dates. Delete
 * owns no connection and runs on a command the caller supplies.
 */
namespace Telbelor.DA
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Model.Data;
    using Model.DTO;
    public class AndroidGetFromCustomerCheckDA
    {
        #region فیلدها
        /// <summary>
        /// Read once from SplashForm.ConStr in the constructor, so a later change to ConStr reaches
        /// only instances created after it.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region سازنده
        public AndroidGetFromCustomerCheckDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region مشاهده همه سند
        /// <summary>
        /// Returns one object per check row whose GetFromCustomerId equals the argument. The list
        /// is empty when nothing matches. If an error occurs partway through, the list holds only
        /// the rows read before it.
        /// </summary>
        public IList<AndroidGetFromCustomerCheckDATA> FindAllAndroidGetFromCustomerCheck(int _GetFromCustomerId)
        {
            // The list is created before the try block, so the method never returns null, even
            // when opening the connection fails.
            IList<AndroidGetFromCustomerCheckDATA> techequeReceivedDATAList = new List<AndroidGetFromCustomerCheckDATA>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Because of SELECT *, columns are found by name below, so column order does
                    // not matter. A missing column makes GetOrdinal throw inside the try, which
                    // ends the read at the row in progress.
                    theCommand.CommandText = "SELECT  *  FROM   dbo.AndroidGetFromCustomerCheck  Where GetFromCustomerId=@GetFromCustomerId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@GetFromCustomerId", _GetFromCustomerId);
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                AndroidGetFromCustomerCheckDATA myData = new AndroidGetFromCustomerCheckDATA();
                                // The ordinals are looked up again for every row; they give the
                                // same values each time because the result set's shape is fixed.
                                int indexOfGetFromCustomerCheckId = dataReader.GetOrdinal("GetFromCustomerCheckId");
                               
                                
                                int indexOfSodoorDate = dataReader.GetOrdinal("SodoorDate");
                                int indexOfSarresidDate = dataReader.GetOrdinal("SarresidDate");
                                
                                int indexOfBankId = dataReader.GetOrdinal("BankId");
                                int indexOfAccountNumber = dataReader.GetOrdinal("AccountNumber");
                                int indexOfBranchName = dataReader.GetOrdinal("BranchName");
                                int indexOfBranchNumber = dataReader.GetOrdinal("BranchNumber");
                                int indexOfCheckNumber = dataReader.GetOrdinal("CheckNumber");
                                int indexOfPrice = dataReader.GetOrdinal("Price");
                                int indexOfComment = dataReader.GetOrdinal("Comment");



                                // Taken from the argument, not from the row; the WHERE clause
                                // makes the two equal for every returned row.
                                myData.GetFromCustomerId = _GetFromCustomerId;


                                // Convert.ToInt32 on DBNull throws InvalidCastException, so every
                                // numeric column is checked for NULL before conversion.
                                if (!dataReader.IsDBNull(indexOfGetFromCustomerCheckId))
                                {
                                    myData.GetFromCustomerCheckId = System.Convert.ToInt32(dataReader[indexOfGetFromCustomerCheckId]);
                                }

                                if (!dataReader.IsDBNull(indexOfSodoorDate))
                                {
                                    // Dates stay as text here, while FindCheckList converts the
                                    // same column with Convert.ToDateTime. Without the NULL check,
                                    // Convert.ToString would turn NULL into an empty string
                                    // instead of leaving the property unassigned.
                                    myData.SodoorDate = System.Convert.ToString(dataReader[indexOfSodoorDate]);
                                }
                                if (!dataReader.IsDBNull(indexOfSarresidDate))
                                {
                                    myData.SarresidDate = System.Convert.ToString(dataReader[indexOfSarresidDate]);
                                }

                                if (!dataReader.IsDBNull(indexOfBankId))
                                {
                                    myData.BankId = System.Convert.ToInt32(dataReader[indexOfBankId]);
                                }
                                if (!dataReader.IsDBNull(indexOfAccountNumber))
                                {
                                    myData.AccountNumber = System.Convert.ToString(dataReader[indexOfAccountNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfBranchName))
                                {
                                    myData.BranchName = System.Convert.ToString(dataReader[indexOfBranchName]);
                                }
                                if (!dataReader.IsDBNull(indexOfBranchNumber))
                                {
                                    myData.BranchNumber = System.Convert.ToString(dataReader[indexOfBranchNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfCheckNumber))
                                {
                                    myData.CheckNumber = System.Convert.ToString(dataReader[indexOfCheckNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfPrice))
                                {
                                    // Convert.ToDecimal keeps the amount exact, with no binary
                                    // rounding.
                                    myData.Price = System.Convert.ToDecimal(dataReader[indexOfPrice]);
                                }

                                if (!dataReader.IsDBNull(indexOfComment))
                                {
                                    myData.Comment = System.Convert.ToString(dataReader[indexOfComment]);
                                }
                               
                                techequeReceivedDATAList.Add(myData);

                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The exception is only shown, so a caller cannot tell an error from a
                        // shorter result.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return techequeReceivedDATAList;
        }
        #endregion
        #region حذف
        /// <summary>
        /// The caller's command must already have an open connection, plus any transaction it
        /// needs. Its type, text and parameters are overwritten here. Exceptions are not caught, so
        /// they reach the caller, which can then roll back. Every check of the given
        /// GetFromCustomerId is removed; matching zero rows is not an error.
        /// </summary>
        public void Delete(int GetFromCustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidGetFromCustomerCheck where GetFromCustomerId=@GetFromCustomerId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
            theCommand.ExecuteNonQuery();
        }
        #endregion;
       
        #region مشاهده همه سند
        /// <summary>
        /// The inner joins drop any check whose parent AndroidGetFromCustomer row is missing, and
        /// any check whose BankId is NULL or has no Banks row. So this can return fewer rows than
        /// FindAllAndroidGetFromCustomerCheck for the same id.
        /// </summary>
        public IList<AndroidGetFromCustomerCheckDTO> FindCheckList(int GetFromCustomerId)
        {
            IList<AndroidGetFromCustomerCheckDTO> _AndroidGetFromCustomerCheckDTOList = new List<AndroidGetFromCustomerCheckDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Columns are listed by name, so the result has no key columns. The DTO built
                    // from each row therefore carries no id.
                    theCommand.CommandText = "SELECT     dbo.AndroidGetFromCustomerCheck.SodoorDate, " +
                                            "   dbo.AndroidGetFromCustomerCheck.SarresidDate, dbo.AndroidGetFromCustomerCheck.CheckNumber, dbo.AndroidGetFromCustomerCheck.Price, " +
                                            "   dbo.Banks.BankName, dbo.AndroidGetFromCustomerCheck.AccountNumber, dbo.AndroidGetFromCustomerCheck.BranchName, " +
                                            "   dbo.AndroidGetFromCustomerCheck.BranchNumber, dbo.AndroidGetFromCustomerCheck.Comment  " +
                                            "FROM         dbo.AndroidGetFromCustomer INNER JOIN  " +
                                            "  dbo.AndroidGetFromCustomerCheck ON  " +
                                            "   dbo.AndroidGetFromCustomer.GetFromCustomerId = dbo.AndroidGetFromCustomerCheck.GetFromCustomerId INNER JOIN  " +
                                            "dbo.Banks ON dbo.AndroidGetFromCustomerCheck.BankId = dbo.Banks.BankId " +
                                            "WHERE     (dbo.AndroidGetFromCustomer.GetFromCustomerId = @GetFromCustomerId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader dataReader = theCommand.ExecuteReader())
                        {
                            while (dataReader.Read())
                            {
                                AndroidGetFromCustomerCheckDTO myData = new AndroidGetFromCustomerCheckDTO();
                                int indexOfSodoorDate = dataReader.GetOrdinal("SodoorDate");
                                int indexOfSarresidDate = dataReader.GetOrdinal("SarresidDate");
                                int indexOfAccountNumber = dataReader.GetOrdinal("AccountNumber");
                                int indexOfBranchName = dataReader.GetOrdinal("BranchName");
                                int indexOfBranchNumber = dataReader.GetOrdinal("BranchNumber");
                                int indexOfCheckNumber = dataReader.GetOrdinal("CheckNumber");
                                int indexOfPrice = dataReader.GetOrdinal("Price");
                                int indexOfComment = dataReader.GetOrdinal("Comment");
                              
                                if (!dataReader.IsDBNull(indexOfSodoorDate))
                                {
                                    // Convert.ToDateTime accepts a date value as it is and parses
                                    // a string with the current culture. A value it cannot parse
                                    // throws FormatException, which is caught and ends the loop.
                                    myData.SodoorDate = System.Convert.ToDateTime(dataReader[indexOfSodoorDate]);
                                }
                                if (!dataReader.IsDBNull(indexOfSarresidDate))
                                {
                                    myData.SarresidDate= System.Convert.ToDateTime(dataReader[indexOfSarresidDate]);
                                }
                                if (!dataReader.IsDBNull(indexOfAccountNumber))
                                {
                                    myData.AccountNumber = System.Convert.ToString(dataReader[indexOfAccountNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfBranchName))
                                {
                                    myData.BranchName = System.Convert.ToString(dataReader[indexOfBranchName]);
                                }
                                if (!dataReader.IsDBNull(indexOfBranchNumber))
                                {
                                    myData.BranchNumber = System.Convert.ToString(dataReader[indexOfBranchNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfCheckNumber))
                                {
                                    myData.CheckNumber = System.Convert.ToString(dataReader[indexOfCheckNumber]);
                                }
                                if (!dataReader.IsDBNull(indexOfPrice))
                                {
                                    myData.Price = System.Convert.ToDecimal(dataReader[indexOfPrice]);
                                }

                                if (!dataReader.IsDBNull(indexOfComment))
                                {
                                    myData.Comment = System.Convert.ToString(dataReader[indexOfComment]);
                                }

                                // Rows are added in the order the server returns them; the query
                                // has no ORDER BY.
                                _AndroidGetFromCustomerCheckDTOList.Add(myData);

                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // As above, the message is shown and the partial list is returned.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _AndroidGetFromCustomerCheckDTOList;
        }
        #endregion
    }
}
