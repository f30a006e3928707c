/*
 * Computes money totals and per-bank-account breakdowns over SpeedInvoice rows in a SQL Server
 * database. Each public method opens its own connection from the connection string stored at
 * construction, runs a parameterized aggregate query and reads the result. The customer balance is
 * the one exception: it runs two such queries and subtracts one total from the other. Most queries
 * keep only rows with StatusId 1 and a given invoice type character, and the per-user variants add
 * an inclusive StartDate range when both date strings are non-empty. Query failures are caught and
 * shown in a message box, and the method then returns 0 or whatever list it has built so far; the
 * connection string is the only state shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {

        /// <summary>
        /// Connection string used by every query in this class; it is assigned only in the
        /// constructor.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceDA()
        {
            // The value of SplashForm.ConStr is read once, when the object is built, so a later
            // change to ConStr only reaches instances created after that change.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }




        /// <summary>
        /// Sums FNaghd over one user's invoices of the given type with StatusId 1, optionally
        /// limited to a StartDate range. SUM over no matching rows gives NULL, and the IsDBNull
        /// check below then leaves the result at 0.
        /// </summary>
        public decimal SumNaghdOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            // 0 is what the caller receives on no match, on a NULL sum, or after any caught
            // exception, so these cases look the same to the caller.
            decimal _reValue = 0;

            // The using block disposes the connection, and so closes it, on every path, including
            // after the catch below has run.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(FNaghd) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // The date range is appended only when both strings are non-empty. If either
                    // one is "", the query covers all dates and does not become an open-ended
                    // range. A null string passes this test, and the ?? below then sends "" as its
                    // value.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // This guard must match the one that added the placeholders to the text.
                    // Otherwise the query would reference @MiladiFromDate and @MiladiToDate
                    // without supplying them, and SQL Server would reject it.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    // Opening, executing and reading all sit inside the try, so an unreachable
                    // server, bad SQL text or a failed conversion all end in the catch.
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // An aggregate query with no GROUP BY returns exactly one row even
                            // when nothing matches, which is why the result of Read is not
                            // checked.
                            dataReader.Read();
                            // The column is looked up by its alias mySum, so the alias in the
                            // SELECT and this name must stay in step.
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception text is shown to the user and the exception goes no
                        // further; execution continues to the return with the initial 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumNaghdOfUserId

        /// <summary>
        /// Same FNaghd total as SumNaghdOfUserId, but over every user and every date; only StatusId
        /// 1 and the invoice type filter the rows.
        /// </summary>
        public decimal SumNaghdOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(FNaghd) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE    (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Example: if no row has StatusId 1 and this invoice type, SUM returns
                            // NULL, the check below skips the conversion, and 0 is returned.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the message is shown and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumNaghdOfAllUser



        /// <summary>
        /// Sums Fnesieh using the same user, status, type and optional date filters as
        /// SumNaghdOfUserId.
        /// </summary>
        public decimal SumNesiehOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(Fnesieh) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // Example: a from-date with "" as the to-date removes the date condition
                    // entirely, so every matching invoice of the user is summed.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // Kept in step with the condition above, so the text and the parameter list
                    // always agree.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Exactly one row comes back from the aggregate, so this single Read
                            // reaches it.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumNesiehOfUserId

      

        /// <summary>
        /// Net Fnesieh balance for a customer: the total over invoices whose type is not 'w', minus
        /// the total over type 'w'. Both totals use StatusId 1 and the same Criteria text. Example:
        /// 500 from the first query and 120 from the second give 380. Each part returns 0 when it
        /// fails, so if only the second query fails the result is 500.
        /// </summary>
        public decimal SumNesiehOfCustomer(int CustomerId, string Criteria)
        {
            decimal _reValue = 0;

            // The two totals come from separate connections opened one after the other, not from a
            // single statement or transaction.
            decimal Foroosh = SumNesiehForoshOfCustomer(CustomerId, Criteria);

            decimal Bargashti = SumNesiehBargashtiOfCustomer(CustomerId, Criteria);

            // The result is negative whenever the 'w' total is larger, e.g. 100 - 250 = -150.
            _reValue = Foroosh - Bargashti;

            return _reValue;
        }

        /// <summary>
        /// Sums FNesieh for one customer over invoices with StatusId 1 whose type is anything other
        /// than 'w', further narrowed by Criteria.
        /// </summary>
        private decimal SumNesiehForoshOfCustomer(int CustomerId, string Criteria)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL around SUM makes the server return 0 instead of NULL when nothing
                    // matches. Criteria is appended verbatim after the fixed conditions, separated
                    // only by a space, so it must be empty or begin with a connective such as AND
                    // to form valid SQL.
                    cmd.CommandText = " SELECT  ISNULL(SUM(FNesieh), 0) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (CustomerId  = @CustomerId ) AND (StatusId=1) AND (InvoiceType <> 'w' ) " + Criteria;


                    cmd.Parameters.Clear();
                    // The customer filter is the only bound parameter; anything else in Criteria
                    // is part of the SQL text itself.
                    cmd.Parameters.AddWithValue("@CustomerId ", CustomerId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // The inner try catches read or conversion errors silently and keeps
                            // 0. Errors while opening the connection or executing the command
                            // still reach the outer catch and its message box.
                            try
                            {
                                dataReader.Read();
                                int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                                if (!dataReader.IsDBNull(columnIndexOfmySum))
                                {
                                    _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                                }
                            }
                            catch (Exception)
                            {
                                // Resets to 0 so that no partly read value is returned.
                                _reValue = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shown for connection and execution failures; the method then returns 0.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }

        /// <summary>
        /// Counterpart of the sale total above, but selecting only invoices with type 'w'.
        /// SumNesiehOfCustomer passes both methods the same Criteria, so the two totals cover the
        /// same rows apart from the type.
        /// </summary>
        private decimal SumNesiehBargashtiOfCustomer(int CustomerId, string Criteria)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // This text differs from the query in SumNesiehForoshOfCustomer only in
                    // InvoiceType = 'w'. Criteria must again be empty or begin with a connective.
                    cmd.CommandText = " SELECT  ISNULL(SUM(FNesieh), 0) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (CustomerId  = @CustomerId ) AND (StatusId=1) AND (InvoiceType = 'w' ) " + Criteria;


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId ", CustomerId);

                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Same split as the other helper: read errors silently give 0, while
                            // open and execute errors show a message.
                            try
                            {
                                dataReader.Read();
                                int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                                if (!dataReader.IsDBNull(columnIndexOfmySum))
                                {
                                    _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                                }
                            }
                            catch (Exception)
                            {
                                _reValue = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure 0 is returned, which leaves the customer balance equal to the
                        // non-'w' total alone.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }


        /// <summary>
        /// Sums Bon minus BonBes over one user's invoices, with the same status, type and optional
        /// date filters as the other per-user sums.
        /// </summary>
        public decimal SumBonOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The difference is taken on each row before summing. A row where either
                    // column is NULL gives a NULL difference, which SUM skips. Example: rows (100,
                    // 30) and (50, NULL) give 70.
                    cmd.CommandText = " SELECT  SUM(Bon- BonBes) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // As in the other per-user methods, the range applies only when both bounds
                    // are given, and both bounds are inclusive.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // One aggregate row; a NULL sum leaves the result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumBonOfUserId


        /// <summary>
        /// Fnesieh total over all users and dates for one invoice type, counting only rows with
        /// StatusId 1.
        /// </summary>
        public decimal SumNesiehOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // No date or user condition is added here, so the text is fixed apart from the
                    // type parameter.
                    cmd.CommandText = " SELECT  SUM(Fnesieh) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query gives 0 after the message is shown.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumNesiehOfAllUser




        /// <summary>
        /// Sum of Bon minus BonBes across all users for one invoice type with StatusId 1.
        /// </summary>
        public decimal SumBonOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The same per-row NULL rule applies: rows (200, 50), (80, 80) and (40, NULL)
                    // give 150 + 0 = 150.
                    cmd.CommandText = " SELECT  SUM(Bon- BonBes) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumBonOfAllUser



        /// <summary>
        /// Sums Fcart over one user's invoices with the usual status, type and optional inclusive
        /// date filters.
        /// </summary>
        public decimal SumCartOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                                     cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL inside SUM counts a NULL Fcart as 0 when other rows match. When no
                    // row matches, SUM still returns NULL, and the reader check then keeps the
                    // result at 0.
                    cmd.CommandText = " SELECT  SUM(ISNULL(Fcart, 0)) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // Both bounds must be non-empty for the range to apply.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumCartOfUserId

        /// <summary>
        /// Fcart total over all users and dates for one invoice type with StatusId 1.
        /// </summary>
        public decimal SumCartOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Same NULL handling as SumCartOfUserId: NULL rows count as 0, and no matching
                    // rows still gives NULL, which becomes 0.
                    cmd.CommandText = " SELECT  SUM(ISNULL(Fcart, 0)) AS mySum " +
                        " FROM         SpeedInvoice " +
                        " WHERE    (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumCartOfAllUser


        #region

        /// <summary>
        /// Breaks one user's Fcart total down by bank account and returns one DTO per distinct
        /// account label, ordered from the largest amount to the smallest.
        /// </summary>
        public IList<SpeedInvoiceFcartDTO> FindFcartOfUserId(int _UserId, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            IList<SpeedInvoiceFcartDTO> _reValue = new List<SpeedInvoiceFcartDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                                     cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The label is a fixed literal, the bank name and the account number joined
                    // with spaces. The inner joins drop invoices whose BankAccountIdForCart
                    // matches no account or whose account matches no bank, so the list can add up
                    // to less than SumCartOfUserId. Under SQL Server's default setting, a NULL
                    // name or number makes the whole label NULL.
                    cmd.CommandText = "SELECT     'بانک' + ' ' + dbo.Banks.BankName + ' ' +  dbo.BankAccounts.AccountNumber AS AccountName, " +
                       " SUM(ISNULL(dbo.SpeedInvoice.Fcart, 0)) AS Price " +
                       "   FROM         dbo.SpeedInvoice INNER JOIN " +
                       " dbo.BankAccounts ON dbo.SpeedInvoice.BankAccountIdForCart = dbo.BankAccounts.AccountId INNER JOIN " +
                       " dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId" +
                       " WHERE     (dbo.SpeedInvoice.InvoiceType = @InvoiceType) AND " +
                        " (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId = 1)";
                    // The date condition must be appended before the GROUP BY added next, because
                    // WHERE has to come before GROUP BY in the statement.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    // The grouping uses the same expression as the selected label, so two accounts
                    // with identical labels merge into one row. Example: accounts totalling 300
                    // and 900 come back with 900 first.
                    cmd.CommandText += " GROUP BY 'بانک' + ' ' + dbo.Banks.BankName + ' ' +  dbo.BankAccounts.AccountNumber " +
                        " ORDER BY Price DESC ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", _UserId);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // The same two-sided guard as above keeps the placeholders and the parameters
                    // matched.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // Each grouped row becomes a new DTO. With no matching rows the loop
                            // never runs and the empty list is returned.
                            while (dataReader.Read())
                            {
                                SpeedInvoiceFcartDTO SpeedInvoiceFcart = new SpeedInvoiceFcartDTO();
                                int columnIndexOfAccountName = dataReader.GetOrdinal("AccountName");
                                int columnIndexOfPrice = dataReader.GetOrdinal("Price");

                                // A NULL label leaves AccountName at whatever the DTO holds by
                                // default.
                                if (!dataReader.IsDBNull(columnIndexOfAccountName))
                                {
                                    SpeedInvoiceFcart.AccountName = Convert.ToString(dataReader[columnIndexOfAccountName]);
                                }

                                // Price can only be NULL if the grouped SUM itself is NULL.
                                if (!dataReader.IsDBNull(columnIndexOfPrice))
                                {
                                    SpeedInvoiceFcart.Price = Convert.ToDecimal(dataReader[columnIndexOfPrice]);
                                }

                                // Rows are added in reader order, which keeps the descending Price
                                // order from the query.
                                _reValue.Add(SpeedInvoiceFcart);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure before any row is read returns an empty list. A failure
                        // part-way through returns the rows already added.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }

        /// <summary>
        /// Same bank-account breakdown of Fcart as FindFcartOfUserId, but over every user and date
        /// for one invoice type with StatusId 1.
        /// </summary>
        public IList<SpeedInvoiceFcartDTO> FindFcartOfAllUser(char _InvoiceType)
        {
            IList<SpeedInvoiceFcartDTO> _reValue = new List<SpeedInvoiceFcartDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                                     cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The GROUP BY and ORDER BY are built into the fixed text here, because no
                    // optional condition has to come before them.
                    cmd.CommandText = "SELECT     'بانک' + ' ' + dbo.Banks.BankName + ' ' +  dbo.BankAccounts.AccountNumber AS AccountName, " +
                                        " SUM(ISNULL(dbo.SpeedInvoice.Fcart, 0)) AS Price " +
                                        " FROM         dbo.SpeedInvoice INNER JOIN " +
                                        " dbo.BankAccounts ON dbo.SpeedInvoice.BankAccountIdForCart = dbo.BankAccounts.AccountId INNER JOIN " +
                                        " dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId" +
                                        " WHERE     (dbo.SpeedInvoice.InvoiceType = @InvoiceType) AND " +
                                        " (dbo.SpeedInvoice.StatusId = 1) GROUP BY 'بانک' + ' ' + dbo.Banks.BankName + ' ' +  dbo.BankAccounts.AccountNumber " +
                                        " ORDER BY Price DESC ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // One DTO per grouped account label; no rows gives an empty list.
                            while (dataReader.Read())
                            {
                                SpeedInvoiceFcartDTO SpeedInvoiceFcart = new SpeedInvoiceFcartDTO();
                                int columnIndexOfAccountName = dataReader.GetOrdinal("AccountName");
                                int columnIndexOfPrice = dataReader.GetOrdinal("Price");

                                // A NULL label leaves AccountName unset on the DTO.
                                if (!dataReader.IsDBNull(columnIndexOfAccountName))
                                {
                                    SpeedInvoiceFcart.AccountName = Convert.ToString(dataReader[columnIndexOfAccountName]);
                                }

                                if (!dataReader.IsDBNull(columnIndexOfPrice))
                                {
                                    SpeedInvoiceFcart.Price = Convert.ToDecimal(dataReader[columnIndexOfPrice]);
                                }

                                // Appended in the query's descending Price order.
                                _reValue.Add(SpeedInvoiceFcart);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any rows read before the failure remain in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }

        #endregion


        /// <summary>
        /// Sums TotalDiscount for one user's invoices with the same status, type and optional
        /// inclusive date filters as the other per-user sums.
        /// </summary>
        public decimal SumKosoratOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // SUM skips NULL TotalDiscount values and returns NULL when no row matches,
                    // which then becomes 0.
                    cmd.CommandText = " SELECT  SUM(TotalDiscount) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE   (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // The range applies only when both bounds are non-empty.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumKosoratOfUserId

        /// <summary>
        /// Sums GerdShodeh for one user, using the same filter pattern as SumKosoratOfUserId.
        /// </summary>
        public decimal SumGerdShodehOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // NULL values are skipped by SUM, and an empty match yields NULL, which the
                    // reader check turns into 0.
                    cmd.CommandText = " SELECT  SUM(GerdShodeh) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE   (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // The range applies only when both bounds are non-empty.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumGerdShodehOfUserId

        /// <summary>
        /// TotalDiscount total over all users and dates for one invoice type with StatusId 1.
        /// </summary>
        public decimal SumKosoratOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(TotalDiscount) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumKosoratOfAllUser


        /// <summary>
        /// GerdShodeh total over all users and dates for one invoice type with StatusId 1.
        /// </summary>
        public decimal SumGerdShodehOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(GerdShodeh) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE   (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumGerdShodehOfAllUser


        /// <summary>
        /// Sums TotalCharge over one user's invoices with the usual status, type and optional
        /// inclusive StartDate filters.
        /// </summary>
        public decimal SumChargeOfUserId(int User_Id, char _InvoiceType, string _MiladiFromDate, string _MiladiToDate)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT  SUM(TotalCharge) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE     (UserId = @UserId) AND (StatusId=1) AND (InvoiceType=@InvoiceType )";
                    // Example: when both dates are given, an invoice whose StartDate equals either
                    // bound is included, because both comparisons are inclusive.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                        cmd.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@MiladiFromDate) AND (dbo.SpeedInvoice.StartDate<=@MiladiToDate)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        cmd.Parameters.AddWithValue("@MiladiFromDate", _MiladiFromDate ?? "");
                        cmd.Parameters.AddWithValue("@MiladiToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is reported and 0 is returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumChargeOfUserId

        /// <summary>
        /// TotalCharge total over all users and dates for one invoice type with StatusId 1.
        /// </summary>
        public decimal SumChargeOfAllUser(char _InvoiceType)
        {
            decimal _reValue = 0;

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Only the status and type conditions apply, so the result can include rows
                    // from any user or date.
                    cmd.CommandText = " SELECT  SUM(TotalCharge) AS mySum " +
                        " FROM         dbo.SpeedInvoice " +
                        " WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dataReader = cmd.ExecuteReader())
                        {
                            // A single aggregate row is always present; a NULL sum leaves the
                            // result at 0.
                            dataReader.Read();
                            int columnIndexOfmySum = dataReader.GetOrdinal("mySum");
                            if (!dataReader.IsDBNull(columnIndexOfmySum))
                            {
                                _reValue = Convert.ToDecimal(dataReader[columnIndexOfmySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and 0 is returned, just as when no
                        // invoice matches.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _reValue;
        }//end SumChargeOfAllUser



    }//End class
}
