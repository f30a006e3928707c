/*
 * Builds invoice reports for one Persian year and manages the settling of credit invoices, and
 * every method opens its own SqlConnection from the shared _ConSTR. SubKharidValue runs one
 * aggregate query per month and collects twelve decimals, either a plain column sum or broker
 * commission in minus commission out. FindInvoicesTasviehListDTO reads credit invoices that have a
 * settlement date and are not yet settled. UpdateTasvieh marks one invoice settled, which drops it
 * from the next FindInvoicesTasviehListDTO result. Database errors are caught and shown in a
 * dialog, not thrown, so each caller gets a value even when a query fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms; 

using Telbelor.Model.DTO;
using Telbelor.DA;


namespace Telbelor
{
    public partial class InvoiceDA 
    {
        /// <summary>
        /// Each of the twelve passes builds a date range for month i, pastes it into one aggregate
        /// query, reads one row and appends one decimal, so index 0 holds month 1. When
        /// IsForVaseteh is false the value is SUM(myField1) over dbo.Invoice, and myField1 goes
        /// into the SQL text as-is, so it must be a column or expression of dbo.Invoice. When
        /// IsForVaseteh is true the value is broker commission on F, R and K invoices minus that on
        /// Y and X invoices.
        /// </summary>
        public IList<Decimal> SubKharidValue(string InvoiceType, string myField1, string myField2, int myYaer, bool IsForVaseteh)
        {
            // One converter instance serves all twelve months, and each month calls ShamsiToMiladi
            // six times, once per bound for each of the three aliases.
            CommonDA myCommonDA = new CommonDA();

            IList<Decimal> myResult = new List<Decimal>();

            for (int i = 1; i <= 12; i++)
            {
                // Despite its name this holds the year text, and each case prefixes it to a
                // "/MM/DD" suffix to form a Persian date string.
                string myStrMonth = myYaer.ToString();

                string myDateMonthFrom = "";
                string myDateMonthTo = "";

                // The three strings carry the same range for the aliases dbo.Invoice, Invoice_1
                // and Invoice_2. Each may go only into a query part that declares that alias, or
                // SQL Server rejects the text.
                string myWhereStr = "";
                string myWhereStrVaseteh = "";
                string myWhereStrVaseteh2 = "";

                // Months 1 to 6 end on day 31 and months 7 to 11 on day 30, and both bounds are
                // inclusive. A wrong end day makes the range take in the next month's first day or
                // lose the month's last day.
                switch (i)
                {
                    case 1:
                        myDateMonthFrom = myStrMonth + "/01/01";
                        myDateMonthTo = myStrMonth + "/01/31";
                        // Substring(0, 10) keeps only the first ten characters of the converted
                        // value's string form. The comparison works only while that form begins
                        // with the date part and is at least ten characters long, otherwise
                        // Substring throws before any query runs.
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 2:
                        myDateMonthFrom = myStrMonth + "/02/01";
                        myDateMonthTo = myStrMonth + "/02/31";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 3:
                        myDateMonthFrom = myStrMonth + "/03/01";
                        myDateMonthTo = myStrMonth + "/03/31";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 4:
                        myDateMonthFrom = myStrMonth + "/04/01";
                        myDateMonthTo = myStrMonth + "/04/31";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 5:
                        myDateMonthFrom = myStrMonth + "/05/01";
                        myDateMonthTo = myStrMonth + "/05/31";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 6:
                        myDateMonthFrom = myStrMonth + "/06/01";
                        myDateMonthTo = myStrMonth + "/06/31";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 7:
                        myDateMonthFrom = myStrMonth + "/07/01";
                        // From month 7 the end day drops to 30, so month 7 runs from the year's
                        // /07/01 to its /07/30.
                        myDateMonthTo = myStrMonth + "/07/30";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 8:
                        myDateMonthFrom = myStrMonth + "/08/01";
                        myDateMonthTo = myStrMonth + "/08/30";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 9:
                        myDateMonthFrom = myStrMonth + "/09/01";
                        myDateMonthTo = myStrMonth + "/09/30";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 10:
                        myDateMonthFrom = myStrMonth + "/10/01";
                        myDateMonthTo = myStrMonth + "/10/30";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 11:
                        myDateMonthFrom = myStrMonth + "/11/01";
                        myDateMonthTo = myStrMonth + "/11/30";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;

                    case 12:
                        myDateMonthFrom = myStrMonth + "/12/01";
                        myDateMonthTo = myStrMonth + "/12/30";
                        // Day 30 of month 12 exists only in a leap year. When ShamsiDateIsTrue
                        // rejects it, the range ends on day 29, so ShamsiToMiladi is never handed
                        // a date that does not exist.
                        if (!myCommonDA.ShamsiDateIsTrue(myDateMonthTo)) myDateMonthTo = myStrMonth + "/12/29";
                        myWhereStr = " AND (dbo.Invoice.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (dbo.Invoice.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh = " AND (Invoice_1.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_1.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        myWhereStrVaseteh2 = " AND (Invoice_2.InvoiceDate >= '" + myCommonDA.ShamsiToMiladi(myDateMonthFrom).ToString().Substring(0, 10) + "') AND (Invoice_2.InvoiceDate <= '" + myCommonDA.ShamsiToMiladi(myDateMonthTo).ToString().Substring(0, 10) + "')";
                        break;
                }


                // The connection and command live only for this month's query, so a full year
                // makes twelve separate round trips.
                using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = System.Data.CommandType.Text;

                        if (!IsForVaseteh)
                        {
                            // The range is not added here. WHERE (1=1) lets the type filter and
                            // myWhereStr each start with AND when they are appended below.
                            myCommand.CommandText = "SELECT     ISNULL(SUM(" + myField1 + "), 0) AS myValue  FROM         dbo.Invoice  WHERE   (1=1)";
                        }
                        else
                        {
                            // The first branch sums F, R and K commission and the second sums Y
                            // and X commission. The inner UNION ALL keeps both the header-level
                            // Value_Porsant total and the item-level Porsant total even when they
                            // are equal, where UNION would drop one. The outer UNION can merge
                            // only the rows (x, 0) and (0, y) when x and y are both 0, and the
                            // single (0, 0) row that remains still sums to 0.
                            myCommand.CommandText = "SELECT     ISNULL(SUM(myValuePlus), 0) AS myValuePlus, ISNULL(SUM(myValueMinus), 0) AS myValueMinus  " +
                                                    "FROM         (SELECT     ISNULL(SUM(myValue), 0) AS myValuePlus, 0 AS myValueMinus " +
                                                    "                 FROM         (SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS myValue " +
                                                    "                                FROM         dbo.Invoice LEFT OUTER JOIN " +
                                                    "                                                      dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                                    "                                 WHERE     (1 = 1) AND (dbo.Invoice.InvoiceType IN ('F','R','K')) " + myWhereStr +
                                                    "                                UNION ALL " +
                                                    "                                SELECT     ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS myValue " +
                                                    "                                FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                                    "                                                      dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                                    "                                WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('F','R','K')) " + myWhereStrVaseteh + ") AS VasetehValue " +
                                                    "   UNION " +
                                                    " SELECT     0 AS myValuePlus, ISNULL(SUM(myValue), 0) AS myValueMinus " +
                                                    " FROM         (SELECT     ISNULL(SUM(InvoiceVaseteh_1.Value_Porsant), 0) AS myValue " +
                                                    "                 FROM         dbo.Invoice AS Invoice_2 LEFT OUTER JOIN " +
                                                    "                                       dbo.InvoiceVaseteh AS InvoiceVaseteh_1 ON Invoice_2.InvoiceId = InvoiceVaseteh_1.InvoiceId " +
                                                    "                 WHERE     (1 = 1) AND (Invoice_2.InvoiceType IN ('Y', 'X')) " + myWhereStrVaseteh2 +
                                                    "                UNION ALL " +
                                                    "                SELECT     ISNULL(SUM(InvoiceItem_1.Porsant), 0) AS myValue " +
                                                    "                FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                                    "                                      dbo.InvoiceItem AS InvoiceItem_1 ON Invoice_1.InvoiceId = InvoiceItem_1.InvoiceId " +
                                                    "                WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('Y', 'X')) " + myWhereStrVaseteh + ") AS VasetehValue_1) AS myTable";
                        }

                        // Broker text ends with ") AS myTable", so nothing can be appended to it.
                        // Its date ranges are already inside, and InvoiceType does not filter it.
                        if (!IsForVaseteh)
                        {
                            // Any non-empty type, F included, is matched exactly here, so F does
                            // not also bring in R. A null InvoiceType differs from "", so it adds
                            // this filter, and the parameter below then carries "", which matches
                            // only invoices whose type is empty.
                            if (InvoiceType != "")
                                myCommand.CommandText += " AND (dbo.Invoice.InvoiceType = @InvoiceType)";
                            // The type filter and the date range both follow WHERE (1=1) and are
                            // joined by AND, so their order does not change the result.
                            myCommand.CommandText += myWhereStr;
                        }


                        myCommand.Parameters.Clear();
                        // This condition adds the parameter in every case where the non-broker
                        // text names @InvoiceType. Without it the command fails when the text
                        // names the parameter. Broker text names no parameter, so the value does
                        // not filter that sum.
                        if (InvoiceType != "")
                            myCommand.Parameters.AddWithValue("@InvoiceType", InvoiceType ?? "");
                        try
                        {
                            myConnection.Open();
                            using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                            {
                                decimal myValue = 0;
                                // An aggregate without GROUP BY returns one row even when no
                                // invoice matches, and ISNULL turns the empty sum into 0. Each
                                // successful month therefore adds exactly one value.
                                if(myDataReader.Read())
                                {
                                    if (!IsForVaseteh)
                                    {
                                        myValue = Convert.ToDecimal(myDataReader["myValue"]);
                                    }
                                    else
                                    {
                                        // For example, F, R and K header commissions of 300 and
                                        // item commissions of 200 give myValuePlus 500. Y and X
                                        // commissions of 100 and 20 give myValueMinus 120, so the
                                        // month's value is 380.
                                        myValue = Convert.ToDecimal(myDataReader["myValuePlus"]) - Convert.ToDecimal(myDataReader["myValueMinus"]);
                                    }

                                    myResult.Add(myValue);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed month still adds 0, so the months after it keep their
                            // indexes. The list stays twelve long when the error comes from the
                            // query.
                            MessageBox.Show(ex.Message);
                            myResult.Add(0);
                        }
                    }
                }
            }

            return myResult;
        }

        #region   فاکتورهای واگذاری

        /// <summary>
        /// Returns one DTO per result row for invoices with FNesieh above 0, HasTasviehDate set and
        /// TasviehShodeh 0 or NULL. Criteria and OrderSTR are pasted directly after those
        /// conditions, so Criteria must begin with AND or OR, and OrderSTR must be an ORDER BY
        /// clause or "".
        /// </summary>
        public IList<InvoicesTasviehListDTO> FindInvoicesTasviehListDTO(string Criteria, string OrderSTR)
        {
            IList<InvoicesTasviehListDTO> myResult = new List<InvoicesTasviehListDTO>();
            #region sterr
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;


                    // TOP (100) PERCENT keeps every row. The LEFT joins keep invoices that have no
                    // broker, and ISNULL gives them VasetehId 0 and VasetehName and VasetehTel ''.
                    // An invoice with several InvoiceVaseteh rows appears once per row. The broker
                    // name is wrapped in ISNULL as a whole, so a NULL in either name part gives
                    // ''.
                    myCommand.CommandText = @"SELECT    TOP (100) PERCENT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, 
 dbo.Invoice.CustomerId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, ISNULL(dbo.InvoiceVaseteh.VasetehId, 0) AS VasetehId,
 ISNULL(Customer_1.FirstName + ' ' +  Customer_1.LastName, '') AS VasetehName, dbo.Invoice.InvoiceDate, dbo.Invoice.TasviehDate, 
 dbo.Invoice.TotalPrice, dbo.Invoice.FNesieh, dbo.Invoice.Description 
 , dbo.Customer.OfficeTel, ISNULL(Customer_1.OfficeTel, '') AS VasetehTel 
FROM         dbo.Invoice INNER JOIN 
 dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN 
 dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN 
 dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId 
 WHERE    ( dbo.Invoice.FNesieh >0 ) AND (dbo.Invoice.HasTasviehDate = 1) AND (ISNULL(dbo.Invoice.TasviehShodeh,0) = 0)" + Criteria + OrderSTR;


                    // No parameters are added, so any value that Criteria filters on must already
                    // be written into its text.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                InvoicesTasviehListDTO InvoicesTasviehListDTO = new InvoicesTasviehListDTO();


                                // Convert.ToInt32, ToDateTime and ToDecimal throw on DBNull, while
                                // Convert.ToString turns DBNull into "". A NULL in CustomerId,
                                // InvoiceNumber, TasviehDate, TotalPrice or FNesieh ends the loop
                                // in the catch below.
                                InvoicesTasviehListDTO.InvoiceId = Convert.ToInt32(myDataReader["InvoiceId"]);
                                InvoicesTasviehListDTO.CustomerId = Convert.ToInt32(myDataReader["CustomerId"]);
                                InvoicesTasviehListDTO.InvoiceNumber = Convert.ToInt32(myDataReader["InvoiceNumber"]);
                                InvoicesTasviehListDTO.CustomerName = Convert.ToString(myDataReader["CustomerName"]);

                                InvoicesTasviehListDTO.VasetehId = Convert.ToInt32(myDataReader["VasetehId"]);
                                InvoicesTasviehListDTO.VasetehName = Convert.ToString(myDataReader["VasetehName"]);

                                InvoicesTasviehListDTO.InvoiceDate = Convert.ToDateTime(myDataReader["InvoiceDate"]);
                                InvoicesTasviehListDTO.TasviehDate = Convert.ToDateTime(myDataReader["TasviehDate"]);
                                InvoicesTasviehListDTO.TotalPrice = Convert.ToDecimal(myDataReader["TotalPrice"]);
                                InvoicesTasviehListDTO.FNesieh = Convert.ToDecimal(myDataReader["FNesieh"]);
                                InvoicesTasviehListDTO.Description = Convert.ToString(myDataReader["Description"]);

                                InvoicesTasviehListDTO.OfficeTel = Convert.ToString(myDataReader["OfficeTel"]);
                                InvoicesTasviehListDTO.VasetehTel = Convert.ToString(myDataReader["VasetehTel"]);


                                myResult.Add(InvoicesTasviehListDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the method returns the DTOs read before the failing row,
                        // which may be none. Nothing tells the caller that the list is incomplete.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion
            return myResult;
        }

        /// <summary>
        /// Marks one invoice settled, records CorrectTasviehDate and stores the current user's
        /// name. Once TasviehShodeh is 1 the invoice no longer meets the ISNULL(TasviehShodeh,0) =
        /// 0 condition in FindInvoicesTasviehListDTO.
        /// </summary>
        public void UpdateTasvieh(int InvoiceId, System.DateTime CorrectTasviehDate)
        {
            #region sqlstr
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;

                    myCommand.CommandText = "update invoice  set TasviehShodeh=1 , CorrectTasviehDate=@CorrectTasviehDate, TasviehKonandehName =@TasviehKonandehName  where invoiceid=@invoiceid ";

                    myCommand.Parameters.Clear();
                    // An InvoiceId that matches no row makes the update affect zero rows, and this
                    // method reports nothing in that case.
                    myCommand.Parameters.AddWithValue("@invoiceid", InvoiceId);
                    // HomePage.CurrentUser_Data is read before the try. A failure while reading it
                    // reaches the caller instead of the error dialog below.
                    myCommand.Parameters.AddWithValue("@TasviehKonandehName", HomePage.CurrentUser_Data.UserName);
                    myCommand.Parameters.AddWithValue("@CorrectTasviehDate", CorrectTasviehDate);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // The error is shown right-aligned with RTL reading and is not rethrown.
                        // The caller cannot tell whether the invoice was marked settled.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            #endregion
        }

        #endregion
    }
}
