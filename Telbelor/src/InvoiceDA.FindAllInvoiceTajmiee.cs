/*
 * Runs SQL queries against dbo.Invoice and dbo.InvoiceItem and maps the results to .NET values.
 * Each method opens its own SqlConnection from the class's _ConSTR, runs one parameterised text
 * command and disposes the connection through using blocks, so no state is shared between calls.
 * FindAllInvoiceTajmiee sums one day's invoice totals and handles failure silently. The other
 * three methods look up a product's first invoice date and its summed quantity on 'F' invoices
 * before or after a day; each shows any exception in a MessageBox and then returns its default
 * value.
 */
using System; 
using System.Data; 
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// WhereInvoiceType is pasted as raw text in front of "AND", so it must be a complete SQL
        /// boolean expression over dbo.Invoice columns. An empty string yields invalid SQL and so
        /// goes down the catch path. The method returns one object with the day's summed totals.
        /// </summary>
        public InvoiceTajmieeDATA FindAllInvoiceTajmiee(string WhereInvoiceType, DateTime InvoiceDate, bool _DontShowZeroRow)
        {
            DA.CommonDA _CommonDA = new DA.CommonDA();
            // Takes the date part of InvoiceDate, without the time, as the day key.
            DateTime _DateKhorooj = InvoiceDate.Date;
            InvoiceTajmieeDATA theInvoiceTajmieeDATA = new InvoiceTajmieeDATA();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Grouping by InvoiceDate while filtering on a single InvoiceDate value yields
                    // at most one row. The comparison is exact equality with midnight of the given
                    // day.
                    command.CommandText = @" SELECT     InvoiceDate, SUM(FNaghd) AS SumFNaghd, SUM(Fcart) AS SumFcart, SUM(FCheck) AS SumFCheck, SUM(FNesieh) AS SumFNesieh, SUM(Bon) 
                                                    AS SumBon, SUM(SubTotalPrice) AS SumSubTotalPrice, SUM(TotalDiscount) AS SumTotalDiscount, SUM(TotalCharge) AS SumTotalCharge, 
                                                   SUM(TotalPrice) AS SumTotalPrice, SUM(TotalProduct) AS SumTotalProduct, SUM(SumMaliat) AS SumMaliat, SUM(SumAvarez) AS SumAvarez 
                                           FROM         dbo.Invoice 
                                           WHERE " + WhereInvoiceType + " AND (InvoiceDate = @InvoiceDate) "  +
                                       "   GROUP BY InvoiceDate ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@InvoiceDate", _DateKhorooj);

                    try
                    {                        
                        connection.Open();
                        using (SqlDataReader _reader = command.ExecuteReader())
                        {
                            // The result of Read is not checked. When no invoice matches, Read
                            // returns false; GetOrdinal still works from the column schema, but
                            // the first IsDBNull call throws InvalidOperationException, so the
                            // no-invoice case ends up in the catch block.
                            _reader.Read();
                            // Column positions are looked up by name once. The checks below then
                            // index by ordinal, so changing a column alias in the SELECT requires
                            // the matching change here.
                            int _InvoiceDateIndex = _reader.GetOrdinal("InvoiceDate");
                            int _SumFNaghdIndex = _reader.GetOrdinal("SumFNaghd");
                            int _SumFcartIndex = _reader.GetOrdinal("SumFcart");
                            int _SumFCheckIndex = _reader.GetOrdinal("SumFCheck");
                            int _SumFNesiehIndex = _reader.GetOrdinal("SumFNesieh");
                            int _SumBonIndex = _reader.GetOrdinal("SumBon");
                            int _SumSubTotalPriceIndex = _reader.GetOrdinal("SumSubTotalPrice");
                            int _SumTotalDiscountIndex = _reader.GetOrdinal("SumTotalDiscount");
                            int _SumTotalChargeIndex = _reader.GetOrdinal("SumTotalCharge");
                            int _SumTotalPriceIndex = _reader.GetOrdinal("SumTotalPrice");
                            int _SumTotalProductIndex = _reader.GetOrdinal("SumTotalProduct");
                            int _SumMaliatIndex = _reader.GetOrdinal("SumMaliat");
                            int _SumAvarezIndex = _reader.GetOrdinal("SumAvarez");

                            // SUM returns NULL when every summed value in the group is NULL. The
                            // guard then leaves the property at whatever InvoiceTajmieeDATA
                            // initialises it to instead of failing in Convert.
                            if (!_reader.IsDBNull(_InvoiceDateIndex))
                            {
                                theInvoiceTajmieeDATA.InvoiceDate = Convert.ToDateTime(_reader[_InvoiceDateIndex]);
                            }

                            if (!_reader.IsDBNull(_SumFNaghdIndex))
                            {
                                theInvoiceTajmieeDATA.SumFNaghd = Convert.ToDecimal(_reader[_SumFNaghdIndex]);
                            }

                            if (!_reader.IsDBNull(_SumFcartIndex))
                            {
                                theInvoiceTajmieeDATA.SumFcart = Convert.ToDecimal(_reader[_SumFcartIndex]);
                            }

                            if (!_reader.IsDBNull(_SumFCheckIndex))
                            {
                                theInvoiceTajmieeDATA.SumFCheck = Convert.ToDecimal(_reader[_SumFCheckIndex]);
                            }

                            if (!_reader.IsDBNull(_SumFNesiehIndex))
                            {
                                theInvoiceTajmieeDATA.SumFNesieh = Convert.ToDecimal(_reader[_SumFNesiehIndex]);
                            }

                            if (!_reader.IsDBNull(_SumBonIndex))
                            {
                                theInvoiceTajmieeDATA.SumBon = Convert.ToDecimal(_reader[_SumBonIndex]);
                            }

                            if (!_reader.IsDBNull(_SumSubTotalPriceIndex))
                            {
                                theInvoiceTajmieeDATA.SumSubTotalPrice = Convert.ToDecimal(_reader[_SumSubTotalPriceIndex]);
                            }

                            if (!_reader.IsDBNull(_SumTotalDiscountIndex))
                            {
                                theInvoiceTajmieeDATA.SumTotalDiscount = Convert.ToDecimal(_reader[_SumTotalDiscountIndex]);
                            }

                            if (!_reader.IsDBNull(_SumTotalChargeIndex))
                            {
                                theInvoiceTajmieeDATA.SumTotalCharge = Convert.ToDecimal(_reader[_SumTotalChargeIndex]);
                            }

                            if (!_reader.IsDBNull(_SumTotalPriceIndex))
                            {
                                theInvoiceTajmieeDATA.SumTotalPrice = Convert.ToDecimal(_reader[_SumTotalPriceIndex]);
                            }

                            if (!_reader.IsDBNull(_SumTotalProductIndex))
                            {
                                theInvoiceTajmieeDATA.SumTotalProduct = Convert.ToDecimal(_reader[_SumTotalProductIndex]);
                            }

                            if (!_reader.IsDBNull(_SumMaliatIndex))
                            {
                                theInvoiceTajmieeDATA.SumMaliat = Convert.ToDecimal(_reader[_SumMaliatIndex]);
                            }

                            if (!_reader.IsDBNull(_SumAvarezIndex))
                            {
                                theInvoiceTajmieeDATA.SumAvarez = Convert.ToDecimal(_reader[_SumAvarezIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Uses the argument as passed, time included, rather than _DateKhorooj.
                        // For example, a call at 14:30 on a day with no invoices returns
                        // InvoiceDate 14:30, whereas a found row carries the database value at
                        // midnight.
                        theInvoiceTajmieeDATA.InvoiceDate = InvoiceDate;
                        // With _DontShowZeroRow true, a day with no matching invoices, or any
                        // other exception, returns null. Callers building a day-by-day list can
                        // skip such a day on null.
                        if (_DontShowZeroRow)
                        {
                            theInvoiceTajmieeDATA = null;
                        }
                    }
                }
            }
            return theInvoiceTajmieeDATA;
        }



        /// <summary>
        /// Returns the earliest InvoiceDate among invoices of the given type that have an item for
        /// this product and AnbarId, or default(DateTime) when none exists or the query fails.
        /// </summary>
        public DateTime RetFirstInvoiceDateOfProduct(int AnbarId, int ProductId, char InvoiceType)
        {            
            // default(DateTime) is DateTime.MinValue. Callers can compare the result with it to
            // detect "no invoice found".
            DateTime theResulte = new DateTime();
            theResulte = default(DateTime);

            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Rows come back in ascending date order and only the first one is read, so
                    // the first row is the earliest date; any later rows are ignored.
                    command.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate " +
                                          "  FROM         dbo.Invoice INNER JOIN                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                          "  WHERE     (dbo.Invoice.InvoiceType = @InvoiceType) " +
                                          "  AND (dbo.InvoiceItem.ProductId = @ProductId) AND (dbo.InvoiceItem.AnbarId = @AnbarId) " +
                                          "  ORDER BY dbo.Invoice.InvoiceDate";                    

                    command.Parameters.Clear();
                    // The char is sent as a one-character string, for example 'F' becomes "F", to
                    // compare with the InvoiceType column.
                    command.Parameters.AddWithValue("@InvoiceType", InvoiceType.ToString());
                    command.Parameters.AddWithValue("@ProductId", ProductId);
                    command.Parameters.AddWithValue("@AnbarId", AnbarId);

                    try
                    {                        
                        connection.Open();
                        using (SqlDataReader _reader = command.ExecuteReader())
                        {
                            if (_reader.Read())
                            {
                                theResulte = Convert.ToDateTime(_reader["InvoiceDate"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After the message is shown, execution falls through and returns
                        // DateTime.MinValue, the same value as "no invoice".
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResulte;
        }
        
        
        
        
        
        /// <summary>
        /// Sums Few × FewInUOM over 'F' invoice items for one product in one AnbarId, dated on or
        /// after midnight of StartDate. For example, items with Few 2 and FewInUOM 12 plus Few 3
        /// and FewInUOM 1 give 2×12 + 3×1 = 27.
        /// </summary>
        public decimal FewFactorFShodehProductAfterDate(int AnbarId, int ProductId, DateTime StartDate)
        {
            decimal theResulte = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // An aggregate with no GROUP BY always returns exactly one row, and ISNULL
                    // turns the NULL sum of zero matching rows into 0. The Read below therefore
                    // finds a row, and Convert never receives DBNull.
                    command.CommandText = "SELECT     ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) AS SumFewInInvoice " +
                                          "  FROM         dbo.Invoice INNER JOIN " +
                                          "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                          "  WHERE    (dbo.InvoiceItem.AnbarId = @AnbarId) AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  " +
                                          "           (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate >= @StartDate)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@AnbarId", AnbarId);
                    command.Parameters.AddWithValue("@ProductId", ProductId);
                    // Uses the same date part, without the time, as FindAllInvoiceTajmiee.
                    command.Parameters.AddWithValue("@StartDate", StartDate.Date);

                    try
                    {                        
                        connection.Open();
                        using (SqlDataReader _reader = command.ExecuteReader())
                        {
                            if (_reader.Read())
                            {
                                theResulte = Convert.ToDecimal(_reader["SumFewInInvoice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the method shows the message and returns 0, the same value as
                        // "no sales", so the caller cannot tell the two apart.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResulte;
        }


        
        
        /// <summary>
        /// The counterpart of FewFactorFShodehProductAfterDate using "&lt;" instead of "&gt;=". For
        /// the same AnbarId, ProductId and StartDate, the two results add up to the quantity on all
        /// 'F' invoice items with a non-null date. An invoice dated on StartDate itself counts only
        /// in the After sum.
        /// </summary>
        public decimal FewFactorFShodehProductBeforeDate(int AnbarId, int ProductId, DateTime StartDate)
        {
            decimal theResulte = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // Uses the same ISNULL single-row aggregate as the After method, so zero
                    // matching items give 0.
                    command.CommandText = "SELECT     ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0) AS SumFewInInvoice " +
                                          "  FROM         dbo.Invoice INNER JOIN " +
                                          "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                          "  WHERE    (dbo.InvoiceItem.AnbarId = @AnbarId) AND  (dbo.InvoiceItem.ProductId = @ProductId) AND  " +
                                          "           (dbo.Invoice.InvoiceType = 'F') AND (dbo.Invoice.InvoiceDate < @StartDate)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@AnbarId", AnbarId);
                    command.Parameters.AddWithValue("@ProductId", ProductId);
                    // The same date part as the After method. Changing one of them
                    // without the other breaks the split at StartDate.
                    command.Parameters.AddWithValue("@StartDate", StartDate.Date);

                    try
                    {                        
                        connection.Open();
                        using (SqlDataReader _reader = command.ExecuteReader())
                        {
                            if (_reader.Read())
                            {
                                // Read succeeds whenever the query runs, because the aggregate
                                // returns one row. Only an exception leaves theResulte at its
                                // initial 0 through the catch path.
                                theResulte = Convert.ToDecimal(_reader["SumFewInInvoice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the error and returns 0, matching the After method's failure
                        // behaviour.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return theResulte;
        }

    }
}
