/*
 * When the form loads, it restores the saved print layout and fills every grid and list of the
 * advanced print dialog for a cheque report. It first reads the margins, heights and line options
 * from the software settings and the printer and paper names stored for this machine. The
 * myCheckIn_Out flag then selects one of two field sets: received and spent cheques under the
 * "CheckInAndKharjiSetting" key, or paid cheques under "CheckOutSetting". Each set registers the
 * printable columns, the sort fields, the field names offered in the filter and color grids, and
 * the user's saved report layouts as tabs. The saved filter rows are then reloaded into
 * gridEX_Where, the title fonts are taken from the invoice print settings, and the change-tracking
 * flags are reset last.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.Drawing.Printing;
using System.Xml.Serialization;
using Telbelor.Model.PrintDATA;
using System.Globalization;
using Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {

        /// <summary>
        /// Runs once when the form is first shown. All data-access objects are created before any
        /// setting is read, and the two branches on myCheckIn_Out do the same steps in the same
        /// order with different field lists and storage keys.
        /// </summary>
        private void CheckInAndKharjiAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These data-access objects are created here, not in the constructor, so each one must
            // exist before its first read below; the later reads in this method depend on them.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Each check box takes its value from a named boolean in the software settings.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // The margins are copied into the up-down controls as stored, with no lower limit,
            // unlike the heights that follow.
            integerUpDown_TopMargin.Value          = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value        = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height below has a lower limit. A smaller stored value is raised to the limit
            // and written back, so the next load reads the corrected value. For example, a stored
            // ReportTitrHeight of 0 becomes 5 here and is saved as 5.
            Int32 _x0 = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_x0 < 5)
            {
                _x0 = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _x0);
            }
            integerUpDown_ReportTitrHeight.Value = _x0;

            // Same rule with a limit of 7: a stored RowHeight of 3 is shown and saved as 7, while
            // 12 stays 12.
            Int32 _x1 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_x1 < 7)
            {
                _x1 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _x1);
            }
            integerUpDown_RowHeight.Value          = _x1;

            // Same rule with a limit of 10 for the bottom height.
            Int32 _x2 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_x2 < 10)
            {
                _x2 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _x2);
            }
            integerUpDown_BottomHeight.Value = _x2;

            // Same rule with a limit of 7 for the column title height.
            Int32 _x3 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_x3 < 7)
            {
                _x3 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _x3);
            }
            integerUpDown_ReportColTitleHeight.Value = _x3;

            // Printer and paper defaults are kept per machine. The key is the DNS host name
            // trimmed and lower-cased, so "PC-01 " and "pc-01" read the same entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Controls anchored Left and Right stretch with the form. Controls anchored only Top
            // and Right stay fixed to the right edge, which keeps this right-to-left layout
            // aligned when the form is resized.
            tabControl2.Anchor = (((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right));
            checkBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            label3.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            textBox1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right));
            groupBox1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right));
            checkBox_HorizentileLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            checkBox_VerticalLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_SaveAs.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_EditTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_DeleteTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));

            label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox_TarhPrint.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));

            // Branch for received and spent cheques. The settings key "CheckInAndKharjiSetting"
            // and the default-name key "CheckInAndKharjiRepDefaultName" are used only here, so
            // both must be changed together with the lists below.
            if (myCheckIn_Out == true)
            {
                // The window title reads "received and spent cheque report".
                this.Text = "گزارش چک دریافتی و خرجی " ;
                m_CommonDA = new CommonDA();
                farsiDate = new System.Globalization.PersianCalendar();
                // The column name, font name and direction columns are hidden in the layout grid.
                // The font size cell gets an ellipsis button so it can be edited through a picker
                // rather than typed.
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

                // The save/restore tab is removed only if it exists. The color tab is removed
                // without that check, so the layout has to contain it.
                TabPage _TabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
                if (_TabPage_SaveRestore != null)
                {
                    tabControl2.TabPages.Remove(_TabPage_SaveRestore);
                }
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

                // The settings tab is selected after the removals, so the dialog opens on a page
                // that is still present.
                this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


                // The "Col" column is offered ten target columns, keyed 1 to 10. For example, _x =
                // 0 adds key 1 with the text "ستون 1".
                for (Int32 _x = 0; _x < 10; _x++)
                {
                    gridEX_Table.RootTable.Columns["Col"].ValueList.Add(_x + 1, "ستون " + (_x + 1).ToString());
                }

                // _ind++ gives every FillList entry a consecutive order number starting at 1:
                // Radif gets 1, BackNumber 2, CheckNumber 3, and so on up to Comment. Inserting or
                // removing a line shifts the number of every entry after it.
                Int32 _ind = 1;
                FillList("Radif", "ردیف", "ردیف", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("BackNumber", "پشت نمره", "پشت نمره", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("CheckNumber", "شماره چک", "شماره چک", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("AliasName", "نام مستعار", "نام مستعار", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("OfficeTel", "تلفن", "تلفن", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("Address", "آدرس", "آدرس", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                // Unlike the entries above, the source and destination heading names pass false in
                // the fourth argument, as do BranchName and the document-number fields below.
                FillList("SourceSarfaslName", "نام سرفصل مبدأ", "نام سرفصل مبدأ", false, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                // Dates and amounts use the "B Nazanin" font at size 12. Name, address and text
                // fields mostly use "B Tehran" at size 10.
                FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("Price", "مبلغ چک", "مبلغ چک", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, _ind++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("AccountNumber", "شماره حساب", "شماره حساب", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("BankName", "نام بانک", "نام بانک", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BranchName", "شعبه", "شعبه", false, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                // The voucher-number fields for receipt, collection, spending and return all pass
                // false in the fourth argument, as do the recipient fields after them.
                FillList("SanadNumber", "شماره سند", "شماره سند", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("DaryaftSanadId", "شماره ثابت سند", "شماره ثابت سند", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("KharjSanadNumber", "شماره سند خرج چک", "شماره سند خرج چک", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("KharjSanadId", "ش ثابت سند خرج چک", "ش ثابت سند خرج چک", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("KharjiDate", "تاریخ خرج چک", "تاریخ خرج چک", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("BargashtSanadNumber", "شماره سند برگشت", "شماره سند برگشت", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("BargashtSanadId", "شماره ثابت سند برگشت", "شماره ثابت سند برگشت", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("BargashtDate", "تاریخ برگشت چک", "تاریخ برگشت چک", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("DarjaryanDate", "ت به حساب خواباندن", "ت به حساب خواباندن", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("GirandehName", "نام گیرنده چک خرجی", "نام گیرنده چک خرجی", false, _ind++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                // From here on, the two text arguments differ: a shorter header text is given for
                // the recipient code, phone and balance, and for Comment.
                FillList("GirandehCode", "کد گیرنده چک خرجی", "کد گیرنده", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("GirandehTel", "تلفن گیرنده چک خرجی", "تلفن گیرنده", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("GirandehMandeh", "مانده حساب گیرنده چک خرجی", "مانده گیرنده", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                FillList("Comment", "توضیحات چک", "توضیحات", false, _ind++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                // Called only after every FillList entry has been registered, so it receives the
                // complete column catalog together with myAdvancedPrintData.
                fillmyTableGrid(myAdvancedPrintData);

                // The sort catalog restarts its numbering at 1. CheckNumber is the only entry
                // passed true, and every entry passes 1 as the last argument.
                _ind = 1;
                FillListSort("BackNumber", "پشت نمره", false, _ind++, 1);
                FillListSort("CheckNumber", "شماره چک", true, _ind++, 1);
                FillListSort("CustomerName", "نام طرف حساب", false, _ind++, 1);
                FillListSort("MandehHesab", "مانده حساب مشتری", false, _ind++, 1);
                FillListSort("SodoorDate", "تاریخ صدور", false, _ind++, 1);
                FillListSort("SarresidDate", "تاریخ سررسید", false, _ind++, 1);
                FillListSort("VosoolDate", "تاریخ وصول", false, _ind++, 1);
                FillListSort("Price", "مبلغ چک", false, _ind++, 1);
                FillListSort("AccountNumber", "شماره حساب", false, _ind++, 1);
                FillListSort("BankName", "نام بانک", false, _ind++, 1);
                FillListSort("BranchName", "شعبه", false, _ind++, 1);

                // Called only after all FillListSort entries have been registered.
                fillmyGridSort(myAdvancedPrintData);

                // The filter field list maps a stored key to a display text. Some keys are
                // qualified with a table alias, such as "C.FirstName" or "Sarfasl_1.SarfaslName".
                // The switch further down matches on exactly these keys, so a key renamed here
                // must be renamed there too.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
                // The account-party name is offered as two separate filter fields, first name and
                // last name, while the column list shows it as a single CustomerName.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.FirstName", "نام طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.LastName", "نام خانوادگی طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl.SarfaslName", "نام سرفصل مبدأ");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl_1.SarfaslName", "نام سرفصل مقصد");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MandehHesab", "مانده طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VosoolDate", "تاریخ وصول");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckStatus", "وضعیت چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SanadNumber", "شماره سند");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadId", "شماره ثابت سند");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("KharjSanadNumber", "شماره سند خرج چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("KharjSanadId", "ش ثابت سند خرج چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("KharjiDate", "تاریخ خرج چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BargashtDate", "تاریخ برگشت چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("DarjaryanDate", "ت به حساب خواباندن");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Customer_1.FirstName", "نام گیرنده چک خرجی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Customer_1.LastName", "نام خانوادگی گیرنده چک خرجی");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Comment", "توضیحات چک");

                // The color grid is offered the same 25 keys and texts as the filter grid, in the
                // same order.
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BackNumber", "پشت نمره");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("C.FirstName", "نام طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("C.LastName", "نام خانوادگی طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl.SarfaslName", "نام سرفصل مبدأ");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl_1.SarfaslName", "نام سرفصل مقصد");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("MandehHesab", "مانده طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("VosoolDate", "تاریخ وصول");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckStatus", "وضعیت چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SanadNumber", "شماره سند");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("DaryaftSanadId", "شماره ثابت سند");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("KharjSanadNumber", "شماره سند خرج چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("KharjSanadId", "ش ثابت سند خرج چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("KharjiDate", "تاریخ خرج چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BargashtDate", "تاریخ برگشت چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("DarjaryanDate", "ت به حساب خواباندن");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Customer_1.FirstName", "نام گیرنده چک خرجی");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Customer_1.LastName", "نام خانوادگی گیرنده چک خرجی");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Comment", "توضیحات چک");

               
                // Clearing the selection first turns the next line into a real change of
                // selection, even when LastShow was already the current tab.
                tabControl1.SelectedTab = null;
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                // Each saved layout of this user for this report becomes a tab whose key and text
                // are both the saved name. Before comparing, the Arabic yeh is replaced by the
                // Persian yeh, so a stored "last show" name in either spelling is skipped, because
                // the LastShow tab already exists.
                foreach (String _text in m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting"))
                {
                    if (_text.Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(_text, _text);
                    }
                }


                // The layout combo box lists the tab texts in tab order, so item i refers to
                // tabControl1.TabPages[i].
                comboBox_TarhPrint.Items.Clear();
                for (Int32 _x = 0; _x < tabControl1.TabPages.Count; _x++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[_x].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                // The user's default layout name decides which tab opens. An empty name keeps item
                // 0. The "default" and "last show" names go to their fixed tabs. Any other name is
                // looked up as a tab key after trimming, which matches the keys added from the
                // saved names.
                string CheckInAndKharjiRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiRepDefaultName");
                if (CheckInAndKharjiRepDefaultName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    // The yeh replacement makes a stored name match here whichever yeh form it was
                    // saved with.
                    if (CheckInAndKharjiRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (CheckInAndKharjiRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[CheckInAndKharjiRepDefaultName.Trim()];
                    }
                    // The combo box text is set to the stored name as it was read, untrimmed.
                    comboBox_TarhPrint.Text = CheckInAndKharjiRepDefaultName;
                }

            }
            else
            {
                // Branch for paid cheques. It uses the "CheckOutSetting" and
                // "CheckOutRepDefaultName" keys and has fewer fields: no back number, no source
                // heading and none of the spend or return fields.
                this.Text = "گزارش چک پرداختی ";
                m_CommonDA = new CommonDA();
                farsiDate = new System.Globalization.PersianCalendar();
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

                TabPage _TabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
                if (_TabPage_SaveRestore != null)
                {
                    tabControl2.TabPages.Remove(_TabPage_SaveRestore);
                }
                // As in the other branch, the color tab is removed without a null check.
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

                this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                for (Int32 _x = 0; _x < 10; _x++)
                {
                    gridEX_Table.RootTable.Columns["Col"].ValueList.Add(_x + 1, "ستون " + (_x + 1).ToString());
                }

                // The order numbers again run from 1, now over 21 entries: Radif 1, CheckNumber 2,
                // up to VosoolSanadNumber 21.
                Int32 _ind = 1;
                FillList("Radif", "ردیف", "ردیف", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("CheckNumber", "شماره چک", "شماره چک", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("AliasName", "نام مستعار", "نام مستعار", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("OfficeTel", "تلفن", "تلفن", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("Address", "آدرس", "آدرس", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("MandehHesab", "مانده طرف حساب", "مانده طرف حساب", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                // Only the destination heading name is a column here, and it passes false in the
                // fourth argument.
                FillList("DestSarfaslName", "نام سرفصل مقصد", "نام سرفصل مقصد", false, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("Price", "مبلغ چک", "مبلغ چک", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, _ind++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("AccountNumber", "شماره حساب", "شماره حساب", true, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("BankName", "نام بانک", "نام بانک", true, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BranchName", "شعبه", "شعبه", false, _ind++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                FillList("SanadNumber", "شماره سند", "شماره سند", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                // PardakhtSanadId takes the place held by DaryaftSanadId in the other branch and
                // uses the same header text.
                FillList("PardakhtSanadId", "شماره ثابت سند", "شماره ثابت سند", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("Comment", "توضیحات چک", "توضیحات", false, _ind++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolSanadId", "شماره ثابت سند وصول", "شماره ثابت سند وصول", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolSanadNumber", "شماره سند وصول", "شماره سند وصول", false, _ind++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                fillmyTableGrid(myAdvancedPrintData);

                // Ten sort fields; again CheckNumber is the only one passed true.
                _ind = 1;
                FillListSort("CheckNumber", "شماره چک", true, _ind++, 1);
                FillListSort("CustomerName", "نام طرف حساب", false, _ind++, 1);
                FillListSort("MandehHesab", "مانده حساب مشتری", false, _ind++, 1);
                FillListSort("SodoorDate", "تاریخ صدور", false, _ind++, 1);
                FillListSort("SarresidDate", "تاریخ سررسید", false, _ind++, 1);
                FillListSort("VosoolDate", "تاریخ وصول", false, _ind++, 1);
                FillListSort("Price", "مبلغ چک", false, _ind++, 1);
                FillListSort("AccountNumber", "شماره حساب", false, _ind++, 1);
                FillListSort("BankName", "نام بانک", false, _ind++, 1);
                FillListSort("BranchName", "شعبه", false, _ind++, 1);

                fillmyGridSort(myAdvancedPrintData);
                // Eighteen filter keys. Here the key "Sarfasl.SarfaslName" carries the destination
                // heading label, while in the other branch the same key carried the source heading
                // label.
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.FirstName", "نام طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("C.LastName", "نام خانوادگی طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl.SarfaslName", "نام سرفصل مقصد");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MandehHesab", "مانده طرف حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VosoolDate", "تاریخ وصول");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CheckStatus", "وضعیت چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SanadNumber", "شماره سند");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("PardakhtSanadId", "شماره ثابت سند");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Comment", "توضیحات چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VosoolSanadNumber", "شماره سند وصول چک");
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VosoolSanadId", "ش ثابت سند وصول چک");


                // The color grid gets the same 18 keys as the filter grid.
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckNumber", "شماره چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("C.FirstName", "نام طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("C.LastName", "نام خانوادگی طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Sarfasl.SarfaslName", "نام سرفصل مقصد");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("MandehHesab", "مانده طرف حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SodoorDate", "تاریخ صدور");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("VosoolDate", "تاریخ وصول");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "مبلغ چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("CheckStatus", "وضعیت چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("AccountNumber", "شماره حساب");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BankName", "نام بانک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("BranchName", "نام شعبه");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("SanadNumber", "شماره سند");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("PardakhtSanadId", "شماره ثابت سند");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Comment", "توضیحات چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("VosoolSanadNumber", "شماره سند وصول چک");
                gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("VosoolSanadId", "ش ثابت سند وصول چک");


                // Same reselection as in the other branch, so LastShow becomes the new selection.
                tabControl1.SelectedTab = null;
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                // Saved layouts are read from the CheckOutSetting key, so layouts for paid cheques
                // are kept apart from those for received cheques.
                foreach (String _text in m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CheckOutSetting"))
                {
                    if (_text.Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    {
                        tabControl1.TabPages.Add(_text, _text);
                    }
                }


                comboBox_TarhPrint.Items.Clear();
                for (Int32 _x = 0; _x < tabControl1.TabPages.Count; _x++)
                {
                    comboBox_TarhPrint.Items.Add(tabControl1.TabPages[_x].Text);
                }
                comboBox_TarhPrint.SelectedIndex = 0;
                // Same default-layout rule as in the received branch, using the
                // CheckOutRepDefaultName key.
                string CheckOutRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CheckOutRepDefaultName");
                if (CheckOutRepDefaultName == "")
                {
                    comboBox_TarhPrint.SelectedIndex = 0;
                }
                else
                {
                    if (CheckOutRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    }
                    else if (CheckOutRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[CheckOutRepDefaultName.Trim()];
                    }
                    comboBox_TarhPrint.Text = CheckOutRepDefaultName;
                }


            }

            // Both branches start from Tahoma, size 8, Bold and black for both title font groups.
            // The Tozihate* values set here are all assigned again at the end of the method from
            // the invoice print settings, while the Titr* values stay as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // The saved filter rows are restored with the same settings key that the branch above
            // used for its layouts.
            if (myCheckIn_Out == true)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> _AdvancedPrintSetupSaveDetailDATA;
                // One entry is returned per saved filter row. An empty list skips the loop and
                // leaves _x at 0.
                _AdvancedPrintSetupSaveDetailDATA = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckInAndKharjiSetting");

                Int32 _x = 0;
                for (_x = 0; _x < _AdvancedPrintSetupSaveDetailDATA.Count; _x++)
                {
                    // The Condition value list belongs to the column, not to the row. It is
                    // therefore cleared and rebuilt for each saved row, before that row's
                    // Condition is set, so the stored operator can be found in it. After the loop,
                    // the list holds the set for the last loaded field.
                    gridEX_Where.Row = _x;
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                    // Operator sets depend on the field type. Free-text fields get =, <> and four
                    // text-matching operators whose key is the Persian word itself. Heading names
                    // get only the four text-matching operators. Numbers, amounts and dates get =,
                    // <>, >= and <=. Status and bank get only = and <>. A field not listed here
                    // leaves the list empty.
                    switch (_AdvancedPrintSetupSaveDetailDATA[_x].FieldName)
                    {
                        // The cheque number is the only field that gets both the text-matching
                        // operators and the range operators >= and <=.
                        case "CheckNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "C.FirstName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "C.LastName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // BackNumber, the dates, the amount and the voucher numbers are compared
                        // only by equality or range, so a condition such as "contains" cannot be
                        // chosen for them.
                        case "BackNumber":
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjiDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                        case "Price":
                        case "SanadNumber":
                        case "DaryaftSanadId":
                        case "KharjSanadNumber":
                        case "KharjSanadId":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckStatus":
                        case "BankName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;

                    }

                    // All five stored values are written to the current row, and AddItem is then
                    // called. Row is moved to _x at the start of each pass, so saved row 0 goes
                    // into grid row 0, row 1 into grid row 1, and so on.
                    gridEX_Where.SetValue("FieldName", _AdvancedPrintSetupSaveDetailDATA[_x].FieldName);
                    gridEX_Where.SetValue("Condition", _AdvancedPrintSetupSaveDetailDATA[_x].Condition);
                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintSetupSaveDetailDATA[_x].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", _AdvancedPrintSetupSaveDetailDATA[_x].ConditionText);
                    gridEX_Where.SetValue("IdValue", _AdvancedPrintSetupSaveDetailDATA[_x].IdValue);
                    gridEX_Where.AddItem();
                }
                // After the loop, _x equals the number of restored rows, so the cursor ends one
                // past the last restored row. With three saved rows it lands on row 3.
                gridEX_Where.Row = _x;
            }
            else
            {
                IList<AdvancedPrintSetupSaveDetailDATA> _AdvancedPrintSetupSaveDetailDATA;
                // Paid-cheque filters are read from the CheckOutSetting key.
                _AdvancedPrintSetupSaveDetailDATA = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CheckOutSetting");

                Int32 _x = 0;
                for (_x = 0; _x < _AdvancedPrintSetupSaveDetailDATA.Count; _x++)
                {
                    gridEX_Where.Row = _x;
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                    // Same operator scheme as the received branch. Here the collection voucher
                    // fields and PardakhtSanadId are treated as numbers, and the single heading
                    // field gets only the text-matching operators.
                    switch (_AdvancedPrintSetupSaveDetailDATA[_x].FieldName)
                    {
                        case "CheckNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "C.FirstName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "C.LastName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "AccountNumber":
                        case "BranchName":
                        case "Comment":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "Sarfasl.SarfaslName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "Price":
                        case "SanadNumber":
                        case "PardakhtSanadId":
                        case "VosoolSanadId":
                        case "VosoolSanadNumber":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckStatus":
                        case "BankName":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;

                    }

                    gridEX_Where.SetValue("FieldName", _AdvancedPrintSetupSaveDetailDATA[_x].FieldName);
                    gridEX_Where.SetValue("Condition", _AdvancedPrintSetupSaveDetailDATA[_x].Condition);
                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintSetupSaveDetailDATA[_x].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", _AdvancedPrintSetupSaveDetailDATA[_x].ConditionText);
                    gridEX_Where.SetValue("IdValue", _AdvancedPrintSetupSaveDetailDATA[_x].IdValue);
                    gridEX_Where.AddItem();
                }
                // As above, the cursor is left on the row after the restored ones.
                gridEX_Where.Row = _x;
            }

            // Focus goes to the layout grid, on the first row and column index 2.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // The change flags are reset only after all the filling above, so the form starts out
            // as unchanged. Later edits made by the user start from this state.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;

            // The style starts as Regular and is built from substrings of the stored text. "bold"
            // sets Bold, and a later "regular" resets it to Regular. "italic", "strikeout" and
            // "underline" are OR'd on top. For example, "Bold, Italic" gives Bold | Italic, and
            // "Bold Regular Underline" gives Underline alone.
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10.
            Single _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
            {
                _TozihateTitrFontSize = Convert.ToSingle(10);
            }

            // An empty stored font name falls back to Tahoma. The color code has no fallback and
            // is used as read.
            String _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
            {
                _TozihateTitrFontName = "Tahoma";
            }
            Int32 _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
            // The size is truncated when converted to an integer, so 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (Int32)_TozihateTitrFontSize;
            // The style is stored as the FontStyle text; for example, Bold | Italic is saved as
            // "Bold, Italic".
            myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;
        }
    }
}
