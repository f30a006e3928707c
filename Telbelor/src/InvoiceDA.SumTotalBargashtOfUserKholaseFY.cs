/*
 * Totals the amount of type 'Y' invoices in a date range, counting price, maliat, avarez and gerd
 * shodeh, and leaves out a list of customers. Filters on user and vaseteh are optional. The SQL
 * text is built from the branch chosen by _VasetehId, then the customer exclusions, then the
 * optional filters; parameters are bound only for filters that were added. Any failure is shown in
 * a message box and the method returns 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelor
{
    public partial class InvoiceDA
    {

        public  decimal SumTotalBargashtOfUserKholaseFY(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            decimal _ReturnValue = 0;
            // Each excluded id adds one clause, so {5, 9} gives " AND (CustomerId <> 5) AND
            // (CustomerId <> 9)". An empty list adds nothing.
            string _CustomerIdCriteria = "";
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                _CustomerIdCriteria += " AND (CustomerId <> " + _MyCustomerList[i].ToString() + ")";
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                // Zero skips the InvoiceVaseteh join. A negative id takes the join branch but adds
                // no vaseteh filter, so only invoices that have an InvoiceVaseteh row are counted.
                if (_VasetehId == 0)
                {
                    // Dates are passed as yyyyMMdd literals, which SQL Server reads the same way
                    // under any machine culture or server date setting.
                    myCommand.CommandText = @" SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                            " FROM         dbo.Invoice " +
                                            " WHERE   ( InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                }
                else
                {
                    // The dbo.InvoiceVaseteh.VasetehId filter added below needs this join to be in
                    // the query.
                    myCommand.CommandText = @" SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                           " FROM         dbo.Invoice INNER JOIN " +
                                                            " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                           " WHERE     ( InvoiceType = 'Y' )  AND (dbo.Invoice.InvoiceDate >= '" + _StartDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + _EndDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                }
                // The customer clauses must follow the date conditions so that they join the same
                // WHERE with AND.
                myCommand.CommandText += _CustomerIdCriteria;
                if (_UserId > 0)
                {
                    myCommand.CommandText += " AND (UserId = @UserId) ";
                }
                if (_VasetehId > 0)
                {
                    myCommand.CommandText += " AND (dbo.InvoiceVaseteh.VasetehId = @VasetehId) ";
                }
                myCommand.Parameters.Clear();
                // Each parameter is added under the same test that added its placeholder, so every
                // placeholder in the text has a value bound.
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
                    using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                    {
                        // An aggregate with no GROUP BY always returns one row. ISNULL makes the
                        // total 0 when no invoice matches.
                        myDataReader.Read();
                        int ordMySum = myDataReader.GetOrdinal("mySum");
                        if (!myDataReader.IsDBNull(ordMySum))
                        {
                            _ReturnValue = Convert.ToDecimal(myDataReader[ordMySum]);
                        }
                    }
                }
                catch (Exception MyException)
                {
                    // The error is only shown to the user, so callers get 0 and cannot tell a
                    // failure from an empty total.
                    MessageBox.Show ( MyException.Message);
                }
            }
            return _ReturnValue;
        }


    }
}
