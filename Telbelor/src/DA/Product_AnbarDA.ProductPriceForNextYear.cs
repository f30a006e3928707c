/*
 * Values stock and sets each product's carry-over price (PriceForNextYear) from kardex views and
 * purchase invoice rows. FirstMojodiLastPurchaseKharidBastaneHesab and EndMojodi walk the
 * Product_AnbarDTO rows whose model is not '#*Not_Article*#'. For each row they rebuild a running
 * balance from the opening quantity FirstExist plus each kardex row's Varedeh minus Sadereh, then
 * add that balance times a price to a total. ProductPriceForNextYear and
 * ProductPriceForNextYearWithDate first put a price string per product into an n-by-3 array
 * (price, AnbarId, ProductId) and only afterwards run one UPDATE per entry, each on its own
 * connection. Database errors are shown in a right-to-left message box and processing goes on.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.DTO;

#endregion

namespace Telbelor.DA
{
    public partial class Product_AnbarDA 
    {
        /// <summary>
        /// Sums, over each warehouse-product row, the closing balance of kardex movements dated
        /// before _EndDateShamsi times a per-product price. Example: FirstExist 10 with movements
        /// (in 5, out 3) then (in 0, out 4) gives balances 12 then 8, so 8 times the price from
        /// RetLastPurchasePriceForSoodLIFO is added.
        /// </summary>
        public decimal FirstMojodiLastPurchaseKharidBastaneHesab(string _EndDateShamsi)
        {
            // Running value total across all pairs; it is the return value.
            decimal x = 0;
            Product_AnbarDA P_AnbarDA = new Product_AnbarDA();
            CommonDA _CommonDA = new CommonDA();

            ProductDA _ProductDA = new ProductDA();

            decimal PurchasePrice = 0;

            ProductKardex_DataSet _ProductKardex_DataSet = new ProductKardex_DataSet();

            // Warehouse-product pairs to value; the filter drops rows whose model is
            // '#*Not_Article*#'.
            IList<Product_AnbarDTO> CollAnbar = P_AnbarDA.FindDTO(" where model <> '#*Not_Article*#'  ");
            for (int i = 0; i < CollAnbar.Count; i++)
            {
                decimal Mojodi_First = 0;
                int TheAnbarId = CollAnbar[i].AnbarId;
                int TheProductId = CollAnbar[i].ProductId;
                // Supplies FirstExist, the opening quantity the running balance starts from, and
                // TheProduct for the fallback price used when there is no movement.
                Product_AnbarDATA _Product_AnbarDATA = P_AnbarDA.GetByAnbarIdProductId(TheAnbarId, TheProductId);

                // A fresh DataSet per product keeps the previous product's kardex rows out of this
                // product's balance, since Fill appends to an existing table.
                _ProductKardex_DataSet = new ProductKardex_DataSet();
                using (SqlConnection inCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand inCmd = new SqlCommand())
                    {
                        inCmd.Connection = inCon;
                        inCmd.CommandType = CommandType.Text;
                        inCmd.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                        // The view is chosen from the kit string: ProductKardexAllArea when
                        // "ProductArea" occurs at a position after the first character, otherwise
                        // ProductKardexAll.
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            inCmd.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            inCmd.CommandText += " FROM         dbo.ProductKardexAll ";
                        }

                        // Only movements with ExpenseCenterId 0 for this warehouse and product
                        // count. The end date is converted from Shamsi, and the first ten
                        // characters of its string form become the literal. The comparison is
                        // strict, so movements on the end date itself are left out.
                        inCmd.CommandText += " where  ( ExpenseCenterId = 0 ) AND "
                                         + " ( AnbarId= " + TheAnbarId + ") AND"
                                         + " ( ProductId=" + TheProductId + ") AND"
                                         + "( InvoiceDate <'" + Convert.ToString(_CommonDA.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ";

                        // Date then TimeUser order matters: the balance below is accumulated row
                        // by row in this order, so the last row holds the closing quantity.
                        inCmd.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                        inCmd.Parameters.Clear();
                        try
                        {
                            inCon.Open();
                            using (SqlDataAdapter inAdapter = new SqlDataAdapter(inCmd))
                            {
                                inAdapter.SelectCommand = inCmd;
                                // A timeout of 0 lets the query run without a time limit.
                                inAdapter.SelectCommand.CommandTimeout = 0;
                                inAdapter.Fill(_ProductKardex_DataSet, "ProductKardexDT");

                            }
                        }
                        catch (Exception Exc)
                        {
                            // After the message is shown, the product is still processed with
                            // whatever rows were filled.
                            MsgBox.ShowMessage(0, Exc.Message,
                            "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
                {

                    int iMax;
                    iMax = _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;

                    // Products with neither kardex rows nor opening stock are skipped entirely.
                    if ((iMax != 0) || (_Product_AnbarDATA.FirstExist != 0))
                    {
                        // With no movement before the end date, the opening stock is valued at
                        // FirstPurchasePrice; for example, 10 units at 20 add 200. If FirstExist
                        // is negative or FirstPurchasePrice is not positive, this branch is
                        // passed, and with no rows nothing is added.
                        if (iMax == 0 && _Product_AnbarDATA.FirstExist > 0 && _Product_AnbarDATA.TheProduct.FirstPurchasePrice > 0)
                        {
                            x += _Product_AnbarDATA.FirstExist * _Product_AnbarDATA.TheProduct.FirstPurchasePrice;
                            continue;

                        }

                        if (iMax > 0)
                        {

                            // Row 0 seeds the balance from the opening stock as FirstExist +
                            // Varedeh - Sadereh. Values are written back as strings and read again
                            // with Convert.ToDecimal.
                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_Product_AnbarDATA.FirstExist
                          + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                          - Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();

                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                          + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();

                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                          * Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();
                        }

                        // Each later row's balance is the previous row's Mandeh plus its own
                        // Varedeh minus Sadereh, so rows must be processed in query order with row
                        // 0 already seeded.
                        for (int iRow = 1; iRow < _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; iRow++)
                        {

                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow - 1]["Mandeh"])
                          + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Varedeh"])
                          - Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Sadereh"])).ToString();

                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiVaredeh"])
                          + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiSadereh"])).ToString();

                            _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiKolMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"])
                          * Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiMandeh"])).ToString();
                            // Only the last row's balance is valued, at the price
                            // RetLastPurchasePriceForSoodLIFO returns for this product and the end
                            // date; earlier balances are intermediate.
                            if (iRow == _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                            {
                                Mojodi_First = Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"]);
                                PurchasePrice = RetLastPurchasePriceForSoodLIFO(TheProductId, _EndDateShamsi);
                                x += Mojodi_First * PurchasePrice;
                            }
                        }
                        // With a single row the loop above does not run, so the seeded row 0
                        // balance is valued here instead.
                        if (iMax == 1)
                        {
                            Mojodi_First = Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                            PurchasePrice = RetLastPurchasePriceForSoodLIFO(TheProductId, _EndDateShamsi);
                            x += Mojodi_First * PurchasePrice;
                        }
                    }
                }
            }
            // A negative closing balance for a pair lowers this total.
            return x;
        }
        /// <summary>
        /// Values the current closing stock of each warehouse-product row by consuming invoice rows
        /// from LastInvoiceKForFIFO in the order returned. There is no date limit on the kardex.
        /// Quantity beyond what the invoice rows cover, or all of it when there are none, is valued
        /// at TheProduct.PurchasePrice.
        /// </summary>
        public decimal EndMojodi()
        {
            decimal x = 0;

            CommonDA _CommonDA = new CommonDA();
            ProductDA _ProductDA = new ProductDA();
            Product_AnbarDA P_AnbarDA = new Product_AnbarDA();
            decimal Mojodi_First = 0;

            IList<Product_AnbarDTO> CollAnbar = P_AnbarDA.FindDTO(" where model <> '#*Not_Article*#'  ");
            for (int i = 0; i < CollAnbar.Count; i++)
            {

                int TheAnbarId = CollAnbar[i].AnbarId;
                int TheProductId = CollAnbar[i].ProductId;
                // Provides FirstExist for the balance seed and TheProduct.PurchasePrice for the
                // fallback valuation.
                Product_AnbarDATA _Product_AnbarDATA = P_AnbarDA.GetByAnbarIdProductId(TheAnbarId, TheProductId);
                ProductKardex_DataSet _ProductKardex_DataSet = new ProductKardex_DataSet();
                // Same kardex query as the dated valuation, but InvoiceDate is selected and there
                // is no date filter, so movements of any date count.
                using (SqlConnection inCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand inCmd = new SqlCommand())
                    {
                        inCmd.Connection = inCon;
                        inCmd.CommandType = CommandType.Text;
                        inCmd.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                        {
                            inCmd.CommandText += " FROM         dbo.ProductKardexAllArea ";
                        }
                        else
                        {
                            inCmd.CommandText += " FROM         dbo.ProductKardexAll ";
                        }

                        inCmd.CommandText += " where  ( ExpenseCenterId = 0 ) AND"
                                         + " ( AnbarId= " + TheAnbarId + ") AND"
                                         + " ( ProductId=" + TheProductId + ")";

                        inCmd.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                        inCmd.Parameters.Clear();
                        try
                        {
                            inCon.Open();
                            using (SqlDataAdapter inAdapter = new SqlDataAdapter(inCmd))
                            {
                                inAdapter.SelectCommand = inCmd;
                                inAdapter.SelectCommand.CommandTimeout = 0;
                                inAdapter.Fill(_ProductKardex_DataSet, "ProductKardexDT");

                            }
                        }
                        catch (Exception Exc)
                        {
                            MsgBox.ShowMessage(0, Exc.Message,
                            "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
                // Reset per product so a value from the previous pair cannot carry over; with no
                // kardex rows, FirstExist is the closing quantity.
                Mojodi_First = 0;
                int iMax;
                iMax = _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count;
                if (iMax == 0)
                {
                    Mojodi_First = _Product_AnbarDATA.FirstExist;
                }

                if (iMax > 0)
                {
                    // Seeds the running balance from the opening stock exactly as in the dated
                    // method.
                    _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_Product_AnbarDATA.FirstExist
                                  + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Varedeh"])
                                  - Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();

                    _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiVaredeh"])
                  + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiSadereh"])).ToString();

                    _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiKolMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"])
                  * Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["PhiMandeh"])).ToString();

                }
                {

                    // Accumulates the balance down the rows, and the last row's Mandeh becomes the
                    // closing quantity. With one row the loop is skipped and the check below takes
                    // row 0.
                    for (int iRow = 1; iRow < _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count; iRow++)
                    {

                        _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow - 1]["Mandeh"])
                      + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Varedeh"])
                      - Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Sadereh"])).ToString();

                        _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiVaredeh"])
                      + Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiSadereh"])).ToString();

                        _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiKolMandeh"] = (Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"])
                      * Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["PhiMandeh"])).ToString();
                        if (iRow == _ProductKardex_DataSet.Tables["ProductKardexDT"].Rows.Count - 1)
                        {
                            Mojodi_First = Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[iRow]["Mandeh"]);
                        }

                    }
                    if (iMax == 1)
                    {
                        Mojodi_First = Convert.ToDecimal(_ProductKardex_DataSet.Tables["ProductKardexDT"].Rows[0]["Mandeh"]);
                    }
                }
                {

                    // Mojodi is the quantity still to be priced; it shrinks as invoice rows are
                    // consumed.
                    decimal Mojodi = Mojodi_First;
                    // A blank extra condition is passed here, while the dated pricing method
                    // passes an InvoiceDate clause in this position.
                    DataSet _DSInvoice = P_AnbarDA.LastInvoiceKForFIFO(TheAnbarId, TheProductId, " ");

                    // With no invoice rows, the whole quantity is valued at the product's
                    // PurchasePrice.
                    if (_DSInvoice.Tables["Product"].Rows.Count == 0)
                    {
                        x += Mojodi * _Product_AnbarDATA.TheProduct.PurchasePrice;
                        continue;
                    }
                    {

                        // Rows are taken in the returned order. A row whose UnitFew fits in Mojodi
                        // is fully used at UnitFew times (UnitPrice - UnitDiscountValue). The
                        // first row that does not fit prices only the remainder and stops.
                        // Example: Mojodi 8 with rows (5 at 100 less 10) and (6 at 120 less 0)
                        // adds 450 then 360, a total of 810.
                        for (int iInvoice = 0; iInvoice < _DSInvoice.Tables["Product"].Rows.Count; iInvoice++)
                        {
                            // A negative closing balance fails this test against a positive
                            // UnitFew, so the else branch adds a negative amount.
                            if (Mojodi >= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]))
                            {

                                Mojodi -= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]);
                                x += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                    * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                    - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                    * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                            }
                            else
                            {
                                x += Mojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                         - Mojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                // After this subtraction Mojodi is zero or negative, so the
                                // PurchasePrice top-up below is skipped.
                                Mojodi -= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]);
                                break;
                            }

                        }
                        // A positive Mojodi here means the invoice rows ran out before covering
                        // the stock, and the rest is valued at PurchasePrice.
                        if (Mojodi > 0)
                            x += Mojodi * _Product_AnbarDATA.TheProduct.PurchasePrice;

                    }
                }

            }
            return x;
        }
        /// <summary>
        /// Fills PriceForNextYear for each product from a source chosen by _SelectedOfMojodi: 0
        /// uses the product's PurchasePrice, 1 its AvePurchasePrice, and 2 an average over invoice
        /// rows covering the current stock Exist. Returns false as soon as a product has negative
        /// Exist in case 2, before any update runs; otherwise returns true.
        /// </summary>
        public bool ProductPriceForNextYear(int _SelectedOfMojodi)
        {
            CommonDA _CommonDA = new CommonDA();

            ProductDA _ProductDA = new ProductDA();
            Product_AnbarDA P_AnbarDA = new Product_AnbarDA();
            string[,] sPrice;

            IList<ProductDTO> _CollProduct = _ProductDA.FindDTO(" where model <> '#*Not_Article*#' ");
            // Row i holds the price string in column 0, AnbarId in column 1 and ProductId in
            // column 2. A price slot left null is read as 0 by Convert.ToDecimal in the update
            // loop.
            sPrice = new string[_CollProduct.Count, 3];
            // Any selector value other than 0, 1 or 2 leaves every slot null.
            switch (_SelectedOfMojodi)
            {
                case 0:     //'PurchasePrice

                    for (int i = 0; i < _CollProduct.Count; i++)
                    {
                        int TheAnbarId = _CollProduct[i].AnbarId;
                        int TheProductId = _CollProduct[i].ProductId;
                        sPrice[i, 0] = Convert.ToString(_CollProduct[i].PurchasePrice);
                        sPrice[i, 1] = Convert.ToString(TheAnbarId);
                        sPrice[i, 2] = Convert.ToString(TheProductId);
                    }
                    break;
                case 1:     //'AvePurchasePrice

                    for (int i = 0; i < _CollProduct.Count; i++)
                    {
                        int TheAnbarId = _CollProduct[i].AnbarId;
                        int TheProductId = _CollProduct[i].ProductId;
                        sPrice[i, 0] = Convert.ToString(_CollProduct[i].AvePurchasePrice);
                        sPrice[i, 1] = Convert.ToString(TheAnbarId);
                        sPrice[i, 2] = Convert.ToString(TheProductId);
                    }
                    break;
                case 2:     //'FIFOPrice

                    for (int i = 0; i < _CollProduct.Count; i++)
                    {
                        int TheAnbarId = _CollProduct[i].AnbarId;
                        int TheProductId = _CollProduct[i].ProductId;
                        sPrice[i, 1] = Convert.ToString(TheAnbarId);
                        sPrice[i, 2] = Convert.ToString(TheProductId);

                        Product_AnbarDATA _Product_AnbarDATA = P_AnbarDA.GetByAnbarIdProductId(TheAnbarId, TheProductId);

                        // EndMojodi is the stock still to be covered, and Price accumulates its
                        // net cost.
                        decimal EndMojodi = _Product_AnbarDATA.Exist;
                        decimal Price = 0;

                        // A negative stock ends the whole run with false; since updates happen
                        // only after the switch, no product is changed.
                        if (_Product_AnbarDATA.Exist < 0)
                            return false;

                        DataSet _DSInvoice = P_AnbarDA.LastInvoiceKForFIFO(TheAnbarId, TheProductId, " ");

                        // Without invoice rows the product's PurchasePrice is used.
                        if (_DSInvoice.Tables["Product"].Rows.Count == 0)
                        {
                            sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.PurchasePrice);
                            continue;
                        }
                        else if (_Product_AnbarDATA.Exist == 0)
                        {
                            // With zero stock there is nothing to average, so the first invoice
                            // row's net unit price, UnitPrice minus UnitDiscountValue, is used.
                            sPrice[i, 0] = Convert.ToString(Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[0]["UnitPrice"])
                                      - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[0]["UnitDiscountValue"]));
                            continue;
                        }
                        else
                        {

                            // Consumes invoice rows until Exist is covered, then divides the
                            // accumulated cost by Exist. Example: Exist 8 with rows (5 at 100 less
                            // 10) and (6 at 120 less 0) gives 450 + 360 = 810, a price of 101.25.
                            // If the rows cover less than Exist, no price is set and the update
                            // writes 0.
                            for (int iInvoice = 0; iInvoice < _DSInvoice.Tables["Product"].Rows.Count; iInvoice++)
                            {
                                if (EndMojodi >= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]))
                                {
                                    EndMojodi -= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]);
                                    Price += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                        * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                        - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                        * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                    // An exact fit sets the price here. The loop then goes on, and
                                    // a next row with positive UnitFew takes the else branch with
                                    // nothing left, writing the same value.
                                    if (EndMojodi == 0)
                                        sPrice[i, 0] = Convert.ToString(Price / _Product_AnbarDATA.Exist);
                                }
                                else
                                {
                                    Price += EndMojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                             - EndMojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                    sPrice[i, 0] = Convert.ToString(Price / _Product_AnbarDATA.Exist);
                                    break;
                                }

                            }
                        }
                    }
                    break;
            }
            // sPrice.Length counts all cells, so dividing by 3 gives the product count.
            for (int i = 0; i < sPrice.Length / 3; i++)
            {
                // Each product is updated on its own connection with no transaction, so a failure
                // on one row leaves earlier updates in place and later ones still run.
                using (SqlConnection inCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand inCmd = new SqlCommand())
                    {
                        inCmd.Connection = inCon;
                        inCmd.CommandType = CommandType.Text;
                        inCmd.CommandText = " Update Product "
                                          + " Set PriceForNextYear=@PriceForNextYear "
                                          + " Where (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                        inCmd.Parameters.Clear();
                        // AnbarId and ProductId are passed as the strings stored in the array.
                        inCmd.Parameters.AddWithValue("@PriceForNextYear", Convert.ToDecimal(sPrice[i, 0]));
                        inCmd.Parameters.AddWithValue("@AnbarId", sPrice[i, 1]);
                        inCmd.Parameters.AddWithValue("@ProductId", sPrice[i, 2]);


                        try
                        {
                            inCon.Open();
                            inCmd.ExecuteNonQuery();
                        }
                        catch (Exception Exc)
                        {
                            MsgBox.ShowMessage(0, Exc.Message,
                            "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
            // True here only means no negative stock stopped the run; update errors were shown but
            // are not reported in the result.
            return true;
        }
        /// <summary>
        /// Does the same job as ProductPriceForNextYear, but prices from invoice rows dated up to
        /// and including _EndDateShamsi. When there are no such rows, a positive FirstPurchasePrice
        /// takes precedence over the product's stored prices. The out parameters track the product
        /// being processed: on false they name the product whose stock test at the end date was
        /// negative, and on true they hold the last product, or 0 when there are none.
        /// </summary>
        public bool ProductPriceForNextYearWithDate(string _EndDateShamsi, int _SelectedOfMojodi, out int MyAnbarId, out int MyProductId)
        {
            CommonDA _CommonDA = new CommonDA();

            ProductDA _ProductDA = new ProductDA();
            Product_AnbarDA P_AnbarDA = new Product_AnbarDA();
            MyAnbarId = 0;
            MyProductId = 0;
            string[,] sPrice;

            IList<ProductDTO> _CollProduct = _ProductDA.FindDTO(" where model <> '#*Not_Article*#' ");
            sPrice = new string[_CollProduct.Count, 3];
            for (int i = 0; i < _CollProduct.Count; i++)
            {
                int TheAnbarId = _CollProduct[i].AnbarId;
                int TheProductId = _CollProduct[i].ProductId;
                // Set before the stock test so the caller can identify the product that caused a
                // false return.
                MyAnbarId = TheAnbarId;
                MyProductId = TheProductId;
                sPrice[i, 1] = Convert.ToString(TheAnbarId);
                sPrice[i, 2] = Convert.ToString(TheProductId);
                Product_AnbarDATA _Product_AnbarDATA = P_AnbarDA.GetByAnbarIdProductId(TheAnbarId, TheProductId);

                // EndMojodi starts from the current stock Exist, not the stock at the end date,
                // and is only used by the FIFO case.
                decimal EndMojodi = _Product_AnbarDATA.Exist;
                decimal Price = 0;
                decimal Price_FirstExist = 0;
                decimal Number_FirstExist = 0;
                decimal Number_Invoice = 0;
                decimal MojodiTest = 0;

                // Tests stock as of the end date for every selector. A negative result stops the
                // run with false before any update.
                MojodiTest = P_AnbarDA.TestEndMojodiBastaneHesab(TheAnbarId, TheProductId, _EndDateShamsi);
                if (MojodiTest < 0)
                    return false;

                DataSet _DSInvoice = new DataSet();

                switch (_SelectedOfMojodi)
                {
                    case 0:     //'PurchasePrice
                        // Invoice rows with InvoiceDate up to and including the end date; this is
                        // <= where the kardex query above uses a strict <.
                        _DSInvoice = P_AnbarDA.LastInvoiceKForFIFOASC(TheAnbarId, TheProductId, " AND (dbo.Invoice.InvoiceDate<='" + Convert.ToString(_CommonDA.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ");
                        if (_DSInvoice.Tables["Product"].Rows.Count == 0)
                        {
                            if (_Product_AnbarDATA.TheProduct.FirstPurchasePrice > 0)
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.FirstPurchasePrice);
                            else
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.PurchasePrice);
                            continue;
                        }
                        else
                        {
                            int NewInvoicNum;
                            NewInvoicNum = _DSInvoice.Tables["Product"].Rows.Count;
                            // Takes the last returned row and stores UnitFew times UnitPrice minus
                            // UnitFew times UnitDiscountValue. Example: 4 units at 50 less 5 store
                            // 180.
                            Price += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[NewInvoicNum - 1]["UnitFew"])
                                * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[NewInvoicNum - 1]["UnitPrice"])
                                - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[NewInvoicNum - 1]["UnitFew"])
                                * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[NewInvoicNum - 1]["UnitDiscountValue"]);
                            sPrice[i, 0] = Convert.ToString(Price);
                            continue;
                        }
                    case 1:     //'AvePurchasePrice
                        _DSInvoice = P_AnbarDA.LastInvoiceKForFIFOASC(TheAnbarId, TheProductId, " AND (dbo.Invoice.InvoiceDate<='" + Convert.ToString(_CommonDA.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ");
                        if (_DSInvoice.Tables["Product"].Rows.Count == 0)
                        {
                            if (_Product_AnbarDATA.TheProduct.FirstPurchasePrice > 0)
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.FirstPurchasePrice);
                            else
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.AvePurchasePrice);
                            continue;
                        }
                        else
                        {
                            // A weighted average of the opening stock at FirstPurchasePrice and
                            // each returned invoice row at its net price. Example: FirstExist 10
                            // at 20 gives 200 and one row of 5 at 30 less 0 gives 150, so (200 +
                            // 150) / (10 + 5) = 23.33...
                            Price_FirstExist = _Product_AnbarDATA.TheProduct.FirstPurchasePrice * _Product_AnbarDATA.FirstExist;
                            Number_FirstExist = _Product_AnbarDATA.FirstExist;
                            for (int iInvoice = 0; iInvoice < _DSInvoice.Tables["Product"].Rows.Count; iInvoice++)
                            {
                                Price += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                    * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                    - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                    * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                Number_Invoice += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]);
                            }
                            // A zero total quantity would divide by zero, so "0" is stored
                            // instead; a negative opening stock can also cancel the sum to zero.
                            if ((Number_FirstExist + Number_Invoice) != 0)
                                sPrice[i, 0] = Convert.ToString((Price_FirstExist + Price) / (Number_FirstExist + Number_Invoice));
                            else
                                sPrice[i, 0] = "0";
                            continue;
                        }
                    case 2:     //'FIFOPrice


                        // Uses the same consumption as ProductPriceForNextYear, but covers the
                        // current Exist using only invoice rows up to the end date.
                        _DSInvoice = P_AnbarDA.LastInvoiceKForFIFO(TheAnbarId, TheProductId, " AND (dbo.Invoice.InvoiceDate<='" + Convert.ToString(_CommonDA.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ");
                        if (_DSInvoice.Tables["Product"].Rows.Count == 0)
                        {
                            if (_Product_AnbarDATA.TheProduct.FirstPurchasePrice > 0)
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.FirstPurchasePrice);
                            else
                                sPrice[i, 0] = Convert.ToString(_Product_AnbarDATA.TheProduct.PurchasePrice);
                            continue;
                        }

                        else if (_Product_AnbarDATA.Exist == 0)
                        {
                            sPrice[i, 0] = Convert.ToString(Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[0]["UnitPrice"])
                                      - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[0]["UnitDiscountValue"]));
                            // Break and continue both end this product's iteration here, since
                            // nothing follows the switch inside the loop.
                            break;
                        }
                        else
                        {
                            // If the dated rows cover less than Exist, no price is set and the
                            // update loop writes 0 for this product.
                            for (int iInvoice = 0; iInvoice < _DSInvoice.Tables["Product"].Rows.Count; iInvoice++)
                            {
                                if (EndMojodi >= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]))
                                {
                                    EndMojodi -= Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"]);
                                    Price += Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                        * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                        - Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitFew"])
                                        * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                    if (EndMojodi == 0)
                                    {
                                        sPrice[i, 0] = Convert.ToString(Price / _Product_AnbarDATA.Exist);
                                    }
                                }
                                else
                                {
                                    Price += EndMojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitPrice"])
                                             - EndMojodi * Convert.ToDecimal(_DSInvoice.Tables["Product"].Rows[iInvoice]["UnitDiscountValue"]);
                                    sPrice[i, 0] = Convert.ToString(Price / _Product_AnbarDATA.Exist);
                                    break;
                                }

                            }
                        }
                        break;
                }
            }
            // Writes each computed price, including slots left null, which become 0.
            for (int i = 0; i < sPrice.Length / 3; i++)
            {
                using (SqlConnection inCon = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand inCmd = new SqlCommand())
                    {
                        inCmd.Connection = inCon;
                        inCmd.CommandType = CommandType.Text;
                        inCmd.CommandText = " Update Product "
                                          + " Set PriceForNextYear=@PriceForNextYear "
                                          + " Where (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                        inCmd.Parameters.Clear();
                        inCmd.Parameters.AddWithValue("@PriceForNextYear", Convert.ToDecimal(sPrice[i, 0]));
                        inCmd.Parameters.AddWithValue("@AnbarId", sPrice[i, 1]);
                        inCmd.Parameters.AddWithValue("@ProductId", sPrice[i, 2]);


                        try
                        {
                            inCon.Open();
                            inCmd.ExecuteNonQuery();
                        }
                        catch (Exception Exc)
                        {
                            MsgBox.ShowMessage(0, Exc.Message,
                            "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
            // True means the dated stock test passed for all products; failed updates were only
            // shown to the user.
            return true;
        }
    }
}
