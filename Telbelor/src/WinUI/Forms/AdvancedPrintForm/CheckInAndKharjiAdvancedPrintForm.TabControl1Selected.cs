/*
 * Refills the advanced check print form's column setup grid whenever a tab is selected, and lets
 * the user pick and store the font for the TozihateTitr settings. The tab handler branches first
 * on myCheckIn_Out, which chooses both the field catalog and the setup category,
 * CheckInAndKharjiSetting or CheckOutSetting, passed to m_AdvancedPrintSetupDA.GetByName. The
 * default tab rebuilds a hard-coded catalog through a run of FillList calls into a fresh
 * myAdvancedPrintData, then calls fillmyTableGrid. LastShow loads the user's stored setup under a
 * fixed name and falls back to that same catalog when nothing is stored; any other tab loads the
 * stored setup named after the tab. The font button reads four TozihateTitr settings from
 * m_InvoicePrintSettingDA, seeds a FontDialog with them and, on OK, writes the choice into
 * myAdvancedPrintData and back to the same four settings.
 */
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Dock;
    using Telbelor.DA.PrintDA;
    using Telbelor.Model.PrintDATA;
    using Telbelor.Properties;
    using Telbelor.Model;
    using Telbelor.Model.Data.PrintDATA;
    using Telbelor.DA;

    public partial class CheckInAndKharjiAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Runs after the tab control changes its page. Each branch that reloads resets
        /// myTableChenged and refills gridEX_Table, so the grid's contents for the previous tab are
        /// replaced by the new tab's setup, not merged with it. Stored setups are looked up per
        /// user through HomePage.CurrentUser_Data.UserId.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // myCheckIn_Out picks one of two parallel branches that differ in the field catalog
            // (35 fields here, 22 in the else branch) and in the setup category string. The
            // tab-name logic inside each branch is the same, so a change to one branch usually
            // needs the matching change in the other.
            if (myCheckIn_Out)
            {
                // When the selection event carries no page, nothing is reset or reloaded.
                if (e.TabPage != null)
                {
                    // Cleared before loading so the newly shown setup starts out as unchanged; it
                    // is set to false even when the lookup below returns no rows.
                    myTableChenged = false;
                    // Tab names are compared after Trim, so a page name with surrounding spaces
                    // still matches; the comparison is case-sensitive.
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        // Items are cleared before FillList runs, so the previous tab's rows are
                        // not mixed with the rebuilt catalog.
                        gridEX_Table.ClearItems();
                        // row is post-incremented in each call, so the first field, Radif, gets 1
                        // and each following field the next number; in this catalog the last
                        // field, Comment, gets 35. Inserting a line in the middle shifts every
                        // later number by one.
                        int row = 1;
                        // A new AdvancedPrintDATA replaces the current one, so values held on the
                        // old instance, including a font picked with button4, are not carried over
                        // when the default tab is chosen.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        // Each call passes a field key, two Persian captions, a boolean flag, the
                        // running row number, a font name and size, black as an ARGB int, the Bold
                        // style as text, a sample string and two trailing numbers. Besides key and
                        // captions, only the flag, font name, font size and last number vary
                        // across both catalogs.
                        FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                        // BackNumber appears only in this catalog; the CheckOutSetting catalog
                        // below goes straight from Radif to CheckNumber.
                        FillList("BackNumber", "پشت نمره", "پشت نمره", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("AliasName", "نام مستعار", "نام مستعار", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("OfficeTel", "تلفن", "تلفن", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("Address", "آدرس", "آدرس", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        // SourceSarfaslName exists only in this catalog. It and every later field
                        // are passed with the flag false, except the run from SodoorDate to
                        // BankName.
                        FillList("SourceSarfaslName", "نام سرفصل مبدأ", "نام سرفصل مبدأ", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("SanadNumber", "شماره سند", "شماره سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // DaryaftSanadId carries the same caption that the CheckOutSetting catalog
                        // gives to PardakhtSanadId.
                        FillList("DaryaftSanadId", "شماره ثابت سند", "شماره ثابت سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // The Kharj, Bargasht, DarjaryanDate and Girandeh fields from here to
                        // GirandehMandeh exist only in this catalog.
                        FillList("KharjSanadNumber", "شماره سند خرج چک", "شماره سند خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("KharjSanadId", "ش ثابت سند خرج چک", "ش ثابت سند خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("KharjiDate", "تاریخ خرج چک", "تاریخ خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("BargashtSanadNumber", "شماره سند برگشت", "شماره سند برگشت", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("BargashtSanadId", "شماره ثابت سند برگشت", "شماره ثابت سند برگشت", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("BargashtDate", "تاریخ برگشت چک", "تاریخ برگشت چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("DarjaryanDate", "ت به حساب خواباندن", "ت به حساب خواباندن", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("GirandehName", "نام گیرنده چک خرجی", "نام گیرنده چک خرجی", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // From GirandehCode on, the third argument is a shorter caption than the
                        // second; in the earlier fields both captions are the same text.
                        FillList("GirandehCode", "کد گیرنده چک خرجی", "کد گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("GirandehTel", "تلفن گیرنده چک خرجی", "تلفن گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("GirandehMandeh", "مانده حساب گیرنده چک خرجی", "مانده گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // Runs once, after the last FillList call, and receives the populated
                        // myAdvancedPrintData.
                        fillmyTableGrid(myAdvancedPrintData);
                        // Moves the grid's current row to the first row, which holds Radif.
                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // The third argument is a fixed Persian setup name, looked up under
                        // CheckInAndKharjiSetting for the current user; unlike the generic branch
                        // below, it does not depend on the page name.
                        IList<AdvancedPrintSetupDATA> lst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", "آخرين نمايش");
                        // An empty result means no layout has been stored under that name for this
                        // user, so the default catalog is rebuilt instead of leaving the grid
                        // empty.
                        if (lst.Count > 0)
                        {
                            // With stored rows, fillmyTableGridData fills the grid from them, and
                            // myAdvancedPrintData is not replaced in this handler.
                            fillmyTableGridData(lst);
                        }
                        else
                        {
                            // This fallback repeats the default-tab catalog entry for entry, so
                            // LastShow with nothing stored looks the same as the default tab.
                            gridEX_Table.ClearItems();
                            int row = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                            FillList("BackNumber", "پشت نمره", "پشت نمره", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("AliasName", "نام مستعار", "نام مستعار", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("OfficeTel", "تلفن", "تلفن", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("Address", "آدرس", "آدرس", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("SourceSarfaslName", "نام سرفصل مبدأ", "نام سرفصل مبدأ", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("SanadNumber", "شماره سند", "شماره سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("DaryaftSanadId", "شماره ثابت سند", "شماره ثابت سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("KharjSanadNumber", "شماره سند خرج چک", "شماره سند خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("KharjSanadId", "ش ثابت سند خرج چک", "ش ثابت سند خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("KharjiDate", "تاریخ خرج چک", "تاریخ خرج چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("BargashtSanadNumber", "شماره سند برگشت", "شماره سند برگشت", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("BargashtSanadId", "شماره ثابت سند برگشت", "شماره ثابت سند برگشت", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("BargashtDate", "تاریخ برگشت چک", "تاریخ برگشت چک", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("DarjaryanDate", "ت به حساب خواباندن", "ت به حساب خواباندن", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("GirandehName", "نام گیرنده چک خرجی", "نام گیرنده چک خرجی", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("GirandehCode", "کد گیرنده چک خرجی", "کد گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("GirandehTel", "تلفن گیرنده چک خرجی", "تلفن گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("GirandehMandeh", "مانده حساب گیرنده چک خرجی", "مانده گیرنده", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        // Set for both outcomes of the lookup; the generic-tab branch below does
                        // not move the current row.
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Any other page is treated as a stored setup named after the tab. The key
                        // is tabControl1.SelectedTab.Name as it is, without the Trim used in the
                        // comparisons above.
                        IList<AdvancedPrintSetupDATA> lst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting", tabControl1.SelectedTab.Name);
                        // The result goes to fillmyTableGridData without a count check, so there
                        // is no fallback to the default catalog here when nothing is stored under
                        // this name.
                        fillmyTableGridData(lst);
                    }
                }
            }
            else
            {
                // Same structure as the branch above, for the CheckOutSetting category and its
                // shorter catalog.
                if (e.TabPage != null)
                {
                    myTableChenged = false;
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();
                        int row = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        // Numbering restarts at 1. This catalog has 22 fields, so Radif gets 1 and
                        // VosoolSanadNumber gets 22.
                        FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("AliasName", "نام مستعار", "نام مستعار", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("OfficeTel", "تلفن", "تلفن", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("Address", "آدرس", "آدرس", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        // Only DestSarfaslName is kept here; the source name field and all Kharj,
                        // Bargasht and Girandeh fields are left out of this catalog.
                        FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("SanadNumber", "شماره سند", "شماره سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // PardakhtSanadId takes the slot and caption that DaryaftSanadId has in
                        // the other catalog.
                        FillList("PardakhtSanadId", "شماره ثابت سند", "شماره ثابت سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        // Comment comes before the Vosool fields here and gets row 20, with
                        // VosoolSanadId 21 and VosoolSanadNumber 22. In the other catalog Comment
                        // is last at 35, so the same key gets different row numbers in the two
                        // setups.
                        FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                        fillmyTableGrid(myAdvancedPrintData);
                        gridEX_Table.Row = 0;
                    }
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // Same fixed last-shown name as the check-in branch, but looked up under
                        // CheckOutSetting rather than CheckInAndKharjiSetting.
                        IList<AdvancedPrintSetupDATA> lst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", "آخرين نمايش");
                        if (lst.Count > 0)
                        {
                            fillmyTableGridData(lst);
                        }
                        else
                        {
                            // This fallback repeats this branch's default-tab catalog entry for
                            // entry.
                            gridEX_Table.ClearItems();
                            int row = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("AliasName", "نام مستعار", "نام مستعار", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("OfficeTel", "تلفن", "تلفن", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("Address", "آدرس", "آدرس", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                            FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("SanadNumber", "شماره سند", "شماره سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("PardakhtSanadId", "شماره ثابت سند", "شماره ثابت سند", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // Tab-named setups in this mode are looked up under CheckOutSetting, and
                        // again there is no count check or fallback.
                        IList<AdvancedPrintSetupDATA> lst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CheckOutSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(lst);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a font dialog seeded from the stored TozihateTitr settings and stores the choice
        /// only when the dialog returns OK. Cancel leaves both myAdvancedPrintData and the stored
        /// settings unchanged.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // The style is rebuilt by substring checks on the lower-cased stored text. This
            // matches the comma-separated form that FontStyle.ToString gives for combined flags,
            // such as "Bold, Italic".
            FontStyle myFontStyle = FontStyle.Regular;
            // Example: stored "Bold, Italic" lower-cases to "bold, italic". This check sets Bold,
            // the regular check finds nothing, and the italic check ORs in Italic, giving Bold |
            // Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = FontStyle.Bold;
            }
            // This check assigns instead of OR-ing, so if the text contained both "bold" and
            // "regular", the Bold found above would be dropped.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = FontStyle.Regular;
            }
            // Italic, Strikeout and Underline are OR-ed onto the Bold or Regular result above, so
            // any mix of the three is kept.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | FontStyle.Underline;
            }
            // A stored size of 0 is treated as unset and replaced by 10 points; a Font cannot be
            // built with size 0.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }
            // An empty stored font name falls back to Tahoma.
            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }
            // The colour is kept as an ARGB integer read through GetIdByName and turned back into
            // a Color by Color.FromArgb below; ToArgb produces the same form on save.
            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // Seeds the dialog with the stored font, so the user starts from the current setting.
            fontDialog1.Font = new Font(myFontName, myFontSize, myFontStyle);
            // Without ShowColor the dialog offers no colour choice, and the saved colour would
            // just be the seeded one.
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myFontColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The picked values go into myAdvancedPrintData first and are then persisted from
                // there, so the object and the stored settings end up holding the same values.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Font size is rounded to a whole number. Math.Round rounds halves to even, so
                // 10.5 becomes 10 and 11.5 becomes 12; the integer is then saved with UpdateFloat.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // Style is saved as FontStyle text such as "Bold, Italic", the form the substring
                // checks above read back on the next click.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                // Colour is saved as the ARGB integer that the next click reads with GetIdByName.
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
    }
}
