/*
 * Runs read-only reporting queries over Invoice and its related tables. Results come back as
 * totals, id lists or filled DataSets for the calling forms. Every method opens its own
 * SqlConnection from _ConSTR, builds one command, reads the result and disposes everything before
 * it returns, so no connection or state is shared between calls and they can be made in any order.
 * Several methods take ready-made SQL fragments (criteria and HAVING text) that are concatenated
 * into the statement, so callers own both their syntax and where they land in the query. Each
 * method catches its own errors, shows them in a message box and then returns whatever default or
 * partial result it holds.
 */
using System;
using System.Collections.Generic;
  using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor;
using Telbelor.Model.Data;
using System.Collections;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace   Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Sums the item-level Maliat and Avarez columns over every InvoiceItem whose invoice has
        /// type F, R or Y and an InvoiceDate inside the range, inclusive at both ends, and returns
        /// both totals through out parameters. It has the same shape as
        /// GetMaliatAvarezPishPardakhtiFromInvoice, which runs the query for types K and X instead.
        /// </summary>
        public void GetMaliatAvarezPishDaryaftiFromInvoice(out decimal SumMaliat, out decimal SumAvarez, DateTime FromMiladiDate, DateTime ToMiladiDate)
        {
            // Both outputs are set first because C# requires out parameters to be assigned on
            // every path, including the one where the query fails and only the message box runs.
            SumMaliat = 0;
            SumAvarez = 0;

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // An aggregate with no GROUP BY always yields exactly one row, and ISNULL
                    // turns the SUM over zero matching rows into 0, so an empty range gives 0 and
                    // 0 rather than no row at all.
                    Cmd.CommandText = " SELECT      ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliat,  ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarez " +
                                " FROM         dbo.Invoice INNER JOIN " +
                                "     dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                "WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' OR dbo.Invoice.InvoiceType = 'Y') AND " +
                                " (InvoiceDate >= @FromDate) AND (InvoiceDate <= @ToDate)";

                   Cmd.Parameters.Clear();
                   // Only the date part of each bound is sent, as a DateTime, so both bounds fall
                   // at midnight; combined with the <= on ToDate, an InvoiceDate later than
                   // midnight on the last day does not match unless the column holds dates only.
                   Cmd.Parameters.AddWithValue("@FromDate", FromMiladiDate.Date);
                   Cmd.Parameters.AddWithValue("@ToDate", ToMiladiDate.Date);

                    try
                    {
                        // Open sits inside the try, so a connection failure is reported through
                        // the message box instead of being thrown to the caller.
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            // The return value of Read is not checked; the single-row aggregate
                            // above guarantees there is a row to read.
                            rdr.Read();

                            int IDXSumMaliat = rdr.GetOrdinal("SumMaliat");
                            int IDXSumAvarez = rdr.GetOrdinal("SumAvarez");
                                                  

                            // The DBNull checks keep the outputs at 0 if a NULL ever comes back;
                            // with ISNULL in the query both columns already arrive as numbers.
                            if (!rdr.IsDBNull(IDXSumMaliat))
                            {
                                SumMaliat = Convert.ToDecimal(rdr[IDXSumMaliat]);
                            }

                             if (!rdr.IsDBNull(IDXSumAvarez))
                             {
                                 SumAvarez = Convert.ToDecimal(rdr[IDXSumAvarez]);
                             }
                               
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the error text is shown and the outputs keep the zeros
                        // set at the top, so the caller gets the same result as for an empty
                        // range.
                        MessageBox.Show(ex.Message);
                    }

                }

            }



        }


         /// <summary>
         /// Same query and flow as GetMaliatAvarezPishDaryaftiFromInvoice, but over invoices of
         /// type K or X; the two methods cover disjoint invoice types, so their totals never count
         /// the same item twice.
         /// </summary>
         public void GetMaliatAvarezPishPardakhtiFromInvoice(out decimal SumMaliat, out decimal SumAvarez, DateTime FromMiladiDate, DateTime ToMiladiDate)
        {
            SumMaliat = 0;
            SumAvarez = 0;

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = " SELECT      ISNULL(SUM(dbo.InvoiceItem.Maliat), 0) AS SumMaliat,  ISNULL(SUM(dbo.InvoiceItem.Avarez), 0) AS SumAvarez " +
                                " FROM         dbo.Invoice INNER JOIN " +
                                "     dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                "WHERE     (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
                                " (InvoiceDate >= @FromDate) AND (InvoiceDate <= @ToDate)";

                   Cmd.Parameters.Clear();
                   Cmd.Parameters.AddWithValue("@FromDate", FromMiladiDate.Date);
                   Cmd.Parameters.AddWithValue("@ToDate", ToMiladiDate.Date);

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            rdr.Read();

                            int IDXSumMaliat = rdr.GetOrdinal("SumMaliat");
                            int IDXSumAvarez = rdr.GetOrdinal("SumAvarez");
                                                  

                            if (!rdr.IsDBNull(IDXSumMaliat))
                            {
                                SumMaliat = Convert.ToDecimal(rdr[IDXSumMaliat]);
                            }

                             if (!rdr.IsDBNull(IDXSumAvarez))
                             {
                                 SumAvarez = Convert.ToDecimal(rdr[IDXSumAvarez]);
                             }
                               
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the F/R/Y variant, a failure leaves both outputs at 0 after the
                        // message box.
                        MessageBox.Show(ex.Message);
                    }

                }

            }

         }


         /// <summary>
         /// Lists every F, R or Y invoice in the date range whose customer's EconomicCode is NULL
         /// or empty, one row per invoice with the customer's name, address and CustomerId plus the
         /// invoice totals, ordered by InvoiceDate, in a DataSet table named Invoice.
         /// </summary>
         public DataSet FindFRYInvoiceOfCustomerNoEconomicCode(DateTime _FromDate, DateTime _ToDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // InvoiceId is in the GROUP BY though not selected, so two invoices with
                    // identical shown values stay as separate rows instead of collapsing into one;
                    // TOP (100) PERCENT keeps every row.
                    Cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Customer.FullName,  dbo.Customer.Address, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceDate,  " +
                                " dbo.Invoice.TotalPrice, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Customer.CustomerId " +
                                " FROM         dbo.Invoice INNER JOIN " +
                                "                                dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                " WHERE     (ISNULL(dbo.Customer.EconomicCode, '') = '') AND (dbo.Invoice.InvoiceType = 'F' OR " +
                                "                                dbo.Invoice.InvoiceType = 'R' OR " + 
                                "                                dbo.Invoice.InvoiceType = 'Y') " +
                                "                 AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                "               AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                                "        GROUP BY dbo.Customer.FullName, dbo.Customer.Address, dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Invoice.InvoiceType, dbo.Invoice.SumMaliat, " +
                                "                                 dbo.Invoice.SumAvarez, dbo.Customer.CustomerId, dbo.Invoice.InvoiceId " +
                                "          ORDER BY dbo.Invoice.InvoiceDate";
                   

                    Cmd.Parameters.Clear();
                    // The bounds are sent as text: the first ten characters of the date's
                    // current-culture string, which SQL Server must then convert for the
                    // comparison with InvoiceDate. The Substring call runs before the try block,
                    // so an exception there reaches the caller rather than the message box.
                    Cmd.Parameters.AddWithValue("@FromDate", Convert.ToString(_FromDate).Substring(0, 10));
                    Cmd.Parameters.AddWithValue("@ToDate", Convert.ToString(_ToDate).Substring(0, 10));

                    try
                    {
                        Cnn.Open();

                        using (SqlDataAdapter dap = new SqlDataAdapter(Cmd))
                        {
                            dap.SelectCommand = Cmd;
                            // The adapter uses the connection that is already open, so Fill leaves
                            // it open and the enclosing using closes it; a CommandTimeout of 0
                            // lets the query run with no time limit.
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "Invoice");

                           
                        }  
                    }
                    catch (Exception ex)
                    {
                        // On failure a right-aligned, right-to-left error box is shown and the
                        // DataSet is still returned; if Fill never ran it has no Invoice table, so
                        // callers should not assume the table exists.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }

            }

            return ds;

        }
        
        
        /// <summary>
        /// Returns per-customer, per-type totals of TotalPrice, SumMaliat and SumAvarez for the
        /// date range. The first branch covers types F and R filtered by _Criteria1, the second
        /// covers type Y filtered by _Criteria2, and the same _Having is applied to both. Each
        /// criteria string is appended right after the date condition, so it must be empty or start
        /// with AND. _Having must be empty or a full HAVING clause over the grouped columns or
        /// aggregates.
        /// </summary>
        public DataSet FindFRYInvoiceOfFasli(DateTime _FromDate, DateTime _ToDate, string _Criteria1, string _Criteria2, string _Having)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // Each branch groups by CustomerId and InvoiceType, so a customer with F
                    // invoices totalling 100 and R invoices totalling 40 gets two rows from the
                    // first branch, plus a Y row from the second. The branches never share an
                    // InvoiceType, so UNION's duplicate removal cannot merge rows across them, and
                    // the final ORDER BY CustomerId sorts the combined set.
                    Cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                 "              AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                "       FROM         dbo.Invoice INNER JOIN " +
                                "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                "   WHERE     (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') " +
                                "               AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                "              AND (dbo.Invoice.InvoiceDate <= @ToDate)" +
                                 _Criteria1 +
                                "  GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " +
                                _Having +
                                "  union  " +
                                "  SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                "                         AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                "  FROM         dbo.Invoice INNER JOIN " +
                                "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                "  WHERE     (dbo.Invoice.InvoiceType = 'Y') " +
                                "              AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                "              AND (dbo.Invoice.InvoiceDate <= @ToDate)" +
                                 _Criteria2 +
                                " GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " +
                                _Having +
                               " ORDER BY CustomerId ";
                                 
                    Cmd.Parameters.Clear();
                    // Same ten-character, culture-formatted text bounds as
                    // FindFRYInvoiceOfCustomerNoEconomicCode; both branches of the union read
                    // these same two parameters.
                    Cmd.Parameters.AddWithValue("@FromDate", Convert.ToString(_FromDate).Substring(0, 10));
                    Cmd.Parameters.AddWithValue("@ToDate", Convert.ToString(_ToDate).Substring(0, 10));

                    try
                    {
                        Cnn.Open();


                        using (SqlDataAdapter dap = new SqlDataAdapter(Cmd))
                        {
                            dap.SelectCommand = Cmd;
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "Invoice");

                           
                        }  
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown, and the DataSet comes back without an
                        // Invoice table if Fill never ran.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }

            }


            return ds;        

        }

        /// <summary>
        /// Mirror of FindFRYInvoiceOfFasli for the other invoice group: the first branch is type K
        /// filtered by _Criteria1, the second is type X filtered by _Criteria2. The same fragment
        /// rules and the same shared _Having apply.
        /// </summary>
        public DataSet FindKXInvoiceOfFasli(DateTime _FromDate, DateTime _ToDate, string _Criteria1, string _Criteria2, string _Having)
        {
            DataSet ds = new DataSet();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // Each branch holds a single InvoiceType, so grouping gives at most one row
                    // per customer and type, and the union holds at most two rows per CustomerId,
                    // sorted by CustomerId.
                    Cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                 "              AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                "       FROM         dbo.Invoice INNER JOIN " +
                                "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                "   WHERE     (dbo.Invoice.InvoiceType = 'K') " +
                                "               AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                "              AND (dbo.Invoice.InvoiceDate <= @ToDate)" +
                                 _Criteria1 +
                                "  GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " +
                                _Having +
                                "  union  " +
                                "  SELECT     TOP (100) PERCENT dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType, SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.SumMaliat) " +
                                "                         AS SumMaliat, SUM(dbo.Invoice.SumAvarez) AS SumAvarez " +
                                "  FROM         dbo.Invoice INNER JOIN " +
                                "                        dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                                "  WHERE     (dbo.Invoice.InvoiceType = 'X') " +
                                "              AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                "              AND (dbo.Invoice.InvoiceDate <= @ToDate)" +
                                 _Criteria2 +
                                " GROUP BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceType " +
                                _Having +
                               " ORDER BY CustomerId ";
                                 
                    Cmd.Parameters.Clear();
                    // The bounds go as culture-formatted ten-character text, as in the F/R/Y
                    // version.
                    Cmd.Parameters.AddWithValue("@FromDate", Convert.ToString(_FromDate).Substring(0, 10));
                    Cmd.Parameters.AddWithValue("@ToDate", Convert.ToString(_ToDate).Substring(0, 10));

                    try
                    {
                        Cnn.Open();


                        using (SqlDataAdapter dap = new SqlDataAdapter(Cmd))
                        {
                            dap.SelectCommand = Cmd;
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "Invoice");

                           
                        }  
                    }
                    catch (Exception ex)
                    {
                        
                        // On failure the error is shown and the DataSet is returned, possibly
                        // without an Invoice table.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }

            }


            return ds;        

        }
        /// <summary>
        /// Returns the InvoiceId of the first Invoice row matching Criteria when sorted by
        /// InvoiceDate descending, so an invoice with the latest date. It returns 0 when nothing
        /// matches or the query fails. Criteria is inserted between FROM and ORDER BY, so it must
        /// be empty or a complete WHERE clause. When several matching invoices share the latest
        /// InvoiceDate, their order is not fixed, so which of their ids comes back is not
        /// determined.
        /// </summary>
        public int GetLastInvoiceIdOfCustomer(string Criteria)
        {
            int Invoiceid = 0;

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // TOP (100) PERCENT still returns every matching row; only the first one is
                    // read below.
                    Cmd.CommandText = " SELECT     TOP (100) PERCENT  ISNULL(InvoiceId, 0) AS InvoiceId " +
                                                    " FROM         dbo.Invoice " +
                                                     Criteria + 
                                                     " ORDER BY InvoiceDate DESC ";

           
                    Cmd.Parameters.Clear();

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            // HasRows is checked after Read: with no matching invoices Read
                            // returns false, HasRows is false and the result stays 0.
                            rdr.Read();

                            if (rdr.HasRows)
                            {
                                int IDXInvoiceId = rdr.GetOrdinal("InvoiceId");


                                if (!rdr.IsDBNull(IDXInvoiceId))
                                {
                                    Invoiceid = Convert.ToInt32(rdr[IDXInvoiceId]);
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

            return Invoiceid;
        }

        /// <summary>
        /// Builds per-product quantity totals from two separately filtered sets of invoice items.
        /// Rows matching _CriteriaF1 fill SumFewForosh and rows matching _CriteriaY1 fill
        /// SumFewBarForosh. Neither branch has a WHERE of its own, so each criteria string must be
        /// empty or a full WHERE clause. The criteria may use columns of Invoice, InvoiceItem,
        /// Product, ProductSubGroup, UOM or InvoiceVaseteh.
        /// </summary>
        public DataSet FindVasetehKhalesForosh_Tedadi(string _CriteriaF1, string _CriteriaY1)
        {
            DataSet ds = new DataSet();
            

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;


                    // UOM is joined on BaseUOMId, so UOMName is the name of the base unit. The
                    // LEFT OUTER JOIN keeps invoices that have no InvoiceVaseteh row, whose
                    // columns are then NULL. An invoice with several InvoiceVaseteh rows adds each
                    // of its items to the SUM once per such row.
                    Cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, " +
                                     "   SUM(dbo.InvoiceItem.Few) AS SumFewForosh, 0 AS SumFewBarForosh, dbo.UOM.UOMName" +
                                     " FROM         dbo.Invoice INNER JOIN " +
                                     "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                    "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   "  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                                    "  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                    _CriteriaF1 +
                                    " GROUP BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName " +
                                    " union all " +
                                   " SELECT     TOP (100) PERCENT dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, " +
                                   " 0 AS SumFewForosh, SUM(dbo.InvoiceItem.Few) AS SumFewBarForosh, dbo.UOM.UOMName " +
                                   " FROM         dbo.Invoice INNER JOIN " +
                                   " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                   " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN " +
                                   " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                    _CriteriaY1 +
                                    " GROUP BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName " +
                                    " ORDER BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.Product.ProductName, dbo.UOM.UOMName ";                                 

                    Cmd.Parameters.Clear();

                    try
                    {
                        Cnn.Open();
                        using (SqlDataAdapter dap = new SqlDataAdapter(Cmd))
                        {
                            dap.SelectCommand = Cmd;
                            dap.SelectCommand.CommandTimeout = 0;
                            // UNION ALL keeps both branches' rows, so a product and unit key found
                            // in both comes back twice. For example, totals of 10 under
                            // _CriteriaF1 and 3 under _CriteriaY1 give the rows (10, 0) and (0,
                            // 3). The caller has to add them per key, and the final ORDER BY
                            // places such rows next to each other.
                            dap.Fill(ds, "Invoice");

                           
                        }  
                    }
                    catch (Exception ex)
                    {
                        // Errors go to a plain MessageBox here, and the DataSet is returned
                        // without an Invoice table if Fill did not run.
                        MessageBox.Show(ex.Message);
                    }

                }

            }

            return ds;
           

        }

        /// <summary>
        /// Returns the ids of all invoices matching _Criteria, ordered by InvoiceDate and then
        /// InvoiceNumber; an empty criteria returns every invoice. _Criteria is placed between FROM
        /// and ORDER BY, so it must be empty or a full WHERE clause.
        /// </summary>
        public IList<int> FindInvoiceList(string _Criteria)
        {
            CommonDA cda = new CommonDA();
            IList<int> list = new List<int>();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT     TOP (100) PERCENT InvoiceId " +
                                        " FROM         dbo.Invoice " +
                                        _Criteria + 
                                        " ORDER BY InvoiceDate, InvoiceNumber";

                    
                    Cmd.Parameters.Clear();                   

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            // Each row holds only InvoiceId, read by column name, and the list
                            // keeps the query's date-then-number order.
                            while (rdr.Read())
                            {
                                int invoid = 0;
                                invoid = Convert.ToInt32(rdr["InvoiceId"]);
                                list.Add(invoid);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // If reading fails partway, the message is shown and the ids added so far
                        // are still returned.
                        MessageBox.Show(ex.Message);
                    }

                }

            }

            return list;
        }

        /// <summary>
        /// Returns one InvoiceTahvilStatusItemDATA per product on the given invoice, with SumFew
        /// holding that product's total Few over all its lines; two lines of 4 and 6 for one
        /// product give a single item with SumFew 10. The query always sets SumFewTahvil to 0,
        /// leaving it for the caller to fill. An unknown InvoiceId gives an empty list.
        /// </summary>
        public IList<InvoiceTahvilStatusItemDATA> FindInvoiceItemByInvoiceId(int InvoiceId)
        {
            IList<InvoiceTahvilStatusItemDATA> list = new List<InvoiceTahvilStatusItemDATA>();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.InvoiceItem.InvoiceId, " +
                                    " dbo.InvoiceItem.ProductId, SUM(dbo.InvoiceItem.Few) AS SumFew, 0 AS SumFewTahvil " +
                                    " FROM         dbo.Invoice INNER JOIN " +
                                    " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                    "WHERE     (dbo.Invoice.InvoiceId = @InvoiceId) " +
                                    " GROUP BY dbo.InvoiceItem.InvoiceId, dbo.InvoiceItem.ProductId ";

                    Cmd.Parameters.Clear();
                    // The id is bound as a parameter, unlike the criteria-string methods in this
                    // class.
                    Cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                InvoiceTahvilStatusItemDATA inv = new InvoiceTahvilStatusItemDATA();

                                int IDXInvoiceId = rdr.GetOrdinal("InvoiceId");
                                int IDXProductId = rdr.GetOrdinal("ProductId");
                                int IDXSumFew = rdr.GetOrdinal("SumFew");
                                int IDXSumFewTahvil = rdr.GetOrdinal("SumFewTahvil");

                                if (!rdr.IsDBNull(IDXInvoiceId))
                                {
                                    inv.InvoiceId = Convert.ToInt32(rdr[IDXInvoiceId]);
                                }

                                if (!rdr.IsDBNull(IDXProductId))
                                {
                                    inv.ProductId = Convert.ToInt32(rdr[IDXProductId]);
                                }

                                if (!rdr.IsDBNull(IDXSumFew))
                                {
                                    inv.SumFew = Convert.ToDecimal(rdr[IDXSumFew]);
                                }
                               
                                // SumFewTahvil comes from the constant 0 in the SELECT, so this
                                // check always passes and sets 0.
                                if (!rdr.IsDBNull(IDXSumFewTahvil))
                                {
                                    inv.SumFewTahvil = Convert.ToDecimal(rdr[IDXSumFewTahvil]);
                                }
                                list.Add(inv);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the items read so far are returned after the message.
                        MessageBox.Show(ex.Message);
                    }

                }

            }

            return list;
        }

        /// <summary>
        /// Sums InvoiceItem.TotalPrice over the rows selected by Criteria. Invoice, Product and
        /// ProductSubGroup are joined so the criteria can filter on any of their columns. Criteria
        /// is appended straight after the last join, so it must be empty or begin with WHERE.
        /// ISNULL makes a selection with no rows return 0.
        /// </summary>
        public decimal RETSumTotalPriceSoodByProductMainGroupId( string Criteria)
        {
            decimal SumTotalPriceSood = 0;
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = " SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice " +
                                     "   FROM         dbo.Invoice INNER JOIN" +
                                     "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                      "      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN" +
                                      "      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";

                    // The join text ends with a space, so the fragment needs no leading space of
                    // its own.
                    Cmd.CommandText += Criteria;
                            
                    Cmd.Parameters.Clear();

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            // The aggregate always returns one row, so Read succeeds whenever the
                            // query ran; after a failure shown by the message box the method
                            // returns 0.
                            if (rdr.Read())
                            {
                                SumTotalPriceSood = Convert.ToDecimal(rdr["SumTotalPrice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }

            }

            return SumTotalPriceSood;
        }

         /// <summary>
         /// Same joins, fragment rule and zero-on-empty behaviour as
         /// RETSumTotalPriceSoodByProductMainGroupId, but summing InvoiceItem.DiscountValue; given
         /// the same Criteria, the two methods total price and discount over the same set of item
         /// rows.
         /// </summary>
         public decimal RETSumDiscountValueSoodByProductMainGroupId( string Criteria)
        {
            decimal SumDiscountValueSood = 0;
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountValue " +
                                    "   FROM         dbo.Invoice INNER JOIN" +
                                     "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                      "      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN" +
                                      "      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";

                    Cmd.CommandText += Criteria;
                            
                    Cmd.Parameters.Clear();

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                SumDiscountValueSood = Convert.ToDecimal(rdr["SumDiscountValue"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }

            }

            return SumDiscountValueSood;
        }

         /// <summary>
         /// Like RETSumTotalPriceSoodByProductMainGroupId, but it joins only Invoice and
         /// InvoiceItem, so Criteria may refer only to columns of those two tables; it must still
         /// be empty or start with WHERE.
         /// </summary>
         public decimal RETSumTotalPriceSoodByProductId(string Criteria)
         {
             decimal SumTotalPriceSood = 0;
             using (SqlConnection Cnn = new SqlConnection(_ConSTR))
             {
                 using (SqlCommand Cmd = new SqlCommand())
                 {
                     Cmd.Connection = Cnn;
                     Cmd.CommandType = CommandType.Text;

                     Cmd.CommandText = " SELECT     ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0) AS SumTotalPrice " +
                                      "   FROM         dbo.Invoice INNER JOIN" +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId ";

                     Cmd.CommandText += Criteria;

                     Cmd.Parameters.Clear();

                     try
                     {
                         Cnn.Open();

                         using (SqlDataReader rdr = Cmd.ExecuteReader())
                         {
                             if (rdr.Read())
                             {
                                 SumTotalPriceSood = Convert.ToDecimal(rdr["SumTotalPrice"]);
                             }
                         }
                     }
                     catch (Exception ex)
                     {
                         MessageBox.Show(ex.Message);
                     }

                 }

             }

             return SumTotalPriceSood;
         }

         /// <summary>
         /// DiscountValue counterpart of RETSumTotalPriceSoodByProductId, with the same two-table
         /// join and the same Criteria rule; it returns 0 for an empty selection or after a shown
         /// error.
         /// </summary>
         public decimal RETSumDiscountValueSoodByProductId(string Criteria)
         {
             decimal SumDiscountValueBrand = 0;
             using (SqlConnection Cnn = new SqlConnection(_ConSTR))
             {
                 using (SqlCommand Cmd = new SqlCommand())
                 {
                     Cmd.Connection = Cnn;
                     Cmd.CommandType = CommandType.Text;

                     Cmd.CommandText = "SELECT ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0) AS SumDiscountValue " +
                                     "   FROM         dbo.Invoice INNER JOIN" +
                                      "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId  ";

                     Cmd.CommandText += Criteria;

                     Cmd.Parameters.Clear();

                     try
                     {
                         Cnn.Open();

                         using (SqlDataReader rdr = Cmd.ExecuteReader())
                         {
                             if (rdr.Read())
                             {
                                 SumDiscountValueBrand = Convert.ToDecimal(rdr["SumDiscountValue"]);
                             }
                         }
                     }
                     catch (Exception ex)
                     {
                         MessageBox.Show(ex.Message);
                     }

                 }

             }

             return SumDiscountValueBrand;
         }

       
        /// <summary>
        /// Fills the BaskulForoshRoozanehDT table of a typed BaskulForoshRoozaneh_DataSet with one
        /// row per customer FullName for type F invoices in the date range. Each row holds the
        /// invoice count, the TotalProduct sum, the FNaghd, Fcart, FCheck and FNesieh sums, and a
        /// combined discount. The bounds are passed as the given strings unchanged, so their format
        /// must be one SQL Server can convert for comparison with InvoiceDate.
        /// </summary>
        public BaskulForoshRoozaneh_DataSet FindAllBaskulForoshRoozaneh(string _MiladiFromDate, string _MiladiToDate)
        {
            
            BaskulForoshRoozaneh_DataSet ds = new BaskulForoshRoozaneh_DataSet();
            
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    // ItemSum sums item discounts per invoice first, so joining it adds one row
                    // per invoice and the invoice-level sums are not multiplied by the item count.
                    // SumTotalDiscount is item discounts plus invoice TotalDiscount; two invoices
                    // with item discounts 5 and 3 and TotalDiscount 2 and 0 give 10. The inner
                    // join drops invoices with no InvoiceItem rows. Grouping by FullName merges
                    // customers who share a name.
                    Cmd.CommandText = " SELECT     dbo.Customer.FullName, SUM(dbo.Invoice.TotalProduct) AS SumTotalProduct, COUNT(DISTINCT dbo.Invoice.InvoiceId) AS CountOfInvoice, " +
                                    " SUM(dbo.Invoice.FNaghd) AS SumFNaghd, SUM(dbo.Invoice.Fcart) AS SumFcart, SUM(dbo.Invoice.FCheck) AS SumFCheck, SUM(dbo.Invoice.FNesieh) " +
                                    "  AS SumFNesieh, SUM(ItemSum.DiscountValue) + SUM(dbo.Invoice.TotalDiscount) AS SumTotalDiscount " +
                                    "  FROM         dbo.Invoice INNER JOIN " +
                                    " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                    " (SELECT InvoiceId, SUM(DiscountValue) AS DiscountValue FROM dbo.InvoiceItem GROUP BY InvoiceId) AS ItemSum ON dbo.Invoice.InvoiceId = ItemSum.InvoiceId " +
                                      "  WHERE     (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate >= @FromDate) AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                                        " GROUP BY dbo.Customer.FullName" ;


                    Cmd.Parameters.Clear();
                    // A null bound is sent as DBNull; a comparison with NULL is never true in SQL,
                    // so a null bound yields no rows.
                    Cmd.Parameters.AddWithValue("@FromDate", (object)_MiladiFromDate ?? DBNull.Value);
                    Cmd.Parameters.AddWithValue("@ToDate", (object)_MiladiToDate ?? DBNull.Value);

                    try
                    {
                        Cnn.Open();

                        using (SqlDataAdapter dap = new SqlDataAdapter(Cmd))
                        {
                            dap.SelectCommand = Cmd;
                            dap.SelectCommand.CommandTimeout = 0;
                            dap.Fill(ds, "BaskulForoshRoozanehDT");

                           
                        }  
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and the typed DataSet comes back with no
                        // rows filled.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }

            }

           
            return ds;
        }

        /// <summary>
        /// Counts one customer's invoices of the given single-character InvoiceType, such as the F
        /// or K codes used by the other queries in this class. COUNT returns one row even when
        /// nothing matches, so the result is 0 for no matches and also after a shown error.
        /// </summary>
        public int RETFewInvoiceOfCustomer(char InvoiceType, int CustomerId)
        {
            int FewInvoice = 0;
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = "SELECT     COUNT(InvoiceId) AS FewInvoice " +
                                      "  FROM         dbo.Invoice " +
                                      "  WHERE     (CustomerId = @CustomerId) AND (InvoiceType = @InvoiceType) ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The char is sent as a one-character string so that it compares as text with
                    // InvoiceType.
                    Cmd.Parameters.AddWithValue("@InvoiceType", InvoiceType.ToString());

                    try
                    {
                        Cnn.Open();

                        using (SqlDataReader rdr = Cmd.ExecuteReader())
                        {
                            if (rdr.Read())
                            {
                                FewInvoice = Convert.ToInt32(rdr["FewInvoice"]);
                            }
                           
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }

            }
            return FewInvoice;
        }
        
        
    }
}
