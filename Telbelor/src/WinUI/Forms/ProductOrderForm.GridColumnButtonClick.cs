/*
 * Adds products and customers to an order form. Clicking the ProductName column button opens a
 * product picker. For the picked product the handler either bumps the quantity of a matching
 * earlier grid row or fills the current row with lists, quantity, price, discount, tax, levy and
 * totals, then moves the cursor for the next entry. A key press in the customer combo opens a
 * customer picker, rebinds the combo, stores the choice in my_ProductOrderDATA, fills the contact
 * boxes and enables the order controls. Both paths read per-machine options from m_MyPcDefaultDA
 * and global options from m_SoftwareSettingDA. Every GetValue and SetValue acts on gridEX1's
 * current row, so any change to gridEX1.Row redirects all later reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {
            #region نمایش محصول درسطر جدید
        /// <summary>
        /// Handles button clicks in any grid column, but only the ProductName column's button does
        /// anything; a click in any other column leaves the grid untouched. The handler does all
        /// its work on the current row and recomputes money columns from values it has just
        /// written, so the order of the SetValue calls matters throughout.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The column key is compared as an exact, case-sensitive string.
            if (e.Column.Key == "ProductName")
            {
                // The blank character is passed unchanged as the second argument of the
                // ProductsList constructor.
                char _ProductType = ' ';
                Pro_UOMDATA myDelData = new Pro_UOMDATA();

                // The picker is modal. Its results are read afterwards from the instance's
                // myProductAnbar_Data and MyProSelect_UOM, and from the static
                // ProductsList.EnteredCode. Any dialog result other than OK ends the handler with
                // no change to the grid.
                ProductsList theProductsList = new ProductsList("ProductName", _ProductType, 'K', false, false);
                if (theProductsList.ShowDialog() == DialogResult.OK)
                {
                    // EnteredCode is a static member read through the type, not through
                    // theProductsList.
                    String MyEnterCode = ProductsList.EnteredCode;
                    // The picked product-warehouse record carries AnbarId, ProductId, Exist and
                    // the full product in TheProduct; every later step reads the product through
                    // it.
                    Product_AnbarDATA myProductAnbar_Data = theProductsList.myProductAnbar_Data;

                    // OK with no record selected falls to the else branch, which can beep and then
                    // shows a warning instead of filling a row.
                    if (myProductAnbar_Data != null)
                    {
                        // On a purchase order a service item is refused before any grid value is
                        // touched.
                        if (_OrderType == 'K' && myProductAnbar_Data.TheProduct.Model == "#*Not_Article*#")
                        {
                            MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" + myProductAnbar_Data.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        // RowNumber keeps the row that was current before the repeat scan, which
                        // moves gridEX1.Row, so a new product can still be written back to the row
                        // the user clicked.
                        int RowNumber = gridEX1.Row;
                        bool NewRow = true;

                        // When the current row already has a product and the user declines to
                        // replace it, the cursor moves to the last row and NewRow is false, which
                        // also turns off repeat summing below.
                        if ((gridEX1.GetValue("ProductId") != null) && MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                        {
                            // Row indexes start at 0, so with 5 rows the cursor moves to row 4.
                            gridEX1.Row = gridEX1.RowCount - 1;
                            NewRow = false;
                        }
                        // IsMojodiyaft stays true unless the repeat scan finds a match; when true,
                        // the product is written into a row further down.
                        bool IsMojodiyaft = true;
                        // Summing repeats is a per-machine setting keyed by the lower-cased host
                        // name, so two stations can behave differently.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                        {
                            // When the user declined replacement, no repeat scan runs and the
                            // product goes to the last row instead.
                            if (NewRow)
                            {
                                // Scans upward from the row above the last one, so the last row,
                                // which is being filled, is never matched against itself. Each
                                // step moves the current grid row, which later reads and writes
                                // rely on.
                                for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                                {
                                    // Moving the current row here is what makes the GetValue calls
                                    // below read row i.
                                    gridEX1.Row = i;

                                    // Convert.ToInt32 returns 0 for a null cell, so a row with
                                    // empty ids reads as 0 and does not match a product with a
                                    // positive id.
                                    int _AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    int _ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                    int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                    // The comparison uses the product's base unit, not any
                                    // alternative unit picked in the list, so only rows still in
                                    // the base unit count as repeats.
                                    int SelecteUomId = myProductAnbar_Data.TheProduct.UOMId;
                                    // A row counts as a repeat only when warehouse, product and
                                    // base unit all match; the same product in another unit or
                                    // warehouse gets its own row.
                                    if ((myProductAnbar_Data.AnbarId == _AnbarId) && (myProductAnbar_Data.ProductId == _ProductId) && (SelecteUomId == _UOMId))
                                    {
                                        MyEnterCode.Trim();
                                        // The stored quantity goes up by exactly one, e.g. 2
                                        // becomes 3, whatever quantity or unit the picker offered.
                                        decimal _Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        gridEX1.SetValue("Few", ++_Few);
                                        // The '/' to '.' replace lets values shown with a slash
                                        // decimal separator parse; every grid read below repeats
                                        // it for the same reason. SubTotalPrice is Few times
                                        // Price, e.g. 3 x 1200 = 3600.
                                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                        // DiscountValue is SubTotalPrice times DiscountPercent
                                        // over 100, e.g. 3600 x 5 / 100 = 180. It must follow
                                        // SubTotalPrice because it reads the value just written.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        // The tax flag and the Maliat and Avarez rates come from
                                        // the picked product, not from anything stored in the
                                        // matched row.
                                        if (myProductAnbar_Data.TheProduct.Include_MaliatAvarez)
                                        {
                                            // Tax and levy are taken on the discounted amount,
                                            // e.g. with Maliat 9 on 3600 - 180 = 3420 the tax is
                                            // 307.8 before FixedMyNumber.
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((myProductAnbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((myProductAnbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                        // The amount before tax is SubTotalPrice minus
                                        // DiscountValue, e.g. 3600 - 180 = 3420. DiscountPercent
                                        // is not recalculated here; the row keeps the percent it
                                        // already had.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        // TotalPrice is SubTotalPrice + Maliat + Avarez -
                                        // DiscountValue, so it must be set after all four, e.g.
                                        // 3600 + 307.8 + 0 - 180 = 3727.8.
                                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                        // Only the first matching row found from the bottom is
                                        // incremented; clearing IsMojodiyaft skips filling the
                                        // current row with the product.
                                        IsMojodiyaft = false; break;
                                    }
                                }
                            }
                        }

                        // This branch runs when summing is off, when replacement was declined, or
                        // when the scan found no matching row.
                        if (IsMojodiyaft)
                        {
                            // When NewRow is false the cursor stays on the last row set earlier,
                            // so the product fills that row rather than replacing the clicked one.
                            if (NewRow)
                                gridEX1.Row = RowNumber;    //شماره ی سطر قبل از اضافه شدن دوباره سطر

                            // ProductId is written first because the remaining values are set on
                            // the same current row.
                            gridEX1.SetValue("ProductId", myProductAnbar_Data.ProductId);
                            // ProData_Current is a form field, reloaded here by id through
                            // m_ProductDA on each pick; this method does not read it again.
                            ProData_Current = m_ProductDA.GetById(myProductAnbar_Data.ProductId);
                            // The warehouse drop-down is rebuilt for each pick so it lists only
                            // warehouses holding this product.
                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                            // The id is placed straight into the where clause text passed to
                            // FindDTO, which returns one Product_AnbarDTO per warehouse record of
                            // the product.
                            IList<Product_AnbarDTO> List_product_Anbar = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + myProductAnbar_Data.TheProduct.ProductId);
                            for (int LPP = 0; LPP < List_product_Anbar.Count; LPP++)
                            {
                                // Each warehouse becomes one entry whose text is AnbarName and
                                // whose last argument is AnbarId. An empty result leaves the list
                                // empty.
                                gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(List_product_Anbar[LPP].AnbarName, List_product_Anbar[LPP].AnbarName, List_product_Anbar[LPP].AnbarId);
                            }
                            // The warehouse written here comes from the product's own AnbarId and
                            // TheAnbar, not from the AnbarId of the picked record that the repeat
                            // scan compares.
                            gridEX1.SetValue("AnbarId", myProductAnbar_Data.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", myProductAnbar_Data.TheProduct.TheAnbar.AnbarName);
                            // Both group names come through the product's subgroup; the main group
                            // is reached through the subgroup's TheProductMainGroup.
                            gridEX1.SetValue("ProductMainGroupName", myProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                            gridEX1.SetValue("ProductSubGroupName", myProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName);

                            // The unit list starts with the base unit and then adds the product's
                            // alternative units, so the base unit stays first.
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myProductAnbar_Data.TheProduct.theUOM.UOMName, myProductAnbar_Data.TheProduct.theUOM.UOMName, myProductAnbar_Data.TheProduct.UOMId);
                            // FewInUOM starts at 1 for the base unit and is replaced by the
                            // conversion factor when an alternative unit was picked.
                            gridEX1.SetValue("FewInUOM", 1);

                            // myPro_UOMDA is created once here and reused by the discount branches
                            // below to look up a unit's own discount.
                            Pro_UOMDA myPro_UOMDA = new Pro_UOMDA();
                            // One Pro_UOMDTO comes back per alternative unit of the product; each
                            // is appended after the base unit with its UOMId as value.
                            IList<Pro_UOMDTO> myPro_UOMDTO = myPro_UOMDA.FindDTO(" where ProductId=" + myProductAnbar_Data.TheProduct.ProductId);
                            for (int i = 0; i < myPro_UOMDTO.Count; i++)
                            {
                                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(myPro_UOMDTO[i].UOMName, myPro_UOMDTO[i].UOMName, myPro_UOMDTO[i].UOMId);
                            }
                            // BaseUOMId and BaseUOMName keep the base unit even when a unit chosen
                            // in the picker later overwrites UOMId and UOMName.
                            gridEX1.SetValue("BaseUOMId", myProductAnbar_Data.TheProduct.UOMId);
                            gridEX1.SetValue("BaseUOMName", myProductAnbar_Data.TheProduct.theUOM.UOMName);
                            gridEX1.SetValue("UOMId", myProductAnbar_Data.TheProduct.UOMId);

                            gridEX1.SetValue("UOMName", myProductAnbar_Data.TheProduct.theUOM.UOMName);
                            // RowNumber shown to the user is 1-based, so grid row 0 shows 1.
                            gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                            // ProductCode is written here and again after the quantity, and the
                            // unit override below can replace it with the unit's own code.
                            gridEX1.SetValue("ProductCode", myProductAnbar_Data.TheProduct.ProductCode);
                            gridEX1.SetValue("ProductFanniCode", myProductAnbar_Data.TheProduct.ProductFanniCode);
                            gridEX1.SetValue("ProductName", myProductAnbar_Data.TheProduct.ProductName);
                            //مگر اينکه مدل کار خدماتی باشد که آنوقت تعداد را يک قرار ميدهد
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || (myProductAnbar_Data.TheProduct.Model == "#*Not_Article*#"))
                            {
                                gridEX1.SetValue("Few", 1);
                            }
                            else
                            {
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(myProductAnbar_Data.Exist.ToString()));
                            }
                            gridEX1.SetValue("ProductCode", myProductAnbar_Data.TheProduct.ProductCode);
                            // Price stays 0 for any order type other than 'F' and 'K'.
                            decimal Price = 0;
                            // 'F' and 'K' pick prices by different rules; any other order type
                            // leaves Price at 0.
                            switch (_OrderType)
                            {
                                case 'F':

                                    // With LastPriceForForosh on, a sale uses
                                    // SalePriceWithDiscount when discount sale is active and that
                                    // price is positive, and LastSalePrice otherwise; the customer
                                    // is not consulted.
                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                    {
                                        // Customers with SellTypeId 1 skip the per-sell-type price
                                        // table and use the product's own prices.
                                        if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                                        {
                                            // For goods, a customer with a sell type other than 1
                                            // gets the price stored for that product and sell
                                            // type. Service items take the discount, purchase or
                                            // sale price chain instead.
                                            if (myProductAnbar_Data.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                                // The price comes from the record
                                                // GetByProductId_SellTypeId returns for the product
                                                // and the customer's SellTypeId.
                                                Pro_SellTypeDATA mydata = m_Pro_SellTypeDA.GetByProductId_SellTypeId(myProductAnbar_Data.TheProduct.ProductId, my_ProductOrderDATA.TheCustomer.SellTypeId);
                                                Price = mydata.Price;
                                            }
                                            else
                                                if (myProductAnbar_Data.TheProduct.IsSaleWithDiscount && myProductAnbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    Price = myProductAnbar_Data.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                    if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                        Price = myProductAnbar_Data.TheProduct.PurchasePrice;
                                                    else
                                                        Price = myProductAnbar_Data.TheProduct.SalePrice;
                                        }
                                        else
                                            if (myProductAnbar_Data.TheProduct.IsSaleWithDiscount && myProductAnbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                Price = myProductAnbar_Data.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                                if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                    Price = myProductAnbar_Data.TheProduct.PurchasePrice;
                                                else
                                                    Price = myProductAnbar_Data.TheProduct.SalePrice;
                                    }
                                    else
                                        if (myProductAnbar_Data.TheProduct.IsSaleWithDiscount && myProductAnbar_Data.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            Price = myProductAnbar_Data.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                            Price = myProductAnbar_Data.TheProduct.LastSalePrice;
                                    break;
                                case 'K':
                                    // PhiTypeInKharid is read as a number by name from the
                                    // software settings and selects which product price a purchase
                                    // row starts with.
                                    int MyPhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                    // Values other than 1, 2 and 3 leave the purchase price at 0.
                                    switch (MyPhiTypeInKharid)
                                    {
                                        case 1:
                                            Price = myProductAnbar_Data.TheProduct.PurchasePrice;
                                            break;
                                        case 2:
                                            Price = myProductAnbar_Data.TheProduct.AvePurchasePrice;
                                            break;
                                        case 3:
                                            Price = myProductAnbar_Data.TheProduct.SalePrice;
                                            break;
                                    }
                                    break;
                            }

                            // Price goes through FixedMyNumber as text before it is stored in the
                            // grid.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            // A unit chosen in the product list overrides code, unit, FewInUOM and
                            // price set above, so this must run after the price switch. The
                            // seasonal range checks below still use the earlier Price, not this
                            // one.
                            if (theProductsList.MyProSelect_UOM.Pro_UOMId > 0)
                            {
                                // This block runs only when the picker returned a unit with a
                                // positive Pro_UOMId; a value of 0 or less keeps the base unit
                                // values set above.
                                gridEX1.SetValue("ProductCode", theProductsList.MyProSelect_UOM.ProductCode);
                                gridEX1.SetValue("UOMId", theProductsList.MyProSelect_UOM.UOMId);
                                gridEX1.SetValue("UOMName", theProductsList.MyProSelect_UOM.TheUOM.UOMName);
                                // FewInUOM takes the unit's conversion factor. Few itself is not
                                // multiplied, so the quantity stays as set above.
                                gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(theProductsList.MyProSelect_UOM.ConvertionFactor.ToString()));
                                // The unit's SalePrice replaces the price on both sales and
                                // purchases.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(theProductsList.MyProSelect_UOM.SalePrice.ToString()));
                            }

                            // SubTotalPrice is computed only after Few and Price are final.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // Sales alone get row discounts; the purchase and other branch at the
                            // end zeroes both discount fields.
                            if (_OrderType == 'F')
                            {
                                // Row discounts apply only to sales; with DeactiveSatriTakhfif on,
                                // or on purchases, both discount fields are zeroed.
                                if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                                {
                                    // With TakhfifMoredi on, the discount comes from the product
                                    // or its unit and seasonal discounts are not looked at.
                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                    {
                                        // UOMId is read back from the grid, so a unit chosen in
                                        // the picker decides which discount applies.
                                        int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        // In the base unit the product's own discount is used; in
                                        // another unit the discount stored for that unit, or 0
                                        // when none matches.
                                        if (myProductAnbar_Data.TheProduct.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProductAnbar_Data.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            // The returned record is checked by comparing its
                                            // UOMId with the grid's; any other value is treated as
                                            // no unit discount.
                                            Pro_UOMDATA myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(myProductAnbar_Data.TheProduct.ProductId, _UOMId);
                                            if (myPro_UOMData.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMData.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        // DiscountValue is SubTotalPrice times DiscountPercent
                                        // over 100, e.g. 4000 x 10 / 100 = 400.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                                    }
                                    else
                                        if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                        {
                                            DiscountInSeasonsDA myDiscountInSeasonsDA = new DiscountInSeasonsDA();
                                            // Tarikh holds today's date as a Shamsi string from
                                            // MiladiToShamsi.
                                            string Tarikh = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            // Only active seasonal discounts whose date range
                                            // holds today are loaded. Today goes from Gregorian to
                                            // Shamsi and back, and the result as yyyyMMdd in the
                                            // invariant culture is compared with FromDate and
                                            // ToDate.
                                            IList<DiscountInSeasonsDTO> myDiscountInSeasonsDTO = myDiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(Tarikh).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(Tarikh).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' <= ToDate ) ");
                                            // AnjamShod records whether any seasonal rule has set
                                            // the discount; it both ends the loop and decides
                                            // whether the fallback runs.
                                            bool AnjamShod = false;
                                            for (int LPP = 0; LPP < myDiscountInSeasonsDTO.Count; LPP++)
                                            {
                                                // Each listed discount is reloaded in full by
                                                // DiscountId; a null record is skipped and the loop
                                                // moves on to the next one.
                                                DiscountInSeasonsDATA myDiscountInSeasonsData = myDiscountInSeasonsDA.GetById(myDiscountInSeasonsDTO[LPP].DiscountId);
                                                if (myDiscountInSeasonsData != null)
                                                {
                                                    // Type 0 matches the main group, 1 the subgroup, 2
                                                    // the product, and 3 applies to every product. Other
                                                    // types are ignored.
                                                    switch (myDiscountInSeasonsData.DiscountType)
                                                    {
                                                        case 0:
                                                            if (myDiscountInSeasonsData.DiscountTypeValue == myProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                            {
                                                                // When DiscountBySalePrice is set, the discount
                                                                // applies only if Price is at least the lower bound
                                                                // and below the upper one, e.g. bounds 1000 and 5000
                                                                // include 1000 but not 5000.
                                                                if (myDiscountInSeasonsData.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    AnjamShod = true;
                                                                }
                                                                else
                                                                {
                                                                    // Price here is the value chosen by the order-type
                                                                    // switch, so a unit price from the picker does not
                                                                    // affect which range matches.
                                                                    if (Price >= myDiscountInSeasonsData.SalePriceLowerChecker && Price < myDiscountInSeasonsData.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        AnjamShod = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        // Type 1 compares DiscountTypeValue with the
                                                        // product's subgroup id; the price range rule is the
                                                        // same as for main groups.
                                                        case 1:
                                                            if (myDiscountInSeasonsData.DiscountTypeValue == myProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                            {
                                                                if (myDiscountInSeasonsData.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    AnjamShod = true;
                                                                }
                                                                else
                                                                {
                                                                    if (Price >= myDiscountInSeasonsData.SalePriceLowerChecker && Price < myDiscountInSeasonsData.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        AnjamShod = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        // Type 2 compares DiscountTypeValue with the product
                                                        // id itself.
                                                        case 2:
                                                            if (myDiscountInSeasonsData.DiscountTypeValue == myProductAnbar_Data.TheProduct.ProductId)
                                                            {
                                                                if (myDiscountInSeasonsData.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    AnjamShod = true;
                                                                }
                                                                else
                                                                {
                                                                    if (Price >= myDiscountInSeasonsData.SalePriceLowerChecker && Price < myDiscountInSeasonsData.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        AnjamShod = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        // Type 3 has no id test, so the first active type 3
                                                        // discount in the list applies to any product,
                                                        // subject only to the price range when
                                                        // DiscountBySalePrice is set.
                                                        case 3:
                                                            // With DiscountBySalePrice off the percent applies
                                                            // whatever the price, e.g. 15 on a subtotal of 2000
                                                            // gives 300.
                                                            if (myDiscountInSeasonsData.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                AnjamShod = true;
                                                            }
                                                            else
                                                            {
                                                                if (Price >= myDiscountInSeasonsData.SalePriceLowerChecker && Price < myDiscountInSeasonsData.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsData.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    AnjamShod = true;
                                                                }
                                                            }
                                                            break;
                                                    }
                                                }
                                                // The first matching discount in list order wins;
                                                // later ones are not checked.
                                                if (AnjamShod)
                                                {
                                                    break;
                                                }
                                            }
                                            // With no matching seasonal discount, the product or
                                            // unit discount is used, as when seasonal discounts
                                            // are off.
                                            if (!AnjamShod)
                                            {
                                                // The fallback repeats the unit-aware lookup used
                                                // when TakhfifMoredi is on, so a failed seasonal
                                                // search gives the same discount as no seasonal
                                                // search at all.
                                                int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                if (myProductAnbar_Data.TheProduct.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProductAnbar_Data.TheProduct.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    Pro_UOMDATA myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(myProductAnbar_Data.TheProduct.ProductId, _UOMId);
                                                    if (myPro_UOMData.UOMId == _UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMData.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", 0);
                                                    }
                                                }
                                                // DiscountValue is always recomputed from
                                                // SubTotalPrice, even when DiscountPercent was set
                                                // to 0, which gives 0.
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                                            }
                                        }
                                        else
                                        {
                                            // This branch runs when TakhfifMoredi and
                                            // IsDiscountDate are both off and applies the same
                                            // base or alternative unit discount lookup.
                                            int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                            if (myProductAnbar_Data.TheProduct.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myProductAnbar_Data.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                Pro_UOMDATA myPro_UOMData = myPro_UOMDA.GetByProductId_UOMId(myProductAnbar_Data.TheProduct.ProductId, _UOMId);
                                                if (myPro_UOMData.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myPro_UOMData.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                }
                                else
                                {
                                    // With DeactiveSatriTakhfif on, a sale row carries no
                                    // discount, so the total below is SubTotalPrice plus tax and
                                    // levy.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                            }
                            else
                            {
                                // Purchase rows, and rows of any other order type, always start
                                // with no discount.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }


                            // Tax and levy are recomputed from the final discount; products not
                            // marked Include_MaliatAvarez get 0 for both.
                            if (myProductAnbar_Data.TheProduct.Include_MaliatAvarez)
                            {
                                // Maliat is the product rate on SubTotalPrice minus DiscountValue,
                                // e.g. rate 9 on 5000 - 500 = 4500 gives 405, then passed through
                                // FixedMyNumber.
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((myProductAnbar_Data.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                // Avarez uses the same base with the product's Avarez rate, e.g.
                                // rate 3 on 4500 gives 135.
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((myProductAnbar_Data.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            // TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue, e.g.
                            // 5000 - 500 = 4500.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // TotalPrice adds tax and levy to the discounted amount, e.g. 5000 +
                            // 405 + 135 - 500 = 5040; it is written last because it reads all four
                            // fields.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        }

                        //توضيحات محصول
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                        {
                            gridEX1.SetValue("Description", myProductAnbar_Data.TheProduct.Description);
                        }
                        else
                        {
                            // With CommentProductAtInvoice off the description is set to an empty
                            // string rather than left unchanged.
                            gridEX1.SetValue("Description", "");
                        }

                        // With quantity fixed at 1 the cursor goes to the last row, to the code
                        // column when a barcode reader is used and that column is visible, else to
                        // the name column, so the next product can be entered. Otherwise it stays
                        // on Few for typing the quantity.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                        {
                            // Moving to the last row assumes that row is where the next product is
                            // entered; the column is then chosen by the barcode setting.
                            gridEX1.Row = gridEX1.RowCount - 1;
                            // The code column is chosen only when both the machine's
                            // UseBarcodeReader option is on and that column is visible; otherwise
                            // the name column is used.
                            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader") && gridEX1.RootTable.Columns["ProductCode"].Visible)
                            {
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            }
                            else
                            {
                                gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            }
                        }
                        else
                        {
                            // Here the row is not changed, so the cursor stays on the row just
                            // filled or incremented, now in the Few column.
                            gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                        }
                    }
                    else
                    {

                        // A failure playing the sound is ignored so the warning below is still
                        // shown.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                        {
                            try
                            {
                                // The sound file is looked up in the Options folder under the
                                // application's startup path.
                                Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\Options\\urgent.wav";
                                Player.Play();
                            }
                            catch (Exception) { }
                        }
                        // The warning is shown whether or not the beep was played.
                        MsgBox.ShowMessage(0, "نام يافت نشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        #endregion

        #region انتخاب مشتری
        /// <summary>
        /// Handles key presses in the customer combo box. Every key except Enter opens the customer
        /// search instead of typing into the combo.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left to the combo box; any other key opens the customer search seeded with
            // that key and is not typed into the combo.
            if (e.KeyChar != '\r')
            {
                e.Handled = true;
                // The typed character is passed to the search dialog, so the search starts from
                // that key.
                FindCustomerWithName(e.KeyChar);
            }
        }
        /// <summary>
        /// Opens the customer list, rebinds the combo to active customers of the matching kind,
        /// sets the order's customer when the dialog returns OK, fills the contact text boxes,
        /// enables the order controls and refreshes row prices. _Key seeds the search dialog.
        /// </summary>
        void FindCustomerWithName(char _Key)
        {
            // The dialog is opened with the typed key and the FullName column; its chosen customer
            // is read from myCustomerData after OK.
            CustomersList theCustomersList = new CustomersList(_Key, "FullName", false);
            if (theCustomersList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // The combo is rebound on every search, whether or not a customer was chosen, so
                // it shows only active customers for this order type. Sales orders list customers
                // with Kharid set and purchase orders those with Foroosh set.
                switch (_OrderType)
                {
                    case 'F':
                        // The rows are read from the table named Customer in the returned DataSet;
                        // CustomerName is shown and CustomerId is the value.
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                    case 'K':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                }
                // The order's customer changes only when the dialog returns OK; on cancel the
                // earlier customer is reselected.
                comboBox_Customer.SelectedValue = theCustomersList.myCustomerData.CustomerId;
                // ds is only a local reference; clearing it does not unbind the table from the
                // combo.
                ds = null;
                // Both the id and the full customer object are stored, because sales pricing reads
                // TheCustomer.SellTypeId and PriceByLastKharid.
                my_ProductOrderDATA.CustomerId = theCustomersList.myCustomerData.CustomerId;
                my_ProductOrderDATA.TheCustomer = theCustomersList.myCustomerData;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                switch (_OrderType)
                {
                    case 'F':
                        // On cancel the same filters are applied, so the list is rebound either
                        // way.
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                    case 'K':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) AND (IsActive=1) ");
                        comboBox_Customer.DataSource = ds.Tables["Customer"];
                        comboBox_Customer.DisplayMember = "CustomerName";
                        comboBox_Customer.ValueMember = "CustomerId";
                        break;
                }
                ds = null;
                // The customer already on the order is reselected; if that id is not among the
                // bound rows, SelectedValue stays null.
                comboBox_Customer.SelectedValue = my_ProductOrderDATA.CustomerId;
            }
            // SelectedValue is null when the customer is not among the listed rows; then contact
            // fields stay as they were and the grid is not enabled.
            if (comboBox_Customer.SelectedValue != null)
            {
                // The customer is reloaded by id from the combo's value, not taken from the
                // dialog, so the text boxes match the selected combo item.
                CustomerData myData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_CustomerCode.Text = myData.CustomerCode;
                textBox_Address.Text = myData.Address;
                textBox_OfficeTel.Text = myData.OfficeTel;
                textBox_OfficeMobile.Text = myData.OfficeMobile;
                // The mobile number is assigned to the same text box twice; the second write
                // leaves the same value.
                textBox_OfficeMobile.Text = myData.OfficeMobile;
                #region فعال کردن کنترل هائی که قبلا با اتصال مشتری فعال شدند
                // The grid, date and description are enabled only after a customer is set, because
                // sales pricing reads the customer's sell type.
                gridEX1.Enabled = true;                                     //فعال کردن جدول
                // Enabling is one-way here; nothing in this method disables these controls again.
                maskedEditBox_OrderDate.Enabled = true;
                textBox_Description.Enabled = true;
                #endregion
            }
            // The description is cleared and row prices are refreshed even on cancel, so existing
            // rows follow the current customer.
            textBox_Description.Text = "";
            // The refresh runs after my_ProductOrderDATA has been updated, on both OK and cancel,
            // so it works with whichever customer the order now holds.
            RefreshProductOrderItemPriceByChangeCustomer();
        }
        #endregion

    }
}
