/*
 * Fills gridEX_Table with a print layout for invoice reports each time the user picks a tab, using
 * either rows built in code or rows read from storage. Built-in layouts are assembled by a run of
 * FillList calls into a fresh myAdvancedPrintData, which fillmyTableGrid then shows. Stored
 * layouts come from m_AdvancedPrintSetupDA.GetByName, keyed by the current user's UserId, a
 * setting key and a layout name, and go to fillmyTableGridData. myReportType picks both the row
 * list (0 column, 1 title) and the setting key, SplashForm._Kit decides which optional rows join a
 * built-in list, and the handler also writes myTableChenged and the form caption.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Runs whenever a tab is selected. It handles three kinds of tab: "tabPage_Default"
        /// rebuilds the built-in layout, "LastShow" loads the user's last-used layout and falls
        /// back to the built-in one, and any other tab loads the saved layout whose name equals
        /// that tab's Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // When the event carries no tab page the handler does nothing at all. The edit flag,
            // the grid contents, the selected row and the form caption all keep whatever state
            // they had before the event.
            if (e.TabPage != null)
            {
                // The grid is about to be reloaded from a layout source, so any earlier edit flag
                // is cleared. Otherwise a freshly loaded layout would look as if the user had
                // changed it.
                myTableChenged = false;

                // Tab names are trimmed before they are compared, so a tab whose Name has leading
                // or trailing spaces still reaches this branch. Apart from that, == on strings is
                // an ordinal, case-sensitive comparison, so "TabPage_Default" or "tabpage_default"
                // would fall through to the named-layout branch at the end instead.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied before any row is built and before the report type is
                    // examined. The rows produced by the FillList calls below are therefore the
                    // only ones the rebuilt default layout starts from, whichever case runs.
                    gridEX_Table.ClearItems();
                    // i is the running display order handed to each FillList call. Rows added only
                    // under a _Kit condition shift every later number. For example, ProductCode
                    // gets 20, and ProductName gets 22 when the ProductFanniCode row is added but
                    // 21 when it is not.
                    int i = 1;

                    // A new AdvancedPrintDATA is created before the FillList calls. This keeps
                    // rows from the previously shown layout out of the object that fillmyTableGrid
                    // receives at the end of the case.
                    this.myAdvancedPrintData = new AdvancedPrintDATA();

                    // Only myReportType 0 (column layout) and 1 (title layout) fill the grid. Any
                    // other value leaves the grid cleared and empty, and the form title unchanged.
                    switch (myReportType)
                  {
                        //
                        // Stoooon
                        //
                        case 0:
                            // The caption is written inside the same case that builds the rows, so
                            // caption and row list always agree on the layout type: the column
                            // caption here and the title caption in case 1.
                            this.Text = "گزارش فاکتور به صورت ستونی";

                            // Every FillList call follows one pattern: a field name, two texts
                            // (equal for most rows), true or false, the running order i++, a font
                            // name, a size, a colour as a Color.ToArgb integer, a style word, the
                            // same sample text, the constant 2, a per-row number, and White as an
                            // ARGB integer. Because i++ passes its value before incrementing,
                            // Radif receives 1 and i is 2 for the next call.
                            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // TimeUser is the first row in this layout whose fourth argument is
                            // false. Among the header rows only Radif, InvoiceNumber, InvoiceDate
                            // and CustomerName pass true; every contact and address row down to
                            // AnbarName passes false.
                            FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // CustomerName is one of only two rows in the column layout set in
                            // Tahoma, size 10, style Regular, rather than a B font in Bold;
                            // ProductName is the other. The title layout builds the same field in
                            // Tahoma at size 12.
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                            FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // Sum_Mandeh passes false in the column layout but true in the title
                            // layout. The same field therefore gets a different fourth argument
                            // depending on myReportType, and a change to one layout does not carry
                            // over to the other.
                            FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // From EconomicCode through NationCode, and on to AnbarName, the
                            // column layout uses size 10. The title layout uses 12 for
                            // EconomicCode, FaxNo, Email, Website and NationCode, and keeps 10
                            // only for Address.
                            FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // Address, Email and Website use B Tehran, as do the later name,
                            // group, unit and description rows, while codes, dates, quantities and
                            // amounts use B Nazanin. The split holds in both layouts, with Tahoma
                            // reserved for CustomerName and ProductName.
                            FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // AnbarName appears only in the column layout; the title layout goes
                            // straight from NationCode to AliasName. It is row 16 in every column
                            // build, since no optional row comes before ProductCode.
                            FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                            // None of the rows from ProductMainGroupName down to SoodFIFO appear
                            // in the title layout. Any row added to this stretch belongs to column
                            // reports only, and it shifts the order number of every row that
                            // follows it.
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("Model", "مدل", "مدل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                            // This row appears only when the _Kit string contains this feature
                            // name. Otherwise the row is absent and the numbering moves up by one.
                            if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 40, Color.White.ToArgb());
                            //
                            // Set Length , Width
                            //
                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                            {
                                // When the ProductArea test passes, Arz and Tool take the two
                                // numbers right after ProductName. For example, with
                                // ProductFanniCode absent, ProductName is 21, Arz 22 and Tool 23,
                                // and Few moves from 22 to 24.
                                FillList("Arz", "عرض", "عرض", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Tool", "طول", "طول", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            }

                            // Few is added unconditionally between the two ProductArea blocks, so
                            // the optional area rows sit on both sides of it: Arz and Tool before,
                            // ProductArea after. Moving Few would change the relative order of the
                            // area rows and the quantity row.
                            FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                            // Same feature test as the Arz/Tool block above, so the total-area row
                            // appears exactly when the length and width rows do.
                            if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                            {
                                // Continuing the example above, with ProductArea present and
                                // ProductFanniCode absent, Few is 24 and ProductArea takes 25, so
                                // every fixed row after it moves up by three compared with a build
                                // without ProductArea.
                                FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            }
                            //
                            // Set Vazn
                            //
                            if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0))
                            {
                                // The two _Kit names are joined with ||, so one match is enough
                                // and the second test is skipped once the first succeeds. When
                                // both names are present the Vazn row is still added only once and
                                // i still advances by one.
                                FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            }

                            // UOMName, FewInUOM and BaseUOMName are always present. With no
                            // optional rows at all they take 23, 24 and 25; each optional row
                            // added above them, up to five, pushes all three one place further.
                            FillList("UOMName", "نام واحد", "نام واحد", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                            // The price rows from Price to TotalPriceItem are fixed and never
                            // depend on _Kit. Among them only Price and TotalPriceItem pass true
                            // as the fourth argument; the five rows in between pass false.
                            FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("SubTotalPriceItem", "جمع ناخالص سطری", "جمع ناخالص سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            // DiscountPercent is the only row in this layout with 10 as its
                            // per-row number; Radif, with 8, is the only smaller one. All other
                            // rows use 15, 20, 25, 30, 40 or 45.
                            FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                            FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("Maliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("Avarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("TotalPriceItem", "جمع خالص سطری", "جمع خالص سطری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("InvoiceItemDescription", "توضیحات سطری فاکتور", "توضیحات سطری فاکتور", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("ProductDescription", "توضیحات کالا", "توضیحات کالا", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            // The six rows from PurchasePrice to SoodFIFO all pass true, in two
                            // groups of three: PurchasePrice, PhiKoleKharid and SoodLIFO, then
                            // AvePurchasePrice, PhiKoleAveKharid and SoodFIFO. With no optional
                            // rows they take 35 to 40.
                            FillList("PurchasePrice", "آخرین فی خرید", "آخرین فی خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("PhiKoleKharid", "فی کل آخرین فی خرید", "فی کل آ خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SoodLIFO", "سود آخرین قیمت خرید", "سود آخرین قیمت خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("PhiKoleAveKharid", "فی کل میانگین خرید", "فی کل میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SoodFIFO", "سود میانگین خرید", "سود میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            // From AliasName to SanadId the rows are fixed and all pass false.
                            // With no optional rows AliasName is 41 and SanadId 47; with every
                            // optional row present they are 46 and 52.
                            FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            // Description and EndComment also appear in the title layout, but
                            // there they come before SanadNumber and SanadId rather than after
                            // them, so the two layouts do not share an order for these rows.
                            FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // Porsantsatri, SahmVasetehsatri, VasetehSatriName and sum_mandehSatri
                            // appear only in the column layout. The title layout has none of these
                            // four but adds Darsad_Porsant and Value_Porsant, which in turn appear
                            // only there.
                            FillList("Porsantsatri", "پورسانت واسطه سطری", "پورسانت واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SahmVasetehsatri", "سهم واسطه سطری", "سهم واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // VasetehSatriName has 45 as its per-row number, the largest value
                            // passed in either layout; ProductName, with 40, is the next largest.
                            FillList("VasetehSatriName", "نام واسطه سطری", "نام واسطه سطری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 45, Color.White.ToArgb());
                            FillList("sum_mandehSatri", "مانده حساب واسطه سطری", "مانده حساب واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // RegionName is the last unconditional row of the column layout. With
                            // no optional rows it gets 54, so i is 55 when the feature-gated block
                            // below starts and the column layout holds 54 rows in total.
                            FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            //
                            // Set patkhshe sard field
                            //
                            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                            {
                                // This seven-row block is gated by PakhsheSard alone, unlike Vazn
                                // above, which also accepts PakhsheGarm. A _Kit string without
                                // PakhsheSard therefore never gets these seven rows, whatever it
                                // contains about PakhsheGarm.
                                FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            }


                            // The layout built by the FillList calls above is pushed into the grid
                            // only here. Rows added after this call would not be shown.
                            fillmyTableGrid(this.myAdvancedPrintData);

                            // This break ends the column case; control then leaves the switch and
                            // reaches the row reset that follows it, the same as after the title
                            // case.
                            break;

                        //
                        //  Titr
                        //
                        case 1:

                            // The title layout has no product rows. It lists header rows followed
                            // by invoice-level amount and total rows such as SubTotalPrice and
                            // TotalPrice, and its own feature-gated rows are Bon, TotalVazn and
                            // the PakhsheSard block.
                            this.Text = "گزارش فاکتور به صورت تیتر";


                            // i was set to 1 before the switch, so the title numbering starts
                            // fresh and does not depend on anything built in the column case.
                            // Radif is row 1 in both layouts.
                            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // CustomerName is set in Tahoma at size 12 here, not the 10 used in
                            // the column layout; the font and the Regular style are the same in
                            // both.
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 12, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                            FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            // After NationCode the title layout moves AliasName, UserName and
                            // ConnectCustName up, ahead of the amount rows, so they take 16, 17
                            // and 18 here. In the column layout the same three fields sit in the
                            // forties.
                            FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // FNaghd and Fcart are always 19 and 20. The optional Bon row just
                            // below, when present, takes 21 and pushes FCheck from 21 to 22, and
                            // every later title row moves by the same one.
                            FillList("FNaghd", "مبلغ نقد", "مبلغ نقد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("Fcart", "مبلغ کارت", "مبلغ کارت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            // The _Kit string is lowered first, so "bon" matches in any letter
                            // case and anywhere inside the string, including inside a longer word.
                            if (SplashForm._Kit.ToLower().IndexOf("bon") >= 0)
                                FillList("Bon", "مبلغ بُن", "مبلغ بُن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            FillList("FCheck", "مبلغ چک", "مبلغ چک", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // The totals block from SubTotalPrice to TotalProduct is fixed and
                            // never depends on _Kit. Without Bon, SubTotalPrice is 23 and
                            // TotalProduct 30; with Bon they are 24 and 31.
                            FillList("SubTotalPrice", "جمع ناخالص فاکتور", "جمع ناخالص فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // The second and third text arguments do not have to match. Here the
                            // second is the longer label and the third the shorter one.
                            FillList("TotalCharge", "جمع اضافات", "اضافات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("TotalDiscount", "جمع كسورات", "كسورات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SumMaliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SumAvarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("GerdShodeh", "مبلغ گرد شده", "مبلغ گرد شده", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("TotalPrice", "جمع خالص فاکتور", "جمع خالص فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("TotalProduct", "جمع مقدار - تعداد", "جمع مقدار - تعداد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // TasviehDate appears only in the title layout, placed between
                            // EndComment and SanadNumber. Without Bon it is 33.
                            FillList("TasviehDate", "تاریخ تسویه", "تاریخ تسویه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            // Darsad_Porsant and Value_Porsant appear only in this layout. Without
                            // Bon they are 38 and 39, and RegionName, the last unconditional row,
                            // is 40, so the smallest title layout holds 40 rows.
                            FillList("Darsad_Porsant", "درصد پورسانت", "درصد پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("Value_Porsant", "مبلغ پورسانت", "مبلغ پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                            // Same either-feature test as Vazn in the column layout. The title
                            // layout shows the weight total instead of the per-row weight.
                            if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0))
                            {
                                // TotalVazn takes the number right after RegionName, 41 without
                                // Bon or 42 with it, and the PakhsheSard block, when present,
                                // starts on the number after that.
                                FillList("TotalVazn", "جمع وزن", "جمع وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            }
                            // The seven rows in this block carry the same field names and the same
                            // arguments as the column layout's block, so both report types add
                            // identical rows under the same PakhsheSard test.
                            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                            {
                                FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                            }
                            // The title layout is shown only after all of its rows, including the
                            // feature-gated ones, have been added.
                            fillmyTableGrid(this.myAdvancedPrintData);
                            // This break ends the title case; any myReportType other than 0 or 1
                            // skips both cases, and control reaches the row reset in every
                            // situation.
                            break;



                    }

                    // Puts the cursor on the first grid row after a rebuild, so the selection does
                    // not point at a row from the previous layout.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // This empty list is replaced by the GetByName result in both branches below.
                    // Count is read from whatever GetByName returns.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_list = new List<AdvancedPrintSetupDATA>();

                    // The last-used layout is stored under this fixed name. The string must match,
                    // character for character, the name used when that layout is saved, or this
                    // lookup finds nothing and the defaults are shown. The setting key is chosen
                    // by report type, so the column and title layouts keep separate last-used
                    // entries.
                    if (myReportType == 0)
                        myAdvancedPrintSetupData_list = this.m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", "آخرين نمايش");
                    else
                        myAdvancedPrintSetupData_list = this.m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", "آخرين نمايش");

                    // A saved layout wins whenever at least one row comes back. An empty result
                    // means the user has none yet, so the built-in defaults below are used
                    // instead.
                    if (myAdvancedPrintSetupData_list.Count > 0)
                    {
                        // Stored rows go to fillmyTableGridData as GetByName returned them. This
                        // path calls no FillList, does not replace myAdvancedPrintData, does not
                        // call gridEX_Table.ClearItems and does not set the form caption.
                        fillmyTableGridData(myAdvancedPrintSetupData_list);
                    }
                    else
                    {
                        // This fallback repeats the default-tab layout field for field. Any change
                        // to the defaults has to be made in both places, or "LastShow" with no
                        // saved layout will differ from the default tab.
                        gridEX_Table.ClearItems();
                        // i restarts at 1 for the fallback, so for the same _Kit and report type
                        // the fallback numbering equals the default tab's: 54 column rows or 40
                        // title rows when no optional row is present.
                        int i = 1;

                        // This assignment runs only when GetByName returned no rows. When a stored
                        // layout was found above, myAdvancedPrintData is left exactly as the
                        // previous selection left it.
                        this.myAdvancedPrintData = new AdvancedPrintDATA();

                        // Same report-type split as the default tab. A type other than 0 or 1
                        // leaves the grid empty here too.
                        switch (myReportType)
                        {
                            //
                            // Stoooon
                            //
                            case 0:
                                // The caption is set only on this fallback path. When a stored
                                // layout is loaded instead, this handler leaves this.Text with
                                // whatever value it had before.
                                this.Text = "گزارش فاکتور به صورت ستونی";

                                FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                                FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                                FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                // AnbarName is row 16 here, as in the default tab, since no
                                // optional row can come before ProductCode in the column list.
                                FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                                FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Model", "مدل", "مدل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                                // Same _Kit gate as in the default tab, so the fallback numbering
                                // matches it.
                                if (SplashForm._Kit.IndexOf("ProductFanniCode") > 0)
                                    FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                                FillList("ProductName", "نام کالا", "نام کالا", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 40, Color.White.ToArgb());
                                //
                                // Set Length , Width
                                //
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    // With both ProductFanniCode and ProductArea present,
                                    // ProductName is 22, and Arz and Tool take 23 and 24.
                                    FillList("Arz", "عرض", "عرض", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                    FillList("Tool", "طول", "طول", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                }

                                FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    // Continuing with ProductFanniCode and ProductArea both
                                    // present, Few is 25 and ProductArea 26, so the fixed rows
                                    // after it sit four places further down than in a build with
                                    // neither.
                                    FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                }
                                //
                                // Set Vazn
                                //
                                if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0))
                                {
                                    // Vazn is placed after ProductArea and before UOMName. When it
                                    // is the only optional row added, it takes 23 and UOMName
                                    // moves from 23 to 24.
                                    FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                }

                                FillList("UOMName", "نام واحد", "نام واحد", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                                FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("SubTotalPriceItem", "جمع ناخالص سطری", "جمع ناخالص سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                                FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("Maliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("Avarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // TotalPriceItem is 32 when no optional row is present above it.
                                // Each of the five possible optional rows before it
                                // (ProductFanniCode, Arz, Tool, ProductArea, Vazn) adds one, up to
                                // 37.
                                FillList("TotalPriceItem", "جمع خالص سطری", "جمع خالص سطری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("InvoiceItemDescription", "توضیحات سطری فاکتور", "توضیحات سطری فاکتور", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                                FillList("ProductDescription", "توضیحات کالا", "توضیحات کالا", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                FillList("PurchasePrice", "آخرین فی خرید", "آخرین فی خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PhiKoleKharid", "فی کل آخرین فی خرید", "فی کل آ خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SoodLIFO", "سود آخرین قیمت خرید", "سود آخرین قیمت خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("PhiKoleAveKharid", "فی کل میانگین خرید", "فی کل میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // SoodFIFO is the last row in this layout that passes true; every
                                // row after it, including the PakhsheSard block, passes false.
                                FillList("SoodFIFO", "سود میانگین خرید", "سود میانگین خرید", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("Porsantsatri", "پورسانت واسطه سطری", "پورسانت واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SahmVasetehsatri", "سهم واسطه سطری", "سهم واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("VasetehSatriName", "نام واسطه سطری", "نام واسطه سطری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 45, Color.White.ToArgb());
                                FillList("sum_mandehSatri", "مانده حساب واسطه سطری", "مانده حساب واسطه سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // With every optional row present RegionName is 59 here; the
                                // PakhsheSard rows then run from 60 to 66, and i ends at 67.
                                FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                //
                                // Set patkhshe sard field
                                //
                                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                {
                                    FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                }


                                // The fallback column layout reaches the grid only through this
                                // call.
                                fillmyTableGrid(this.myAdvancedPrintData);

                                // After this break control leaves the inner switch and the
                                // fallback, and reaches the row reset that also follows a stored
                                // layout.
                                break;

                            //
                            //  Titr
                            //
                            case 1:

                                // This is the layout a user sees under the InvoiceTitrSetting key
                                // until a layout under the last-used name is stored for that user.
                                this.Text = "گزارش فاکتور به صورت تیتر";


                                FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                                FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                // CustomerName uses size 12 here too, matching the default title
                                // layout rather than the column layout's 10.
                                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 12, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                                FillList("CustomerCode", "کد حساب", "کد حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                // Sum_Mandeh passes true in both title builds, and it is the last
                                // row in the title layout to do so; every row after it passes
                                // false.
                                FillList("Sum_Mandeh", "مانده حساب", "مانده حساب", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("OfficeTel", "تلفن", "تلفن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("OfficeMobile", "موبایل", "موبایل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("Website", "وب سایت", "وب سایت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                                FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("UserName", "نام کاربر", "نام کاربر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("FNaghd", "مبلغ نقد", "مبلغ نقد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // Fcart is 20 in every title build; the Bon test just below is the
                                // first point where the title numbering can vary.
                                FillList("Fcart", "مبلغ کارت", "مبلغ کارت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                // Case-insensitive substring test on _Kit, identical to the one in
                                // the default title layout.
                                if (SplashForm._Kit.ToLower().IndexOf("bon") >= 0)
                                    FillList("Bon", "مبلغ بُن", "مبلغ بُن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                // FCheck is 21 without Bon and 22 with it, and every later title
                                // row shifts by the same one.
                                FillList("FCheck", "مبلغ چک", "مبلغ چک", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("FNesieh", "مبلغ نسیه", "مبلغ نسیه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SubTotalPrice", "جمع ناخالص فاکتور", "جمع ناخالص فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("TotalCharge", "جمع اضافات", "اضافات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("TotalDiscount", "جمع كسورات", "كسورات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SumMaliat", "مالیات سطری", "مالیات سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SumAvarez", "عوارض سطری", "عوارض سطری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // With Bon present GerdShodeh is 29 and TotalPrice 30; without it
                                // they are 28 and 29.
                                FillList("GerdShodeh", "مبلغ گرد شده", "مبلغ گرد شده", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("TotalPrice", "جمع خالص فاکتور", "جمع خالص فاکتور", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("TotalProduct", "جمع مقدار - تعداد", "جمع مقدار - تعداد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("Description", "توضیحات پایین فاکتور", "توضیحات پایین فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("EndComment", "توضیحات سند فاکتور", "توضیحات سند فاکتور", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("TasviehDate", "تاریخ تسویه", "تاریخ تسویه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SanadNumber", "شماره سند", "شماره سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("VasetehName", "نام واسطه", "نام واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("Darsad_Porsant", "درصد پورسانت", "درصد پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                FillList("Value_Porsant", "مبلغ پورسانت", "مبلغ پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                // RegionName is 40 or 41 here depending on Bon, and it is the last
                                // row that every title build contains.
                                FillList("RegionName", "منطقه", "منطقه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());

                                // Weight total for the title layout, under the same either-feature
                                // test as the default tab.
                                if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0))
                                {
                                    // TotalVazn uses the same two-name test as Vazn in the column
                                    // layout, so a _Kit string that adds the per-row weight to
                                    // column reports also adds the weight total to title reports.
                                    FillList("TotalVazn", "جمع وزن", "جمع وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                }
                                // The seven PakhsheSard rows end the fallback title layout; with
                                // Bon and TotalVazn both present they run from 43 to 49.
                                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                {
                                    FillList("VasetehGroupName", "گروه واسطه", "گروه واسطه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("PakhshZoneName", "ناحیه", "ناحیه", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                    FillList("MasirName", "مسیر", "مسیر", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                                }
                                // The fallback title layout reaches the grid only through this
                                // call.
                                fillmyTableGrid(this.myAdvancedPrintData);
                                // This break ends the fallback title case; control falls through
                                // to the row reset after the else block.
                                break;

                        }
                    }

                    // Selects the first row whether the layout came from storage or from the
                    // fallback defaults.
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is treated as a named saved layout. Its tab Name is used as
                    // the layout name, so such tabs must be named exactly as the saved layouts.
                    // Report types other than 0 and 1 load nothing and leave the grid as it was.
                    switch (myReportType)
                    {
                        // Report type 0 reads the named layout under InvoiceMivitraSetting, the
                        // same key the LastShow branch uses for column reports; only the layout
                        // name differs, coming from the selected tab instead of the fixed
                        // last-used name.
                        case 0:
                            // Unlike "LastShow", there is no Count check and no fallback here.
                            // Whatever GetByName returns, including an empty list, goes straight
                            // to fillmyTableGridData.
                            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_list0 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceMivitraSetting", tabControl1.SelectedTab.Name);
                            // The name passed above is tabControl1.SelectedTab.Name as it stands,
                            // without the Trim used in the tab tests, so a stored layout name must
                            // equal the tab's Name including any spaces.
                            fillmyTableGridData(myAdvancedPrintSetupData_list0);
                            // Unlike the other two branches, this one neither sets the form
                            // caption nor moves the grid to row 0; whatever fillmyTableGridData
                            // leaves is what the user sees.
                            break;

                        case 1:
                            // Same lookup as above but under the title-layout setting key, so a
                            // name saved for one report type is not found for the other.
                            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_list1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTitrSetting", tabControl1.SelectedTab.Name);
                            // Each case declares its own list variable, list0 and list1, because
                            // all sections of a switch share one scope and C# rejects a second
                            // declaration of the same name in that scope.
                            fillmyTableGridData(myAdvancedPrintSetupData_list1);
                            break;
                    }
                }

            }
        }

    }
}
