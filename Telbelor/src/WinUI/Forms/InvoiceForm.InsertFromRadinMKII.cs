/*
 * Imports a receipt read from a scale into the invoice grid, one detail line per pass. Each line's
 * PLU is resolved to a product and, unless the mode or settings exempt it, checked for stock. It
 * is then either added to a matching row or written into a new row with warehouse, units,
 * quantity, price, discount and totals. Every cell access goes through gridEX1.Row, so the cursor
 * is moved and restored around the duplicate scan. After each item the totals may be refreshed,
 * the customer display is updated and the intermediary columns are reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.IO.Ports;
using Microsoft.Win32;
using System.Net;
using System.Printing;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
            /// <summary>
            /// Loads every detail line of one label-scale receipt into the grid, starting at grid
            /// row _Row. Each line is either merged into an existing row for the same warehouse and
            /// product, or written as a new row. Returns early, with no rollback, when a PLU is not
            /// found or stock would go negative, so lines already placed stay in the grid.
            /// </summary>
            private void InsertProductsInGridXFromRadinMKIIRecieption(int _Row, RadinScale_MKIIInvoiceHeaderDATA _theListOfRadinMKII)
            {

                // This instance only stands until the Product_Anbar lookup replaces it for the
                // first item. With an empty detail list the loop body never runs, so the grid, the
                // totals and the customer display are left untouched.
                Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();

                // Replaced by the PLU lookup for each item. Only its null test, AnbarId and
                // ProductId are used, and the Product_Anbar record takes over after that.
                ProductData tmpmyPro = new ProductData();
                Pro_UOMDATA _Pro_UOMDATA = new Pro_UOMDATA();
                // Replaced by a fresh instance for each new row. The discount code later uses
                // whichever instance is current to fetch an alternate-unit record for the row's
                // unit.
                Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();

                m_ProductCodeDA = new ProductCodeDA();

                // _Row is lowered here so the increment below lands the first item on the row
                // passed in. For example, _Row 5 becomes 4, then 5 for the first item.
                _Row--;
                // Starts true so that the first pass moves the lowered _Row back onto the
                // requested row. A merge sets it false and a new row sets it true again, so it
                // always describes the item just handled.
                bool tmpCheckRow = true;
                // iCounter indexes the detail list, and every read of PluId, Unit, Amount and
                // UnitPrice below uses it. A merge does not shift this index; only the grid row
                // handling differs between merged and new items.
                for (int iCounter = 0; iCounter < _theListOfRadinMKII.TheMKIIInvoiceDetailList.Count; iCounter++)
                {                     
                    // tmpCheckRow is false after a merge, so the next item reuses the same grid
                    // row instead of advancing. A merged item never fills that row, so the row
                    // stays free for the next new product.
                    if (tmpCheckRow)
                    {
                        // Example: start at row 3 with items new, merged, new. The first lands on
                        // 3. The second advances _Row to 4 but merges into an earlier row. The
                        // third finds tmpCheckRow false, so it reuses row 4 and no row is left
                        // empty.
                        _Row = _Row + 1;
                    }
                    // Every SetValue/GetValue below acts on gridEX1.Row, so the current row must
                    // be set before any cell is touched.
                    gridEX1.Row = _Row;

                    // The scale identifies items only by PLU number; the product is resolved from
                    // it on this computer.
                    int _PLUNO = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].PluId;

                    // The product is looked up again for every item, even when the same PLU
                    // repeats in the receipt.
                    tmpmyPro = m_ProductDA.GetProductByPLUNO(_PLUNO);
                    // An unknown PLU shows the number and stops the whole import. Items after this
                    // one are not loaded.
                    if (tmpmyPro == null)
                    {
                        // Unlike the stock warning, this uses the plain MessageBox with no
                        // right-to-left options, and the text carries only the PLU number.
                        MessageBox.Show("شماره حافظه " + _PLUNO.ToString() + " در کامپیوتر یافت نشد");                        
                        // Returning here also skips the totals refresh, the customer-display
                        // update and the cursor placement for this item. Those already done for
                        // earlier items stand.
                        return;
                    }

                    // Stock, warehouse and price data below all come from the product's own
                    // warehouse record, not from the warehouse later chosen for the row.
                    my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(tmpmyPro.AnbarId, tmpmyPro.ProductId);

                    // The stock check is skipped for modes K, Y and P, for returns (_IsBargashti),
                    // and when this host's NegativeSale setting is on. The setting is looked up by
                    // the lowercased host name.
                    if (mych != 'K' && mych != 'Y' && mych != 'P' && (!_IsBargashti) && (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale")))
                    {
                        // Both pending sums are queried for the warehouse and product of the
                        // product's own record, once for each item that reaches this check. The
                        // NegativeSale setting in the condition is also read again for each item.
                        decimal SumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId);
                        // SD is subtracted and W is added, so pending W quantities can make the
                        // result positive even when Exist is zero. Example: Exist 0, SD 0, W 2
                        // gives 2, and the item passes.
                        decimal SumFewInForiW = m_Product_AnbarDA.SumFewInForiW(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId);

                        // Available stock is the stored stock, minus pending SD quantities, plus
                        // pending W quantities. Example: Exist 10, SD 4, W 1 gives 7.
                        decimal x = my_Product_AnbarDATA.Exist - SumFewInForiSD + SumFewInForiW;

                        // Zero counts as out of stock, so the last unit cannot be sold through
                        // this path. The warning stops the remaining items as well.
                        if (x <= 0)
                        {
                            // The dialog has one OK button and right-to-left reading. The return
                            // below follows whatever the user does with it.
                            MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید",
                                              "", "", MessageBoxButtons.OK,
                                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                            // Rows written for earlier items stay. This item's row is unchanged,
                            // except that gridEX1.Row has already moved onto it.
                            return;
                        }
                    }

                    // tmpCheck stays true unless a matching row is found, and decides between
                    // merging and adding a new row.
                    bool tmpCheck = true;

                    // The row is saved because the duplicate scan below moves gridEX1.Row.
                    int theCurentRow = gridEX1.Row;

                    // Duplicates merge into one row only when this host's SumTekrariInOwnRow
                    // setting is on; otherwise every scale line gets its own row.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                    {
                        // Only rows before the last one are scanned. A match needs both AnbarId
                        // and ProductId to be equal.
                        for (int jCounter = 0; jCounter < gridEX1.RowCount - 1; jCounter++)
                        {
                            // Moving gridEX1.Row lets GetValue read each scanned row. It leaves
                            // the cursor on the match or on the last row checked, so the new-row
                            // branch has to return to theCurentRow itself.
                            gridEX1.Row = jCounter;

                            // The ids come from the scanned row's cells. They are compared with
                            // the product's own Product_Anbar record, not with the warehouse that
                            // a new row would receive.
                            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                            // A row that was given a default warehouse different from the
                            // product's own warehouse never matches, so a repeat of that product
                            // gets a row of its own. Example: own warehouse 1, default warehouse
                            // 4. The first item's row holds AnbarId 4, so the next scale line for
                            // that product is added as a new row.
                            if ((my_Product_AnbarDATA.AnbarId == AnbarId) && (my_Product_AnbarDATA.ProductId == ProductId))
                            {
                                // Grid values may carry '/' as the decimal separator, so it is
                                // swapped for '.' before Convert.ToDecimal parses them. The same
                                // swap appears on every grid read below.
                                decimal few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                                // MiliFew first holds the scaled scale amount and then, after the
                                // addition, the merged total.
                                decimal MiliFew = 0;

                                // Each branch below turns Amount into text and parses it with
                                // Convert.ToDecimal. The branches differ only in whether the
                                // result is divided by 1000.
                                string thefewstring = "";
                                // The scale unit code decides the scaling: 87 divides Amount by
                                // 1000, 81 keeps it as is. Any other code falls back to the
                                // product's WeightUnit, where 0 divides by 1000. Example: Amount
                                // 1250 with unit 87 gives 1.25.
                                if (_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Unit == 87)
                                {
                                    thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                    MiliFew = Convert.ToDecimal(thefewstring) / 1000;
                                }
                                else if (_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Unit == 81)
                                {
                                    thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                    // Example: Amount 3 with unit 81 gives 3 before the existing
                                    // quantity is added.
                                    MiliFew = Convert.ToDecimal(thefewstring);
                                }

                                else
                                {
                                    // Reached for any unit code other than 87 and 81. Example:
                                    // Amount 750 with WeightUnit 0 gives 0.75; with any other
                                    // WeightUnit it gives 750.
                                    if (my_Product_AnbarDATA.TheProduct.WeightUnit == 0)
                                    {
                                        thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                        MiliFew = Convert.ToDecimal(thefewstring) / 1000;
                                    }
                                    else
                                    {
                                        thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                        MiliFew = Convert.ToDecimal(thefewstring);
                                    }

                                }

                                // The new quantity is added to the quantity already in the row.
                                // Example: 1.25 plus 0.5 gives 1.75.
                                MiliFew = MiliFew + few;

                                // Tool and Arz are forced to 1, so ProductArea always equals Few
                                // here.
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                // Few is written through FixedMyNumber and then read back with the
                                // '/' swap. The area, subtotal and UnitMoadel below therefore use
                                // the stored text, not MiliFew itself.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(MiliFew.ToString()));
                                decimal Masahat = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));
                                // ProductArea goes through FixedMyNumber, unlike SubTotalPrice and
                                // the two totals below, which are written as plain decimals.
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(Masahat.ToString()));

                                // FewInUOM is read back from the row, so a row already switched to
                                // another unit keeps its conversion factor.
                                decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                // Read after the write above, so it already holds the merged
                                // quantity.
                                decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                // BaseUOMName is whatever the row got when it was created. A merge
                                // never changes the row's unit or its factor.
                                string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                                // UnitMoadel shows the quantity in the base unit plus its name.
                                // Example: Few 1.75 with FewInUOM 2 shows "3.5 " followed by the
                                // base unit name.
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewInUOM).ToString()) + " " + BaseUOMName);
                                // Runs after Few changes and before the totals are computed, in
                                // the same order as for new rows below.
                                CheckMazadKasriColumn();
                                // SubTotalPrice uses the row's existing Price, not a new price
                                // from the scale.
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                // When the row carries a percent, DiscountValue is recalculated on
                                // merge from it and the larger subtotal. Otherwise the existing
                                // amount is kept. Both total columns get the same value.
                                if (Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > 0)
                                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                // Example: Few 1.75 at Price 2000 gives SubTotalPrice 3500. With
                                // DiscountPercent 10 the discount becomes 350 and both totals
                                // 3150. With percent 0, a fixed DiscountValue already in the row
                                // is subtracted unchanged.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                // Only mode K keeps a per-base-unit finished price.
                                if (mych == 'K')
                                {
                                    // Stays 0 when either divisor is not positive.
                                    decimal TamamPhiBaArzTool1 = 0;
                                    // Both Few and FewINUOM must be positive to avoid dividing by
                                    // zero; otherwise the finished price is written as 0.
                                    if ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0) && (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0))
                                    {
                                        // Unit price after discount divided by the conversion
                                        // factor. Example: TotalPrice 300, Few 2, FewINUOM 1.5
                                        // gives 100.
                                        TamamPhiBaArzTool1 = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    }
                                    // Example: TotalPrice 3150, Few 1.75 and factor 1 give 1800.
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(TamamPhiBaArzTool1.ToString()));
                                }

                                // In modes S and D the grid is moved back to its last row after a
                                // merge, so entry continues at the end.
                                if (mych == 'S' || mych == 'D')
                                {
                                    // gridEX1.Row still points at the matched row when it is
                                    // passed here.
                                    GotoLastRowInSpeedInvoice(gridEX1.Row);
                                }

                                // Both flags are cleared: the scan stops at the first matching
                                // row, and the next item reuses the current row.
                                tmpCheck = false;
                                // With this false, the next item does not advance _Row, because
                                // this item left its own grid row empty.
                                tmpCheckRow = false;
                            }

                            // Without this break the scan would continue and could add the same
                            // quantity to a second matching row.
                            if (!tmpCheck)
                            {
                                break;
                            }
                        }
                    }
                    // Reached when there was no match, or merging is off. The item is written into
                    // the row saved before the scan.
                    if (tmpCheck)
                    {
                        // Setting this true again makes the next item move on to a new row.
                        tmpCheckRow = true;
                        // Restores the target row, because the scan left gridEX1.Row on the last
                        // row it inspected.
                        gridEX1.Row = theCurentRow;
                        // ProductId is written first. The warehouse switch below fills AnbarId and
                        // AnbarName for this same row.
                        gridEX1.SetValue("ProductId", my_Product_AnbarDATA.ProductId);

                        // ProData_Current is a form field, so after the loop it holds the last
                        // newly added product.
                        ProData_Current = m_ProductDA.GetById(my_Product_AnbarDATA.ProductId);

                        // The warehouse drop-down is rebuilt for each product, listing only
                        // warehouses where this product is defined.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                        // FindDTO takes the WHERE clause as text built from the integer ProductId.
                        // Each returned record supplies a warehouse name and id for the drop-down.
                        IList<Telbelor.Model.DTO.Product_AnbarDTO> _listAnbarlId = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + my_Product_AnbarDATA.TheProduct.ProductId);
                        for (int iCounter_1 = 0; iCounter_1 < _listAnbarlId.Count; iCounter_1++)
                        {
                            // The name is passed twice with AnbarId third, as in the unit and
                            // intermediary lists below. The list belongs to the whole column, so
                            // after the loop it reflects the last new product, not each row's own
                            // product.
                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(_listAnbarlId[iCounter_1].AnbarName, _listAnbarlId[iCounter_1].AnbarName, _listAnbarlId[iCounter_1].AnbarId);
                        }

                        // The warehouse depends on the invoice mode. Each mode has its own pair of
                        // settings: a "HasDefaultAnbar" flag and a "DefaultAnbarId". When the flag
                        // is off, the id is not positive, or that warehouse no longer exists, the
                        // product's own warehouse is used.
                        switch (mych)
                        {
                            case 'F':
                            case 'R':


                                // Sale modes F and R share the ForoshDefaultAnbarId setting.
                                if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                                {
                                    // GetIdByName returns the stored id, and a value of 0 or less
                                    // counts as having no default.
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");

                                    // Example: ForoshHasDefaultAnbar on with ForoshDefaultAnbarId
                                    // 0 falls through to the product's own warehouse.
                                    if (tmpAnbarId > 0)
                                    {
                                        // The id must still name an existing warehouse; a null
                                        // result also falls back to the product's own warehouse.
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            // The default warehouse must hold a Product_Anbar
                                            // record for this product before the row can point at
                                            // it.
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            // When the product is already defined there, the row
                                            // just points at that warehouse and the database is
                                            // not written.
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                // A record with all stock fields at zero is
                                                // inserted, so the product is defined in the default
                                                // warehouse. This writes to the database while the
                                                // invoice is still being built.
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                // All stock, minimum, maximum and reorder values
                                                // start at zero, so the product has no stock in this
                                                // warehouse until some is recorded.
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                // FirstDate is set to today, passed through both
                                                // date conversions.
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                // If Insert throws, the exception leaves this
                                                // method. The row keeps its ProductId without a
                                                // warehouse, and later items are not placed.
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                // After the insert, the row is set up exactly as
                                                // when the record already existed.
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            // Used when the default id names no warehouse. The
                                            // warehouse recorded on the product, and its name, are
                                            // shown instead.
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // Used when the default id is 0 or less.
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    // Used when ForoshHasDefaultAnbar is off.
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }


                                break;
                            // Purchase mode K uses the KharidDefaultAnbarId setting, with the same
                            // fallback rules as sales.
                            case 'K':


                                // Example: KharidHasDefaultAnbar on, with KharidDefaultAnbarId 3
                                // naming an existing warehouse that lacks this product. A
                                // zero-stock record for warehouse 3 is inserted, and the row shows
                                // warehouse 3.
                                if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                                {
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");

                                    if (tmpAnbarId > 0)
                                    {
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            // Mode K skipped the stock check earlier, so stock is
                                            // not tested in either warehouse for this mode.
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                // This is the same insert as in the sale modes, and
                                                // a failure here likewise ends the import at this
                                                // item.
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    // With KharidHasDefaultAnbar off, the product's own warehouse
                                    // is used, as in every fallback of this switch.
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            // Mode Y uses the BarForosh settings.
                            case 'Y':


                                // Mode Y also skipped the stock check, so whichever warehouse is
                                // chosen here is never tested for stock in this method.
                                if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                                {
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");

                                    if (tmpAnbarId > 0)
                                    {
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            // This is the missing-warehouse fallback, and no
                                            // record is inserted on this path.
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            // Mode X uses the BarKharid settings.
                            case 'X':

                                // Mode X was not exempt from the stock check. That check ran
                                // against the product's own warehouse, even when this default
                                // warehouse differs.
                                if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                                {
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");

                                    if (tmpAnbarId > 0)
                                    {
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            // Mode Z uses the Zayeat settings.
                            case 'Z':

                                // Mode Z, like X, had the stock check run against the product's
                                // own warehouse before reaching here, unless a return or
                                // NegativeSale exempted it.
                                if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                                {
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");

                                    if (tmpAnbarId > 0)
                                    {
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            // Mode Q uses the Masrafi settings.
                            case 'Q':

                                // Mode Q follows the same steps with its own pair of settings. It
                                // too was checked for stock unless a return or NegativeSale
                                // exempted it.
                                if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                                {
                                    int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");

                                    if (tmpAnbarId > 0)
                                    {
                                        AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                        if (myAnbu != null)
                                        {
                                            bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                            if (tmpCheckAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                tmpPro_AhgDATA.Exist = 0;
                                                tmpPro_AhgDATA.FirstExist = 0;
                                                tmpPro_AhgDATA.Exist2 = 0;
                                                tmpPro_AhgDATA.FirstExist2 = 0;
                                                tmpPro_AhgDATA.MinValue = 0;
                                                tmpPro_AhgDATA.MaxValue = 0;
                                                tmpPro_AhgDATA.ReorderPoint = 0;
                                                string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            // For modes D and S, the current user's ForiDefaultAnbarId takes
                            // precedence. The software-wide ForiDefaultAnbarId setting applies
                            // only when the user has none (0 or less).
                            case 'D':
                            case 'S':
                                if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                {
                                    // The user's id is used directly, with no HasDefaultAnbar flag
                                    // to switch it off.
                                    AnbarDATA myAnbu = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    if (myAnbu != null)
                                    {
                                        bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, my_Product_AnbarDATA.ProductId);
                                        if (tmpCheckAnbar)
                                        {
                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                            tmpPro_AhgDATA.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                            tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                            tmpPro_AhgDATA.Exist = 0;
                                            tmpPro_AhgDATA.FirstExist = 0;
                                            tmpPro_AhgDATA.Exist2 = 0;
                                            tmpPro_AhgDATA.FirstExist2 = 0;
                                            tmpPro_AhgDATA.MinValue = 0;
                                            tmpPro_AhgDATA.MaxValue = 0;
                                            tmpPro_AhgDATA.ReorderPoint = 0;
                                            string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                            // Example: the user's ForiDefaultAnbarId is 6 and
                                            // names a warehouse without this product. A zero-stock
                                            // record for warehouse 6 is inserted, and the row
                                            // shows warehouse 6.
                                            m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        // The user's warehouse id is set but the warehouse is
                                        // missing, so the product's own warehouse is used. In this
                                        // case the software-wide setting is not consulted.
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }


                                }
                                else
                                {
                                    // Reached only when the user's id is 0 or less. From here the
                                    // steps match the sale modes, using the Fori settings.
                                    if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                                    {
                                        int tmpAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

                                        if (tmpAnbarId > 0)
                                        {
                                            AnbarDATA myAnbu = m_AnbarDA.GetById(tmpAnbarId);
                                            if (myAnbu != null)
                                            {
                                                bool tmpCheckAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(tmpAnbarId, my_Product_AnbarDATA.ProductId);
                                                if (tmpCheckAnbar)
                                                {
                                                    gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                    gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                                }
                                                else
                                                {
                                                    Product_AnbarDATA tmpPro_AhgDATA = new Product_AnbarDATA();
                                                    tmpPro_AhgDATA.AnbarId = tmpAnbarId;
                                                    tmpPro_AhgDATA.ProductId = my_Product_AnbarDATA.ProductId;
                                                    tmpPro_AhgDATA.Exist = 0;
                                                    tmpPro_AhgDATA.FirstExist = 0;
                                                    tmpPro_AhgDATA.Exist2 = 0;
                                                    tmpPro_AhgDATA.FirstExist2 = 0;
                                                    tmpPro_AhgDATA.MinValue = 0;
                                                    tmpPro_AhgDATA.MaxValue = 0;
                                                    tmpPro_AhgDATA.ReorderPoint = 0;
                                                    string tmpFirstDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                    tmpPro_AhgDATA.FirstDate = m_CommonDA.ShamsiToMiladi(tmpFirstDate);
                                                    m_Product_AnbarDA.Insert(tmpPro_AhgDATA);

                                                    gridEX1.SetValue("AnbarId", tmpAnbarId);
                                                    gridEX1.SetValue("AnbarName", myAnbu.AnbarName);
                                                }

                                            }
                                            else
                                            {
                                                gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }


                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }

                                break;
                            // Every other mode uses the product's own warehouse.
                            default:
                                // Covers A, P and any other mode, which all use the warehouse
                                // recorded on the product.
                                gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                break;
                        }

                        // Group names are copied as text from the product's subgroup and its main
                        // group, so both must be loaded on the product record.
                        gridEX1.SetValue("ProductMainGroupName", my_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", my_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);

                        // The unit drop-down holds the base unit first, followed by every
                        // alternate unit defined for the product.
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                        // The base unit goes in first, with the product's UOMId as its id.
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(my_Product_AnbarDATA.TheProduct.theUOM.UOMName, my_Product_AnbarDATA.TheProduct.theUOM.UOMName, my_Product_AnbarDATA.TheProduct.UOMId);

                        // A new row starts in the base unit, so the conversion factor is 1.
                        gridEX1.SetValue("FewInUOM", 1);
                        // A fresh Pro_UOMDA is made for this row. The discount code below also
                        // uses it for alternate-unit lookups.
                        _Pro_UOMDA = new Pro_UOMDA();
                        // Alternate units are found by ProductId alone. An empty result leaves
                        // only the base unit in the list.
                        IList<Telbelor.Model.DTO.Pro_UOMDTO> _Pro_UOMListDTO = _Pro_UOMDA.FindDTO(" where ProductId=" + my_Product_AnbarDATA.TheProduct.ProductId);

                        for (int iCounter_2 = 0; iCounter_2 < _Pro_UOMListDTO.Count; iCounter_2++)
                        {
                            // Each alternate unit adds its name and UOMId. The row itself still
                            // shows the base unit, because UOMId and UOMName are set to base
                            // values below.
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_Pro_UOMListDTO[iCounter_2].UOMName, _Pro_UOMListDTO[iCounter_2].UOMName, _Pro_UOMListDTO[iCounter_2].UOMId);
                        }

                        // BaseUOMId and BaseUOMName stay fixed for the row. UnitMoadel is later
                        // built from BaseUOMName, whatever unit the row shows.
                        gridEX1.SetValue("BaseUOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                        gridEX1.SetValue("BaseUOMName", my_Product_AnbarDATA.TheProduct.theUOM.UOMName);


                        gridEX1.SetValue("UOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                        // RowNumber is 1-based, while gridEX1.Row is 0-based.
                        gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                        // ProductCode is written here and again after the quantity, with the same
                        // value both times.
                        gridEX1.SetValue("ProductCode", my_Product_AnbarDATA.TheProduct.ProductCode);

                        gridEX1.SetValue("ProductName", my_Product_AnbarDATA.TheProduct.ProductName);
                        // The inputs are the same as in the merge branch: the unit code on the
                        // scale line, with the product's WeightUnit as a fallback.
                        string thefewstring = "";
                        decimal FewTmp = 0;

                        // The same unit-code scaling as in the merge branch, so merged and new
                        // rows agree. Example: Amount 500 with unit 87 gives 0.5.
                        if (_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Unit == 87)
                        {
                            thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                            FewTmp = Convert.ToDecimal(thefewstring) / 1000;
                        }
                        else if (_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Unit == 81)
                        {
                            thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                            // Example: Amount 4 with unit 81 gives 4.
                            FewTmp = Convert.ToDecimal(thefewstring);
                        }

                        else
                        {
                            // Example: Amount 250 with an unlisted code and WeightUnit 0 gives
                            // 0.25.
                            if (my_Product_AnbarDATA.TheProduct.WeightUnit == 0)
                            {
                                thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                FewTmp = Convert.ToDecimal(thefewstring) / 1000;
                            }
                            else
                            {
                                thefewstring = _theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].Amount.ToString();
                                FewTmp = Convert.ToDecimal(thefewstring);
                            }

                        }

                        // Tool and Arz stay 1, so ProductArea equals Few.
                        gridEX1.SetValue("Tool", 1);
                        gridEX1.SetValue("Arz", 1);
                        // Few is set before ProductArea, UnitMoadel and SubTotalPrice, because
                        // each of them is read back from this cell.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(FewTmp.ToString()));

                        decimal Masahat1 = (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.')));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(Masahat1.ToString()));

                        gridEX1.SetValue("ProductCode", my_Product_AnbarDATA.TheProduct.ProductCode);
                        // UOMName shows the base unit, matching the UOMId set above.
                        gridEX1.SetValue("UOMName", my_Product_AnbarDATA.TheProduct.theUOM.UOMName);

                        // Price stays 0 for any mode not listed below.
                        decimal Price = 0;
                        // Price here is the computed price. The scale's own unit price is compared
                        // with it further down.
                        switch (mych)
                        {
                            // For sale modes F, R and Y with LastPriceForForosh on, a customer
                            // flagged PriceByLastKharid gets the purchase price. Otherwise the
                            // product gets its discounted sale price when that is enabled and
                            // positive, or else its last sale price.
                            case 'F':
                            case 'R':
                            case 'Y':
                                // LastPriceForForosh decides between the last-sale-price rules and
                                // sell-type pricing.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                {
                                    // In these modes the customer flags come from my_InvoiceDATA,
                                    // so that record must have its customer loaded.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        // Example: IsSaleWithDiscount on with
                                        // SalePriceWithDiscount 0 falls back to LastSalePrice;
                                        // with SalePriceWithDiscount 900 it gives 900.
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // Customers whose SellTypeId is not 1 take their price from
                                    // the product's sell-type price table.
                                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        // A product whose Model equals this marker skips the
                                        // sell-type table and uses the ordinary price rules.
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            // Fresh objects are made for each item, and the empty
                                            // record is replaced by the lookup result.
                                            Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA _Pro_SellTypeDATA = new Pro_SellTypeDATA();
                                            // Keyed by the product id and the customer's
                                            // SellTypeId.
                                            _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                            // The price comes straight from the returned sell-type
                                            // record.
                                            Price = _Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            // LastPriceForForosh is off here, so the fallback is
                                            // SalePrice, not LastSalePrice.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                            }
                                            else
                                            {
                                                if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                                }
                                            }



                                        }
                                    }
                                    else
                                    {
                                        // Customers with SellTypeId 1 follow the same rules as a
                                        // marked product.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                }

                                break;
                            // Modes A and P read the customer from my_PreInvoiceDATA rather than
                            // my_InvoiceDATA. With LastPriceForForosh on, they fall back to
                            // LastSalePrice instead of SalePrice.
                            case 'A':
                            case 'P':
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                {
                                    // In A, P, D and S the customer's PriceByLastKharid flag is
                                    // not consulted, so the purchase price is never chosen here.
                                    if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        Price = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                }
                                else
                                {
                                    // In these modes the customer comes from my_PreInvoiceDATA.
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA _Pro_SellTypeDATA = new Pro_SellTypeDATA();
                                            // This is the same sell-type lookup as in the sale
                                            // modes, keyed by the pre-invoice customer's
                                            // SellTypeId.
                                            _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                            Price = _Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // SellTypeId 1 takes the discounted price when it is
                                        // enabled and positive, and SalePrice otherwise.
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                break;
                            // Modes D and S read the customer from my_SpeedInvoiceDATA and follow
                            // the same rules as A and P.
                            case 'D':
                            case 'S':
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                {
                                    if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        Price = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                }
                                else
                                {
                                    // Here the customer comes from my_SpeedInvoiceDATA.
                                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA _Pro_SellTypeDATA = new Pro_SellTypeDATA();
                                            _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                            Price = _Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                break;
                            // Purchase-type modes ignore the customer. The PhiTypeInKharid setting
                            // picks the price: 1 purchase, 2 average purchase, 3 sale. Any other
                            // value leaves Price at 0.
                            case 'K':
                            case 'Q':
                            case 'X':
                            case 'Z':
                                // Read once for each new row. Example: value 2 gives
                                // AvePurchasePrice, while value 4 matches no case and Price stays
                                // 0.
                                int PhiTypeKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");

                                switch (PhiTypeKharid)
                                {
                                    case 1:
                                        Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        break;
                                    case 2:
                                        Price = my_Product_AnbarDATA.TheProduct.AvePurchasePrice;
                                        break;
                                    case 3:
                                        Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        break;

                                }


                                break;
                            // An unlisted mych leaves Price at 0. The scale price or the
                            // alternate-unit price below may still replace it.
                            default:
                                
                                break;
                        }

                        // The product's purchase price is always shown, whatever price the row
                        // uses.
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PurchasePrice.ToString()));

                        // Only mode F fills LastPhiForosh.
                        if (mych == 'F')
                        {
                            // The last sale price to this customer is looked up only in mode F,
                            // and only while its column is visible, which avoids a query per item
                            // otherwise.
                            if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                            {
                                // Keyed by the product's own warehouse, the product and the
                                // customer chosen in comboBox_Customer, whose SelectedValue is
                                // converted with Convert.ToInt32.
                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                            }
                        }

                        // SetPriceFromRadinScale makes the scale's unit price win when it differs
                        // from the computed one. Here Price is cast to int before comparing, so
                        // Price 1500.75 against a scale price of 1500 counts as equal.
                        if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                        {
                            // Example: a computed 1500.75 and a scale price of 1500 count as equal
                            // here, so Price 1500.75 is written first.
                            if (_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice != (int)Price)
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                        }

                        // This block sets Price again and overwrites the value written just above.
                        // The outcome: when the prices differ and SetPriceFromRadinScale is on,
                        // the scale price is used; otherwise the computed price is used.
                        bool tmpDifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");

                        // Both branches below pick the price by the same rule. DifPriceWithRadin
                        // only adds the warning dialog.
                        if (!tmpDifPriceWithRadin)
                        {

                            // This comparison uses decimals without truncation, unlike the int
                            // cast above.
                            if ((decimal)_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice != Price)
                            {
                                // Example: a scale price of 1500 against a computed 1500.75
                                // differs here. With the scale-price setting on, the grid Price
                                // becomes 1500, replacing the 1500.75 written above.
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice.ToString()));
                                }
                                else
                                {
                                    // With the scale-price setting off, the computed price stands
                                    // even though the prices differ, and no message is shown.
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                                }


                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            }
                        }
                        else
                        {
                            // With DifPriceWithRadin on, a price mismatch also shows a warning
                            // with both prices before Price is chosen. The dialog blocks until it
                            // is confirmed, once per differing item.
                            if ((decimal)_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice != Price)
                            {

                                // Stays 0 and is passed only as the dialog's first argument.
                                int tmpMkiiPrice = 0;

                                // The text embeds the product name and both prices, each formatted
                                // with FixedMyNumber and joined by newlines.
                                string RadinText = "کاربر گرامی : " + "\n" +
                         "\n" +
                         "قیمت کالای " + "\n" +
                         my_Product_AnbarDATA.TheProduct.ProductName +
                         "\n" + "در کامپیوتر و ترازو برابر نمی باشد" +
                         "\n" + "قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(Price.ToString()) + "\n" +
                         "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice.ToString()) +
                         "\n" + "لطفا این مورد را به مدیریت اطلاع دهید";

                                // Unlike the stock and PLU messages, this dialog does not end the
                                // import. Once it closes, the price is chosen and the item carries
                                // on.
                                MsgBox.ShowMessageFarsi(tmpMkiiPrice, RadinText + "", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                // Example: a scale price of 1800 against a computed 2000, with the
                                // setting on, gives Price 1800 after the warning.
                                if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale"))
                                {
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadinMKII.TheMKIIInvoiceDetailList[iCounter].UnitPrice.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));
                            }
                        }

                        // Applies when _Pro_UOMDATA holds a saved unit record: the row then
                        // switches to that unit's code, factor and sale price, replacing the price
                        // chosen above.
                        if (_Pro_UOMDATA.Pro_UOMId > 0)
                        {
                            // ProductCode, UOMId, UOMName, FewInUOM and Price all come from the
                            // same unit record, so the row's code and unit change together.
                            gridEX1.SetValue("ProductCode", _Pro_UOMDATA.ProductCode);
                            gridEX1.SetValue("UOMId", _Pro_UOMDATA.UOMId);
                            gridEX1.SetValue("UOMName", _Pro_UOMDATA.TheUOM.UOMName);
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.ConvertionFactor.ToString()));
                            // This price replaces both the computed price and the scale price
                            // chosen above.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.SalePrice.ToString()));
                        }

                        // UnitMoadel is rebuilt from whatever FewInUOM the row ended with.
                        // Example: Few 0.5 with factor 1 shows "0.5 " followed by the base unit
                        // name.
                        decimal FewInUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal Few1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        string BaseUOMName1 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                        // Example: Few 0.5 with FewInUOM 12 shows 6 followed by the base unit
                        // name.
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few1 * FewInUOM1).ToString()) + " " + BaseUOMName1);
                        // Runs after Few, Price and UnitMoadel are set, and before SubTotalPrice
                        // is read.
                        CheckMazadKasriColumn();

                        // SubTotalPrice is Few times the final grid Price. Example: 1.25 × 2000
                        // gives 2500.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));


                        // DeactiveSatriTakhfif turns off row discounts entirely, and both discount
                        // columns are set to 0.
                        if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                        {


                            // TakhfifMoredi takes the percent from the product when the row is in
                            // the base unit, or from the matching alternate unit record. It is 0
                            // when the returned unit record does not match.
                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                            {
                                // UOMId is the base unit unless the alternate-unit block above
                                // switched it.
                                int tmpUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (my_Product_AnbarDATA.TheProduct.UOMId == tmpUOMId)
                                {
                                    // Example: PercentDiscount 5 on the product writes 5 when the
                                    // row is in the base unit.
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {

                                    // The result is read without a null test. Only its UOMId tells
                                    // a real match from a non-matching record.
                                    Pro_UOMDATA _currtPro_UOMDATA = _Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, tmpUOMId);

                                    if (_currtPro_UOMDATA.UOMId == tmpUOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_currtPro_UOMDATA.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }

                                // DiscountValue is SubTotalPrice times the percent over 100.
                                // Example: 2500 × 10 / 100 gives 250.
                                gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                            {
                                // Chosen only when TakhfifMoredi is off.
                                DiscountInSeasonsDA tmpDisDa = new DiscountInSeasonsDA();
                                // Today goes to Shamsi text and back to a DateTime before it is
                                // formatted for the query.
                                string myShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

                                // Active discounts whose FromDate to ToDate range, inclusive at
                                // both ends, contains today. Today is sent as yyyyMMdd in the
                                // invariant culture, whatever the machine's date format.
                                IList<DiscountInSeasonsDTO> tmpDisDTOList = tmpDisDa.FindDTO(" Where (IsActive=1) AND ('" + (m_CommonDA.ShamsiToMiladi(myShamsiDate)).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + (m_CommonDA.ShamsiToMiladi(myShamsiDate)).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                                // Becomes true once a discount is applied, which ends the scan.
                                bool CheckFindData = false;

                                // An empty result skips the loop. CheckFindData then stays false,
                                // so the product or unit percent applies.
                                for (int iCounter_4 = 0; iCounter_4 < tmpDisDTOList.Count; iCounter_4++)
                                {

                                    // Each listed discount is loaded again by id to get its full
                                    // record, and a null result is skipped.
                                    DiscountInSeasonsDATA tmpDisData = tmpDisDa.GetById(tmpDisDTOList[iCounter_4].DiscountId);
                                    if (tmpDisData != null)
                                    {
                                        // DiscountTypeValue is matched by DiscountType: 0 against
                                        // the main group id, 1 against the subgroup id, 2 against
                                        // the product id. Type 3 applies to every product.
                                        switch (tmpDisData.DiscountType)
                                        {
                                            // Any DiscountType outside 0 to 3 matches no case and
                                            // sets nothing, so the loop tries the next discount.
                                            case 0:
                                                // Example: DiscountTypeValue 7 applies to products
                                                // whose main group id is 7.
                                                if (tmpDisData.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                {
                                                    if (tmpDisData.DiscountBySalePrice)
                                                    {
                                                        // The price band includes the lower bound and
                                                        // excludes the upper one. It is tested against the
                                                        // computed Price, which may differ from the price in
                                                        // the grid. Example: bounds 1000 and 2000 match 1000
                                                        // but not 2000.
                                                        if ((Price >= tmpDisData.SalePriceLowerChecker) && (Price < tmpDisData.SalePriceUpperChecker))
                                                        {
                                                            // The percent is written first, then DiscountValue
                                                            // is computed from it and SubTotalPrice. Example:
                                                            // SubTotalPrice 2500 with 8 percent gives 200.
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                            CheckFindData = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Without a price band, the group match alone
                                                        // applies the discount.
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                        CheckFindData = true;
                                                    }
                                                }
                                                break;
                                            case 1:
                                                // Example: DiscountTypeValue 12 applies to products
                                                // whose subgroup id is 12.
                                                if (tmpDisData.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                {
                                                    if (tmpDisData.DiscountBySalePrice)
                                                    {
                                                        // The computed Price is tested with the same band
                                                        // rule as for main groups.
                                                        if ((Price >= tmpDisData.SalePriceLowerChecker) && (Price < tmpDisData.SalePriceUpperChecker))
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                            CheckFindData = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                        CheckFindData = true;
                                                    }
                                                }
                                                break;
                                            case 2:
                                                // Matches only when the value equals this product's
                                                // id.
                                                if (tmpDisData.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.ProductId)
                                                {
                                                    if (tmpDisData.DiscountBySalePrice)
                                                    {
                                                        if ((Price >= tmpDisData.SalePriceLowerChecker) && (Price < tmpDisData.SalePriceUpperChecker))
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                            CheckFindData = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                        CheckFindData = true;
                                                    }
                                                }
                                                break;
                                            case 3:
                                                // Type 3 has no id to match, so only an enabled
                                                // price band can keep it from applying.
                                                if (tmpDisData.DiscountBySalePrice)
                                                {
                                                    // Example: bounds 0 and 5000 apply to a computed
                                                    // Price of 4999 but not to 5000.
                                                    if ((Price >= tmpDisData.SalePriceLowerChecker) && (Price < tmpDisData.SalePriceUpperChecker))
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                        CheckFindData = true;
                                                    }
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tmpDisData.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));
                                                    CheckFindData = true;
                                                }
                                                break;
                                        }
                                    }

                                    // The first discount that applies wins. Which one that is
                                    // depends on the order in which FindDTO returns them.
                                    if (CheckFindData)
                                    {
                                        // Breaking keeps later discounts from overwriting the
                                        // percent just written.
                                        break;
                                    }
                                }

                                // No seasonal discount applied, so the product or unit percent is
                                // used as in the TakhfifMoredi branch.
                                if (!CheckFindData)
                                {
                                    int tmpUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    if (my_Product_AnbarDATA.TheProduct.UOMId == tmpUOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA _currtPro_UOMDATA = _Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, tmpUOMId);

                                        if (_currtPro_UOMDATA.UOMId == tmpUOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_currtPro_UOMDATA.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    // Example: SubTotalPrice 1200 with percent 5 gives
                                    // DiscountValue 60.
                                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100));

                                }
                            }
                            else
                            {
                                // With neither TakhfifMoredi nor IsDiscountDate on, row discounts
                                // are zero even though DeactiveSatriTakhfif is off.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                        }
                        else
                        {
                            // With DeactiveSatriTakhfif on, no other discount setting is
                            // consulted.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }


                        // Both total columns hold SubTotalPrice minus DiscountValue. Example: 2500
                        // − 250 gives 2250.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                        gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                        // Mode K also gets the finished price per base unit on new rows, matching
                        // the merge branch.
                        if (mych == 'K')
                        {
                            decimal TamamPhiBaArzTool = 0;
                            // Positive Few and FewINUOM are required to avoid dividing by zero;
                            // otherwise 0 is stored.
                            if ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0) && (Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0))
                            {
                                // Example: TotalPrice 450, Few 3 and FewINUOM 1.5 give 100.
                                TamamPhiBaArzTool = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(TamamPhiBaArzTool.ToString()));
                        }
                    }
                    // The invoice totals are recomputed after each item only in modes S, D and R.
                    // Other modes keep their previous totals here.
                    if (mych == 'S' || mych == 'D' || mych == 'R')
                    {
                        // Runs once per item in these modes, so the invoice totals are recomputed
                        // once for each line of the receipt.
                        Refresh_NumericTotalPrice();
                    }

                    // The customer display gets the payable amount after every item, merged or
                    // new. In modes not refreshed above, that amount may not include this item
                    // yet.
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));


                    // The product description is copied into the row only when this host's
                    // CommentProductAtInvoice setting is on; otherwise the cell is cleared.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        // The description is read from the Product_Anbar record's product. For a
                        // merged item it is written into the current row, replacing that row's
                        // description.
                        gridEX1.SetValue("Description", my_Product_AnbarDATA.TheProduct.Description);
                    }
                    else
                    {
                        // Clearing also applies to a merged item, so a description typed into the
                        // current row is replaced by an empty string.
                        gridEX1.SetValue("Description", "");
                    }

                    //Vaseteh////////////////////////////
                    System.Data.DataSet _VasetehListDataset = new System.Data.DataSet();
                    // The list of active intermediaries is reloaded from the database for every
                    // item. It fills the Vaseteh drop-down.
                    _VasetehListDataset = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");

                    // The column's value list is cleared and rebuilt for each item.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    // Entry 0 has id 0 and means "no intermediary". The row is reset to it below,
                    // so VasetehId 0 and the text of ValueList[0] stay paired.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    // Each active intermediary adds its CustomerName twice and its CustomerId. The
                    // table is read by the name Customer.
                    for (int iCounter_3 = 0; iCounter_3 < _VasetehListDataset.Tables["Customer"].Rows.Count; iCounter_3++)
                    {
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(_VasetehListDataset.Tables["Customer"].Rows[iCounter_3]["CustomerName"]), Convert.ToString(_VasetehListDataset.Tables["Customer"].Rows[iCounter_3]["CustomerName"]), Convert.ToInt32(_VasetehListDataset.Tables["Customer"].Rows[iCounter_3]["CustomerId"]));
                    }
                    _VasetehListDataset = null;
                    // These writes act on the current grid row. After a merge, that is the row the
                    // scan or the S and D repositioning left current, so that row's intermediary,
                    // share and commission are reset to none and 0.
                    gridEX1.SetValue("VasetehId", 0);
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                    // With no intermediary selected, share and commission are locked at 0.
                    gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    // EditType is set on the column, so the lock applies to every row, not only
                    // the current one.
                    gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    ////////////////////////////
                    gridEX1.SetValue("AvePurchasePrice", my_Product_AnbarDATA.TheProduct.AvePurchasePrice);

                    // When this host's FewOneAtInvoice setting is on, the cursor jumps to the
                    // ProductCode cell of the last row, ready for the next code. Otherwise it
                    // stays on the Few column of the current row.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                    {
                        // Example: with 6 rows the cursor goes to row 5. The next pass sets
                        // gridEX1.Row from _Row again, so this placement lasts only after the
                        // final item.
                        gridEX1.Row =  gridEX1.RowCount - 1;

                        // The column choice carries into the next pass, which resets only the row.
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    else
                    {
                        // The Few cell of the current row gets focus. After a new item, that is
                        // the item's own row.
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }
            }
    }
}
