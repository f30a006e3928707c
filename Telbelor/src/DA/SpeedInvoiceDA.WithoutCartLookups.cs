/*
 * Reads SpeedInvoice rows from SQL Server and returns one of four results: invoice IDs, distinct
 * BankAccountIdForCart values, a yes/no count test, or a FewGuest sum. Rows are narrowed by
 * customer, user, invoice type, StatusId, SaveFlag, the Fcart and Personeli flags and an optional
 * exact StartDate. The first two lookups run on a SqlCommand passed in by the caller, whose
 * connection must already be open, and they let database errors propagate. Every other method
 * opens its own connection from _ConSTR and disposes it on exit; on any exception it shows the
 * message in a MessageBox and returns what it had so far: a partial list, false or 0. Each
 * _INHOTEL variant, and the single-argument SumFewGuest overload, drops the UserId filter and any
 * SaveFlag test its counterpart has, and most of them also drop the date filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {

        #region "//------------------------------- FindSpeedInvoiceIdForCustIdUserIdWithoutCart -------------------------------"

        /// <summary>
        /// Returns the IDs of invoices of the given type for one customer and user with StatusId 1,
        /// SaveFlag 1 and no cart flag. The command belongs to the caller and is left holding this
        /// method's text and parameters afterwards, so a caller reusing it must reset both.
        /// Example: CustId 5, User_Id 2, _InvoiceType 'D' and _MiladiFromDate "" run the base query
        /// with three parameters.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> IDs = new List<int>();
            theCommand.CommandType = CommandType.Text;
            // ISNULL(Fcart, 0)=0 counts a NULL Fcart as having no cart. A row with Fcart 1 is left
            // out, and so is any negative Fcart, which also fails the Fcart > 0 tests further down
            // and so belongs to neither group.
            theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and UserId=@UserId and StatusId=1  and SaveFlag = 1 AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)=0 ";
            // An empty _MiladiFromDate means no date filter. A null one is not equal to "", so it
            // still adds the StartDate test and is bound as an empty string by the ?? below.
            if (_MiladiFromDate != "")
            {
                // The date test is exact equality on StartDate, so only invoices whose StartDate
                // equals the given value are returned.
                theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
            }

            // Clearing is needed because the command is shared. Parameters left over from the
            // caller's earlier use would otherwise stay bound alongside these.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerId", CustId);
            theCommand.Parameters.AddWithValue("@UserId", User_Id);
            theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
            // The parameter is added under the same condition as the text above, which keeps the
            // SQL and its parameters in step. Changing one test without the other leaves
            // @StartDate either undeclared or unused.
            if (_MiladiFromDate != "")
            {
                theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
            }

            // The reader is disposed before returning, so the caller's connection is free for its
            // next command. An open reader would block other commands on that connection unless
            // multiple active result sets are enabled.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int ID = 0;
                    // Each row adds one ID. With no ORDER BY, the list order is whatever the
                    // server returns, and an empty result gives an empty list, never null.
                    ID = System.Convert.ToInt32(reader["SpeedInvoiceId"]);
                    IDs.Add(ID);
                }
            }
            return IDs;
        }





        /// <summary>
        /// Same lookup as above but without the UserId and SaveFlag tests, so it spans every user
        /// and any SaveFlag value. It keeps the optional StartDate match and the rules for the
        /// caller-owned command.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_INHOTEL(int CustId, char _InvoiceType, string _MiladiFromDate, SqlCommand theCommand)
        {
            IList<int> IDs = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and StatusId=1  AND InvoiceType=@InvoiceType AND ISNULL(Fcart, 0)=0 ";
            if (_MiladiFromDate != "")
            {
                theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
            }

            // The same shared-command reset applies here; the first method's parameters would
            // otherwise stay bound if both run on one command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CustomerId", CustId);
            theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
            if (_MiladiFromDate != "")
            {
                theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
            }

            // Exceptions from this query reach the caller, unlike the methods below that catch
            // them.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
                while (reader.Read())
                {
                    int ID = 0;
                    ID = System.Convert.ToInt32(reader["SpeedInvoiceId"]);
                    IDs.Add(ID);
                }
            }
            return IDs;
        }

        #endregion


        #region "//------------------------------- FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli -------------------------------"

        /// <summary>
        /// Builds its own connection, so it needs no command from outside. To the first lookup's
        /// filters it adds the rule that Personeli is 0 or NULL.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> IDs = new List<int>();
            // The using blocks close the connection and command when the method leaves, including
            // after a caught error.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Rows with Personeli 1 are kept out here and are returned instead by
                    // FindSpeedInvoiceIdForCustIdUserId_Personeli. A Personeli value other than
                    // NULL, 0 or 1 is in neither list.
                    theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1 and ISNULL(Fcart, 0) = 0 and ISNULL(Personeli, 0) = 0  ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    // Clear has no effect on a freshly created command.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    // Opening the connection inside the try means a failed connection is caught
                    // and shown like a failed query.
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int ID = 0;
                                ID = System.Convert.ToInt32(reader["SpeedInvoiceId"]);
                                IDs.Add(ID);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The message box is the only sign of failure. The caller cannot tell a
                        // failure that happened before the first row from a query that matched
                        // nothing, since both return an empty list.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return IDs;
        }

        /// <summary>
        /// Variant that filters only on customer, type, StatusId 1, no cart and no Personeli. With
        /// no user, SaveFlag or date filter, it returns every such invoice of the customer.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(int CustId, char _InvoiceType)
        {
            IList<int> IDs = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId  and InvoiceType=@InvoiceType and  StatusId=1 and  ISNULL(Fcart, 0) = 0 and ISNULL(Personeli, 0) = 0  ";


                    // Only two parameters are bound, matching the two placeholders in the text
                    // above.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int ID = 0;
                                ID = System.Convert.ToInt32(reader["SpeedInvoiceId"]);
                                IDs.Add(ID);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return IDs;
        }

        #endregion


        #region "//------------------------------- FindSpeedInvoiceIdForCustIdUserId_Personeli -------------------------------"

        /// <summary>
        /// Counterpart of the NoPersoneli lookup for rows with Personeli 1. It has no Fcart test,
        /// so those rows are returned whether or not they carry a cart flag.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForCustIdUserId_Personeli(int CustId, int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> IDs = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // A NULL Personeli is read as 0, so only rows explicitly set to 1 match.
                    theCommand.CommandText = "select SpeedInvoiceId From SpeedInvoice  where CustomerId=@CustomerId and UserId=@UserId and InvoiceType=@InvoiceType and  StatusId=1 and SaveFlag=1  and ISNULL(Personeli, 0) = 1  ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustId);
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int ID = 0;
                                ID = System.Convert.ToInt32(reader["SpeedInvoiceId"]);
                                IDs.Add(ID);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            // Returns an empty list when nothing matches or when the query failed before any row
            // was read.
            return IDs;
        }

        #endregion


        #region "//------------------------------- UserCustomer_BankAccountList -------------------------------"

        /// <summary>
        /// Takes the same filters as the user lookups but returns the BankAccountIdForCart values
        /// of carted invoices (Fcart above 0), one entry per distinct account.
        /// </summary>
        public IList<int> UserCustomer_BankAccountList(int UserId, int CustomerId, char _InvoiceType, string _MiladiFromDate)
        {
            IList<int> IDs = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // DISTINCT collapses repeats: invoices with BankAccountIdForCart 7, 7 and 9
                    // give the list 7, 9, in no set order. A NULL account forms its own distinct
                    // row.
                    theCommand.CommandText = "SELECT DISTINCT BankAccountIdForCart  FROM         dbo.SpeedInvoice  where (UserId=@UserId) and (StatusId=1) and (SaveFlag=1)  And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND (ISNULL(Fcart, 0 ) > 0)";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int ID = 0;
                                // Convert.ToInt32 throws on a DBNull value. A carted invoice with
                                // a NULL BankAccountIdForCart therefore ends the loop in the catch
                                // below, and the accounts read before it are returned.
                                ID = System.Convert.ToInt32(reader["BankAccountIdForCart"]);
                                IDs.Add(ID);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return IDs;
        }



        /// <summary>
        /// Same distinct account list for a customer and type, with no user, SaveFlag or date
        /// filter.
        /// </summary>
        public IList<int> UserCustomer_BankAccountList_INHOTEL(int CustomerId, char _InvoiceType)
        {
            IList<int> IDs = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Fcart above 0 selects the carted rows, the complement of the ISNULL(Fcart,
                    // 0)=0 lookups apart from negative values.
                    theCommand.CommandText = "SELECT DISTINCT BankAccountIdForCart  FROM         dbo.SpeedInvoice  where (StatusId=1)   And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND (ISNULL(Fcart, 0 ) > 0)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int ID = 0;
                                ID = System.Convert.ToInt32(reader["BankAccountIdForCart"]);
                                IDs.Add(ID);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return IDs;
        }

        #endregion


        #region "//------------------------------- UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli -------------------------------"

        /// <summary>
        /// Reports whether at least one invoice matches: the given type, this user and customer,
        /// StatusId 1, SaveFlag 1, no cart and no Personeli flag. It decides by counting such rows.
        /// </summary>
        public bool UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(int UserId, int CustomerId, char _InvoiceType, string _MiladiFromDate)
        {
            bool _HasWithoutBankId = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // COUNT with no GROUP BY yields exactly one row even when nothing matches, so
                    // the single Read below always lands on a row.
                    theCommand.CommandText = "SELECT Count( SpeedInvoiceId)  AS mySum  FROM         dbo.SpeedInvoice  where (UserId=@UserId) and (StatusId=1) and (SaveFlag=1)  And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND  (ISNULL(Fcart, 0) = 0) AND  (ISNULL(Personeli, 0) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("mySum");
                            // COUNT is never NULL, so the test reduces to count > 0. A count of 3
                            // gives true and a count of 0 leaves false; a caught error also
                            // returns false.
                            if (!reader.IsDBNull(ordinal) && System.Convert.ToDecimal(reader[ordinal]) > 0)
                            {
                                _HasWithoutBankId = true;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _HasWithoutBankId;
        }






        /// <summary>
        /// Same yes/no test across all users, without the SaveFlag or date filters.
        /// </summary>
        public bool UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL(int CustomerId, char _InvoiceType)
        {
            bool _HasWithoutBankId = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The filters match
                    // UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli minus the user,
                    // SaveFlag and date conditions.
                    theCommand.CommandText = "SELECT Count( SpeedInvoiceId)  AS mySum  FROM         dbo.SpeedInvoice  where  (StatusId=1)   And (InvoiceType=@InvoiceType) AND (CustomerId = @CustomerId) AND  (ISNULL(Fcart, 0) = 0) AND  (ISNULL(Personeli, 0) = 0) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("mySum");
                            if (!reader.IsDBNull(ordinal) && System.Convert.ToDecimal(reader[ordinal]) > 0)
                            {
                                _HasWithoutBankId = true;
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _HasWithoutBankId;
        }


        #endregion


        #region "//------------------------------- SumFewGuestByUserIdCustomerIdWithCartNoPersoneli -------------------------------"

        /// <summary>
        /// Adds up FewGuest over the user's carted (Fcart above 0), non-Personeli invoices for the
        /// customer. InvoiceType is fixed to 'D' in the SQL rather than passed in, and there is no
        /// StatusId or SaveFlag test.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithCartNoPersoneli(int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _FewGuest = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The inner joins drop any invoice whose CustomerId or UserId has no row in
                    // Customer or Users. SUM skips NULL FewGuest values and ISNULL turns an empty
                    // match into 0: values 2, NULL and 3 give 5, and no rows give 0.
                    theCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest   FROM         dbo.SpeedInvoice INNER JOIN      dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId   WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND  (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') AND (ISNULL(Fcart, 0 ) > 0) AND (ISNULL(Personeli, 0 ) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // The aggregate always returns one row, so Read is not checked.
                            // Because of the ISNULL in the SQL, _FewGuest stays 0 only when the
                            // sum is 0 or the query fails.
                            reader.Read();
                            int ordinal = reader.GetOrdinal("FewGuest");
                            if (!reader.IsDBNull(ordinal))
                            {
                                _FewGuest = System.Convert.ToInt32(reader[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // A failure returns 0, which looks the same as a sum of no guests.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _FewGuest;
        }



        /// <summary>
        /// Same carted, non-Personeli sum for a customer over all users and dates. The Users join
        /// still requires each invoice's UserId to exist in Users.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithCartNoPersoneli_INHOTEL(int CustomerId)
        {
            int _FewGuest = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // No @UserId placeholder appears, so binding only @CustomerId below is enough.
                    theCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest   FROM         dbo.SpeedInvoice INNER JOIN      dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId   WHERE    (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') AND (ISNULL(Fcart, 0 ) > 0) AND (ISNULL(Personeli, 0 ) = 0) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("FewGuest");
                            if (!reader.IsDBNull(ordinal))
                            {
                                _FewGuest = System.Convert.ToInt32(reader[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _FewGuest;
        }

        #endregion


        #region "//------------------------------- SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli -------------------------------"

        /// <summary>
        /// The no-cart counterpart of the sum above: Fcart NULL or 0 replaces Fcart above 0, with
        /// the same fixed 'D' type and the same joins.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _FewGuest = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest   FROM         dbo.SpeedInvoice INNER JOIN      dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId   WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND  (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') AND (ISNULL(Fcart, 0 ) = 0)  AND (ISNULL(Personeli, 0 ) = 0) ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    if (_MiladiFromDate != "")
                    {
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("FewGuest");
                            // The value is read by ordinal from the single aggregate row; ToInt32
                            // turns the SUM into the returned count.
                            if (!reader.IsDBNull(ordinal))
                            {
                                _FewGuest = System.Convert.ToInt32(reader[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _FewGuest;
        }

        /// <summary>
        /// Overload taking only the customer; the single int argument selects it. It drops the user
        /// and date filters, so it sums no-cart, non-Personeli invoices of every user.
        /// </summary>
        public int SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(int CustomerId)
        {
            int _FewGuest = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Apart from the missing UserId condition, this text is the same as in the
                    // three-argument overload.
                    theCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest   FROM         dbo.SpeedInvoice INNER JOIN      dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId   WHERE     (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D') AND (ISNULL(Fcart, 0 ) = 0)  AND (ISNULL(Personeli, 0 ) = 0) ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("FewGuest");
                            if (!reader.IsDBNull(ordinal))
                            {
                                _FewGuest = System.Convert.ToInt32(reader[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return _FewGuest;
        }

        #endregion


        #region "//------------------------------- SumFewGuestByUserIdCustomerId_Personeli -------------------------------"

        /// <summary>
        /// Sums FewGuest over the user's Personeli invoices for the customer regardless of Fcart,
        /// so carted and uncarted Personeli invoices add into one total. Together with the two
        /// NoPersoneli sums it covers rows with Personeli NULL, 0 or 1; the NoPersoneli sums leave
        /// out a negative Fcart.
        /// </summary>
        public int SumFewGuestByUserIdCustomerId_Personeli(int UserId, int CustomerId, string _MiladiFromDate)
        {
            int _FewGuest = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // There is no StatusId or SaveFlag test here either, and ISNULL(Personeli, 0)
                    // = 1 leaves out rows where Personeli is NULL.
                    theCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SpeedInvoice.FewGuest), 0) AS FewGuest   FROM         dbo.SpeedInvoice INNER JOIN      dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId   WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND  (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.InvoiceType = 'D')  AND (ISNULL(Personeli, 0 ) = 1) ";
                    if (_MiladiFromDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", UserId);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    if (_MiladiFromDate != "")
                    {
                        // When _MiladiFromDate is null, the ?? binds an empty string, so the query
                        // compares StartDate with an empty string.
                        theCommand.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int ordinal = reader.GetOrdinal("FewGuest");
                            if (!reader.IsDBNull(ordinal))
                            {
                                _FewGuest = System.Convert.ToInt32(reader[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            // The total is returned as an int. A value of 0 means no guests in the matched rows,
            // no matching rows, or a caught error.
            return _FewGuest;
        }

        #endregion







    }
}
