/*
 * Builds a sales summary report with three rows (sales, returns, and the net of the two) for a
 * date range. It can be narrowed to one user or one intermediary, and a list of customers can be
 * left out. The public method runs a fixed series of SQL queries, each on its own connection.
 * Every query appends one shared WHERE fragment, built once at the start, and gets its parameters
 * from the same conditional code plus the static helper at the end. The first query fills a typed
 * dataset with a sales row and a returns row. The later queries each read one aggregate row into
 * local variables, which are then written into those two rows in a set order, because some columns
 * are computed from values already written. A third row is then built column by column as row 0
 * minus row 1 and appended. When a query throws, a message box shows the error and the method
 * returns at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// گزارش خلاصه فروش
        /// </summary>
        public KholasehFYWithDetail_DataSet KholaseFYWithDetail(DateTime _StartDate, DateTime _EndDate
            , int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            // The typed dataset is filled by the first query. Later steps write into its first two
            // rows and then append a third, net row.
            var dt = new KholasehFYWithDetail_DataSet();

            //جمع فروش و برگشت از فروش
            var _QHeder = "";
            // Builds one "CustomerId <> @CustomerIdN" condition per excluded customer. The index i
            // must stay in step with the parameter names that AddKholaseFYFilterParameters adds,
            // or the command fails with an undeclared variable. An empty list adds no condition,
            // and a null list throws here.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                // Every condition is ANDed, so an invoice whose customer matches any entry in the
                // list is left out of every total below.
                _QHeder += " AND (CustomerId <> @CustomerId" + i + ")";
            }

            // Zero or a negative value means "all users". The condition and the @UserId parameter
            // are only added for a positive id.
            if (_UserId > 0)
            {
                // The leading AND lets this fragment be appended straight after a complete
                // condition. Every query below ends with its date condition, or with a discount
                // condition that follows the date condition, and then adds _QHeder. A query text
                // that ended any other way would produce invalid SQL once a filter is active.
                _QHeder += " AND (UserId = @UserId) ";
            }
            // This condition names the SpeedInvoiceVaseteh table. Only the queries built when
            // _VasetehId is not zero join that table, so this text and the join branch below must
            // stay paired.
            if (_VasetehId > 0)
            {
                // Example with customers 7 and 9 left out, user 5 and intermediary 3: _QHeder
                // becomes " AND (CustomerId <> @CustomerId0) AND (CustomerId <> @CustomerId1) AND
                // (UserId = @UserId)  AND (dbo.SpeedInvoiceVaseteh.VasetehId  = @VasetehId ) ".
                // With an empty list and both ids 0 it stays empty, and the queries filter only by
                // invoice type and date.
                _QHeder += " AND (dbo.SpeedInvoiceVaseteh.VasetehId  = @VasetehId ) ";
            }

            // Each step below opens its own connection and command and builds the same WHERE
            // clause from _QHeder. A filter change has to be kept consistent across every query
            // text in this method.
            using (var Con = new SqlConnection(_ConSTR))
            {
                // The connection starts closed. It is opened inside the try below, so a failure to
                // connect ends in the same catch as a query error, and the using block closes the
                // connection when the step ends.
                using (var SCom = new SqlCommand())
                {
                    // The command can be bound to the connection before it is opened. It only
                    // needs an open connection when the adapter runs it during Fill.
                    SCom.Connection = Con;
                    // Text means CommandText is sent as an ad hoc SQL batch with named parameters,
                    // not as the name of a stored procedure.
                    SCom.CommandType = CommandType.Text;

                    // With no intermediary filter, SpeedInvoice is queried on its own. Otherwise
                    // SpeedInvoiceVaseteh is inner-joined, so only invoices with a row in that
                    // table are counted.
                    if (_VasetehId == 0)
                    {
                        // Two single-row aggregates joined by UNION ALL. The sales types 'S' and
                        // 'D' come first and the return type 'W' comes second. Without GROUP BY
                        // each SELECT yields exactly one row, even when nothing matches. ISNULL
                        // turns an empty SUM into 0, so Rows[0] is always sales and Rows[1] is
                        // always returns. SumFew and the Kolli columns are placeholders that are
                        // overwritten later.
                        SCom.CommandText = "SELECT     'فروش' AS ColType, 0 AS SumFew,   isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice),0)"
                            + "  AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli"
                            + "  FROM         dbo.SpeedInvoice INNER JOIN"
                            + "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId "
                            + "  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR "
                            + "  dbo.SpeedInvoice.InvoiceType = 'D') "
                            + " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                            + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)"
                            + _QHeder
                            + " union all "
                            + " SELECT     'برگشت از فروش' AS ColType,  0 AS SumFew,  isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii, "
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez, "
                            + " isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli"
                            + " FROM         dbo.SpeedInvoice INNER JOIN"
                            + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId "
                            + " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )"
                            + " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                            + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)"
                            + _QHeder;

                    }
                    else
                    {
                        // Same two-row layout as above, with the intermediary join added. The join
                        // is needed because _QHeder refers to SpeedInvoiceVaseteh.VasetehId.
                        SCom.CommandText = "SELECT     'فروش' AS ColType, 0 AS SumFew,   isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice),0)"
                            + "  AS SumSubTotalPrice,  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.Maliat),0)  AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli"
                            + "  FROM         dbo.SpeedInvoice INNER JOIN"
                            + "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId "
                            + " INNER JOIN dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId"
                            + "  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR "
                            + "  dbo.SpeedInvoice.InvoiceType = 'D') "
                            + " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                            + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)"
                            + _QHeder
                            + " union all "
                            + " SELECT     'برگشت از فروش' AS ColType,  0 AS SumFew,  isnull(SUM(dbo.SpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,"
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii, "
                            + "  isnull(SUM(dbo.SpeedInvoiceItem.Maliat) ,0) AS SumMaliati, isnull(SUM(dbo.SpeedInvoiceItem.Avarez) ,0) AS SumAvarez, "
                            + " isnull(SUM(dbo.SpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli"
                            + " FROM         dbo.SpeedInvoice INNER JOIN"
                            + " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId"
                            + " INNER JOIN dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId"
                            + " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )"
                            + " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                            + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)"
                            + _QHeder;
                    }

                    // Clear has no effect on this new command. The same clear-then-add sequence is
                    // repeated in every query block below, so each command declares each parameter
                    // name exactly once.
                    SCom.Parameters.Clear();
                    // Same test as the one that added the UserId condition to _QHeder. That keeps
                    // the query text and the parameter list in step: a positive id adds both, and
                    // zero or a negative value adds neither.
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    // The @VasetehId condition only appears in the text for a positive id. Without
                    // this parameter, SQL Server would report the variable as undeclared when the
                    // condition is present.
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds @StartDate, @EndDate and the @CustomerIdN values. It is called after
                    // the optional parameters, but order does not matter because SQL Server binds
                    // them by name.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    // Open and Fill share one try block. A bad connection string, an unreachable
                    // server, a SQL error in the assembled text or a failed parameter binding all
                    // end in the catch below.
                    try
                    {
                        // The connection is opened before Fill. An adapter that finds its
                        // connection already open leaves it open, and the outer using block closes
                        // it.
                        Con.Open();
                        using (var SDA = new SqlDataAdapter(SCom))
                        {

                            // The adapter already received SCom in its constructor, so this
                            // reassignment only serves to reach CommandTimeout.
                            SDA.SelectCommand = SCom;
                            // A timeout of 0 lets the fill run without a time limit. A wide date
                            // range over the item table can take longer than the 30-second
                            // default.
                            SDA.SelectCommand.CommandTimeout = 0;
                            // Fills the table named KholasehFYWithDetailDT. Every later Rows[0]
                            // and Rows[1] access depends on this fill having added both rows.
                            SDA.Fill(dt, "KholasehFYWithDetailDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown to the user. A failure here leaves the table without
                        // rows, so the dataset is returned as it is and the later steps are skipped.
                        MessageBox.Show(ex.Message);
                        // This path returns the dataset created at the top of the method. The
                        // later failure paths return a new, empty dataset, which discards the two
                        // rows this fill put into dt.
                        return dt;
                    }
                }
            }
            // The invoice counts default to 0. A failed query below shows its message and returns an
            // empty dataset, so no summary is shown with its part as 0.
            int SumFew = 0;
            // SumFew is written to row 0 (sales) and SumFewb to row 1 (returns). Both stay 0 only
            // when no invoice matches, since a failed count returns from the method.
            int SumFewb = 0;
            //تعداد فاکتور فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                // Like every later step, this is a new connection and command. Only the local
                // variables declared between the blocks carry values from one query to the next.
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;
                    // Same branch rule as the first query: zero means no intermediary join. Any
                    // other value, including a negative one, selects the join.
                    if (_VasetehId == 0)
                    {
                        // Counts invoice headers, not item lines. For that reason this query does
                        // not join SpeedInvoiceItem, which would repeat each invoice once per
                        // line.
                        SCom.CommandText = "SELECT  COUNT(SpeedInvoiceId) AS ForoshSumFew " +
                          " FROM         dbo.SpeedInvoice" +
                          " WHERE     (InvoiceType = 'S' OR " +
                          " InvoiceType = 'D')" +
                            " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // With the intermediary join, an invoice is counted once for each matching
                        // SpeedInvoiceVaseteh row.
                        SCom.CommandText = "SELECT  COUNT(dbo.SpeedInvoice.SpeedInvoiceId) AS ForoshSumFew " +
                          " FROM         dbo.SpeedInvoice INNER JOIN" +
                          " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                          " WHERE     (InvoiceType = 'S' OR " +
                          " InvoiceType = 'D')" +
                            " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    // The parameter set matches the first query's because the same _QHeder text is
                    // appended here. Any new filter has to be added both to _QHeder and to every
                    // block like this one.
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // The helper numbers its @CustomerId parameters with the same zero-based index
                    // as the loop that built _QHeder, so @CustomerId0 to @CustomerIdN-1 line up
                    // with the conditions in the text.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        // Opened inside the try, so a connection failure is shown to the user and
                        // the method returns an empty dataset.
                        Con.Open();

                        // A data reader over the one-row result. The value is found by column
                        // name, so the alias in CommandText and the name passed to GetOrdinal must
                        // match exactly.
                        using (var SDR = SCom.ExecuteReader())
                        {
                            // The return value of Read is not checked. A COUNT without GROUP BY
                            // always returns one row.
                            SDR.Read();
                            // GetOrdinal throws when the alias is missing, and the catch below
                            // would then show that error and return an empty dataset.
                            var TempValue4 = SDR.GetOrdinal("ForoshSumFew");
                            // COUNT returns 0, not NULL, when no invoice matches, so SumFew gets a
                            // value from the query even for an empty date range.
                            if (!SDR.IsDBNull(TempValue4))
                            {
                                // The count is converted to int. For example, 12 matching sales
                                // invoices give SumFew = 12, which is later written to
                                // Rows[0]["SumFew"].
                                SumFew = Convert.ToInt32(SDR[TempValue4]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // A new, empty dataset is returned, so the rows already filled into dt are
                        // discarded. The caller cannot tell this result from a report with no
                        // data, apart from the message box.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            //تعداد فاکتور برگشت از فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                // Return-invoice count, built the same way as the sales count but filtered to type
                // 'W'.
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    // Zero means no join. The type filter 'W' is the only difference from the
                    // sales count above.
                    if (_VasetehId == 0)
                    {
                        // Same count as above, restricted to return invoices (type 'W').
                        SCom.CommandText = "SELECT   COUNT(SpeedInvoiceId) AS BargashtazForoshSumFew" +
                         " FROM         dbo.SpeedInvoice" +
                         " WHERE     (InvoiceType = 'W' )" +
                           " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                         + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant, needed because a positive _VasetehId puts a
                        // SpeedInvoiceVaseteh condition into _QHeder. Like the sales count, an
                        // invoice with several matching intermediary rows is counted once per row.
                        SCom.CommandText = "SELECT   COUNT(dbo.SpeedInvoice.SpeedInvoiceId) AS BargashtazForoshSumFew" +
                         " FROM         dbo.SpeedInvoice INNER JOIN" +
                         " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                         " WHERE     (InvoiceType = 'W' )" +
                           " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                         + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    // Rebuilds the same parameter set as the other blocks. Leaving out one of
                    // these additions while _QHeder still names it makes the query fail with an
                    // undeclared variable.
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        // Each query opens its own connection, so the steps run one after another,
                        // not in a single transaction. Rows added between two steps can show up in
                        // one total and not in another.
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {
                            // Reads the single aggregate row. The alias here is
                            // BargashtazForoshSumFew, not ForoshSumFew, so each block looks up its
                            // own name.
                            SDR.Read();
                            var TempValue4 = SDR.GetOrdinal("BargashtazForoshSumFew");
                            if (!SDR.IsDBNull(TempValue4))
                            {
                                // For example, 2 return invoices give SumFewb = 2, which is
                                // written to Rows[1]["SumFew"].
                                SumFewb = Convert.ToInt32(SDR[TempValue4]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // As in the other count steps, a failure drops everything gathered so far
                        // and returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            // The UNION above only returned 0 for SumFew. The real counts are written here, with
            // sales in row 0 and returns in row 1.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"] = SumFew;
            // Rows[1] exists here because the first query's UNION ALL always yields two rows, and
            // a failed fill returns before this point. Swapping the order of the two SELECTs would
            // swap sales and returns in every write below.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"] = SumFewb;

            // Invoice-level discount and charge totals, with sales and returns (the B suffix) kept
            // apart. Each starts at 0.
            var TakhfifKolli = decimal.Zero;
            // The B suffix marks the return-side value. TakhfifKolliB goes into Rows[1] and is
            // subtracted in row 1's KhalesKolli.
            var TakhfifKolliB = decimal.Zero;
            var EzafatKolli = decimal.Zero;
            // Return-side invoice-level charge, added in row 1's KhalesKolli in the same way that
            // EzafatKolli is added for sales.
            var EzafatKolliB = decimal.Zero;

            //جمع تخفیف کلی فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    // Text command. The branch that follows uses the same zero and non-zero rule
                    // as all the other steps.
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Reads TotalDiscount from the invoice header, not from the items. That
                        // keeps the invoice-level discount separate from the per-line
                        // DiscountValue summed in the first query.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount" +
                        " FROM         dbo.SpeedInvoice" +
                        " WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR " +
                        " dbo.SpeedInvoice.InvoiceType = 'D')" +
                        " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // With the intermediary join, an invoice's TotalDiscount is summed once
                        // for each SpeedInvoiceVaseteh row it matches, as in the joined counts.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount" +
            " FROM         dbo.SpeedInvoice INNER JOIN" +
            " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
            " WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR " +
            " dbo.SpeedInvoice.InvoiceType = 'D')" +
            " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // The same helper and the same conditional parameters as every other block, so
                    // this total uses exactly the filters of the item totals in rows 0 and 1.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        // A connection or SQL error here is shown and ends the method with an
                        // empty dataset.
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue1 = SDR.GetOrdinal("TotalDiscount");
                            if (!SDR.IsDBNull(TempValue1))
                            {
                                // Converted to decimal so money stays exact. For example,
                                // discounts of 30 and 20 on two sales invoices give TakhfifKolli =
                                // 50, which is later subtracted in the KhalesKolli formula.
                                TakhfifKolli = Convert.ToDecimal(SDR[TempValue1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns a fresh dataset, so the invoice counts gathered so far
                        // are discarded.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }
            //جمع اضافات کلی فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    // Text command. Its result becomes EzafatKolli, the sales-side invoice-level
                    // charge.
                    SCom.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Same shape as the discount query, summing the header TotalCharge for
                        // sales.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                        " FROM         dbo.SpeedInvoice" +
                        " WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR " +
                        " dbo.SpeedInvoice.InvoiceType = 'D')" +
                        " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the charge total. As with the joined discount total,
                        // an invoice counts once per matching intermediary row.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                        " FROM         dbo.SpeedInvoice INNER JOIN" +
                        " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                        " WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR " +
                        " dbo.SpeedInvoice.InvoiceType = 'D')" +
                        " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Dates and excluded customers, added the same way as in every other block.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue2 = SDR.GetOrdinal("TotalCharge");
                            if (!SDR.IsDBNull(TempValue2))
                            {
                                // For example, charges of 20 in total give EzafatKolli = 20, which
                                // is added to the sales net amount later.
                                EzafatKolli = Convert.ToDecimal(SDR[TempValue2]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // A failure at any step yields the same empty result, whichever query
                        // failed.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            //جمع تخفیف کلی برگشت از فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // Invoice-level discount for returns (type 'W').
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount" +
                  " FROM         dbo.SpeedInvoice" +
                  " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                  " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the return-side discount total.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount" +
                 " FROM         dbo.SpeedInvoice INNER JOIN" +
                 " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                 " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                 " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Shared filter parameters, so the return discount uses the same scope as the
                    // return items in row 1.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue3 = SDR.GetOrdinal("TotalDiscount");
                            if (!SDR.IsDBNull(TempValue3))
                            {
                                // Stored in TakhfifKolliB. For example, a return discount total of
                                // 10 lowers row 1's KhalesKolli by 10.
                                TakhfifKolliB = Convert.ToDecimal(SDR[TempValue3]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset, like the other steps.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }
            //جمع اضافات کلی برگشت از فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Invoice-level charge for returns (type 'W').
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                   " FROM         dbo.SpeedInvoice" +
                   " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the return-side charge total.
                        SCom.CommandText = "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge" +
                 " FROM         dbo.SpeedInvoice INNER JOIN" +
                 " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                 " WHERE     (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                  " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempVAlue5 = SDR.GetOrdinal("TotalCharge");
                            if (!SDR.IsDBNull(TempVAlue5))
                            {
                                // Stored in EzafatKolliB and added to row 1's KhalesKolli.
                                EzafatKolliB = Convert.ToDecimal(SDR[TempVAlue5]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure ends the method with an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            //تعداد فاکتور فروش با تخفیف ردیفی
            var SumFewInvoiceWithRowDiscount = 0;
            // Declared here but only filled by the total-discount count further down.
            var SumFewInvoiceWithTotalDiscount = 0;
            // Counts sales invoices that have at least one line with a positive DiscountValue. The
            // result is written to row 0.
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Joining items repeats each invoice once per line. COUNT(DISTINCT
                        // SpeedInvoiceId) counts an invoice once if at least one of its lines has
                        // DiscountValue > 0. For example, an invoice with three discounted lines
                        // adds 1, not 3. TOP (100) PERCENT has no effect on a single aggregate
                        // row.
                        SCom.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount " +
                        " FROM         dbo.SpeedInvoice INNER JOIN" +
                        " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId" +
                        " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                        " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                        " AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + _QHeder;
                    }
                    else
                    {

                        // Same row-discount count with the intermediary join. DISTINCT also
                        // removes repeats caused by that join.
                        SCom.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount " +
                     " FROM         dbo.SpeedInvoice INNER JOIN" +
                     " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId"
                      + " INNER JOIN dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                     " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                     " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                     " AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + _QHeder;
                    }
                    // Rebuilds the same parameter set. The DiscountValue condition that comes
                    // before _QHeder takes no parameter.
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue1 = SDR.GetOrdinal("SumFewInvoiceFWithRowDiscount");
                            if (!SDR.IsDBNull(TempValue1))
                            {
                                // For example, 4 sales invoices with a discounted line give 4,
                                // which goes into Rows[0]["SumFewInvoiceWithRowDiscount"].
                                SumFewInvoiceWithRowDiscount = Convert.ToInt32(SDR[TempValue1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }
            //تعداد فاکتور برگشت از فروش با تخفیف ردیفی
            var SumFewInvoiceWithRowDiscountB = 0;
            // Return-side counterpart of SumFewInvoiceWithTotalDiscount. The total-discount count
            // for returns further down fills it.
            var SumFewInvoiceWithTotalDiscountB = 0;
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Row-discount invoice count for returns (type 'W'), using the same
                        // DISTINCT rule.
                        SCom.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount " +
                       " FROM         dbo.SpeedInvoice INNER JOIN" +
                       " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId" +
                       " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )" +
                       " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                       " AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + _QHeder;

                    }
                    else
                    {
                        // Joined variant. COUNT(DISTINCT) also removes the repeats that several
                        // intermediary rows would add.
                        SCom.CommandText = "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.SpeedInvoiceItem.SpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount " +
                       " FROM         dbo.SpeedInvoice INNER JOIN" +
                       " dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId" +
                        " INNER JOIN dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                       " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )" +
                       " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                          + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                       " AND  (dbo.SpeedInvoiceItem.DiscountValue > 0) " + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {
                            SDR.Read();
                            var TempValue5 = SDR.GetOrdinal("SumFewInvoiceYWithRowDiscount");
                            if (!SDR.IsDBNull(TempValue5))
                            {
                                // Number of return invoices with at least one discounted line,
                                // written to row 1.
                                SumFewInvoiceWithRowDiscountB = Convert.ToInt32(SDR[TempValue5]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            //تعداد فاکتور فروش با تخفیف کلی
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Counts invoices whose header TotalDiscount is positive. No item join is
                        // involved, so each invoice appears once in the no-intermediary case.
                        SCom.CommandText = "SELECT     COUNT(DISTINCT SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount" +
                        " FROM         dbo.SpeedInvoice" +
                        " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                        " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                        " AND  (TotalDiscount > 0) " + _QHeder;
                    }
                    else
                    {

                        // With the intermediary join, COUNT(DISTINCT) keeps each invoice to one
                        // count even when it has several SpeedInvoiceVaseteh rows. The plain
                        // header counts above do not do this.
                        SCom.CommandText = "SELECT     COUNT(DISTINCT dbo.SpeedInvoice.SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount" +
                       " FROM         dbo.SpeedInvoice INNER JOIN" +
                       " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                       " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                       " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                       " AND  (TotalDiscount > 0) " + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue1 = SDR.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
                            if (!SDR.IsDBNull(TempValue1))
                            {
                                // For example, 3 sales invoices whose header TotalDiscount is
                                // above 0 give 3. An invoice with both a line discount and a
                                // header discount is counted here and also in the row-discount
                                // count.
                                SumFewInvoiceWithTotalDiscount = Convert.ToInt32(SDR[TempValue1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }
            //تعداد فاکتور برگشت از فروش با تخفیف کلی
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Header-discount invoice count for returns (type 'W').
                        SCom.CommandText = "SELECT   COUNT(DISTINCT SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount" +
                   " FROM         dbo.SpeedInvoice" +
                   " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                   " AND  (TotalDiscount > 0) " + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the return-side header-discount count, also
                        // de-duplicated with DISTINCT.
                        SCom.CommandText = "SELECT   COUNT(DISTINCT dbo.SpeedInvoice.SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount" +
                   " FROM         dbo.SpeedInvoice INNER JOIN" +
                       " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                   " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W'  )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" +
                   " AND  (TotalDiscount > 0) " + _QHeder;

                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue3 = SDR.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                            if (!SDR.IsDBNull(TempValue3))
                            {
                                // Fills the return-side variable declared before the row-discount
                                // query for returns.
                                SumFewInvoiceWithTotalDiscountB = Convert.ToInt32(SDR[TempValue3]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            // Payment-method totals for sales: cash, card, cheque and credit, as named by the
            // columns below.
            var SumFNaghd = decimal.Zero;
            var SumFcart = decimal.Zero;
            var SumFCheck = decimal.Zero;
            // Each of these starts at 0 and is overwritten only when its column in the single
            // result row is not NULL.
            var SumFNesieh = decimal.Zero;

            //جمع وسائل پرداخت فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                    {
                        // SumFCheck is the constant 0 in this query, so the cheque figure is
                        // always 0 whenever the query succeeds.
                        SCom.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart, " +
                      " 0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh" +
                      " FROM         dbo.SpeedInvoice" +
                      " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                       " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the payment totals. Each invoice's amounts are summed
                        // once per matching intermediary row.
                        SCom.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart, " +
                     " 0 AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh" +
                     " FROM         dbo.SpeedInvoice INNER JOIN" +
                     " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                     " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                      " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {
                            SDR.Read();
                            // Each ordinal is looked up once by alias. The four reads below use
                            // these positions, so the aliases in both query variants must keep
                            // these exact names.
                            var TempValue9 = SDR.GetOrdinal("SumFNaghd");
                            var TempValue10 = SDR.GetOrdinal("SumFcart");
                            var TempValue11 = SDR.GetOrdinal("SumFCheck");
                            var TempValue12 = SDR.GetOrdinal("SumFNesieh");
                            if (!SDR.IsDBNull(TempValue9))
                            {
                                // For example, cash totals of 600 and 250 give SumFNaghd = 850,
                                // which goes into Rows[0]["SumFNaghd"].
                                SumFNaghd = Convert.ToDecimal(SDR[TempValue9]);
                            }
                            if (!SDR.IsDBNull(TempValue10))
                            {
                                SumFcart = Convert.ToDecimal(SDR[TempValue10]);
                            }
                            if (!SDR.IsDBNull(TempValue11))
                            {
                                SumFCheck = Convert.ToDecimal(SDR[TempValue11]);
                            }
                            if (!SDR.IsDBNull(TempValue12))
                            {
                                // SumFNesieh is the FNesieh total for the same invoices, written
                                // to row 0's SumFNesieh column.
                                SumFNesieh = Convert.ToDecimal(SDR[TempValue12]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }
            //جمع وسائل پرداخت برگشت از فروش
            var SumYNaghd = decimal.Zero;
            var SumYcart = decimal.Zero;
            var SumYCheck = decimal.Zero;
            // Return-side payment totals. They are written into the same F-prefixed columns of row
            // 1, since the table has no separate columns for the Y variables.
            var SumYNesieh = decimal.Zero;
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Return-side payment totals. The source columns are the same FNaghd,
                        // Fcart and FNesieh fields, filtered to type 'W'. Check is again the
                        // constant 0.
                        SCom.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart, " +
                    " 0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh" +
                    " FROM         dbo.SpeedInvoice" +
                    " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                     " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the return-side payment totals.
                        SCom.CommandText = "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart, " +
                   " 0 AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh" +
                   " FROM         dbo.SpeedInvoice INNER JOIN" +
                   " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                   " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            // The aliases here use the Y prefix, so they differ from the sales
                            // query's names even though the source columns are the same.
                            var TempValue5 = SDR.GetOrdinal("SumYNaghd");
                            var TempValue6 = SDR.GetOrdinal("SumYcart");
                            var TempValue7 = SDR.GetOrdinal("SumYCheck");
                            var TempValue8 = SDR.GetOrdinal("SumYNesieh");
                            if (!SDR.IsDBNull(TempValue5))
                            {
                                SumYNaghd = Convert.ToDecimal(SDR[TempValue5]);
                            }
                            if (!SDR.IsDBNull(TempValue6))
                            {
                                SumYcart = Convert.ToDecimal(SDR[TempValue6]);
                            }
                            if (!SDR.IsDBNull(TempValue7))
                            {
                                // SumYCheck gets the constant 0 from the query, so row 1's
                                // SumFCheck is 0, and so is the net row's.
                                SumYCheck = Convert.ToDecimal(SDR[TempValue7]);
                            }
                            if (!SDR.IsDBNull(TempValue8))
                            {
                                SumYNesieh = Convert.ToDecimal(SDR[TempValue8]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            // Rounding (GerdShodeh) totals for sales and returns. They are added on top of the net
            // amounts further down.
            var SumFGerdShodeh = decimal.Zero;
            var SumYGerdShodeh = decimal.Zero;

            //جمع گردشدگی فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Sums the header GerdShodeh for sales invoices.
                        SCom.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh" +
                    " FROM         dbo.SpeedInvoice" +
                    " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the sales rounding total.
                        SCom.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh" +
                   " FROM         dbo.SpeedInvoice INNER JOIN" +
                   " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                   " WHERE  (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' )" +
                    " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {

                            SDR.Read();
                            var TempValue1 = SDR.GetOrdinal("SumFGerdShodeh");
                            if (!SDR.IsDBNull(TempValue1))
                            {
                                // For example, rounding amounts of 3 and 2 give SumFGerdShodeh =
                                // 5, which is added to row 0's KhalesKolli later.
                                SumFGerdShodeh = Convert.ToDecimal(SDR[TempValue1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Failure returns an empty dataset.
                        return new KholasehFYWithDetail_DataSet();
                    }

                }
            }

            //جمع گردشدگی برگشت از فروش
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var SCom = new SqlCommand())
                {
                    SCom.Connection = Con;
                    SCom.CommandType = CommandType.Text;

                    if (_VasetehId == 0)
                    {
                        // Sums the header GerdShodeh for return invoices.
                        SCom.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh" +
                    " FROM         dbo.SpeedInvoice" +
                    " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                     " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    else
                    {
                        // Joined variant of the return rounding total.
                        SCom.CommandText = "SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh" +
                  " FROM         dbo.SpeedInvoice INNER JOIN" +
                  " dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId" +
                  " WHERE  (dbo.SpeedInvoice.InvoiceType = 'W' )" +
                   " AND (dbo.SpeedInvoice.StartDate >= @StartDate"
                              + ") AND (dbo.SpeedInvoice.StartDate <= @EndDate)" + _QHeder;
                    }
                    SCom.Parameters.Clear();
                    if (_UserId > 0)
                    {
                        SCom.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        SCom.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    // Adds the dates and the excluded-customer ids, matching the conditions in
                    // _QHeder.
                    AddKholaseFYFilterParameters(SCom, _StartDate, _EndDate, _MyCustomerList);

                    try
                    {
                        Con.Open();

                        using (var SDR = SCom.ExecuteReader())
                        {
                            SDR.Read();
                            var TempValue1 = SDR.GetOrdinal("SumYGerdShodeh");
                            if (!SDR.IsDBNull(TempValue1))
                            {
                                // Stored in SumYGerdShodeh and added to row 1's KhalesKolli in the
                                // same way as the sales rounding.
                                SumYGerdShodeh = Convert.ToDecimal(SDR[TempValue1]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // This is the last query. Past this point nothing returns early, and the
                        // method always builds and returns three rows.
                        return new KholasehFYWithDetail_DataSet();
                    }
                }
            }

            // From here on the scalars are copied into row 0 (sales). These writes must come after
            // all the queries, because KhalesKolli and the net row read these columns back.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"] = TakhfifKolli;
            // The KhalesKolli line below uses the local TakhfifKolli and EzafatKolli variables,
            // but reads SumTotalPrice from the row filled by the first query.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"] = EzafatKolli;
            // Net amount = item-level total − invoice discount + invoice charge. For example,
            // 1,000 − 50 + 20 = 970.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"])) - TakhfifKolli + EzafatKolli;
            // The two discount-invoice counts are stored as int values. The net row later reads
            // them back with Convert.ToInt32.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"] = SumFewInvoiceWithRowDiscount;
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = SumFewInvoiceWithTotalDiscount;
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"] = SumFNaghd;
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"] = SumFcart;
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"] = SumFCheck;
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"] = SumFNesieh;
            // The column is named SumGerdShodeh, without the F prefix that the local variable has.
            // Row 1 uses the same column for the return rounding.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"] = SumFGerdShodeh;
            // Reads KhalesKolli back from the row, so it must be assigned first. For example, 970
            // + 5 rounding = 975.
            dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"]) + SumFGerdShodeh;

            // Row 1 receives the return figures by the same formulas.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"] = TakhfifKolliB;
            // Return-side charge for row 1. It must be set before the net row reads
            // Rows[1]["EzafatKolli"].
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"] = EzafatKolliB;
            // Net amount for returns, using the return-side discount and charge.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"])) - TakhfifKolliB + EzafatKolliB;
            // Return-side counts go into the same column names as the sales counts, only in row 1.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"] = SumFewInvoiceWithRowDiscountB;
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = SumFewInvoiceWithTotalDiscountB;
            // The Y-prefixed locals are written into the F-prefixed columns, so the report shows
            // return payments in the same columns as sales payments.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"] = SumYNaghd;
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"] = SumYcart;
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"] = SumYCheck;
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"] = SumYNesieh;
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"] = SumYGerdShodeh;
            // For example, a return KhalesKolli of 190 with a rounding total of 7 gives 197 in row
            // 1's SumTotalPriceAfterGerdshodeh.
            dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]) + SumYGerdShodeh;

            // Third row: sales minus returns for every column. It is built only after rows 0 and 1
            // are complete.
            var kh = dt.Tables["KholasehFYWithDetailDT"].NewRow();
            // Rows 0 and 1 got their ColType labels from the literal strings in the first query.
            // This row sets its own label.
            kh["ColType"] = "خالص";
            // The count columns are subtracted as decimals. For example, 10 sales invoices − 2
            // return invoices = 8.
            kh["SumFew"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"]));
            // For example, a sales subtotal of 1,200 and a return subtotal of 200 give a net
            // subtotal of 1,000.
            kh["SumSubTotalPrice"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumSubTotalPrice"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumSubTotalPrice"]));
            kh["SumTakhfifSatri"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTakhfifSatri"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTakhfifSatri"]));
            kh["SumMaliati"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumMaliati"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumMaliati"]));
            kh["SumAvarez"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumAvarez"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumAvarez"]));
            // Each column is computed as row 0 minus row 1, so return amounts lower the net
            // figure.
            kh["SumTotalPrice"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"]));
            kh["TakhfifKolli"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"]));
            kh["EzafatKolli"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"]));
            // In both rows KhalesKolli is SumTotalPrice − TakhfifKolli + EzafatKolli, so the
            // difference stays consistent with the net columns above it. For example, 970 − 190 =
            // 780.
            kh["KhalesKolli"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]));
            // The invoice-count columns use Convert.ToInt32 instead of Convert.ToDecimal.
            kh["SumFewInvoiceWithRowDiscount"] = (Convert.ToInt32(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"])) - (Convert.ToInt32(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"]));
            // Uses the same int conversion as the line above. For example, 3 sales invoices with a
            // header discount and 1 return invoice give 2.
            kh["SumFewInvoiceWithTotalDiscount"] = (Convert.ToInt32(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"])) - (Convert.ToInt32(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"]));
            // Payment columns are netted the same way. For example, cash of 850 on sales and 100
            // on returns gives 750.
            kh["SumFNaghd"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"]));
            kh["SumFcart"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"]));
            kh["SumFCheck"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"]));
            kh["SumFNesieh"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"]));
            kh["SumGerdShodeh"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"]));
            // Equals the net KhalesKolli plus the net rounding total. For example, 975 − 197 =
            // 778.
            kh["SumTotalPriceAfterGerdshodeh"] = (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"])) - (Convert.ToDecimal(dt.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"]));

            // Appended last, so the returned table has the row order sales, returns, net.
            dt.Tables["KholasehFYWithDetailDT"].Rows.Add(kh);

            // On success the table holds the rows sales, returns and net. If any query failed, the
            // method has already returned a dataset without this data.
            return dt;
        }

        private static void AddKholaseFYFilterParameters(SqlCommand SCom, DateTime _StartDate, DateTime _EndDate, IList<int> _MyCustomerList)
        {
            // The dates are passed as datetime values, so StartDate is compared with them whatever
            // the thread culture's date format.
            SCom.Parameters.AddWithValue("@StartDate", _StartDate);
            // Both dates are used with >= and <= in every query, so both bounds are inclusive. An
            // invoice whose StartDate equals _EndDate exactly is counted.
            SCom.Parameters.AddWithValue("@EndDate", _EndDate);
            // Parameter i matches the i-th "CustomerId <> @CustomerIdi" condition. Duplicate ids
            // in the list give duplicate but harmless conditions.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                // The values are sent as int parameters. For example, the list [7, 9] gives
                // @CustomerId0 = 7 and @CustomerId1 = 9, matching the two conditions appended to
                // _QHeder.
                SCom.Parameters.AddWithValue("@CustomerId" + i, _MyCustomerList[i]);
            }
        }
    }
}
