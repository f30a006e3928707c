/*
 * Adds one product to the invoice grid when a menu button is pressed, or adds one unit to a
 * matching line that is already there. The pressed button and the selected tab give a menu item.
 * That item gives a product-in-warehouse record, which must pass the stock, active and
 * service-item checks before the grid is touched. If a mergeable row exists, it is updated in
 * place and all of its amounts are recomputed. Otherwise the last grid row is filled with
 * warehouse, units, price, discount, taxes, totals, expense heading, description, intermediary and
 * kitchen routing. All of these steps depend on the form's mode character mych, on per-host
 * settings looked up under the trimmed, lower-cased host name, on software-wide settings, and on
 * gridEX1.Row, because every GetValue and SetValue call acts on that current row. At the end,
 * totals are refreshed for some modes, the payable amount is sent to the customer display, and
 * focus moves to the cell for the next entry.
 */
using System;
using System.Data;
using System.Linq;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;
using System.Drawing;
using System.IO;
using Janus.Windows.UI.CommandBars;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Management;
using System.Net;
using System.Collections;
using System.ComponentModel;
using System.Net.NetworkInformation;
using PosInterface;
using PcPosClassLibrary;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using TextBox = System.Windows.Forms.TextBox;
using Button = System.Windows.Forms.Button;
using System.IO.Ports;
using System.IO.Pipes;
using System.Net.NetworkInformation;
using Kiccc.Ing.PcPos;
using System.Printing;
using System.Management;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {






        /// <summary>
        /// Handles a menu button press. The pressed button's Name holds its button number and the
        /// selected tab's Name holds the menu id. Both are parsed with Convert.ToInt32, so a Name
        /// that is not a number throws before anything changes.
        /// </summary>
        private void b_Click(object sender, EventArgs e)
        {

            // The button number is read from the control's Name, not its Text.
            int W = Convert.ToInt32(((Button)sender).Name);
            // When no tab is selected, the lookup below runs with menu id 0.
            int K = 0;
            // The menu item is found by the pair (K, W), not by W alone. A button number therefore
            // resolves to a different item depending on which tab is selected. If the tab control
            // has no selected tab, K stays 0 and the pair becomes (0, W), so the data layer must
            // cope with that pair.
            if (tabControl1.SelectedTab != null)
            {
                K = Convert.ToInt32(tabControl1.SelectedTab.Name);
            }

            // The menu item gives the Product_AnbarID (product-in-warehouse row) and the
            // HasOtherKitchen flag. The flag decides both row merging and kitchen routing further
            // down.
            Rest_ProductMenuItemDATA T = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNo(K, W);

            _ = m_Product_AnbarDA.GetById(T.Product_AnbarID).TheProduct;

            // Every later step reads this single record. Its AnbarId and ProductId feed the
            // quick-sale stock sums and the row-matching key. Its Exist feeds the stock check and
            // the preset Few on new rows. Its TheProduct supplies prices, units, taxes, discounts,
            // kitchens and flags. Its own AnbarId is not always the warehouse written on a new
            // row, because the warehouse switch further down can pick another one.
            Product_AnbarDATA theProduct_Anbar = m_Product_AnbarDA.GetById(T.Product_AnbarID);


            // The stock check is skipped in four cases: this host has NegativeSale on, the mode is
            // K, P or Y, or the invoice is a return (_IsBargashti). The host name is trimmed and
            // lower-cased, so per-PC settings must be stored under that form.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") && mych != 'K' && mych != 'P' && mych != 'Y' && !_IsBargashti)
            {
                //-----------------کنترل منفی شدن فروش با احتساب فروشهای فوری
                decimal vSumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(theProduct_Anbar.AnbarId, theProduct_Anbar.ProductId);
                // Available stock counts pending quick-sale quantities. For example, Exist 10,
                // SumFewInForiSD 4 and SumFewInForiW 1 give 10 - 4 + 1 = 7. Any result of 0 or
                // less blocks the press.
                decimal vSumFewInForiW = m_Product_AnbarDA.SumFewInForiW(theProduct_Anbar.AnbarId, theProduct_Anbar.ProductId);
                //--------------
                decimal vEx = theProduct_Anbar.Exist - vSumFewInForiSD + vSumFewInForiW;
                //------------------------
                if (vEx <= 0)
                {
                    // The warning has a single confirm button with right-aligned, right-to-left
                    // reading options. Its return value is not inspected because OK is the only
                    // choice. The method then ends without touching the grid, the picture panel or
                    // the customer display.
                    MsgBox.ShowMessage(0,
                    "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار",
                        "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
    );
                    // Nothing has been written to the grid yet, so returning here leaves the
                    // invoice untouched.
                    return;
                }
            }
            //------------------------
            if (!theProduct_Anbar.TheProduct.IsActive)
            {
                // The inactive check runs after the stock check. A product that is both out of
                // stock and inactive, in a mode where the stock check runs, therefore shows only
                // the stock warning. After that warning is dismissed the user still cannot add the
                // item, because that branch also returns.
                MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + theProduct_Anbar.TheProduct.ProductName, "اخطار",
                "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
);
                // Inactive products are refused in every mode, even where the stock check was
                // skipped.
                return;

            }
            //-------------
            if (mych == 'K' || mych == 'X' || mych == 'Z' || mych == 'Q' || mych == 'A' || mych == 'B')
            {
                //------------------
                if (theProduct_Anbar.TheProduct.Model == "#*Not_Article*#")
                {
                    // This check only runs after the stock and active checks pass. In mode K the
                    // stock check is skipped, so a service item reaches this point there even with
                    // zero stock and is refused here. In the other five listed modes it is refused
                    // here only if it also passed the stock check.
                    MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" + theProduct_Anbar.TheProduct.ProductName, "اخطار",
                    "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
    );
                    // Items whose Model is "#*Not_Article*#" are refused in modes K, X, Z, Q, A
                    // and B. All other modes let them through.
                    return;
                }


            }
            //----------SetDefaultValues=======

            bool R = true;
            //آیا برای کالاهای وارد شده در این ردیف قبلا ردیفی در فاکتور وجود داشته است
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))//این گزینه تا هنگامی فعال  بودن جمع زدن کالاهای جدید که کالا قبلا در فاکتور وجود داشته
            {
                // The last grid row is never searched for a match. It is the row a new item is
                // written into when no match is found.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    // Moving gridEX1.Row is what makes every GetValue and SetValue below act on
                    // row i.
                    gridEX1.Row = i;
                    // The match key is AnbarId, ProductId and UOMId read from row i. UOMId is
                    // compared with the product's base unit. A row whose unit was switched to a
                    // secondary unit from the UOMName list therefore never merges, and the next
                    // press of the same product opens a new line in the base unit.
                    int GAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                    int GProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    int GUOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                    // Convert.ToString turns a null cell into an empty string, so an empty cell
                    // passes the blank-description test below. Any non-blank text blocks merging,
                    // including the _EshantionText written on zero-price rows and the product
                    // description copied when CommentProductAtInvoice is on.
                    string Description = Convert.ToString(gridEX1.GetValue("Description"));
                    // On rows written by this method's new-row branch, OtherKitchen is 0 or 1, set
                    // from the menu item's HasOtherKitchen. The switch below compares it with the
                    // HasOtherKitchen flag of the button now pressed.
                    int OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                    int KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

                    // A row only merges when warehouse, product and base unit all match and its
                    // Description is blank. A row with any description always gets a separate new
                    // row.
                    if (theProduct_Anbar.AnbarId == GAnbarId && theProduct_Anbar.ProductId == GProductId && theProduct_Anbar.TheProduct.UOMId == GUOMId && Description.Trim() == "")
                    {
                        //---اگر محصولی تحت چاپگری متفاوتی باشد بدیسان اضافه شود-----
                        bool result = false;
                        // result stays false (merge) when the existing row and the menu item agree
                        // on kitchen routing. That means OtherKitchen 0 with no HasOtherKitchen,
                        // or OtherKitchen 1 with HasOtherKitchen. Any other OtherKitchen value
                        // also leaves result false and merges. This keeps one product's lines
                        // apart when they print at different kitchens.
                        switch (OtherKitchen)
                        {
                            // Example: the existing row has OtherKitchen 0 and the pressed
                            // button's item has HasOtherKitchen true. result becomes true, so this
                            // row is skipped and the loop goes on to later rows. If none of them
                            // match, the press opens a new line routed to the other kitchen.
                            case 0://اگر آشپزخانه هدف نبود در ردیف فاکتور اصلی
                                if (T.HasOtherKitchen)
                                {
                                    result = true;
                                }
                                else
                                {
                                    result = false;
                                }
                                break;
                            // Example: OtherKitchen 1 on the row and HasOtherKitchen true on the
                            // button give result false. Repeated presses of a button that routes
                            // to the other kitchen therefore keep adding to the same other-kitchen
                            // line, never to the main-kitchen line.
                            case 1://اگر آشپزخانه هدف بود در ردیف فاکتور اضافه شده
                                if (T.HasOtherKitchen)
                                {
                                    result = false;
                                }
                                else
                                {
                                    result = true;
                                }
                                break;
                        }
                        ///-------------------------
                        if (result == false)
                        {
                            // Grid text is parsed after turning '/' into '.'. This same pattern is
                            // used for every numeric cell read in this method.
                            decimal vFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            // Each press adds exactly one unit to the matched row, whatever unit
                            // or quantity it had.
                            gridEX1.SetValue("Few", ++vFew);
                            //----کنترل فعال یا  غیر فعال بودن ماده مازاد کسری در پکیجهایی که بستری برای
                            //تبدیل واحد به سایر واحدها داشته باشند وجود ندارد
                            CheckMazadKasriColumn();
                            //--------------
                            if (theProduct_Anbar.TheProduct.Tarazoee && theProduct_Anbar.TheProduct.WeightUnit == 0)
                            {
                                // Scale products with WeightUnit 0 also count boxes, so FewBox
                                // rises by one alongside Few.
                                int vFewBox = Convert.ToInt32(gridEX1.GetValue("FewBox").ToString().Replace('/', '.'));
                                gridEX1.SetValue("FewBox", vFewBox + 1);
                            }

                            //
                            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                            {
                                // Few is read back after the increment, so vFew2 already includes
                                // this press. Example: a row that held 2 now reads 3, and with
                                // FewInUOM 1 and Vazn 0.5 the weight becomes 1.5.
                                decimal vFew2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                // FewInUOM is the conversion factor of the row's current unit. New
                                // rows start it at 1 for the base unit, and only a row whose
                                // factor is not 1 changes the weight by more than Few × Vazn.
                                decimal vFewInUOM2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                // Weight = Few × FewInUOM × the product's Vazn. For example, 3 × 1
                                // × 0.5 = 1.5.
                                decimal vVazn = (vFew2 * vFewInUOM2) * theProduct_Anbar.TheProduct.Vazn;
                                // The weight is written as the raw decimal product. Unlike the
                                // area, UOM2Value and tax cells, it does not pass through
                                // FixedMyNumber.
                                gridEX1.SetValue("Vazn", vVazn);
                            }
                            //
                            decimal vFewMainUOM = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                            * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'))
                            * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            // Area is Few × Tool × Arz. With the default Tool and Arz of 1 it
                            // equals Few, e.g. 4 × 1 × 1 = 4.
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(vFewMainUOM.ToString()));


                            //تبدیل کالا به واحد های فرعی دو گانه مانند سیگار که واحد اصلی تومان می باشد و واحد فرعی نخود که پک و نخ میشود
                            gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber(
                           ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')))
                           * theProduct_Anbar.TheProduct.UOM2Value).ToString()
                       ));
                            //محاسبه تعداد کل
                            gridEX1.SetValue("SubTotalPrice", ((vFewMainUOM) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                            //تنظیم درصد تخفیف
                            #region
                            decimal theFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));


                            // vFewInUOM and theFewInUOM read the same cell. The first feeds the
                            // UnitMoadel text just below, and the second chooses between the fixed
                            // and percent discount rules further down.
                            decimal vFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            // theFew is read after the increment, so UnitMoadel shows the new
                            // total. Example: Few 3, FewInUOM 2 and base unit name "L" give the
                            // FixedMyNumber form of 6, a space, then "L".
                            decimal theFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string theBaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                            //این گزینه ظرفیت یک واحد را در واحد تبدیلی بدین صورت به نمایش در می آورد کهبه مقدار واقعی حجم کالا (بطور مثال یک شیشه روغن یک. لیتری را به صورت سه عدد 350 سیسی به نمایش در می آورد
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((theFew * vFewInUOM).ToString()) + " " + theBaseUOMName);
                            // A fixed per-unit discount only applies when the row is in the base
                            // unit (FewInUOM 1) and the mode is F, S or D. Every other case uses a
                            // percent of SubTotalPrice.
                            if (theFewInUOM == 1)
                            {
                                //در زیر تنظیم می شود تخفیف ارزشی را برای کالاهایی که ظرفیت تبدیلی در واحد های پول ندارند
                                if (mych == 'F' || mych == 'S' || mych == 'D')
                                {
                                    // ForceDiscountByValue only counts on this path: base unit and
                                    // mode F, S or D. A product with the flag on still gets the
                                    // percent rule on converted units or in other modes. The fixed
                                    // amount also ignores any change to Price, so raising the
                                    // price leaves DiscountValue unchanged.
                                    if (theProduct_Anbar.TheProduct.ForceDiscountByValue)
                                    {
                                        // Fixed discount is per unit. For example, Few 4 ×
                                        // DiscountValue 500 = 2000, regardless of price.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar.TheProduct.DiscountValue);
                                    }
                                    else
                                    {
                                        // Percent discount, e.g. 100000 × 10 / 100 = 10000.
                                        gridEX1.SetValue("DiscountValue",
                                              Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                              );
                                    }
                                }
                                else//اگر مقدار تبدیل برای کالاهایی باشد که ظرفیتی در واحدهای پولاردارند
                                {
                                    // The merge path never rewrites DiscountPercent. The percent
                                    // used here is whatever the row already held from when it was
                                    // created or last edited, applied to the new SubTotalPrice.
                                    // Example: 5 percent on 150000 gives 7500.
                                    gridEX1.SetValue("DiscountValue",
                                 Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                 );
                                }
                            }//-----
                            else//اگر مقدار تبدیل برای کالاهایی باشد که ظرفیتی در واحدهای پولاردارند
                            {
                                // Example: SubTotalPrice 240000 with a stored DiscountPercent of 5
                                // gives DiscountValue 12000. The tax and total steps below read
                                // this value back from the grid, so it must be written before
                                // them.
                                gridEX1.SetValue("DiscountValue",
                              Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                              );
                            }
                            //                        
                            #endregion
                            //--------------
                            #region
                            //محاسبه مالیات و عوارض
                            if (mych == 'Z' || mych == 'Q')
                            {
                                // In modes Z and Q both tax cells are forced to 0, whatever the
                                // product's Include_MaliatAvarez says. TotalPrice for these lines
                                // is therefore SubTotalPrice minus DiscountValue.
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                            else
                            {
                                // Include_MaliatAvarez is the product-level switch. When it is
                                // false, both tax cells are 0 in every mode, and the mode tests
                                // below are not reached.
                                if (theProduct_Anbar.TheProduct.Include_MaliatAvarez)
                                {
                                    // In S, D and R, tax is only charged when
                                    // SetAvarezMaliatInFori is on. Otherwise both taxes are zero
                                    // even for taxable products.
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        // SetAvarezMaliatInFori is a field of this form. Its value
                                        // at the moment of the press decides the taxes this
                                        // recomputation writes for the merged row.
                                        if (SetAvarezMaliatInFori)
                                        {
                                            // For example, (100000 - 10000) × Maliat 9 / 100 =
                                            // 8100.
                                            gridEX1.SetValue("Maliat",
                                               m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                               Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                               );
                                            // Avarez uses the same base as Maliat: SubTotalPrice
                                            // minus DiscountValue. The discount must therefore be
                                            // settled before either tax is computed. Example: base
                                            // 90000 with Avarez 1 gives 900.
                                            gridEX1.SetValue("Avarez",
                                                m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                                );
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Every mode other than Z, Q, S, D and R, such as F, K, Y,
                                        // X, P, A and B, charges both taxes on a taxable product
                                        // with no further setting. The base is again SubTotalPrice
                                        // minus DiscountValue.
                                        gridEX1.SetValue("Maliat",
                                               m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                               Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                               );
                                        gridEX1.SetValue("Avarez",
                                                m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                                );
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            //----------------
                            gridEX1.SetValue("TotalBeforMaliatAvarez",
                                 ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                  Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))));

                            // Total = SubTotal + Maliat + Avarez - Discount. For example, 100000 +
                            // 8100 + 900 - 10000 = 99000.
                            gridEX1.SetValue("TotalPrice",
                                 (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))
                                 + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'))
                                 + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'))
                                 - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))
                                 );
                            //-------------------------
                            if (mych == 'K')
                            {
                                // In purchase mode K, the finished unit cost is the total divided
                                // by area and then by FewINUOM. For example, 99000 / 4 / 1 =
                                // 24750. It stays 0 unless both Few and FewINUOM are positive,
                                // which avoids dividing by zero.
                                decimal vFixedTamamShode = 0;
                                // The guard tests Few and FewINUOM, while the first divisor is
                                // vFewMainUOM, which is Few × Tool × Arz. With Tool and Arz at
                                // their default of 1 the two are equal. Example: TotalPrice 99000,
                                // Few 4, Tool 1, Arz 1 and FewINUOM 1 give 24750.
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                                    Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    vFixedTamamShode =
                                        (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / vFewMainUOM) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                // The unit cost goes through FixedMyNumber, like the other stored
                                // amounts. A row whose guard failed stores that function's form of
                                // 0.
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(vFixedTamamShode.ToString()));
                            }
                            #endregion
                            // Quick-sale screens scroll to the row just changed.
                            if (mych == 'S' || mych == 'D')
                            {
                                //آخرین سطر نمایش داده شور
                                GotoLastRowInSpeedInvoice(gridEX1.Row);
                            }
                            // Clearing R skips the new-row branch. The break means only the first
                            // matching row is increased.
                            R = false;
                            // Leaving the loop here leaves gridEX1.Row on the merged row. When
                            // FewOneAtInvoice is off, the focus code at the end of the method
                            // keeps that row and moves to its Few column. The cursor therefore
                            // lands on the quantity that was just increased.
                            break;
                        }
                    }
                }
            }

            // R is still true when merging is off for this host, when no earlier row matched, or
            // when every matching row was set apart by kitchen routing. In each of these cases the
            // last grid row is overwritten with the new item.
            if (R)
            {
                // A new item is always written into the last grid row.
                gridEX1.Row = gridEX1.RowCount - 1;
                //--------------------------
                //---------نمایش تصویر----------------------------
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                {
                    // The picture bytes are decoded with Image.FromStream. A product without a
                    // picture hides the panel instead.
                    if (theProduct_Anbar.TheProduct.Picture != null)
                    {
                        // The picture panel is only updated for new rows. A press that merges into
                        // an existing line leaves the panel showing whatever it showed before.
                        panel_ProductImage.Visible = true;
                        // The stream is not disposed here. That fits Image.FromStream, which needs
                        // its stream to stay open for as long as the image is used.
                        MemoryStream m5 = new MemoryStream(theProduct_Anbar.TheProduct.Picture);
                        pictureBox_ProductImage.Image = Image.FromStream(m5);
                    }
                    else
                    {
                        panel_ProductImage.Visible = false;
                    }
                }
                else
                {
                    panel_ProductImage.Visible = false;
                }
                //-

                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowImageOfProductInInvoice"))
                {
                    if (theProduct_Anbar.TheProduct.Picture != null)
                    {
                        panel_ProductImage.Visible = true;
                        MemoryStream m5 = new MemoryStream(theProduct_Anbar.TheProduct.Picture);
                        pictureBox_ProductImage.Image = Image.FromStream(m5);
                    }
                    else
                    {
                        panel_ProductImage.Visible = false;
                    }
                }
                else
                {
                    panel_ProductImage.Visible = false;
                }
                //---------
                gridEX1.SetValue("ProductId", theProduct_Anbar.ProductId);

                // The warehouse drop-down is rebuilt for this row from every warehouse that holds
                // this product.
                gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                // MasrafkonandehPrice is copied from the product as display text through
                // FixedMyNumber. Nothing later in this method reads it back for any calculation.
                gridEX1.SetValue("MasrafkonandehPrice", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.MasrafkonandehPrice.ToString()));
                // r holds every product/warehouse row for this product. Each becomes a drop-down
                // entry whose display text is AnbarName and whose stored value is AnbarId. The
                // cell can later be switched to any warehouse that already carries the product.
                IList<Product_AnbarDTO> r = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + theProduct_Anbar.TheProduct.ProductId);
                for (int i = 0; i < r.Count; i++)
                {
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(r[i].AnbarName, r[i].AnbarName, r[i].AnbarId);
                }
                //------
                #region
                switch (mych)
                {
                    // Warehouse choice, used the same way in every mode. If that mode's
                    // default-warehouse setting is on, the id is positive and the warehouse
                    // exists, that warehouse is used. Otherwise the product's own AnbarId is used.
                    case 'F':
                    // F and R share one branch, so both read the Forosh settings. The switch on
                    // mych only chooses which setting names are read. The check order of flag,
                    // positive id, existing warehouse, then existing product row is the same
                    // across the cases below.
                    case 'R':
                        // GetBoolByName on m_SoftwareSettingDA reads a software-wide setting,
                        // unlike m_MyPcDefaultDA, which is keyed by host name. The default
                        // warehouse therefore applies the same way on every PC.
                        if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                        {
                            // An id of 0 or less is treated as no warehouse chosen. The line then
                            // falls back to the product's own AnbarId, even though the flag is on.
                            int ForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                            if (ForoshDefaultAnbarId > 0)
                            {
                                // dAnbar is null when the stored id matches no warehouse. The line
                                // then falls back to the product's own warehouse instead of using
                                // an id that has no name to show.
                                AnbarDATA dAnbar = m_AnbarDA.GetById(ForoshDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    // When the product is not yet defined in the default
                                    // warehouse, a zero-stock Product_AnbarDATA row is inserted
                                    // first. This way the invoice line always points at an
                                    // existing product/warehouse pair.
                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(ForoshDefaultAnbarId, theProduct_Anbar.ProductId);
                                    // Example: product 12 is pressed with default warehouse 3 and
                                    // no (3, 12) row exists. A zero-stock row is inserted, then
                                    // AnbarId 3 and its name are written. On the next new line for
                                    // product 12 the row is found and no second insert happens.
                                    if (Find_product)
                                    {
                                        gridEX1.SetValue("AnbarId", ForoshDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        // Every quantity and limit field of the new row starts at
                                        // 0. Only AnbarId, ProductId and FirstDate carry real
                                        // values, so the warehouse begins with no stock of this
                                        // product.
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = ForoshDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        // FirstDate is today's date passed into the Shamsi form
                                        // and back, as stored dates are handled elsewhere in this
                                        // class.
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", ForoshDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // TheProduct.AnbarId is the product's own home warehouse. It
                                    // can differ from theProduct_Anbar.AnbarId, the warehouse of
                                    // the menu item's row, so the fallback does not simply reuse
                                    // the menu item's warehouse.
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    // K repeats the same flag, id, warehouse and product-row checks with the
                    // Kharid setting names. The product's own warehouse is again the fallback at
                    // each step.
                    case 'K':
                        if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                        {
                            int KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                            if (KharidDefaultAnbarId > 0)
                            {
                                AnbarDATA dAnbar = m_AnbarDA.GetById(KharidDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(KharidDefaultAnbarId, theProduct_Anbar.ProductId);
                                    if (Find_product)
                                    {
                                        gridEX1.SetValue("AnbarId", KharidDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = KharidDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", KharidDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    //---
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    // Y follows the same pattern with the BarForosh setting names.
                    case 'Y':
                        if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                        {
                            int BarForoshDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                            if (BarForoshDefaultAnbarId > 0)
                            {
                                AnbarDATA dAnbar = m_AnbarDA.GetById(BarForoshDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(BarForoshDefaultAnbarId, theProduct_Anbar.ProductId);
                                    if (Find_product)
                                    {
                                        gridEX1.SetValue("AnbarId", BarForoshDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = BarForoshDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", BarForoshDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    //---
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    // X follows the same pattern with the BarKharid setting names.
                    case 'X':
                        if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                        {
                            int BarKharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                            if (BarKharidDefaultAnbarId > 0)
                            {
                                AnbarDATA dAnbar = m_AnbarDA.GetById(BarKharidDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(BarKharidDefaultAnbarId, theProduct_Anbar.ProductId);
                                    if (Find_product)
                                    {

                                        gridEX1.SetValue("AnbarId", BarKharidDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = BarKharidDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", BarKharidDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    //---
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    // Z follows the same pattern with the Zayeat setting names.
                    case 'Z':
                        if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                        {
                            int ZayeatDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                            if (ZayeatDefaultAnbarId > 0)
                            {
                                AnbarDATA dAnbar = m_AnbarDA.GetById(ZayeatDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(ZayeatDefaultAnbarId, theProduct_Anbar.ProductId);
                                    if (Find_product)
                                    {

                                        gridEX1.SetValue("AnbarId", ZayeatDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = ZayeatDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", ZayeatDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    //---
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;

                    // Q follows the same pattern with the Masrafi setting names.
                    case 'Q':
                        if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                        {
                            int MasrafiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                            if (MasrafiDefaultAnbarId > 0)
                            {
                                AnbarDATA dAnbar = m_AnbarDA.GetById(MasrafiDefaultAnbarId);
                                if (dAnbar != null)
                                {

                                    bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(MasrafiDefaultAnbarId, theProduct_Anbar.ProductId);
                                    if (Find_product)
                                    {

                                        gridEX1.SetValue("AnbarId", MasrafiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA ddd = new Product_AnbarDATA();
                                        ddd.AnbarId = MasrafiDefaultAnbarId;
                                        ddd.ProductId = theProduct_Anbar.ProductId;
                                        ddd.Exist = 0;
                                        ddd.FirstExist = 0;
                                        ddd.Exist2 = 0;
                                        ddd.FirstExist2 = 0;
                                        ddd.MinValue = 0;
                                        ddd.MaxValue = 0;
                                        ddd.ReorderPoint = 0;
                                        string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                        m_Product_AnbarDA.Insert(ddd);
                                        gridEX1.SetValue("AnbarId", MasrafiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                    }
                                    //---
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        }
                        break;
                    case 'D':
                    case 'S':
                        // For quick sales (D, S), the current user's ForiDefaultAnbarId takes
                        // priority. The software-wide ForiDefaultAnbarId is only consulted when
                        // the user has none (0 or less).
                        if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                        {
                            // The user's default is read from HomePage.CurrentUser_Data on every
                            // press. Lines added after a change of current user therefore use the
                            // new user's warehouse, while rows already in the grid keep the one
                            // they were given.
                            AnbarDATA dAnbar = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                            if (dAnbar != null)
                            {
                                bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, theProduct_Anbar.ProductId);
                                if (Find_product)
                                {

                                    gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                }
                                else
                                {
                                    Product_AnbarDATA ddd = new Product_AnbarDATA();
                                    ddd.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                    ddd.ProductId = theProduct_Anbar.ProductId;
                                    ddd.Exist = 0;
                                    ddd.FirstExist = 0;
                                    ddd.Exist2 = 0;
                                    ddd.FirstExist2 = 0;
                                    ddd.MinValue = 0;
                                    ddd.MaxValue = 0;
                                    ddd.ReorderPoint = 0;
                                    string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                    m_Product_AnbarDA.Insert(ddd);
                                    gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                }

                            }
                            else
                            {
                                // If the user's default names a missing warehouse, the line goes
                                // straight to the product's own warehouse. The software-wide
                                // ForiHasDefaultAnbar setting is only tried when the user's id is
                                // 0 or less, not when the user's warehouse cannot be found.
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        else
                        {
                            // This path is the same flag, id, warehouse and product-row sequence
                            // used for the other modes, under the Fori setting names.
                            if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                int ForiDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                if (ForiDefaultAnbarId > 0)
                                {
                                    AnbarDATA dAnbar = m_AnbarDA.GetById(ForiDefaultAnbarId);
                                    if (dAnbar != null)
                                    {
                                        bool Find_product = m_Product_AnbarDA.IsDefineProductIdInAnbarId(ForiDefaultAnbarId, theProduct_Anbar.ProductId);
                                        if (Find_product)
                                        {

                                            gridEX1.SetValue("AnbarId", ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA ddd = new Product_AnbarDATA();
                                            ddd.AnbarId = ForiDefaultAnbarId;
                                            ddd.ProductId = theProduct_Anbar.ProductId;
                                            ddd.Exist = 0;
                                            ddd.FirstExist = 0;
                                            ddd.Exist2 = 0;
                                            ddd.FirstExist2 = 0;
                                            ddd.MinValue = 0;
                                            ddd.MaxValue = 0;
                                            ddd.ReorderPoint = 0;
                                            string FirstDatet = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            ddd.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDatet);
                                            m_Product_AnbarDA.Insert(ddd);
                                            gridEX1.SetValue("AnbarId", ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", dAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                            }
                        }
                        break;
                    // Modes with no case here (e.g. P, A, B) always use the product's own
                    // warehouse.
                    default:
                        gridEX1.SetValue("AnbarId", theProduct_Anbar.TheProduct.AnbarId);
                        gridEX1.SetValue("AnbarName", theProduct_Anbar.TheProduct.TheAnbar.AnbarName);
                        break;
                }
                #endregion
                //-------------
                gridEX1.SetValue("ProductMainGroupName", theProduct_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                // Group and subgroup are copied as names only. The seasonal discount code below
                // matches on the group, subgroup and product ids from TheProduct, not on these
                // cells.
                gridEX1.SetValue("ProductSubGroupName", theProduct_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName);
                //-----
                gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                // The unit list starts with the base unit, and the product's extra units from
                // Pro_UOM are added after it.
                gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theProduct_Anbar.TheProduct.theUOM.UOMName, theProduct_Anbar.TheProduct.theUOM.UOMName, theProduct_Anbar.TheProduct.UOMId);
                //---
                gridEX1.SetValue("FewInUOM", 1);
                // rr is created here and reused later by the discount branches to fetch the
                // per-unit Pro_UOM percent. Those branches therefore depend on this line having
                // run first.
                Pro_UOMDA rr = new Pro_UOMDA();
                // Each Pro_UOM row for the product adds an alternative unit after the base unit,
                // with its UOMId as the stored value. A product with no rows offers only the base
                // unit.
                IList<Pro_UOMDTO> Luom = rr.FindDTO(" where ProductId=" + theProduct_Anbar.TheProduct.ProductId);
                for (int i = 0; i < Luom.Count; i++)
                {
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(Luom[i].UOMName, Luom[i].UOMName, Luom[i].UOMId);
                }
                // BaseUOMId, UOMId and the displayed UOMName all start as the base unit. That is
                // why FewInUOM was set to 1 just above.
                gridEX1.SetValue("BaseUOMId", theProduct_Anbar.TheProduct.UOMId);
                gridEX1.SetValue("BaseUOMName", theProduct_Anbar.TheProduct.theUOM.UOMName);
                gridEX1.SetValue("UOMId", theProduct_Anbar.TheProduct.UOMId);
                // RowNumber is 1-based: grid row 0 shows 1.
                gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                //---
                gridEX1.SetValue("ProductCode", theProduct_Anbar.TheProduct.ProductCode);
                // Code, technical code and name are copied as they are for display. Matching later
                // presses uses AnbarId, ProductId and UOMId, not these text cells.
                gridEX1.SetValue("ProductFanniCode", theProduct_Anbar.TheProduct.ProductFanniCode);
                gridEX1.SetValue("ProductName", theProduct_Anbar.TheProduct.ProductName);
                gridEX1.SetValue("UOMId2", theProduct_Anbar.TheProduct.UOMId2);
                // Arz and Tool default to 1 so that area equals Few until they are edited.
                gridEX1.SetValue("Arz", 1);
                gridEX1.SetValue("Tool", 1);
                // Few is 1 when this host has FewOneAtInvoice on, or for "#*Not_Article*#" items.
                // Otherwise Few is preset to the Exist value of the product's warehouse row.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || theProduct_Anbar.TheProduct.Model == "#*Not_Article*#")//اگر مقدار واحد پیش فرض فروختن عدد یک بود یعنی این عوامل را پست و باربری در این پکیچ ازن استشفاده نمینمایند و مقدار یک به بدیهی خواهد شد
                    gridEX1.SetValue("Few", 1);
                else
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(theProduct_Anbar.Exist.ToString()));

                //----تنظیم  مقدار تبدیل واحد
                decimal vFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                // vFew is read back from the grid, so it holds whichever preset was just written:
                // 1, or the FixedMyNumber form of the warehouse Exist. Example: Exist 5 with
                // FewInUOM 1 makes UnitMoadel show 5 and the base unit name.
                decimal vFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                string theBaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                //این گزینه ظرفیت یک واحد را در واحد تبدیلی بدین صورت به نمایش در می آورد کهبه مقدار واقعی حجم کالا (بطور مثال یک شیشه روغن یک. لیتری را به صورت سه عدد 350 سیسی به نمایش در می آورد
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((vFew * vFewInUOM).ToString()) + " " + theBaseUOMName);
                //-----
                //-----------------سطح کالا---------------
                decimal vFewMainUOM = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                    * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'))
                    * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                // Area must be set before SubTotalPrice, which is computed from vFewMainUOM.
                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(vFewMainUOM.ToString()));
                //---------------
                //----کنترل فعال یا  غیر فعال بودن ماده مازاد کسری در پکیجهایی که بستری برای
                //تبدیل واحد به سایر واحدها داشته باشند وجود ندارد
                CheckMazadKasriColumn();

                //--------------------------
                //
                if (theProduct_Anbar.TheProduct.Tarazoee && theProduct_Anbar.TheProduct.WeightUnit == 0)
                {
                    // Scale products with WeightUnit 0 start with one box.
                    gridEX1.SetValue("FewBox", 1);
                }
                // FirstTime stores the time of this press as CurrentTimeShort returns it. The
                // merge path does not touch this cell, so a line keeps the time of its first press
                // while later presses add to it.
                gridEX1.SetValue("FirstTime", m_CommonDA.CurrentTimeShort());
                // Second-unit amount = Few × the product's UOM2Value. For example, 3 × 20 = 60.
                gridEX1.SetValue("UOM2Value", m_CommonDA.FixedMyNumber(
                   ((Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                   * theProduct_Anbar.TheProduct.UOM2Value)).ToString()
               ));
                //
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    // This is the same weight rule as on the merge path. FewInUOM is 1 on a new
                    // row, so the weight is Few × Vazn. Example: Few 4 and Vazn 0.25 give 1.
                    decimal vFew2 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    decimal vFewInUOM2 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal vVazn = (vFew2 * vFewInUOM2) * theProduct_Anbar.TheProduct.Vazn;
                    gridEX1.SetValue("Vazn", vVazn);
                }
                //--------------------------------
                gridEX1.SetValue("UOMName", theProduct_Anbar.TheProduct.theUOM.UOMName);
                //-------------------
                bool _NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                // Set only when the price came from the customer's sell type. Together with
                // NoDiscountAfterChangeCustomerWithSellTypePrice, that zeroes the discount below.
                bool _NoNeedUpdateSellTypePrice = false;
                //---
                decimal vPhimofid = 0;
                // vPhimofid is the unit price. It is chosen per mode here and then written to
                // Price. It starts at 0, so a mode with no case here, such as B, gets a zero
                // price. A zero price then sets the row's Description to _EshantionText further
                // down.
                switch (mych)
                {
                    // Example for F, R or Y with LastPriceForForosh off and a customer whose
                    // SellTypeId is 2: the price is Pro_SellType's stored price for (product, 2),
                    // and _NoNeedUpdateSellTypePrice becomes true. That flag can later zero the
                    // discount.
                    case 'F':
                    case 'R':
                    case 'Y':
                        //کنترل فراخوانی آخرین قیمت فروش به قیمت فاکتور خرید این قسمت کمکی وصل شده به قابلیت برگشت از فروش
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            // Sell type 1 uses the product's own prices. Any other sell type reads
                            // Pro_SellType for this product, except for "#*Not_Article*#" items,
                            // which fall back to product prices.
                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (theProduct_Anbar.TheProduct.Model != "#*Not_Article*#")//اگر کالای مورد نظر از قطعه بندی نباشد انها یک قیمت در دسترس ندارند
                                {
                                    Pro_SellTypeDA ss = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA dd = ss.GetByProductId_SellTypeId(theProduct_Anbar.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                    // The sell-type price is used as stored. A stored 0 is not
                                    // replaced by SalePrice here, so the line would take a zero
                                    // price and the zero-price description.
                                    vPhimofid = dd.Price;
                                    _NoNeedUpdateSellTypePrice = true;
                                }
                                else
                                {
                                    // Product price order: if the customer has PriceByLastKharid,
                                    // use PurchasePrice. Otherwise use SalePriceWithDiscount when
                                    // IsSaleWithDiscount is set and that price is above 0.
                                    // Otherwise use SalePrice.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        // Only this path reads my_InvoiceDATA's customer for
                                        // PriceByLastKharid. A customer with that flag gets the
                                        // product's PurchasePrice, even for a service item in a
                                        // non-default sell type.
                                        vPhimofid = theProduct_Anbar.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            // Example: SalePrice 120000, IsSaleWithDiscount on and
                                            // SalePriceWithDiscount 110000 give 110000. If
                                            // SalePriceWithDiscount is 0 the price falls back to
                                            // 120000, and if IsSaleWithDiscount is off it is
                                            // 120000 whatever the discounted price is.
                                            vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Sell type 1 uses the same product price order as the
                                // service-item branch just above: PurchasePrice for
                                // PriceByLastKharid customers, then the discounted price when
                                // valid, then SalePrice.
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //آیا کاربر گزینه آخرین مبلغ خرید به مبلغ فروش را فعال نموده
                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                // With LastPriceForForosh on, F, R and Y skip the sell-type lookup
                                // entirely. _NoNeedUpdateSellTypePrice then stays false, so the
                                // discount is never zeroed for sell-type reasons.
                                vPhimofid = theProduct_Anbar.TheProduct.PurchasePrice;
                            }
                            else
                            {
                                if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                }
                            }
                        }
                        break;
                    // P and A read the customer from my_PreInvoiceDATA instead of my_InvoiceDATA
                    // and never consult PriceByLastKharid. A customer with that flag still gets
                    // the sale price in these modes.
                    case 'P':
                    case 'A':
                        //کنترل فراخوانی آخرین قیمت فروش به قیمت فاکتور خرید این قسمت کمکی وصل شده به قابلیت برگشت از فروش
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (theProduct_Anbar.TheProduct.Model != "#*Not_Article*#")//اگر کالای مورد نظر از قطعه بندی نباشد انها یک قیمت در دسترس ندارند
                                {
                                    Pro_SellTypeDA ss = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA dd = ss.GetByProductId_SellTypeId(theProduct_Anbar.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                    // The flag is set as in the F branch, but P and A are not
                                    // among the modes handled by the discount block below. It has
                                    // no effect there, and these modes always get a zero discount.
                                    vPhimofid = dd.Price;
                                    _NoNeedUpdateSellTypePrice = true;
                                }
                                else
                                {
                                    if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                }
                            }
                        }
                        else
                        {
                            // In P, A, D and S with LastPriceForForosh on, the fallback is
                            // LastSalePrice rather than SalePrice.
                            if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                            {
                                vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                // Example: IsSaleWithDiscount off and LastSalePrice 95000 give
                                // 95000, even when SalePrice holds a different figure.
                                vPhimofid = theProduct_Anbar.TheProduct.LastSalePrice;
                            }
                        }
                        break;
                    // D and S read the customer from my_SpeedInvoiceDATA. Apart from that, their
                    // rules match P and A, including LastSalePrice as the fallback when
                    // LastPriceForForosh is on.
                    case 'D':
                    case 'S':
                        if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                        {
                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                            {
                                if (theProduct_Anbar.TheProduct.Model != "#*Not_Article*#")
                                {
                                    Pro_SellTypeDA ss = new Pro_SellTypeDA();
                                    Pro_SellTypeDATA dd = ss.GetByProductId_SellTypeId(theProduct_Anbar.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                    // Unlike P and A, D and S are in the discount block, so this
                                    // flag together with
                                    // NoDiscountAfterChangeCustomerWithSellTypePrice zeroes the
                                    // line discount for these modes.
                                    vPhimofid = dd.Price;
                                    _NoNeedUpdateSellTypePrice = true;
                                }
                                else
                                {
                                    if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                }
                            }
                        }
                        else
                        {
                            if (theProduct_Anbar.TheProduct.IsSaleWithDiscount && theProduct_Anbar.TheProduct.SalePriceWithDiscount > 0)
                            {
                                vPhimofid = theProduct_Anbar.TheProduct.SalePriceWithDiscount;
                            }
                            else
                            {
                                vPhimofid = theProduct_Anbar.TheProduct.LastSalePrice;
                            }
                        }
                        break;
                    // K and X ignore the customer and the sell type. The price depends only on the
                    // software-wide PhiTypeInKharid value read at each press.
                    case 'K':
                    case 'X':
                        // PhiTypeInKharid picks the purchase price: 1 is the last purchase price,
                        // 2 the average and 3 the sale price. Any other value leaves the price at
                        // 0.
                        switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                        {
                            case 1:
                                vPhimofid = theProduct_Anbar.TheProduct.PurchasePrice;
                                break;
                            case 2:
                                vPhimofid = theProduct_Anbar.TheProduct.AvePurchasePrice;
                                break;
                            case 3:
                                vPhimofid = theProduct_Anbar.TheProduct.SalePrice;
                                break;

                        }
                        break;
                    // The date is passed as the text of maskedEditBox_InvoiceDate, so the purchase
                    // price found depends on the invoice date typed, not on today's date.
                    case 'Q'://مصرفی همان فاکتور خرید
                        // Waste and consumption lines take the last purchase price up to the date
                        // typed on the invoice.
                        vPhimofid = m_InvoiceDA.RetLastPurchasePriceForInvoice(theProduct_Anbar.ProductId, maskedEditBox_InvoiceDate.Text);
                        break;
                    case 'Z':
                        // Z uses the same invoice-date lookup as Q, so changing the invoice date
                        // before pressing a button changes which purchase price these lines get.
                        vPhimofid = m_InvoiceDA.RetLastPurchasePriceForInvoice(theProduct_Anbar.ProductId, maskedEditBox_InvoiceDate.Text);
                        break;

                }

                // The purchase price is stored on every row regardless of mode.
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.PurchasePrice.ToString()));
                //--------

                if (mych == 'F')
                {
                    //فراخوانی آخرین مبلغ فروش به این مشتری
                    if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                    {
                        // The last price sold to this customer is only looked up when that column
                        // is visible, saving a query otherwise.
                        gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(theProduct_Anbar.AnbarId, theProduct_Anbar.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                    }
                }
                //----
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(vPhimofid.ToString()));
                // Only K shows the sale price next to the purchase price. X, which prices the same
                // way, leaves PhiForoshInKharidInvoice unset on the new row.
                if (mych == 'K')
                {
                    // Purchase invoices also show the current sale price next to the purchase
                    // price.
                    gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.SalePrice.ToString()));
                }
                //--------
                gridEX1.SetValue("SubTotalPrice", (vFewMainUOM * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'))));
                //-------
                if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                {
                    // A price from the customer's sell type gets no discount when that setting is
                    // on.
                    if (_NoDiscountAfterChangeCustomerWithSellTypePrice && _NoNeedUpdateSellTypePrice != false)
                    {
                        // Example: mode F, a customer in sell type 2, and
                        // NoDiscountAfterChangeCustomerWithSellTypePrice on. Both discount cells
                        // are 0, so TotalBeforMaliatAvarez equals SubTotalPrice and taxes are
                        // charged on the full amount.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }
                    else
                    {
                        // DeactiveSatriTakhfif turns off line discounts entirely (see the zeros at
                        // its else branch).
                        if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                        {
                            //در این قسمت چک میشود که آیا اصلا تخفیف وجود دارد یا خبر
                            //تنظیم درصد تخفیف
                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))//در این قسمت درصد تخفیف برای همه نوع واحد ها با عدد گذاشته شده در برگه تب دار کالا می آید
                            {
                                // With TakhfifMoredi, the percent comes from the product for the
                                // base unit, or from the product's Pro_UOM row for another unit.
                                // If no Pro_UOM row has the same UOMId, the percent is 0.
                                int G = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                //-----
                                if (theProduct_Anbar.TheProduct.UOMId == G)
                                {
                                    // The percent is written before DiscountValue is computed,
                                    // because the value is read back from the DiscountPercent
                                    // cell.
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    Pro_UOMDATA tt = rr.GetByProductId_UOMId(theProduct_Anbar.TheProduct.ProductId, G);
                                    if (tt.UOMId == G)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tt.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }
                                }
                                decimal theFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                if (theFewInUOM == 1)
                                {
                                    if (mych == 'F' || mych == 'S' || mych == 'D')
                                    {
                                        // Example: Few 2 and product DiscountValue 3000 give
                                        // DiscountValue 6000. The percent written just above stays
                                        // visible in the row, but it is not used for this amount.
                                        if (theProduct_Anbar.TheProduct.ForceDiscountByValue)
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                               Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar.TheProduct.DiscountValue
                                               );
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                               Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                               );
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountValue",
                                               Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                               );
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("DiscountValue",
                                               Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                               );
                                }
                            }
                            else
                            {
                                //در این قسمت چک میشود که تخفیفات پویا فعال شده باشد
                                //این گزینه نامش تخفیفات پویا می باشد چرا که نرخ تخفیفات مقداری دائمی مانند اعدادی که در تب دار کالا وارد می نمایند نمی باشد
                                if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                {
                                    // Seasonal discounts: active rows whose FromDate..ToDate range
                                    // holds today, the converted date sent as yyyyMMdd in the
                                    // invariant culture. The first row that applies wins, and the
                                    // loop stops on BreakFlag.
                                    DiscountInSeasonsDA D = new DiscountInSeasonsDA();
                                    // Today's date is converted to the Shamsi text and back, then
                                    // formatted as an eight-digit year-month-day string in the
                                    // invariant culture. This keeps the digits Western whatever
                                    // the machine's culture is.
                                    string vShamsiToday2 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    // Both ends of the range are inclusive in the WHERE text. A
                                    // seasonal rule whose FromDate or ToDate is today applies, and
                                    // only rows with IsActive 1 are returned.
                                    IList<DiscountInSeasonsDTO> DD = D.FindDTO
                                    (
                                        " Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(vShamsiToday2).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(vShamsiToday2).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) "
                                    );
                                    // BreakFlag becomes true only when a rule actually writes a
                                    // discount. A rule whose scope matches but whose price band
                                    // rejects vPhimofid leaves it false, and the search continues
                                    // with the next rule.
                                    bool BreakFlag = false;
                                    //---
                                    for (int J = 0; J < DD.Count; J++)
                                    {
                                        // Each candidate is reloaded in full by its DiscountId. A
                                        // null result is passed over, and the loop moves to the
                                        // next candidate rather than ending.
                                        DiscountInSeasonsDATA DD2 = D.GetById(DD[J].DiscountId);
                                        //در این قسمت باید چک شود که آیا تخفیف برای گروه مربوط به این کالایی که در حال ایجاد می باشد میسر می باشد یا خیر
                                        if (DD2 != null)
                                        {
                                            // DiscountType picks the scope: 0 is the main group, 1
                                            // the subgroup, 2 a single product and 3 every
                                            // product. DiscountTypeValue holds the matching id.
                                            switch (DD2.DiscountType)
                                            {
                                                case 0://تخفیف بر مبنای گروه اصلی کالاها بوده است
                                                    // Example: a product in main group 5 meets a rule
                                                    // with DiscountType 0. The rule applies when
                                                    // DiscountTypeValue is 5 and is skipped when it is
                                                    // 6.
                                                    if (DD2.DiscountTypeValue == theProduct_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                    {
                                                        // With DiscountBySalePrice off, the rule's percent
                                                        // applies at any price. With it on, the unit price
                                                        // vPhimofid must fall inside the rule's band.
                                                        if (!DD2.DiscountBySalePrice)
                                                        {
                                                            // Example: SubTotalPrice 200000 and a seasonal
                                                            // DiscountPercent of 15 give DiscountValue 30000.
                                                            // The percent cell is written first and then read
                                                            // back for this calculation.
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                 );

                                                            BreakFlag = true;
                                                        }
                                                        else
                                                        {
                                                            // The price band is lower-inclusive and
                                                            // upper-exclusive. With 10000 and 50000, a price of
                                                            // 10000 qualifies and 50000 does not.
                                                            if ((vPhimofid >= DD2.SalePriceLowerChecker) && (vPhimofid < DD2.SalePriceUpperChecker))
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                     );
                                                                BreakFlag = true;
                                                            }
                                                        }
                                                    }
                                                    break;//تخفیف بر مبنای گروه فرعی کالاها بوده است
                                                case 1:
                                                    // Scope 1 compares DiscountTypeValue with the
                                                    // product's subgroup id. A rule for the subgroup and
                                                    // a rule for its main group can both match, and the
                                                    // one earlier in DD wins.
                                                    if (DD2.DiscountTypeValue == theProduct_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                    {
                                                        if (!DD2.DiscountBySalePrice)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                 );

                                                            BreakFlag = true;
                                                        }
                                                        else
                                                        {
                                                            if ((vPhimofid >= DD2.SalePriceLowerChecker) && (vPhimofid < DD2.SalePriceUpperChecker))
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                     );
                                                                BreakFlag = true;
                                                            }
                                                        }
                                                    }
                                                    break;//تخفیف بر مبنای کالایی خاص
                                                case 2:
                                                    // Scope 2 compares DiscountTypeValue with the
                                                    // product id itself, so it targets one product.
                                                    if (DD2.DiscountTypeValue == theProduct_Anbar.TheProduct.ProductId)
                                                    {
                                                        if (!DD2.DiscountBySalePrice)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                 );

                                                            BreakFlag = true;
                                                        }
                                                        else
                                                        {
                                                            if ((vPhimofid >= DD2.SalePriceLowerChecker) && (vPhimofid < DD2.SalePriceUpperChecker))
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue",
                                                                     Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                     );
                                                                BreakFlag = true;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case 3://تخفیف بر مبنای همه کالاهای فروشگاه
                                                    // Scope 3 has no id test. Such a rule matches every
                                                    // product, subject only to its price band, and if it
                                                    // comes first in DD it wins over more specific rules
                                                    // later in the list.
                                                    if (!DD2.DiscountBySalePrice)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue",
                                                             Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                             );

                                                        BreakFlag = true;
                                                    }
                                                    else
                                                    {
                                                        if ((vPhimofid >= DD2.SalePriceLowerChecker) && (vPhimofid < DD2.SalePriceUpperChecker))
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DD2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue",
                                                                 Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                                 );
                                                            BreakFlag = true;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }

                                        // The order of DD decides which rule wins when several
                                        // apply. The first rule in the list that writes a discount
                                        // stops the search.
                                        if (BreakFlag)
                                            break;
                                    }
                                    //---
                                    if (!BreakFlag)
                                    {
                                        //---
                                        //در این قسمت کالا فاقد بخش تخفیفات پویا می باشد که ناچاریم از تخفیف تعریف شده تب دار کالا استفاده نمائیم
                                        int G = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        //---
                                        if (theProduct_Anbar.TheProduct.UOMId == G)
                                        {
                                            // With no seasonal rule applied, the percent falls
                                            // back to the product's own percent, or to its Pro_UOM
                                            // percent for another unit. The value rules match the
                                            // TakhfifMoredi path.
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA tt = rr.GetByProductId_UOMId(theProduct_Anbar.TheProduct.ProductId, G);
                                            if (tt.UOMId == G)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tt.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }
                                        }
                                        //--
                                        decimal theFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                        if (theFewInUOM == 1)
                                        {
                                            if (mych == 'F' || mych == 'S' || mych == 'D')
                                            {
                                                if (theProduct_Anbar.TheProduct.ForceDiscountByValue)
                                                {
                                                    gridEX1.SetValue("DiscountValue",
                                                       Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar.TheProduct.DiscountValue
                                                       );
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountValue",
                                                       Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                       );
                                                }
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountValue",
                                                       Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                       );
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                                       Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                       );
                                        }
                                    }
                                }
                                else
                                {
                                    //در این قسمت کالا فاقد بخش تخفیفات پویا می باشد که ناچاریم از تخفیف تعریف شده تب دار کالا استفاده نمائیم و درگیر در تخفیفات تب دار کالا برای این کالا خواهیم شد
                                    int G = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    //---
                                    if (theProduct_Anbar.TheProduct.UOMId == G)
                                    {
                                        // With IsDiscountDate off and TakhfifMoredi off, the
                                        // product's own percent still applies, set up the same way
                                        // as in the two paths above.
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProduct_Anbar.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA tt = rr.GetByProductId_UOMId(theProduct_Anbar.TheProduct.ProductId, G);
                                        if (tt.UOMId == G)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(tt.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    //--
                                    decimal theFewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    if (theFewInUOM == 1)
                                    {
                                        if (mych == 'F' || mych == 'S' || mych == 'D')
                                        {
                                            if (theProduct_Anbar.TheProduct.ForceDiscountByValue)
                                            {
                                                gridEX1.SetValue("DiscountValue",
                                                   Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * theProduct_Anbar.TheProduct.DiscountValue
                                                   );
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountValue",
                                                   Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                   );
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountValue",
                                                   Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                   );
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountValue",
                                                   Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100
                                                   );
                                    }
                                }
                            }
                        }
                        else
                        {
                            // DeactiveSatriTakhfif on: both cells are 0, so the tax base below
                            // equals the full SubTotalPrice.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                    }
                }
                else//اگر صرفا خرید باشد
                {
                    // Modes other than F, R, Y, S and D never carry a line discount.
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);
                }
                //---
                #region
                if (mych == 'Z' || mych == 'Q')
                {
                    //محاسبه مالیات و عوارض
                    gridEX1.SetValue("Maliat", 0);
                    gridEX1.SetValue("Avarez", 0);
                }
                else
                {
                    if (theProduct_Anbar.TheProduct.Include_MaliatAvarez)
                    {
                        //محاسبه مالیات و عوارض
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            if (SetAvarezMaliatInFori)
                            {
                                // Taxes read DiscountValue as it was just computed, so a seasonal
                                // or product discount also lowers Maliat and Avarez. Example:
                                // SubTotal 100000, discount 10000 and Maliat 9 give 8100.
                                gridEX1.SetValue("Maliat",
                                       m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                       );
                                gridEX1.SetValue("Avarez",
                                        m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                        );
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat",
                                       m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                       );
                            gridEX1.SetValue("Avarez",
                                    m_CommonDA.FixedMyNumber(((theProduct_Anbar.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString())
                                    );
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }
                }
                #endregion
                //----------------
                gridEX1.SetValue("TotalBeforMaliatAvarez",
                     ((Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                      Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))));

                // Example: SubTotalPrice 50000, Maliat 4500, Avarez 500 and DiscountValue 0 give
                // TotalPrice 55000, while TotalBeforMaliatAvarez holds 50000.
                gridEX1.SetValue("TotalPrice",
                     (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))
                     + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.'))
                     + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.'))
                     - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))
                     );
                //-------------------------
                if (mych == 'K')
                {
                    // Same unit-cost rule as for merged rows: total / area / FewINUOM, kept at 0
                    // when Few or FewINUOM is not positive.
                    decimal vFixedTamamShode = 0;
                    // vFewMainUOM was computed from the preset Few with Tool and Arz at 1, before
                    // Price existed. It still equals Few here because neither cell has changed
                    // since.
                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                        Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                    {
                        vFixedTamamShode =
                            (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / vFewMainUOM) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                    }
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(vFixedTamamShode.ToString()));
                }
                //---انتخاب سرفصل----
                if (!checkBox_SarfaslZayeatMasrafi.Checked)
                {
                    // With the checkbox off, a Z line takes the product's own expense heading.
                    // When the product's id for it is 0, the line takes the heading found by the
                    // code text 6010006.
                    if (mych == 'Z')
                    {
                        SarfaslDA M = new SarfaslDA();
                        if (theProduct_Anbar.TheProduct.SarfaslIdForHazinehZayeat == 0)
                        {
                            // Q's fallback further down looks up the same code, so Z and Q lines
                            // without a product heading share one heading.
                            Telbelor.Model.Data.SarfaslDATA dd = M.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", dd.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", dd.SarfaslName);
                        }
                        else
                        {
                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", theProduct_Anbar.TheProduct.SarfaslIdForHazinehZayeat);
                            // The name comes from the product's linked TheSarfaslForHazinehZayeat
                            // object, so that object must be loaded whenever the id is non-zero.
                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", theProduct_Anbar.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                        }
                    }
                    // Q mirrors the Z logic but writes the Masrafi heading columns and reads the
                    // product's SarfaslIdForMasrafi.
                    if (mych == 'Q')
                    {
                        SarfaslDA M = new SarfaslDA();
                        if (theProduct_Anbar.TheProduct.SarfaslIdForMasrafi == 0)
                        {
                            Telbelor.Model.Data.SarfaslDATA dd = M.GetSarfaslByCode("6010006");
                            gridEX1.SetValue("SarfaslIdForMasrafi", dd.SarfaslId);
                            gridEX1.SetValue("SarfaslNameForMasrafi", dd.SarfaslName);
                        }
                        else
                        {
                            gridEX1.SetValue("SarfaslIdForMasrafi", theProduct_Anbar.TheProduct.SarfaslIdForMasrafi);
                            gridEX1.SetValue("SarfaslNameForMasrafi", theProduct_Anbar.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                        }
                    }
                }
                else
                {
                    if (mych == 'Z')
                    {
                        SarfaslDA M = new SarfaslDA();
                        // With the checkbox on, the heading picked in
                        // comboBox_SarfaslForZayeatMasrafi overrides every product's own heading.
                        // Its SelectedValue must convert to an int id.
                        Telbelor.Model.Data.SarfaslDATA dd = M.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", dd.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", dd.SarfaslName);
                    }
                    if (mych == 'Q')
                    {
                        SarfaslDA M = new SarfaslDA();
                        Telbelor.Model.Data.SarfaslDATA dd = M.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                        gridEX1.SetValue("SarfaslIdForMasrafi", dd.SarfaslId);
                        gridEX1.SetValue("SarfaslNameForMasrafi", dd.SarfaslName);
                    }
                }
                //---
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    // The product's description is copied only when this host has
                    // CommentProductAtInvoice on. A non-blank description also stops later presses
                    // from merging into this row.
                    gridEX1.SetValue("Description", theProduct_Anbar.TheProduct.Description);
                }
                else
                {
                    // An empty Description keeps the new row eligible for the merge loop, which
                    // only joins rows whose Description is blank after Trim.
                    gridEX1.SetValue("Description", "");
                }

                //--
                if (Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) == 0)
                {
                    // This runs after the description step, so a zero-price row's Description is
                    // always this text, whatever CommentProductAtInvoice says. Modes that set no
                    // price, such as B, therefore always take this branch.
                    gridEX1.SetValue("Description", SafeFarsiStr(_EshantionText));
                }

                //---برای کارخانه پخش سرد زمان تسویه تنظیم می شود تا مشتری بعد از صدور فاکتور به بخش مربوط به بارگیری مراجعه نمایند
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                {
                    // Only F lines in the PakhsheSard or PakhsheGarm kits carry the product's
                    // MohlatTasviyeh. Every other mode and kit stores 0.
                    if (mych == 'F')
                    {
                        gridEX1.SetValue("MohlatTasviyeh", theProduct_Anbar.TheProduct.MohlatTasviyeh);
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
                //------------
                //واسطه
                System.Data.DataSet r2 = new System.Data.DataSet();//پر کنردر این قسمت برای پر نمودن واسطه هایی که مشتری می باشند
                // The intermediary list holds active customers marked Vaseteh, plus a first entry
                // with id 0 meaning none.
                r2 = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                // The list is cleared and rebuilt for each new line, so it reflects the customers
                // marked Vaseteh and active at the time of the press.
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                // The entry with id 0 is added first so that it sits at index 0, which the lines
                // below use as the default intermediary.
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                for (int i = 0; i < r2.Tables["Customer"].Rows.Count; i++)
                {
                    // Each entry shows CustomerName as its text and stores CustomerId as its
                    // value. VasetehId 0 can never collide with the entries built this way as long
                    // as customer ids are positive.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(r2.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToString(r2.Tables["Customer"].Rows[i]["CustomerName"]), Convert.ToInt32(r2.Tables["Customer"].Rows[i]["CustomerId"]));
                }
                r2 = null;
                // New rows start with no intermediary. Share and commission are zeroed and locked
                // for editing.
                gridEX1.SetValue("VasetehId", 0);
                // The text comes from ValueList[0], the no-intermediary entry added just above, so
                // Vaseteh and VasetehId 0 agree.
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // EditType is set on the column, so the lock applies to the whole SahmVaseteh and
                // Porsant columns, not only to this row.
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                // AvePurchasePrice is stored as the raw decimal, without FixedMyNumber, unlike
                // PurcachPrice.
                gridEX1.SetValue("AvePurchasePrice", theProduct_Anbar.TheProduct.AvePurchasePrice);
                //این قسمت برای مشخص نمودن این خط از فاکتور برای چاپگر هدف می باشد
                if (!T.HasOtherKitchen)
                {
                    // The merge loop later reads these two cells back. OtherKitchen 0 goes with
                    // the product's main KitchenId, and only a button whose item also has
                    // HasOtherKitchen false can merge into this line.
                    gridEX1.SetValue("OtherKitchen", 0);
                    gridEX1.SetValue("KitchenId", theProduct_Anbar.TheProduct.KitchenId);

                }
                else
                {
                    // OtherKitchen 1 goes with the product's OtherKitchenId. The same product can
                    // therefore print at two kitchens, depending on which menu button was pressed,
                    // and the two lines never merge.
                    gridEX1.SetValue("OtherKitchen", 1);
                    gridEX1.SetValue("KitchenId", theProduct_Anbar.TheProduct.OtherKitchenId);
                }
            }
            //-------
            //برای فراخوانی جمع بزرگ برای کالاهای تک فوری
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                // Totals are refreshed here only for S, D and R.
                Refresh_NumericTotalPrice();
            }
            //
            WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            //نمایش هشدار در خصوص وجود داشتن سایر قیمت های فروش برای کالا
            switch (mych)
            {
                // The other-price prompt comes after the row is written, so its answer cannot undo
                // or change anything in the grid. It runs for F, D and S only.
                case 'F':
                case 'D':
                case 'S':
                    // AlarmForOtherPrice is read from the software-wide settings, so the prompt is
                    // on or off for every PC at once.
                    bool _AlarmForOtherPrice = m_SoftwareSettingDA.GetBoolByName("AlarmForOtherPrice");
                    if (_AlarmForOtherPrice)
                    {
                        Pro_SellTypeDA D = new Pro_SellTypeDA();
                        // Any Pro_SellType row for this product counts as another price, whatever
                        // its sell type, including the customer's own one.
                        IList<Pro_SellTypeDTO> LL = D.FindDTO(" where ProductId=" + theProduct_Anbar.TheProduct.ProductId);
                        if (LL.Count > 0)
                        {
                            // The prompt repeats until Yes is chosen, so the row is kept either
                            // way.
                            while (MsgBox.ShowMessage(0,
                            "کاربر گرامی : \n\nاین کالا دارای سایر قیمتها می باشد \n\nآیا ادامه می دهید؟", " ",
                             "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                            {

                            }

                        }
                    }
                    break;
            }
            //------
            //---
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
            {
                // With FewOneAtInvoice, focus goes to the last row's ProductCode for the next
                // item. Otherwise it goes to the Few column of the current row so the quantity can
                // be typed.
                gridEX1.Select();
                // After a new item this is the row just filled. After a merge it moves away from
                // the merged row, because the merge loop never reaches the last row.
                gridEX1.Row = gridEX1.RowCount - 1;
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;

            }
            else
            {
                // Select gives the grid focus before Col changes, so the edit position lands in
                // the Few column on screen.
                gridEX1.Select();
                // After a merge, gridEX1.Row is still the merged row where the loop stopped. After
                // a new item it is the last row, so the typed quantity goes into the line just
                // added.
                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
            }
        }
    }

}
