/*
 * Runs the data-access operations on the Customer table and its related accounting and settings
 * tables. Each method opens its own SqlConnection from _ConSTR and disposes it before returning,
 * so calls share nothing except that connection string. Simple writes run one parameterized
 * command. Report readers build text queries, sometimes by appending a caller-supplied Criteria or
 * order string, and map the rows into DTO lists or a DataSet. Multi-step updates run every command
 * on one connection inside a SqlTransaction. Errors are caught inside each method and shown in a
 * message box, so callers get default values (0, an empty list, false) rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Detaches every customer whose VasetehCode equals custId by setting both that link and
        /// its VasetehPorsant to 0. The row of custId itself is not touched, and no matching rows
        /// is not an error. Nothing is returned, so a failure shows up only in the message box.
        /// </summary>
        public void DelVaseteh(int custId)
        {
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        "update customer  set VasetehCode=0 ,VasetehPorsant=0 where vasetehcode=@custId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@custId", custId);

                    try
                    {
                        // The connection is opened inside the try, so an unreachable server is
                        // reported by the same message box as a failing statement. The using
                        // blocks close the connection in both cases.
                        sqlConnection.Open();
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Shows the exception text in a right-to-left message box instead of
                        // rethrowing. Execution then leaves the using blocks and the method
                        // returns normally.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                            , "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the customer with id CustId as a vaseteh by setting its Vaseteh flag to 1. An id
        /// that matches no row changes nothing and raises no error.
        /// </summary>
        public void SetVaseteh(int CustId)
        {
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        "update customer  set Vaseteh=1 where CustomerId=@custId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@custId", CustId);

                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                            , "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the total of FirstBedBes over the Customer rows that Criteria selects. Criteria
        /// is appended right after the table name with no separator, so it must start with a space,
        /// as in " WHERE CustomerId &gt; 10", or be empty to sum all rows.
        /// </summary>
        public decimal SumDaryaftiPardakhtiForAvvaleDoreh(string Criteria)
        {
            decimal SumBedBes = 0;
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =

                         "SELECT     SUM(FirstBedBes) AS SumBedBes  FROM         Customer";
                    sqlCommand.CommandText += Criteria;

                    sqlCommand.Parameters.Clear();

                    try
                    {
                        sqlConnection.Open();
                        using (var sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            // A SUM query always returns one row. When nothing matches, the sum is
                            // NULL, and ToString turns that DBNull into an empty string. The check
                            // below then leaves the result at 0 instead of handing DBNull to
                            // Convert.ToDecimal.
                            if (sqlDataReader.Read())
                            {
                                String S = sqlDataReader["SumBedBes"].ToString();
                                if (S != "")
                                {
                                    SumBedBes = Convert.ToDecimal(sqlDataReader["SumBedBes"]);
                                }
                            }
                        }
                    }
                    catch (Exception excp)
                    {
                        // This method reports failures with the plain MessageBox and still returns
                        // 0, which the caller cannot tell apart from a real zero sum.
                        MessageBox.Show(excp.Message);
                    }
                }
            }

            return SumBedBes;
        }

        /// <summary>
        /// Lists each customer that has at least one PreInvoiceResid row of the given ResidType, as
        /// CustomerId and "FirstName LastName", sorted by that name. DISTINCT turns a customer with
        /// many such rows into a single row.
        /// </summary>
        public DataSet FindAllCustomerForOdatAmani(char myResidType)
        {
            DataSet ds = new DataSet();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                         " SELECT   DISTINCT  TOP (100) PERCENT   dbo.Customer.CustomerId,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName  FROM         dbo.PreInvoiceResid INNER JOIN      dbo.Customer ON dbo.PreInvoiceResid.CustomerId = dbo.Customer.CustomerId  WHERE     (dbo.PreInvoiceResid.ResidType = @ResidType)  ORDER BY CustomerName";
                   

                    sqlCommand.Parameters.Clear();
                    // The char is passed as a one-character string parameter.
                    sqlCommand.Parameters.AddWithValue("@ResidType", myResidType.ToString());
                    try
                    {
                        // Because the connection is already open, Fill leaves it open after
                        // running, and the surrounding using disposes it.
                        sqlConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(sqlCommand))
                        {
                            // The adapter constructor has already set SelectCommand to this
                            // command, so the assignment repeats it. A CommandTimeout of 0 lets
                            // the query wait without a time limit.
                            da.SelectCommand = sqlCommand;
                            da.SelectCommand.CommandTimeout = 0;

                            // The rows go into a table named PreInvoiceResid inside ds. If a
                            // failure happens before Fill, ds is returned with no tables, so
                            // callers should check Tables before indexing it.
                            da.Fill(ds, "PreInvoiceResid");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                            , "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return ds;
        }

        /// <summary>
        /// Reads one balance per customer from the CustomerMandehAll view, filtered by Criteria.
        /// Criteria sits between FROM and ORDER BY, so it must be empty or a WHERE clause. A NULL
        /// balance counts as 0, and the value returned is the absolute balance, but rows are sorted
        /// by the signed Mandeh, descending. For example, balances 200, -500 and 0 come back in the
        /// order 200, 0, 500.
        /// </summary>
        public IList<AmarCustomerDTO> FindAmarDTO(string Criteria)
        {
            var MyList = new List<AmarCustomerDTO>();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        "SELECT  CustomerName,   ABS( ISNULL(Mandeh ,0)) AS sum_mandeh  " +
                 "FROM     dbo.CustomerMandehAll " + Criteria + " ORDER BY Mandeh DESC";
                    sqlCommand.Parameters.Clear();

                    try
                    {
                        sqlConnection.Open();
                        using (var sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                var MyObj = new AmarCustomerDTO();
                                // Convert.ToString turns a NULL CustomerName into an empty string.
                                // sum_mandeh is never NULL because of the ISNULL in the query.
                                MyObj.CustomerName = Convert.ToString(sqlDataReader["CustomerName"]);
                                MyObj.Sum_Mandeh = Convert.ToDecimal(sqlDataReader["sum_mandeh"]);
                                MyList.Add(MyObj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before an error stay in MyList, so a failure partway through
                        // returns a partial list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// Builds one of three per-vaseteh reports, chosen by the first true flag in the order FY,
        /// Porsant, FewMoshtari; later flags are ignored once an earlier one is set. Each report
        /// unions two queries: one reaches vasetehs through InvoiceVaseteh, the other through
        /// InvoiceItem.VasetehId. Criteria is inserted into both halves, so it must be a WHERE
        /// clause that is valid for both joins. UNION removes only rows identical in all four
        /// columns, so a vaseteh reached both ways appears twice when its two totals differ.
        /// </summary>
        public IList<AmarVasetehDTO> FindAmarVasetehDTO(string Criteria,string OrderSTR, bool FY, bool Porsant, bool FewMoshtari)
        {
            var MyList = new List<AmarVasetehDTO>();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // FY report: per vaseteh, adds the invoice TotalPrice, SumMaliat and SumAvarez
                    // sums, each NULL sum counted as 0, and sets TotalMoshtari to 0. OrderSTR is
                    // joined to "TotalPrice" with no space, so it must begin with one. " DESC"
                    // gives "ORDER BY TotalPrice DESC", while "DESC" would produce the name
                    // TotalPriceDESC.
                    if (FY)
                    {
                        sqlCommand.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' " +
 " + dbo.Customer.LastName AS CustomerName, ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
"+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
"+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
" AS TotalPrice, 0 AS TotalMoshtari " +
" FROM         dbo.Invoice INNER JOIN" +
 "  dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
  " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
"   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
" UNION "+
"SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' +" + 
 "  dbo.Customer.LastName AS CustomerName, " +
   "   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)" +
  "    +ISNULL(SUM(dbo.Invoice.SumMaliat), 0)" +
   "     +ISNULL(SUM(dbo.Invoice.SumAvarez), 0)" +
   " AS TotalPrice, 0 AS TotalMoshtari " +
"FROM         dbo.Invoice " +
 " INNER JOIN" +
  " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
  " dbo.Customer " +
 "  ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
 "   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
 " ORDER BY TotalPrice" + OrderSTR;
                    }
                    else if (Porsant)
                    {
                        // Porsant report: sums InvoiceVaseteh.Value_Porsant in the first half and
                        // InvoiceItem.Porsant in the second, both returned in the TotalPrice
                        // column. Here a space already precedes OrderSTR, so "DESC" and " DESC"
                        // both work.
                        sqlCommand.CommandText =
                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' " +
 " + dbo.Customer.LastName AS CustomerName, ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS TotalPrice, 0 AS TotalMoshtari " +
 " FROM         dbo.Invoice INNER JOIN" +
 "  dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
  " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
"   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
" UNION "+
"SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
   "  ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS TotalPrice, 0 AS TotalMoshtari " +
"FROM         dbo.Invoice " +
 " INNER JOIN" +
  " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
  " dbo.Customer " +
 "  ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
 "   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
 " ORDER BY TotalPrice " + OrderSTR;
                    }
                    else if (FewMoshtari)
                    {
                        // FewMoshtari report: TotalPrice is fixed at 0, and TotalMoshtari is the
                        // COUNT of joined invoice rows per vaseteh, which is never NULL. Rows are
                        // ordered by TotalMoshtari, followed by OrderSTR.
                        sqlCommand.CommandText =
                         "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' " +
 " + dbo.Customer.LastName AS CustomerName, 0 AS TotalPrice " +
 "   ,ISNULL(Count(dbo.Invoice.InvoiceId), 0) AS TotalMoshtari " +
 " FROM         dbo.Invoice INNER JOIN" +
 "  dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN" +
  " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
"   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
   " UNION "+
"SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + "+
 "  dbo.Customer.LastName AS CustomerName, " +
 "  0 AS TotalPrice, " +
 " ISNULL(Count(dbo.Invoice.InvoiceId), 0) AS TotalMoshtari " +
"FROM         dbo.Invoice " +
 " INNER JOIN" +
  " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN" +
  " dbo.Customer " +
 "  ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
 "   GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName" +
 " ORDER BY TotalMoshtari "+OrderSTR;
                    }
                    // If no flag is true, CommandText stays empty and execution fails. The catch
                    // reports that, and the method returns an empty list.
                    sqlCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        using (var sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                var MyObj = new AmarVasetehDTO();
                                MyObj.CustomerCode = Convert.ToString(sqlDataReader["CustomerCode"]);
                                MyObj.CustomerName = Convert.ToString(sqlDataReader["CustomerName"]);
                                MyObj.TotalPrice = Convert.ToDecimal(sqlDataReader["TotalPrice"]);
                                // Every branch fills all four columns, with data or a literal 0,
                                // so one mapping serves all three reports. ToInt32 accepts both
                                // the integer COUNT and the literal 0.
                                MyObj.TotalMoshtari = Convert.ToInt32(sqlDataReader["TotalMoshtari"]);
                                MyList.Add(MyObj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// Sets CustomerRamz to 0 for the given customer id. Nothing is returned, and an id that
        /// matches no row changes nothing.
        /// </summary>
        public void ClearCustomerRamz(int CustId)
        {
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        "update customer  set CustomerRamz=0 where CustomerId=@custId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@custId", CustId);

                    try
                    {
                        sqlConnection.Open();
                        sqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                            , "",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }


        /// <summary>
        /// Reads id, code, combined name, office phone, mobile and address for the Customer rows
        /// that Criteria selects. Criteria follows "FROM Customer " with its trailing space, so it
        /// can be empty or a WHERE or ORDER BY tail.
        /// </summary>
        public IList<DataCollector_CustomerDTO> FindDataCollectorDTO(string Criteria)
        {
            var MyList = new List<DataCollector_CustomerDTO>();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        "SELECT     TOP (100) PERCENT CustomerId, CustomerCode,  FirstName + ' ' + LastName AS CustomerName" +
" ,  OfficeTel, OfficeMobile, Address  FROM         Customer ";

                    sqlCommand.CommandText += Criteria;

                    sqlCommand.Parameters.Clear();

                    try
                    {
                        sqlConnection.Open();
                        using (var sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            while (sqlDataReader.Read())
                            {
                                var MyObj = new DataCollector_CustomerDTO();
                                // The direct cast needs CustomerId to arrive as a non-null int.
                                // The other fields use ToString, which turns NULL into an empty
                                // string. Under SQL Server's default null concatenation, a NULL
                                // FirstName or LastName makes the whole CustomerName NULL, so it
                                // comes back empty.
                                MyObj.CustomerId = (int)sqlDataReader["CustomerId"];
                                MyObj.CustomerCode = sqlDataReader["CustomerCode"].ToString();
                                MyObj.CustomerName = sqlDataReader["CustomerName"].ToString();
                                MyObj.OfficeTel = sqlDataReader["OfficeTel"].ToString();
                                MyObj.OfficeMobile = sqlDataReader["OfficeMobile"].ToString();
                                MyObj.Address = sqlDataReader["Address"].ToString();
                                MyList.Add(MyObj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }

        /// <summary>
        /// Rewrites FullName for every customer as FirstName, a space and LastName. It then deletes
        /// the current user's SetupNet rows whose Name starts with CustomerList. Afterwards it
        /// writes the CustomerListCustomerCode and CustomerListFullName entries through SetupNetDA.
        /// HomePage.CurrentUser_Data must be set, because its UserId is read in both stages.
        /// </summary>
        public void UPdateFirstPlusFamily()
        {
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // There is no WHERE clause, so every Customer row is rewritten, including rows
                    // where a NULL name part leaves FullName NULL.
                    sqlCommand.CommandText =
                    " Update Customer   Set FullName= FirstName+' '+LastName ";

                    sqlCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        // The update and the deletes share this transaction, so either all persist
                        // or, through the inner catch, none do. The outer catch only sees failures
                        // from Open or BeginTransaction.
                        using (SqlTransaction transaction = sqlConnection.BeginTransaction())
                        {
                            sqlCommand.Transaction = transaction;
                            try
                            {
                                sqlCommand.ExecuteNonQuery();
                                using (var sqlCommand1 = new SqlCommand())
                                {
                                    sqlCommand1.Transaction = transaction;
                                    sqlCommand1.Connection = sqlConnection;
                                    sqlCommand1.CommandType = CommandType.Text;
                                    // LIKE 'CustomerList%' matches every setting name that begins
                                    // with CustomerList, such as CustomerListFullName, and only
                                    // for this user's rows.
                                    sqlCommand1.CommandText =
                                    " Delete  SetupNet   Where UserId=@UserId AND Name like 'CustomerList%' ";
                                    sqlCommand1.Parameters.Clear();
                                    sqlCommand1.Parameters.AddWithValue("@UserId", HomePage.CurrentUser_Data.UserId);
                                    sqlCommand1.ExecuteNonQuery();
                                }

                                using (var sqlCommand2 = new SqlCommand())
                                {
                                    sqlCommand2.Transaction = transaction;
                                    sqlCommand2.Connection = sqlConnection;
                                    sqlCommand2.CommandType = CommandType.Text;
                                    sqlCommand2.CommandText =
                                    " Delete  SetupNet   Where UserId=@UserId AND Name like 'CustomerList%' ";
                                    sqlCommand2.Parameters.Clear();
                                    sqlCommand2.Parameters.AddWithValue("@UserId", HomePage.CurrentUser_Data.UserId);
                                    sqlCommand2.ExecuteNonQuery();
                                }


                                // Commit runs only after every statement has succeeded. If Commit
                                // itself throws, control goes to the catch below, which calls
                                // Rollback.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                                    , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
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





            {
                // This block runs after the connection has been disposed, whatever happened above,
                // so these SetupNetDA calls run even when the transaction was rolled back. Each
                // call is separate and outside that transaction, writing true and 100 for the two
                // CustomerList entries.
                var setupDA = new SetupNetDA();
                setupDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerListCustomerCode", true);
                setupDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListCustomerCode", 100);
                setupDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerListFullName", true);
                setupDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListFullName", 100);
            }
        }


        /// <summary>
        /// Moves the customer's accounting link from its Bed codes to its Bes codes in one
        /// transaction. It clears the Bed code columns on the Customer row, repoints every
        /// SanadDetail line that used the Bed triple to the Bes triple, and deletes the Sarfasl row
        /// of the Bed triple. All codes come from myCust, not from the database, so the caller must
        /// pass the values held before this call.
        /// </summary>
        public bool ChangeBedToBesOfCustomer(CustomerData myCust)
        {
            bool res = false;
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                    " Update Customer   Set Col_Code_Bed = '' , Moien_Code_Bed ='' , Tafzili_Code_Bed = ''  Where CustomerId=@CustomerId ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", myCust.CustomerId);

                    try
                    {
                        sqlConnection.Open();

                        using (SqlTransaction transaction = sqlConnection.BeginTransaction())
                        {
                            sqlCommand.Transaction = transaction;
                            try
                            {
                                sqlCommand.ExecuteNonQuery();
                                using (var sqlCommand1 = new SqlCommand())
                                {
                                    sqlCommand1.Transaction = transaction;
                                    sqlCommand1.Connection = sqlConnection;
                                    sqlCommand1.CommandType = CommandType.Text;
                                    // Example: with Bed triple (c1, m1, t1) and Bes triple (c2,
                                    // m2, t2), every SanadDetail row holding exactly c1, m1 and t1
                                    // is rewritten to c2, m2 and t2. Rows that match only one or
                                    // two of the codes are left unchanged.
                                    sqlCommand1.CommandText =
                                    " Update SanadDetail   Set Col_Code = @Col_Code_Bes , Moien_Code =@Moien_Code_Bes ," +
                                    "  Tafzili_Code = @Tafzili_Code_Bes  Where Col_Code = @Col_Code_Bed AND Moien_Code =@Moien_Code_Bed AND " +
                                       " Tafzili_Code = @Tafzili_Code_Bed ";

                                    sqlCommand1.Parameters.Clear();
                                    sqlCommand1.Parameters.AddWithValue("@Col_Code_Bes", myCust.Col_Code_Bes);
                                    sqlCommand1.Parameters.AddWithValue("@Moien_Code_Bes", myCust.Moien_Code_Bes);
                                    sqlCommand1.Parameters.AddWithValue("@Tafzili_Code_Bes", myCust.Tafzili_Code_Bes);

                                    sqlCommand1.Parameters.AddWithValue("@Col_Code_Bed", myCust.Col_Code_Bed);
                                    sqlCommand1.Parameters.AddWithValue("@Moien_Code_Bed", myCust.Moien_Code_Bed);
                                    sqlCommand1.Parameters.AddWithValue("@Tafzili_Code_Bed", myCust.Tafzili_Code_Bed);

                                    sqlCommand1.ExecuteNonQuery();
                                }

                                using (var sqlCommand2 = new SqlCommand())
                                {
                                    sqlCommand2.Transaction = transaction;
                                    sqlCommand2.Connection = sqlConnection;
                                    sqlCommand2.CommandType = CommandType.Text;
                                    // The Sarfasl row is deleted after SanadDetail has been
                                    // repointed, so at commit no SanadDetail line still carries
                                    // the removed triple.
                                    sqlCommand2.CommandText =
                                    "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                    sqlCommand2.Parameters.Clear();
                                    sqlCommand2.Parameters.AddWithValue("@Col_Code", myCust.Col_Code_Bed);
                                    sqlCommand2.Parameters.AddWithValue("@Moien_Code", myCust.Moien_Code_Bed);
                                    sqlCommand2.Parameters.AddWithValue("@Tafzili_Code", myCust.Tafzili_Code_Bed);

                                    sqlCommand2.ExecuteNonQuery();
                                }

                                // res is set before Commit, but if Commit throws, the catch sets
                                // it back to false.
                                res = true;
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = false;
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                                    , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures in Open or BeginTransaction land here with res still false.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return res;
        }



        /// <summary>
        /// Mirror of ChangeBedToBesOfCustomer. In one transaction it clears the Bes code columns,
        /// repoints SanadDetail lines from the Bes triple to the Bed triple, and deletes the
        /// Sarfasl row of the Bes triple. It returns false if any step fails.
        /// </summary>
        public bool ChangeBesToBedOfCustomer(CustomerData myCust)
        {
            bool res = false;
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                    " Update Customer   Set Col_Code_Bes = '' , Moien_Code_Bes ='' , Tafzili_Code_Bes = ''  Where CustomerId=@CustomerId ";

                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", myCust.CustomerId);

                    try
                    {
                        sqlConnection.Open();

                        using (SqlTransaction transaction = sqlConnection.BeginTransaction())
                        {
                            sqlCommand.Transaction = transaction;
                            try {
                                sqlCommand.ExecuteNonQuery();

                                using (var sqlCommand1 = new SqlCommand())
                                {
                                    sqlCommand1.Transaction = transaction;
                                    sqlCommand1.Connection = sqlConnection;
                                    sqlCommand1.CommandType = CommandType.Text;
                                    sqlCommand1.CommandText =
                                    " Update SanadDetail   Set Col_Code = @Col_Code_Bed , Moien_Code =@Moien_Code_Bed ," +
                                    "  Tafzili_Code = @Tafzili_Code_Bed  Where Col_Code = @Col_Code_Bes AND Moien_Code =@Moien_Code_Bes AND " +
                                       " Tafzili_Code = @Tafzili_Code_Bes ";

                                    sqlCommand1.Parameters.Clear();
                                    // All six parameters are bound even though the SET uses the
                                    // Bed values and the WHERE the Bes values. Parameter names,
                                    // not binding order, decide which value goes where.
                                    sqlCommand1.Parameters.AddWithValue("@Col_Code_Bes", myCust.Col_Code_Bes);
                                    sqlCommand1.Parameters.AddWithValue("@Moien_Code_Bes", myCust.Moien_Code_Bes);
                                    sqlCommand1.Parameters.AddWithValue("@Tafzili_Code_Bes", myCust.Tafzili_Code_Bes);

                                    sqlCommand1.Parameters.AddWithValue("@Col_Code_Bed", myCust.Col_Code_Bed);
                                    sqlCommand1.Parameters.AddWithValue("@Moien_Code_Bed", myCust.Moien_Code_Bed);
                                    sqlCommand1.Parameters.AddWithValue("@Tafzili_Code_Bed", myCust.Tafzili_Code_Bed);

                                    sqlCommand1.ExecuteNonQuery();
                                }

                                using (var sqlCommand2 = new SqlCommand())
                                {
                                    sqlCommand2.Transaction = transaction;
                                    sqlCommand2.Connection = sqlConnection;
                                    sqlCommand2.CommandType = CommandType.Text;
                                    sqlCommand2.CommandText =
                                    "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                    sqlCommand2.Parameters.Clear();
                                    sqlCommand2.Parameters.AddWithValue("@Col_Code", myCust.Col_Code_Bes);
                                    sqlCommand2.Parameters.AddWithValue("@Moien_Code", myCust.Moien_Code_Bes);
                                    sqlCommand2.Parameters.AddWithValue("@Tafzili_Code", myCust.Tafzili_Code_Bes);

                                    sqlCommand2.ExecuteNonQuery();
                                }

                                res = true;
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                res = false;
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                                    , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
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
            return res;
        }


        /// <summary>
        /// Stores a customer's three BesInMarkaz codes only if no other customer already holds the
        /// same triple. A select inside the transaction looks for such a customer. If none is
        /// found, the Customer row is updated and committed. If one is found, nothing is written
        /// and that customer's id is kept. After the connection closes, a message then names that
        /// customer by looking it up with GetById.
        /// </summary>
        public bool UpdateCodeHesabdariInMarkaz(int CustomerId, string Col_Code_BesInMarkaz, string Moien_Code_BesInMarkaz, string Tafzili_Code_BesInMarkaz)
        {
            // result1 marks that the write path ran. result2 marks that an exception was caught
            // inside the transaction, which suppresses the duplicate message later.
            bool result1 = false;
            bool result2 = false;
            int CloneCustomerId=0;
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // CustomerId <> @CustomerId leaves out the customer being edited, so saving
                    // codes it already holds does not count as a duplicate.
                    sqlCommand.CommandText =
                    "SELECT     CustomerId  FROM         dbo.Customer  WHERE     (CustomerId <> @CustomerId)  AND" +
                 "(Col_Code_BesInMarkaz = @Col_Code_BesInMarkaz) AND (Moien_Code_BesInMarkaz = @Moien_Code_BesInMarkaz) " +
                 " AND (Tafzili_Code_BesInMarkaz = @Tafzili_Code_BesInMarkaz)";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    sqlCommand.Parameters.AddWithValue("@Col_Code_BesInMarkaz", Col_Code_BesInMarkaz);
                    sqlCommand.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", Moien_Code_BesInMarkaz);
                    sqlCommand.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", Tafzili_Code_BesInMarkaz);

                    try
                    {
                        sqlConnection.Open();

                        using (SqlTransaction transaction = sqlConnection.BeginTransaction())
                        {
                            sqlCommand.Transaction = transaction;
                            try
                            {
                                using (var sqlDataReader = sqlCommand.ExecuteReader())
                                {
                                    // The return value of Read is ignored, and HasRows decides the
                                    // path. When rows exist, Read has already moved to the first
                                    // one, and its CustomerId is taken below.
                                    sqlDataReader.Read();
                                    if (!sqlDataReader.HasRows)
                                    {
                                        // The reader must be closed before another command runs on
                                        // this connection. An open reader normally blocks other
                                        // commands on the same connection.
                                        sqlDataReader.Close();
                                        using (var sqlCommand1 = new SqlCommand())
                                        {
                                            sqlCommand1.Transaction = transaction;
                                            sqlCommand1.Connection = sqlConnection;
                                            sqlCommand1.CommandType = CommandType.Text;
                                            sqlCommand1.CommandText =
                                            " Update Customer   Set Col_Code_BesInMarkaz= @Col_Code_BesInMarkaz," +
                                         "     Moien_Code_BesInMarkaz=@Moien_Code_BesInMarkaz ," +
                                            "     Tafzili_Code_BesInMarkaz=@Tafzili_Code_BesInMarkaz " +
                                            " Where CustomerId=@CustomerId ";

                                            sqlCommand1.Parameters.Clear();
                                            sqlCommand1.Parameters.AddWithValue("@CustomerId", CustomerId);

                                            sqlCommand1.Parameters.AddWithValue("@Col_Code_BesInMarkaz", Col_Code_BesInMarkaz);
                                            sqlCommand1.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", Moien_Code_BesInMarkaz);
                                            sqlCommand1.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", Tafzili_Code_BesInMarkaz);
                                            sqlCommand1.ExecuteNonQuery();

                                            result1 = true;
                                            transaction.Commit();
                                        }
                                    }
                                    else
                                    {
                                        // This path never commits. Disposing the transaction at
                                        // the end of its using rolls it back, and only the select
                                        // ran.
                                        result1 = false;
                                        int ordCustomerId = sqlDataReader.GetOrdinal("CustomerId");
                                        if (!sqlDataReader.IsDBNull(ordCustomerId)) CloneCustomerId = Convert.ToInt32(sqlDataReader[ordCustomerId]);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                result2 = true;
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", ""
                                    , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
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
            // The duplicate path leaves both flags false, so this shows the name and code of the
            // customer that already holds the codes. GetById runs after the first connection has
            // been disposed.
            if (!result1 && !result2)
            {
                CustomerData myCust = GetById(CloneCustomerId);
                MessageBox.Show("کاربر گرامی : \n\n" +
                    "کد حسابداری وارد شده تکراری است \n\n"+
                    "نام طرف حساب = " + myCust.FullName + "\n"+
                    "کد طرف حساب = " + myCust.CustomerCode);

            }
            return result1;
        }

    }
}
