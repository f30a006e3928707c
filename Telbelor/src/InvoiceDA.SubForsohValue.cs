/*
 * Computes twelve monthly decimal totals for one Shamsi year from the Invoice table, running one
 * SQL query per month. For each month, the loop builds the month's first and last Shamsi dates,
 * converts them through CommonDA to Gregorian text, and splices them into the query as date-range
 * conditions. It then opens its own connection, reads the single aggregate row and appends one
 * value to the list. In the plain mode the value is the sum of a caller-supplied field, optionally
 * narrowed by invoice type; in the other mode it is the commission total of F, R and K invoices
 * minus that of Y and X invoices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.DA;

namespace Telbelor
{
    public partial class InvoiceDA
    {
        #region GetSum
        /// <summary>
        /// myYaer is the Shamsi year whose months are summed, and myField1 is placed verbatim
        /// inside SUM(...), so it must be an expression valid against dbo.Invoice. InvoiceType is
        /// only read when IsForVaseteh is false: "F" selects both F and R invoices, any other
        /// non-empty value is matched through a parameter, and an empty string sums every invoice
        /// type. When IsForVaseteh is true, neither myField1 nor InvoiceType reaches the query
        /// text.
        /// </summary>
        public IList<decimal> SubForsohValue(string InvoiceType, string myField1, string myField2, int myYaer, bool IsForVaseteh)
        {
            // One converter serves all twelve months. The Shamsi-to-Gregorian conversions below
            // run outside the try block, so an exception from them leaves this method instead of
            // becoming a 0 entry.
            CommonDA com = new CommonDA();

            // Filled in month order, with one entry for each iteration that either reads a row or
            // reaches the catch; on the normal path that gives twelve entries.
            IList<decimal> myList = new List<decimal>();
            // i is the Shamsi month number from 1 to 12; every iteration rebuilds its date
            // strings, command and connection from scratch.
            for (int i = 1; i <= 12; i++)
            {
                // d1 and d2 are built as "year/MM/dd" Shamsi strings, e.g. myYaer 1400 and i 3
                // give "1400/03/01" and "1400/03/31".
                string myY = myYaer.ToString();
                string d1 = "";
                string d2 = "";

                // m1, m2 and m3 carry the same date range written against dbo.Invoice, Invoice_1
                // and Invoice_2, because the broker query names the invoice table under those
                // three aliases; the plain query only uses m1.
                string m1 = "";
                string m2 = "";
                string m3 = "";

                // The cases differ only in the month's end day: months 1 to 6 end on the 31st and
                // months 7 to 11 on the 30th. For example, year 1400 month 7 spans 1400/07/01 to
                // 1400/07/30.
                switch (i)
                {
                    case 1:
                        d1 = myY + "/01/01";
                        d2 = myY + "/01/31";

                        // Only the first ten characters of each converted date's text go into the
                        // quoted literal, and the range is inclusive at both ends through >= and
                        // <=.
                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 2:
                        d1 = myY + "/02/01";
                        d2 = myY + "/02/31";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 3:
                        d1 = myY + "/03/01";
                        d2 = myY + "/03/31";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 4:
                        d1 = myY + "/04/01";
                        d2 = myY + "/04/31";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 5:
                        d1 = myY + "/05/01";
                        d2 = myY + "/05/31";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 6:
                        d1 = myY + "/06/01";
                        d2 = myY + "/06/31";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 7:
                        d1 = myY + "/07/01";
                        // From month 7 onward the month's last day is the 30th, so the upper bound
                        // changes here while the condition strings keep the same shape.
                        d2 = myY + "/07/30";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 8:
                        d1 = myY + "/08/01";
                        d2 = myY + "/08/30";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 9:
                        d1 = myY + "/09/01";
                        d2 = myY + "/09/30";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 10:
                        d1 = myY + "/10/01";
                        d2 = myY + "/10/30";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 11:
                        d1 = myY + "/11/01";
                        d2 = myY + "/11/30";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    case 12:
                        d1 = myY + "/12/01";
                        // Month 12 tries day 30 first. When ShamsiDateIsTrue rejects that date,
                        // the end falls back to the 29th, so a year whose twelfth month has 29
                        // days gets the range /12/01 to /12/29.
                        d2 = myY + "/12/30";
                        if (com.ShamsiDateIsTrue(d2) == false)
                            d2 = myY + "/12/29";

                        m1 = " AND (dbo.Invoice.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m2 = " AND (Invoice_1.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        m3 = " AND (Invoice_2.InvoiceDate >= '" + com.ShamsiToMiladi(d1).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + com.ShamsiToMiladi(d2).ToString().Substring(0, 10) + "')";
                        break;
                    // Not reached, since i only runs from 1 to 12. If it were, m1 to m3 would stay
                    // empty and the query would carry no date range.
                    default:
                        break;
                }

                // Each month opens and disposes its own connection and command, using the class's
                // _ConSTR connection string.
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = CommandType.Text;
                    // (1=1) gives a WHERE clause that the date range and any type filter can each
                    // extend with AND. ISNULL turns a month with no matching rows into 0 instead
                    // of NULL.
                    if (IsForVaseteh == false)
                    {
                        cm.CommandText = "SELECT     ISNULL(SUM(" + myField1 + "), 0) AS myValue "
                        + " FROM         dbo.Invoice "
                        + " WHERE   (1=1)" + m1;
                    }
                    else// For Vasateh
                    {
                        // VasetehValue adds commission from InvoiceVaseteh.Value_Porsant and
                        // InvoiceItem.Porsant for types F, R and K, and VasetehValue_1 does the
                        // same for Y and X. Both item branches alias the invoice table as
                        // Invoice_1, so both take m2. Each UNION branch fills one column and sets
                        // the other to 0, and the outer SUM folds the two rows into one. UNION can
                        // only merge them when both are (0, 0), which leaves the sums unchanged.
                        // Example: plus parts 100 and 20 with minus parts 30 and 0 give
                        // myValuePlus 120 and myValueMinus 30.
                        cm.CommandText = @"SELECT     ISNULL(SUM(myValuePlus), 0) AS myValuePlus, ISNULL(SUM(myValueMinus), 0) AS myValueMinus " +
                                            "  FROM         (SELECT     ISNULL(SUM(myValue), 0) AS myValuePlus, 0 AS myValueMinus " +
                                            "  FROM         (SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS myValue " +
                                            "                        FROM         dbo.Invoice LEFT OUTER JOIN " +
                                            "                                              dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                            "                       WHERE     (1 = 1) AND (dbo.Invoice.InvoiceType IN ('F','R','K')) " + m1 +
                                            "                        UNION ALL " +
                                            "                        SELECT     ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS myValue " +
                                            "                        FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                            "                                              dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                            "                        WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('F','R','K')) " + m2 +
                                            ") AS VasetehValue " +
                                            "  UNION " +
                                            "  SELECT     0 AS myValuePlus, ISNULL(SUM(myValue), 0) AS myValueMinus " +
                                            "  FROM         (SELECT     ISNULL(SUM(InvoiceVaseteh_1.Value_Porsant), 0) AS myValue " +
                                            "                        FROM         dbo.Invoice AS Invoice_2 LEFT OUTER JOIN " +
                                            "                                              dbo.InvoiceVaseteh AS InvoiceVaseteh_1 ON Invoice_2.InvoiceId = InvoiceVaseteh_1.InvoiceId " +
                                            "                        WHERE     (1 = 1) AND (Invoice_2.InvoiceType IN ('Y', 'X')) " + m3 +
                                            "                        UNION ALL " +
                                            "                        SELECT     ISNULL(SUM(InvoiceItem_1.Porsant), 0) AS myValue " +
                                            "                        FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                            "                                              dbo.InvoiceItem AS InvoiceItem_1 ON Invoice_1.InvoiceId = InvoiceItem_1.InvoiceId " +
                                            "                        WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('Y', 'X')) " + m2 +
                                            ") AS VasetehValue_1) AS myTable";
                    }
                    // An empty InvoiceType, or broker mode, adds no type filter to the SQL text.
                    if (IsForVaseteh == false && InvoiceType != "")
                    {
                        // For F, the filter is literal SQL with no placeholder, which is why the
                        // parameter below is skipped when InvoiceType is "F".
                        if (InvoiceType == "F")// برای فروش و فروش پس
                        {
                            cm.CommandText += " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType='R' ) ";
                        }
                        else// فقط برای خرید
                        {
                            // Every other non-empty value is compared through @InvoiceType. That
                            // includes null, because null differs from "" and from "F".
                            cm.CommandText += " AND (dbo.Invoice.InvoiceType = @InvoiceType)";
                        }
                    }

                    // The parameter must be added exactly when the @InvoiceType placeholder was
                    // appended above; the condition on the next line mirrors the two checks that
                    // append it.
                    cm.Parameters.Clear();
                    // A null InvoiceType is sent as DBNull. Under the default ANSI null
                    // comparison, "InvoiceType = NULL" matches no row, so that month sums to 0.
                    if (IsForVaseteh == false && InvoiceType != "" && InvoiceType != "F")
                        cm.Parameters.AddWithValue("@InvoiceType", (object)InvoiceType ?? DBNull.Value);
                    try
                    {
                        // Opening inside the try means a connection failure also falls to the
                        // catch and records 0 for the month.
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Starts at 0 and is only replaced from the row read below.
                            decimal mydecimal = Convert.ToDecimal(0);
                            // An aggregate query without GROUP BY returns one row, so Read
                            // succeeds whenever the query runs. If it returned no row, nothing
                            // would be added for that month and later months would shift down one
                            // index.
                            if (dr.Read())
                            {
                                // In broker mode the stored value is the net figure, plus minus
                                // minus; with the numbers above, 120 - 30 = 90.
                                if (IsForVaseteh == false)
                                    mydecimal = Convert.ToDecimal(dr["myValue"]);
                                else
                                    mydecimal = Convert.ToDecimal(dr["myValuePlus"]) - Convert.ToDecimal(dr["myValueMinus"]);
                                // Added inside the Read branch, so each month contributes at most
                                // one value from the reader.
                                myList.Add(mydecimal);
                            }
                        }
                    }
                    catch (Exception mye)
                    {
                        // If a month's query throws, the message is shown and 0 is added for that
                        // month, so each later value still sits at its month's index.
                        MessageBox.Show(mye.Message);
                        // Adding 0 here keeps the list at one entry per attempted month even when
                        // the query fails.
                        myList.Add(0);
                    }

                }
            }

            // Index 0 is month 1 and index 11 is month 12.
            return myList;
        }
        #endregion
    }
}
