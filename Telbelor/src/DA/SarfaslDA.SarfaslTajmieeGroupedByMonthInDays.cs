/*
 * Builds a report dataset of SUM(sumBed), SUM(sumBes) and SUM(sum_mandeh) from
 * dbo.SarfaslMandehWithDate for one SarfaslCode, split first by month and then by runs of
 * _DayOffset days inside each month. For each selected month it adds a root row covering the whole
 * month, then one child row per day run, so a month's rows sit together in table order and share
 * MonthIndex. Dates are assembled as year/month/day text, checked with CommonDA.ShamsiDateIsTrue,
 * converted with CommonDA.ShamsiToMiladi and spliced into the WHERE clause, while the code goes in
 * as a parameter. Each query opens and disposes its own connection from _ConSTR. A failed query
 * shows a message box and its row is still added, so the report continues.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telbelor.WinUI.Forms.DataSet;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Returns a new SarfaslTajmieeGroupedByMonthInDays_DataSet whose
        /// SarfaslTajmieeGroupedByMonthInDaysDT table holds the rows for myYaer. _SelectedMonth is
        /// read by position for months 1 to 12, so it needs at least twelve entries; indexing past
        /// its end throws. _DayOffset is the length of each day run and is used as an integer
        /// divisor, so zero throws DivideByZeroException as soon as a selected month reaches the
        /// day-run step, after that month's root row has already been added. If no month is
        /// selected the table comes back empty.
        /// </summary>
        public SarfaslTajmieeGroupedByMonthInDays_DataSet SarfaslTajmieeGroupedByMonthInDaysList(string SarfaslCode, int myYaer, IList<int> _SelectedMonth, int _DayOffset)
        {
            // One CommonDA instance is reused for every ShamsiDateIsTrue and ShamsiToMiladi call
            // in the method, for root ranges and day runs alike.
            CommonDA obj = new CommonDA();
            // existDS is the only output: each root and child row is appended to its
            // SarfaslTajmieeGroupedByMonthInDaysDT table in the order built, and the caller
            // receives it even when some of the queries failed.
            SarfaslTajmieeGroupedByMonthInDays_DataSet existDS = new SarfaslTajmieeGroupedByMonthInDays_DataSet();

            // Months are visited in ascending order 1 to 12, which fixes the row order of the
            // result: all rows of month 1, then all rows of month 2, and so on.
            for (int month = 1; month <= 12; month++)
            {
                // A month is included only when the entry at its zero-based position equals its
                // own number. For example, a list of 1, 0, 3, 0, 0, 0, 0, 0, 0, 0, 0, 12 selects
                // months 1, 3 and 12, while a 3 placed at position 0 selects nothing, because
                // position 0 is compared with month 1.
                if (month == _SelectedMonth[month - 1])
                {
                    // These strings are rebuilt for each selected month. fromYearDate and
                    // toYearDate both hold myYaer as text, so every range stays inside one year;
                    // where and myWhere carry the SQL filter text for whichever query runs next.
                    string where = "";
                    string fromYearDate = myYaer.ToString();
                    string toYearDate = myYaer.ToString();
                    string fromYearMonth = "";
                    string toYearMonth = "";
                    string myWhere = "";

                    // The root row is created from the table's schema but only joins the table at
                    // Rows.Add further down, so all its columns can be filled first, including the
                    // query totals.
                    DataRow mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                    mDR["MonthIndex"] = month;
                    // Root marks the whole-month summary row; the day-run rows built later carry
                    // false with the same MonthIndex, which is what ties them to this row.
                    mDR["Root"] = true;

                    // The root Title is a fixed text chosen by month number, each ending in a
                    // space. month is always 1 to 12 inside the loop, so the default branch is
                    // never reached.
                    switch (month)
                    {
                        case 1:
                            mDR["Title"] = "فروردین ";
                            break;
                        case 2:
                            mDR["Title"] = "اردیبهشت ";
                            break;
                        case 3:
                            mDR["Title"] = "خرداد ";
                            break;
                        case 4:
                            mDR["Title"] = "تیر ";
                            break;
                        case 5:
                            mDR["Title"] = "مرداد ";
                            break;
                        case 6:
                            mDR["Title"] = "شهریور ";
                            break;
                        case 7:
                            mDR["Title"] = "مهر ";
                            break;
                        case 8:
                            mDR["Title"] = "آبان ";
                            break;
                        case 9:
                            mDR["Title"] = "آذر ";
                            break;
                        case 10:
                            mDR["Title"] = "دی ";
                            break;
                        case 11:
                            mDR["Title"] = "بهمن ";
                            break;
                        case 12:
                            mDR["Title"] = "اسفند ";
                            break;
                        default:
                            break;
                    }


                    // Picks the whole-month range for the root row. Months 1 to 6 end on day 31,
                    // months 7 to 11 on day 30, and month 12 on day 30 or 29 depending on
                    // ShamsiDateIsTrue. The end date is inclusive because the filter uses <=.
                    switch (month)
                    {
                        case 1:
                            // For myYaer written as YYYY this yields YYYY/01/01 to YYYY/01/31;
                            // month and day parts are always two digits, which the later day
                            // arithmetic relies on when it reads the last two characters.
                            fromYearMonth = fromYearDate + "/01/01";
                            toYearMonth = toYearDate + "/01/31";
                            // Both bounds go through ShamsiToMiladi, then ToString, then the first
                            // ten characters, and are placed in single quotes as literals compared
                            // against SanadDate. The same expression is used for every range in
                            // the method, so any change to the string form ShamsiToMiladi produces
                            // reaches all of them at once.
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 2:
                            fromYearMonth = fromYearDate + "/02/01";
                            // Month 2 uses the same fixed 01 to 31 span as month 1; unlike month
                            // 12, its end date is not passed through ShamsiDateIsTrue before
                            // conversion.
                            toYearMonth = toYearDate + "/02/31";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 3:
                            // Month 3 keeps the 01 to 31 span, the same text pattern with 03 as
                            // the month part.
                            fromYearMonth = fromYearDate + "/03/01";
                            toYearMonth = toYearDate + "/03/31";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 4:
                            fromYearMonth = fromYearDate + "/04/01";
                            toYearMonth = toYearDate + "/04/31";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 5:
                            fromYearMonth = fromYearDate + "/05/01";
                            toYearMonth = toYearDate + "/05/31";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 6:
                            fromYearMonth = fromYearDate + "/06/01";
                            toYearMonth = toYearDate + "/06/31";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 7:
                            fromYearMonth = fromYearDate + "/07/01";
                            // From month 7 the fixed end day drops to 30, and months 7 to 11 are
                            // again not checked with ShamsiDateIsTrue before conversion.
                            toYearMonth = toYearDate + "/07/30";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 8:
                            fromYearMonth = fromYearDate + "/08/01";
                            toYearMonth = toYearDate + "/08/30";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 9:
                            fromYearMonth = fromYearDate + "/09/01";
                            toYearMonth = toYearDate + "/09/30";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 10:
                            fromYearMonth = fromYearDate + "/10/01";
                            toYearMonth = toYearDate + "/10/30";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 11:
                            fromYearMonth = fromYearDate + "/11/01";
                            toYearMonth = toYearDate + "/11/30";
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        case 12:
                            // Month 12 starts from a 30-day end and is the only month whose root
                            // end is tested below.
                            fromYearMonth = fromYearDate + "/12/01";
                            toYearMonth = toYearDate + "/12/30";
                            // If ShamsiDateIsTrue rejects YYYY/12/30 the range ends on YYYY/12/29
                            // instead, so the root total covers whichever last day the check
                            // accepts; the day-run step repeats the same test to size its loop.
                            if (!obj.ShamsiDateIsTrue(toYearMonth))
                            {
                                toYearMonth = toYearDate + "/12/29";
                            }
                            myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";
                            break;
                        default:
                            break;
                    }

                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                    // The connection and command live only for this one query; the using blocks
                    // close and dispose both even when the query throws, which happens before the
                    // row is added to the table.
                    using (SqlConnection cn = new SqlConnection(_ConSTR))
                    using (SqlCommand MyCommand = new SqlCommand())
                    {
                        MyCommand.Connection = cn;
                        MyCommand.CommandType = CommandType.Text;
                        // The query sums three columns over all matching rows with no GROUP BY, so
                        // it yields exactly one row; ISNULL turns the NULL that SUM gives over
                        // zero rows into 0, so a month without data still gets zeros rather than
                        // DBNull. The aliases are sumBed, sumBes and SumMandeh.
                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                        MyCommand.Parameters.Clear();
                        // null is sent as an empty string, because AddWithValue with a null value
                        // would leave @SarfaslCode without a value and the command would fail.
                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                        try
                        {

                            // The connection is opened inside the try, so a failure to connect is
                            // caught and shown the same way as a query error.
                            cn.Open();
                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                            {
                                // A single Read moves to the one row the aggregate query returns.
                                dr.Read();
                                // The reader looks up SumBed and SumBes while the query aliases
                                // are sumBed and sumBes; SqlDataReader name lookup falls back to a
                                // case-insensitive match, so these resolve to the aliased columns.
                                // Convert.ToDecimal accepts the numeric types SUM can return.
                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                            }
                        }
                        catch (Exception ex)
                        {
                            // On any failure the error text is shown in a message box and
                            // execution continues; the row is still added below, with whichever of
                            // Bed, Bes and Mandeh were assigned before the failure and the rest
                            // left at the table's defaults.
                            MessageBox.Show(ex.Message);
                        }
                    }

                    // The root row is added before any day-run row of the month, so in the table
                    // each month begins with its summary row.
                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);


                    // Second pass over the same month: split it into runs of _DayOffset days, each
                    // with its own query and row. All twelve cases follow the same steps and
                    // differ only in the month text and in the day count that sets the number of
                    // iterations.
                    switch (month)
                    {
                        case 1:
                            // Iterations = day count / _DayOffset, truncated, plus one. With
                            // _DayOffset 10: 31 / 10 = 3, plus 1 = 4 iterations, giving runs
                            // 01-10, 11-20, 21-30 and a fourth run starting on day 31.
                            int countDays1 = 31 / _DayOffset;
                            // The extra iteration picks up days left over after the whole runs;
                            // when the runs already reach the month's end it produces a start past
                            // the end, which is dropped at the ShamsiDateIsTrue check if that
                            // start is rejected.
                            countDays1 = countDays1 + 1;
                            // Each month's runs restart at day 01, overwriting the whole-month
                            // start left behind by the root query.
                            fromYearMonth = fromYearDate + "/01/01";
                            // i only counts iterations; the dates themselves advance through
                            // fromYearMonth, which each accepted iteration moves to the day after
                            // its end.
                            for (int i = 0; i < countDays1; i++)
                            {
                                // mDR now points to a fresh child row; the root row already added
                                // keeps its values.
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // The run's end day is start day + _DayOffset - 1, read from the
                                // last two characters of fromYearMonth, so the day part must stay
                                // two digits. Example: start 11 with _DayOffset 10 gives 11 + 10 -
                                // 1 = 20.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                // Days below 10 are zero-padded so the date keeps its two-digit
                                // form; with _DayOffset 5 the first end, 1 + 5 - 1 = 5, becomes
                                // 05.
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                // The end date is built from the year and month text rather than
                                // from fromYearMonth and may name a day past the month's end, such
                                // as 40 for a start of 31 with _DayOffset 10.
                                toYearMonth = fromYearDate + "/01/" + myDay;
                                // A run whose start date fails ShamsiDateIsTrue gets no query and
                                // no row. fromYearMonth is only advanced inside this branch, so
                                // once a start is rejected every remaining iteration of the month
                                // is skipped too.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // An end past the month's last day is pulled back rather than
                                    // rejected, so the final run is clipped to the month instead
                                    // of being lost.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        // foundIT stops the loop at the first end date that
                                        // ShamsiDateIsTrue accepts.
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            // Steps the end back one day at a time: for an end of
                                            // 40 it tries 39, 38 and so on down to the first
                                            // accepted day, which is 31 when day 31 is accepted.
                                            // With _DayOffset of at least 1 the end starts at or
                                            // after the already accepted start, so the walk
                                            // reaches that start at the latest.
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            // Only the last two characters are replaced, keeping
                                            // the year and month prefix intact.
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // The run's bounds are converted and quoted the same way as
                                    // the root range, and both ends are inclusive, so consecutive
                                    // runs meet without overlap: 01-10 then 11-20.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Each run opens a new connection from _ConSTR, so a month
                                    // split into n runs issues n + 1 queries counting the root
                                    // query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        // Same aggregate query as the root row, now limited to the
                                        // run's dates; a run with no matching rows gets zeros from
                                        // ISNULL.
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                // The aggregate returns one row, so this single Read
                                                // is all the reader needs.
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure for one run is shown and the loop carries
                                            // on to the next run; the row is still added below
                                            // with whatever totals were set.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // The child Title joins fromYearMonth and toYearMonth with
                                    // fixed text, so it shows the clipped end date when the
                                    // walk-back moved it, for example 21 to 31 rather than 21 to
                                    // 30 or 40.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    // Child rows are added in run order right after the month's
                                    // root row.
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    // The next run starts on the day after this run's end. An end
                                    // of 10 gives 11; after a clipped end of 31 it gives 32, which
                                    // any following iteration of the month rejects at the start
                                    // check if ShamsiDateIsTrue does not accept it.
                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    // With _DayOffset 1, an end of 01 plus one gives 2, stored as
                                    // 02 to keep the two-digit day.
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // fromYearMonth is the only value carried from one iteration
                                    // to the next.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 2:
                            // Month 2 repeats the month 1 steps with 02 as the month and a 31-day
                            // count. With _DayOffset 7: 31 / 7 = 4, plus 1 = 5 iterations: 01-07,
                            // 08-14, 15-21, 22-28, and 29-35, whose end is walked back until
                            // ShamsiDateIsTrue accepts it.
                            int countDays2 = 31 / _DayOffset;
                            countDays2 = countDays2 + 1;
                            // Restarts at day 01 of month 02, replacing the root range start.
                            fromYearMonth = fromYearDate + "/02/01";
                            for (int i = 0; i < countDays2; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 7: start 08 gives 8 + 7 - 1 = 14.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                // The end is written with the 02 month text, so a run can never
                                // cross into month 03.
                                toYearMonth = fromYearDate + "/02/" + myDay;
                                // Same skip rule as in month 1: a rejected start ends the runs of
                                // this month.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // For the 29-35 run with _DayOffset 7, the walk tries 34, 33
                                    // and so on until a day is accepted.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Bounds for the current run of month 02, inclusive at both
                                    // ends.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run, disposed when the block ends.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed run query is shown and the row is still
                                            // added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title shows the run bounds as plain text, after any clipping
                                    // of the end.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Advances to the day after the run's end, for example 15
                                    // after an end of 14.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 3:
                            // Month 3 with _DayOffset 15: 31 / 15 = 2, plus 1 = 3 iterations:
                            // 01-15, 16-30, and a third run starting on day 31, which yields a row
                            // only if ShamsiDateIsTrue accepts day 31 of month 03; its end, 45, is
                            // then walked back.
                            int countDays3 = 31 / _DayOffset;
                            countDays3 = countDays3 + 1;
                            // Restarts at day 01 of month 03.
                            fromYearMonth = fromYearDate + "/03/01";
                            for (int i = 0; i < countDays3; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 15: start 16 gives 16 + 15 - 1 = 30.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/03/" + myDay;
                                // A rejected start date ends this month's runs, since
                                // fromYearMonth is only advanced inside this branch.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // An end of 45 is stepped down through 44, 43 and so on.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Current run bounds of month 03 for the filter.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Separate connection per run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title built from the start and the possibly clipped end.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Moves the start to the day after this run, for example 31
                                    // after an end of 30.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 4:
                            // Month 4 with _DayOffset 31: 31 / 31 = 1, plus 1 = 2 iterations: the
                            // first run spans 01-31 when day 31 is accepted, and the second starts
                            // on day 32, fails the start check if rejected and adds no row.
                            int countDays4 = 31 / _DayOffset;
                            countDays4 = countDays4 + 1;
                            // Restarts at day 01 of month 04.
                            fromYearMonth = fromYearDate + "/04/01";
                            for (int i = 0; i < countDays4; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // With _DayOffset 31 the first end is 1 + 31 - 1 = 31, a single
                                // run covering the root range.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/04/" + myDay;
                                // Start day 32 of month 04, produced by the previous run, is
                                // dropped here when rejected.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // If day 31 is rejected, the walk-back moves the end to the
                                    // last accepted day.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Same inclusive range form as in the other months.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run, disposed when the block ends.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and the row is still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after this run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 5:
                            // Month 5 with a _DayOffset larger than the day count, such as 40: 31
                            // / 40 = 0, plus 1 = 1 iteration, so the month gets a single run whose
                            // end, 1 + 40 - 1 = 40, is walked back to the month's last accepted
                            // day.
                            int countDays5 = 31 / _DayOffset;
                            countDays5 = countDays5 + 1;
                            // Restarts at day 01 of month 05.
                            fromYearMonth = fromYearDate + "/05/01";
                            for (int i = 0; i < countDays5; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // With _DayOffset 40 the raw end is 40, always beyond this month's
                                // days.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/05/" + myDay;
                                // Start day 01 of month 05 is checked the same way as any other
                                // start.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // An end of 40 is stepped down until ShamsiDateIsTrue accepts
                                    // it.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive range for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed run query is shown and processing
                                            // continues.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, the day after the clipped end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 6:
                            // Month 6 with _DayOffset 1: 31 / 1 = 31, plus 1 = 32 iterations:
                            // one-day runs 01 through 31, each with its own query and row, and a
                            // 32nd starting on day 32 that the start check drops if rejected.
                            int countDays6 = 31 / _DayOffset;
                            countDays6 = countDays6 + 1;
                            // Restarts at day 01 of month 06.
                            fromYearMonth = fromYearDate + "/06/01";
                            for (int i = 0; i < countDays6; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // With _DayOffset 1 the end equals the start: 5 + 1 - 1 = 5,
                                // padded to 05.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/06/" + myDay;
                                // Only a start past the month's end is dropped; earlier starts
                                // pass.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // With one-day runs the end equals the start, so it passes
                                    // whenever the start did and no walk-back happens.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // For a one-day run both bounds are the same date.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection per run, so one-day runs issue one query per
                                    // day.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Error shown, row still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // For one-day runs the title repeats the same date on both
                                    // sides.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day later.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 7:
                            // From month 7 the iteration count uses 30 days. With _DayOffset 10:
                            // 30 / 10 = 3, plus 1 = 4 iterations: 01-10, 11-20, 21-30, and a
                            // fourth starting on day 31, which adds a row only if ShamsiDateIsTrue
                            // accepts day 31 of month 07.
                            int countDays7 = 30 / _DayOffset;
                            countDays7 = countDays7 + 1;
                            // Restarts at day 01 of month 07.
                            fromYearMonth = fromYearDate + "/07/01";
                            for (int i = 0; i < countDays7; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 10: start 21 gives 21 + 10 - 1 = 30.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/07/" + myDay;
                                // A start on day 31 of month 07 stops here when rejected.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // A run whose end passes the month's last accepted day is
                                    // pulled back.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for the current run of month 07.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and the row is still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after this run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 8:
                            // Month 8 with _DayOffset 6: 30 / 6 = 5, plus 1 = 6 iterations: 01-06,
                            // 07-12, 13-18, 19-24, 25-30, then a start on day 31 that yields a row
                            // only if it passes the check.
                            int countDays8 = 30 / _DayOffset;
                            countDays8 = countDays8 + 1;
                            // Restarts at day 01 of month 08.
                            fromYearMonth = fromYearDate + "/08/01";
                            for (int i = 0; i < countDays8; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 6: start 25 gives 25 + 6 - 1 = 30.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/08/" + myDay;
                                // A rejected start ends the remaining runs of month 08.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // Ends beyond the last accepted day are stepped back.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and processing continues.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, for example 07 after an end of 06.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 9:
                            // Month 9 with _DayOffset 7: 30 / 7 = 4, plus 1 = 5 iterations: 01-07,
                            // 08-14, 15-21, 22-28, and 29-35, with 35 walked back to the last
                            // accepted day.
                            int countDays9 = 30 / _DayOffset;
                            countDays9 = countDays9 + 1;
                            // Restarts at day 01 of month 09.
                            fromYearMonth = fromYearDate + "/09/01";
                            for (int i = 0; i < countDays9; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 7: start 29 gives 29 + 7 - 1 = 35.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/09/" + myDay;
                                // A rejected start date ends this month's runs.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // The 29-35 run is clipped by stepping the end down one day at
                                    // a time.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and the row is still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title shows the clipped end when the walk-back moved it.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after the run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 10:
                            // Month 10 with _DayOffset 30: 30 / 30 = 1, plus 1 = 2 iterations:
                            // 01-30, then a run starting on day 31 that is dropped if
                            // ShamsiDateIsTrue rejects it.
                            int countDays10 = 30 / _DayOffset;
                            countDays10 = countDays10 + 1;
                            // Restarts at day 01 of month 10.
                            fromYearMonth = fromYearDate + "/10/01";
                            for (int i = 0; i < countDays10; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // With _DayOffset 30 the first end is 1 + 30 - 1 = 30.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/10/" + myDay;
                                // Day 31 of month 10, produced by the first run, is checked here.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // An end past the last accepted day is stepped back.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and processing continues.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after the run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 11:
                            // Month 11 with _DayOffset 4: 30 / 4 = 7, plus 1 = 8 iterations:
                            // 01-04, 05-08, and so on up to 25-28, then 29-32, whose end is walked
                            // back to the last accepted day.
                            int countDays11 = 30 / _DayOffset;
                            countDays11 = countDays11 + 1;
                            // Restarts at day 01 of month 11.
                            fromYearMonth = fromYearDate + "/11/01";
                            for (int i = 0; i < countDays11; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 4: start 29 gives 29 + 4 - 1 = 32.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/11/" + myDay;
                                // A rejected start ends the remaining runs of month 11.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // An end of 32 is stepped down through 31, 30 and so on.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and the row is still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the start and the possibly clipped end.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after the run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        case 12:
                            // Month 12 sizes its loop by testing day 30, the same test used for
                            // its root range: if ShamsiDateIsTrue rejects YYYY/12/30 the day count
                            // is 29, otherwise 30.
                            string toDate12 = fromYearDate + "/12/30";
                            int countDays12;
                            if (!obj.ShamsiDateIsTrue(toDate12))
                            {
                                // With _DayOffset 10 and day 30 rejected: 29 / 10 = 2, plus 1 = 3
                                // iterations: 01-10, 11-20, and 21-30, whose end is walked back to
                                // 29.
                                countDays12 = 29 / _DayOffset;
                            }
                            else
                            {
                                // With _DayOffset 10 and day 30 accepted: 30 / 10 = 3, plus 1 = 4
                                // iterations: 01-10, 11-20, 21-30, and a fourth starting on day 31
                                // that the start check drops if rejected.
                                countDays12 = 30 / _DayOffset;
                            }
                            countDays12 = countDays12 + 1;
                            // Restarts at day 01 of month 12.
                            fromYearMonth = fromYearDate + "/12/01";
                            for (int i = 0; i < countDays12; i++)
                            {
                                mDR = existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].NewRow();
                                mDR["MonthIndex"] = month;
                                mDR["Root"] = false;
                                // Example with _DayOffset 10: start 21 gives 21 + 10 - 1 = 30,
                                // which may still need the walk-back below.
                                int myDaySum = Convert.ToInt32(fromYearMonth.Substring(fromYearMonth.Length - 2)) + _DayOffset - 1;
                                string myDay = myDaySum.ToString();
                                if (myDay.Length == 1)
                                {
                                    myDay = "0" + myDay;
                                }
                                toYearMonth = fromYearDate + "/12/" + myDay;
                                // A start past the month's last accepted day is dropped here.
                                if (obj.ShamsiDateIsTrue(fromYearMonth))
                                {
                                    // Ends past the month's last accepted day, including day 30
                                    // when it is rejected, are stepped back.
                                    if (!obj.ShamsiDateIsTrue(toYearMonth))
                                    {
                                        bool foundIT = false;
                                        while (!foundIT)
                                        {
                                            myDaySum = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2)) - 1;
                                            myDay = myDaySum.ToString();
                                            if (myDay.Length == 1)
                                            {
                                                myDay = "0" + myDay;
                                            }
                                            toYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myDay;
                                            if (obj.ShamsiDateIsTrue(toYearMonth))
                                            {
                                                foundIT = true;
                                            }
                                        }
                                    }
                                    // Inclusive bounds for this run.
                                    myWhere = " AND (SanadDate >= '" + obj.ShamsiToMiladi(fromYearMonth).ToString().Substring(0, 10) + "') AND (SanadDate <= '" + obj.ShamsiToMiladi(toYearMonth).ToString().Substring(0, 10) + "')";



                                    where = " WHERE (SarfaslCode = @SarfaslCode)" + myWhere;




                                    // Own connection for this run query.
                                    using (SqlConnection cn2 = new SqlConnection(_ConSTR))
                                    using (SqlCommand MyCommand = new SqlCommand())
                                    {
                                        MyCommand.Connection = cn2;
                                        MyCommand.CommandType = CommandType.Text;
                                        MyCommand.CommandText = "SELECT     TOP (100) PERCENT ISNULL(SUM(sumBed), 0) AS sumBed,  ISNULL(SUM(sumBes), 0) AS sumBes, ISNULL(SUM(sum_mandeh), 0) AS SumMandeh  FROM         dbo.SarfaslMandehWithDate " + where;
                                        MyCommand.Parameters.Clear();
                                        MyCommand.Parameters.AddWithValue("@SarfaslCode", SarfaslCode ?? "");
                                        try
                                        {

                                            cn2.Open();
                                            using (SqlDataReader dr = MyCommand.ExecuteReader())
                                            {
                                                dr.Read();
                                                mDR["Bed"] = Convert.ToDecimal(dr["SumBed"]);
                                                mDR["Bes"] = Convert.ToDecimal(dr["SumBes"]);
                                                mDR["Mandeh"] = Convert.ToDecimal(dr["SumMandeh"]);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failed query is shown and the row is still added.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }

                                    // Title text from the run bounds after clipping.
                                    mDR["Title"] = "از " + fromYearMonth + " تا " + toYearMonth;
                                    existDS.Tables["SarfaslTajmieeGroupedByMonthInDaysDT"].Rows.Add(mDR);

                                    int myYearMonth = Convert.ToInt32(toYearMonth.Substring(toYearMonth.Length - 2));
                                    myYearMonth++;
                                    string myMiladiDay = myYearMonth.ToString();
                                    if (myMiladiDay.Length == 1)
                                    {
                                        myMiladiDay = "0" + myMiladiDay;
                                    }

                                    // Next start, one day after the run's end.
                                    fromYearMonth = toYearMonth.Substring(0, toYearMonth.Length - 2) + myMiladiDay;
                                }
                            }
                            break;
                        // Not reached, since month stays within 1 to 12.
                        default:
                            break;
                    }
                }
            }

            // Returns the dataset after all twelve months have been visited; months that were not
            // selected add no rows, and rows whose query failed are still included.
            return existDS;
        }
    }
}
