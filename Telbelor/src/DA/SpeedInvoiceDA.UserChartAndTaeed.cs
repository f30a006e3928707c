/*
 * Reads and updates dbo.SpeedInvoice rows for per-user chart totals, the FindVasetehOuterTasvieh
 * list, per-day Taeed and save counts, and the Editting flag. Every method opens its own
 * SqlConnection from _ConSTR, runs one text command and disposes both on exit, so calls share no
 * state apart from that connection string. Failures never propagate: each catch shows the
 * exception message in a dialog and the method returns whatever it had built so far, which may be
 * 0, an empty or partial list, or nothing at all. Update_Editting alone makes two round trips,
 * because it first reloads the row through GetById to compare timestamps and only then writes.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Sums TotalPrice plus GerdShodeh over invoices with StatusId 1 for one user and invoice
        /// type. Matching rows have a StartDate from _StartDate through _EndDate inclusive and a
        /// StartTime in the hour window from _StartTime up to but not including _EndTime. The only
        /// difference from SumTotalPriceOfUserForChartNoTaeed is the added GerdShodeh term. The
        /// method returns 0 both when nothing matches and when the query fails.
        /// </summary>
        public decimal SumTotalPriceOfUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _Result = 0;

            string _StartTimeStr = "";
            // Hours below 10 get a leading zero, so the literal always has a two-digit hh:mm:ss
            // form; for example 8 becomes "08:00:00" and 14 becomes "14:00:00".
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            string _EndTimeStr = "";
            // The end hour is padded the same way and is an exclusive bound: with _StartTime 8 and
            // _EndTime 12, invoices from 08:00:00 up to but not including 12:00:00 are counted.
            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }

            // The using blocks dispose the command and the connection, which closes the connection
            // on every exit path, including the one through the catch.
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;

                    // Each SUM is wrapped in its own ISNULL, so a user with no matching rows
                    // yields 0 + 0 rather than NULL, and a NULL GerdShodeh sum does not turn the
                    // TotalPrice sum into NULL. The hour bounds are written into the text as
                    // literals, while the remaining filters are passed as parameters.
                    _SqlCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) +  ISNULL(SUM(GerdShodeh), 0) AS mySum " +
                                              " FROM         dbo.SpeedInvoice " +
                                              " WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') " +
                                              "  AND (StartDate >= @StartDate)  " +
                                              "  AND (StartDate <= @EndDate)" +
                                              " AND (UserId = @UserId)";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    _SqlCommand.Parameters.AddWithValue("@UserId", _UserId);
                    // .Date drops the time of day, so both bounds compare against midnight and the
                    // range covers whole days from _StartDate through _EndDate.
                    _SqlCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    _SqlCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader _SqlDataReader = _SqlCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns exactly one row, so a
                            // single unchecked Read is enough to position the reader on the
                            // result.
                            _SqlDataReader.Read();
                            int MySum = _SqlDataReader.GetOrdinal("mySum");
                            // Because of the ISNULL wrapping this branch is normally taken; if it
                            // is not, _Result keeps its initial 0.
                            if (!_SqlDataReader.IsDBNull(MySum))
                            {
                                _Result = Convert.ToDecimal(_SqlDataReader[MySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is only shown, not rethrown, so the caller receives 0 and
                        // cannot tell a failure apart from an empty period.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }
        /// <summary>
        /// Uses the same window, user and status filter as SumTotalPriceOfUserForChart but sums
        /// TotalPrice alone. For one matching row with TotalPrice 1000 and GerdShodeh 5, this
        /// method returns 1000 while the other returns 1005.
        /// </summary>
        public decimal SumTotalPriceOfUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal _Result = 0;

            string _StartTimeStr = "";
            // Padding and the exclusive end hour follow the same rule as in
            // SumTotalPriceOfUserForChart.
            if (_StartTime < 10)
            {
                _StartTimeStr = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                _StartTimeStr = _StartTime.ToString() + ":00:00";
            }

            string _EndTimeStr = "";
            if (_EndTime < 10)
            {
                _EndTimeStr = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                _EndTimeStr = _EndTime.ToString() + ":00:00";
            }

            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;

                    // Only TotalPrice is summed here, and ISNULL turns an empty match into 0.
                    _SqlCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum " +
                                              " FROM         dbo.SpeedInvoice " +
                                              " WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= '" + _StartTimeStr + "') AND (StartTime < '" + _EndTimeStr + "') " +
                                              "  AND (StartDate >= @StartDate)  " +
                                              "  AND (StartDate <= @EndDate)" +
                                              " AND (UserId = @UserId)";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    _SqlCommand.Parameters.AddWithValue("@UserId", _UserId);                    
                    _SqlCommand.Parameters.AddWithValue("@StartDate", _StartDate.Date);
                    _SqlCommand.Parameters.AddWithValue("@EndDate", _EndDate.Date);
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader _SqlDataReader = _SqlCommand.ExecuteReader())
                        {
                            // A single Read is sufficient because this is again a one-row
                            // aggregate without GROUP BY.
                            _SqlDataReader.Read();
                            int MySum = _SqlDataReader.GetOrdinal("mySum");
                            if (!_SqlDataReader.IsDBNull(MySum))
                            {
                                _Result = Convert.ToDecimal(_SqlDataReader[MySum]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the other sum, a failure is only displayed, and the method returns
                        // 0.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Result;
        }
        /// <summary>
        /// Lists Outer_Order invoices with a positive FNesieh that have a SpeedInvoiceVaseteh row
        /// with VasetehId above 0, together with customer, Vaseteh name and region data. Criteria
        /// is appended verbatim after the built-in WHERE clause. It must therefore be empty or
        /// begin with a connector such as " AND " for the SQL to parse.
        /// </summary>
        public IList<VasetehOuterStatusDTO> FindVasetehOuterTasvieh(string Criteria)
        {
            IList<VasetehOuterStatusDTO> _List = new List<VasetehOuterStatusDTO>();
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    // Customer is joined twice: once as the invoice's customer and once as
                    // Customer_1 for the Vaseteh name. SpeedInvoiceVaseteh is LEFT joined, but the
                    // VasetehId > 0 test in WHERE drops invoices without such a row, so in
                    // practice only the Region join can leave columns NULL. An invoice with
                    // several Vaseteh rows appears once per row.
                    _SqlCommand.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.StartDate, " +
                                              "  dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VasetehName,  " +
                                              "  dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoiceVaseteh.VasetehId, dbo.Customer.RegionId ," +
                                              " dbo.Region.RegionName, dbo.Region.HazinehPeik ,dbo.SpeedInvoice.UserId " +
                                              " FROM         dbo.SpeedInvoice INNER JOIN" +
                                              "        dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN" +
                                              "        dbo.SpeedInvoiceVaseteh ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceVaseteh.SpeedInvoiceId LEFT OUTER JOIN" +
                                              "        dbo.Customer AS Customer_1 ON dbo.SpeedInvoiceVaseteh.VasetehId = Customer_1.CustomerId " +
                                              "  LEFT OUTER JOIN       dbo.Region  ON dbo.Region.RegionId = dbo.Customer.RegionId " +
                                              " WHERE     (dbo.SpeedInvoice.Outer_Order = 1) AND ( dbo.SpeedInvoice.FNesieh > 0 )        AND (dbo.SpeedInvoiceVaseteh.VasetehId > 0) ";
                                              

                    // Because this text is appended after the fixed WHERE, any ORDER BY must also
                    // come from Criteria.
                    _SqlCommand.CommandText += Criteria;
                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader myDataReader = _SqlCommand.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop. A missing column
                            // throws here, and the method then ends in the catch with an empty
                            // list.
                            int _SpeedInvoiceId = myDataReader.GetOrdinal("SpeedInvoiceId");
                            int _StartDate = myDataReader.GetOrdinal("StartDate");
                            int _CustomerName = myDataReader.GetOrdinal("CustomerName");
                            int _VasetehName = myDataReader.GetOrdinal("VasetehName");
                            int _FNesieh = myDataReader.GetOrdinal("FNesieh");
                            int _VasetehId = myDataReader.GetOrdinal("VasetehId");
                            int _RegionId = myDataReader.GetOrdinal("RegionId");
                            int _RegionName = myDataReader.GetOrdinal("RegionName");
                            int _HazinehPeik = myDataReader.GetOrdinal("HazinehPeik");
                            int _UserId = myDataReader.GetOrdinal("UserId");
                            while (myDataReader.Read())
                            {

                                // Every column is null-checked, and a NULL leaves the property as
                                // the new DTO set it. RegionName and HazinehPeik, for example,
                                // stay that way when the customer has no matching Region row.
                                VasetehOuterStatusDTO _Item = new VasetehOuterStatusDTO();
                                if (!myDataReader.IsDBNull(_SpeedInvoiceId))
                                {
                                    _Item.SpeedInvoiceId = Convert.ToInt32(myDataReader[_SpeedInvoiceId]);
                                }

                                if (!myDataReader.IsDBNull(_StartDate))
                                {
                                    _Item.StartDate = Convert.ToDateTime(myDataReader[_StartDate]);
                                }

                                if (!myDataReader.IsDBNull(_CustomerName))
                                {
                                    _Item.CustomerName = Convert.ToString(myDataReader[_CustomerName]);
                                }

                                if (!myDataReader.IsDBNull(_VasetehName))
                                {
                                    _Item.VasetehName = Convert.ToString(myDataReader[_VasetehName]);
                                }

                                if (!myDataReader.IsDBNull(_FNesieh))
                                {
                                    _Item.FNesieh = Convert.ToDecimal(myDataReader[_FNesieh]);
                                }

                                if (!myDataReader.IsDBNull(_VasetehId))
                                {
                                    _Item.VasetehId = Convert.ToInt32(myDataReader[_VasetehId]);
                                }

                                if (!myDataReader.IsDBNull(_RegionId))
                                {
                                    _Item.RegionId = Convert.ToInt32(myDataReader[_RegionId]);
                                }

                                if (!myDataReader.IsDBNull(_RegionName))
                                {
                                    _Item.RegionName = Convert.ToString(myDataReader[_RegionName]);
                                }

                                if (!myDataReader.IsDBNull(_HazinehPeik))
                                {
                                    _Item.HazinehPeik = Convert.ToDecimal(myDataReader[_HazinehPeik]);
                                }

                                if (!myDataReader.IsDBNull(_UserId))
                                {
                                    _Item.UserId = Convert.ToInt32(myDataReader[_UserId]);
                                }

                                _List.Add(_Item);
                            }
                        }
                    }
                    catch (Exception _Exception)
                    {
                        // If a failure happens partway through reading, the rows already added
                        // stay in the list, so the caller can receive a partial result.
                        System.Windows.Forms.MessageBox.Show(_Exception.Message);
                    }
                }

            }
            return _List;
        }
        /// <summary>
        /// Reassigns one invoice, chosen by SpeedInvoiceId, to _NewUserId. A missing id updates no
        /// row and nothing reports it. Database errors are shown through MsgBox.ShowMessage with
        /// right-to-left options and are not rethrown.
        /// </summary>
        public void UpdateUserIdOfSpeedInvoice(int SpeedInvoiceId, int _NewUserId)
        {
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    _SqlCommand.CommandText = " Update dbo.SpeedInvoice " +
                                              " Set UserId=@UserId " +
                                              " WHERE (dbo.SpeedInvoice.SpeedInvoiceId=@SpeedInvoiceId) ";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("UserId", _NewUserId);
                    _SqlCommand.Parameters.AddWithValue("SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the distinct SpeedInvoiceIds of invoices whose CustomerId appears in
        /// Room_Customer, narrowed by Criteria.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdForRoom_Customer(string Criteria)
        {
            IList<int> _List = new List<int>();
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    // DISTINCT collapses the duplicates the inner join produces when one customer
                    // has several Room_Customer rows, so each invoice id appears once. The text
                    // has no WHERE, so Criteria must supply one; an empty Criteria returns every
                    // joined invoice.
                    _SqlCommand.CommandText = "SELECT DISTINCT dbo.SpeedInvoice.SpeedInvoiceId " +

                                              "   FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "   dbo.Room_Customer ON dbo.SpeedInvoice.CustomerId = dbo.Room_Customer.CustomerId ";
                    

                    _SqlCommand.CommandText += Criteria;
                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader myDataReader = _SqlCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                int _SpeedInvoiceId = 0;                               
                               
                                // The column is read by name on each row. Convert.ToInt32 throws
                                // on DBNull, and such a throw ends the loop in the catch with the
                                // ids collected so far.
                                _SpeedInvoiceId =Convert.ToInt32(myDataReader["SpeedInvoiceId"]);
                               
                                _List.Add(_SpeedInvoiceId);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

            }
            return _List;
        }
        /// <summary>
        /// Sets the Editting flag of one invoice to _Value, but only if the caller's copy still
        /// matches the stored row. NetWorkCode reports the outcome: -1 when GetById finds no row, 1
        /// when the stored MyTimeStamp differs from SpeedInvoice.MyTimeStamp, and 0 otherwise.
        /// </summary>
        public void Update_Editting(SpeedInvoiceDATA SpeedInvoice, bool _Value, out int NetWorkCode)
        {
            NetWorkCode = 0;

            // Reloads the stored row so its current timestamp can be compared with the one the
            // caller holds.
            SpeedInvoiceDATA _Temp = GetById(SpeedInvoice.SpeedInvoiceId);
            if (_Temp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored timestamp, so SpeedInvoice.MyTimeStamp must
            // hold at least as many elements, or GetValue throws.
            int ByteCount = _Temp.MyTimeStamp.GetLength(0);

            // Elements are compared one by one through their string forms. The first mismatch
            // returns 1 without writing anything. For example, a stored {0,0,0,7} against the
            // caller's {0,0,0,6} stops at the fourth element.
            for (int i = 0; i < ByteCount; i++)
            {
                string _New = SpeedInvoice.MyTimeStamp.GetValue(i).ToString();
                string _Old = _Temp.MyTimeStamp.GetValue(i).ToString();
                if (_New != _Old)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    // The update filters only by SpeedInvoiceId. The timestamp check above ran as
                    // a separate query on a different connection, so the check and the write are
                    // two separate round trips.
                    _SqlCommand.CommandText = " update SpeedInvoice " +
                                              "  set Editting=@Editting  " +
                                              " where SpeedInvoiceId=@SpeedInvoiceId";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice.SpeedInvoiceId);
                    _SqlCommand.Parameters.AddWithValue("@Editting", _Value);
                    try
                    {
                        _SqlConnection.Open();
                        _SqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failing update is only shown in a dialog; NetWorkCode stays 0 in that
                        // case.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Counts invoices per StartDate and user for the given type plus type 'W', joining Users
        /// to get the name. A _UserId of 0 or less lists every user, while a positive one restricts
        /// the result to that user. Invoices whose UserId has no Users row are dropped by the inner
        /// join.
        /// </summary>
        public IList<TaeedSeparateByDateDTO> FindTaeedSeparateByDate(char _InvoiceType, int _UserId)
        {
            IList<TaeedSeparateByDateDTO> _List = new List<TaeedSeparateByDateDTO>();
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    // TOP (100) PERCENT keeps every row. The OR is parenthesized so that the user
                    // filter appended next is ANDed with the whole type test rather than only with
                    // 'W'.
                    _SqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.SpeedInvoice.UserId, " +
                                              " dbo.Users.UserName, dbo.SpeedInvoice.StartDate, COUNT(dbo.SpeedInvoice.SpeedInvoiceId) " +
                                              "                        AS FewSpeedInvoice " +
                                              "  FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                                              "  WHERE     (dbo.SpeedInvoice.InvoiceType = @InvoiceType OR " +
                                              " dbo.SpeedInvoice.InvoiceType = 'W') ";
                    // @UserId is added below in every case, but the text refers to it only when
                    // this clause is appended.
                    if (_UserId > 0)
                    {
                        _SqlCommand.CommandText += " AND (dbo.SpeedInvoice.UserId=@UserId) ";
                    }
                         // Grouping by StartDate, UserId and UserName gives one row per user per
                         // day. For example, five invoices of user 3 on one date come back as a
                         // single row with FewSpeedInvoice 5. Rows are sorted by date first, then
                         // by user.
                         _SqlCommand.CommandText += " GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName " +
                                                    "  ORDER BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName ";

                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    _SqlCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader myDataReader = _SqlCommand.ExecuteReader())
                        {
                            int _UserIdOrdinal = myDataReader.GetOrdinal("UserId");
                            int _UserName = myDataReader.GetOrdinal("UserName");
                            int _StartDate = myDataReader.GetOrdinal("StartDate");
                            int _FewSpeedInvoice = myDataReader.GetOrdinal("FewSpeedInvoice");

                            while (myDataReader.Read())
                            {
                                TaeedSeparateByDateDTO _Item = new TaeedSeparateByDateDTO();
                                if (!myDataReader.IsDBNull(_UserIdOrdinal))
                                {
                                    _Item.UserId = Convert.ToInt32(myDataReader[_UserIdOrdinal]);
                                }
                                
                                if (!myDataReader.IsDBNull(_UserName))
                                {
                                    _Item.UserName = Convert.ToString(myDataReader[_UserName]);
                                }
                                
                                if (!myDataReader.IsDBNull(_StartDate))
                                {
                                    _Item.StartDate = Convert.ToDateTime(myDataReader[_StartDate]);
                                }
                                
                                if (!myDataReader.IsDBNull(_FewSpeedInvoice))
                                {
                                    _Item.FewSpeedInvoice = Convert.ToInt32(myDataReader[_FewSpeedInvoice]);
                                }

                                _List.Add(_Item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the other readers, a failure leaves any rows read before it in the
                        // returned list.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

            }
            return _List;
        }
        /// <summary>
        /// Gives the same per-day, per-user count as FindTaeedSeparateByDate, limited to rows whose
        /// SaveFlag is 0. ISNULL maps a NULL SaveFlag to 0, so rows with NULL are counted as well.
        /// </summary>
        public IList<TaeedSeparateByDateDTO> FindSaveSeparateByDate(char _InvoiceType, int _UserId)
        {
            IList<TaeedSeparateByDateDTO> _List = new List<TaeedSeparateByDateDTO>();
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    _SqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.SpeedInvoice.UserId, " +
                                              " dbo.Users.UserName, dbo.SpeedInvoice.StartDate, COUNT(dbo.SpeedInvoice.SpeedInvoiceId) " +
                                              "                        AS FewSpeedInvoice " +
                                              "  FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId " +
                                              "  WHERE (ISNULL(dbo.SpeedInvoice.SaveFlag,0) = 0) ";
                    if (_UserId > 0)
                    {
                        _SqlCommand.CommandText += " AND (dbo.SpeedInvoice.UserId=@UserId) ";
                    }
                         // When the user clause is present it sits between the SaveFlag test and
                         // this type test. All three tests are joined by AND, and the parentheses
                         // keep the OR confined to the type check.
                         _SqlCommand.CommandText += " AND (dbo.SpeedInvoice.InvoiceType = @InvoiceType OR " +
                                               " dbo.SpeedInvoice.InvoiceType = 'W') " +
                                               " GROUP BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName " +
                                               "  ORDER BY dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.UserId, dbo.Users.UserName ";

                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    _SqlCommand.Parameters.AddWithValue("@UserId", _UserId);
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader myDataReader = _SqlCommand.ExecuteReader())
                        {
                            int _UserIdOrdinal = myDataReader.GetOrdinal("UserId");
                            int _UserName = myDataReader.GetOrdinal("UserName");
                            int _StartDate = myDataReader.GetOrdinal("StartDate");
                            int _FewSpeedInvoice = myDataReader.GetOrdinal("FewSpeedInvoice");

                            while (myDataReader.Read())
                            {
                                TaeedSeparateByDateDTO _Item = new TaeedSeparateByDateDTO();
                                if (!myDataReader.IsDBNull(_UserIdOrdinal))
                                {
                                    _Item.UserId = Convert.ToInt32(myDataReader[_UserIdOrdinal]);
                                }

                                if (!myDataReader.IsDBNull(_UserName))
                                {
                                    _Item.UserName = Convert.ToString(myDataReader[_UserName]);
                                }

                                if (!myDataReader.IsDBNull(_StartDate))
                                {
                                    _Item.StartDate = Convert.ToDateTime(myDataReader[_StartDate]);
                                }

                                if (!myDataReader.IsDBNull(_FewSpeedInvoice))
                                {
                                    _Item.FewSpeedInvoice = Convert.ToInt32(myDataReader[_FewSpeedInvoice]);
                                }

                                _List.Add(_Item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown and not rethrown, so the list returned holds only the
                        // rows read before it.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

            }
            return _List;
        }
        /// <summary>
        /// Counts invoices with StatusId 2 for one user and type on exactly one StartDate. The date
        /// arrives as a string and is sent as a string parameter, so SQL Server converts it when
        /// comparing with the column. A value it cannot convert fails the query, and the method
        /// then returns 0.
        /// </summary>
        public int FindFewMovaghatSeparateByDate(char _InvoiceType, int UserId, string _MailadiDate)
        {
            int _Result = 0;
            using (System.Data.SqlClient.SqlConnection _SqlConnection = new System.Data.SqlClient.SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand _SqlCommand = new System.Data.SqlClient.SqlCommand())
                {

                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = System.Data.CommandType.Text;
                    _SqlCommand.CommandText = "SELECT     TOP (100) PERCENT COUNT(SpeedInvoiceId) AS FewMovaghatSpeedInvoice " +
                                              "  FROM         dbo.SpeedInvoice " +
                                              "  WHERE     (InvoiceType = @InvoiceType) " +
                                              " AND (StatusId = 2) AND (UserId=@UserId) AND (StartDate=@StartDate)";

                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@UserId", UserId);
                    _SqlCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    // ?? sends an empty string in place of null, so the parameter always carries a
                    // value.
                    _SqlCommand.Parameters.AddWithValue("@StartDate", _MailadiDate ?? "");
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataReader myDataReader = _SqlCommand.ExecuteReader())
                        {
                            int _FewMovaghatSpeedInvoice = myDataReader.GetOrdinal("FewMovaghatSpeedInvoice");

                            // COUNT without GROUP BY always yields one row, holding 0 when nothing
                            // matches, so one Read is enough.
                            myDataReader.Read();

                            if (!myDataReader.IsDBNull(_FewMovaghatSpeedInvoice))
                            {
                                _Result = Convert.ToInt32(myDataReader[_FewMovaghatSpeedInvoice]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and not rethrown, and _Result then remains 0.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }

            }
            return _Result;
        }
    }
}
