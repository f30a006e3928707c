/*
 * Reads invoice data from SQL Server to renumber invoices and to compute margin and sales totals
 * for charts and summaries. Every method opens its own connection from _ConSTR inside using
 * blocks, runs one parameterised text command and closes the connection on exit, so calls share no
 * state and can run in any order. FindInvoiceListForSort returns the invoice ids of one type in
 * date-then-time order, and UpdateInvoiceNumberForSort writes one InvoiceNumber per call. The Sood
 * methods sum per-item margins of type 'F' invoices with StatusId 1. The SumTotal methods add
 * TotalPrice, SumMaliat, SumAvarez and GerdShodeh over invoices filtered by type, date, hour,
 * user, vaseteh or customer. Errors are caught and their message is displayed, and each method
 * then returns its zero or empty default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Telbelor.DA;
using Telbelor.Model;




namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns a DataSet whose "Invoice" table holds only the InvoiceId of every invoice of the
        /// given type, ordered by InvoiceDate and then TimeUser, so invoices on the same date are
        /// ordered by time. On failure the message goes to MsgBox.ShowMessage and the DataSet is
        /// returned as it stands, possibly without the Invoice table, so a caller reading
        /// Tables["Invoice"] must allow for null.
        /// </summary>
        public DataSet FindInvoiceListForSort(char _InvoiceType)
        {
            DataSet _MyDataSet = new DataSet();
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT     InvoiceId   FROM         dbo.Invoice " +
                            " WHERE     (InvoiceType = @InvoiceType) " +
                            " ORDER BY InvoiceDate, TimeUser ";
                    _Com.Parameters.Clear();
                    // The char is sent as a one-character string, so 'F' is compared as "F"
                    // against InvoiceType.
                    _Com.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        _Con.Open();
                        using (SqlDataAdapter _Adapter = new SqlDataAdapter(_Com))
                        {
                            _Adapter.SelectCommand = _Com;
                            // A timeout of 0 lets the fill wait without limit, since the query
                            // returns every invoice of the type with no paging.
                            _Adapter.SelectCommand.CommandTimeout = 0;
                            // The connection was opened explicitly above, so Fill leaves it open
                            // and the enclosing using block closes it.
                            _Adapter.Fill(_MyDataSet, "Invoice");
                        }
                    }
                    catch (Exception _Err)
                    {
                        MsgBox.ShowMessage(0, _Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _MyDataSet;
        }

        /// <summary>
        /// Writes _InvoiceNumber into the InvoiceNumber of the invoice with _InvoiceId. An id that
        /// matches no row changes nothing and raises no error. Calling it once per id taken from
        /// FindInvoiceListForSort assigns numbers in that date-then-time order.
        /// </summary>
        public void UpdateInvoiceNumberForSort(int _InvoiceId, int _InvoiceNumber)
        {
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = "Update Invoice  set InvoiceNumber = @InvoiceNumber  Where InvoiceId=@InvoiceId ";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@InvoiceNumber", _InvoiceNumber);
                    _Com.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    try
                    {
                        _Con.Open();
                        // The affected-row count is discarded, so a missing invoice goes
                        // unreported. A database error is passed to MsgBox.ShowMessage with error
                        // icon and right-to-left options instead of being thrown.
                        _Com.ExecuteNonQuery();
                    }
                    catch (Exception _Err)
                    {
                        MsgBox.ShowMessage(0, _Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            SanadDA _SanadDA = new SanadDA();
            this.GetById(_InvoiceId);
        }

        /// <summary>
        /// Sums the margin of every item on invoices with StatusId 1 and type 'F', once against
        /// PurchasePrice and once against AvePurchasePrice, and returns both through out
        /// parameters. Per item the margin is (SubTotalPrice - DiscountValue) - Few * PurchasePrice
        /// * FewInUOM, so 1000 - 100 - 2 * 300 * 1 gives 300. Both outputs start at 0 and stay 0
        /// when nothing matches or the query fails.
        /// </summary>
        public void ShowSoodALLInvoice(out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice, string _Criteria
           )
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    // ISNULL sits inside SUM, so an item with any NULL operand counts as 0. When
                    // no item matches at all, SUM itself returns NULL, and the IsDBNull checks
                    // below turn that into 0. _Criteria is concatenated verbatim after the fixed
                    // WHERE, so it must be empty or begin with AND and name columns as dbo.Invoice
                    // or dbo.InvoiceItem.
                    _Com.CommandText = " SELECT    SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) " +
                               " - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice , " +
                               " SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue)  " +
                               " - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice "+
                               " FROM         dbo.InvoiceItem INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                               " WHERE     (dbo.Invoice.StatusId=1) AND (dbo.Invoice.InvoiceType='F' ) " + _Criteria;
                    _Com.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns exactly one row, so the
                            // result of Read is not checked.
                            _Red.Read();
                            // Ordinals are looked up by the aliases in the SELECT, so renaming an
                            // alias there requires the same change here.
                            int _SoodByPurchasePriceFN = _Red.GetOrdinal("SoodByPurchasePrice");
                            int _SoodByAvePurchasePriceFN = _Red.GetOrdinal("SoodByAvePurchasePrice");
                            if (!_Red.IsDBNull(_SoodByPurchasePriceFN))
                            {
                                _SoodByPurchasePrice = Convert.ToDecimal(_Red[_SoodByPurchasePriceFN]);
                            }
                            if (!_Red.IsDBNull(_SoodByAvePurchasePriceFN))
                            {
                                _SoodByAvePurchasePrice = Convert.ToDecimal(_Red[_SoodByAvePurchasePriceFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the same margin sums as ShowSoodALLInvoice for the single invoice _InvoiceId.
        /// If that invoice is not of type 'F' or its StatusId is not 1, both outputs stay 0.
        /// </summary>
        public void ShowSoodOneInvoice(int _InvoiceId, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice, string _Criteria
            )
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT     SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue) " +
                               " - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.PurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice, " +
                               "  SUM(ISNULL((dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue)  " +
                               " - (dbo.InvoiceItem.Few *  dbo.InvoiceItem.AvePurchasePrice * dbo.InvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice " +
                               " FROM         dbo.InvoiceItem INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                               " WHERE    (dbo.Invoice.InvoiceId = @InvoiceId) AND  (dbo.Invoice.StatusId=1) AND (dbo.Invoice.InvoiceType='F' )";
                    // _Criteria is appended after the fixed conditions, so it must be empty or
                    // start with AND. @InvoiceId is the only parameter supplied, so the criteria
                    // text cannot refer to any other parameter.
                    _Com.CommandText += _Criteria;
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            // One aggregate row always comes back. It holds NULLs when no item
                            // matched, which leaves both outputs at 0.
                            _Red.Read();
                            int _SoodByPurchasePriceFN = _Red.GetOrdinal("SoodByPurchasePrice");
                            int _SoodByAvePurchasePriceFN = _Red.GetOrdinal("SoodByAvePurchasePrice");
                            if (!_Red.IsDBNull(_SoodByPurchasePriceFN))
                            {
                                _SoodByPurchasePrice = Convert.ToDecimal(_Red[_SoodByPurchasePriceFN]);
                            }
                            if (!_Red.IsDBNull(_SoodByAvePurchasePriceFN))
                            {
                                _SoodByAvePurchasePrice = Convert.ToDecimal(_Red[_SoodByAvePurchasePriceFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns TotalPrice + SumMaliat + SumAvarez + GerdShodeh for all users' invoices of type
        /// 'F' or 'R'. An invoice counts when InvoiceDate lies in the inclusive date range and
        /// TimeUser lies from _StartTime up to, but not including, _EndTime. Each SUM has its own
        /// ISNULL, so a column that is NULL on every matching row adds 0 instead of making the
        /// whole sum NULL.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal _MyTotalSale = 0;
            string _myStartTime = "";
            string _myEndTime = "";
            // Hours are padded to two digits and given zero minutes and seconds, so 9 becomes
            // "09:00:00" and 14 becomes "14:00:00". A window of 9 to 14 therefore covers 09:00:00
            // up to just before 14:00:00. Values are not range-checked: 24 yields "24:00:00" and
            // -1 yields "0-1:00:00".
            if (_StartTime < 10)
                _myStartTime = "0" + _StartTime.ToString() + ":00:00";
            else
                _myStartTime = _StartTime.ToString() + ":00:00";
            // The end hour is exclusive in the query, so an invoice stamped exactly at the end
            // hour is not counted.
            if (_EndTime < 10)
                _myEndTime = "0" + _EndTime.ToString() + ":00:00";
            else
                _myEndTime = _EndTime.ToString() + ":00:00";
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    // For example, matching invoices with TotalPrice 1000 and 500, SumMaliat 90
                    // and NULL, SumAvarez NULL on both and GerdShodeh 10 give 1500 + 90 + 0 + 10 =
                    // 1600.
                    _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum  " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime)  " +
                                       " AND (InvoiceDate >= @StartDate)  " +
                                       " AND (InvoiceDate <= @EndDate) ";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@StartTime", _myStartTime);
                    _Com.Parameters.AddWithValue("@EndTime", _myEndTime);
                    // Only the date part of each DateTime is sent, and the bounds use >= and <=,
                    // so the end date itself is included.
                    _Com.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    _Com.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            // A single row always comes back, and the ISNULL around each SUM keeps
                            // mySum at 0 when nothing matches. A failure shows the message and
                            // also returns 0, the same value as an empty window.
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }

        /// <summary>
        /// Computes the same hour-window and date-range total as SumTotalPriceOfAllUserForChart,
        /// with the same padding and exclusive end hour, for one user only.
        /// </summary>
        public decimal SumTotalPriceOfUserForChart(DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _MyTotalSale = 0;
            string _myStartTime = "";
            string _myEndTime = "";
            if (_StartTime < 10)
                _myStartTime = "0" + _StartTime.ToString() + ":00:00";
            else
                _myStartTime = _StartTime.ToString() + ":00:00";
            if (_EndTime < 10)
                _myEndTime = "0" + _EndTime.ToString() + ":00:00";
            else
                _myEndTime = _EndTime.ToString() + ":00:00";
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT    ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (TimeUser >= @StartTime) AND (TimeUser < @EndTime)  " +
                                       " AND (InvoiceDate >= @StartDate)  " +
                                       " AND (InvoiceDate <= @EndDate) " +
                                       " AND (UserId = @UserId)";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@StartTime", _myStartTime);
                    _Com.Parameters.AddWithValue("@EndTime", _myEndTime);
                    _Com.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    _Com.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    // UserId is compared for equality, so passing 0 or an id with no invoices
                    // returns 0 rather than all users, unlike SumTotalForoshOfUserKholaseFY.
                    _Com.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
        /// <summary>
        /// Totals all users' invoices of type 'F' or 'R' with InvoiceDate between the two dates
        /// inclusive, with no hour window.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT    ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate >= @StartDate)  " +
                                       " AND (InvoiceDate <= @EndDate) ";
                    _Com.Parameters.Clear();
                    // The date goes to the query as the first ten characters of its
                    // current-culture text, a string rather than a DateTime, so its form follows
                    // the machine's date format. These lines run before the try block, so if that
                    // text is shorter than ten characters, Substring throws to the caller instead
                    // of a message being shown.
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    _Com.Parameters.AddWithValue("@EndDate", Convert.ToString(_EndDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
        /// <summary>
        /// Computes the same four-column total over the same inclusive date range as
        /// SumTotalPriceOfAllUserForDailyChart, for invoices of type 'K' only.
        /// </summary>
        public decimal SumTotalKharidOfAllUserForDailyChart(DateTime _StartDate, DateTime _EndDate)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT    ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='K' ) AND (InvoiceDate >= @StartDate)  " +
                                       " AND (InvoiceDate <= @EndDate) ";
                    _Com.Parameters.Clear();
                    // The date text is cut the same way as in the 'F'/'R' version and is built
                    // before the try block, so a Substring failure reaches the caller.
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    _Com.Parameters.AddWithValue("@EndDate", Convert.ToString(_EndDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }

        /// <summary>
        /// Single-day overload that totals all users' invoices of type 'F' or 'R' whose InvoiceDate
        /// equals the given day.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForDailyChart(DateTime _StartDate)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT    ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate = @StartDate) ";
                    _Com.Parameters.Clear();
                    // The filter is equality rather than a range, so only invoices on that exact
                    // day are counted.
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
        /// <summary>
        /// Single-day total for invoices of type 'K', built like the 'F'/'R' version. TotalPrice is
        /// unqualified here but can only refer to dbo.Invoice, the one table in the query.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForKharidDailyChart(DateTime _StartDate)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0)  +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='K' ) AND (InvoiceDate = @StartDate) ";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }


        /// <summary>
        /// Per-user ranged total: invoices of type 'F' or 'R' with InvoiceDate between the two
        /// dates inclusive and UserId equal to _UserId.
        /// </summary>
        public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) +  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate >= @StartDate) AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";
                    _Com.Parameters.Clear();
                    // Parameters are matched by name, so adding @UserId before the dates does not
                    // affect the query.
                    _Com.Parameters.AddWithValue("@UserId", _UserId);
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    _Com.Parameters.AddWithValue("@EndDate", Convert.ToString(_EndDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
        /// <summary>
        /// The type 'K' counterpart of the per-user ranged total, with the same inclusive dates and
        /// UserId equality.
        /// </summary>
        public decimal SumTotalKharidOfUserForDailyChart(DateTime _StartDate, DateTime _EndDate, int _UserId)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0) + ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='K'  ) AND (InvoiceDate >= @StartDate) AND (InvoiceDate <= @EndDate) AND (UserId = @UserId) ";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@UserId", _UserId);
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    _Com.Parameters.AddWithValue("@EndDate", Convert.ToString(_EndDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
        /// <summary>
        /// Single-day total of one user's 'F' and 'R' invoices, matched by date equality.
        /// </summary>
        public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, int _UserId)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    // The two string pieces join as "AND(UserId = @UserId)" with no space, which
                    // still parses because the parenthesis separates the tokens.
                    _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate = @StartDate) AND" +
                                        "(UserId = @UserId)";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@UserId", _UserId);
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }

        /// <summary>
        /// Single-day total of one user's 'F' and 'R' invoices, limited to one vaseteh group. The
        /// LEFT JOIN chain runs from Invoice to InvoiceVaseteh, then to Customer by VasetehId, then
        /// to VasetehGroup. A missing link anywhere yields a NULL group id, which ISNULL turns into
        /// 0, so _VasetehGroupId 0 selects invoices with no group.
        /// </summary>
        public decimal SumTotalPriceOfUserForDailyChart(DateTime _StartDate, int _UserId, int _VasetehGroupId)
        {
            decimal _MyTotalSale = 0;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    // Each joined row contributes, so an invoice with two InvoiceVaseteh rows in
                    // the requested group adds its amounts twice.
                    _Com.CommandText = " SELECT  ISNULL(SUM(dbo.Invoice.TotalPrice), 0) +  ISNULL(SUM(dbo.Invoice.SumMaliat), 0) + ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+  ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                                       " FROM         dbo.Invoice  " +
                                       " LEFT OUTER JOIN    dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                       " LEFT OUTER JOIN    dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
                                       " LEFT OUTER JOIN    dbo.VasetehGroup ON dbo.Customer.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId " +
                                       " WHERE     (InvoiceType='F' OR InvoiceType='R' ) AND (InvoiceDate = @StartDate) AND" +
                                        "(UserId = @UserId) AND (ISNULL(dbo.VasetehGroup.VasetehGroupId, 0) = @VasetehGroupId) ";
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@UserId", _UserId);
                    // An unknown group id, a group with no invoices that day and a query failure
                    // all return 0.
                    _Com.Parameters.AddWithValue("@VasetehGroupId", _VasetehGroupId);
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }

        /// <summary>
        /// Totals 'F' and 'R' invoices in the inclusive date range, optionally narrowed by user and
        /// vaseteh, and always excludes the customers in _MyCustomerList. The WHERE clause is
        /// assembled from pieces, and each optional condition adds both its SQL text and its
        /// parameter under the same test.
        /// </summary>
        public decimal SumTotalForoshOfUserKholaseFY(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            decimal _MyTotalSale = 0;
            string _MyNotInVasetehCustomer = "";
            int i;
            // Each id becomes its own AND (CustomerId <> id) term, so a list of 5 and 7 adds " AND
            // (CustomerId <> 5) AND (CustomerId <> 7)" and an empty list adds nothing. An invoice
            // with a NULL CustomerId fails these terms and is left out whenever the list is
            // non-empty. A null list throws at Count before any query runs.
            for (i = 0; i < _MyCustomerList.Count; i++)
            {
                _MyNotInVasetehCustomer += " AND (CustomerId <> " + _MyCustomerList[i].ToString() + ")";
            }

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Com = new SqlCommand())
                {
                    _Com.Connection = _Con;
                    _Com.CommandType = CommandType.Text;
                    // With _VasetehId 0 no join is made, and invoices with or without a vaseteh
                    // row are summed. Any other value uses an INNER JOIN, so only invoices with at
                    // least one InvoiceVaseteh row contribute, once per such row.
                    if (_VasetehId == 0)
                    {
                        _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)"+
                                            "+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                     " FROM         dbo.Invoice  " +
                     " WHERE     (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R' ) AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
                    }
                    else
                    {
                        _Com.CommandText = " SELECT   ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)"+
                                            "+ISNULL(SUM(dbo.Invoice.SumAvarez), 0)+ ISNULL(SUM(dbo.Invoice.GerdShodeh), 0) AS mySum " +
                         " FROM         dbo.Invoice INNER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                          " WHERE     (dbo.Invoice.InvoiceType='F' OR dbo.Invoice.InvoiceType='R' ) AND (dbo.Invoice.InvoiceDate >= @StartDate) AND (dbo.Invoice.InvoiceDate <= @EndDate)";
                    }
                    _Com.CommandText += _MyNotInVasetehCustomer;
                    // A _UserId of 0 or below means every user; only a positive id adds the
                    // filter.
                    if (_UserId > 0)
                    {
                        _Com.CommandText += " AND (dbo.Invoice.UserId = @UserId) ";
                    }
                    // This test is > 0 while the join test above is != 0. A negative _VasetehId
                    // therefore joins InvoiceVaseteh without filtering on VasetehId and sums every
                    // invoice that has any vaseteh row.
                    if (_VasetehId > 0)
                    {
                        _Com.CommandText += " AND (dbo.InvoiceVaseteh.VasetehId = @VasetehId) ";
                    }
                    _Com.Parameters.Clear();
                    _Com.Parameters.AddWithValue("@StartDate", Convert.ToString(_StartDate).Substring(0, 10));
                    _Com.Parameters.AddWithValue("@EndDate", Convert.ToString(_EndDate).Substring(0, 10));
                    // Parameters are added under the same conditions as the SQL fragments above. A
                    // fragment added without its matching parameter makes the server reject
                    // @UserId or @VasetehId as undeclared.
                    if (_UserId > 0)
                    {
                        _Com.Parameters.AddWithValue("@UserId", _UserId);
                    }
                    if (_VasetehId > 0)
                    {
                        _Com.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    }
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Red = _Com.ExecuteReader())
                        {
                            // One aggregate row is always returned, and a failure shows its
                            // message and leaves the result at 0.
                            _Red.Read();
                            int _mySumFN = _Red.GetOrdinal("mySum");
                            if (!_Red.IsDBNull(_mySumFN))
                            {
                                _MyTotalSale = Convert.ToDecimal(_Red[_mySumFN]);
                            }
                        }
                    }
                    catch (Exception _Err)
                    {
                        MessageBox.Show(_Err.Message);
                    }
                }
            }
            return _MyTotalSale;
        }
    }
}
