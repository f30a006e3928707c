/*
 * Values warehouse stock for a closing or opening balance: each method walks every
 * product-in-warehouse record whose model is not the '#*Not_Article*#' marker and adds that
 * record's quantity times a unit cost to one decimal total. The quantity comes from the record
 * itself, or from the record's FirstExist plus a running balance over its kardex rows up to a
 * date. The rows are read from ProductKardexAllArea or ProductKardexAll, depending on
 * SplashForm._Kit. Unit cost is an average purchase price in the AveKharid methods. In the FIFO
 * methods it is drawn from invoice rows returned by LastInvoiceKForFIFO, with FirstPurchasePrice
 * covering what those rows do not. The End methods include invoices on the given date, while the
 * First methods stop before it, and all of them open one connection per record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns the total value of stock across all records; with _ByDate false it uses current
        /// quantities, otherwise balances as of the end of _EndDateShamsi, a Shamsi date converted
        /// to Miladi before querying.
        /// </summary>
        public decimal EndMojodiAveKharidBastaneHesab(bool _ByDate, string _EndDateShamsi)
        {
            // Running total over all records; stays 0 when no record qualifies.
            decimal _endmojodi = 0;
            Product_AnbarDA _daproductanbar = new Product_AnbarDA();
            ProductDA _daproduct = new ProductDA();
            // Without a date, each record adds Exist times the product's current AvePurchasePrice,
            // for example 12 units at 150 add 1800.
            if (_ByDate == false)
            {
                IList<Product_AnbarDTO> _dt = _daproductanbar.FindDTO(" where model <> '#*Not_Article*#'  ");
                for (int i = 0; i < _dt.Count; i++)
                {

                    // Each DTO is reloaded as a full record so that Exist and TheProduct are
                    // available.
                    Product_AnbarDATA _dat = _daproductanbar.GetByAnbarIdProductId(_dt[i].AnbarId, _dt[i].ProductId);
                    _endmojodi += (_dat.Exist) * _dat.TheProduct.AvePurchasePrice;
                }
            }
            else
            {
                CommonDA _dacommon = new CommonDA();
                ProductKardex_DataSet _dsproductkardex = new ProductKardex_DataSet();
                // The same record list as the undated branch, but each record here is valued by
                // replaying its kardex history.
                IList<Product_AnbarDTO> _foralldt = _daproductanbar.FindDTO(" where model <> '#*Not_Article*#'  ");
                for (int j = 0; j < _foralldt.Count; j++)
                {
                    Product_AnbarDATA _generalproductanbar = _daproductanbar.GetByAnbarIdProductId(_foralldt[j].AnbarId, _foralldt[j].ProductId);
                    // A fresh dataset per record keeps one record's kardex rows from being mixed
                    // into the next record's balance.
                    _dsproductkardex = new ProductKardex_DataSet();
                    using (SqlConnection con = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand com = new SqlCommand())
                        {

                            com.Connection = con;
                            com.CommandType = CommandType.Text;
                            // Mandeh, PhiMandeh and PhiKolMandeh come back as zero placeholders
                            // and are filled in on the client below.
                            com.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                            // The area-aware view is read only when 'ProductArea' is found in
                            // SplashForm._Kit at an index above zero, so a match at index 0 still
                            // uses ProductKardexAll.
                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                            {
                                com.CommandText += " FROM         dbo.ProductKardexAllArea ";
                            }
                            else
                            {
                                com.CommandText += " FROM         dbo.ProductKardexAll ";
                            }
                            // Only rows with ExpenseCenterId 0 for this warehouse and product,
                            // dated on or before the end date, are counted; the ids are written
                            // into the text and only the date is a parameter.
                            com.CommandText += " where " +
                                                " ( ExpenseCenterId = 0 ) AND " +
                            " ( AnbarId= " + _foralldt[j].AnbarId + ") AND ( ProductId=" + _foralldt[j].ProductId + ")" +
                        " AND( InvoiceDate <= @EndDate) ";
                            // Ordering by date and then TimeUser fixes the sequence the running
                            // balance below depends on, so rows of the same day are applied in
                            // entry order.
                            com.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                            com.Parameters.Clear();
                            // The first ten characters of the Miladi date's string form are sent;
                            // a string shorter than ten characters makes Substring throw before
                            // the query runs.
                            com.Parameters.AddWithValue("@EndDate", Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10));

                            // A failed query shows its message in an error box and does not stop
                            // the loop; the record is then valued from whatever rows the table
                            // holds.
                            try
                            {
                                con.Open();
                                using (SqlDataAdapter adap = new SqlDataAdapter(com))
                                {
                                    adap.SelectCommand = com;
                                    // A timeout of 0 lets the query run with no time limit.
                                    adap.SelectCommand.CommandTimeout = 0;
                                    adap.Fill(_dsproductkardex, "ProductKardexDT");
                                }
                            }
                            catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                        }
                    }
                    // The row count picks the case: no movements and no opening stock add nothing,
                    // and no movements with positive opening stock and positive first price add
                    // FirstExist times FirstPurchasePrice.
                    int _rowcount = _dsproductkardex.Tables["ProductKardexDT"].Rows.Count;
                    if (_rowcount == 0 && _generalproductanbar.FirstExist == 0)
                    {
                    }
                    else if (_rowcount == 0 && _generalproductanbar.FirstExist > 0 && _generalproductanbar.TheProduct.FirstPurchasePrice > 0)
                    {
                        // Example: FirstExist 4 with FirstPurchasePrice 200 and no kardex rows
                        // adds 800.
                        _endmojodi += _generalproductanbar.FirstExist * _generalproductanbar.TheProduct.FirstPurchasePrice;
                    }
                    else
                    {
                        // Reaching here with zero rows means opening stock below zero, or a
                        // non-positive first price; no row exists to value, so the record adds
                        // nothing.
                        if (_rowcount > 0)
                        {
                            // The first row's balance starts from the opening stock: FirstExist 5
                            // with Varedeh 10 and Sadereh 0 gives Mandeh 15.
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_generalproductanbar.FirstExist + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"]))).ToString();
                        }
                        // Each later row carries the previous Mandeh forward; continuing the
                        // example, Varedeh 0 and Sadereh 4 give 11, and the loop does not run when
                        // there is a single row.
                        for (int i = 1; i < _dsproductkardex.Tables["ProductKardexDT"].Rows.Count; i++)
                        {
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();
                            _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"]))).ToString();
                            // Only the last row's balance is valued, priced by the average
                            // purchase price computed for this product up to the end date from its
                            // opening stock and first price, so 11 units at an average of 120 add
                            // 1320.
                            if (i == _dsproductkardex.Tables["ProductKardexDT"].Rows.Count - 1)
                            {
                                decimal _mandehaftaryod = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]);
                                decimal _firstexist = _generalproductanbar.FirstExist;
                                decimal _firsprice = _generalproductanbar.TheProduct.FirstPurchasePrice;
                                decimal _avepricebeforedate = _daproductanbar.CalcAvePurchasePriceInInvoiceKXBeforOneDate(_foralldt[j].ProductId, _firstexist, _firsprice, _dacommon.ShamsiToMiladi(_EndDateShamsi));
                                _endmojodi += _mandehaftaryod * _avepricebeforedate;
                            }
                        }
                        // With exactly one row the loop above is skipped, so that row's Mandeh is
                        // valued here with the same dated average price.
                        if (_rowcount == 1)
                        {
                            decimal _mandehaftar = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                            decimal _firstexist = _generalproductanbar.FirstExist;
                            decimal _firsprice = _generalproductanbar.TheProduct.FirstPurchasePrice;
                            decimal _avepricebeforedate = _daproductanbar.CalcAvePurchasePriceInInvoiceKXBeforOneDate(_foralldt[j].ProductId, _firstexist, _firsprice, _dacommon.ShamsiToMiladi(_EndDateShamsi));
                            _endmojodi += _mandehaftar * _avepricebeforedate;
                        }
                    }
                }
            }
            // The sum over all records, with no rounding applied.
            return _endmojodi;
        }

        /// <summary>
        /// Returns the total FIFO value of stock at the end of _EndDateShamsi, with invoices on
        /// that date included, by first finding each record's balance and then pricing that
        /// quantity from invoice rows.
        /// </summary>
        public decimal EndMojodiFIFOBastaneHesab(string _EndDateShamsi)
        {
            decimal _endmojodi = 0;
            Product_AnbarDA _daproductanbar = new Product_AnbarDA();
            CommonDA _dacommon = new CommonDA();
            // Every record goes through the same balance query and pricing steps, one connection
            // per record.
            IList<Product_AnbarDTO> _dt = _daproductanbar.FindDTO(" where model <> '#*Not_Article*#'  ");
            for (int j = 0; j < _dt.Count; j++)
            {
                // Quantity on hand for this record as of the end date; it stays 0 when no case
                // below sets it.
                decimal _endmojodiproduct = 0;
                Product_AnbarDATA _daanbarproduct = _daproductanbar.GetByAnbarIdProductId(_dt[j].AnbarId, _dt[j].ProductId);
                ProductKardex_DataSet _dsproductkardex = new ProductKardex_DataSet();
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        // Same kardex columns and placeholders as the average method, with
                        // InvoiceDate included.
                        com.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // Rows dated on or before the end date count toward the closing balance.
                        com.CommandText += " where " +
                                                " ( ExpenseCenterId = 0 ) AND " +
                            " ( AnbarId= " + _dt[j].AnbarId + ") AND ( ProductId=" + _dt[j].ProductId + ")" +
                                                " AND( InvoiceDate <= @EndDate) ";
                        com.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        com.Parameters.Clear();
                        // The parameter again takes the first ten characters of the converted
                        // date's string form.
                        com.Parameters.AddWithValue("@EndDate", Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10));

                        try
                        {
                            con.Open();
                            using (SqlDataAdapter adap = new SqlDataAdapter(com))
                            {
                                adap.SelectCommand = com;
                                adap.SelectCommand.CommandTimeout = 0;
                                adap.Fill(_dsproductkardex, "ProductKardexDT");
                            }
                        }
                        catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                    }
                }
                // Unlike the average method, these checks are not an else chain: the zero-row case
                // only sets a quantity, and the row-based steps below run separately.
                int _rowcount = _dsproductkardex.Tables["ProductKardexDT"].Rows.Count;
                if (_rowcount == 0 && _daanbarproduct.FirstExist == 0)
                {
                }
                else if (_rowcount == 0 && _daanbarproduct.FirstExist > 0 && _daanbarproduct.TheProduct.FirstPurchasePrice > 0)
                {
                    // With no movements, the opening stock counts only when both it and
                    // FirstPurchasePrice are positive, so opening stock with a first price of 0 is
                    // valued as no stock.
                    _endmojodiproduct = (_daanbarproduct.FirstExist);
                }
                // Running balance as before, starting from FirstExist on the first row and carried
                // forward through later rows in date and TimeUser order.
                if (_rowcount > 0)
                {
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_daanbarproduct.FirstExist + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"]))).ToString();
                }
                for (int i = 1; i < _dsproductkardex.Tables["ProductKardexDT"].Rows.Count; i++)
                {
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"]))).ToString();
                    if (i == _dsproductkardex.Tables["ProductKardexDT"].Rows.Count - 1)
                    {
                        // The last row's Mandeh becomes the quantity to price.
                        _endmojodiproduct = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]);
                    }
                }
                // A single row never enters the loop, so its own Mandeh is taken here.
                if (_rowcount == 1)
                {
                    _endmojodiproduct = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                }

                // Remaining quantity still to be priced; it is reduced as invoice rows are
                // consumed.
                decimal _endexistproduct = _endmojodiproduct;
                {
                    DataSet _ds;
                    // Invoice rows for this warehouse and product are fetched with the date
                    // written straight into the filter text, using the same cutoff on or before
                    // the end date as the kardex query.
                    _ds = _daproductanbar.LastInvoiceKForFIFO(_dt[j].AnbarId, _dt[j].ProductId, " AND( dbo.Invoice.InvoiceDate <='" + Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ");
                    // Without invoice rows, the whole quantity is priced at the product's
                    // FirstPurchasePrice.
                    if (_ds.Tables["Product"].Rows.Count == 0)
                    {
                        _endmojodi += _endexistproduct * _daanbarproduct.TheProduct.FirstPurchasePrice;
                    }
                    else
                    {
                        // Invoice rows are consumed in the order LastInvoiceKForFIFO returns them,
                        // each row's price net of its discount applying to the units it covers.
                        for (int k = 0; k < _ds.Tables["Product"].Rows.Count; k++)
                        {
                            // When the remaining quantity covers the whole row, all UnitFew units
                            // are taken at UnitPrice minus UnitDiscountValue.
                            if (_endexistproduct >= Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]))
                            {
                                _endexistproduct = _endexistproduct - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]);
                                // Example: 12 remaining against UnitFew 5, UnitPrice 100 and
                                // discount 10 adds 450 and leaves 7.
                                _endmojodi += Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]) * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitPrice"]) - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]) * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitDiscountValue"]);
                            }
                            else
                            {
                                // Otherwise only the remaining units are priced from this row;
                                // continuing the example, 7 against UnitFew 10 at 80 with no
                                // discount adds 560.
                                _endmojodi += _endexistproduct * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitPrice"]) -
                                    _endexistproduct * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitDiscountValue"]);
                                // Subtracting the full UnitFew leaves zero or less, 7 minus 10
                                // gives -3, so the check after the loop adds nothing more.
                                _endexistproduct = _endexistproduct - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]);
                                // The quantity is used up, so later invoice rows are not read.
                                break;
                            }
                        }
                        // Only if every invoice row was consumed and units remain is the rest
                        // priced at FirstPurchasePrice; for example, 20 against rows totalling 15
                        // leaves 5 at the first price.
                        if (_endexistproduct > 0)
                        {
                            _endmojodi += _endexistproduct * _daanbarproduct.TheProduct.FirstPurchasePrice;
                        }
                    }
                }
            }
            return _endmojodi;
        }

        /// <summary>
        /// Returns the FIFO value of stock as it stood before _EndDateShamsi, with the same steps
        /// as the closing FIFO method but with every date test excluding that day.
        /// </summary>
        public decimal FirstMojodiFIFOBastaneHesab(string _EndDateShamsi)
        {
            decimal _endmojodi = 0;
            Product_AnbarDA _daproductanbar = new Product_AnbarDA();
            CommonDA _dacommon = new CommonDA();
            IList<Product_AnbarDTO> _dt = _daproductanbar.FindDTO(" where model <> '#*Not_Article*#'  ");
            for (int j = 0; j < _dt.Count; j++)
            {
                decimal _endmojodiproduct = 0;
                Product_AnbarDATA _daanbarproduct = _daproductanbar.GetByAnbarIdProductId(_dt[j].AnbarId, _dt[j].ProductId);
                ProductKardex_DataSet _dsproductkardex = new ProductKardex_DataSet();
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        // InvoiceDate is not selected here; the ORDER BY below still sorts on it
                        // in the view.
                        com.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // The strict less-than excludes movements on the given date, so the
                        // balance is the opening one for that day.
                        com.CommandText += " where " +
                                                " ( ExpenseCenterId = 0 ) AND " +
                            " ( AnbarId= " + _dt[j].AnbarId + ") AND ( ProductId=" + _dt[j].ProductId + ")" +
                                                " AND( InvoiceDate < @EndDate) ";
                        com.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        com.Parameters.Clear();
                        // Same ten-character date parameter as the closing methods.
                        com.Parameters.AddWithValue("@EndDate", Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10));

                        try
                        {
                            con.Open();
                            using (SqlDataAdapter adap = new SqlDataAdapter(com))
                            {
                                adap.SelectCommand = com;
                                adap.SelectCommand.CommandTimeout = 0;
                                adap.Fill(_dsproductkardex, "ProductKardexDT");
                            }
                        }
                        catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                    }
                }
                // Zero rows with positive opening stock and positive first price give FirstExist
                // as the quantity; other zero-row cases leave it at 0.
                int _rowcount = _dsproductkardex.Tables["ProductKardexDT"].Rows.Count;
                if (_rowcount == 0 && _daanbarproduct.FirstExist == 0)
                {
                }
                else if (_rowcount == 0 && _daanbarproduct.FirstExist > 0 && _daanbarproduct.TheProduct.FirstPurchasePrice > 0)
                {
                    _endmojodiproduct = (_daanbarproduct.FirstExist);
                }
                if (_rowcount > 0)
                {
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_daanbarproduct.FirstExist + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"]))).ToString();
                }
                for (int i = 1; i < _dsproductkardex.Tables["ProductKardexDT"].Rows.Count; i++)
                {
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();
                    _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"]))).ToString();
                    if (i == _dsproductkardex.Tables["ProductKardexDT"].Rows.Count - 1)
                    {
                        _endmojodiproduct = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]);
                    }
                }
                if (_rowcount == 1)
                {
                    _endmojodiproduct = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                }

                decimal _endexistproduct = _endmojodiproduct;
                {
                    DataSet _ds;
                    // The invoice filter also uses strict less-than, so only invoices before the
                    // date can price the opening quantity.
                    _ds = _daproductanbar.LastInvoiceKForFIFO(_dt[j].AnbarId, _dt[j].ProductId, " AND( dbo.Invoice.InvoiceDate <'" + Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ");
                    if (_ds.Tables["Product"].Rows.Count == 0)
                    {
                        _endmojodi += _endexistproduct * _daanbarproduct.TheProduct.FirstPurchasePrice;
                    }
                    else
                    {
                        for (int k = 0; k < _ds.Tables["Product"].Rows.Count; k++)
                        {
                            if (_endexistproduct >= Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]))
                            {
                                _endexistproduct = _endexistproduct - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]);
                                _endmojodi += Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]) * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitPrice"]) - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]) * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitDiscountValue"]);
                            }
                            else
                            {
                                _endmojodi += _endexistproduct * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitPrice"]) -
                                    _endexistproduct * Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitDiscountValue"]);
                                _endexistproduct = _endexistproduct - Convert.ToDecimal(_ds.Tables["Product"].Rows[k]["UnitFew"]);
                                break;
                            }
                        }
                        // Units left after all invoice rows fall back to the product's
                        // FirstPurchasePrice, the same rule as the closing FIFO method.
                        if (_endexistproduct > 0)
                        {
                            _endmojodi += _endexistproduct * _daanbarproduct.TheProduct.FirstPurchasePrice;
                        }
                    }
                }
            }
            return _endmojodi;
        }

        /// <summary>
        /// Returns the value of stock before _EndDateShamsi using averages; the quantity is the
        /// balance from movements before that date, but the price is the product's AvePurchasePrice
        /// as read now, not an average limited to the date.
        /// </summary>
        public decimal FirstMojodiAveKharidBastaneHesab(string _EndDateShamsi)
        {
            decimal _endmojodi = 0;
            Product_AnbarDA _daproductanbar = new Product_AnbarDA();
            CommonDA _dacommon = new CommonDA();
            ProductDA _daproduct = new ProductDA();

            // Reassigned before each use, so no value carries from one record to the next.
            decimal _bestanancafterdate = 0;

            // Replaced at the start of each iteration, so this first instance only initializes the
            // variable.
            ProductKardex_DataSet _dsproductkardex = new ProductKardex_DataSet();
            IList<Product_AnbarDTO> _foralldt = _daproductanbar.FindDTO(" where model <> '#*Not_Article*#'  ");
            for (int j = 0; j < _foralldt.Count; j++)
            {
                decimal _mandehaftaryod = 0;
                Product_AnbarDATA _generalproductanbar = _daproductanbar.GetByAnbarIdProductId(_foralldt[j].AnbarId, _foralldt[j].ProductId);
                _dsproductkardex = new ProductKardex_DataSet();
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand com = new SqlCommand())
                    {

                        com.Connection = con;
                        com.CommandType = CommandType.Text;
                        com.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            com.CommandText += " FROM         dbo.ProductKardexAll ";
                        }
                        // Strict less-than keeps movements on the given date out of the opening
                        // balance.
                        com.CommandText += " where " +
                                                " ( ExpenseCenterId = 0 ) AND " +
                            " ( AnbarId= " + _foralldt[j].AnbarId + ") AND ( ProductId=" + _foralldt[j].ProductId + ")" +
                                                " AND( InvoiceDate < @EndDate) ";
                        com.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@EndDate", Convert.ToString(_dacommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10));

                        try
                        {
                            con.Open();
                            using (SqlDataAdapter adap = new SqlDataAdapter(com))
                            {
                                adap.SelectCommand = com;
                                adap.SelectCommand.CommandTimeout = 0;
                                adap.Fill(_dsproductkardex, "ProductKardexDT");
                            }
                        }
                        catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                    }
                }
                int _rowcount = _dsproductkardex.Tables["ProductKardexDT"].Rows.Count;
                if (_rowcount == 0 && _generalproductanbar.FirstExist == 0)
                {
                }
                else if (_rowcount == 0 && _generalproductanbar.FirstExist > 0 && _generalproductanbar.TheProduct.FirstPurchasePrice > 0)
                {
                    // No movements before the date: opening stock times FirstPurchasePrice, when
                    // both are positive.
                    _endmojodi += _generalproductanbar.FirstExist * _generalproductanbar.TheProduct.FirstPurchasePrice;
                }
                else
                {
                    // Reaching the else with zero rows, opening stock below zero or a non-positive
                    // first price, adds nothing.
                    if (_rowcount > 0)
                    {
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_generalproductanbar.FirstExist + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"]))).ToString();
                    }
                    // Running balance carried from the previous row; only the final row's value is
                    // priced.
                    for (int i = 1; i < _dsproductkardex.Tables["ProductKardexDT"].Rows.Count; i++)
                    {
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();
                        _dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * (Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"]))).ToString();
                        if (i == _dsproductkardex.Tables["ProductKardexDT"].Rows.Count - 1)
                        {
                            _mandehaftaryod = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[i]["Mandeh"]);
                            // The price is reloaded through ProductDA for the product, and the
                            // same value applies to that product in every warehouse.
                            _bestanancafterdate = _daproduct.GetById(_foralldt[j].ProductId).AvePurchasePrice;
                            _endmojodi += _mandehaftaryod * _bestanancafterdate;

                        }
                    }
                    // A single row is valued from its own Mandeh, since the loop starts at index
                    // 1.
                    if (_rowcount == 1)
                    {
                        _mandehaftaryod = Convert.ToDecimal(_dsproductkardex.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                        _bestanancafterdate = _daproduct.GetById(_foralldt[j].ProductId).AvePurchasePrice;
                        _endmojodi += _mandehaftaryod * _bestanancafterdate;
                    }
                }
            }
            // Total of all records' balances times their prices.
            return _endmojodi;
        }

    }
}
