/*
 * Builds a print layout and filter screen for the rows of dbo.CheckTazmini, joined to customers
 * and banks, and prints the result through TazminiCheckPreviewForm. Each tab of tabControl1 is a
 * layout of report columns. tabPage_Default is rebuilt from a hard-coded column list. LastShow
 * loads a stored record or falls back to that list, and every other tab loads the stored layout
 * named after it. Load fills the shared myAdvancedPrintData and the grids and sets up the filter
 * field list. Later tab and grid events edit that state. button1_Click reads every grid back,
 * builds a parameterised WHERE and ORDER BY, runs the query and opens the preview. The flags
 * myTableChenged and myTableChangedByUser decide when leaving a tab or closing the form asks to
 * save the column grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;
using System.Drawing;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class TazminCheckAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the settings that travel to the preview form. Load appends the default columns and
        /// sort entries to its lists and sets fallback fonts. Selecting tabPage_Default, or
        /// LastShow when nothing is stored for it, replaces it with a fresh instance. button1_Click
        /// clears and refills Cust_Print from gridEX_Table, writes margins, lines, fonts and the
        /// sort string into it, and passes it to TazminiCheckPreviewForm.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load. It is used here only for ShamsiToMiladi, which converts date filter
        /// values. The first ten characters of the converted value's string become the SQL date
        /// text or parameter.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string store. Under the key "CheckTazminiRepDefaultName" it holds the name of
        /// the layout the user last committed in comboBox_TarhPrint. Load and tabControl2_Selected
        /// read that name back to choose the starting tab and combo entry.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created in the constructor, not in Load, so it exists before any event runs. Every
        /// stored layout call goes through it, always under the group "CheckTazminiSetting" and the
        /// current user id: list names, get by name, insert, update, rename and delete.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults keyed by the host name, which is trimmed and lower-cased first, so
        /// the same computer always maps to the same key whatever case the name is returned in.
        /// Only the default printer and paper names are read from it.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set to true by every cell edit in gridEX_Table. It is reset to false when a tab is
        /// loaded in tabControl1_Selected, at the end of Load, just before the save prompt in
        /// tabControl1_Deselecting, and in button_BackToDefault_Click. Together with
        /// myTableChangedByUser it decides whether leaving a layout or closing the form asks to
        /// save.
        /// </summary>
        private bool myTableChenged = false;
        /// <summary>
        /// False while Load runs and set to true as Load's last step, and never reset after that.
        /// Tab switches and grid changes that Load itself makes therefore can never raise the save
        /// prompts in tabControl1_Deselecting or the FormClosing handler.
        /// </summary>
        private bool myTableChangedByUser = false;
        /// <summary>
        /// Global software settings. It holds the grid line switches, the orientation, the margins
        /// and the four row heights. Load reads them, and writes a height back when it has to raise
        /// that height to its minimum.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the font of the report title description: style, size, name and colour. Load and
        /// button4_Click read it, and only button4_Click writes to it, when the font dialog is
        /// accepted.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        public TazminCheckAdvancedPrintForm()
        {
            // InitializeComponent must run first, because every control touched below and in Load
            // is created there.
            InitializeComponent();
            // The fresh instance starts with the empty Cust_Print and Cust_PrintSort lists that
            // Load's FillList and FillListSort calls append to, in order.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Only a first state. Load overwrites it with the stored "Landscape" setting before
            // the user sees the form.
            checkBox_Landscape.Checked = true;
        }

        /// <summary>
        /// Runs the setup in a fixed order. It creates the data access objects, reads the stored
        /// print settings into the controls, and fixes anchors and hidden columns. It builds the
        /// default column and sort lists and the filter field list, adds a tab per saved layout,
        /// and selects the start tab. Only at the end does it enable save prompts, after which it
        /// loads the title description font.
        /// </summary>
        private void TazminCheckAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The three booleans are copied straight into the check boxes. Later, button1_Click
            // reads the check boxes, not these settings, into myAdvancedPrintData.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");


            // The two margins are taken as stored. Unlike the heights below, they have no minimum.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Heights get a floor, and a raised value is written back so later loads read the
            // corrected number. For example, a stored 3 becomes 5, is saved as 5 and shown as 5,
            // while a stored 8 is shown unchanged and nothing is written.
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            // The same floor rule applies with a minimum of 7. A stored 0 becomes 7 and is saved
            // back.
            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            // The bottom height has a floor of 10. A stored 4 is raised to 10 and saved back,
            // while a stored 12 is kept.
            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;

            // The column title height has a floor of 7, applied in the same way as the row height.
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;

            // The host name is trimmed and lower-cased on both lookups, so printer and paper come
            // from the same per-machine key.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                                       "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                                     "DefaultPaperSize");


            // The anchors are set here rather than in the designer. They keep the settings tab
            // stretching with the form and pin the check boxes, labels, layout buttons and the
            // combo to the right edge as the form resizes.
            tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            Text = "گزارش ثبت و نمایش اسناد امانی";
            m_CommonDA = new CommonDA();

            // These three columns are hidden from view only. SavemyTable, button_SaveAs_Click and
            // button1_Click still read and store their values for every row.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font size column gets a text box with a button as its editor.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.TextBoxWithButton;

            // The save/restore page is removed only when it is found. The colour page is removed
            // next, so the colour grid stays out of view. button1_Click still purges that grid's
            // incomplete rows and sets CustPrintColor to an empty string.
            TabPage tabSaveRestor = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabSaveRestor != null)
            {
                tabControl2.TabPages.Remove(tabSaveRestor);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Each FillList call passes Prioty and then increments it, so the Col values follow
            // call order. Radif gets 1, CustomerName 2, CustomerCode 3, and so on up to
            // Description at 16, sixteen columns in all.
            int Prioty = 1;

            // The arguments are, in order: field name, column caption, header title, whether the
            // column is shown, its Col position, font name, size, colour, style, font sample text,
            // the JahateNamayesh value and the width. Radif is shown, at 12 point bold black, with
            // width 15.
            FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2,
                     15);


            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 30);
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 30);
            // The fifth argument false hides a column by default. OfficeTel, OfficeMobile,
            // BackNumber, ReturnDate and Description start hidden, so eleven of the sixteen
            // columns print unless the user changes the grid.
            FillList("OfficeTel", "تلفن طرف حساب", "تلفن طرف حساب", false, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 30);
            FillList("OfficeMobile", "موبایل طرف حساب", "موبایل طرف حساب", false, Prioty++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

            FillList("BackNumber", "پشت نمره", "پشت نمره", false, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 15);
            FillList("CheckNumber", "شماره چک", "شماره چک", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 15);
            FillList("Price", "مبلغ", "مبلغ", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2,
                     30);

            FillList("CheckType", "نوع چک", "نوع چک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 30);
            FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 30);
            FillList("BankName", "نام بانک", "نام بانک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 25);

            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 20);

            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 20);
            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 20);
            FillList("ReturnDate", "تاریخ عودت", "تاریخ عودت", false, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                     "Bold", "نمونه قلم", 2, 20);

            // Description is the only default column at size 11. All the others use 12.
            FillList("Description", "شرح", "شرح", false, Prioty++, "B Tehran", 11, Color.Black.ToArgb(), "Bold",
                     "نمونه قلم", 2, 20);

            // The grid is filled from the list just built. The same sixteen FillList calls are
            // repeated in both default branches of tabControl1_Selected, so a change to the
            // default columns has to be made in all three places to stay consistent.
            fillmyTableGrid(myAdvancedPrintData);

            // The counter restarts so the sort entries get priorities 1 to 10 in call order. Only
            // SodoorDate is selected (third argument true), and every entry has sort type 1.
            // button1_Click turns 1 into ASC and any other value into DESC.
            Prioty = 1;
            FillListSort("CustomerName", "نام طرف حساب", false, Prioty++, 1);
            FillListSort("Price", "مبلغ", false, Prioty++, 1);
            FillListSort("CheckType", "نوع چک", false, Prioty++, 1);
            FillListSort("CheckStatus", "وضعیت چک", false, Prioty++, 1);
            FillListSort("BankName", "نام بانک", false, Prioty++, 1);
            FillListSort("CheckNumber", "شماره چک", false, Prioty++, 1);
            FillListSort("AccountNumber", "شماره حساب", false, Prioty++, 1);
            FillListSort("SodoorDate", "تاریخ صدور", true, Prioty++, 1);
            FillListSort("SarresidDate", "تاریخ سررسید", false, Prioty++, 1);
            FillListSort("ReturnDate", "تاریخ عودت", false, Prioty++, 1);
            fillmyGridSort(myAdvancedPrintData);

            // These are fallback fonts. The title description values are replaced from the stored
            // settings at the end of Load, while the title font stays at Tahoma 8 Bold.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // The keys are the column expressions that button1_Click places in the SQL, and the
            // second string is the caption the user sees. IsWhereFieldName accepts exactly these
            // twelve keys. A new filter field also needs a case in gridEX_Where_EditingCell,
            // gridEX_Where_CellValueChanged, gridEX_Where_ColumnButtonClick and IsWhereFieldName.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.CheckNumber", "شماره چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.Price", "مبلغ چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.In_Out", "نوع چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.Amani_Bargashti", "وضعیت چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.BankId", "نام بانک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.BackNumber", "پشت نمره");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.AccountNumber", "شماره حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.SodoorDate", "تاریخ صدور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.SarresidDate", "تاریخ سررسید");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.ReturnDate", "تاریخ عودت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add(@"dbo.CheckTazmini.Description", "شرح");

            // Clearing the selection first makes the next assignment a real change of tab, so
            // tabControl1_Selected runs and loads LastShow's layout even if LastShow was already
            // the selected page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each saved layout name becomes a tab whose key and text are both the name. The name
            // that stands for LastShow is skipped after the Arabic yeh 'ي' is turned into the
            // Persian 'ی', so either spelling is treated as the same name and no second LastShow
            // tab appears.
            IList<string> col2 = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                   "CheckTazminiSetting");
            for (int i = 0; i < col2.Count; i++)
            {
                if (col2[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(col2[i], col2[i]);
                }
            }
            // The combo lists the tab texts in tab order. Index 0 is therefore the first tab in
            // tabControl1, and the stored default name is applied on top of that selection.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The stored default decides the start tab. An empty name keeps index 0. The default
            // name opens tabPage_Default, the last-show name opens LastShow, and any other name
            // opens the tab whose key is the trimmed name. Both Persian names are compared after
            // yeh normalisation.
            string _lsRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                                    "CheckTazminiRepDefaultName");
            if (_lsRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_lsRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else
                    if (_lsRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    }
                    else
                    {
                        tabControl1.SelectedTab = tabControl1.TabPages[_lsRepDefaultName.Trim()];
                    }
                // The combo shows the stored name as it was saved, untrimmed, while the tab lookup
                // above used the trimmed form.
                comboBox_TarhPrint.Text = _lsRepDefaultName;
            }

            // The grid is focused on row 0, column 2. Only now are prompts enabled and the change
            // flag cleared, so nothing done while loading counts as a user edit.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            myTableChangedByUser = true;
            myTableChenged = false;

            // نمونه قلم
            FontStyle _fs = FontStyle.Regular;
            // The stored style string is read again for each test. bold sets Bold, and regular
            // then resets to Regular, while italic, strikeout and underline are OR-ed on. For
            // example, "Bold, Italic" gives Bold|Italic, and "Bold, Underline" gives
            // Bold|Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _fs = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _fs = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _fs = _fs | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _fs = _fs | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _fs = _fs | FontStyle.Underline;
            }
            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            // The colour is taken as stored, as an ARGB integer.
            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_FontSize == 0)
            {
                _FontSize = 10;
            }
            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_FontName == "")
            {
                _FontName = "Tahoma";
            }
            int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The values read above replace the fallbacks set earlier in Load. Convert.ToInt32 on
            // the float rounds to the nearest whole number, with halves going to the even
            // neighbour, so 10.5 becomes 10 and 11.5 becomes 12.
            myAdvancedPrintData.TozihateTitrFontName = _FontName;
            myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(_FontSize);
            // FontStyle.ToString gives comma-separated names such as "Bold, Italic". That is the
            // same form the parsing above reads back.
            myAdvancedPrintData.TozihateTitrFontStyle =_fs.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = fColor;


            // نمونه قلم
        }

        /// <summary>
        /// Adds one sort entry to myAdvancedPrintData.Cust_PrintSort. The order of calls is the
        /// order of the entries, and _Prioty is stored in the Perioty property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            var _AdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            _AdvancedPrintSortDTO.FieldName = _FieldName;
            _AdvancedPrintSortDTO.Onvan = _Onvan;
            _AdvancedPrintSortDTO.Entekhab = _Entekhab;
            _AdvancedPrintSortDTO.Perioty = _Prioty;
            _AdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_AdvancedPrintSortDTO);
        }

        /// <summary>
        /// Adds one report column to myAdvancedPrintData.Cust_Print, copying each argument into the
        /// property of the same meaning, with _Pahana going to Pahna. The order of calls is the
        /// order in which fillmyTableGrid receives the columns.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
                              string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
                              string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            var _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            _AdvancedTablePrintDTO.FieldName = _FieldName;
            _AdvancedTablePrintDTO.ColName = _ColName;
            _AdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            _AdvancedTablePrintDTO.Namayesh = _Namayesh;
            _AdvancedTablePrintDTO.Col = _Col;
            _AdvancedTablePrintDTO.GhalamName = _GhalamName;
            _AdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            _AdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            _AdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            _AdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            _AdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            _AdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
        }


        /// <summary>
        /// Opens the font dialog seeded with the stored title description font. It uses the same
        /// style, size, name and colour fallbacks as Load. On OK it writes the chosen font both
        /// into myAdvancedPrintData and into the stored settings. On Cancel nothing changes.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // نمونه قلم
            FontStyle _fs = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _fs = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _fs = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _fs = _fs | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _fs = _fs | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _fs = _fs | FontStyle.Underline;
            }
            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_FontSize == 0)
            {
                _FontSize = 10;
            }
            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_FontName == "")
            {
                _FontName = "Tahoma";
            }
            int fColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog's start font is built from the parsed style, the size with 10 as fallback
            // and the name with Tahoma as fallback. ShowColor lets the user also choose the stored
            // colour.
            fontDialog1.Font = new Font(_FontName, _FontSize, _fs);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(fColor);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round on the double rounds halves to even, so a chosen 10.5 is stored as 10
                // and 11.25 as 11. The value saved below is that whole number.
                myAdvancedPrintData.TozihateTitrFontSize =
                    Convert.ToInt32(Math.Round(Convert.ToDouble(fontDialog1.Font.Size)));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // The four stored values are updated from myAdvancedPrintData, so the next Load
                // and the next dialog start from the font just chosen.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle",
                                                        myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
            // نمونه قلم
        }

        /// <summary>
        /// Overwrites the stored layout named by the selected tab's text with every row of
        /// gridEX_Table.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current column grid as a new named layout. It rejects the two internal tab
        /// keys, any name already stored for the user and the two Persian reserved names, each with
        /// a message. Otherwise it inserts a snapshot of every grid row and adds a tab for the
        /// name. Whatever the outcome, it returns to the settings tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _Exist = false;
            var _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> col = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                      "CheckTazminiSetting");
                for (int i = 0; i < col.Count; i++)
                {
                    // This test runs inside the loop over stored names, so it is reached only when
                    // the user already has at least one saved layout.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Both sides are trimmed and have 'ي' turned into 'ی'. A typed name and a
                    // stored name that differ only in that letter count as a duplicate, and the
                    // loop stops at the first match.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                        col[i].Trim().Replace('ي', 'ی'))
                    {
                        _Exist = true;
                        break;
                    }
                }

                if (_Exist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    // The Persian names that stand for LastShow and tabPage_Default are refused as
                    // new layout names, because Load and tabControl2_Selected treat those names as
                    // pointing at the built-in tabs.
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> col1 = new List<AdvancedPrintSetupDATA>();
                        // Setting Row moves the grid's current row, which is the row GetValue
                        // reads. The loop visits every row, including the hidden-column values,
                        // and leaves the grid on its last row.
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            var _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                            _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            _AdvancedPrintSetupDATA.OnvaneTitr =
                                Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            _AdvancedPrintSetupDATA.GhalamForeColorCode =
                                Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            _AdvancedPrintSetupDATA.JahateNamayesh =
                                Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            col1.Add(_AdvancedPrintSetupDATA);
                        }

                        // A tab is added only when Insert reports success. Its key and text are
                        // both the untrimmed name, matching how Load creates tabs for stored
                        // layouts.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting",
                                                          _AdvancedPrintSetupSaveasEditForm._ReportName, col1))
                        {
                            tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName,
                                                     _AdvancedPrintSetupSaveasEditForm._ReportName);
                        }
                        else
                        {
                            MessageBox.Show("خطا در ذخیره");
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout. The dialog starts with the tab's text, and the new name
        /// gets the same reserved and duplicate checks as Save As. The stored record is then
        /// renamed from the tab's Name, and the tab's Name and Text are set to the new name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _Exist = false;
            var _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> col = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,
                                                                                      "CheckTazminiSetting");
                for (int i = 0; i < col.Count; i++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                        col[i].Trim().Replace('ي', 'ی'))
                    {
                        _Exist = true;
                        break;
                    }
                }

                if (_Exist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                        _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored record is found by the old tab Name, which for tabs made by
                        // Load or Save As equals the layout name.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting",
                                                                  tabControl1.SelectedTab.Name,
                                                                  _AdvancedPrintSetupSaveasEditForm._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes the stored layout keyed by the selected tab's Name,
        /// removes that tab and shows the settings page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting",
                                              tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Rebuilds the combo from the current tab texts each time a page of tabControl2 is
        /// selected, so layouts added, renamed or deleted since Load appear. An empty stored
        /// default selects index 0, the last-show name selects index 1, and any other name is put
        /// into the combo's text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string _lsRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                                    "CheckTazminiRepDefaultName");
            if (_lsRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_lsRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = _lsRepDefaultName;
                }
            }
        }

        /// <summary>
        /// Snapshots every row of gridEX_Table, visible or hidden columns alike, and updates the
        /// stored layout named by the selected tab's text. It is called from the Save button, from
        /// tabControl1_Deselecting and from the form's closing handler.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> col = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                var _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                col.Add(_AdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting",
                                          tabControl1.SelectedTab.Text, col);
        }


        /// <summary>
        /// Loads the column grid for the newly selected layout tab. A null page, as produced by
        /// Load's clearing of the selection, does nothing. Every real selection clears
        /// myTableChenged first, so the loading itself never counts as an unsaved edit.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The default tab always rebuilds the sixteen hard-coded columns into a new
                    // AdvancedPrintDATA. The new instance drops the sort list and title fonts set
                    // in Load. button1_Click refills the fonts with Tahoma 8 Bold when their names
                    // are null, and it builds the sort from gridEX_Sort rather than from the list.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int Prioty = 1;

                    FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                             "نمونه قلم", 2, 15);


                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Prioty++, "B Tehran", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("OfficeTel", "تلفن طرف حساب", "تلفن طرف حساب", false, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("OfficeMobile", "موبایل طرف حساب", "موبایل طرف حساب", false, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                    FillList("BackNumber", "پشت نمره", "پشت نمره", false, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 15);
                    FillList("CheckNumber", "شماره چک", "شماره چک", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 15);
                    FillList("Price", "مبلغ", "مبلغ", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                             "نمونه قلم", 2, 30);

                    FillList("CheckType", "نوع چک", "نوع چک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold",
                             "نمونه قلم", 2, 30);
                    FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 30);
                    FillList("BankName", "نام بانک", "نام بانک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(),
                             "Bold", "نمونه قلم", 2, 25);

                    FillList("AccountNumber", "شماره حساب", "شماره حساب", true, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                    FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("ReturnDate", "تاریخ عودت", "تاریخ عودت", false, Prioty++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                    FillList("Description", "شرح", "شرح", false, Prioty++, "B Tehran", 11, Color.Black.ToArgb(), "Bold",
                             "نمونه قلم", 2, 20);

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // LastShow's stored record is looked up under its fixed Persian name. If any
                    // rows come back, they fill the grid. If none come back, the same default
                    // columns as tabPage_Default are rebuilt.
                    IList<AdvancedPrintSetupDATA> col1 = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting", "آخرين نمايش");
                    if (col1.Count > 0)
                    {
                        fillmyTableGridData(col1);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int Prioty = 1;

                        FillList("Radif", "ردیف", "ردیف", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                                 "نمونه قلم", 2, 15);


                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, Prioty++, "B Tehran", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("OfficeTel", "تلفن طرف حساب", "تلفن طرف حساب", false, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("OfficeMobile", "موبایل طرف حساب", "موبایل طرف حساب", false, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);

                        FillList("BackNumber", "پشت نمره", "پشت نمره", false, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Price", "مبلغ", "مبلغ", true, Prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold",
                                 "نمونه قلم", 2, 30);

                        FillList("CheckType", "نوع چک", "نوع چک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 30);
                        FillList("CheckStatus", "وضعیت چک", "وضعیت چک", true, Prioty++, "B Tehran", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("BankName", "نام بانک", "نام بانک", true, Prioty++, "B Tehran", 12, Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 25);

                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", true, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("ReturnDate", "تاریخ عودت", "تاریخ عودت", false, Prioty++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);

                        FillList("Description", "شرح", "شرح", false, Prioty++, "B Tehran", 11, Color.Black.ToArgb(),
                                 "Bold", "نمونه قلم", 2, 20);

                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab loads the stored layout whose name is the tab's Name, the key
                    // given when Load or Save As created the tab.
                    IList<AdvancedPrintSetupDATA> col1 = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(col1);
                }
            }
        }

        /// <summary>
        /// Stores the chosen layout's text as the user's default. Load uses it to pick the starting
        /// tab, and tabControl2_Selected uses it to preselect the combo.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CheckTazminiRepDefaultName",
                                      comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Handles two columns. A change of FieldName adds that field's operators to the Condition
        /// column's value list. A change of ConditionValue rebuilds the row's ConditionText.
        /// button1_Click uses ConditionText to drop incomplete rows and to read the choice for the
        /// two flag fields, while the SQL itself comes from separate parameters.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                // Operators follow the field type. Price, BackNumber and the three date fields get
                // =, <>, >= and <=. CustomerId, BankId, In_Out and Amani_Bargashti get only = and
                // <>. CheckNumber, AccountNumber and Description also get the four contains-style
                // choices. These lists go to the shared column list, and gridEX_Where_EditingCell
                // clears and refills that list before each Condition edit.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.CheckTazmini.Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.ReturnDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.Amani_Bargashti":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "dbo.CheckTazmini.BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;

                    case "dbo.CheckTazmini.CustomerId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;
                    case "dbo.CheckTazmini.CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "dbo.CheckTazmini.In_Out":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.CheckTazmini.BankId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.CheckTazmini.AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "dbo.CheckTazmini.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    default:
                        break;
                }
            }


            // ConditionText is built only when both FieldName and Condition have text. Single
            // quotes in the value are doubled, so O'Neil is written as O''Neil inside the quoted
            // literal of the displayed expression.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    string _lsConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''");
                    // Every contains-style operator includes the word tested here, so all four go
                    // to the Like branch below, and every comparison operator goes to the branch
                    // above.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // The three date fields are the only filter keys containing "Date". Any
                        // other field takes the non-date path.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // تاریخ نیست
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                // IdValue
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() +
                                                                       " " + gridEX_Where.GetValue("Condition") + " '" +
                                                                       gridEX_Where.GetValue("IdValue") + "'");
                            }
                            else
                            {
                                // NULL values of Price and BackNumber are shown compared as 0.
                                // NULLs of other non-id text fields are compared as an empty
                                // string.
                                if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.CheckTazmini.Price" ||
                                    gridEX_Where.GetValue("FieldName").ToString() == "dbo.CheckTazmini.BackNumber")
                                {
                                    gridEX_Where.SetValue("ConditionText",
                                                          " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() +
                                                          ",0) " + gridEX_Where.GetValue("Condition") + " '" +
                                                          _lsConditionValue + "'");
                                }
                                else
                                {
                                    gridEX_Where.SetValue("ConditionText",
                                                          " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() +
                                                          ",'') " + gridEX_Where.GetValue("Condition") + " '" +
                                                          _lsConditionValue + "'");
                                }
                            }
                        }
                        else
                        {
                            // تاریخ است
                            gridEX_Where.SetValue("ConditionText",
                                                  gridEX_Where.GetValue("FieldName").ToString() + " " +
                                                  gridEX_Where.GetValue("Condition") + " '" +
                                                  m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString())
                                                      .ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // شامل است
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            // The value is wrapped in Like wildcards by operator: contains gives
                            // %v%, not contains gives NOT Like %v%, starts-with gives v% and
                            // ends-with gives %v. For example, CheckNumber contains 12 becomes
                            // "dbo.CheckTazmini.CheckNumber Like '%12%'".
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText",
                                                      gridEX_Where.GetValue("FieldName").ToString() +
                                                      " Like '%" + _lsConditionValue + "%'");
                                break;
                            case "شامل نباشد":


                                gridEX_Where.SetValue("ConditionText",
                                                      gridEX_Where.GetValue("FieldName").ToString() +
                                                      " NOT Like '%" + _lsConditionValue + "%'");
                                break;
                            case "از ابتدا شامل":


                                gridEX_Where.SetValue("ConditionText",
                                                      gridEX_Where.GetValue("FieldName").ToString() +
                                                      " Like '" + _lsConditionValue + "%'");
                                break;
                            case "از انتها شامل":


                                gridEX_Where.SetValue("ConditionText",
                                                      gridEX_Where.GetValue("FieldName").ToString() +
                                                      " Like '%" + _lsConditionValue + "'");
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before the Condition cell is edited, the shared value list is cleared and refilled for
        /// the current row's field, so the dropdown offers only that field's operators. An unknown
        /// or empty field leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.CheckTazmini.Price":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.SodoorDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.CheckTazmini.ReturnDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.CheckTazmini.Amani_Bargashti":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "dbo.CheckTazmini.BackNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;

                    case "dbo.CheckTazmini.CustomerId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;


                    case "dbo.CheckTazmini.CheckNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    case "dbo.CheckTazmini.In_Out":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.CheckTazmini.BankId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "dbo.CheckTazmini.AccountNumber":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "dbo.CheckTazmini.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens a value picker for the ConditionValue button, but only once the row has both a
        /// field and a condition. On OK each case writes the picked value into ConditionValue, and
        /// for CustomerId and BankId it also writes IdValue. The column hop and the Enter keystroke
        /// then go through the grid's keyboard path on the ConditionValue cell, whose value change
        /// rebuilds ConditionText.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {

                    String lsNam = gridEX_Where.GetValue("FieldName").ToString();

                    switch (lsNam)
                    {
                        case "dbo.CheckTazmini.BackNumber":
                            {
                                // The picker gets a caption made of the field text, the condition
                                // text and " : ", an empty start value, two per-field numbers and
                                // a list of options. Only the flag fields pass options.
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2,
                                        new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    // Col is moved to the first column and back to ConditionValue
                                    // before Enter is sent, so the keystroke reaches the
                                    // ConditionValue cell.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;



                        case "dbo.CheckTazmini.AccountNumber":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 18, 4,
                                        new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.CheckTazmini.CustomerId":
                            {
                                // Customers are picked from a list. IdValue keeps the customer id,
                                // which button1_Click sends as the parameter for fields ending in
                                // Id, while ConditionValue shows the first and last name for the
                                // user.
                                var CustomersList = new CustomersList(1);
                                if (CustomersList.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", CustomersList.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue",
                                                          CustomersList.myCustomerData.FirstName + " " +
                                                          CustomersList.myCustomerData.LastName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.CheckTazmini.BankId":
                            {
                                // Banks follow the same pattern. IdValue gets the bank id used in
                                // the SQL, and ConditionValue gets the bank name shown in the
                                // grid.
                                var BankList = new BankList(' ');
                                if (BankList.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", BankList.Bank_Data.BankId);
                                    gridEX_Where.SetValue("ConditionValue", BankList.Bank_Data.BankName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        // The three date fields share one picker set-up, and its result is stored
                        // as text.
                        case "dbo.CheckTazmini.SodoorDate":
                        case "dbo.CheckTazmini.SarresidDate":
                        case "dbo.CheckTazmini.ReturnDate":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3,
                                        new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    // Prefixing an empty string turns retValue into text even when
                                    // it is null.
                                    string _ls = "" + _AdvancedPrintColorButtonClickForm.retValue;
                                    gridEX_Where.SetValue("ConditionValue", _ls);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.CheckTazmini.Price":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2,
                                        new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        // Description and CheckNumber share one free-text picker set-up.
                        case "dbo.CheckTazmini.Description":
                        case "dbo.CheckTazmini.CheckNumber":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1,
                                        new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;

                        // The two options are the same labels the SELECT's CASE gives for
                        // Amani_Bargashti 1 and 0. button1_Click writes 1 when ConditionText
                        // contains the first label and 0 otherwise.
                        case "dbo.CheckTazmini.Amani_Bargashti":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                        new List<string> {"چکهای موجود", "چکهای عودت شده"});
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        // These are the same labels the SELECT's CASE gives for In_Out 1 and 0.
                        // button1_Click maps the first label to 1 and anything else to 0.
                        case "dbo.CheckTazmini.In_Out":
                            {
                                var _AdvancedPrintColorButtonClickForm =
                                    new AdvancedPrintColorButtonClickForm(
                                        gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                        gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                        new List<string> {"دریافتی", "پرداختی"});
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue",
                                                          _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Removes the colour page when it is still in tabControl2. After Load has removed it, the
        /// lookup returns null and nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage cls = tabControl2.TabPages["tabPage_Color"];
            if (cls != null)
            {
                tabControl2.TabPages.Remove(cls);
            }
        }

        /// <summary>
        /// Builds and runs the report. It stops early when the base form reports no printer or no
        /// column is shown. It then fills defaults and UI values into myAdvancedPrintData, copies
        /// the column grid, purges incomplete colour and filter rows, and builds a parameterised
        /// WHERE and an ORDER BY. Finally it fills TazminiCheck_DataSet, replaces blank cells, and
        /// opens the preview dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            bool isVis = false;
            // The scan stops at the first shown column. isVis keeps the last value read, so an
            // empty grid or a grid with every column hidden leaves it false and shows the message.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                isVis = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (isVis)
                {
                    break;
                }
            }
            if (!isVis)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // When either the name or the style is null, all four title description values are
            // reset, and the same is done for the title below, so the preview never gets a partial
            // font.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // The report settings come from the controls at print time. Settings changed on screen
            // take effect even though nothing writes them back to storage here.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();


            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // Cust_Print is rebuilt from the grid rather than kept from Load, so edits, reordering
            // and layouts loaded from other tabs all reach the preview.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                var _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                _AdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
            }

            // Colour rows missing a field, condition, value or text are deleted. CustPrintColor is
            // then set to an empty string whatever rows remain.
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;

                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            myAdvancedPrintData.CustPrintColor = "";


            // Starting with "( 1=1 ) AND " lets every filter append its own trailing " AND ". The
            // last one is cut off afterwards whether or not any filter was added.
            string _lsCustPrintWhereStr = " Where ( 1=1 ) AND ";
            var _WhereParameters = new List<SqlParameter>();
            // Filter rows missing a field, condition, value or condition text are deleted before
            // the build loop, so only complete rows reach the SQL.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }

            }

            // Rows whose field is not in IsWhereFieldName's list are skipped. The two flag fields
            // write a literal 1 or 0, chosen from ConditionText, straight into the SQL. Every
            // other field gets a named SqlParameter.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    string _lsFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    string _lsCondition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    if (!IsWhereFieldName(_lsFieldName))
                    {
                        continue;
                    }
                    if (_lsFieldName == "dbo.CheckTazmini.Amani_Bargashti")
                    {
                        if (!IsComparisonOperator(_lsCondition))
                        {
                            continue;
                        }
                        // For example, condition "=" with the first option chosen appends "(
                        // dbo.CheckTazmini.Amani_Bargashti =1 ) AND ". Any other option text
                        // appends the same with 0.
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("چکهای موجود") >= 0)
                        {
                            _lsCustPrintWhereStr += "( dbo.CheckTazmini.Amani_Bargashti " +
                                                    _lsCondition + "1 ) AND ";
                        }
                        else
                        {
                            _lsCustPrintWhereStr += "( dbo.CheckTazmini.Amani_Bargashti " +
                                                    _lsCondition + "0 ) AND ";
                        }

                    }
                    else
                        if (_lsFieldName == "dbo.CheckTazmini.In_Out")
                        {
                            // In_Out follows the same rule: an operator outside the four
                            // comparisons skips the row, and the first label gives 1.
                            if (!IsComparisonOperator(_lsCondition))
                            {
                                continue;
                            }
                            if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("دریافتی") >= 0)
                            {
                                _lsCustPrintWhereStr += "( dbo.CheckTazmini.In_Out " +
                                                        _lsCondition + "1 ) AND ";
                            }
                            else
                            {
                                _lsCustPrintWhereStr += "( dbo.CheckTazmini.In_Out " +
                                                        _lsCondition + "0 ) AND ";
                            }

                        }
                        else
                        {
                            // The parameter name uses the count before this row is added, so the
                            // first added filter is @WhereValue0 and the second @WhereValue1. Rows
                            // skipped by continue never add a parameter, so the numbers stay
                            // contiguous.
                            string _lsParamName = "@WhereValue" + _WhereParameters.Count;
                            string _lsConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                            string _lsWhereItem;
                            object _ParamValue;
                            // Any non-contains operator must be one of =, <>, >= or <= to be
                            // placed into the SQL text. Any other value skips the row.
                            if (_lsCondition.IndexOf("شامل") < 0)
                            {
                                if (!IsComparisonOperator(_lsCondition))
                                {
                                    continue;
                                }
                                if (_lsFieldName.IndexOf("Date") < 0)
                                {
                                    if (_lsFieldName.EndsWith("Id"))
                                    {
                                        // Id fields compare against IdValue, the id picked in the
                                        // list dialog, not against the displayed name in
                                        // ConditionValue.
                                        _lsWhereItem = _lsFieldName + " " + _lsCondition + " " + _lsParamName;
                                        _ParamValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                                    }
                                    else
                                    {
                                        if (_lsFieldName == "dbo.CheckTazmini.Price" ||
                                            _lsFieldName == "dbo.CheckTazmini.BackNumber")
                                        {
                                            // ISNULL makes NULL Price and BackNumber compare as 0,
                                            // and NULLs in other text fields compare as an empty
                                            // string.
                                            _lsWhereItem = " ISNULL(" + _lsFieldName + ",0) " + _lsCondition + " " +
                                                           _lsParamName;
                                        }
                                        else
                                        {
                                            _lsWhereItem = " ISNULL(" + _lsFieldName + ",'') " + _lsCondition + " " +
                                                           _lsParamName;
                                        }
                                        _ParamValue = _lsConditionValue;
                                    }
                                }
                                else
                                {
                                    // The date value is converted from the entered date, and the
                                    // first ten characters of the result's string become the
                                    // parameter.
                                    _lsWhereItem = _lsFieldName + " " + _lsCondition + " " + _lsParamName;
                                    _ParamValue = m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString())
                                        .ToString().Substring(0, 10);
                                }
                            }
                            else
                            {
                                // The wildcards are placed in the parameter value, not in the SQL
                                // text. Contains 12 gives "Like @WhereValueN" with value "%12%",
                                // and starts-with 12 gives "12%".
                                switch (_lsCondition)
                                {
                                    case "شامل":
                                        _lsWhereItem = _lsFieldName + " Like " + _lsParamName;
                                        _ParamValue = "%" + _lsConditionValue + "%";
                                        break;
                                    case "شامل نباشد":
                                        _lsWhereItem = _lsFieldName + " NOT Like " + _lsParamName;
                                        _ParamValue = "%" + _lsConditionValue + "%";
                                        break;
                                    case "از ابتدا شامل":
                                        _lsWhereItem = _lsFieldName + " Like " + _lsParamName;
                                        _ParamValue = _lsConditionValue + "%";
                                        break;
                                    case "از انتها شامل":
                                        _lsWhereItem = _lsFieldName + " Like " + _lsParamName;
                                        _ParamValue = "%" + _lsConditionValue;
                                        break;
                                    // An unrecognised contains-type operator skips the row without
                                    // adding a parameter.
                                    default:
                                        continue;
                                }
                            }
                            _WhereParameters.Add(new SqlParameter(_lsParamName, _ParamValue));
                            _lsCustPrintWhereStr += "( " + _lsWhereItem + ") AND ";

                        }
                }
            }
            // The last five characters are the trailing " AND ". With no valid filters the result
            // is " Where ( 1=1 )". With one Price >= filter it is " Where ( 1=1 ) AND (
            // ISNULL(dbo.CheckTazmini.Price,0) >= @WhereValue0)".
            _lsCustPrintWhereStr = _lsCustPrintWhereStr.Substring(0, _lsCustPrintWhereStr.Length - 5);
            // If purging left the filter grid empty, a blank row is added back so the user still
            // has a row to type a filter into.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }


            // Each selected sort row adds "FieldName ASC ," or "FieldName DESC ,". With the
            // defaults, where only SodoorDate is selected with type 1, this builds " Order By
            // SodoorDate ASC ,", and cutting the last two characters leaves " Order By SodoorDate
            // ASC".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // When no sort row is selected, neither keyword appears and the sort string becomes a
            // single space, so nothing is appended after the WHERE.
            if ((myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0) ||
                (myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0))
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0,
                                                                                                      myAdvancedPrintData.
                                                                                                          CustPrintSortStr
                                                                                                          .Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            var list = new TazminiCheck_DataSet();

            // The connection string comes from SplashForm.ConStr. The using blocks close and
            // dispose the connection and command even when filling fails.
            string strConnect = SplashForm.ConStr;
            using (var cn = new SqlConnection(strConnect))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Both joins are inner joins, so only cheques whose customer and bank rows
                    // exist are returned. The CASE expressions turn In_Out and Amani_Bargashti
                    // into the same labels the filter pickers offer for 1 and 0.
                    cmd.CommandText = "SELECT     " +
                                      "dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,  " +
                                      "dbo.Customer.CustomerCode,  " +
                                      "dbo.Customer.OfficeTel,  " +
                                      " dbo.Customer.OfficeMobile, " +
                                      " dbo.CheckTazmini.BackNumber, " +
                                      "dbo.CheckTazmini.CheckNumber, " +
                                      "dbo.CheckTazmini.Price,  " +
                                      " CASE WHEN dbo.CheckTazmini.In_Out = 1 THEN 'دریافتی' ELSE 'پرداختی' END AS CheckType,  " +
                                      " CASE WHEN dbo.CheckTazmini.Amani_Bargashti = 1 THEN 'چکهای موجود' ELSE 'چکهای عودت شده' END AS CheckStatus, " +
                                      " dbo.Banks.BankName,  " +
                                      "dbo.CheckTazmini.AccountNumber, " +
                                      "dbo.CheckTazmini.SodoorDate, " +
                                      "dbo.CheckTazmini.SarresidDate, " +
                                      "dbo.CheckTazmini.ReturnDate,  " +
                                      "dbo.CheckTazmini.Description  " +
                                      " FROM         dbo.CheckTazmini INNER JOIN  " +
                                      "dbo.Customer ON dbo.CheckTazmini.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                                      "dbo.Banks ON dbo.CheckTazmini.BankId = dbo.Banks.BankId";

                    // The WHERE text starts with a space, which separates it from the last joined
                    // column. The sort string is then appended, or a single space when no sort is
                    // chosen.
                    cmd.CommandText += _lsCustPrintWhereStr;
                    cmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    cmd.Parameters.Clear();
                    // The parameters collected while building the WHERE are attached, so each
                    // @WhereValue name in the text has a matching value.
                    cmd.Parameters.AddRange(_WhereParameters.ToArray());
                    try
                    {
                        cn.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows land in the TazminiCheckDT table of the typed data set. If
                            // filling throws, the error message is shown and the code carries on
                            // to the row count check below.
                            da.Fill(list, "TazminiCheckDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                        
                }
            }
            // An empty result shows a message and returns before the preview is built.
            if (list.Tables["TazminiCheckDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Cells that are empty or DBNull, which give "" after ToString and Trim, are replaced
            // by "---" in string columns and 0 in decimal columns. Cells of other types are left
            // as they are.
            for (int i = 0; i < list.Tables["TazminiCheckDT"].Rows.Count; i++)
            {
                for (int j = 0; j < list.Tables["TazminiCheckDT"].Columns.Count; j++)
                {
                    if (list.Tables["TazminiCheckDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (list.Tables["TazminiCheckDT"].Columns[j].DataType == typeof(string))
                        {
                            list.Tables["TazminiCheckDT"].Rows[i][j] = "---";
                        }
                        if (list.Tables["TazminiCheckDT"].Columns[j].DataType == typeof(decimal))
                        {
                            list.Tables["TazminiCheckDT"].Rows[i][j] = 0;
                        }
                         
                    }
                }
            }

            TazminiCheckPreviewForm _ChequeReport1Preview;
            // The preview gets the filled data set and the settings built above, and it is shown
            // modally.
            _ChequeReport1Preview = new TazminiCheckPreviewForm(list, myAdvancedPrintData);
            _ChequeReport1Preview.ShowDialog();
            list = null;
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell edit in the column grid marks the current layout as changed.
            myTableChenged = true;
        }

        /// <summary>
        /// Asks to save when the user leaves a layout tab. This happens only after Load, when the
        /// column grid was edited and the tab being left is not tabPage_Default, which is always
        /// rebuilt from code. The flag is cleared before asking, so a No is not asked again. On
        /// Yes, SavemyTable stores the grid under the text of the tab being left.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (
                        MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                        DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved edits on a stored layout tab, closing first asks whether to leave. No
        /// cancels the close. Yes then asks whether to save, and a further Yes runs SavemyTable
        /// before the form closes.
        /// </summary>
        private void TazminCheckAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (
                    MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (
                        MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button1,
                                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                        DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored LastShow layout and clears the change flag, so
        /// the closing handler does not prompt, then closes the form. With no stored rows, the
        /// LastShow branch of tabControl1_Selected rebuilds the default columns the next time the
        /// form opens.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (
                MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CheckTazminiSetting",
                                              SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }
        }

        /// <summary>
        /// Lists the only operator strings button1_Click places into the SQL text for comparison
        /// filters.
        /// </summary>
        private static bool IsComparisonOperator(string _lsCondition)
        {
            return _lsCondition == "=" || _lsCondition == "<>" || _lsCondition == ">=" || _lsCondition == "<=";
        }

        /// <summary>
        /// Accepts exactly the twelve field keys Load adds to the FieldName value list.
        /// button1_Click skips a filter row whose field is not one of them.
        /// </summary>
        private static bool IsWhereFieldName(string _lsFieldName)
        {
            switch (_lsFieldName)
            {
                case "dbo.CheckTazmini.CustomerId":
                case "dbo.CheckTazmini.CheckNumber":
                case "dbo.CheckTazmini.Price":
                case "dbo.CheckTazmini.In_Out":
                case "dbo.CheckTazmini.Amani_Bargashti":
                case "dbo.CheckTazmini.BankId":
                case "dbo.CheckTazmini.BackNumber":
                case "dbo.CheckTazmini.AccountNumber":
                case "dbo.CheckTazmini.SodoorDate":
                case "dbo.CheckTazmini.SarresidDate":
                case "dbo.CheckTazmini.ReturnDate":
                case "dbo.CheckTazmini.Description":
                    return true;
                default:
                    return false;
            }
        }

        


    }
}
