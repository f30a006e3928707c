/*
 * Reads and updates sales-side invoice figures in SQL Server for the InvoiceDA class. Each public
 * method opens its own connection from _ConSTR, runs one text command, and disposes the command
 * and connection through nested using blocks, so no connection or reader is shared between calls.
 * Scalar methods return a decimal or int that starts at zero, and list and DataSet methods return
 * an empty container. Any exception is caught and shown in a message box rather than rethrown, so
 * a caller gets the same zero or empty result for a failure as for no matching rows. Many methods
 * paste a Criteria string into the SQL as written, while ids, types and dates go in as named
 * parameters.
 */
#region using

using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model;
using System.Data.SqlClient;
using Telbelor.Model.DTO;

#endregion

namespace Telbelor
{
    /// <summary>
    /// This object represents the properties and methods of a Invoice.
    /// </summary>
    public partial class InvoiceDA
    {
        #region Private Fields


        #endregion Private Fields

        #region Public Methods

        /// <summary>
        /// Sets TasviehShodeh to 0 on the one Invoice row whose InvoiceId matches. If no row
        /// matches, the UPDATE changes nothing and no message appears. Nothing is returned, so a
        /// caller cannot tell a changed row from an unmatched id or a swallowed error.
        /// </summary>
        public void UpdateTasviehOut(int InvoiceId)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"update invoice  set TasviehShodeh=0  where invoiceid=@invoiceid ";
                    myCommand.Parameters.Clear();
                    // The id is bound as a parameter, so only the row with exactly that key is
                    // touched.
                    myCommand.Parameters.AddWithValue("@invoiceid", InvoiceId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Errors are shown through MsgBox.ShowMessage with right-aligned,
                        // right-to-left options and then swallowed, so control returns to the
                        // caller normally.
                        MsgBox.ShowMessage(0, ex.Message,
                                "خطا  ", "تائید",
                                "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Price of the latest InvoiceItem for this anbar, product and customer on
        /// invoices of type 'F', or 0 when there is none or the query fails. Every matching price
        /// is read in ascending InvoiceDate order and the last one is kept. For prices 100, 120 and
        /// 115 on successive dates it returns 115. The price is returned as stored, not divided by
        /// FewInUOM as FindLastPrice does.
        /// </summary>
        public decimal FindLastPhiForoshForCustomer(int AnbarId, int ProductId, int CustomerId)
        {
            decimal dec = new decimal(0);
            IList<decimal> PriceList = new List<decimal>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ORDER BY is ascending, which is why the last row read, not the first, holds
                    // the latest price.
                    myCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.InvoiceItem.Price " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                        " WHERE     (dbo.InvoiceItem.AnbarId = @AnbarId) AND " +
                        " (dbo.InvoiceItem.ProductId = @ProductId) AND " +
                        " (dbo.Invoice.CustomerId = @CustomerId) AND (dbo.Invoice.InvoiceType = 'F') " +
                        " ORDER BY dbo.Invoice.InvoiceDate";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Every matching row is read even though only the last is kept, so the
                            // list grows with the number of past sales of this product to this
                            // customer.
                            while (myReader.Read())
                            {
                                decimal _Price = Convert.ToDecimal(myReader["Price"]);
                                PriceList.Add(_Price);
                            }
                        }
                        // With no rows the list stays empty, and this check keeps dec at its
                        // initial 0 instead of indexing at -1.
                        if (PriceList.Count > 0)
                        {
                            dec = PriceList[PriceList.Count - 1];
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return dec;

        }

        /// <summary>
        /// Returns the sum of Invoice.TotalPrice over the rows Criteria selects, or 0 when nothing
        /// matches or the query fails.
        /// </summary>
        public decimal SumFRKXY(string Criteria)
        {
            decimal TotalPrice = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT      ISNULL(SUM(TotalPrice), 0)  AS TotalPrice  " +
                     "  FROM         dbo.Invoice ";

                    // The base query ends with WHERE (1 = 1), so Criteria must be empty or start
                    // with AND, e.g. " AND InvoiceType = 'F'". An empty Criteria sums every
                    // invoice.
                    myCommand.CommandText = myCommand.CommandText + " Where ( 1 = 1 ) " + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns exactly one row, and
                            // ISNULL turns an empty set into 0, so this Read normally finds a row.
                            if (myReader.Read())
                            {
                                string totalPriceText = myReader["TotalPrice"].ToString();
                                // A DBNull field turns into an empty string through ToString, so
                                // this check keeps TotalPrice at 0 rather than converting it.
                                // Together with the ISNULL above, it is a second guard against a
                                // null sum.
                                if (totalPriceText != "")
                                {
                                    TotalPrice = Convert.ToDecimal(myReader["TotalPrice"]);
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
            return TotalPrice;

        }

        /// <summary>
        /// Returns the net of Bes minus Bed, summed over SanadDetail rows with Col_Code '701' whose
        /// Sanad is linked to an Invoice. For two rows with Bes 500/Bed 0 and Bes 0/Bed 120, the
        /// result is 380. It returns 0 when nothing matches or the query fails.
        /// </summary>
        public decimal SumDaramadFromForosh(string Criteria)
        {
            decimal TotalPrice = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBesBed  " +
                        "  FROM         dbo.Sanad INNER JOIN " +
                        "  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                        "  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId " +
                        "  WHERE     (dbo.SanadDetail.Col_Code = '701')";

                    // Criteria is appended right after the Col_Code condition, so it must start
                    // with AND or be empty. Filters may name Invoice columns because Invoice is
                    // part of the join.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                string sumBesBedText = myReader["SumBesBed"].ToString();
                                if (sumBesBedText != "")
                                {
                                    TotalPrice = Convert.ToDecimal(myReader["SumBesBed"]);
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
            return TotalPrice;

        }

        /// <summary>
        /// Returns the sum of Invoice.TotalDiscount for the rows Criteria picks, or 0 on no match
        /// or failure. It sums the same column as SumKosoratOfUsersForosh. Here the query already
        /// has WHERE (1 = 1), so Criteria must start with AND, while SumKosoratOfUsersForosh
        /// expects Criteria to carry its own WHERE.
        /// </summary>
        public decimal SumDiscount(string Criteria)
        {
            decimal TotalDiscount = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT      ISNULL(SUM(TotalDiscount), 0)  AS TotalDiscount " +
                     "  FROM         dbo.Invoice ";

                    myCommand.CommandText = myCommand.CommandText + " Where ( 1 = 1 ) " + Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read())
                            {
                                string totalDiscountText = myReader["TotalDiscount"].ToString();
                                // A DBNull field reads back as an empty string, so the conversion
                                // is skipped and the total stays 0.
                                if (totalDiscountText != "")
                                {
                                    TotalDiscount = Convert.ToDecimal(myReader["TotalDiscount"]);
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
            return TotalDiscount;

        }

        /// <summary>
        /// Builds a price history of InvoiceItem rows joined to their Invoice, Customer, Sanad, UOM
        /// and Anbar, newest first by InvoiceDate and then TimeUser, so index 0 is the latest
        /// entry. Because every join is INNER, an item whose invoice or item lacks a matching
        /// Sanad, customer, unit or anbar row is left out. Returns an empty list when nothing
        /// matches. If an error occurs partway, rows already read stay in the returned list.
        /// </summary>
        public IList<LastProductPriceDTO> FindLastPrice(string Criteria)
        {
            IList<LastProductPriceDTO> LstLastProductPriceDTO = new List<LastProductPriceDTO>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Few is multiplied and Price divided by FewInUOM to express both per base
                    // unit: Few 2 with FewInUOM 12 gives 24, and Price 120 gives 10. A FewInUOM of
                    // 0 makes the division fail on the server and ends in the catch block.
                    // SanadNumber is sanadnumber1 alone when sanadnumber2 is 0 ("1534"), otherwise
                    // both joined by a slash ("1534/2"). Criteria sits between the last join and
                    // ORDER BY, so it must start with WHERE or be empty.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceDate, " +
                    " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                    "  CONVERT(decimal(18, 6), dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS Few , " +
                    " dbo.UOM.UOMName,   dbo.Invoice.InvoiceNumber, " +
                    " CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS Price, " +
                    "CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                    "   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2  AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                    "   dbo.Anbar.AnbarName , ISNULL(dbo.InvoiceItem.DiscountPercent,0) as DiscountPercent, " +
                    " ISNULL(dbo.InvoiceItem.DiscountValue,0) as DiscountValue " +

                    " FROM         dbo.Invoice INNER JOIN " +
                    "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                    "  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
                    "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                    "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + Criteria +
                    " ORDER BY dbo.Invoice.InvoiceDate DESC , dbo.Invoice.TimeUser DESC ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Each row becomes a new DTO appended in query order, so the list
                            // keeps the newest-first sort.
                            while (myReader.Read())
                            {
                                LastProductPriceDTO dto = new LastProductPriceDTO();
                                // These columns are converted without DBNull checks.
                                // Convert.ToString gives an empty string for DBNull, but a NULL
                                // date or number makes the conversion throw, and the catch stops
                                // reading at that row.
                                dto.InvoiceDate = Convert.ToDateTime(myReader["InvoiceDate"]);
                                dto.CustomerName = Convert.ToString(myReader["CustomerName"]);
                                dto.Few = Convert.ToDecimal(myReader["Few"]);
                                dto.UOMName = Convert.ToString(myReader["UOMName"]);
                                dto.Price = Convert.ToDecimal(myReader["Price"]);
                                dto.InvoiceNumber = Convert.ToString(myReader["InvoiceNumber"]);
                                dto.SanadNumber = Convert.ToString(myReader["SanadNumber"]);
                                dto.AnbarName = Convert.ToString(myReader["AnbarName"]);
                                // The two discount columns are wrapped in ISNULL in the query, so
                                // an item without a discount converts to 0 here rather than
                                // failing.
                                dto.DiscountPercent = Convert.ToDecimal(myReader["DiscountPercent"]);
                                dto.DiscountValue = Convert.ToDecimal(myReader["DiscountValue"]);
                                LstLastProductPriceDTO.Add(dto);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return LstLastProductPriceDTO;

        }

        /// <summary>
        /// Returns the sum of Invoice.FNaghd for the rows Criteria selects, or 0. The SUM has no
        /// ISNULL, so it yields NULL when no row matches, and the IsDBNull check below is what
        /// keeps the result at 0 in that case.
        /// </summary>
        public decimal SumNaghdOfUsersForosh(string Criteria)
        {
            decimal _SumNaghd = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     SUM(FNaghd) AS Naghd " +
                      " FROM         dbo.Invoice ";
                    // Criteria follows FROM dbo.Invoice directly, so it must supply its own WHERE
                    // clause, e.g. " WHERE UserId = 3", or be empty so every invoice is summed.
                    // The same rule holds for the other OfUsersForosh methods and for SumFewGuest.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // The result of Read is not tested because an aggregate query without
                            // GROUP BY always yields exactly one row.
                            myReader.Read();
                            int _Naghd = myReader.GetOrdinal("Naghd");
                            if (!myReader.IsDBNull(_Naghd))
                            {
                                _SumNaghd = Convert.ToDecimal(myReader[_Naghd]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumNaghd;

        }

        /// <summary>
        /// Returns the sum of Invoice.GerdShodeh for the rows Criteria selects. ISNULL already
        /// turns an empty match into 0, so the DBNull check below does not change the result there.
        /// A failure still returns 0 through the catch.
        /// </summary>
        public decimal SumGerdShodehOfUsersForosh(string Criteria)
        {
            decimal _SumGerdShodeh = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     ISNULL(SUM(GerdShodeh),0)  AS GerdShodeh " +
                      " FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _GerdShodeh = myReader.GetOrdinal("GerdShodeh");
                            if (!myReader.IsDBNull(_GerdShodeh))
                            {
                                _SumGerdShodeh = Convert.ToDecimal(myReader[_GerdShodeh]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumGerdShodeh;

        }

        /// <summary>
        /// Same pattern as SumNaghdOfUsersForosh, applied to Invoice.FCart. A NULL sum over no
        /// matching rows is caught by IsDBNull and leaves 0.
        /// </summary>
        public decimal SumCartOfUsersForosh(string Criteria)
        {
            decimal _SumCart = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     SUM(FCart) AS Cart " +
                      " FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _Cart = myReader.GetOrdinal("Cart");
                            if (!myReader.IsDBNull(_Cart))
                            {
                                _SumCart = Convert.ToDecimal(myReader[_Cart]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumCart;

        }

        /// <summary>
        /// Sums Invoice.FCheck for the rows Criteria selects, returning 0 when none match or the
        /// query fails.
        /// </summary>
        public decimal SumCheckOfUsersForosh(string Criteria)
        {
            decimal _SumCheck = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The alias MyCheck must match the name passed to GetOrdinal below. Otherwise
                    // GetOrdinal throws IndexOutOfRangeException, and the catch returns 0.
                    myCommand.CommandText =
                        " SELECT     SUM(FCheck) AS MyCheck " +
                     " FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _Check = myReader.GetOrdinal("MyCheck");
                            if (!myReader.IsDBNull(_Check))
                            {
                                _SumCheck = Convert.ToDecimal(myReader[_Check]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumCheck;

        }

        /// <summary>
        /// Sums Invoice.FNesieh for the rows Criteria selects. A NULL sum over no rows stays 0
        /// through the IsDBNull check.
        /// </summary>
        public decimal SumNesiehOfUsersForosh(string Criteria)
        {
            decimal _SumNesieh = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The first literal ends with "AS Nesieh" without a space, and the second
                    // starts with spaces, so the alias and FROM stay separate after concatenation.
                    myCommand.CommandText =
                        " SELECT     SUM(FNesieh) AS Nesieh" +
                     "  FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _Nesieh = myReader.GetOrdinal("Nesieh");
                            if (!myReader.IsDBNull(_Nesieh))
                            {
                                _SumNesieh = Convert.ToDecimal(myReader[_Nesieh]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumNesieh;

        }

        /// <summary>
        /// Sums Invoice.TotalCharge under the alias TotalEzafat for the rows Criteria selects,
        /// returning 0 when nothing matches or the query fails.
        /// </summary>
        public decimal SumEzafatOfUsersForosh(string Criteria)
        {
            decimal _SumEzafat = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     SUM(TotalCharge) AS TotalEzafat " +
                      " FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _Ezafat = myReader.GetOrdinal("TotalEzafat");
                            if (!myReader.IsDBNull(_Ezafat))
                            {
                                _SumEzafat = Convert.ToDecimal(myReader[_Ezafat]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumEzafat;

        }

        /// <summary>
        /// Sums Invoice.TotalDiscount under the alias TotalKosorat. For equivalent filters it
        /// returns the same figure as SumDiscount, but its Criteria must carry its own WHERE
        /// because the base query has none.
        /// </summary>
        public decimal SumKosoratOfUsersForosh(string Criteria)
        {
            decimal _SumKosorat = new decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // As with Nesieh, the leading spaces on the FROM literal keep the alias and
                    // FROM apart after concatenation.
                    myCommand.CommandText =
                        " SELECT   SUM(TotalDiscount) AS TotalKosorat" +
                      "  FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _Kosorat = myReader.GetOrdinal("TotalKosorat");
                            if (!myReader.IsDBNull(_Kosorat))
                            {
                                _SumKosorat = Convert.ToDecimal(myReader[_Kosorat]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumKosorat;

        }

        /// <summary>
        /// Returns the total of Invoice.FewGuest for the rows Criteria selects, as an int. ISNULL
        /// makes an empty match return 0.
        /// </summary>
        public int SumFewGuest(string Criteria)
        {
            int _SumFewGuest = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText =
                        " SELECT     ISNULL(SUM(FewGuest), 0) AS FewGuest" +
                  "  FROM         dbo.Invoice ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int _FewGuest = myReader.GetOrdinal("FewGuest");
                            if (!myReader.IsDBNull(_FewGuest))
                            {
                                // A total outside the int range fails, either on the server or
                                // here in Convert.ToInt32. The catch then shows the message and
                                // the method returns 0.
                                _SumFewGuest = Convert.ToInt32(myReader[_FewGuest]);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SumFewGuest;

        }

        /// <summary>
        /// Returns a DataSet whose table "Invoice" holds the InvoiceItem rows of type 'K' or 'X'
        /// invoices for one anbar and product, dated strictly before _InvoiceDate. Rows are ordered
        /// by InvoiceDate and then InvoiceId, so they can be walked in sequence. If the error comes
        /// before Fill runs, for example a failed Open, the DataSet has no Invoice table.
        /// </summary>
        public DataSet TotalInvoiceKX_BeforOnDateTime(int _AnbarId, int _ProductId, string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The comparison with _InvoiceDate is a strict <, and
                    // TotalInvoiceKX_AfterOnDateTime uses a strict >. A row whose InvoiceDate
                    // equals _InvoiceDate is therefore returned by neither method.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,  " +
                     " dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                    ", dbo.InvoiceItem.DiscountValue  " +
                     " FROM         dbo.Invoice INNER JOIN" +
                     "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +

                     " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
                     " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND " +
                     " (InvoiceDate<@InvoiceDate) " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    myCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myCommand))
                        {
                            myDA.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myDA.SelectCommand.CommandTimeout = 0;
                            // Fill loads the rows into a table named "Invoice", the name callers
                            // use to reach them.
                            myDA.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                "خطا  ", "تائید",
                                "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Mirror of TotalInvoiceKX_BeforOnDateTime for invoices dated strictly after _InvoiceDate.
        /// It returns the same columns, row order and table name.
        /// </summary>
        public DataSet TotalInvoiceKX_AfterOnDateTime(int _AnbarId, int _ProductId, string _InvoiceDate)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Only the comparison differs from the before-variant, so rows dated exactly
                    // on _InvoiceDate fall outside both result sets.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,  " +
                     " dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                    ", dbo.InvoiceItem.DiscountValue  " +
                     " FROM         dbo.Invoice INNER JOIN" +
                     "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +

                     " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
                     " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) AND " +
                     " (InvoiceDate>@InvoiceDate)   " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    myCommand.Parameters.AddWithValue("@InvoiceDate", _InvoiceDate);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myCommand))
                        {
                            myDA.SelectCommand = myCommand;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                "خطا  ", "تائید",
                                "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns every 'K' or 'X' InvoiceItem row for one product, across all anbars and dates.
        /// It uses the same column layout, ordering and "Invoice" table name as the dated variants.
        /// AnbarId is selected but not filtered, so rows from different anbars are interleaved by
        /// date.
        /// </summary>
        public DataSet TotalInvoiceKX_UnlimitDateTime(int _ProductId)
        {
            DataSet ds = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType,  " +
                     " dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                    ", dbo.InvoiceItem.DiscountValue  " +
                     " FROM         dbo.Invoice INNER JOIN" +
                     "                dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +

                     " WHERE (dbo.Invoice.InvoiceType = 'K' OR dbo.Invoice.InvoiceType = 'X') AND " +
                     " (dbo.InvoiceItem.ProductId = @ProductId) " +
                     " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myCommand))
                        {
                            myDA.SelectCommand = myCommand;
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(ds, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message,
                                "خطا  ", "تائید",
                                "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Finds the invoice with the highest InvoiceId for a user with StatusId 1 and the given
        /// type, and returns its id and TotalPrice through out parameters. Both outs start at 0 and
        /// stay 0 when no invoice matches or the query fails, so an _InvoiceId of 0 means nothing
        /// was found.
        /// </summary>
        public void LastInvoiceOfUserId(int User_Id, char _InvoiceType, out int _InvoiceId, out decimal _TotalPrice)
        {
            _InvoiceId = 0;
            _TotalPrice = new Decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The INNER JOIN to Users drops invoices whose UserId has no Users row. ORDER
                    // BY InvoiceId DESC puts the newest invoice first, and only that first row is
                    // read below.
                    myCommand.CommandText = " SELECT TOP (100) PERCENT " +
                    "dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
                     " FROM         dbo.Invoice INNER JOIN" +
                     "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                     " WHERE     (dbo.Invoice.UserId = @UserId) AND " +
                     " (dbo.Invoice.StatusId=1) AND " +
                    " (dbo.Invoice.InvoiceType =@InvoiceType ) " +
                    "ORDER BY dbo.Invoice.InvoiceId DESC";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@UserId", User_Id);
                    myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // On an empty result, Read returns false and HasRows is false, so the
                            // outs keep their zero values.
                            myReader.Read();

                            if (myReader.HasRows)
                            {
                                int _IInvoiceId = myReader.GetOrdinal("InvoiceId");
                                int _ITotalPrice = myReader.GetOrdinal("TotalPrice");


                                if (!myReader.IsDBNull(_IInvoiceId))
                                {
                                    _InvoiceId = Convert.ToInt32(myReader[_IInvoiceId]);
                                }

                                if (!myReader.IsDBNull(_ITotalPrice))
                                {
                                    _TotalPrice = Convert.ToDecimal(myReader[_ITotalPrice]);
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // The outs are reset here because a failure after _InvoiceId was set could
                        // otherwise return a partly filled pair.
                        _InvoiceId = 0;
                        _TotalPrice = new Decimal(0);
                        MessageBox.Show(ex.Message);
                    }
                }
            }

        }

        /// <summary>
        /// Returns through _TotalPrice the TotalPrice of one StatusId 1 invoice of the given type,
        /// or 0 when it is not found or the query fails. The static
        /// HomePage.CurrentUser_Data.SuperVisor flag chooses the query. A non-supervisor finds the
        /// invoice only if it belongs to User_Id, while a supervisor finds it whatever its user,
        /// and that branch does not use User_Id.
        /// </summary>
        public void LastInvoiceOfUserIdByInvoiceId(int User_Id, char _InvoiceType, int _InvoiceId, out decimal _TotalPrice)
        {
            _TotalPrice = new Decimal(0);
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    if (!HomePage.CurrentUser_Data.SuperVisor)
                    {
                        myCommand.CommandText = " SELECT TOP (100) PERCENT " +
                        "dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
                         " FROM         dbo.Invoice INNER JOIN" +
                         "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                         " WHERE     (dbo.Invoice.UserId = @UserId) AND " +
                         " (dbo.Invoice.StatusId=1) AND " +
                        " (dbo.Invoice.InvoiceType =@InvoiceType ) AND " +
                        " (dbo.Invoice.InvoiceId = @InvoiceId) " +
                        "ORDER BY dbo.Invoice.InvoiceId DESC";
                        // Parameters are cleared and added inside each branch, so the command
                        // carries only the parameters its chosen text refers to.
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@UserId", User_Id);
                        myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                        myCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    }
                    else
                    {
                        myCommand.CommandText = " SELECT TOP (100) PERCENT " +
                        "dbo.Invoice.InvoiceId,  dbo.Invoice.TotalPrice " +
                         " FROM      dbo.Invoice INNER JOIN" +
                         "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId " +
                         " WHERE  " +
                         "(dbo.Invoice.StatusId=1) AND " +
                        " (dbo.Invoice.InvoiceType =@InvoiceType ) AND " +
                        " (dbo.Invoice.InvoiceId = @InvoiceId) " +
                        "ORDER BY dbo.Invoice.InvoiceId DESC";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                        myCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
                    }
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // InvoiceId is matched exactly, so at most one row is expected.
                            // HasRows covers the case where the id is missing or filtered out by
                            // user, status or type.
                            myReader.Read();

                            if (myReader.HasRows)
                            {

                                int _ITotalPrice = myReader.GetOrdinal("TotalPrice");

                                if (!myReader.IsDBNull(_ITotalPrice))
                                {
                                    _TotalPrice = Convert.ToDecimal(myReader[_ITotalPrice]);
                                }
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        // Reset so that an error after a partial read still hands back 0.
                        _TotalPrice = new Decimal(0);
                        MessageBox.Show(ex.Message);
                    }
                }
            }

        }



        #endregion Public Methods
    }
}
