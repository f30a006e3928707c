/*
 * Keeps each order line in gridEX1 consistent while the user edits it. gridEX1_EditingCell checks
 * that the current value of a numeric cell converts to decimal and cancels the edit if it does
 * not; for AnbarName in new mode it fills the drop-down with the product's Product_Anbar entries.
 * gridEX1_CellValueChanged then reloads the product into the shared ProData_Current field and,
 * depending on the edited column, recomputes SubTotalPrice, DiscountValue, Maliat, Avarez,
 * TotalBeforMaliatAvarez and TotalPrice. For UOMName it first picks a new unit price from
 * _OrderType, settings and customer data. gridEX1_CellEdited passes each edited numeric value
 * through m_CommonDA.FixedMyNumber and writes it back, and numeric reads throughout swap '/' for
 * '.' before Convert.ToDecimal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {


        /// <summary>
        /// Runs after a cell value changes on the current row. It reads AnbarId and ProductId from
        /// that row, reloads the product and its Product_Anbar record, then branches on the changed
        /// column's key. Keys without a case do nothing beyond those lookups. Every GetValue and
        /// SetValue below works on the current row of gridEX1.
        /// </summary>
        void gridEX1_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Nothing is recalculated unless both AnbarId and ProductId hold a value, so the
            // Convert.ToInt32 calls below never receive null.
            if (gridEX1.GetValue("AnbarId") == null || gridEX1.GetValue("ProductId") == null) return;
            int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            // A new ProductDA is created on every call and ProData_Current is replaced. The
            // Maliat, Avarez and Include_MaliatAvarez values used by the recalculation cases come
            // from this fresh read, and the field keeps it after the handler returns.
            m_ProductDA = new ProductDA();
            ProData_Current = m_ProductDA.GetById(ProductId);
            // ThePro ties the product to the chosen Anbar and carries TheProduct, which the
            // UOMName case uses for its prices, unit and codes.
            Product_AnbarDATA ThePro = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

            // If the Product_Anbar row cannot be found, a message box is shown and no column of
            // the row is recalculated.
            if (ThePro == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            switch (e.Column.Key)
            {
                // The AnbarName value list built in gridEX1_EditingCell stores each AnbarId as the
                // item's image index, so the cell's ImageIndex gives the chosen AnbarId. The
                // current column is moved to ProductCode while that index is read, and set back to
                // AnbarName before AnbarId is written.
                case "AnbarName":
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                        int ime = gridEX1.CurrentRow.Cells["AnbarName"].ImageIndex;
                        gridEX1.Col = gridEX1.RootTable.Columns["AnbarName"].Index;
                        gridEX1.SetValue("AnbarId", ime);
                        break;
                    }
                // Few changes are handed to RefreshRowByFewChange instead of the inline arithmetic
                // used by the other cases.
                case "Few":
                    {
                        RefreshRowByFewChange();
                        break;
                    }
                // Rebuilds the whole row from Price: SubTotalPrice = Few × Price, DiscountValue =
                // SubTotalPrice × DiscountPercent / 100, Maliat and Avarez as percentages of the
                // discounted amount, then the two totals. Example: Few 2, Price 1000,
                // DiscountPercent 10, Maliat 9 and Avarez 3 give SubTotalPrice 2000, DiscountValue
                // 200, Maliat 162, Avarez 54, TotalBeforMaliatAvarez 1800 and TotalPrice 2016,
                // before FixedMyNumber is applied to Maliat and Avarez.
                case "Price":
                    {
                        try
                        {
                            object PrcObj = gridEX1.GetValue("Price");
                            // A null or empty Price zeroes only the two totals; SubTotalPrice,
                            // DiscountValue, Maliat and Avarez keep their earlier values.
                            if (PrcObj == null)
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            if (PrcObj.ToString() == "")
                            {
                                gridEX1.SetValue("TotalBeforMaliatAvarez", 0);
                                gridEX1.SetValue("TotalPrice", 0);
                                break;
                            }
                            // The result is discarded. The conversion runs so that a value that is
                            // not a number throws here and lands in the empty catch, which leaves
                            // the rest of the row as it was. Swapping '/' for '.' means "12/5" is
                            // converted as "12.5".
                            decimal y = Convert.ToDecimal(PrcObj.ToString().Replace('/', '.'));
                            // When the MaxPriceInvoiceCheck setting is on, a price above
                            // MaxPriceInvoice shows a Yes/No question. Yes keeps the price; any
                            // other answer sets it back to MaxPriceInvoice, as the quantity limit
                            // does for Few.
                            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                            {
                                // MessageBoxDefaultButton.Button2 makes No the default answer, so
                                // accepting the prompt with Enter sets the price back to
                                // MaxPriceInvoice.
                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\nآیا ادامه می دهید؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                                {
                                    gridEX1.SetValue("Price", m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"));
                                }
                            }
                            // Few and Price are read back from the grid, so a price that was set
                            // back to MaxPriceInvoice above is the one multiplied here.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            // When the product's Include_MaliatAvarez is false, both columns are
                            // forced to 0 and TotalPrice reduces to SubTotalPrice − DiscountValue.
                            if (ProData_Current.Include_MaliatAvarez)
                            {
                                // Maliat and Avarez are the product's percentage rates applied to
                                // SubTotalPrice − DiscountValue. Each result is passed as a string
                                // through m_CommonDA.FixedMyNumber before it is stored.
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // TotalPrice = SubTotalPrice + Maliat + Avarez − DiscountValue, using
                            // the values just written to the row.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            // A zero TotalPrice writes the SafeFarsiStr marker text into
                            // Description. A nonzero total clears Description completely, together
                            // with any other text in it, when it contains that marker.
                            // Convert.ToString turns a null Description into an empty string, so
                            // the search also works on an empty cell.
                            if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                    gridEX1.SetValue("Description", "");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                // Runs the same chain as Price but starts from DiscountPercent. SubTotalPrice is
                // not recomputed and is used as it stands in the row.
                case "DiscountPercent":
                    {
                        try
                        {
                            object PrcObj = gridEX1.GetValue("DiscountPercent");
                            // A null or empty DiscountPercent leaves every column unchanged.
                            if (PrcObj == null)
                            {
                                break;
                            }
                            if (PrcObj.ToString() == "")
                            {
                                break;
                            }
                            decimal y = Convert.ToDecimal(PrcObj.ToString().Replace('/', '.'));

                            // Values above 100 are capped at 100. Example: 150 becomes 100, so
                            // DiscountValue equals SubTotalPrice, Maliat and Avarez are computed
                            // on 0, TotalPrice is 0, and Description gets the marker.
                            if (Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > 100)
                            {
                                gridEX1.SetValue("DiscountPercent", 100);
                            }
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            if (ProData_Current.Include_MaliatAvarez)
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                    gridEX1.SetValue("Description", "");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                // Handles a DiscountValue typed in directly. DiscountPercent is not updated;
                // Maliat, Avarez and the totals are recomputed from SubTotalPrice − DiscountValue.
                case "DiscountValue":
                    {
                        try
                        {
                            object PrcObj = gridEX1.GetValue("DiscountValue");
                            if (PrcObj == null)
                            {
                                break;
                            }
                            if (PrcObj.ToString() == "")
                            {
                                break;
                            }
                            decimal y = Convert.ToDecimal(PrcObj.ToString().Replace('/', '.'));
                            if (ProData_Current.Include_MaliatAvarez)
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // A discount that would make the line total zero or negative is
                            // rejected with a message and reset to 0. Maliat, Avarez and
                            // TotalBeforMaliatAvarez are then recalculated for the zero discount,
                            // and TotalPrice below is rebuilt from them.
                            if ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) <= 0)
                            {
                                // Example: SubTotalPrice 1000, Maliat 9, Avarez 3 and a
                                // DiscountValue of 1000 give Maliat 0, Avarez 0 and a sum of 0, so
                                // the discount is rejected. After the reset, Maliat is 90, Avarez
                                // 30, TotalBeforMaliatAvarez 1000 and TotalPrice 1120. A discount
                                // equal to the whole SubTotalPrice is rejected here, while
                                // DiscountPercent 100 in the case above is accepted.
                                MessageBox.Show("کاربر گرامی : \n\nمقدار تخفیف بیشتر از مقدار مجاز می باشد");
                                gridEX1.SetValue("DiscountValue", 0);
                                decimal subTotal = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                                // When Include_MaliatAvarez is false nothing is redone here,
                                // because Maliat and Avarez were already set to 0 above.
                                if (ProData_Current.Include_MaliatAvarez)
                                {
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * subTotal / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * subTotal / 100).ToString()));
                                }
                                gridEX1.SetValue("TotalBeforMaliatAvarez", subTotal);

                            }
                            // After a rejected discount this gives SubTotalPrice plus the taxes
                            // worked out on the undiscounted amount.
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));


                            if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                    gridEX1.SetValue("Description", "");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                // Changing the unit chooses a new Price and, on some paths, a new ProductCode,
                // UOMId, FewINUOM and DiscountPercent, then recomputes the row. The chosen unit id
                // is taken from the UOMName cell's ImageIndex.
                case "UOMName":
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["price"].Index;
                        int rowi = gridEX1.CurrentRow.RowIndex;
                        int uomid = gridEX1.CurrentRow.Cells["UOMName"].ImageIndex;
                        decimal fewinuom = 0;
                        decimal PhsPrc = 0;
                        // _OrderType selects the pricing path: 'F' uses customer and sale
                        // settings, and 'K' uses the PhiTypeInKharid setting. Any other value sets
                        // no price, and the recalculation below uses the Price already in the row.
                        switch (_OrderType)
                        {
                            case 'F':
                                {
                                    // The customer comes from comboBox_Customer's SelectedValue.
                                    // Its SellTypeId and PriceByLastKharid decide which product
                                    // price is used.
                                    CustomerData CData_Current = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                                    fewinuom = 1;
                                    PhsPrc = 0;
                                    // With LastPriceForForosh off, a customer SellTypeId other
                                    // than 1 and a product Model other than "#*Not_Article*#", the
                                    // price comes from the Pro_SellType row for that product and
                                    // sell type. Every other case uses SalePriceWithDiscount when
                                    // IsSaleWithDiscount is set and that price is positive, else
                                    // PurchasePrice when the customer has PriceByLastKharid, else
                                    // SalePrice.
                                    if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                    {
                                        if (CData_Current.SellTypeId != 1)
                                        {
                                            if (ThePro.TheProduct.Model != "#*Not_Article*#")
                                            {
                                                Pro_SellTypeDA SellTypeDA_Current = new Pro_SellTypeDA();
                                                Pro_SellTypeDATA SellTypeData_Current = SellTypeDA_Current.GetByProductId_SellTypeId(ThePro.ProductId, CData_Current.SellTypeId);
                                                PhsPrc = SellTypeData_Current.Price;
                                            }
                                            else
                                            {
                                                if (ThePro.TheProduct.IsSaleWithDiscount && ThePro.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    PhsPrc = ThePro.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    if (CData_Current.PriceByLastKharid)
                                                        PhsPrc = ThePro.TheProduct.PurchasePrice;
                                                    else
                                                        PhsPrc = ThePro.TheProduct.SalePrice;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (ThePro.TheProduct.IsSaleWithDiscount && ThePro.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                PhsPrc = ThePro.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                if (CData_Current.PriceByLastKharid)
                                                    PhsPrc = ThePro.TheProduct.PurchasePrice;
                                                else
                                                    PhsPrc = ThePro.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With LastPriceForForosh on, Pro_SellType prices are not
                                        // used, and LastSalePrice replaces SalePrice as the last
                                        // fallback.
                                        if (ThePro.TheProduct.IsSaleWithDiscount && ThePro.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            PhsPrc = ThePro.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            if (CData_Current.PriceByLastKharid)
                                                PhsPrc = ThePro.TheProduct.PurchasePrice;
                                            else
                                                PhsPrc = ThePro.TheProduct.LastSalePrice;
                                        }
                                    }
                                    // fewinuom is the number of base units in the chosen unit. It
                                    // is 1 for the product's own UOMId, the Pro_UOM
                                    // ConvertionFactor when a matching row comes back, and 1
                                    // otherwise.
                                    if (ThePro.TheProduct.UOMId == uomid)
                                    {
                                        fewinuom = 1;
                                    }
                                    else
                                    {
                                        Pro_UOMDATA ThePro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(ThePro.TheProduct.ProductId, uomid);
                                        // A returned row whose UOMId differs from uomid gives a
                                        // factor of 1.
                                        if (ThePro_UOM.UOMId == uomid)
                                        {
                                            fewinuom = ThePro_UOM.ConvertionFactor;

                                        }
                                        else
                                        {
                                            fewinuom = 1;
                                        }
                                    }
                                    // The base price is scaled to the chosen unit. Example:
                                    // SalePrice 500 with ConvertionFactor 12 gives a Price of
                                    // 6000.
                                    PhsPrc = fewinuom * PhsPrc;
                                    // In the base unit, the product's own ProductCode, UOMId and
                                    // PercentDiscount are written along with the price and a
                                    // factor of 1.
                                    if (ThePro.TheProduct.UOMId == uomid)
                                    {
                                        gridEX1.SetValue("ProductCode", ThePro.TheProduct.ProductCode);
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PhsPrc.ToString()));
                                        gridEX1.SetValue("UOMId", ThePro.TheProduct.UOMId);
                                        gridEX1.SetValue("FewINUOM", fewinuom);
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ThePro.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        // For another unit the Pro_UOM row is fetched again. When
                                        // it matches, its ProductCode, UOMId and PercentDiscount
                                        // are used. Price is the scaled PhsPrc for a SellTypeId
                                        // other than 1; for SellTypeId 1 it is the row's own
                                        // SalePrice, unscaled. Without a match, Price and
                                        // DiscountPercent become 0.
                                        Pro_UOMDATA ThePro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(ThePro.TheProduct.ProductId, uomid);
                                        if (ThePro_UOM.UOMId == uomid)
                                        {
                                            gridEX1.SetValue("ProductCode", ThePro_UOM.ProductCode);
                                            if (CData_Current.SellTypeId != 1)
                                            {
                                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PhsPrc.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(ThePro_UOM.SalePrice.ToString()));
                                            }
                                            gridEX1.SetValue("UOMId", ThePro_UOM.UOMId);
                                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(fewinuom.ToString()));
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ThePro_UOM.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Price", 0);
                                            gridEX1.SetValue("FewINUOM", fewinuom);
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    break;
                                }
                            case 'K':
                                {
                                    // PhiTypeInKharid selects the base price: 1 gives
                                    // PurchasePrice, 2 AvePurchasePrice and 3 SalePrice, and any
                                    // other id leaves PhsPrc at 0. DiscountPercent is not touched
                                    // on this path, so the row keeps its earlier discount.
                                    int PhsPrcIden = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                    switch (PhsPrcIden)
                                    {
                                        case 1:
                                            {
                                                PhsPrc = ThePro.TheProduct.PurchasePrice;
                                                break;
                                            }
                                        case 2:
                                            {
                                                PhsPrc = ThePro.TheProduct.AvePurchasePrice;
                                                break;
                                            }
                                        case 3:
                                            {
                                                PhsPrc = ThePro.TheProduct.SalePrice;
                                                break;
                                            }
                                    }
                                    // The base unit keeps the unscaled price and a FewINUOM of 1.
                                    // Another unit with a matching Pro_UOM row multiplies by its
                                    // ConvertionFactor, so PurchasePrice 800 with factor 6 gives
                                    // 4800. Without a match, Price becomes 0.
                                    if (ThePro.TheProduct.UOMId == uomid)
                                    {
                                        gridEX1.SetValue("ProductCode", ThePro.TheProduct.ProductCode);
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PhsPrc.ToString()));
                                        gridEX1.SetValue("UOMId", ThePro.TheProduct.UOMId);
                                        gridEX1.SetValue("FewINUOM", 1);
                                    }
                                    else
                                    {
                                        // This lookup uses ProData_Current.ProductId, the product
                                        // loaded at the top of the handler.
                                        Pro_UOMDATA ThePro_UOM = m_Pro_UOMDA.GetByProductId_UOMId(ProData_Current.ProductId, uomid);
                                        if (ThePro_UOM.UOMId == uomid)
                                        {
                                            gridEX1.SetValue("ProductCode", ThePro_UOM.ProductCode);
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber((PhsPrc * ThePro_UOM.ConvertionFactor).ToString()));
                                            gridEX1.SetValue("UOMId", ThePro_UOM.UOMId);
                                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(ThePro_UOM.ConvertionFactor.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Price", 0);
                                            gridEX1.SetValue("FewINUOM", 1);
                                        }
                                    }
                                    break;
                                }
                        }
                        // The same recalculation as the Price case, run with the Price just
                        // chosen. This block is outside any try, so a value that fails
                        // Convert.ToDecimal throws out of the handler instead of being swallowed.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        if (ProData_Current.Include_MaliatAvarez)
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((ProData_Current.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((ProData_Current.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                            gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                        else
                        {
                            if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                gridEX1.SetValue("Description", "");
                        }
                        break;
                    }
                // A Maliat typed in directly is kept as entered. Only TotalBeforMaliatAvarez and
                // TotalPrice are recomputed, and Include_MaliatAvarez is not consulted.
                case "Maliat":
                    {
                        try
                        {
                            object PrcObj = gridEX1.GetValue("Maliat");
                            if (PrcObj == null)
                            {
                                break;
                            }
                            if (PrcObj.ToString() == "")
                            {
                                break;
                            }
                            decimal y = Convert.ToDecimal(PrcObj.ToString().Replace('/', '.'));
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                    gridEX1.SetValue("Description", "");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }
                // Avarez is handled the same way as Maliat: the entered value stays, and only the
                // two totals and the Description marker are refreshed.
                case "Avarez":
                    {
                        try
                        {
                            object PrcObj = gridEX1.GetValue("Avarez");
                            if (PrcObj == null)
                            {
                                break;
                            }
                            if (PrcObj.ToString() == "")
                            {
                                break;
                            }
                            decimal y = Convert.ToDecimal(PrcObj.ToString().Replace('/', '.'));
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                                gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                            else
                            {
                                if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                    gridEX1.SetValue("Description", "");
                            }
                        }
                        catch (Exception)
                        {
                        }
                        break;
                    }

            }
            return;
        }

        /// <summary>
        /// Runs for the cell about to be edited. For Few, Price, DiscountPercent, DiscountValue,
        /// Maliat and Avarez it checks the current value. Null passes through and an empty string
        /// is replaced by 0. A value that still fails conversion to decimal after '/' becomes '.'
        /// shows the exception message and cancels the edit through e.Cancel.
        /// </summary>
        void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "Few")
            {
                if (e.Value == null) { return; }
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        // The result is discarded; the call only makes a bad value throw into the
                        // catch below.
                        decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An empty value is replaced with 0 in the event arguments before returning.
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "Price")
            {
                if (e.Value == null) { return; }
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "DiscountPercent")
            {
                if (e.Value == null) { return; }
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "DiscountValue")
            {
                if (e.Value == null) { return; }
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else if (e.Column.Key == "AnbarName")
            {
                // Outside _NewMode the AnbarName list is left as it was. In new mode it is rebuilt
                // from the Product_Anbar rows for the row's ProductId, which is concatenated as an
                // integer into the Where clause; a null ProductId converts to 0.
                if (_NewMode)
                {
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    IList<Product_AnbarDTO> AnbarList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + ProductId);
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    for (int i = 0; i < AnbarList.Count; i++)
                    {
                        // Each item uses AnbarName as both value and text, and AnbarId as the
                        // image index. The AnbarName case of gridEX1_CellValueChanged reads that
                        // index back to fill AnbarId.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(AnbarList[i].AnbarName, AnbarList[i].AnbarName, AnbarList[i].AnbarId);
                    }
                }
            }
            else if (e.Column.Key == "Maliat")
            {
                if (e.Value == null) { return; }
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception exc)
                    {
                        System.Windows.Forms.MessageBox.Show(exc.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Value = 0;
                    return;
                }
            }
            else
            {
                if (e.Column.Key == "Avarez")
                {
                    if (e.Value == null) { return; }
                    if (Convert.ToString(e.Value) != "")
                    {
                        try
                        {
                            decimal y = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                        }
                        catch (Exception exc)
                        {
                            System.Windows.Forms.MessageBox.Show(exc.Message);
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// After an edit, the value of whichever numeric column was edited is passed as a string
        /// through m_CommonDA.FixedMyNumber and written back to the same cell. Null values are
        /// skipped and other columns are not touched. Any exception is swallowed, so the cell then
        /// keeps the value it had before this handler ran.
        /// </summary>
        void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {
                if (e.Column.Key == "Few")
                {
                    if (gridEX1.GetValue("Few") != null)
                    {
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Few").ToString()));
                    }
                }
                else if (e.Column.Key == "Price")
                {
                    if (gridEX1.GetValue("Price") != null)
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Price").ToString()));
                    }
                }
                else if (e.Column.Key == "DiscountPercent")
                {
                    if (gridEX1.GetValue("DiscountPercent") != null)
                    {
                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(gridEX1.GetValue("DiscountPercent").ToString()));
                    }
                }
                else if (e.Column.Key == "DiscountValue")
                {
                    if (gridEX1.GetValue("DiscountValue") != null)
                    {
                        gridEX1.SetValue("DiscountValue", m_CommonDA.FixedMyNumber(gridEX1.GetValue("DiscountValue").ToString()));
                    }
                }
                else if (e.Column.Key == "Maliat")
                {
                    if (gridEX1.GetValue("Maliat") != null)
                    {
                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Maliat").ToString()));
                    }
                }
                else if (e.Column.Key == "Avarez")
                {
                    if (gridEX1.GetValue("Avarez") != null)
                    {
                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(gridEX1.GetValue("Avarez").ToString()));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
