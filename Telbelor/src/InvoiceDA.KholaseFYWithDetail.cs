/*
 * Builds a three-row sales summary for an inclusive date range. It runs fifteen separate SQL
 * queries and combines their results in memory. The first query fills two rows with item-line
 * sums: sales (types F and R) and returns (type Y). Each of the other fourteen reads one scalar
 * row into a local: invoice counts, invoice-level discounts and charges, discount counts, payment
 * splits or rounding. Every query appends the same filter string vWhere, gets the same optional
 * parameters, and has a plain and an InvoiceVaseteh-joined form chosen by _VasetehId. The locals
 * are then written into rows 0 and 1, and the net row is derived from them last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor
{
    public partial class InvoiceDA
{
    /// <summary>
    /// Builds the sales and sales-return summary for the date range. The table ends with three rows
    /// in this order: row 0 for sales (types F and R), row 1 for returns (type Y), and row 2 for
    /// the net, which is row 0 minus row 1. _UserId and _VasetehId filter only when they are above
    /// zero. Every customer id in _MyCustomerList is excluded from every query. A failed query
    /// shows its message and gives an empty table, so no summary is built from part of them.
    /// </summary>
    public KholasehFYWithDetail_DataSet  KholaseFYWithDetail(System.DateTime _StartDate,
                                                                   System.DateTime _EndDate,
                                                                   int _UserId,
                                                                   int _VasetehId,
                                                                   IList<Int32> _MyCustomerList)
    {
        // myDS is the dataset the first query fills and every later step writes into. The table is
        // always addressed by the name "KholasehFYWithDetailDT", so that string must match the
        // typed dataset's table. myDS leaves the method only at the final return. Each failure
        // returns a separate new instance, so a half-updated myDS is simply dropped.
        KholasehFYWithDetail_DataSet myDS = new KholasehFYWithDetail_DataSet();
        // vWhere starts empty and only gains clauses that each begin with AND. It can therefore be
        // appended right after the date range in every query with no keyword handling. With an
        // empty list, _UserId 0 and _VasetehId 0, it stays empty and the queries filter only by
        // type and date.
        string vWhere = "";
        // The ids are Int32 values joined into the text, so only digits and a minus sign enter the
        // SQL from this list. For example, a list holding 7 and 15 yields " AND (CustomerId <> 7)
        // AND (CustomerId <> 15)". A null list throws on Count here, before any connection is
        // opened. A duplicate id only repeats a clause and changes no result.
        for (int i = 0; i < _MyCustomerList.Count; i++)
        {
            // Each excluded customer adds its own AND clause, so an empty list adds nothing. This
            // one vWhere string is appended to every query below. Any column it names must
            // therefore resolve in every FROM clause used.
            vWhere = vWhere + " AND (CustomerId <> " + _MyCustomerList[i] + ")";
        };

        // A zero or negative _UserId adds no clause, so both mean all users. UserId and CustomerId
        // are written unqualified. In the joined variants they must therefore exist in only one of
        // the joined tables, or SQL Server rejects the query as ambiguous.
        if (_UserId > 0)
        {
            // The text names @UserId and @VasetehId. Each command adds those parameters under the
            // same > 0 test, so the SQL text and the parameter list always agree.
            vWhere = vWhere + " AND (UserId = @UserId) ";
        }
        // This clause is appended only when _VasetehId is above zero. Such a value is never 0, so
        // every query then takes its joined branch, where dbo.InvoiceVaseteh is present. The table
        // prefix keeps the name unambiguous next to dbo.Invoice and dbo.InvoiceItem.
        if (_VasetehId > 0)
        {
            // This clause needs dbo.InvoiceVaseteh in the FROM. That is why every query has a
            // joined variant, chosen when _VasetehId is not zero.
            vWhere = vWhere + " AND (dbo.InvoiceVaseteh.VasetehId  = @VasetehId) ";
        }

        // Each of the fifteen queries gets its own connection inside its own using block. The
        // connection is therefore disposed on leaving the block, including through the early
        // return in a catch. Every block repeats the same steps in the same order: choose the
        // text, add parameters, open, read and store into a local or the table.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            // The command is disposed by its using block before the connection's block ends, and
            // after any reader or adapter created from it.
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                // CommandType.Text sends the concatenated string as it stands. Only @UserId and
                // @VasetehId travel as parameters. The dates and customer ids are already part of
                // the text.
                myCommand.CommandType = CommandType.Text;
                // The branch tests == 0, while the filter tests > 0. A negative _VasetehId
                // therefore takes the join with no VasetehId filter, which limits the results to
                // invoices that have an InvoiceVaseteh row.
                if (_VasetehId == 0)
                {
                    // Each SELECT aggregates without GROUP BY, so each returns one row, with
                    // ISNULL turning an empty range into zeros. UNION ALL keeps both rows in
                    // branch order, even when they hold the same values. Column names come from
                    // the first branch, so the second branch's SumTakhfifSatrii still lands in
                    // SumTakhfifSatri. SumFew and the invoice-level columns are zero placeholders,
                    // filled in further down.
                    myCommand.CommandText =
                        @"SELECT     'فروش' AS ColType, 0 AS SumFew, " +
                        @" isnull(SUM(dbo.InvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice, " +
                        @" isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri, " +
                        @" isnull(SUM(dbo.InvoiceItem.Maliat),0)  AS SumMaliati,isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez, " +
                        @" isnull(SUM(dbo.InvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                        @" FROM         dbo.Invoice INNER JOIN " +
                        @" dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                        @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                        @" dbo.Invoice.InvoiceType = 'R') " +
                        @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere +
                        @" union all " +
                        @" SELECT     'برگشت از فروش' AS ColType, " +
                        @" 0 AS SumFew, " +
                        @" isnull(SUM(dbo.InvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice, " +
                        @" isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii, " +
                        @" isnull(SUM(dbo.InvoiceItem.Maliat) ,0) AS SumMaliati,isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez, " +
                        @" isnull(SUM(dbo.InvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                        @" FROM         dbo.Invoice INNER JOIN " +
                        @" dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                        @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                        @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    // The joined form uses an INNER JOIN on dbo.InvoiceVaseteh, so invoices
                    // without a row there drop out. An invoice with several InvoiceVaseteh rows
                    // appears once per such row. Each of its item lines is then summed that many
                    // times in every column of this query.
                    myCommand.CommandText =
                        @"SELECT     'فروش' AS ColType, 0 AS SumFew, " +
                        @" isnull(SUM(dbo.InvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice, " +
                        @" isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri, " +
                        @" isnull(SUM(dbo.InvoiceItem.Maliat),0)  AS SumMaliati,isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez, " +
                        @" isnull(SUM(dbo.InvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                        @" FROM         dbo.Invoice INNER JOIN " +
                        @" dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                        @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                        @" dbo.Invoice.InvoiceType = 'R') " +
                        @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere +
                        @" union all " +
                        @" SELECT     'برگشت از فروش' AS ColType, " +
                        @" 0 AS SumFew, " +
                        @" isnull(SUM(dbo.InvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice, " +
                        @" isnull(SUM(dbo.InvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii, " +
                        @" isnull(SUM(dbo.InvoiceItem.Maliat) ,0) AS SumMaliati,isnull(SUM(dbo.InvoiceItem.Avarez) ,0) AS SumAvarez, " +
                        @" isnull(SUM(dbo.InvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                        @" FROM         dbo.Invoice INNER JOIN " +
                        @" dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                        @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                        @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                        @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }

                // The parameter list is built right after the text. Both depend on the same two
                // tests, so changing one test means changing it in the vWhere block at the top as
                // well.
                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    // AddWithValue infers the SQL type from the C# value, so an Int32 argument is
                    // sent as an int parameter.
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    // If the text names @VasetehId but the parameter is not added, SQL Server
                    // reports an undeclared variable at execution. That error lands in the catch
                    // below.
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                // Each block catches its own exception, shows the message and returns an empty
                // table, so no summary is shown with a failed query's part as zero.
                try
                {
                    // Opening inside the try sends connection failures to the same catch. An
                    // unreachable server or a bad _ConSTR then ends the method with an empty
                    // dataset, like a failed query.
                    myConnection.Open();
                    // The connection is already open, so the adapter does not close it after Fill.
                    // The enclosing using closes it.
                    using (SqlDataAdapter myDA = new SqlDataAdapter(myCommand))
                    {
                        // This assigns the same command object the constructor already received.
                        // The timeout set on the next line therefore changes myCommand itself, and
                        // Fill uses it.
                        myDA.SelectCommand = myCommand;
                        // A CommandTimeout of 0 means the command waits with no time limit.
                        myDA.SelectCommand.CommandTimeout = 0;
                        
                        // Fill maps result columns to the typed table's columns by name: ColType,
                        // SumFew, the item sums, TakhfifKolli, EzafatKolli and KhalesKolli.
                        // Columns the query does not return, such as SumFNaghd or SumGerdShodeh,
                        // get values only from the assignments further down. Since myDS is new,
                        // the table holds just the rows of this result.
                        myDA.Fill(myDS, "KholasehFYWithDetailDT");
                    }
                }
                catch (Exception ex)
                {
                    // MessageBox.Show is modal, so the method waits here until the user closes the
                    // box. The exception is not rethrown. Callers only see the empty dataset and
                    // cannot tell which query failed.
                    MessageBox.Show(ex.Message);
                    // A new dataset is returned instead of myDS, so the rows filled so far are
                    // never handed back. The using blocks still dispose the command and the
                    // connection on this return.
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // Counts whole invoices, not item lines, so the header table is queried directly without
        // joining InvoiceItem.
        int ForoshSumFew = 0;
        // This query counts sales invoices, and the result becomes row 0's SumFew. Only one scalar
        // is needed, so a SqlDataReader is used here instead of a fill.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // The plain form writes InvoiceId unqualified because dbo.Invoice is the only
                // table. The joined form below must qualify it, because dbo.InvoiceVaseteh also
                // has an InvoiceId column.
                if (_VasetehId == 0)
                {
                    // The dates are formatted with InvariantCulture as yyyyMMdd. The text
                    // therefore uses the Gregorian calendar and ASCII digits whatever the current
                    // thread culture is. The time of day is dropped, and >= with <= makes both
                    // bounds inclusive.
                    myCommand.CommandText = @"SELECT  COUNT(InvoiceId) AS ForoshSumFew " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (InvoiceType = 'F' OR " +
                                            @" InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }
                else
                {
                    // COUNT here is not DISTINCT. An invoice linked to two InvoiceVaseteh rows is
                    // therefore counted twice in SumFew. The later discount counts use
                    // COUNT(DISTINCT) and count it once.
                    myCommand.CommandText = @"SELECT  COUNT(dbo.Invoice.InvoiceId) AS ForoshSumFew " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (InvoiceType = 'F' OR " +
                                            @" InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }

                myCommand.Parameters.Clear();
                // Each block adds these parameters again, because every SqlCommand has its own
                // parameter collection. The earlier command's parameters do not carry over.
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    // The connection is opened only once the text and parameters are complete.
                    // Nothing is held open while the command is being built.
                    myConnection.Open();
                    // The reader is created in a using, so it is closed before the enclosing using
                    // disposes the connection. This happens even when a later line throws.
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        // COUNT and ISNULL(SUM) with no GROUP BY always return one row, so Read()
                        // is not tested here. A failure inside the try lands in the catch below.
                        drinvoices.Read();
                        // GetOrdinal finds the column by its alias and throws
                        // IndexOutOfRangeException if the alias in the SQL text is renamed. That
                        // exception is also caught below.
                        int ForoshSumFew_IndexIndex = drinvoices.GetOrdinal("ForoshSumFew");
                        // COUNT never returns NULL, so this test always passes for this query.
                        // Whenever a value is skipped, the local keeps its starting 0.
                        if (!drinvoices.IsDBNull(ForoshSumFew_IndexIndex))
                        {
                            // COUNT returns an int in SQL Server, so Convert.ToInt32 always
                            // receives a value that fits.
                            ForoshSumFew = Convert.ToInt32(drinvoices[ForoshSumFew_IndexIndex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This holds the number of type Y invoices in the range under the same filters. It becomes
        // row 1's SumFew.
        int BargashtazForoshSumFew = 0;
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // Only the type test differs from the sales count above. The date, customer, user
                // and Vaseteh filters are identical.
                if (_VasetehId == 0)
                {
                    // If _StartDate is later than _EndDate, no InvoiceDate string can satisfy both
                    // bounds. Every count and every ISNULL(SUM) is then 0. The method still
                    // returns three rows, all holding zeros.
                    myCommand.CommandText = @"SELECT   COUNT(InvoiceId) AS BargashtazForoshSumFew " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    myCommand.CommandText = @"SELECT   COUNT(dbo.Invoice.InvoiceId) AS BargashtazForoshSumFew " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }


                myCommand.Parameters.Clear();
                // The parameters must be added before ExecuteReader runs. Adding them after
                // execution would leave the text's @UserId or @VasetehId undeclared.
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }

                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        // Read moves to the single result row. Without it, GetOrdinal still
                        // resolves, but reading the value would throw, because no row is current.
                        drinvoices.Read();
                        int BargashtazForoshSumFew_Index = drinvoices.GetOrdinal("BargashtazForoshSumFew");
                        if (!drinvoices.IsDBNull(BargashtazForoshSumFew_Index))
                        {
                                // This assignment sets only the local. The value reaches the table
                                // at the line that writes Rows[1]["SumFew"], which sits right
                                // after this block.
                                BargashtazForoshSumFew = Convert.ToInt32(drinvoices[BargashtazForoshSumFew_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // These lines assume the first fill returned both rows. Each branch of the UNION ALL is an
        // aggregate with no GROUP BY, so each yields exactly one row even when nothing matches.
        // Row 0 is always the sales branch and row 1 the return branch. If the fill threw, the
        // message was shown and the empty table returned.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"] = ForoshSumFew;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"] = BargashtazForoshSumFew;

        // These invoice-level discount and charge totals come from dbo.Invoice, separately from
        // the item-line sums in the first query. The KhalesKolli calculation below uses both sets.
        decimal ForoshSumTakhfifeKolli = new decimal(0);
        decimal BargashtazForoshSumTakhfifeKolli = new decimal(0);
        decimal ForoshSumEzafat = new decimal(0);
        decimal BargashtazForoshSumEzafat = new decimal(0);
        // This query sums invoice-level TotalDiscount for sales, and the result becomes row 0's
        // TakhfifKolli. It reads only dbo.Invoice, so in the plain form each invoice contributes
        // once, however many item lines it has. Joining InvoiceItem here would add it once per
        // line.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // ISNULL turns the NULL that SUM gives over zero rows into 0. An empty range
                    // therefore reads 0 and never hits the IsDBNull skip below.
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }


                myCommand.Parameters.Clear();
                // The same two tests run in every block, in the same order, so the text and the
                // parameter list always stay in step.
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }

                try
                {
                    // Each block opens its own new connection. A failure here does not affect
                    // values already stored in the earlier locals, but the early return discards
                    // them.
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        // The result column's alias is the same as the source column name,
                        // TotalDiscount. GetOrdinal finds it under that name.
                        int ForoshSumTakhfifeKolliindex = drinvoices.GetOrdinal("TotalDiscount");
                        if (!drinvoices.IsDBNull(ForoshSumTakhfifeKolliindex))
                        {
                            // Convert.ToDecimal keeps the SQL decimal value as it is, so no
                            // rounding is added between the database sum and KhalesKolli.
                            ForoshSumTakhfifeKolli = Convert.ToDecimal(drinvoices[ForoshSumTakhfifeKolliindex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This query sums invoice-level TotalCharge for sales, and the result becomes row 0's
        // EzafatKolli. KhalesKolli adds it, while TakhfifKolli is subtracted.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    // The joined form repeats a sales invoice once per InvoiceVaseteh row, so its
                    // TotalCharge enters the sum once per link.
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R') " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }

                try
                {
                    // The count and sum queries never share a connection or a transaction. Each
                    // reads the data as it stands when that query runs.
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int ForoshSumEzafatIndex = drinvoices.GetOrdinal("TotalCharge");
                        if (!drinvoices.IsDBNull(ForoshSumEzafatIndex))
                        {
                            ForoshSumEzafat = Convert.ToDecimal(drinvoices[ForoshSumEzafatIndex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This query sums TotalDiscount for returns (type Y) and fills row 1's TakhfifKolli. It
        // reuses the alias TotalDiscount, because each reader sees only its own result.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // The only change from the sales discount query is the type test on 'Y'. The
                    // two totals stay separate until the net row subtracts them.
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }

                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int BargashtazForoshSumTakhfifeKolliIndex = drinvoices.GetOrdinal("TotalDiscount");
                        if (!drinvoices.IsDBNull(BargashtazForoshSumTakhfifeKolliIndex))
                        {
                            // The value stays positive here. The net row's subtraction is the only
                            // place where returns reduce sales.
                            BargashtazForoshSumTakhfifeKolli = Convert.ToDecimal(drinvoices[BargashtazForoshSumTakhfifeKolliIndex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This query sums TotalCharge for returns, which fills row 1's EzafatKolli and feeds into
        // row 1's KhalesKolli.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }
                else
                {
                    // Like every joined variant, this adds dbo.InvoiceVaseteh, so it runs whenever
                    // _VasetehId is not 0 and the @VasetehId filter is present only when it is
                    // positive.
                    myCommand.CommandText = @"SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE     (dbo.Invoice.InvoiceType = 'Y' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }

                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int BargashtazForoshSumEzafatIndex = drinvoices.GetOrdinal("TotalCharge");
                        if (!drinvoices.IsDBNull(BargashtazForoshSumEzafatIndex))
                        {
                            BargashtazForoshSumEzafat = Convert.ToDecimal(drinvoices[BargashtazForoshSumEzafatIndex]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        #region  FEw = نمایش تعداد فاکتور فارسو با تخفیف سطری كه يکی از سطر هاي فاکتور تخفیف داشته باشد

        // This holds the number of sales invoices with at least one discounted line. It is stored
        // in row 0 under SumFewInvoiceWithRowDiscount.
        int SumFewInvoiceFWithRowDiscount = 0;
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // TOP (100) PERCENT applied to a single aggregate row returns that row unchanged,
                // so the count is read just as COUNT produces it.
                if (_VasetehId == 0)
                {
                    // COUNT(DISTINCT InvoiceId) counts an invoice once, however many of its lines
                    // have DiscountValue > 0. For example, one invoice with three discounted lines
                    // and another with one discounted line give 2.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceFWithRowDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (dbo.InvoiceItem.DiscountValue > 0) " + vWhere;
                }
                else
                {
                    // In the joined form, DISTINCT also collapses the extra rows that the
                    // InvoiceVaseteh join can add. Each qualifying invoice is still counted once.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceFWithRowDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                            @" INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (dbo.InvoiceItem.DiscountValue > 0) " + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        // The region query always returns one row, because it aggregates with no
                        // GROUP BY. An empty match gives a count of 0, not an empty result.
                        drinvoices.Read();
                        int SumFewInvoiceFWithRowDiscount_Index = drinvoices.GetOrdinal("SumFewInvoiceFWithRowDiscount");
                        if (!drinvoices.IsDBNull(SumFewInvoiceFWithRowDiscount_Index))
                        {
                            SumFewInvoiceFWithRowDiscount = Convert.ToInt32(drinvoices[SumFewInvoiceFWithRowDiscount_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }
        #endregion

        #region  FEw = نمایش تعداد فاکتور فارسو با تخفیف سطری كه يکی از سطر هاي فاکتور تخفیف داشته باشد
        // The return-side count goes into row 1's SumFewInvoiceWithRowDiscount. The net row then
        // shows sales minus returns for invoices with a discounted line.
        int SumFewInvoiceYWithRowDiscount = 0;
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // The same rule applies to returns: each Y invoice counts once if at least one
                    // of its lines has a discount.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceYWithRowDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'Y'  ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (dbo.InvoiceItem.DiscountValue > 0) " + vWhere;
                }
                else
                {
                    // The joined form keeps COUNT(DISTINCT ...). A return with one discounted line
                    // and two InvoiceVaseteh rows still counts as 1.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.InvoiceItem.InvoiceId) AS SumFewInvoiceYWithRowDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" INNER JOIN dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                            @" INNER JOIN dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'Y'  ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (dbo.InvoiceItem.DiscountValue > 0) " + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int SumFewInvoiceYWithRowDiscount_Index = drinvoices.GetOrdinal("SumFewInvoiceYWithRowDiscount");
                        if (!drinvoices.IsDBNull(SumFewInvoiceYWithRowDiscount_Index))
                        {
                            // The name and alias say Y, but the value goes into the shared column
                            // SumFewInvoiceWithRowDiscount on row 1. The row index, not the column
                            // name, separates sales from returns.
                            SumFewInvoiceYWithRowDiscount = Convert.ToInt32(drinvoices[SumFewInvoiceYWithRowDiscount_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        #endregion

        #region  FEw = نمایش تعداد فاکتور فروش  با تخفیف کلی 
        // This counts sales invoices with an invoice-level discount, unlike the line-discount
        // count above. An invoice with both kinds of discount is counted in each of the two.
        int SumFewInvoiceFWithTotalDiscount = 0;
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // Counts invoices whose TotalDiscount is above zero. Zero and negative values
                    // are not counted.
                    myCommand.CommandText = @"SELECT     COUNT(DISTINCT InvoiceId) AS SumFewInvoiceFWithTotalDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (TotalDiscount > 0) " + vWhere;
                }
                else
                {
                    // Here DISTINCT keeps an invoice linked to several InvoiceVaseteh rows from
                    // being counted once per link. dbo.Invoice.InvoiceId is qualified because both
                    // joined tables have that column.
                    myCommand.CommandText = @"SELECT     COUNT(DISTINCT dbo.Invoice.InvoiceId) AS SumFewInvoiceFWithTotalDiscount " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'F' OR " +
                                            @" dbo.Invoice.InvoiceType = 'R' ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (TotalDiscount > 0) " + vWhere;
                }


                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int SumFewInvoiceFWithTotalDiscount_Index = drinvoices.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
                        if (!drinvoices.IsDBNull(SumFewInvoiceFWithTotalDiscount_Index))
                        {
                            // This value goes into row 0's SumFewInvoiceWithTotalDiscount, and the
                            // net row subtracts the return count from it.
                            SumFewInvoiceFWithTotalDiscount = Convert.ToInt32(drinvoices[SumFewInvoiceFWithTotalDiscount_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }
        #endregion

        #region  FEw = نمایش تعداد فاکتور فارسو با تخفیف کلی 
        // This holds the number of returns with an invoice-level discount, stored in row 1's
        // SumFewInvoiceWithTotalDiscount.
        int SumFewInvoiceYWithTotalDiscount = 0;
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // Returns use the same TotalDiscount > 0 rule, so a return with a zero or
                    // negative TotalDiscount is not counted.
                    myCommand.CommandText = @"SELECT   COUNT(DISTINCT InvoiceId) AS SumFewInvoiceYWithTotalDiscount " +
                                            @" FROM         dbo.Invoice " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'Y'  ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (TotalDiscount > 0) " + vWhere;
                }
                else
                {
                    myCommand.CommandText = @"SELECT   COUNT(DISTINCT dbo.Invoice.InvoiceId) AS SumFewInvoiceYWithTotalDiscount " +
                                            @" FROM         dbo.Invoice INNER JOIN " +
                                            @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            @" WHERE " +
                                            @" (dbo.Invoice.InvoiceType = 'Y'  ) " +
                                            @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND " +
                                            @" (TotalDiscount > 0) " + vWhere;
                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int SumFewInvoiceYWithTotalDiscount_Index = drinvoices.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                        if (!drinvoices.IsDBNull(SumFewInvoiceYWithTotalDiscount_Index))
                        {
                            SumFewInvoiceYWithTotalDiscount = Convert.ToInt32(drinvoices[SumFewInvoiceYWithTotalDiscount_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        #endregion

        // Payment splits by method for each side. Each starts at zero.
        decimal ForoshSumFNaghd = new decimal(0);
        // These locals keep their zero if a column reads NULL, so the table never receives DBNull
        // for a payment method.
        decimal ForoshSumFcart = new decimal(0);
        decimal ForoshSumFCheck = new decimal(0);
        decimal ForoshSumFNesieh = new decimal(0);
        decimal BargashtazForoshSumFNaghd = new decimal(0);
        decimal BargashtazForoshSumFcart = new decimal(0);
        decimal BargashtazForoshSumFCheck = new decimal(0);
        decimal BargashtazForoshSumFNesieh = new decimal(0);
        // One query returns all four sales payment sums at once, and each column is read by its
        // own alias.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // SUM skips NULL values, and a column that is NULL on every matching invoice
                    // sums to NULL. Each column's own ISNULL turns that into 0, independent of the
                    // other three.
                    myCommand.CommandText =
                    @" SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart, " +
                    @" ISNULL(SUM(FCheck), 0) AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh " +
                    @" FROM         dbo.Invoice " +
                    @" WHERE " +
                    @" (dbo.Invoice.InvoiceType = 'F' OR " +
                    @" dbo.Invoice.InvoiceType = 'R' ) " +
                    @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }
                else
                {
                    myCommand.CommandText =
                       @" SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart, " +
                       @" ISNULL(SUM(FCheck), 0) AS SumFCheck, ISNULL(SUM(FNesieh), 0) AS SumFNesieh " +
                       @" FROM         dbo.Invoice INNER JOIN " +
                       @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                       @" WHERE " +
                       @" (dbo.Invoice.InvoiceType = 'F' OR " +
                       @" dbo.Invoice.InvoiceType = 'R' ) " +
                       @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    // The four ordinals are all looked up before any value is read. A renamed
                    // alias throws before any local changes, and the catch returns anyway.
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        int SumFNaghd_Index = drinvoices.GetOrdinal("SumFNaghd");
                        int SumFcart_Index = drinvoices.GetOrdinal("SumFcart");
                        int SumFCheck_Index = drinvoices.GetOrdinal("SumFCheck");
                        int SumFNesieh_Index = drinvoices.GetOrdinal("SumFNesieh");
                        // Each column is tested on its own, so a NULL in one leaves only that
                        // local at zero.
                        if (!drinvoices.IsDBNull(SumFNaghd_Index))
                        {
                            ForoshSumFNaghd = Convert.ToDecimal(drinvoices[SumFNaghd_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFcart_Index))
                        {
                            ForoshSumFcart = Convert.ToDecimal(drinvoices[SumFcart_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFCheck_Index))
                        {
                            ForoshSumFCheck = Convert.ToDecimal(drinvoices[SumFCheck_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFNesieh_Index))
                        {
                            ForoshSumFNesieh = Convert.ToDecimal(drinvoices[SumFNesieh_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This query returns the four payment sums for returns (type Y), which fill row 1's
        // SumFNaghd, SumFcart, SumFCheck and SumFNesieh.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // The aliases differ from the sales query, but the source columns are the
                    // same. Only the reader lookups below depend on these alias names.
                    myCommand.CommandText =
                    @" SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart, " +
                    @" ISNULL(SUM(FCheck), 0) AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh " +
                    @" FROM         dbo.Invoice " +
                    @" WHERE " +
                    @" (dbo.Invoice.InvoiceType = 'Y' ) " +
                    @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }
                else
                {
                    myCommand.CommandText =
                       @" SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart, " +
                       @" ISNULL(SUM(FCheck), 0) AS SumYCheck, ISNULL(SUM(FNesieh), 0) AS SumYNesieh " +
                       @" FROM         dbo.Invoice INNER JOIN " +
                       @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                       @" WHERE " +
                       @" (dbo.Invoice.InvoiceType = 'Y' ) " +
                       @" AND (InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        // The local index names come from the sales block, but here they point at
                        // the SumY aliases of this query. The values land in the Bargasht locals.
                        int SumFNaghd_Index = drinvoices.GetOrdinal("SumYNaghd");
                        int SumFcart_Index = drinvoices.GetOrdinal("SumYcart");
                        int SumFCheck_Index = drinvoices.GetOrdinal("SumYCheck");
                        int SumFNesieh_Index = drinvoices.GetOrdinal("SumYNesieh");
                        if (!drinvoices.IsDBNull(SumFNaghd_Index))
                        {
                            BargashtazForoshSumFNaghd = Convert.ToDecimal(drinvoices[SumFNaghd_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFcart_Index))
                        {
                            BargashtazForoshSumFcart = Convert.ToDecimal(drinvoices[SumFcart_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFCheck_Index))
                        {
                            BargashtazForoshSumFCheck = Convert.ToDecimal(drinvoices[SumFCheck_Index]);
                        }
                        if (!drinvoices.IsDBNull(SumFNesieh_Index))
                        {
                            BargashtazForoshSumFNesieh = Convert.ToDecimal(drinvoices[SumFNesieh_Index]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // GerdShodeh is summed as stored and added to KhalesKolli further down. Whatever sign the
        // stored values carry passes straight into SumTotalPriceAfterGerdshodeh.
        decimal ForoshSumGerdShodeh = new decimal(0);
        decimal BargashtazForoshSumGerdShodeh = new decimal(0);
        // This query sums GerdShodeh for sales, which fills row 0's SumGerdShodeh and is added to
        // row 0's KhalesKolli.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    // InvoiceDate is qualified with dbo.Invoice here. The unqualified form in the
                    // other queries works only because the joined tables do not also have an
                    // InvoiceDate column.
                    myCommand.CommandText =
                    @" SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                    @" FROM         dbo.Invoice " +
                    @" WHERE " +
                    @" (dbo.Invoice.InvoiceType = 'F' OR " +
                    @" dbo.Invoice.InvoiceType = 'R' ) " +
                    @" AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }
                else
                {
                    // The joined form keeps the qualified dbo.Invoice.InvoiceDate as well, so
                    // adding a table with its own InvoiceDate column would not make the date
                    // filter ambiguous.
                    myCommand.CommandText =
                       @" SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                       @" FROM         dbo.Invoice INNER JOIN " +
                       @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                       @" WHERE " +
                       @" (dbo.Invoice.InvoiceType = 'F' OR " +
                       @" dbo.Invoice.InvoiceType = 'R' ) " +
                       @" AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        // The int named SumFGerdShodeh holds the column ordinal, not the sum. The
                        // sum goes into ForoshSumGerdShodeh.
                        int SumFGerdShodeh = drinvoices.GetOrdinal("SumFGerdShodeh");
                        if (!drinvoices.IsDBNull(SumFGerdShodeh))
                        {
                            ForoshSumGerdShodeh = Convert.ToDecimal(drinvoices[SumFGerdShodeh]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        // This query sums GerdShodeh for returns, which fills row 1's SumGerdShodeh and is added
        // to row 1's KhalesKolli.
        using (SqlConnection myConnection = new SqlConnection(_ConSTR))
        {
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                if (_VasetehId == 0)
                {
                    myCommand.CommandText =
                    @" SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                    @" FROM         dbo.Invoice " +
                    @" WHERE " +
                    @" (dbo.Invoice.InvoiceType = 'Y' ) " +
                    @" AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }
                else
                {
                    myCommand.CommandText =
                       @" SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                       @" FROM         dbo.Invoice INNER JOIN " +
                       @"  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                       @" WHERE " +
                       @" (dbo.Invoice.InvoiceType = 'Y' ) " +
                       @" AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"')" + vWhere;

                }

                myCommand.Parameters.Clear();
                if (_UserId > 0)
                {
                    myCommand.Parameters.AddWithValue("@UserId", _UserId);
                }
                if (_VasetehId > 0)
                {
                    myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                }
                try
                {
                    myConnection.Open();
                    using (SqlDataReader drinvoices = myCommand.ExecuteReader())
                    {
                        drinvoices.Read();
                        // As in the sales block, the int named SumYGerdShodeh is only the ordinal
                        // of that alias.
                        int SumYGerdShodeh = drinvoices.GetOrdinal("SumYGerdShodeh");
                        if (!drinvoices.IsDBNull(SumYGerdShodeh))
                        {
                            BargashtazForoshSumGerdShodeh = Convert.ToDecimal(drinvoices[SumYGerdShodeh]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KholasehFYWithDetail_DataSet();
                }
            }
        }

        //update rows

        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"] = ForoshSumTakhfifeKolli;
        // KhalesKolli is the item-line total minus the invoice-level discount plus the
        // invoice-level charges. For example, SumTotalPrice 1000, TakhfifKolli 50 and EzafatKolli
        // 20 give 970. It must be set before SumTotalPriceAfterGerdshodeh, which reads it back.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"] = ForoshSumEzafat;
        // SumTotalPrice comes from the filled row, and ISNULL in the first query makes it a
        // number. Convert.ToDecimal therefore never meets DBNull here.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"]) - ForoshSumTakhfifeKolli + ForoshSumEzafat;
        // The region counts use shared column names. The F or Y in each local's name decides
        // whether it is written to row 0 or row 1.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"] = SumFewInvoiceFWithRowDiscount;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = SumFewInvoiceFWithTotalDiscount;
        // The payment sums land in the same four columns on both rows. Row 0 receives the F and R
        // totals.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"] = ForoshSumFNaghd;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"] = ForoshSumFcart;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"] = ForoshSumFCheck;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"] = ForoshSumFNesieh;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"] = ForoshSumGerdShodeh;
        // Reads back the KhalesKolli just stored and adds the rounding. For example, 970 with
        // GerdShodeh -3 gives 967.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"]) + ForoshSumGerdShodeh;

        // The return row uses the same formula with the Y totals. Both values stay positive here,
        // and the net row below subtracts them.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"] = BargashtazForoshSumTakhfifeKolli;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"] = BargashtazForoshSumEzafat;
        // The return row's KhalesKolli uses the same formula. For example, SumTotalPrice 200,
        // TakhfifKolli 10 and EzafatKolli 5 give 195.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"]) - BargashtazForoshSumTakhfifeKolli + BargashtazForoshSumEzafat;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"] = SumFewInvoiceYWithRowDiscount;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = SumFewInvoiceYWithTotalDiscount;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"] = BargashtazForoshSumFNaghd;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"] = BargashtazForoshSumFcart;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"] = BargashtazForoshSumFCheck;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"] = BargashtazForoshSumFNesieh;
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"] = BargashtazForoshSumGerdShodeh;
        // This reads back the KhalesKolli set two lines earlier, so it must stay below that line.
        // With a return GerdShodeh of 1, the example gives 196.
        myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]) + BargashtazForoshSumGerdShodeh;


        // The net row is built only after rows 0 and 1 are complete, because every field reads
        // both of them.
        DataRow myRead;
        // NewRow creates a row with the table's columns but does not attach it. Rows[0] and
        // Rows[1] keep their places while the values are subtracted, until Rows.Add at the end.
        myRead = myDS.Tables["KholasehFYWithDetailDT"].NewRow();

        // This label is a literal in C#. The labels of the other two rows come from the SQL
        // aliases in the first query.
        myRead["ColType"] = "خالص";
        // Each net value is sales minus returns. For example, 12 sale invoices and 2 return
        // invoices give a SumFew of 10. A range with more returns than sales gives negative
        // values.
        myRead["SumFew"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFew"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFew"]);
        // Using the examples, a sales SumSubTotalPrice of 1000 and a return SumSubTotalPrice of
        // 200 give 800.
        myRead["SumSubTotalPrice"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumSubTotalPrice"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumSubTotalPrice"]);
        myRead["SumTakhfifSatri"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTakhfifSatri"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTakhfifSatri"]);
        myRead["SumMaliati"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumMaliati"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumMaliati"]);
        myRead["SumAvarez"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumAvarez"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumAvarez"]);
        myRead["SumTotalPrice"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPrice"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPrice"]);
        // With the examples, a TakhfifKolli of 50 on sales and 10 on returns gives a net 40. An
        // EzafatKolli of 20 and 5 gives 15.
        myRead["TakhfifKolli"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["TakhfifKolli"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["TakhfifKolli"]);
        myRead["EzafatKolli"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["EzafatKolli"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["EzafatKolli"]);
        // Subtracting the stored KhalesKolli values matches recomputing from the net columns: 970
        // minus 195 gives 775, and 800 minus 40 plus 15 also gives 775.
        myRead["KhalesKolli"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["KhalesKolli"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["KhalesKolli"]);
        // The invoice counts are read as Int32, while the other fields are read as decimal.
        myRead["SumFewInvoiceWithRowDiscount"] = Convert.ToInt32(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithRowDiscount"]) - Convert.ToInt32(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithRowDiscount"]);
        myRead["SumFewInvoiceWithTotalDiscount"] = Convert.ToInt32(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFewInvoiceWithTotalDiscount"]) - Convert.ToInt32(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFewInvoiceWithTotalDiscount"]);
        // For example, cash of 500 on sales and 120 on returns gives a net SumFNaghd of 380.
        myRead["SumFNaghd"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNaghd"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNaghd"]);
        myRead["SumFcart"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFcart"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFcart"]);
        myRead["SumFCheck"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFCheck"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFCheck"]);
        myRead["SumFNesieh"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumFNesieh"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumFNesieh"]);
        // For example, a rounding of -3 on sales and 1 on returns gives a net SumGerdShodeh of -4.
        myRead["SumGerdShodeh"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumGerdShodeh"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumGerdShodeh"]);
        // With the examples, 967 minus 196 gives 771, which equals the net KhalesKolli 775 plus
        // the net rounding -4.
        myRead["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[0]["SumTotalPriceAfterGerdshodeh"]) - Convert.ToDecimal(myDS.Tables["KholasehFYWithDetailDT"].Rows[1]["SumTotalPriceAfterGerdshodeh"]);

        // The net row is added last, so it always sits at index 2 after the sales and return rows.
        myDS.Tables["KholasehFYWithDetailDT"].Rows.Add(myRead);
        // Only this path returns myDS with its three rows. Every earlier return hands back a
        // separate empty dataset.
        return myDS;
    }
}
}
