/*
 * Re-prices the lines of a product order and fills in the customer fields whenever the order's
 * customer changes. Three Enter-key lookups (by customer code, office phone and office mobile) and
 * a picker dialog each settle on a customer. Each one copies the customer's details into the text
 * boxes and then calls RefreshProductOrderItemPriceByChangeCustomer. The lookups, and an accepted
 * picker, also store the customer on my_ProductOrderDATA. The refresh reads the customer from
 * comboBox_Customer.SelectedValue, so each caller sets the combo before calling it. For each
 * visited grid row, the refresh picks a unit price, scales it by the quantities, applies one
 * discount percent, adds Maliat and Avarez, and writes the results back into that row's cells.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {
        /// <summary>
        /// Rebuilds the price, discount, tax and total cells of the grid rows for the customer now
        /// selected in comboBox_Customer. Nothing happens unless _OrderType is 'F' and the combo
        /// has a selected value. The customer is read once, but the software settings are read
        /// again for each row, so each row follows the settings as they stand when it is reached.
        /// </summary>
        private void RefreshProductOrderItemPriceByChangeCustomer()
        {
            if (_OrderType == 'F')
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    // The customer is loaded once for the whole pass; its SellTypeId and
                    // PriceByLastKharid steer the unit-price choice for every row.
                    CustomerData my_CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    // The bound is RowCount - 1, so the last row the grid reports is not visited.
                    // Assigning gridEX1.Row makes row i current, and the GetValue and SetValue
                    // calls that follow all act on that current row.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        int my_ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        int my_AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        // Stock record for this row's AnbarId and ProductId. Its TheProduct
                        // supplies the prices, the base UOMId and PercentDiscount, the group ids
                        // and the Maliat and Avarez rates used below.
                        Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(my_AnbarId, my_ProductId);
                        // FewInUOM is read through its string form, with any '/' replaced by '.',
                        // before Convert.ToDecimal parses it. Every numeric cell below is read the
                        // same way.
                        decimal my_Few = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal my_Price = 0;

                        // Unit-price choice. With LastPriceForForosh off, a customer whose
                        // SellTypeId is not 1 gets the price stored for that sell type, unless the
                        // product's Model equals the marker literal. Everyone else falls to a
                        // shared chain: the discounted sale price when IsSaleWithDiscount is true
                        // and SalePriceWithDiscount is above zero; else PurchasePrice when the
                        // customer has PriceByLastKharid; else SalePrice. With the setting on, the
                        // same chain runs but ends in LastSalePrice instead of SalePrice.
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_CustomerData.SellTypeId != 1)
                            {
                                // A product whose Model is the marker value skips the sell-type
                                // table and takes the shared fallback chain, even for a customer
                                // with its own sell type.
                                if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA aa = new Pro_SellTypeDA();
                                    // The record for this product and the customer's sell type
                                    // supplies the unit price as is; the discount-price check is
                                    // not applied on this path.
                                    Pro_SellTypeDATA bb = aa.GetByProductId_SellTypeId(my_Product_AnbarDATA.ProductId, my_CustomerData.SellTypeId);
                                    my_Price = bb.Price;
                                }
                                else
                                {
                                    if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        my_Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        if (my_CustomerData.PriceByLastKharid)
                                        {
                                            my_Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            my_Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    my_Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    if (my_CustomerData.PriceByLastKharid)
                                    {
                                        my_Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        my_Price = my_Product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                            {
                                my_Price = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                if (my_CustomerData.PriceByLastKharid)
                                {
                                    my_Price = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    my_Price = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                }
                            }
                        }
                        // my_Price changes here from a unit price into the row's price: FewInUOM
                        // times the unit price, e.g. 2.5 × 1000 = 2500. This product, not the unit
                        // price, is what the seasonal SalePriceLowerChecker and
                        // SalePriceUpperChecker range is compared against further down.
                        my_Price = my_Few * my_Price;

                        // Price is written through m_CommonDA.FixedMyNumber, and SubTotalPrice
                        // then becomes Few times that stored Price, e.g. Few 3 × Price 2500 =
                        // 7500. The subtotal has to be in the row before the discount branches
                        // run, because each of them computes DiscountValue from it.
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_Price.ToString()));
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                        #region MyRegion
                        // Discount-percent choice. With DeactiveSatriTakhfif on, both discount
                        // cells are zeroed. Otherwise TakhfifMoredi selects the per-unit percent
                        // directly. Failing that, IsDiscountDate tries the active seasonal
                        // discounts first and falls back to the per-unit percent when none fits.
                        // With neither setting on, the per-unit percent is used.
                        if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                            {
                                // Per-unit percent: when the row's UOMId is the product's base
                                // UOMId, the product's own PercentDiscount applies. Otherwise the
                                // product's Pro_UOM record for that unit supplies the percent.
                                int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (my_Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA p1 = m_Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                    // A match requires the returned record's UOMId to equal the
                                    // row's unit; any other returned record gives a percent of 0.
                                    if (p1.UOMId == UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(p1.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }
                                // DiscountValue = SubTotalPrice × DiscountPercent / 100, e.g. 7500
                                // × 10 / 100 = 750.
                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                {
                                    DiscountInSeasonsDA der = new DiscountInSeasonsDA();
                                    string da = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    // Today's date goes from the Gregorian calendar to the Persian
                                    // calendar and back, and as yyyyMMdd in the invariant culture is
                                    // compared against FromDate and ToDate. Both ends of the range
                                    // are inclusive, and only active promotions are fetched.
                                    IList<DiscountInSeasonsDTO> result = der.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(da).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(da).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                    // MyFom records whether a seasonal discount was applied. It
                                    // ends the loop at the first match, so the order of result
                                    // decides which promotion wins when several fit. It also
                                    // decides, after the loop, whether the per-unit fallback runs.
                                    bool MyFom = false;
                                    for (int sssasd = 0; sssasd < result.Count; sssasd++)
                                    {
                                        // Each DTO is reloaded by DiscountId to get the full
                                        // record. A null reload applies nothing, and the loop goes
                                        // on to the next promotion.
                                        DiscountInSeasonsDATA discountDATA = der.GetById(result[sssasd].DiscountId);
                                        if (discountDATA != null)
                                            switch (discountDATA.DiscountType)
                                            {
                                                // DiscountType decides what DiscountTypeValue is
                                                // matched against: 0 is the product's main group id
                                                // (reached through its subgroup), 1 the subgroup id,
                                                // 2 the ProductId, and 3 accepts any product. A type
                                                // outside 0 to 3 applies nothing.
                                                case 0: //گروه محصول
                                                    // With DiscountBySalePrice false, the promotion's
                                                    // percent applies outright. With it true, the
                                                    // percent applies only when my_Price lies from
                                                    // SalePriceLowerChecker inclusive up to
                                                    // SalePriceUpperChecker exclusive. For example,
                                                    // bounds 1000 and 5000 admit 4999 but not 5000.
                                                    if (discountDATA.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                        if (discountDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            MyFom = true;
                                                        }
                                                        else
                                                        {
                                                            if (my_Price >= discountDATA.SalePriceLowerChecker && my_Price < discountDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                MyFom = true;
                                                            }
                                                        }
                                                    break;
                                                case 1: //زیر گروه محصول
                                                    // Same rule as the group case, but matched against
                                                    // the product's subgroup id.
                                                    if (discountDATA.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                        if (discountDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            MyFom = true;
                                                        }
                                                        else
                                                        {
                                                            if (my_Price >= discountDATA.SalePriceLowerChecker && my_Price < discountDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                MyFom = true;
                                                            }
                                                        }
                                                    break;
                                                case 2: //کالای خاص
                                                    // Same rule again, matched against the exact
                                                    // ProductId.
                                                    if (discountDATA.DiscountTypeValue == my_Product_AnbarDATA.TheProduct.ProductId)
                                                        if (discountDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            MyFom = true;
                                                        }
                                                        else
                                                        {
                                                            if (my_Price >= discountDATA.SalePriceLowerChecker && my_Price < discountDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                MyFom = true;
                                                            }
                                                        }
                                                    break;
                                                case 3: //همگی
                                                    // There is no id check here: any product qualifies,
                                                    // subject only to the sale-price range when
                                                    // DiscountBySalePrice is set.
                                                    if (discountDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        MyFom = true;
                                                    }
                                                    else
                                                    {
                                                        if (my_Price >= discountDATA.SalePriceLowerChecker && my_Price < discountDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(discountDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            MyFom = true;
                                                        }
                                                    }
                                                    break;
                                            }
                                        // The break statements inside the switch only leave the
                                        // switch; this one leaves the for loop once a promotion
                                        // has been applied.
                                        if (MyFom == true)
                                            break;
                                    }
                                    // No seasonal promotion fitted, or none was active today, so
                                    // the per-unit percent is used exactly as in the TakhfifMoredi
                                    // branch.
                                    if (MyFom == false)
                                    {
                                        int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (my_Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA p1 = m_Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                            if (p1.UOMId == UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(p1.PercentDiscount.ToString()));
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
                                    // Neither TakhfifMoredi nor IsDiscountDate is on, so the
                                    // per-unit percent decides.
                                    int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    if (my_Product_AnbarDATA.TheProduct.UOMId == UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA p1 = m_Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, UOMId);
                                        if (p1.UOMId == UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(p1.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                }
                            }

                        }
                        else
                        {
                            // With discounts switched off, both cells are zeroed, and the
                            // DiscountValue recomputed below from a 0 percent also comes out as 0.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                        #endregion

                        // SubTotalPrice and DiscountValue are computed again from the final Price
                        // and DiscountPercent. Every discount branch therefore ends with the same
                        // formula, and the tax and total cells below read matching values.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        // When Include_MaliatAvarez is set, Maliat and Avarez are percentages of
                        // the discounted amount; otherwise both are 0. Example: subtotal 7500 and
                        // discount 750 give a base of 6750; a Maliat rate of 9 gives 9 × 6750 /
                        // 100 = 607.5, and an Avarez rate of 3 gives 202.5.
                        if (my_Product_AnbarDATA.TheProduct.Include_MaliatAvarez)
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((my_Product_AnbarDATA.TheProduct.Maliat) * (((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100)).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((my_Product_AnbarDATA.TheProduct.Avarez) * (((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100)).ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        // TotalBeforMaliatAvarez = SubTotalPrice − DiscountValue, which is 6750 in
                        // the example. TotalPrice = SubTotalPrice + Maliat + Avarez −
                        // DiscountValue, which is 7500 + 607.5 + 202.5 − 750 = 7560.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // A zero total writes the marker text from SafeFarsiStr into Description.
                        // A non-zero total empties the whole Description if it contains that
                        // marker anywhere, so repricing a row above zero removes the mark.
                        // Description text without the marker is kept.
                        if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) == 0)
                            gridEX1.SetValue("Description", SafeFarsiStr("اشانتیون"));
                        else
                        {
                            if (Convert.ToString(gridEX1.GetValue("Description")).IndexOf(SafeFarsiStr("اشانتیون")) >= 0)
                                gridEX1.SetValue("Description", "");
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Enter in the customer-code box looks the customer up by exact code and applies it to the
        /// order. Any other key is ignored here, and blank input does nothing.
        /// </summary>
        private void textBox_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_CustomerCode.Text.Trim() == "")
                    return;
                IList<CustomerDTO> iSearchResult;
                // The trimmed code goes into the filter with single quotes doubled, so a quote in
                // the input stays inside the string literal. When several customers match, only
                // the first result is used.
                iSearchResult = m_CustomerDA.FindDTO(" Where CustomerCode='" + textBox_CustomerCode.Text.Trim().Replace("'", "''") + "'");
                if (iSearchResult.Count == 0)
                {
                    // No match: a warning is shown, and the form and the order are left unchanged.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این کد یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The customer is re-read by id. A null result after a successful search is
                // reported, and the method stops before touching the form.
                CustomerData my_CustomerData = m_CustomerDA.GetById(Convert.ToInt32(iSearchResult[0].CustomerId));
                if (my_CustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The combo is set first because RefreshProductOrderItemPriceByChangeCustomer
                // reads the customer from comboBox_Customer.SelectedValue, not from
                // my_ProductOrderDATA.
                comboBox_Customer.SelectedValue = my_CustomerData.CustomerId;
                textBox_CustomerCode.Text = my_CustomerData.CustomerCode;
                textBox_Address.Text = my_CustomerData.Address;
                textBox_OfficeTel.Text = my_CustomerData.OfficeTel;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;

                #region MyRegion
                // The grid, order date and description become editable only while the combo shows
                // a non-blank name after the selection; otherwise they are disabled.
                if (comboBox_Customer.Text.Trim() == "")
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_OrderDate.Enabled = false;
                    textBox_Description.Enabled = false;
                }
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_OrderDate.Enabled = true;
                    textBox_Description.Enabled = true;
                }
                #endregion

                // The order keeps both the id and the loaded record. Prices are then rebuilt for
                // the new customer, and focus moves to the grid for item entry.
                my_ProductOrderDATA.CustomerId = my_CustomerData.CustomerId;
                my_ProductOrderDATA.TheCustomer = my_CustomerData;
                RefreshProductOrderItemPriceByChangeCustomer();
                gridEX1.Select();
            }
        }

        /// <summary>
        /// The button only hands over to the picker-dialog flow.
        /// </summary>
        private void button_CustomerCode_Click(object sender, EventArgs e)
        {
            FindCustomerWithCode();
        }
        /// <summary>
        /// Opens the customer list dialog and rebinds comboBox_Customer to the customer set for
        /// _OrderType. It then selects either the picked customer (on OK) or the order's previous
        /// CustomerId (on any other result). Afterwards it fills the detail boxes, clears
        /// textBox_Description and reprices the grid.
        /// </summary>
        private void FindCustomerWithCode()
        {
            // The dialog is built with fixed arguments; after OK, its myCustomerData holds the
            // chosen customer.
            Telbelor.WinUI.Lists.CustomersList MyCustomersList = new Telbelor.WinUI.Lists.CustomersList(' ', "CustomerCode", false);
            if (MyCustomersList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // 'F' binds customers with Kharid = 1 and 'K' binds those with Foroosh = 1, both
                // limited to IsActive = 1. The combo shows CustomerName and yields CustomerId. For
                // any other _OrderType, the combo keeps its old data source.
                switch (_OrderType)
                {
                    case 'F':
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
                // SelectedValue is assigned after the rebinding, since the new DataSource replaces
                // the list that any earlier selection referred to.
                comboBox_Customer.SelectedValue = MyCustomersList.myCustomerData.CustomerId;
                ds = null;
                // Only an accepted dialog changes the order's customer.
                my_ProductOrderDATA.CustomerId = MyCustomersList.myCustomerData.CustomerId;
                my_ProductOrderDATA.TheCustomer = MyCustomersList.myCustomerData;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                switch (_OrderType)
                {
                    case 'F':
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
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
                // Dialog dismissed: the order's previous customer is reselected in the freshly
                // bound list, and my_ProductOrderDATA is left as it was.
                comboBox_Customer.SelectedValue = my_ProductOrderDATA.CustomerId;
            }

            // A null SelectedValue skips the detail boxes and leaves the controls' enabled state
            // as it was. The description is still cleared, and the refresh still runs but returns
            // at once on its own null check.
            if (comboBox_Customer.SelectedValue != null)
            {
                // The details come from a fresh read by the combo's id rather than from the
                // dialog's record, so both branches fill the boxes the same way.
                CustomerData my_CustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_CustomerCode.Text = my_CustomerData.CustomerCode;
                textBox_Address.Text = my_CustomerData.Address;
                textBox_OfficeTel.Text = my_CustomerData.OfficeTel;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;
                gridEX1.Enabled = true;
                maskedEditBox_OrderDate.Enabled = true;
                textBox_Description.Enabled = true;
            }
            textBox_Description.Text = "";
            RefreshProductOrderItemPriceByChangeCustomer();
        }

        /// <summary>
        /// Same flow as the customer-code lookup, but searching on the exact trimmed OfficeTel. The
        /// first match wins when several customers share a number.
        /// </summary>
        private void textBox_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_OfficeTel.Text.Trim() == "")
                    return;
                IList<CustomerDTO> iSearchResult;
                // Quotes in the number are doubled before it is placed in the filter.
                iSearchResult = m_CustomerDA.FindDTO(" Where OfficeTel='" + textBox_OfficeTel.Text.Trim().Replace("'", "''") + "'");
                if (iSearchResult.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این شماره تلفن یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A null re-read after a successful search stops the method with a message, before
                // any field changes.
                CustomerData my_CustomerData = m_CustomerDA.GetById(Convert.ToInt32(iSearchResult[0].CustomerId));
                if (my_CustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The combo is set before the refresh, as in the code lookup, because the refresh
                // reads the customer from SelectedValue.
                comboBox_Customer.SelectedValue = my_CustomerData.CustomerId;
                textBox_CustomerCode.Text = my_CustomerData.CustomerCode;
                textBox_Address.Text = my_CustomerData.Address;
                textBox_OfficeTel.Text = my_CustomerData.OfficeTel;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;

                #region MyRegion
                // Editing is enabled only when the combo shows a non-blank name.
                if (comboBox_Customer.Text.Trim() == "")
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_OrderDate.Enabled = false;
                    textBox_Description.Enabled = false;
                }
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_OrderDate.Enabled = true;
                    textBox_Description.Enabled = true;
                }
                #endregion

                // Stores the customer on the order, reprices the rows and moves focus to the grid.
                my_ProductOrderDATA.CustomerId = my_CustomerData.CustomerId;
                my_ProductOrderDATA.TheCustomer = my_CustomerData;
                RefreshProductOrderItemPriceByChangeCustomer();
                gridEX1.Select();
            }
        }

        /// <summary>
        /// Same flow again, but searching on the exact trimmed OfficeMobile, with the first match
        /// used when several share it.
        /// </summary>
        private void textBox_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_OfficeMobile.Text.Trim() == "")
                    return;
                IList<CustomerDTO> iSearchResult;
                // Quotes in the mobile number are doubled before it is placed in the filter.
                iSearchResult = m_CustomerDA.FindDTO(" Where OfficeMobile='" + textBox_OfficeMobile.Text.Trim().Replace("'", "''") + "'");
                if (iSearchResult.Count == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nطرف حسابی با این شماره موبایل یافت نشد", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // A null re-read after a successful search is reported, and the form is left
                // untouched.
                CustomerData my_CustomerData = m_CustomerDA.GetById(Convert.ToInt32(iSearchResult[0].CustomerId));
                if (my_CustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // The combo is set before the refresh, because the repricing reads the customer
                // from SelectedValue.
                comboBox_Customer.SelectedValue = my_CustomerData.CustomerId;
                textBox_CustomerCode.Text = my_CustomerData.CustomerCode;
                textBox_Address.Text = my_CustomerData.Address;
                textBox_OfficeTel.Text = my_CustomerData.OfficeTel;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;
                textBox_OfficeMobile.Text = my_CustomerData.OfficeMobile;

                #region MyRegion
                // Editing is enabled only when the combo shows a non-blank name.
                if (comboBox_Customer.Text.Trim() == "")
                {
                    gridEX1.Enabled = false;
                    maskedEditBox_OrderDate.Enabled = false;
                    textBox_Description.Enabled = false;
                }
                else
                {
                    gridEX1.Enabled = true;
                    maskedEditBox_OrderDate.Enabled = true;
                    textBox_Description.Enabled = true;
                }
                #endregion

                // Stores the customer on the order, rebuilds the row prices and focuses the grid.
                my_ProductOrderDATA.CustomerId = my_CustomerData.CustomerId;
                my_ProductOrderDATA.TheCustomer = my_CustomerData;
                RefreshProductOrderItemPriceByChangeCustomer();
                gridEX1.Select();
            }
        }
    }
}
