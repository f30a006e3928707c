/*
 * Takes the products, quantities and prices chosen in an Excel import dialog and writes each one
 * into the invoice grid as a fully priced line. For each imported item, the handler loads the
 * product record and points the grid at its last row (RowCount - 1). It then fills the identity
 * and unit columns and picks a default price from the form's mode character mych and several
 * software settings. Subtotal, discount, Maliat, Avarez and totals are then computed from values
 * it has just written and reads back from the grid, so the order of the SetValue calls matters.
 * After the loop, the cursor rests on the last row at the code or name column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Used only when checkBox_SarfaslZayeatMasrafi is checked and mych is 'Z' or 'Q'. Its
        /// SelectedValue is taken as a Sarfasl id and applied to every imported row.
        /// </summary>
        private ComboBox comboBox_SarfaslForZayeatMasrafi;
        /// <summary>
        /// Chooses where each row's Sarfasl comes from. Unchecked, each product's own Sarfasl id is
        /// used, with a lookup by code when that id is 0. Checked, the one picked in
        /// comboBox_SarfaslForZayeatMasrafi is used.
        /// </summary>
        private CheckBox checkBox_SarfaslZayeatMasrafi;


        /// <summary>
        /// Click handler for the Excel import. If the dialog is closed with anything but OK,
        /// nothing in the grid changes. Otherwise every imported item goes through the same fill,
        /// price, discount, tax and total steps on the grid's current row. The final cursor
        /// placement runs even when the imported list is empty.
        /// </summary>
        private void GetProductListFromExcellFile_Click(object sender, EventArgs e)
        {

            ImportProductFromExcelForm _ImportProductFromExcelForm = new ImportProductFromExcelForm("K");
            if (_ImportProductFromExcelForm.ShowDialog() != DialogResult.OK)
                return;

            // The list is read from a public field of the dialog once it has returned OK. An empty
            // list skips the loop entirely.
            IList<ProductListWithFewAfterLoadExcellFileDTO> _ProductListWithFewAfterLoadExcellFile = _ImportProductFromExcelForm._ProductListWithFewAfterLoadExcellFile;
            for (int i = 0; i < _ProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                int ProductId = _ProductListWithFewAfterLoadExcellFile[i].ProductId;
                // The imported PurchasePrice is written to PurcachPrice in every mode and can
                // become the price in modes 'F' and 'K'. The imported SalePrice is read only in
                // mode 'K', for PhiForoshInKharidInvoice.
                decimal ProductFew = _ProductListWithFewAfterLoadExcellFile[i].Few;
                decimal PurchasePrice = _ProductListWithFewAfterLoadExcellFile[i].PurchasePrice;
                decimal SalePrice = _ProductListWithFewAfterLoadExcellFile[i].SalePrice;

                // Later steps read this record and its linked objects (theProductSubGroup with
                // TheProductMainGroup, theUOM, TheAnbar) with no checks. Each imported ProductId
                // is therefore expected to resolve to a product with those links filled.
                ProductData _ProductData = m_ProductDA.GetById(ProductId);

                // Every SetValue and GetValue below acts on the current row, so the row is set
                // before any column is written.
                gridEX1.Row = gridEX1.RowCount - 1;

                gridEX1.SetValue("InvoiceItemId", 0);
                gridEX1.SetValue("InvoiceId", 0);
                gridEX1.SetValue("AnbarId", _ProductData.AnbarId);
                gridEX1.SetValue("ProductId", ProductId);
                // Both unit ids start as the product's own UOMId. Unless UOMId is changed in
                // between, the unit comparison in the discount step therefore finds them equal and
                // takes the product's PercentDiscount.
                gridEX1.SetValue("BaseUOMId", _ProductData.UOMId);
                gridEX1.SetValue("UOMId", _ProductData.UOMId);
                // RowNumber is 1-based. When the current row index is 2, the line is numbered 3.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("ProductMainGroupName", _ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", _ProductData.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", _ProductData.ProductCode);
                gridEX1.SetValue("ProductFanniCode", _ProductData.ProductFanniCode);
                gridEX1.SetValue("ProductName", _ProductData.ProductName);
                // Quantities and prices are stored through m_CommonDA.FixedMyNumber as strings.
                // Every later read swaps '/' for '.' before Convert.ToDecimal, so a stored "2/5"
                // is read back as 2.5.
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(ProductFew.ToString()));
                gridEX1.SetValue("UOMName", _ProductData.theUOM.UOMName);
                gridEX1.SetValue("BaseUOMName", _ProductData.theUOM.UOMName);
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(PurchasePrice.ToString()));

                if (mych == 'F')
                {
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PurchasePrice.ToString()));
                }

                // FewINUOM starts at 1, so the unit factor has no effect on the UnitMoadel text or
                // the per-unit cost in mode 'K'. Arz and Tool also start at 1, and ProductArea
                // starts equal to the quantity.
                gridEX1.SetValue("PercentFromKharid", 0);
                gridEX1.SetValue("FewINUOM", 1);
                gridEX1.SetValue("Arz", 1);
                gridEX1.SetValue("Tool", 1);
                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductFew.ToString()));


                // UnitMoadel is built from the values just stored: Few times the unit factor, then
                // a space and the base unit name. For example, Few 12 and factor 1 give "12"
                // followed by BaseUOMName.
                Decimal MultipleFewMonade = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                Decimal MultipleFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                String BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                Decimal UOMFew = MultipleFew * MultipleFewMonade;
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber(UOMFew.ToString()) + " " + BaseUOMName);

                CheckMazadKasriColumn();

                // Starts at 0 and stays 0 when mych matches no case below, or when the purchase
                // price setting is not 1, 2 or 3.
                Decimal DefultPrice = 0;
                // The price source depends on the mode. 'F', 'R' and 'Y' use the customer on
                // my_InvoiceDATA. 'A' and 'P' use my_PreInvoiceDATA. 'D' and 'S' use
                // my_SpeedInvoiceDATA. 'K', 'Q', 'X' and 'Z' follow the PhiTypeInKharid setting.
                switch (mych)
                {
                    case 'F':
                    case 'R':
                    case 'Y':
                        //فروش
                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                        {
                            // With LastPriceForForosh off, a customer whose SellTypeId is not 1
                            // gets the product's price for that sell type from Pro_SellTypeDA. The
                            // exception is a product whose Model equals "#*Not_Article*#", which
                            // falls back to the chain below.
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (_ProductData.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA DaraliData = _Pro_SellTypeDA.GetByProductId_SellTypeId(_ProductData.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                    DefultPrice = DaraliData.Price;
                                }
                                else
                                {
                                    // Fallback chain: a customer with PriceByLastKharid gets the
                                    // product's PurchasePrice. Otherwise the discounted sale price
                                    // is used only when the flag is set and the price is above
                                    // zero. Anything else gets SalePrice. For example,
                                    // IsSaleWithDiscount true with SalePriceWithDiscount 0 gives
                                    // SalePrice.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        DefultPrice = _ProductData.PurchasePrice;
                                    }
                                    else if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                    {
                                        DefultPrice = _ProductData.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        DefultPrice = _ProductData.SalePrice;
                                    }

                                }

                            }
                            else //اگر نوع فروش مشتری عمومی باشد
                            {
                                // For SellTypeId 1 the same three-step chain applies, without any
                                // sell type lookup.
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    DefultPrice = _ProductData.PurchasePrice;
                                }
                                else if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                {
                                    DefultPrice = _ProductData.SalePriceWithDiscount;
                                }
                                else
                                {
                                    DefultPrice = _ProductData.SalePrice;
                                }
                            }
                        }
                        else //اگر به آخرین قیمت فروش فعال باشد
                        {
                            // With LastPriceForForosh on, the chain is the same except that its
                            // last step takes LastSalePrice instead of SalePrice.
                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                DefultPrice = _ProductData.PurchasePrice;
                            }
                            else if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                            {
                                DefultPrice = _ProductData.SalePriceWithDiscount;
                            }
                            else
                            {
                                DefultPrice = _ProductData.LastSalePrice;
                            }
                        }



                        break;

                    case 'A':
                    case 'P':
                        //فروش پیشی
                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                        {
                            // Same structure as modes 'F', 'R' and 'Y', but the customer comes
                            // from my_PreInvoiceDATA and the fallback has no PriceByLastKharid
                            // step. Only the discounted or plain sale price is considered.
                            if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (_ProductData.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA DaraliData = _Pro_SellTypeDA.GetByProductId_SellTypeId(_ProductData.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                    DefultPrice = DaraliData.Price;
                                }
                                else
                                {
                                    if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                    {
                                        DefultPrice = _ProductData.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        DefultPrice = _ProductData.SalePrice;
                                    }

                                }

                            }
                            else
                            {
                                if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                {
                                    DefultPrice = _ProductData.SalePriceWithDiscount;
                                }
                                else
                                {
                                    DefultPrice = _ProductData.SalePrice;
                                }
                            }
                        }
                        else
                        {
                            if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                            {
                                DefultPrice = _ProductData.SalePriceWithDiscount;
                            }
                            else
                            {
                                DefultPrice = _ProductData.LastSalePrice;
                            }
                        }
                        break;

                    case 'D':
                    case 'S':
                        //فروش سریع
                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                        {
                            // Same rules as modes 'A' and 'P', with the customer taken from
                            // my_SpeedInvoiceDATA.
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (_ProductData.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA _Pro_SellTypeDA = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA DaraliData = _Pro_SellTypeDA.GetByProductId_SellTypeId(_ProductData.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                    DefultPrice = DaraliData.Price;
                                }
                                else
                                {
                                    if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                    {
                                        DefultPrice = _ProductData.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        DefultPrice = _ProductData.SalePrice;
                                    }

                                }
                            }
                            else
                            {
                                if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                                {
                                    DefultPrice = _ProductData.SalePriceWithDiscount;
                                }
                                else
                                {
                                    DefultPrice = _ProductData.SalePrice;
                                }
                            }
                        }
                        else
                        {
                            if (_ProductData.IsSaleWithDiscount && _ProductData.SalePriceWithDiscount > 0)
                            {
                                DefultPrice = _ProductData.SalePriceWithDiscount;
                            }
                            else
                            {
                                DefultPrice = _ProductData.LastSalePrice;
                            }
                        }
                        break;
                    case 'K':
                    case 'Q':
                    case 'X':
                    case 'Z':
                        //خرید
                        int PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                        // Setting 1 takes the price from the Excel file, 2 takes the product's
                        // AvePurchasePrice and 3 takes its SalePrice. Any other value leaves
                        // DefultPrice at 0.
                        switch (PhiTypeInKharid)
                        {
                            case 1:
                                DefultPrice = PurchasePrice;
                                break;
                            case 2:
                                DefultPrice = _ProductData.AvePurchasePrice;
                                break;

                            case 3:
                                DefultPrice = _ProductData.SalePrice;
                                break;

                            default:
                                break;
                        }
                        break;
                }

                // In mode 'K' a nonzero imported purchase price always wins. Only 0 falls back to
                // DefultPrice. For example, an import of 0 with setting 2 and AvePurchasePrice 150
                // gives Price 150.
                if (mych == 'K')
                {
                    if (PurchasePrice == 0)
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(DefultPrice.ToString()));
                    }
                    else
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PurchasePrice.ToString()));
                    }
                }
                else
                {
                    // In every mode other than 'K', Price is DefultPrice. So in the discount
                    // modes, the price range checks on DefultPrice below test the same amount that
                    // is shown as Price.
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(DefultPrice.ToString()));
                }

                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(PurchasePrice.ToString()));

                // The lookup runs only in mode 'F' and only when the LastPhiForosh column is
                // shown. The customer id comes from comboBox_Customer.SelectedValue.
                if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                {
                    gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(_ProductData.AnbarId, _ProductData.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                }

                if (mych == 'K')
                {
                    // The sale price column of a 'K' row uses the imported SalePrice. When that is
                    // 0, it uses the product's stored SalePrice.
                    if (SalePrice == 0)
                    {
                        gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(_ProductData.SalePrice.ToString()));
                    }
                    else
                    {
                        gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(SalePrice.ToString()));
                    }

                }
                // SubTotalPrice is Few times Price, both read back from the grid. For example, Few
                // "3" and Price "2/5" give 3 × 2.5 = 7.5.
                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                // Row discounts are worked out only for modes 'F', 'R', 'Y', 'S' and 'D'. Every
                // other mode, including 'A' and 'P', gets zero percent and zero value in the else
                // branch below.
                if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                {
                    // With DeactiveSatriTakhfif on, the discount is forced to zero even in these
                    // modes.
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                    {
                        // With TakhfifMoredi on, the percent comes from the product when the row's
                        // unit is the product's unit. Otherwise it comes from the product's
                        // per-unit record. DiscountValue is SubTotalPrice × percent / 100, so 7.5
                        // at 10% gives 0.75.
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                        {
                            int IntUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            if (_ProductData.UOMId == IntUOMId)
                            {
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_ProductData.PercentDiscount.ToString()));
                            }
                            else
                            {
                                Pro_UOMDATA _Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(_ProductData.ProductId, IntUOMId);
                                // The returned record counts only when its UOMId equals the row's
                                // unit. Any other record gives 0%.
                                if (_Pro_UOMDATA.UOMId == IntUOMId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("DiscountPercent", 0);
                                }
                            }
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate") == true)
                        {
                            // Date-based discounts: only active rows are fetched, and only when
                            // today falls between FromDate and ToDate, both ends included.
                            DiscountInSeasonsDA _DiscountInSeasonsDA = new DiscountInSeasonsDA();
                            // Today is converted to the Shamsi calendar and back, and sent as
                            // yyyyMMdd in the invariant culture to compare with FromDate and
                            // ToDate, whatever the machine's date format.
                            string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            IList<DiscountInSeasonsDTO> _DiscountInSeasonsDTO = _DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(Shamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(Shamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                            bool isDiscount = false;
                            // The rows are tried in the order FindDTO returns them, and each is
                            // reloaded in full through GetById. A null result is skipped. The
                            // first discount that applies sets the row's percent and value and
                            // ends the loop.
                            for (int i1 = 0; i1 < _DiscountInSeasonsDTO.Count; i1++)
                            {
                                DiscountInSeasonsDATA _DiscountInSeasonsData = _DiscountInSeasonsDA.GetById(_DiscountInSeasonsDTO[i1].DiscountId);
                                if (_DiscountInSeasonsData != null)
                                {
                                    // DiscountTypeValue is matched to the product's main group id
                                    // for type 0, its sub group id for type 1 and its ProductId
                                    // for type 2. Type 3 applies to every product. Any other type
                                    // is ignored.
                                    switch (_DiscountInSeasonsData.DiscountType)
                                    {
                                        case 0:
                                            if (_DiscountInSeasonsData.DiscountTypeValue == _ProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                            {
                                                // When DiscountBySalePrice is set, the discount also
                                                // needs DefultPrice to be at least the lower bound
                                                // and below the upper bound. With bounds 100 and
                                                // 200, a price of 100 qualifies and 200 does not.
                                                if (_DiscountInSeasonsData.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                }
                                                else
                                                {
                                                    if (DefultPrice >= _DiscountInSeasonsData.SalePriceLowerChecker && DefultPrice < _DiscountInSeasonsData.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        isDiscount = true;
                                                    }
                                                }
                                            }

                                            break;
                                        case 1:
                                            if (_DiscountInSeasonsData.DiscountTypeValue == _ProductData.theProductSubGroup.ProductSubGroupId)
                                            {
                                                if (_DiscountInSeasonsData.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                }
                                                else
                                                {
                                                    if (DefultPrice >= _DiscountInSeasonsData.SalePriceLowerChecker && DefultPrice < _DiscountInSeasonsData.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        isDiscount = true;
                                                    }
                                                }
                                            }
                                            break;
                                        case 2:
                                            if (_DiscountInSeasonsData.DiscountTypeValue == _ProductData.ProductId)
                                            {
                                                if (_DiscountInSeasonsData.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                }
                                                else
                                                {
                                                    if (DefultPrice >= _DiscountInSeasonsData.SalePriceLowerChecker && DefultPrice < _DiscountInSeasonsData.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        isDiscount = true;
                                                    }
                                                }
                                            }
                                            break;
                                        case 3:
                                            // Type 3 has no group or product match, so only the
                                            // price range test (when DiscountBySalePrice is set)
                                            // can stop it from applying.
                                            if (_DiscountInSeasonsData.DiscountBySalePrice == false)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                isDiscount = true;
                                            }
                                            else
                                            {
                                                if (DefultPrice >= _DiscountInSeasonsData.SalePriceLowerChecker && DefultPrice < _DiscountInSeasonsData.SalePriceUpperChecker)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsData.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    isDiscount = true;
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                // Stops at the first applied discount, so later rows in the list
                                // cannot override it.
                                if (isDiscount)
                                {
                                    break;
                                }
                            }
                            // When no date-based discount applied, the row gets the same
                            // unit-based percent used by the TakhfifMoredi branch.
                            if (!isDiscount)
                            {
                                int IntUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                if (_ProductData.UOMId == IntUOMId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_ProductData.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA _Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(_ProductData.ProductId, IntUOMId);
                                    if (_Pro_UOMDATA.UOMId == IntUOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.PercentDiscount.ToString()));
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
                            // When neither TakhfifMoredi nor IsDiscountDate is on, the unit-based
                            // percent is still applied in the same way.
                            int IntUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            if (_ProductData.UOMId == IntUOMId)
                            {
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_ProductData.PercentDiscount.ToString()));
                            }
                            else
                            {
                                Pro_UOMDATA _Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(_ProductData.ProductId, IntUOMId);
                                if (_Pro_UOMDATA.UOMId == IntUOMId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Pro_UOMDATA.PercentDiscount.ToString()));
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
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);

                    }
                }
                else
                {
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);

                }




                // Maliat and Avarez are charged on the amount after the discount, Total - DiscVal,
                // read back from the grid.
                Decimal Total = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                Decimal DiscVal = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));

                // Modes 'Z' and 'Q' never carry Maliat or Avarez, whatever the product's settings.
                if (mych == 'Z' || mych == 'Q')
                {
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                }
                else
                {
                    // For products that include them, each charge is its rate × (Total - DiscVal)
                    // / 100. For example, Total 1000, DiscVal 100 and Maliat 9 give 81.
                    if (_ProductData.Include_MaliatAvarez)
                    {
                        // Modes 'S', 'D' and 'R' charge Maliat and Avarez only when
                        // SetAvarezMaliatInFori is true. Otherwise they get zeros.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            if (SetAvarezMaliatInFori == true)
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(Convert.ToString(_ProductData.Maliat * (Total - DiscVal) / 100)));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(Convert.ToString(_ProductData.Avarez * (Total - DiscVal) / 100)));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(Convert.ToString(_ProductData.Maliat * (Total - DiscVal) / 100)));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(Convert.ToString(_ProductData.Avarez * (Total - DiscVal) / 100)));
                        }



                    }
                    else
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }
                }




                // TotalBeforMaliatAvarez is SubTotalPrice minus the discount. TotalPrice adds both
                // charges to that. For example, 1000 + 81 + 27 - 100 = 1008.
                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));


                // In mode 'K' the row's cost per base unit is TotalPrice / Few / FewINUOM, so 1008
                // / 4 / 1 = 252. It is computed only when both divisors are above zero and is 0
                // otherwise, so a zero quantity never divides.
                if (mych == 'K')
                {
                    decimal PhiTamamShodehAfterMaliatAvarez = 0;
                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                    {
                        PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                    }
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                }

                // With the checkbox unchecked, 'Z' rows take the product's
                // SarfaslIdForHazinehZayeat and 'Q' rows its SarfaslIdForMasrafi. A product whose
                // id is 0 gets the Sarfasl found by code "6010006". Other modes are left untouched
                // here.
                if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                {
                    if (mych == 'Z')
                    {
                        SarfaslDA _SarfaslDA = new SarfaslDA();
                        if (_ProductData.SarfaslIdForHazinehZayeat == 0)
                        {
                            SarfaslDATA _SarfaslData = _SarfaslDA.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", _SarfaslData.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", _SarfaslData.SarfaslName);
                        }
                        else
                        {
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", _ProductData.SarfaslIdForHazinehZayeat);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", _ProductData.TheSarfaslForHazinehZayeat.SarfaslName);
                        }
                    }
                    else if (mych == 'Q')
                    {
                        SarfaslDA _SarfaslDA = new SarfaslDA();
                        if (_ProductData.SarfaslIdForMasrafi == 0)
                        {
                            SarfaslDATA _SarfaslData = _SarfaslDA.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForMasrafi", _SarfaslData.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", _SarfaslData.SarfaslName);
                        }
                        else
                        {
                            gridEX1.SetValue("SarfaslIdForMasrafi", _ProductData.SarfaslIdForMasrafi);
                            gridEX1.SetValue("SarfaslNameForMasrafi", _ProductData.TheSarfaslForMasrafi.SarfaslName);
                        }
                    }
                }
                else
                {
                    // With the checkbox checked, every 'Z' or 'Q' row gets the Sarfasl whose id is
                    // selected in the combo box, ignoring the product's own setting.
                    if (mych == 'Z')
                    {
                        SarfaslDA _SarfaslDA = new SarfaslDA();
                        SarfaslDATA _SarfaslData = _SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", _SarfaslData.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", _SarfaslData.SarfaslName);
                    }
                    else if (mych == 'Q')

                    {
                        SarfaslDA _SarfaslDA = new SarfaslDA();
                        SarfaslDATA _SarfaslData = _SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                        gridEX1.SetValue("SarfaslIdForMasrafi", _SarfaslData.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForMasrafi", _SarfaslData.SarfaslName);
                    }

                }

                // In modes 'S', 'D' and 'R' the total is refreshed after each imported row. The
                // customer display is then sent the numericEditBox_GhabelePardakht value, once per
                // row.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    Refresh_NumericTotalPrice();
                }

                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                // The machine's host name is trimmed and lower-cased to look up the per-machine
                // CommentProductAtInvoice flag. That flag decides whether the product's
                // Description is copied into the row or left empty.
                string HostName = System.Net.Dns.GetHostName().Trim().ToLower();

                if (m_MyPcDefaultDA.GetBoolByName(HostName, "CommentProductAtInvoice"))
                {
                    gridEX1.SetValue("Description", _ProductData.Description);
                }
                else
                {
                    gridEX1.SetValue("Description", "");
                }


                // The Vaseteh choice list is cleared and rebuilt for every imported row. Its first
                // entry has value 0, followed by every active customer with Vaseteh = 1, keyed by
                // CustomerId.
                System.Data.DataSet _DataSet = new System.Data.DataSet();
                _DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                for (int i1 = 0; i1 < _DataSet.Tables["Customer"].Rows.Count; i1++)
                {
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(_DataSet.Tables["Customer"].Rows[i1]["CustomerName"]), Convert.ToString(_DataSet.Tables["Customer"].Rows[i1]["CustomerName"]), Convert.ToInt32(_DataSet.Tables["Customer"].Rows[i1]["CustomerId"]));
                }
                _DataSet = null;
                // The row starts with VasetehId 0 and the text of the first list entry, so the two
                // agree. SahmVaseteh and Porsant start at 0 and are made read-only on the whole
                // column, not just this row.
                gridEX1.SetValue("VasetehId", 0);
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;

                // The average purchase price and the TheAnbar name are written last and do not
                // feed any of the totals above.
                gridEX1.SetValue("AvePurchasePrice", _ProductData.AvePurchasePrice);
                gridEX1.SetValue("AnbarName", _ProductData.TheAnbar.AnbarName);

            }

            // After the import, the cursor goes to the last row. It lands on the ProductCode
            // column when that column is shown and on ProductName otherwise.
            gridEX1.Row = gridEX1.RowCount - 1;
            if (gridEX1.RootTable.Columns["ProductCode"].Visible)
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
            else
            {
                gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
            }
        }
    }
}
