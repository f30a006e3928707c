/*
 * Computes stock quantities and stock values for each AnbarId and ProductId pair from invoice and
 * kardex rows up to a given date. Quantities start from Product_Anbar.FirstExist and add a running
 * sum of Varedeh minus Sadereh over kardex rows sorted by InvoiceDate and TimeUser. Prices come
 * from 'K' invoice lines on or before the date, with the product's FirstPurchasePrice as the
 * fallback. EndMojodiLastKharidBastaneHesab walks every Product_Anbar row and multiplies each
 * balance by RetLastPurchasePriceForSoodLIFO. Whether the kardex queries read the Area views
 * depends on SplashForm._Kit. Query errors are shown in a dialog, and the calculation continues
 * with whatever rows were filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns the 'K' invoice lines for one AnbarId and ProductId, oldest first, with every
        /// value scaled to single units. For example, Few 2, FewInUOM 12 and Price 240 give UnitFew
        /// 24 and UnitPrice 20. _DateCriteria is inserted as given before ORDER BY, so it must
        /// begin with AND or be empty.
        /// </summary>
        public DataSet LastInvoiceKForFIFOASC(int _AnbarId, int _ProductId, string _DateCriteria)
        {
            DataSet _DS = new DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row; the ORDER BY on InvoiceDate and then
                    // TimeUser produces the oldest-first order. A FewInUOM of 0 makes the
                    // server-side division fail, and that error lands in the catch.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT  CAST((dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitFew , CAST((dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitPrice,  CAST((dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitDiscountValue  FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId    WHERE     (dbo.Invoice.InvoiceType = 'K') AND  (dbo.InvoiceItem.AnbarId = @AnbarId) AND  (dbo.InvoiceItem.ProductId = @ProductId) " + _DateCriteria + " ORDER BY dbo.Invoice.InvoiceDate ASC, dbo.Invoice.TimeUser ASC ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(_DS, "Product");
                        }
                    }
                    catch (Exception E1)
                    {
                        MsgBox.ShowMessage(0, E1.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        // The DataSet returned from the catch may be empty or hold only the rows
                        // filled before the failure.
                        return _DS;
                    }                   
                }
            }
            return _DS;

        }
        /// <summary>
        /// Returns a purchase price for the product as of a Shamsi date. It takes the price of the
        /// first row FindLastPrice returns for 'K' lines dated on or before that date, and falls
        /// back to the product's FirstPurchasePrice when there are none. AnbarId plays no part, so
        /// every Anbar gets the same price.
        /// </summary>
        public decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            decimal _LastPurchasePrive = 0;
            InvoiceDA objInvoice = new InvoiceDA();
            CommonDA objCommon = new CommonDA();
            // The date literal is the first ten characters of the converted date's text, so it
            // depends on how ShamsiToMiladi's result prints.
            IList<LastProductPriceDTO> _LastPrice = objInvoice.FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId.ToString() + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + objCommon.ShamsiToMiladi(_Date).ToString().Substring(0, 10) + "')");
            if (_LastPrice.Count > 0)
            {
                _LastPurchasePrive = _LastPrice[0].Price;
            }
            else if (_LastPrice.Count == 0)
            {
                ProductDA TheProductDA = new ProductDA();
                // The else branch is used only when no purchase line exists up to the date.
                _LastPurchasePrive = TheProductDA.GetById(ProductId).FirstPurchasePrice;
            }
            return _LastPurchasePrive;
        }
        /// <summary>
        /// With _ByDate false, it sums current Exist times current PurchasePrice for every row.
        /// With _ByDate true, it rebuilds each row's quantity up to and including _EndDateShamsi
        /// from the kardex and prices it with RetLastPurchasePriceForSoodLIFO. Both paths skip rows
        /// whose model is the excluded marker. Each row costs a GetByAnbarIdProductId call and,
        /// when dated, one kardex query and one price lookup.
        /// </summary>
        public decimal EndMojodiLastKharidBastaneHesab(bool _ByDate, string _EndDateShamsi)
        {
            decimal _EndMojodi = 0;
            Product_AnbarDA objProductAnbar = new Product_AnbarDA();
            ProductDA objProduct = new ProductDA();
            if (_ByDate == false)
            {
                IList<Product_AnbarDTO> AnbarAllProduct = objProductAnbar.FindDTO(" where model <> '#*Not_Article*#'  ");
                for (int j = 0; j < AnbarAllProduct.Count; j++)
                {
                    int AnbarId = AnbarAllProduct[j].AnbarId;
                    int ProductId = AnbarAllProduct[j].ProductId;
                    Product_AnbarDATA objData = objProductAnbar.GetByAnbarIdProductId(AnbarId, ProductId);
                    // No date is involved here; the stock and price as they stand now are used.
                    _EndMojodi = _EndMojodi + (objData.Exist * objData.TheProduct.PurchasePrice);
                }
            }
            else
            {
                CommonDA objCommon = new CommonDA();
                Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet dsBk = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                IList<Product_AnbarDTO> AnbarAllProduct = objProductAnbar.FindDTO(" where model <> '#*Not_Article*#'  ");
                for (int j = 0; j < AnbarAllProduct.Count; j++)
                {
                    int AnbarId = AnbarAllProduct[j].AnbarId;
                    int ProductId = AnbarAllProduct[j].ProductId;
                    Product_AnbarDATA objData = objProductAnbar.GetByAnbarIdProductId(AnbarId, ProductId);
                    // A fresh typed DataSet for each row keeps one product's kardex rows from
                    // piling up on top of the previous product's rows.
                    dsBk = new Telbelor.WinUI.Forms.DataSet.ProductKardex_DataSet();
                    using (SqlConnection con = new SqlConnection(this._ConSTR))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = con;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                            // IndexOf greater than 0 picks the Area view only when ProductArea
                            // appears after the first character of _Kit; a match at position 0
                            // falls back to ProductKardexAll.
                            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                            {
                                cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAllArea ";
                            }
                            else
                            {
                                cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAll ";
                            }
                            // Unlike EndMojodiGardeshDarBeforDate, the end date is inclusive here
                            // (<=). Only rows with ExpenseCenterId 0 are read.
                            cmd.CommandText = cmd.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)" + " AND( InvoiceDate <='" + Convert.ToString(objCommon.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ";
                            cmd.CommandText = cmd.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                            cmd.Parameters.AddWithValue("@ProductId", ProductId);
                            try
                            {
                                con.Open();
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.SelectCommand = cmd;
                                    da.SelectCommand.CommandTimeout = 0;

                                    da.Fill(dsBk, "ProductKardexDT");
                                }
                            }
                            catch (Exception E1)
                            {
                                // After the dialog, the loop goes on and values this product from
                                // whatever rows dsBk received.
                                MsgBox.ShowMessage(0, E1.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    {
                        int RowCount = dsBk.Tables["ProductKardexDT"].Rows.Count;
                        {
                            // A row with no kardex movement and a zero FirstExist adds nothing.
                            if (RowCount != 0 || objData.FirstExist != 0)
                            {
                                if (RowCount == 0)
                                {
                                    // With no movements, the opening stock is valued at
                                    // FirstPurchasePrice. This happens only when FirstExist is
                                    // positive and the product's AvePurchasePrice is also
                                    // positive.
                                    if (objData.FirstExist > 0 && objData.TheProduct.AvePurchasePrice > 0)
                                    {
                                        _EndMojodi = _EndMojodi + (objData.FirstExist * objData.TheProduct.FirstPurchasePrice);
                                    }
                                }
                                else
                                {
                                    if (RowCount > 0)
                                    {
                                        // The first row seeds the running balance with FirstExist.
                                        // The values are stored as strings in the typed table and
                                        // parsed back with Convert.ToDecimal when the next row
                                        // reads them.
                                        dsBk.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (objData.FirstExist + Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
                                        dsBk.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"]) + Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();
                                        dsBk.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["Mandeh"]) * Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();
                                    }
                                    // Each row's Mandeh is the previous Mandeh plus Varedeh minus
                                    // Sadereh. With FirstExist 10 and rows (Varedeh 5, Sadereh 0),
                                    // (0, 3) and (2, 0), Mandeh runs 15, 12 and 14. The final 14
                                    // is then multiplied by the purchase price.
                                    for (int i = 1; i < dsBk.Tables["ProductKardexDT"].Rows.Count; i++)
                                    {
                                        dsBk.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                                        dsBk.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();
                                        dsBk.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"])).ToString();
                                        // This branch handles two or more rows; a single row never
                                        // enters the loop and is valued by the RowCount == 1 block
                                        // below.
                                        if (i == dsBk.Tables["ProductKardexDT"].Rows.Count - 1)
                                        {
                                            decimal _Mandeh = Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[i]["Mandeh"]);
                                            decimal _LastPurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, _EndDateShamsi);
                                            _EndMojodi = _EndMojodi + (_Mandeh * _LastPurchasePrice);
                                        }


                                    }
                                    if (RowCount == 1)
                                    {
                                        decimal _Mandeh = Convert.ToDecimal(dsBk.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                                        decimal _LastPurchasePrice = RetLastPurchasePriceForSoodLIFO(ProductId, _EndDateShamsi);
                                        _EndMojodi = _EndMojodi + (_Mandeh * _LastPurchasePrice);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return _EndMojodi;
        }
        /// <summary>
        /// Computes a weighted average cost. It starts from FirstExist units at FirstPurchasePrice,
        /// adds the cost and quantity of 'K' rows, and subtracts those of every other row type. For
        /// example, 10 units at 100 give 1000. A 'K' row with Few 5, price 120, DiscountValue 50
        /// and factor 1 adds 550, giving 1550 / 15 ≈ 103.33.
        /// </summary>
        public decimal CalcAvePurchasePriceInInvoiceKXBeforOneDate(int ProductId, decimal FirstExist, decimal FirstPurchasePrice, DateTime ToDate)
        {
            decimal _AvePurchasePrice = 0;
            Pro_UOMDA objProUOM = new Pro_UOMDA();
            InvoiceDA objInvoice = new InvoiceDA();
            decimal sumFew = FirstExist;    //--Start
            decimal sumPrice = FirstExist * FirstPurchasePrice;  //--Start
            DataSet dsInvoice = objInvoice.FindAllInvoiceKXBeforOneDate(ProductId, ToDate);
            for (int i = 0; i < dsInvoice.Tables["Invoice"].Rows.Count; i++)
            {
                decimal UnitPrice = 0;
                decimal Few = 0;
                decimal ConFactor = 1;
                Pro_UOMDATA _Pro_UOMDATA1 = objProUOM.GetByProductId_UOMId(Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[i]["UOMId"]));
                // A Pro_UOMId of 0 from GetByProductId_UOMId falls back to a conversion factor of
                // 1.
                if (_Pro_UOMDATA1.Pro_UOMId == 0)
                {
                    ConFactor = 1;
                }
                else
                {
                    ConFactor = _Pro_UOMDATA1.ConvertionFactor;
                }
                // Despite its name, UnitPrice holds the line total net of discount, (Few × price −
                // DiscountValue) / ConFactor. A Few of 0 throws DivideByZeroException here, and
                // nothing in this method catches it.
                UnitPrice = (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"]) * ((Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["price"])) - (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"])))) / ConFactor;
                Few = Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[i]["Few"]);
                if (dsInvoice.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                {
                    sumPrice = sumPrice + UnitPrice;
                    sumFew = sumFew + Few;
                }
                else
                {
                    sumPrice = sumPrice - UnitPrice;
                    sumFew = sumFew - Few;
                }
            }
            // A net quantity of zero yields an average of 0 instead of a division by zero.
            if (sumFew == 0)
            {
                sumFew = 1;
                sumPrice = 0;
            }
            // Both totals are made non-negative, so sumPrice −300 with sumFew 3 gives 100, not
            // −100.
            sumPrice = Math.Abs(sumPrice);
            sumFew = Math.Abs(sumFew);
            _AvePurchasePrice = sumPrice / sumFew;
            dsInvoice = null;

            return _AvePurchasePrice;
        }
        /// <summary>
        /// Prices the product from the last row FindAllInvoiceKXBeforOneDate returns, as price
        /// minus the per-unit discount, divided by the conversion factor. For example, price 120,
        /// DiscountValue 50, Few 5 and factor 12 give (120 − 10) / 12 ≈ 9.17. It returns
        /// FirstPurchasePrice when there are no rows.
        /// </summary>
        public decimal CalcPurchasePriceInInvoiceKXBeforOneDate(int ProductId, decimal FirstPurchasePrice, DateTime ToDate)
        {
            decimal _PurchasePrice = FirstPurchasePrice;
            Pro_UOMDA objProUOM = new Pro_UOMDA();
            InvoiceDA objInvoice = new InvoiceDA();
            DataSet dsInvoice = objInvoice.FindAllInvoiceKXBeforOneDate(ProductId, ToDate);
            int RowCount = dsInvoice.Tables["Invoice"].Rows.Count;
            if (RowCount > 0)
            {

                decimal ConFactor = 1;
                Pro_UOMDATA _Pro_UOMDATA1 = objProUOM.GetByProductId_UOMId(Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[RowCount - 1]["ProductId"]), Convert.ToInt32(dsInvoice.Tables["Invoice"].Rows[RowCount - 1]["UOMId"]));
                if (_Pro_UOMDATA1.Pro_UOMId == 0)
                {
                    ConFactor = 1;
                }
                else
                {
                    ConFactor = _Pro_UOMDATA1.ConvertionFactor;
                }
                _PurchasePrice = (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[RowCount - 1]["price"]) - (Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[RowCount - 1]["DiscountValue"]) / Convert.ToDecimal(dsInvoice.Tables["Invoice"].Rows[RowCount - 1]["Few"]))) / ConFactor;
            }
            dsInvoice = null;
            return _PurchasePrice;
        }
        /// <summary>
        /// Returns the pair's FirstExist, or 0 when there is no row, the column is null, or the
        /// query fails.
        /// </summary>
        private decimal GetFirstExist(int AnbarId, int ProductId)
        {
            decimal _FirstExist = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ISNULL(FirstExist, 0) AS FirstExist     FROM         dbo.Product_Anbar     WHERE     (ProductId = @ProductId) AND (AnbarId = @AnbarId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                    try
                    {
                        con.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        using (dr)
                        {
                            if (dr.Read())
                            {
                                _FirstExist = Convert.ToDecimal(dr["FirstExist"]);
                            }
                        }
                    }
                    catch (Exception E1)
                    {
                        MessageBox.Show(E1.Message);
                    }
                }
            }
            return _FirstExist;

        }
        /// <summary>
        /// Gives the quantity held strictly before _BeforDate: FirstExist plus the net movement of
        /// every earlier kardex row. A _NoeReport of 0 reads ProductKardexAll, and any other value
        /// reads KardexWithoutAmani; each switches to its Area view when _Kit matches.
        /// </summary>
        public decimal EndMojodiGardeshDarBeforDate(int _AnbarId, int _ProductId, DateTime _BeforDate, int _NoeReport)
        {
            decimal _MojodiGardesh = 0;
            _MojodiGardesh = GetFirstExist(_AnbarId, _ProductId);
            Telbelor.WinUI.Forms.DataSet.ProductGroupKardex_DataSet dsBk;
            dsBk = new Telbelor.WinUI.Forms.DataSet.ProductGroupKardex_DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    if (_NoeReport == 0)
                    {
                        // Varedeh and Sadereh arrive as text and are later parsed with
                        // Convert.ToDecimal under the current culture.
                        cmd.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh   ";
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAllArea ";
                        }
                        else {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAll ";
                        }
                        cmd.CommandText = cmd.CommandText + " Where ( ExpenseCenterId = 0 )  AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                        // The yyyyMMdd format with InvariantCulture keeps the literal in Gregorian
                        // digits whatever the thread's culture. The strict < leaves out movements
                        // dated on _BeforDate itself.
                        cmd.CommandText = cmd.CommandText + " AND InvoiceDate<('" + _BeforDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        cmd.CommandText = cmd.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh ";
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.KardexWithoutAmani ";
                        }
                        cmd.CommandText = cmd.CommandText + " Where ( ExpenseCenterId = 0 )   AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                        cmd.CommandText = cmd.CommandText + " AND InvoiceDate<('" + _BeforDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        cmd.CommandText = cmd.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(dsBk, "ProductGroupKardexDT");
                        }
                    }
                    catch (Exception E1)
                    {
                        MsgBox.ShowMessage(0, E1.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            {
                int RowCount = dsBk.Tables["ProductGroupKardexDT"].Rows.Count;
                if (RowCount > 0)
                {
                    // Mandeh is not in the SELECT, so it is filled into a column of the typed
                    // table. Here the running balance starts at zero, and FirstExist is added only
                    // at the end.
                    dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Sadereh"])).ToString();
                }
                {
                    {
                        for (int i = 1; i < dsBk.Tables["ProductGroupKardexDT"].Rows.Count; i++)
                        {
                            decimal MandehAz = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i - 1]["Mandeh"]);
                            decimal Var = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Varedeh"]);
                            decimal Sad = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Sadereh"]);
                            // With FirstExist 10 and rows (Varedeh 5, Sadereh 0) and (0, 3),
                            // Mandeh runs 5 and then 2, and the method returns 12.
                            decimal Mandeh = MandehAz + Var - Sad;
                            dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Mandeh"] = Mandeh.ToString();
                        }
                        if (RowCount > 0)
                        {
                            // The last row's Mandeh equals the total of Varedeh minus the total of
                            // Sadereh over all fetched rows, so only that row is read.
                            _MojodiGardesh = _MojodiGardesh + Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[RowCount - 1]["Mandeh"]);
                        }
                        return _MojodiGardesh;
                    }
                }
            }

        }
        /// <summary>
        /// Works the same way as EndMojodiGardeshDarBeforDate, except that the date test is &lt;=,
        /// so movements dated on _BeforDate count toward the balance.
        /// </summary>
        public decimal EndMojodiGardeshDarBeforDateBastaneHesab(int _AnbarId, int _ProductId, DateTime _BeforDate, int _NoeReport)
        {
            decimal _MojodiGardesh = 0;
            _MojodiGardesh = GetFirstExist(_AnbarId, _ProductId);
            Telbelor.WinUI.Forms.DataSet.ProductGroupKardex_DataSet dsBk;
            dsBk = new Telbelor.WinUI.Forms.DataSet.ProductGroupKardex_DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    if (_NoeReport == 0)
                    {
                        cmd.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh   ";
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAllArea ";
                        }
                        else {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.ProductKardexAll ";
                        }
                        cmd.CommandText = cmd.CommandText + " Where ( ExpenseCenterId = 0 )  AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                        // Inclusive bound: a movement on _BeforDate itself is part of the returned
                        // quantity.
                        cmd.CommandText = cmd.CommandText + " AND InvoiceDate<=('" + _BeforDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        cmd.CommandText = cmd.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    else
                    {
                        cmd.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh ";
                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.KardexWithoutAmaniArea ";
                        }
                        else {
                            cmd.CommandText = cmd.CommandText + " FROM         dbo.KardexWithoutAmani ";
                        }
                        cmd.CommandText = cmd.CommandText + " Where ( ExpenseCenterId = 0 )   AND   ( AnbarId= @AnbarId) AND ( ProductId=@ProductId)";
                        cmd.CommandText = cmd.CommandText + " AND InvoiceDate<=('" + _BeforDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') ";
                        cmd.CommandText = cmd.CommandText + " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                    }
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(dsBk, "ProductGroupKardexDT");
                        }
                    }
                    catch (Exception E1)
                    {
                        // On failure, the returned value is FirstExist plus whatever rows were
                        // filled before the error.
                        MsgBox.ShowMessage(0, E1.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            {
                int RowCount = dsBk.Tables["ProductGroupKardexDT"].Rows.Count;
                if (RowCount > 0)
                {
                    dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Mandeh"] = (Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[0]["Sadereh"])).ToString();
                }
                {
                    {
                        for (int i = 1; i < dsBk.Tables["ProductGroupKardexDT"].Rows.Count; i++)
                        {
                            decimal MandehAz = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i - 1]["Mandeh"]);
                            decimal Var = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Varedeh"]);
                            decimal Sad = Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Sadereh"]);
                            decimal Mandeh = MandehAz + Var - Sad;
                            dsBk.Tables["ProductGroupKardexDT"].Rows[i]["Mandeh"] = Mandeh.ToString();
                        }
                        if (RowCount > 0)
                        {
                            _MojodiGardesh = _MojodiGardesh + Convert.ToDecimal(dsBk.Tables["ProductGroupKardexDT"].Rows[RowCount - 1]["Mandeh"]);
                        }
                        return _MojodiGardesh;
                    }
                }
            }

        }
    }
}
