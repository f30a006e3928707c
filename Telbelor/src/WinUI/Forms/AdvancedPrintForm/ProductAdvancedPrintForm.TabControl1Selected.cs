/*
 * Sets up the column list of the product advanced-print grid each time a tab of tabControl1 is
 * selected. The handler chooses a source by tab name. The default tab gets a hard-coded column
 * list. The LastShow tab gets the current user's saved setup under a fixed name, or the hard-coded
 * list when nothing is saved. Any other tab gets the saved setup named after that tab. For a
 * hard-coded list, a fresh myAdvancedPrintData is created, a run of FillList calls describes each
 * column with a running order number, and the instance goes to fillmyTableGrid. Saved setups go to
 * fillmyTableGridData instead. Which optional columns are added depends on feature names found in
 * SplashForm._Kit.
 */
#region Using
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.Collections;
using Janus.Windows.GridEX.EditControls;
using System.ComponentModel;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using System.Drawing;
#endregion
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Handles TabControl.Selected, so it runs after the tab change has happened, and the grid
        /// is rebuilt on every selection, including a return to a tab already seen.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A Selected event can arrive with no page. In that case nothing is reset or reloaded
            // and the grid keeps its current contents.
            if (e.TabPage != null)
            {
                // The flag is reset on every non-null selection, before any branch runs, whichever
                // of the three sources then fills the grid.
                myTableChenged = false;
                // Names are trimmed before this comparison and the LastShow one. The final else
                // branch passes the selected tab's Name untrimmed.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Existing grid items are cleared first, so the default columns replace,
                    // rather than join, whatever the previous tab loaded.
                    gridEX_Table.ClearItems();
                    // Running order counter. Each FillList call takes the current value and then
                    // increments it, so order numbers follow call order with no gaps. Skipping an
                    // optional entry shifts every later number down. Example: with
                    // ProductFanniCode and SizeColor both in _Kit, ProductCode is 6,
                    // ProductFanniCode 7, ProductSize 8, ProductColor 9 and P_Country 10. With
                    // neither, P_Country is 7.
                    int i = 1;
                    // A new AdvancedPrintDATA is assigned before any FillList call, and that same
                    // instance is later passed to fillmyTableGrid. FillList takes no list
                    // argument, so this field is the shared state between the calls and the final
                    // fill.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    #region AddLis
                    // In every call the colours (black, then white, as ARGB ints), the "Bold"
                    // string and the sample-text string are the same. Only the key, the caption
                    // pair, the bool, the font name and size, and the two small integers change
                    // from entry to entry.
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // Optional column, added when "ProductFanniCode" occurs anywhere in _Kit,
                    // including at its first character, because the test is >= 0.
                    if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                        FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                    // Size and colour are added together or not at all, and both use Tahoma and
                    // the larger integer pair 3 and 35, like ProductFanniCode.
                    if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                    {
                        FillList("ProductSize", "سایز", "سایز", false, i++, "Tahoma", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                        FillList("ProductColor", "رنگ", "رنگ", false, i++, "Tahoma", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                    }

                    // Entries from here to Mazad are unconditional: 30 of them, plus the six
                    // above, make 36 columns in every default list.
                    FillList("P_Country", "کشور سازنده", "کشور سازنده", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Exist", "موجودی", "موجودی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("UOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("ExistInOtherUOM", "موجودی در واحد دیگر", "موجودی در واحد دیگر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
					FillList("OtherUOMName", "نام واحد دیگر", "نام واحد دیگر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                          "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Model", "مدل", "مدل", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("MinValue", "حداقل", "حداقل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("MaxValue", "حداکثر", "حداکثر", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    // The bool passed with each entry is not tied to its font or width. For
                    // example, SalePrice and PurchasePrice pass true while SalePriceAfterDiscount
                    // passes false with identical styling.
                    FillList("SalePrice", "فی فروش روی کالا", "فی فروش روی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("PercentDiscount", "درصد تخفیف", "درصد تخفیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SalePriceAfterDiscount", "فی فروش فروشگاه", "فی فروش فروشگاه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FirstDate", "تاریخ آخرین بررسی", "تاریخ آخرین بررسی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
                    FillList("FirstExist", "موجودی اول دوره", "موجودی اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FirstPurchasePrice", "قیمت اول دوره", "قیمت اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // ReorderPoint is the only B Nazanin entry with size 10; the other B Nazanin
                    // entries use 12.
                    FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, i++, "B Nazanin", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
					
                    FillList("SarfaslName", "سرفصل مرتبط به کار خدماتی", "سرفصل مرتبط به کار خدماتی", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("IsActive", "وضعیت", "وضعیت", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("AnbarAddress", "آدرس انبار", "آدرس انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
                    FillList("AnbarDesc", "توضیحات انبار", "توضیحات انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
                    // These keys name products of two quantities, as their captions show with a
                    // "*". The values themselves come from the data, not from this list.
                    FillList("ExistDarAve", "تعداد*فی میانگین", "تعداد*فی میانگین", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ExistDarSalePrice", "تعداد*فی فروش", "تعداد*فی فروش", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                         "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FirstExistDarFirstPurchasePrice", "موجودی اول دوره* فی اول دوره", "موجودی اول دوره* فی اول دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ExistDarLastKharid", "تعداد*آخرین فی خرید", "تعداد*آخرین فی خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ExistDarSalePriceAfterDiscount", "تعداد*فی فروشگاه", "تعداد*فی فروشگاه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    // Kasri and Mazad close the unconditional part. With no optional entries Mazad
                    // gets order 36, and with all three _Kit options it gets 39.
                    FillList("Kasri", "حداقل-موجودی:کسری", "حداقل-موجودی:کسری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Mazad", "موجودی-حداکثر:مازاد", "موجودی-حداکثر:مازاد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                        "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    
                    // The two weight columns are added only when IndexOf returns a value above
                    // zero for either name. They always come last, so with every option present
                    // they take orders 40 and 41.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        FillList("Vazn", "وزن به گرم", "وزن به گرم", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ExistDarVazn", "وزن موجودی به گرم", "وزن موجودی به گرم", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    #endregion

                    // The hard-coded list is handed over only after every FillList call, so
                    // fillmyTableGrid receives the complete, ordered set.
                    fillmyTableGrid(myAdvancedPrintData);
                    // Moves the grid's current row to the first row after the reload, so the
                    // selection does not carry over from the previous contents.
                    gridEX_Table.Row = 0;

                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Saved setups are looked up per user: the current user's id, the
                    // "ProductSetting" group, and a fixed setup name that the LastShow tab always
                    // reads.
                    IList<AdvancedPrintSetupDATA> temp = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductSetting", "آخرين نمايش");
                    // A non-empty result is shown as saved. An empty one falls through to
                    // rebuilding the hard-coded default list below.
                    if (temp.Count > 0) fillmyTableGridData(temp);
                    else
                    {
                        // Fallback path. It repeats the default tab's steps: clear the items,
                        // restart the counter at 1, replace myAdvancedPrintData. This makes
                        // LastShow with no saved setup look exactly like the default tab.
                        gridEX_Table.ClearItems();
                        int i = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        #region AddLis
                        // This list must be kept identical to the default-tab list above, entry
                        // for entry and in the same order. Otherwise the LastShow fallback and the
                        // default tab will number columns differently.
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("AnbarName", "نام انبار", "نام انبار", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        // The same _Kit test as in the default list, >= 0, so a match at the start
                        // of _Kit counts here as well.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                            FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("SizeColor") >= 0)
                        {
                            FillList("ProductSize", "سایز", "سایز", false, i++, "Tahoma", 10, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                            FillList("ProductColor", "رنگ", "رنگ", false, i++, "Tahoma", 10, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 3, 35, Color.White.ToArgb());
                        }
                        FillList("P_Country", "کشور سازنده", "کشور سازنده", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Exist", "موجودی", "موجودی", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("UOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("ExistInOtherUOM", "موجودی در واحد دیگر", "موجودی در واحد دیگر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
						FillList("OtherUOMName", "نام واحد دیگر", "نام واحد دیگر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                           "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                              "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Model", "مدل", "مدل", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Description", "توضیحات", "توضیحات", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("MinValue", "حداقل", "حداقل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                           "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("MaxValue", "حداکثر", "حداکثر", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                        FillList("SalePrice", "فی فروش روی کالا", "فی فروش روی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("PercentDiscount", "درصد تخفیف", "درصد تخفیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SalePriceAfterDiscount", "فی فروش فروشگاه", "فی فروش فروشگاه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FirstDate", "تاریخ آخرین بررسی", "تاریخ آخرین بررسی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
                        FillList("FirstExist", "موجودی اول دوره", "موجودی اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FirstPurchasePrice", "قیمت اول دوره", "قیمت اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ReorderPoint", "نقطه سفارش", "نقطه سفارش", false, i++, "B Nazanin", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        
                        FillList("SarfaslName", "سرفصل مرتبط به کار خدماتی", "سرفصل مرتبط به کار خدماتی", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("IsActive", "وضعیت", "وضعیت", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("AnbarAddress", "آدرس انبار", "آدرس انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
                        FillList("AnbarDesc", "توضیحات انبار", "توضیحات انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 35, Color.White.ToArgb());
                        FillList("ExistDarAve", "تعداد*فی میانگین", "تعداد*فی میانگین", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ExistDarSalePrice", "تعداد*فی فروش", "تعداد*فی فروش", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FirstExistDarFirstPurchasePrice", "موجودی اول دوره* فی اول دوره", "موجودی اول دوره* فی اول دوره", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                           "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ExistDarLastKharid", "تعداد*آخرین فی خرید", "تعداد*آخرین فی خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ExistDarSalePriceAfterDiscount", "تعداد*فی فروشگاه", "تعداد*فی فروشگاه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Kasri", "حداقل-موجودی:کسری", "حداقل-موجودی:کسری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Mazad", "موجودی-حداکثر:مازاد", "موجودی-حداکثر:مازاد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                       
			// Uses the same > 0 tests as the default list, so both lists include or leave out the
			// weight columns under identical conditions.
			if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                        {
                            FillList("Vazn", "وزن به گرم", "وزن به گرم", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ExistDarVazn", "وزن موجودی به گرم", "وزن موجودی به گرم", false, i++, "B Nazanin", 12, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        #endregion
                        // Only the fallback path calls fillmyTableGrid. The saved path has already
                        // filled the grid through fillmyTableGridData.
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    // Runs on both the saved and the fallback path, so the current row is on the
                    // first row either way.
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is treated as a saved setup whose name is the selected tab's
                    // Name, under the same user and "ProductSetting" group. The name must match
                    // the stored one exactly, since it is not trimmed here.
                    IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductSetting", tabControl1.SelectedTab.Name);
                    // Unlike the LastShow branch, there is no Count check and no fallback list,
                    // and the grid is not cleared here or set to row 0. Whatever the lookup
                    // returns, even an empty list, is passed straight to fillmyTableGridData.
                    fillmyTableGridData(list);
                }
            }
        }
    }
}
