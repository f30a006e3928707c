/*
 * Rebuilds the column-setup grid of the customer advanced print form whenever a page of
 * tabControl1 is selected, picking one of three sources by the page's name. The default page
 * builds a hard-coded list of column definitions through repeated FillList calls and hands a fresh
 * AdvancedPrintDATA to fillmyTableGrid. The LastShow page loads the current user's saved rows
 * under the CustomerSetting group and falls back to that same hard-coded list when none are
 * stored. Any other page loads the saved rows named after the selected tab and passes them to
 * fillmyTableGridData. Which extra columns the hard-coded list holds depends on substrings found
 * in SplashForm._Kit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Handles tabControl1 switching pages; e.TabPage is the newly selected page. The name
        /// tests run in order and the first two branches return, so only names other than
        /// tabPage_Default and LastShow reach the saved-setting lookup at the end.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // When TabPage is null the handler does nothing, leaving myTableChenged and the grid
            // as they were.
            if (e.TabPage != null)
            {
                // Reset on every selection that has a page, before any of the three reloads below,
                // including the ones that load stored rows.
                myTableChenged = false;
                // Default_List receives saved setup rows from m_AdvancedPrintSetupDA on the
                // LastShow and named-tab paths; i is the running order number given to each
                // FillList call.
                IList<AdvancedPrintSetupDATA> Default_List;
                int i;
                // The name is trimmed of surrounding whitespace and then compared with exact,
                // case-sensitive equality, so " tabPage_Default " matches but "TabPage_Default"
                // does not.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // Clears the grid before the default rows are rebuilt.
                    gridEX_Table.ClearItems();
                    // i++ passes the current value and then increments, so Radif gets 1, FirstName
                    // 2, LastName 3, CustomerName 4, and each later call one more than the
                    // previous; RegionName ends up as 34.
                    i = 1;
                    // A fresh AdvancedPrintDATA replaces the one left by an earlier selection;
                    // this same object goes to fillmyTableGrid once every FillList call is done.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    // Each call passes the field name, the same label twice, a flag, the order
                    // number, a font name and size, black as an ARGB int, the style text "Bold", a
                    // sample text, two numbers and white as an ARGB int. The flag is true on eight
                    // rows: Radif, CustomerName, CustomerCode, OfficeTel, NoeTarafHesab,
                    // ConnectCustName, ContactDate and VasetehName.
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // Name, email, address and description rows use B Tehran at size 10, while
                    // Radif, code, number and phone rows use B Nazanin at 12; RegionName and the
                    // kit-dependent rows further down use Tahoma at 10.
                    FillList("FirstName", "نام طرف حساب", "نام طرف حساب", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("LastName", "فامیلی طرف حساب", "فامیلی طرف حساب", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("CustomerName", "نام کامل طرف حساب", "نام کامل طرف حساب", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // IndexOf returns -1 when the substring is absent and 0 when it starts the
                    // string, so <= 0 takes this branch both when borj is missing and when _Kit
                    // begins with it; only a match at position 1 or later picks the other label.
                    if (SplashForm._Kit.IndexOf("borj") <= 0)
                    {
                        // Both branches call i++ exactly once, so CustomerCode always gets order 5
                        // and the order numbers after it are the same whichever label is used.
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    else
                    {
                        // Same field name and order slot as the first branch; only the two label
                        // texts differ.
                        FillList("CustomerCode", "واحد", "واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    FillList("OfficeTel", "تلفن", "تلفن", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("WebSite", "وب سایت", "وب سایت", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Etebar", "حد اعتبار", "حد اعتبار", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("NoeTarafHesab", "نوع طرف حساب", "نوع طرف حساب", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Porsant", "درصد پورسانت", "درصد پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SumTakhfif", "جمع تخفیفات", "جمع تخفیفات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    FillList("FirstBedBes", "مانده اول دوره", "مانده اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // CustomerMandeh passes 25 as its twelfth argument where most rows pass 15;
                    // VasetehMandeh further down does the same.
                    FillList("CustomerMandeh", "مانده طرف حساب", "مانده طرف حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("SarfaslCode_Bed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SarfaslCode_Bes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ContactDate", "تاریخ تماس", "تاریخ تماس", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ConnectCustTel", "تلفن طرف تماس", "تلفن طرف تماس", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ConnectCustMobile", "همراه طرف تماس", "همراه طرف تماس", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("VasetehName", "نام واسطه", "نام واسطه", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("VasetehCodeN", "کد واسطه", "کد واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("VasetehTel", "تلفن واسطه", "تلفن واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("VasetehComment", "توضیح واسطه", "توضیح واسطه", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    // RegionName is added for every kit value, at order 34, and is the last row
                    // when no kit branch below adds more.
                    FillList("RegionName", "نام منطقه", "نام منطقه", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    // The same > 0 test applies: a _Kit that begins with PakhsheSard does not
                    // match here and falls through to the PakhsheGarm test. When both substrings
                    // appear past position 0, only this branch runs because it is tested first.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                    {
                        // Adds six rows with orders 35 to 40, so this kit variant ends with 40
                        // rows and MasirName last.
                        FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("PakhshZoneName", "نام ناحیه", "نام ناحیه", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("MasirName", "نام مسیر", "نام مسیر", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                    {
                        // Adds MasirName alone at order 35, giving 35 rows; when neither substring
                        // is found past position 0, the list stops at RegionName with 34.
                        FillList("MasirName", "نام مسیر", "نام مسیر", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }
                    // The object goes to fillmyTableGrid only after the last FillList call, so the
                    // grid is filled from the finished list.
                    fillmyTableGrid(myAdvancedPrintData);
                    // Makes the first grid row current, then returns so the saved-setting lookup
                    // at the end of the handler is skipped.
                    gridEX_Table.Row = 0;
                    return;
                }
                // LastShow tries stored rows first and uses the hard-coded defaults only when the
                // user has none saved.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Fetches rows saved for the current user's id under the CustomerSetting group
                    // and the fixed setting name given here; the named-tab path at the end uses
                    // the same group with the tab's name instead.
                    Default_List = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerSetting", "آخرين نمايش");
                    // A count of 0 counts as nothing stored and sends control to the default list
                    // below instead of showing an empty grid.
                    if (Default_List.Count > 0)
                    {
                        // Stored rows go to fillmyTableGridData, the loader that takes a list of
                        // AdvancedPrintSetupDATA, whereas the fallback below goes to
                        // fillmyTableGrid with an AdvancedPrintDATA.
                        fillmyTableGridData(Default_List);
                    }
                    else
                    {
                        // From here to fillmyTableGrid the default page's list is repeated step
                        // for step, with the same fields, order numbers, fonts and kit tests; a
                        // row added or changed in one copy has to be changed in the other for both
                        // pages to offer the same defaults.
                        gridEX_Table.ClearItems();
                        i = 1;
                        // Replaced before the fallback rows are built, just as on the default
                        // page.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FirstName", "نام طرف حساب", "نام طرف حساب", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("LastName", "فامیلی طرف حساب", "فامیلی طرف حساب", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("CustomerName", "نام کامل طرف حساب", "نام کامل طرف حساب", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        // Same borj test as on the default page, so a match at position 0 also
                        // counts as absent here.
                        if (SplashForm._Kit.IndexOf("borj") <= 0)
                        {
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        else
                        {
                            FillList("CustomerCode", "واحد", "واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        FillList("AliasName", "نام مستعار", "نام مستعار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                        FillList("OfficeTel", "تلفن", "تلفن", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FaxNo", "نمابر", "نمابر", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("OfficeMobile", "تلفن همراه", "تلفن همراه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("NationCode", "کد ملی", "کد ملی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Email", "ایمیل", "ایمیل", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("WebSite", "وب سایت", "وب سایت", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Address", "آدرس", "آدرس", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Etebar", "حد اعتبار", "حد اعتبار", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("NoeTarafHesab", "نوع طرف حساب", "نوع طرف حساب", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Description", "توضیحات", "توضیحات", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Porsant", "درصد پورسانت", "درصد پورسانت", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SumTakhfif", "جمع تخفیفات", "جمع تخفیفات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                        FillList("FirstBedBes", "مانده اول دوره", "مانده اول دوره", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("CustomerMandeh", "مانده طرف حساب", "مانده طرف حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("SarfaslCode_Bed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SarfaslCode_Bes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ConnectCustName", "نام طرف تماس", "نام طرف تماس", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ContactDate", "تاریخ تماس", "تاریخ تماس", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ConnectCustTel", "تلفن طرف تماس", "تلفن طرف تماس", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ConnectCustMobile", "همراه طرف تماس", "همراه طرف تماس", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehName", "نام واسطه", "نام واسطه", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehCodeN", "کد واسطه", "کد واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehTel", "تلفن واسطه", "تلفن واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehComment", "توضیح واسطه", "توضیح واسطه", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("VasetehMandeh", "مانده واسطه", "مانده واسطه", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("RegionName", "نام منطقه", "نام منطقه", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        // These kit tests repeat those of the default page, so the fallback also
                        // ends with 34, 35 or 40 rows.
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                        {
                            FillList("CustomerGroupName", "گروه مشتری", "گروه مشتری", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("CustomerWorkTypeName", "نوع فعالیت", "نوع فعالیت", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("CustomerWorkName", "نام فعالیت", "نام فعالیت", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("PakhshCenterName", "مرکز پخش", "مرکز پخش", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("PakhshZoneName", "نام ناحیه", "نام ناحیه", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("MasirName", "نام مسیر", "نام مسیر", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        else if (SplashForm._Kit.IndexOf("PakhsheGarm") > 0)
                        {
                            FillList("MasirName", "نام مسیر", "نام مسیر", false, i++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }
                        // Used only in the fallback branch; when stored rows were found, this
                        // object is not rebuilt.
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    // Runs after either branch, so the first grid row is current whether the rows
                    // came from storage or from the defaults.
                    gridEX_Table.Row = 0;
                    return;
                }
                // Any other page is looked up by tabControl1.SelectedTab's Name, without trimming,
                // under the CustomerSetting group for the current user. Unlike LastShow, this path
                // has no default list to fall back on and leaves the grid's current row as it is.
                Default_List = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerSetting", tabControl1.SelectedTab.Name);
                // The fetched list goes to fillmyTableGridData exactly as returned, even when it
                // is empty.
                fillmyTableGridData(Default_List);
            }
        }
    }
}
