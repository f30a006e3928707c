/*
 * Turns a click on a kiosk menu button into a line on the invoice grid gridEX1. The clicked
 * control's Name gives a button number, which together with MyRest_ProductMenuId selects a menu
 * item and, through it, a product-in-warehouse record. A stock check or an inactive product can
 * stop the click with a warning, and in that case the grid is left unchanged. If the per-host
 * merge setting is on and an existing row has the same product, warehouse, kitchen choice and a
 * blank description, that row's quantity rises by one and its area, prices, discount, taxes and
 * totals are recomputed. Otherwise the last grid row is filled from scratch with the warehouse,
 * units, quantity, price, discount, taxes, intermediary choices and kitchen. After either path the
 * code may refresh the totals, sends the payable amount to the customer display, may warn about
 * alternative prices, and moves the grid focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Shared click handler for the kiosk buttons, where sender may be either the picture or
        /// the label of a button. It reads and writes the form field ProData_Current and the grid
        /// gridEX1. It depends on _InvoiceType, MyRest_ProductMenuId and SetAvarezMaliatInFori
        /// being set beforehand. For the quick types D and S it also depends on
        /// my_SpeedInvoiceDATA.theCustomer. Every setting read through m_MyPcDefaultDA is looked up
        /// again on each click under the trimmed, lowercased host name.
        /// </summary>
        private void KioskItem_Click(object sender, EventArgs e)
        {
            // Holds the button number within the current menu. It stays 0 only until one of the
            // two conversions below succeeds.
            int myint_TheNumberOfItem = 0;
            try
            {
                // The control's Name must contain the button number as digits; for example, a Name
                // of "7" gives 7. If sender is not a PictureBox, the cast throws and the catch
                // block retries the conversion with sender treated as a Label.
                myint_TheNumberOfItem = Convert.ToInt32(((PictureBox)sender).Name);
            }
            catch (Exception)
            {
                // Every exception from the first attempt ends up here, including a FormatException
                // raised for a PictureBox whose Name is not numeric. In that case the Label cast
                // fails as well, and that exception is not caught inside this method.
                myint_TheNumberOfItem = Convert.ToInt32(((Label)sender).Name);
            }

            // Finds the menu item for this menu and button number. Its Product_AnbarID chooses the
            // product record, and its HasOtherKitchen flag later decides both merging and the
            // kitchen that is stored on the row.
            Rest_ProductMenuItemDATA mytar_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(MyRest_ProductMenuId, myint_TheNumberOfItem);

            // ProData_Current is a form field. It is assigned here, before the stock and active
            // checks, so it changes even when the click is refused below.
            ProData_Current = m_Product_AnbarDA.GetById(mytar_ProductMenuItemDATA.Product_AnbarID).TheProduct;

            #region مقدار دهي اوليه

            //اطلاعات مربوط به جدول خريد و انبار با توجه به محصول انتخابي
            Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetById(mytar_ProductMenuItemDATA.Product_AnbarID);
            // m_Product_AnbarDATA is the single source for all later steps: stock Exist, AnbarId,
            // ProductId and the nested TheProduct, which carries prices, tax rates, units, groups
            // and kitchens.
            ProData_Current = m_Product_AnbarDATA.TheProduct;

            #region توقف فروش اگر موجودی منفی شود
            // NegativeSale is a per-machine setting. When it is off, selling beyond the available
            // amount is blocked. Invoice types K, P and Y skip this check entirely, and so does
            // every type when the setting is on.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                if (_InvoiceType != 'K' && _InvoiceType != 'P' && _InvoiceType != 'Y')
                {
                    // Sums quantities through SumFewInForiSD for this warehouse and product. The
                    // result is subtracted from the stock below.
                    decimal sumFewInVForiSD = m_Product_AnbarDA.SumFewInForiSD(m_Product_AnbarDATA.AnbarId, m_Product_AnbarDATA.ProductId);
                    // Sums quantities through SumFewInForiW for the same warehouse and product.
                    // The result is added back to the stock below.
                    decimal sumFewInVForiW = m_Product_AnbarDA.SumFewInForiW(m_Product_AnbarDATA.AnbarId, m_Product_AnbarDATA.ProductId);
                    // Available amount = Exist − SD sum + W sum. Example: Exist 5, SD sum 6 and W
                    // sum 1 give 0. Exist 10, SD sum 3 and W sum 0 give 7.
                    decimal totalMove = m_Product_AnbarDATA.Exist - sumFewInVForiSD + sumFewInVForiW;
                    // The test is <= 0, so an available amount of exactly zero also stops the
                    // click. With the first example above, the warning shows and nothing is added
                    // to the grid.
                    if (totalMove <= 0)
                    {
                        // Shows a right-to-left warning through MsgBox with a single confirmation
                        // button and a warning icon.
                        MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد",
                                           "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // Leaves before any grid cell is touched. The only change that remains is
                        // the new value of ProData_Current.
                        return;
                    }
                }
            #endregion

            #region تست فعال بودن کالا
            //chack active producte
            if (!m_Product_AnbarDATA.TheProduct.IsActive)
            {
                // Inactive products are refused only after the stock check, so an inactive product
                // that also lacks stock shows the stock warning instead. The product name is added
                // on a second line of this message.
                MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + m_Product_AnbarDATA.TheProduct.ProductName,
                                   "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                // Same early exit as the stock check: the grid, focus and customer display stay
                // exactly as they were.
                return;
            }
            #endregion

            //افزایش یافتن تعداد محصول در ردیف مورد نظر در فاکتور در صورتی که کالای مورد نظر موجود باشد
            //اگر تکراری یافته شود این متغیر خود به خود به فالس تبدیل می شود
            bool FlagSaveNewRow = true;

            // SumTekrariInOwnRow, read per host, decides whether a repeated click adds to an
            // existing row. When it is off, the scan is skipped, FlagSaveNewRow stays true, and
            // every click creates a new row.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
            {
                // Scans row indexes 0 to RowCount − 2. The last row is left out because that is
                // the row the new-item path writes into. Setting gridEX1.Row at each step is what
                // makes GetValue and SetValue act on that row.
                for (int myRow = 0; myRow < gridEX1.RowCount - 1; myRow++)//گردیدلی که تمامی سطرهای گریدی را پیمایش می کند
                {
                    // Makes this index the current row. Every GetValue and SetValue call in this
                    // iteration, and the later focus logic if the loop breaks here, refers to it.
                    gridEX1.Row = myRow;
                    // The row's warehouse and product ids, compared below with the clicked item's
                    // AnbarId and ProductId.
                    int myInt_Anbarid = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    int myInt_Productid = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // Only a Description that is blank after trimming allows a merge. A row
                    // carrying the product comment or the gift text never absorbs later clicks.
                    string myStr_Description = Convert.ToString(gridEX1.GetValue("Description"));
                    // The new-row path at the end of this method writes 0 or 1 into OtherKitchen.
                    // The switch below compares it with the menu item's HasOtherKitchen.
                    int myInt_OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                    Convert.ToInt32(gridEX1.GetValue("KitchenId"));


                    // All three conditions must hold before kitchens are compared: same warehouse,
                    // same product and a blank description.
                    if (m_Product_AnbarDATA.AnbarId == myInt_Anbarid)
                        if (m_Product_AnbarDATA.ProductId == myInt_Productid)
                            //اگر توضحاتی یافت شود سطر جدیدی اضافه می شود
                            if (myStr_Description.Trim() == "")
                            {
                                // True means the row's kitchen choice differs from the menu
                                // item's, which blocks the merge so that one row never mixes two
                                // kitchens.
                                bool hasOtherKitchen = false;
                                // Mismatch cases: the row holds 0 while the item has another
                                // kitchen, or the row holds 1 while the item does not. Example:
                                // row value 1 and HasOtherKitchen true give false, so the row is
                                // merged. Any other stored value skips both cases, leaves false,
                                // and allows the merge.
                                switch (myInt_OtherKitchen)
                                {
                                    case 0:
                                        if (mytar_ProductMenuItemDATA.HasOtherKitchen)
                                            hasOtherKitchen = true;
                                        else
                                            hasOtherKitchen = false;
                                        break;
                                    case 1:
                                        if (mytar_ProductMenuItemDATA.HasOtherKitchen)
                                            hasOtherKitchen = false;
                                        else
                                            hasOtherKitchen = true;
                                        break;
                                    default:
                                        break;
                                }
                                // Merge branch. It bumps the quantity, then recomputes every
                                // dependent cell from the row's current values, in the same order
                                // the new-row path uses: area, second-unit value, subtotal,
                                // discount, taxes and totals.
                                if (!hasOtherKitchen)
                                {
                                    //افزایش مقدار فروش کالا
                                    decimal tempvalue10 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    // Adds exactly one per click. Every stored number has '/'
                                    // replaced with '.' before it is parsed. Example: a Few cell
                                    // of "2" becomes 3.
                                    gridEX1.SetValue("Few", tempvalue10 + 1);

                                    //افزایش بسته فروشی
                                    if (m_Product_AnbarDATA.TheProduct.Tarazoee && m_Product_AnbarDATA.TheProduct.WeightUnit == 0)
                                    {
                                        // For products with Tarazoee set and WeightUnit equal to
                                        // 0, the package count FewBox also rises by one. Other
                                        // products keep their FewBox unchanged.
                                        int tempvalue5 = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));
                                        gridEX1.SetValue("FewBox", tempvalue5 + 1);
                                    }
                                    //Fi Karton
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                                    {
                                        // The weight cell is maintained only when SplashForm._Kit
                                        // contains PakhsheSard or PakhsheGarm. Because the test is
                                        // IndexOf > 0, a match at the very start of the string
                                        // does not count. Few is read back after the increment.
                                        decimal cValue0 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                        decimal cValue2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        // Weight = Few × FewInUOM × product Vazn. Example: Few 3,
                                        // FewInUOM 1 and Vazn 2.5 give 7.5.
                                        decimal cValue = cValue0 * cValue2 * m_Product_AnbarDATA.TheProduct.Vazn;
                                        gridEX1.SetValue("Vazn", cValue);
                                    }
                                    //Fi سطح
                                    decimal tempvalue11 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                    // Area = Few × Tool × Arz, using the incremented Few. Example:
                                    // Few 3, Tool 2 and Arz 1.5 give 9. ProductArea stores the
                                    // FixedMyNumber form of the area, but the subtotal is built
                                    // from the unformatted tempvalue11.
                                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(tempvalue11.ToString()));
                                    //Fi UOM2Value
                                    gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * m_Product_AnbarDATA.TheProduct.UOM2Value).ToString()));
                                    //Fi قیمت کل
                                    gridEX1.SetValue("SubTotalPrice", (tempvalue11) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                    //Fi تخفیف
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    //Fi مالیات و عوارض
                                    switch (_InvoiceType)
                                    {
                                        // Tax on the merged row follows the same rules as on a new
                                        // row. Invoice types Z and Q always carry zero Maliat and
                                        // zero Avarez.
                                        case 'Z':
                                            {
                                                gridEX1.SetValue("Maliat", 0);
                                                gridEX1.SetValue("Avarez", 0);
                                                break;
                                            }
                                        case 'Q':
                                            {
                                                gridEX1.SetValue("Maliat", 0);
                                                gridEX1.SetValue("Avarez", 0);
                                                break;
                                            }
                                        default:
                                            {
                                                // For the remaining types, tax applies only when the
                                                // product has Include_MaliatAvarez set.
                                                if (m_Product_AnbarDATA.TheProduct.Include_MaliatAvarez)
                                                {
                                                    // The quick types S and D, together with R, also
                                                    // need the form flag SetAvarezMaliatInFori before
                                                    // tax is added.
                                                    if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                                                    {
                                                        if (SetAvarezMaliatInFori)
                                                        {
                                                            // Maliat = product Maliat rate × (SubTotalPrice −
                                                            // DiscountValue) / 100, so tax is charged on the
                                                            // discounted amount. Example: subtotal 9000,
                                                            // discount 900 and rate 9 give 729. The discount
                                                            // cell has already been updated above, which makes
                                                            // the order of these steps matter.
                                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                                            // Avarez uses the same discounted base with the
                                                            // product's Avarez rate. Example: rate 3 on 8100
                                                            // gives 243.
                                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                                        }
                                                        else
                                                        {
                                                            // With SetAvarezMaliatInFori off, S, D and R lines
                                                            // get zero tax even for taxable products.
                                                            gridEX1.SetValue("Maliat", 0);
                                                            gridEX1.SetValue("Avarez", 0);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Taxable types other than S, D, R, Z and Q always
                                                        // get both taxes when the product includes them,
                                                        // with the same formula as above.
                                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                                    }
                                                }
                                                else
                                                {
                                                    // The product is not marked Include_MaliatAvarez, so
                                                    // both tax cells are zero whatever the invoice type.
                                                    gridEX1.SetValue("Maliat", 0);
                                                    gridEX1.SetValue("Avarez", 0);
                                                }
                                                // Leaves the tax switch. The net and gross totals
                                                // that follow read the tax cells written above.
                                                break;
                                            }
                                    }

                                    //Fi جمع خالص
                                    gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                    //Fi جمع کل
                                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                    // For the quick types S and D, the merged row's index is
                                    // passed to GotoLastRowInSpeedInvoice. Other types leave the
                                    // current row on the merged row.
                                    if (_InvoiceType == 'S' || _InvoiceType == 'D')
                                    {
                                        GotoLastRowInSpeedInvoice(gridEX1.Row);
                                    }
                                    // Marks the click as handled so that the new-row block is
                                    // skipped.
                                    FlagSaveNewRow = false;
                                    // Stops the scan at the first matching row, so at most one
                                    // existing row changes per click even if several rows would
                                    // match.
                                    break;
                                }
                            }
                }
            }
            #endregion

            //صورتی که سطر جدیدی ایجاد شود
            if (FlagSaveNewRow)
            {
                #region ذخیره سطر جدید

                //افزایش تعداد سطرها
                gridEX1.Row = gridEX1.RowCount - 1;

                //ذخیره کد محصول
                gridEX1.SetValue("ProductId", m_Product_AnbarDATA.ProductId);

                #region پر کردن انبار

                // The AnbarName choices belong to the column and not to a single row, so they are
                // cleared and rebuilt for the clicked product on every new line.
                gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                // Loads every Product_Anbar record of this product. The integer ProductId is
                // concatenated into the where clause.
                IList<Product_AnbarDTO> ListAnbarName = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + m_Product_AnbarDATA.TheProduct.ProductId);
                for (int myAnbar = 0; myAnbar < ListAnbarName.Count; myAnbar++)
                {
                    // Adds one choice per warehouse of this product, with the warehouse name as
                    // both value and text, together with its AnbarId.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(ListAnbarName[myAnbar].AnbarName, ListAnbarName[myAnbar].AnbarName, ListAnbarName[myAnbar].AnbarId);
                }

                // Chooses the warehouse written into the new row. Each invoice type has its own
                // pair of settings: a HasDefaultAnbar flag and a DefaultAnbarId. When the flag is
                // off, the id is 0 or less, the id does not resolve to a warehouse, or the type
                // has no case here, the row uses the product's own AnbarId and TheAnbar name.
                switch (_InvoiceType)
                {
                    // F and R share the Forosh settings.
                    case 'F':
                    case 'R':
                        #region فروش کلی

                        // ForoshHasDefaultAnbar turns the default warehouse on for F and R lines.
                        if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                            // An id of 0 or less counts as no default, and the code falls through
                            // to the product's own warehouse.
                            if (myanId > 0)
                            {
                                // An id with no matching warehouse record also falls back to the
                                // product's own warehouse.
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    // Checks whether the product already has a stock record in the
                                    // default warehouse.
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        // The product is already defined in the default warehouse,
                                        // so the row just uses it.
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // The product is not yet defined in the default warehouse.
                                        // A Product_Anbar record is created there with zero stock,
                                        // zero opening stock, zero second-unit amounts, zero
                                        // minimum and maximum and a zero reorder point, so the
                                        // line can refer to that warehouse.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        // FirstDate is today converted to a Shamsi string with
                                        // MiladiToShamsi and then back with ShamsiToMiladi, so it
                                        // holds whatever ShamsiToMiladi produces from today's
                                        // Shamsi date.
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        // The new stock record is inserted immediately during the
                                        // click, before the line's remaining cells are filled.
                                        m_Product_AnbarDA.Insert(prancdata);

                                        // After the insert, the row uses the default warehouse
                                        // exactly as in the already-defined case.
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    // Fallback for a default id that does not resolve to a
                                    // warehouse. TheProduct.TheAnbar must be non-null for the name
                                    // lookup.
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                // Fallback for a default id of 0 or less.
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            // Fallback when ForoshHasDefaultAnbar is off.
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // K, a purchase type, uses the Kharid settings. Apart from the setting names,
                    // the steps are the same as for F and R.
                    case 'K':
                        #region خرید کلی

                        // KharidHasDefaultAnbar enables the default warehouse for K lines.
                        if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    // Same existence check as in the Forosh case, this time
                                    // against the Kharid default warehouse.
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the Kharid default
                                        // warehouse when the product is missing there.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        // Inserted at once, just like the Forosh case.
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // Y uses the BarForosh settings.
                    case 'Y':
                        #region بار فروش

                        // BarForoshHasDefaultAnbar enables the default warehouse for Y lines, and
                        // BarForoshDefaultAnbarId supplies its id.
                        if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the BarForosh default
                                        // warehouse when the product has none there.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // X uses the BarKharid settings.
                    case 'X':
                        #region بار خرید

                        // BarKharidHasDefaultAnbar enables the default warehouse for X lines.
                        if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the BarKharid default
                                        // warehouse when needed.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;

                    // Z uses the Zayeat settings. Z is also one of the two types that never carry
                    // tax.
                    case 'Z':
                        #region زایعات

                        // ZayeatHasDefaultAnbar enables the default warehouse for Z lines.
                        if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the Zayeat default
                                        // warehouse when needed.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // Q uses the Masrafi settings. Like Z, it never carries tax.
                    case 'Q':
                        #region مصرفی

                        // MasrafiHasDefaultAnbar enables the default warehouse for Q lines.
                        if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the Masrafi default
                                        // warehouse when needed.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // D uses the Fori settings, which S below shares.
                    case 'D':
                        #region فروش پورسانت

                        // ForiHasDefaultAnbar enables the default warehouse for both quick types.
                        if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Creates the zero-stock record in the Fori default
                                        // warehouse when needed.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // S reads the same Fori settings as D, so both quick types resolve to the same
                    // warehouse.
                    case 'S':
                        #region فروش پورسانت

                        if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                        {
                            int myanId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                            if (myanId > 0)
                            {
                                AnbarDATA myAnbarDATA = m_AnbarDA.GetById(myanId);
                                if (myAnbarDATA != null)
                                {
                                    bool checkprda = m_Product_AnbarDA.IsDefineProductIdInAnbarId(myanId, m_Product_AnbarDATA.ProductId);
                                    if (checkprda)
                                    {
                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                    else
                                    {
                                        // Same zero-stock insert as in the D case, for the Fori
                                        // default warehouse.
                                        Product_AnbarDATA prancdata = new Product_AnbarDATA();
                                        prancdata.AnbarId = myanId;
                                        prancdata.ProductId = m_Product_AnbarDATA.ProductId;
                                        prancdata.Exist = 0;
                                        prancdata.FirstExist = 0;
                                        prancdata.Exist2 = 0;
                                        prancdata.FirstExist2 = 0;
                                        prancdata.MinValue = 0;
                                        prancdata.MaxValue = 0;
                                        prancdata.ReorderPoint = 0;
                                        string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        prancdata.FirstDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                                        m_Product_AnbarDA.Insert(prancdata);

                                        gridEX1.SetValue("AnbarId", myanId);
                                        gridEX1.SetValue("AnbarName", myAnbarDATA.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        }

                        #endregion
                        break;
                    // Any invoice type without a case above always uses the product's own
                    // warehouse.
                    default:
                        gridEX1.SetValue("AnbarId", m_Product_AnbarDATA.TheProduct.AnbarId);
                        gridEX1.SetValue("AnbarName", m_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                        break;
                }

                #endregion

                //پر کردن گروه اصلی و زیر گروه
                gridEX1.SetValue("ProductMainGroupName", m_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                // Group names come from TheProduct.theProductSubGroup and its TheProductMainGroup,
                // and both must be non-null for these lines to run.
                gridEX1.SetValue("ProductSubGroupName", m_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);

                #region پر کردن واحدها
                // The UOMName choices are rebuilt for this product: first the base unit with the
                // product's UOMId, then every extra unit listed in Pro_UOM.
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();

                //پر کردن واحد اصلی
                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(m_Product_AnbarDATA.TheProduct.theUOM.UOMName, m_Product_AnbarDATA.TheProduct.theUOM.UOMName, m_Product_AnbarDATA.TheProduct.UOMId);

                //مقدار دهی ضریب به خاطر پر شدن مقدار بهای کل واحدهای تبدیل
                gridEX1.SetValue("FewInUOM", 1);

                //پر کردن واحد های اصلی

                Pro_UOMDA mypro_UOMDA = new Pro_UOMDA();
                // Loads every Pro_UOM row of this ProductId. Each one is added after the base
                // unit, in the order the query returns them.
                IList<Pro_UOMDTO> UOMNames = mypro_UOMDA.FindDTO(" where ProductId=" + m_Product_AnbarDATA.TheProduct.ProductId);
                for (int index = 0; index < UOMNames.Count; index++)
                {
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(UOMNames[index].UOMName, UOMNames[index].UOMName, UOMNames[index].UOMId);
                }
                #endregion

                // The base unit and the current unit both start at the product's UOMId, so a new
                // line is always in the base unit. This matches FewInUOM being set to 1.
                gridEX1.SetValue("BaseUOMId", m_Product_AnbarDATA.TheProduct.UOMId);
                gridEX1.SetValue("BaseUOMName", m_Product_AnbarDATA.TheProduct.theUOM.UOMName);
                gridEX1.SetValue("UOMId", m_Product_AnbarDATA.TheProduct.UOMId);
                // RowNumber is one-based: a line in grid row index 4 shows number 5.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                gridEX1.SetValue("ProductCode", m_Product_AnbarDATA.TheProduct.ProductCode);
                gridEX1.SetValue("ProductFanniCode", m_Product_AnbarDATA.TheProduct.ProductFanniCode);
                gridEX1.SetValue("ProductName", m_Product_AnbarDATA.TheProduct.ProductName);
                gridEX1.SetValue("UOMId2", m_Product_AnbarDATA.TheProduct.UOMId2);
                // Arz and Tool both start at 1, which makes the area below equal to Few.
                gridEX1.SetValue("Arz", 1);
                gridEX1.SetValue("Tool", 1);

                // With FewOneAtInvoice on for this host, the quantity always starts at 1.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    gridEX1.SetValue("Few", 1);
                }
                else
                {
                    // Otherwise, a product whose Model equals the marker "#*Not_Article*#" also
                    // starts at 1.
                    if (m_Product_AnbarDATA.TheProduct.Model == "#*Not_Article*#")
                    {
                        gridEX1.SetValue("Few", 1);
                    }
                    else
                    {
                        // Any other product starts with Few equal to the stock Exist of the chosen
                        // Product_Anbar record, formatted by FixedMyNumber. Example: Exist 12
                        // gives Few 12.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.Exist.ToString()));
                    }
                }

                #region مشخص کردن سطح و مساحت ردیف

                // tempvalue = Few × Tool × Arz. With Tool and Arz at 1 this equals Few; for
                // example, Few 3 gives 3. The local value is reused later for SubTotalPrice rather
                // than being read back from the cell.
                decimal tempvalue = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                       Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                // ProductArea stores the FixedMyNumber form of the area.
                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(tempvalue.ToString()));

                #endregion

                #region شماره بسته بندی و مقدار کالا در واحد دوم

                // Scale products with WeightUnit 0 start with one package. Other products leave
                // FewBox untouched.
                if (m_Product_AnbarDATA.TheProduct.Tarazoee && m_Product_AnbarDATA.TheProduct.WeightUnit == 0)
                {
                    gridEX1.SetValue("FewBox", 1);
                }

                #endregion

                // FirstTime stores the time the line was added, as returned by CurrentTimeShort.
                gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());

                // UOM2Value = Few × product UOM2Value. Example: Few 2 with UOM2Value 0.5 gives 1.
                gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * m_Product_AnbarDATA.TheProduct.UOM2Value).ToString()));

                //تنظیم مقدار تعداد در کارتن برای پخش شارد
                #region Pakhsh Sard
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    decimal cValue0 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    decimal cValue2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    // FewInUOM is 1 on a new row, so the weight reduces to Few × product Vazn.
                    // Example: Few 4 with Vazn 2.5 gives 10. The same kit test as the merge path
                    // applies here.
                    decimal cValue = cValue0 * cValue2 * m_Product_AnbarDATA.TheProduct.Vazn;

                    gridEX1.SetValue("Vazn", cValue);
                }
                #endregion

                // The visible unit name is set after its value list exists, and it matches the
                // base UOMId set earlier.
                gridEX1.SetValue("UOMName", m_Product_AnbarDATA.TheProduct.theUOM.UOMName);

                #region تنظیمات تخفیفات

                // When this setting is on, a price taken from the customer's sell type receives no
                // line discount.
                bool flagNeqab = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                // Becomes true only when the price comes from Pro_SellType. The discount switch
                // reads it together with flagNeqab.
                bool salepricefromproductsellType = false;

                // Stays 0 for every invoice type other than D and S. Those lines get Price 0, and
                // later the gift text in Description.
                decimal saleprice = 0;
                // Price selection runs only for the quick types D and S, whose two cases are
                // identical.
                switch (_InvoiceType)
                {
                    case 'D':
                        {
                            // With LastPriceForForosh off, the price depends on the customer's
                            // sell type.
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                // Reads my_SpeedInvoiceDATA.theCustomer, which must be set before
                                // any D click. Sell type 1 uses the product's own prices.
                                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    // Products other than the "#*Not_Article*#" marker use the
                                    // Pro_SellType price for this product and the customer's sell
                                    // type.
                                    if (m_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                        // Fetches the price row for this product and sell type.
                                        // Its Price is used as is, and the flag records where the
                                        // price came from.
                                        Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(m_Product_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                        saleprice = m_Pro_SellTypeDATA.Price;
                                        salepricefromproductsellType = true;
                                    }
                                    else
                                    {
                                        // The discounted sale price wins only when
                                        // IsSaleWithDiscount is set and SalePriceWithDiscount is
                                        // above zero. Example: flag on with 0 falls back to
                                        // SalePrice.
                                        if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            saleprice = m_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // Customers with sell type 1 follow the same
                                    // discounted-or-regular rule.
                                    if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        saleprice = m_Product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // With LastPriceForForosh on, an active discounted price still
                                // wins. Otherwise LastSalePrice takes the place of SalePrice.
                                if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    saleprice = m_Product_AnbarDATA.TheProduct.LastSalePrice;
                                }
                            }
                            break;
                        }
                    // S applies exactly the same price rules as D and also requires
                    // my_SpeedInvoiceDATA.theCustomer.
                    case 'S':
                        {
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    // As in D, only products that are not the "#*Not_Article*#"
                                    // marker take the sell-type price.
                                    if (m_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(m_Product_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                        saleprice = m_Pro_SellTypeDATA.Price;
                                        salepricefromproductsellType = true;
                                    }
                                    else
                                    {
                                        if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            saleprice = m_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        saleprice = m_Product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                // As in D, the discounted price is used first, with LastSalePrice
                                // as the fallback.
                                if (m_Product_AnbarDATA.TheProduct.IsSaleWithDiscount && m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    saleprice = m_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    saleprice = m_Product_AnbarDATA.TheProduct.LastSalePrice;
                                }
                            }
                            break;
                        }
                    default:
                        break;
                }
                // The purchase price is copied into the row for reference. None of the totals
                // computed here use it.
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                // Price stores the FixedMyNumber string of the chosen price, and the subtotal
                // below parses that stored value.
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(saleprice.ToString()));
                // SubTotalPrice = area × Price. Example: area 2 with Price 15000 gives 30000.
                gridEX1.SetValue("SubTotalPrice", tempvalue * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                //DiscountPercent
                switch (_InvoiceType)
                {
                    // Line discount for D, in order of precedence. A sell-type price with
                    // flagNeqab on gives none, and DeactiveSatriTakhfif on also gives none.
                    // Otherwise TakhfifMoredi gives a unit-based percent; failing that,
                    // IsDiscountDate gives the first matching seasonal rule or the product
                    // percent. If neither setting is on, the product's PercentDiscount applies.
                    case 'D':
                        #region فروش پورسانت
                        {
                            // Both conditions must hold. The comparison with false only tests that
                            // the sell-type flag is true.
                            if (flagNeqab && salepricefromproductsellType != false)
                            {
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                            else
                                if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                {
                                    // TakhfifMoredi makes the percent depend on the row's unit.
                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                    {
                                        // Reads back the UOMId written earlier, which on a new row
                                        // is the product's base unit.
                                        int UOMIdMy = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (m_Product_AnbarDATA.TheProduct.UOMId == UOMIdMy)
                                        {
                                            // In the base unit, the product's own PercentDiscount
                                            // applies.
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                                            // For another unit, that unit's Pro_UOM record for
                                            // this product supplies the percent. If the returned
                                            // record's UOMId differs from the row's unit, the
                                            // percent is 0.
                                            Pro_UOMDATA m_Pro_UOMDATA = m_Pro_UOMDA.GetByProductId_UOMId(m_Product_AnbarDATA.TheProduct.ProductId, UOMIdMy);
                                            if (m_Pro_UOMDATA.UOMId == UOMIdMy)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Pro_UOMDATA.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        // DiscountValue = SubTotalPrice × DiscountPercent / 100.
                                        // Example: 30000 × 5 / 100 = 1500.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                    else
                                        if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                        {
                                            // Seasonal discounts: loads the active rules whose
                                            // date range covers today.
                                            DiscountInSeasonsDA MDiscountDA = new DiscountInSeasonsDA();
                                            string MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            // Today is converted to a Shamsi string and back,
                                            // formatted as yyyyMMdd with the invariant culture,
                                            // and compared as a quoted string with FromDate and
                                            // ToDate. Both bounds are inclusive.
                                            IList<DiscountInSeasonsDTO> mLr = MDiscountDA.FindDTO(" Where (IsActive=1)" +
                                            " AND ('" + m_CommonDA.ShamsiToMiladi(MyDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate)" +
                                            " AND ('" + m_CommonDA.ShamsiToMiladi(MyDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                                            // Becomes true once a rule has set the discount. No
                                            // later rule is examined after that.
                                            bool falgchagetakhfif = false;
                                            for (int mlrIndex = 0; mlrIndex < mLr.Count; mlrIndex++)
                                            {
                                                // Each listed rule is reloaded by its DiscountId,
                                                // and a null result is skipped.
                                                DiscountInSeasonsDATA ms = MDiscountDA.GetById(mLr[mlrIndex].DiscountId);
                                                if (ms != null)
                                                {

                                                    // DiscountType selects what DiscountTypeValue is
                                                    // compared with: 0 the main group id, 1 the subgroup
                                                    // id, 2 the product id. Type 3 has no target check,
                                                    // and any other value applies nothing.
                                                    switch (ms.DiscountType)
                                                    {
                                                        case 0:
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                            {
                                                                // Without DiscountBySalePrice, a rule whose target
                                                                // matches applies unconditionally.
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    // With DiscountBySalePrice, the chosen sale price
                                                                    // must fall in [SalePriceLowerChecker,
                                                                    // SalePriceUpperChecker). Example: bounds 10000 and
                                                                    // 50000 accept 10000 and 49999 but not 50000. A
                                                                    // price outside the range leaves the flag false, and
                                                                    // the next rule is tried.
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 1:
                                                            // Subgroup rules are compared with the product's
                                                            // ProductSubGroupId.
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 2:
                                                            // Product rules are compared with the product's own
                                                            // id.
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.ProductId)
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        // Type 3 applies to every product, subject only to
                                                        // the optional price range.
                                                        case 3:
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        default:
                                                            break;
                                                    }

                                                }
                                                // The first rule that sets a discount wins, and the
                                                // order is whatever FindDTO returned.
                                                if (falgchagetakhfif)
                                                {
                                                    break;
                                                }
                                            }

                                            // No rule applied, either because none were active or
                                            // because none matched. The product's PercentDiscount
                                            // is used instead.
                                            if (!falgchagetakhfif)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            // Seasonal discounts are off, so the product's
                                            // PercentDiscount applies.
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                }
                                else
                                {
                                    // DeactiveSatriTakhfif is on, so the line gets no discount at
                                    // all.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                        }
                        #endregion
                        break;
                    // S follows exactly the same discount precedence as D.
                    case 'S':
                        #region فروش پورسانت
                        {
                            // A sell-type price with flagNeqab on gives an S line zero discount,
                            // just as for D.
                            if (flagNeqab && salepricefromproductsellType != false)
                            {
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                            else
                                if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                {
                                    if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                    {
                                        // The unit-based percent for S also reads back the row's
                                        // UOMId, which is the base unit on a new line.
                                        int UOMIdMy = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (m_Product_AnbarDATA.TheProduct.UOMId == UOMIdMy)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                                            Pro_UOMDATA m_Pro_UOMDATA = m_Pro_UOMDA.GetByProductId_UOMId(m_Product_AnbarDATA.TheProduct.ProductId, UOMIdMy);
                                            if (m_Pro_UOMDATA.UOMId == UOMIdMy)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Pro_UOMDATA.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                    else
                                        if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                        {
                                            DiscountInSeasonsDA MDiscountDA = new DiscountInSeasonsDA();
                                            string MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            // S queries the same date-bounded, active seasonal
                                            // rules as D.
                                            IList<DiscountInSeasonsDTO> mLr = MDiscountDA.FindDTO(" Where (IsActive=1)" +
                                            " AND ('" + m_CommonDA.ShamsiToMiladi(MyDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate)" +
                                            " AND ('" + m_CommonDA.ShamsiToMiladi(MyDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                                            bool falgchagetakhfif = false;
                                            for (int mlrIndex = 0; mlrIndex < mLr.Count; mlrIndex++)
                                            {
                                                DiscountInSeasonsDATA ms = MDiscountDA.GetById(mLr[mlrIndex].DiscountId);
                                                if (ms != null)
                                                {

                                                    switch (ms.DiscountType)
                                                    {
                                                        case 0:
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    // For S, the price range test is the same half-open
                                                                    // interval on saleprice.
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 1:
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 2:
                                                            if (ms.DiscountTypeValue == m_Product_AnbarDATA.TheProduct.ProductId)
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case 3:
                                                            {
                                                                if (!ms.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    falgchagetakhfif = true;
                                                                }
                                                                else
                                                                {
                                                                    if (saleprice >= ms.SalePriceLowerChecker && saleprice < ms.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(ms.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        falgchagetakhfif = true;
                                                                    }
                                                                }
                                                                break;
                                                            }
                                                        default:
                                                            break;
                                                    }

                                                }
                                                if (falgchagetakhfif)
                                                {
                                                    break;
                                                }
                                            }

                                            // For S, the product's PercentDiscount is the fallback
                                            // when no seasonal rule applied.
                                            if (!falgchagetakhfif)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                }
                                else
                                {
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                        }
                        #endregion
                        break;
                    // Every invoice type other than D and S starts with no line discount.
                    default:
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                        break;
                }

                // Taxes for the new row come after the discount, because they are charged on
                // SubTotalPrice − DiscountValue.
                switch (_InvoiceType)
                {
                    // Z lines never carry tax.
                    case 'Z':
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                            break;
                        }
                    // Q lines never carry tax either.
                    case 'Q':
                        {
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                            break;
                        }
                    default:
                        {
                            // Tax is added only for products marked Include_MaliatAvarez.
                            if (m_Product_AnbarDATA.TheProduct.Include_MaliatAvarez)
                            {
                                // S, D and R need SetAvarezMaliatInFori as well. Every other
                                // taxable type is always taxed.
                                if (_InvoiceType == 'S' || _InvoiceType == 'D' || _InvoiceType == 'R')
                                {
                                    if (SetAvarezMaliatInFori)
                                    {
                                        // Maliat for the new row. Example: subtotal 30000 and
                                        // discount 1500 leave 28500, and at rate 9 this gives
                                        // 2565.
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        // Avarez on the same base. Example: rate 3 on 28500 gives
                                        // 855.
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                }
                                else
                                {
                                    // Taxable types outside the quick group are taxed without the
                                    // SetAvarezMaliatInFori check.
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((m_Product_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            break;
                        }
                }

                // TotalBeforMaliatAvarez = SubTotalPrice − DiscountValue. Example: 30000 − 1500 =
                // 28500.
                gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                // TotalPrice = SubTotalPrice + Maliat + Avarez − DiscountValue. Example: 30000 +
                // 2565 + 855 − 1500 = 31920.
                gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                #endregion

                //توضیحات کالا
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    // CommentProductAtInvoice, read per host, copies the product's Description
                    // into the line. A non-blank description also keeps later clicks from merging
                    // into this row.
                    gridEX1.SetValue("Description", m_Product_AnbarDATA.TheProduct.Description);
                }
                else
                {
                    gridEX1.SetValue("Description", "");
                }
                // A zero price replaces any description with SafeFarsiStr(_EshantionText). This
                // covers every type other than D and S, whose saleprice stays 0, as well as D or S
                // lines whose chosen price is 0.
                if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                {
                    gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                }

                // MohlatTasviyeh comes from the product only for F invoices under the PakhsheSard
                // or PakhsheGarm kit. Every other combination stores 0.
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    if (_InvoiceType == 'F')
                    {
                        gridEX1.SetValue("MohlatTasviyeh", m_Product_AnbarDATA.TheProduct.MohlatTasviyeh);
                    }
                    else
                    {
                        gridEX1.SetValue("MohlatTasviyeh", 0);
                    }
                }
                else
                {
                    gridEX1.SetValue("MohlatTasviyeh", 0);
                }

                //پر کردن واسطه ها
                System.Data.DataSet VasetehDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                // Rebuilds the Vaseteh choices: a fixed first entry with value 0, then each
                // customer matched by Vaseteh = 1 and IsActive = 1, keyed by CustomerId.
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                for (int vasetehIndex = 0; vasetehIndex < VasetehDataSet.Tables["Customer"].Rows.Count; vasetehIndex++)
                {
                    // Adds one choice per row of the DataSet's Customer table, with CustomerName
                    // as both value and text and CustomerId alongside.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(VasetehDataSet.Tables["Customer"].Rows[vasetehIndex]["CustomerName"]), Convert.ToString(VasetehDataSet.Tables["Customer"].Rows[vasetehIndex]["CustomerName"]), Convert.ToInt32(VasetehDataSet.Tables["Customer"].Rows[vasetehIndex]["CustomerId"]));
                }
                // New lines start without an intermediary: id 0, and the text of choice 0 added
                // just above.
                gridEX1.SetValue("VasetehId", 0);
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                // Share and commission start at zero for a new line.
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // Makes SahmVaseteh and Porsant read-only on the column, which affects every row
                // of the grid and not just this one.
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;

                // Copies the product's average purchase price into the row without using it in any
                // total here.
                gridEX1.SetValue("AvePurchasePrice", m_Product_AnbarDATA.TheProduct.AvePurchasePrice);

                //آشپزخانه
                if (!mytar_ProductMenuItemDATA.HasOtherKitchen)
                {
                    // Stores OtherKitchen 0 with the product's KitchenId, or 1 with its
                    // OtherKitchenId, depending on the menu item. The merge check on later clicks
                    // compares exactly this value.
                    gridEX1.SetValue("OtherKitchen", 0);
                    gridEX1.SetValue("KitchenId", m_Product_AnbarDATA.TheProduct.KitchenId);
                }
                else
                {
                    gridEX1.SetValue("OtherKitchen", 1);
                    gridEX1.SetValue("KitchenId", m_Product_AnbarDATA.TheProduct.OtherKitchenId);
                }
            }
            // Only S, D and R refresh the totals box here. Other types keep whatever
            // numericEditBox_GhabelePardakht already held.
            switch (_InvoiceType)
            {
                case 'S':
                    Refresh_NumericTotalPrice();
                    break;
                case 'D':
                    Refresh_NumericTotalPrice();
                    break;
                case 'R':
                    Refresh_NumericTotalPrice();
                    break;
            }

            // Runs after both the merge and the new-row paths and sends the payable amount from
            // numericEditBox_GhabelePardakht to the customer display.
            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

            #region نمایش پیغام در صورت انتخاب محصول دارای فروش چند نرخی در فاکتور فروش
            // For D, F and S with AlarmForOtherPrice on, a plain message box appears whenever any
            // Pro_SellType rows exist for the product. It also fires when the click only merged
            // into an existing row.
            switch (_InvoiceType)
            {
                case 'D':
                case 'F':
                case 'S':
                    {
                        bool myFlagShowPriceAlarm = m_SoftwareSettingDA.GetBoolByName("AlarmForOtherPrice");
                        if (myFlagShowPriceAlarm)
                        {
                            Pro_SellTypeDA myPro_SellTypeDA = new Pro_SellTypeDA();
                            IList<Pro_SellTypeDTO> myPro_SellTypeDTOlist = myPro_SellTypeDA.FindDTO(" where ProductId=" + m_Product_AnbarDATA.TheProduct.ProductId);
                            if (myPro_SellTypeDTOlist.Count > 0)
                            {
                                System.Windows.Forms.MessageBox.Show("این کالا دارای سایر قیمتها می باشد");
                            }
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            #endregion

            //در صورتی که کنترل انتخاب تعداد ردیف فعال باشد
            //این دستور باعث می شود که رابط گرافیکی ادیت به جایی دیگر منتقل شود نه به ردیف بعدی
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
            {
                // With FewOneAtInvoice on, the grid takes focus, moves to the last row and selects
                // the ProductCode cell, ready for the next product.
                gridEX1.Select();
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
            }
            else
            {
                gridEX1.Select();
                // Otherwise the grid takes focus on whichever row is current and selects the Few
                // column so the quantity can be edited.
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }

            #endregion
        }
    }
}
