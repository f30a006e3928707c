/*
 * Builds and prints a per-party summary of invoice amounts, read from one of two SQL views chosen
 * when the form is constructed. Load fills a fixed column list and sort list into
 * myAdvancedPrintData, binds them to the grids, then selects a layout tab, and that tab's Selected
 * handler reloads gridEX_Table from the layout stored for the current user. Named layouts all live
 * under one setting key and are saved, renamed or deleted through the tabs of tabControl1, whose
 * Name serves as the storage key. The two change flags decide when leaving a tab or closing the
 * form asks to save. Printing rebuilds the column list from the grid, builds the date filter and
 * ORDER BY text, runs a grouped query into FasliReport_DataSet, drops and tidies rows, and opens
 * the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Settings and print form for the quarterly per-party summary: column layout, sort order, date
    /// range, named layouts and print preview.
    /// </summary>
    public class FasliReportAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Carries the column list Cust_Print, the sort list Cust_PrintSort, the title fonts and
        /// the page options into the preview. The tab handlers replace it with a new instance when
        /// they rebuild the fixed columns, so values set on the old instance are not carried over.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// The data-access fields below are created in Load, so every handler that uses them
        /// assumes Load has already run.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared on tab switch, save prompt or reset.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until Load ends, so no save prompt is raised while the form is being set up.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Reads and writes the description title font settings by name. Load and button4_Click
        /// both read the same four settings, and only button4_Click writes them back.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Also passed to the preview form, so the preview and the query agree on which view was
        /// read.
        /// </summary>
        bool _IsForoosh;

        /// <summary>
        /// True reads dbo.ForooshFasli, false dbo.KharidFasli; both keep their layouts under the
        /// same "ForooshFasliReportSetting" key.
        /// </summary>
        public FasliReportAdvancedPrintForm(bool IsForoosh)
        {
            // Creates the controls and wires the handlers. No data is read until Load runs.
            InitializeComponent();
            _IsForoosh = IsForoosh;
        }

        /// <summary>
        /// Order matters here. The column and sort lists must be filled before the grids are bound,
        /// the layout tabs must exist before the stored default name can select one, and
        /// myTableChangedByUser is set only at the very end.
        /// </summary>
        private void FasliReportAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_SarfaslDA = new SarfaslDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            // Printer and paper defaults are stored per machine, keyed by the trimmed lower-case
            // host name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls follow the right edge when the form is
            // resized; the ones anchored left and right stretch with the form's width.
            tabControl2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            checkBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            uiGroupBox_Filter.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            label3.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            textBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            groupBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            checkBox_VerticalLine.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_Save.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_SaveAs.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_EditTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            button_DeleteTitle.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            label_TarhPrint.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
            comboBox_TarhPrint.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));

            Text = @"  گزارش فصلی دارایی   ";
            // These columns stay in the grid's data, so SavemyTable and printing still read them
            // through GetValue, but they are not shown to the user.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The font size cell shows an ellipsis button instead of a plain edit box.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            // The save/restore tab is removed only if it is found. The colour tab is also taken
            // out, which leaves the filter tab as the first one shown.
            TabPage tabHistory = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabHistory != null)
                tabControl2.TabPages.Remove(tabHistory);
            tabControl2.TabPages.Remove(this.tabControl2.TabPages["tabPage_Color"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // ShowAll is not set by the designer, so checking it here is a real change and raises
            // radioButton_ShowAll_CheckedChanged, which disables both date boxes.
            radioButton_ShowAll.Checked = true;
            // Keeps the year and month of the yyyy/MM/dd text and sets the day to 01, so
            // "yyyy/MM/17" becomes "yyyy/MM/01". Both range boxes start on the first day of the
            // current month.
            maskedEditBox_TwoDate1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 8) + "01";
            maskedEditBox_TwoDate2.Text = maskedEditBox_TwoDate1.Text;

            // MyId numbers the columns 1 to 9 through Col, which sets their order.
            int MyId = 1;

            // Radif is not among the query's columns and has no sort entry.
            FillList("Radif", "ردیف", "ردیف", true, MyId++
                , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb()
                , "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());

            // Each FillList call appends one row, so the call order is the row order of Cust_Print
            // and of the grid.
            FillList("CustomerName", "طرف حساب", "طرف حساب", true, MyId++
                , "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                , "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());

            // Address starts with Namayesh false. It stays in the list so that a layout can turn
            // it on.
            FillList("Address", "آدرس", "آدرس", false, MyId++
                , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                , "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());

            FillList("NationCode", "کد ملی", "کد ملی", true, MyId++
                , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                , "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

            FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", true, MyId++
                , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                , "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());

            // The four amount columns use font size 11 and direction value 2, while the text
            // columns use size 12 and value 3. The Pahna widths of all nine columns add up to 240
            // (15+40+50+25+20+25+20+20+25); with Address hidden, the visible columns add up to
            // 190.
            FillList("TotalPrice", "جمع ریالی فاکتورها", "جمع ریالی فاکتورها", true, MyId++
                , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


            FillList("Avarez", "عوارض", "عوارض", true, MyId++
                , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("Maliat", "مالیات", "مالیات", true, MyId++
                , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

            FillList("TotalBarPrice", "جمع ریالی فاکتورهای برگشتی", "جمع ریالی فاکتورهای برگشتی", true, MyId++
                , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

            // Runs after all FillList calls so the grid gets the complete column set.
            fillmyTableGrid(myAdvancedPrintData);


            // Sort priorities are numbered apart from the column order. Only CustomerName is
            // chosen at first, and NoeSort 1 means ascending.
            MyId = 1;
            // EconomicCode has no sort entry either, so it can never be chosen for ordering.
            FillListSort("CustomerName", "طرف حساب", true, MyId++, 1);
            FillListSort("Address", "آدرس", false, MyId++, 1);
            FillListSort("NationCode", "کد ملی", false, MyId++, 1);
            FillListSort("TotalPrice", "جمع ریالی فاکتورها", false, MyId++, 1);
            FillListSort("Avarez", "عوارض", false, MyId++, 1);
            FillListSort("Maliat", "مالیات", false, MyId++, 1);
            FillListSort("TotalBarPrice", "جمع ریالی فاکتورهای برگشتی", false, MyId++, 1);

            // Printing later reads the sort choices back from gridEX_Sort row by row, not from
            // Cust_PrintSort, so edits made in that grid take effect.
            fillmyGridSort(myAdvancedPrintData);

            // Starting values; the description title part is replaced near the end of this method
            // by the stored settings.
            this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            this.myAdvancedPrintData.TozihateTitrFontSize = 8;
            this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            this.myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            // The main title values set here are not replaced later in Load. If they become null
            // through a new data object, printing falls back to the same Tahoma 8 Bold.
            this.myAdvancedPrintData.TitrFontName = "Tahoma";
            this.myAdvancedPrintData.TitrFontSize = 8;
            this.myAdvancedPrintData.TitrFontStyle = "Bold";
            this.myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change, so
            // tabControl1_Selected fires and loads the last-shown layout even when that tab was
            // already selected.
            this.tabControl1.SelectedTab = null;

            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout becomes a tab whose Name and Text are both the stored name; later
            // GetByName, Delete and UpdateNameOfReport calls use that Name as the key. The
            // last-shown entry is skipped because the LastShow tab already stands for it. Arabic
            // yeh is replaced with Persian yeh before comparing so both spellings match.
            IList<string> myListOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting");
            for (int t = 0; t < myListOfReport.Count; t++)
            {
                if (myListOfReport[t].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myListOfReport[t], myListOfReport[t]);
                }
            }

            // The combo lists the tab texts in tab order, so index 0 is the first tab and index 1
            // the second.
            comboBox_TarhPrint.Items.Clear();
            for (int iii = 0; iii < tabControl1.TabPages.Count; iii++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[iii].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default layout name picks the starting tab: the fixed default and
            // last-shown names map to their own tabs, any other name to the tab with that Name.
            string MySelectedTarh = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportRepDefaultName");
            // An empty stored name leaves the first entry selected and does not change the tab
            // chosen above.
            if (MySelectedTarh == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {

                if (MySelectedTarh.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (MySelectedTarh.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // Any other stored name is trimmed to match a tab Name added in the loop
                    // above. Yeh is not normalised for this lookup.
                    tabControl1.SelectedTab = tabControl1.TabPages[MySelectedTarh.Trim()];
                }

                comboBox_TarhPrint.Text = MySelectedTarh;
            }

            // The condition grid is hidden; this form filters only by the date range.
            this.gridEX_Where.Visible = false;

            radioButton_ShowAll.Checked = true;

            // Puts the grid cursor on the first row and the third column, because Col counts from
            // zero.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Unsaved-edit prompts start only from here, and the change flag is cleared so filling
            // the grid above does not count as a user edit.
            myTableChangedByUser = true;
            // From here on, CellValueChanged sets a flag that the prompts act on.
            myTableChenged = false;

            FontStyle MyGhalamStyle = FontStyle.Regular;

            // The checks run in this order: "bold" sets Bold, then "regular" resets to Regular
            // even if bold was found, then italic, strikeout and underline are added. A stored
            // "Bold, Italic", as written by FontStyle.ToString, gives Bold | Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyGhalamStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyGhalamStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyGhalamStyle |= FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyGhalamStyle |= FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyGhalamStyle |= FontStyle.Underline;


            // A stored size of 0 counts as unset and becomes 10.
            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontSize == 0)
                MyFontSize = 10;
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
                MyFontName = "Tahoma";
            // The style, size, name and colour read here replace the fixed description title
            // values set earlier; the main title keeps Tahoma 8 Bold.
            int MyForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These values feed the description title of the preview unless a tab handler later
            // replaces myAdvancedPrintData.
            this.myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            // The cast truncates, so a stored 10.75 becomes 10.
            this.myAdvancedPrintData.TozihateTitrFontSize = (int)MyFontSize;
            this.myAdvancedPrintData.TozihateTitrFontStyle = MyGhalamStyle.ToString();
            this.myAdvancedPrintData.TozihateTitrColorCode = MyForeColorCode;



        }

        /// <summary>
        /// Adds one sort choice: Entekhab includes the field, Perioty holds its priority, and
        /// NoeSort 1 gives ASC while any other value gives DESC.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab,
           int _Prioty, int _NoeSort)
        {
            // Rows are appended, so the call order becomes the row order of the sort list. NoeSort
            // is stored as given and is read back as an int when the ORDER BY text is built.
            AdvancedPrintSortDTO ThisRecord = new AdvancedPrintSortDTO();
            ThisRecord.FieldName = _FieldName;
            ThisRecord.Onvan = _Onvan;
            ThisRecord.Entekhab = _Entekhab;
            ThisRecord.Perioty = _Prioty;
            ThisRecord.NoeSort = _NoeSort;
            this.myAdvancedPrintData.Cust_PrintSort.Add(ThisRecord);
        }

        /// <summary>
        /// Adds one column layout row to Cust_Print.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamyesh,
            int _Pahana, int _ColBackColorCode)
        {
            // The record takes its values straight from the arguments. Col is the running number
            // the caller passes and sets the column position.
            AdvancedTablePrintDTO ThisRecord = new AdvancedTablePrintDTO();
            ThisRecord.FieldName = _FieldName;
            ThisRecord.ColName = _ColName;
            ThisRecord.OnvaneTitr = _OnvaneTitr;
            ThisRecord.Namayesh = _Namayesh;
            ThisRecord.Col = _Col;
            ThisRecord.GhalamName = _GhalamName;
            ThisRecord.GhalamSize = _GhalamSize;
            ThisRecord.GhalamForeColorCode = _GhalamForeColorCode;
            ThisRecord.GhalamStyle = _GhalamStyle;
            ThisRecord.NemonehGhalam = _NemonehGhalam;
            ThisRecord.JahateNamayesh = _JahateNamyesh;
            ThisRecord.Pahna = _Pahana;
            this.myAdvancedPrintData.Cust_Print.Add(ThisRecord);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saves without a confirmation and leaves myTableChenged as it was, so a later tab
            // switch or close can still ask again.
            this.SavemyTable();
        }

        /// <summary>
        /// Walks the grid by moving its current row, so the cursor ends on the last row. The whole
        /// set overwrites the layout stored for this user under the selected tab's text.
        /// </summary>
        void SavemyTable()
        {
            // GetValue reads from the grid's current row, which is why Row is set before each row
            // is read.
            IList<AdvancedPrintSetupDATA> mySavedData = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA ThisRecord = new AdvancedPrintSetupDATA();

                // Convert.ToString turns a null value into an empty string, and Convert.ToInt32 or
                // ToBoolean turn null into 0 or false, so an empty cell is saved as a default
                // value.
                ThisRecord.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                ThisRecord.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                ThisRecord.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                ThisRecord.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                ThisRecord.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                ThisRecord.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                ThisRecord.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                ThisRecord.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                ThisRecord.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                ThisRecord.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                ThisRecord.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                mySavedData.Add(ThisRecord);
            }
            // Update takes the tab's Text, while GetByName, Delete and UpdateNameOfReport take its
            // Name. The two match for every tab this form adds or renames, because both are always
            // set to the same layout name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting",
                tabControl1.SelectedTab.Text, mySavedData);
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Becomes true at the first stored name that matches the new name once both are
            // trimmed and yeh is normalised.
            bool IsNameExist = false;
            AdvancedPrintSetupSaveasEditForm MyAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (MyAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                // The names are read fresh from storage rather than from the tabs, so layouts
                // saved elsewhere for this user also count.
                IList<string> myListOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting");
                for (int t = 0; t < myListOfReport.Count; t++)
                {
                    // Internal tab names are refused so a saved layout cannot take the key of a
                    // fixed tab.
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and normalising yeh, so names differing
                    // only in those count as duplicates.
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myListOfReport[t].Trim().Replace('ي', 'ی'))
                    {
                        IsNameExist = true;
                        break;
                    }
                }

                if (IsNameExist == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The display names of the fixed layouts are refused as well.
                if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
               MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Rows are gathered exactly as SavemyTable gathers them, but they are inserted
                    // under the new name instead of updating the current one.
                    IList<AdvancedPrintSetupDATA> mySavedData = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        AdvancedPrintSetupDATA ThisRecord = new AdvancedPrintSetupDATA();
                        ThisRecord.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        ThisRecord.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        ThisRecord.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        ThisRecord.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        ThisRecord.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        ThisRecord.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        ThisRecord.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        ThisRecord.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        ThisRecord.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        ThisRecord.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        ThisRecord.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        mySavedData.Add(ThisRecord);
                    }

                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting",
                        MyAdvancedPrintSetupSaveasEditForm._ReportName, mySavedData) == true)
                    {
                        // The tab is added only when the insert succeeds, with the name as both
                        // key and text.
                        tabControl1.TabPages.Add(MyAdvancedPrintSetupSaveasEditForm._ReportName, MyAdvancedPrintSetupSaveasEditForm._ReportName);
                    }
                    else
                    {
                        // A failed insert adds no tab, so the tab list stays in line with storage.
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Selecting the settings tab, when it was not already selected, raises
                // tabControl2_Selected, which rebuilds the layout list.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsNameExist = false;
            // The dialog is given the current tab's text as the name to edit.
            AdvancedPrintSetupSaveasEditForm MyAdvancedPrintSetupSaveasEditForm =
                new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (MyAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myListOfReport =
                    m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting");

                // Every stored name takes part in the check, including the current one, so
                // confirming the name unchanged is reported as a duplicate.
                for (int t = 0; t < myListOfReport.Count; t++)
                {
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" 
                        || MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                        myListOfReport[t].Trim().Replace('ي', 'ی'))
                    {
                        IsNameExist = true;
                        break;
                    }
                }

                if (IsNameExist == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The fixed display names are refused here as well, so a renamed layout cannot
                // look like the default or last-shown entry.
                if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the tab's current Name, which is still the old
                    // layout name.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,"ForooshFasliReportSetting", tabControl1.SelectedTab.Name,
                        MyAdvancedPrintSetupSaveasEditForm._ReportName);

                    // The Name changes first; the next line looks the tab up by the new Name,
                    // which still resolves to the same selected tab page.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = MyAdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = MyAdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Switching to the settings tab refreshes the layout combo so that it shows the
                // new name.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Only Yes deletes. The first button, Yes, is the default.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟",
                     "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes the stored layout keyed by the tab's Name, then its tab.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting",
                    tabControl1.SelectedTab.Name);
                // The page is removed after the stored layout has been deleted, so the tab and
                // storage stay in step.
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                // Refreshes the combo so that the deleted layout no longer appears in it.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen layout as this user's default; Load and tabControl2_Selected read it
        /// back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout list from the current tabs each time a tab of tabControl2 is
        /// selected, so added, renamed or deleted layouts show up.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // The old items are cleared first so that removed or renamed tabs drop out of the
            // list.
            comboBox_TarhPrint.Items.Clear();
            for (int iii = 0; iii < tabControl1.TabPages.Count; iii++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[iii].Text);
            }
            // Index 0 is picked first so that something is selected even when the stored name
            // matches no item.
            comboBox_TarhPrint.SelectedIndex = 0;
            string MySelectedTarh = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportRepDefaultName");
            if (MySelectedTarh == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }

            else
            {
                if (MySelectedTarh.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // Index 1 relies on the last-shown tab being the second page of tabControl1.
                    comboBox_TarhPrint.SelectedIndex = 1;
                    return;
                }
                // The stored name is shown as read, untrimmed.
                comboBox_TarhPrint.Text = MySelectedTarh;
            }


        }

        /// <summary>
        /// The default tab always rebuilds the fixed column set; LastShow loads the stored
        /// last-shown layout or falls back to the fixed set; any other tab loads the layout stored
        /// under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null page comes from clearing the selection, as Load does, and is ignored.
            if (e.TabPage != null)
            {
                // A freshly loaded layout starts as unchanged, so leaving it straight away does
                // not prompt.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied and a new data object is built, then filled with the
                    // same nine columns, in the same order and with the same values, as in Load.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    int MyId = 1;

                    FillList("Radif", "ردیف", "ردیف", true, MyId++
                        , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb()
                        , "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());

                    FillList("CustomerName", "طرف حساب", "طرف حساب", true, MyId++
                        , "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                        , "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());

                    FillList("Address", "آدرس", "آدرس", false, MyId++
                        , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                        , "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());

                    FillList("NationCode", "کد ملی", "کد ملی", true, MyId++
                        , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                        , "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

                    FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", true, MyId++
                        , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                        , "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());

                    FillList("TotalPrice", "جمع ریالی فاکتورها", "جمع ریالی فاکتورها", true, MyId++
                        , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                        , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                    FillList("Avarez", "عوارض", "عوارض", true, MyId++
                        , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                        , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("Maliat", "مالیات", "مالیات", true, MyId++
                        , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                        , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                    FillList("TotalBarPrice", "جمع ریالی فاکتورهای برگشتی", "جمع ریالی فاکتورهای برگشتی", true, MyId++
                        , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                        , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    // Puts the cursor back on the first row after the rows are replaced.
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown name here is spelled with Arabic yeh, unlike the Persian-yeh
                    // comparisons elsewhere in this form.
                    IList<AdvancedPrintSetupDATA> myTablePrintSetup =
                        m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting", "آخرين نمايش");

                    // A stored last-shown layout with at least one row is used. An empty result
                    // rebuilds the nine fixed columns instead.
                    if (myTablePrintSetup.Count > 0)
                    {
                        fillmyTableGridData(myTablePrintSetup);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int MyId = 1;

                        FillList("Radif", "ردیف", "ردیف", true, MyId++
                            , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb()
                            , "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());

                        FillList("CustomerName", "طرف حساب", "طرف حساب", true, MyId++
                            , "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                            , "نمونه قلم", 3, 40, System.Drawing.Color.White.ToArgb());

                        FillList("Address", "آدرس", "آدرس", false, MyId++
                            , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                            , "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());

                        FillList("NationCode", "کد ملی", "کد ملی", true, MyId++
                            , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                            , "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());

                        FillList("EconomicCode", "کد اقتصادی", "کد اقتصادی", true, MyId++
                            , "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold"
                            , "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());

                        FillList("TotalPrice", "جمع ریالی فاکتورها", "جمع ریالی فاکتورها", true, MyId++
                            , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                            , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                        FillList("Avarez", "عوارض", "عوارض", true, MyId++
                            , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                            , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("Maliat", "مالیات", "مالیات", true, MyId++
                            , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                            , "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());

                        FillList("TotalBarPrice", "جمع ریالی فاکتورهای برگشتی", "جمع ریالی فاکتورهای برگشتی", true, MyId++
                            , "B Nazanin", 11, System.Drawing.Color.Black.ToArgb()
                            , "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());


                        fillmyTableGrid(myAdvancedPrintData);

                    }
                    // Both branches of the last-shown case end with the cursor on the first row.
                    gridEX_Table.Row = 0;
                    return;
                }

                // During Selected, SelectedTab is already the new tab, so its Name is the key of
                // the layout being opened.
                IList<AdvancedPrintSetupDATA> myTablePrintSetup1 =
                    m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting", tabControl1.SelectedTab.Name);

                fillmyTableGridData(myTablePrintSetup1);
            }
        }

        /// <summary>
        /// Opens the font dialog on the stored description title font, using 10 and Tahoma when
        /// size or name is unset. On OK the choice goes into the print data and is written back to
        /// the stored settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // The style text is parsed with the same rules as in Load, so the dialog opens on the
            // style that Load applied.
            FontStyle MyGhalamStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                MyGhalamStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                MyGhalamStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                MyGhalamStyle |= FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MyGhalamStyle |= FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                MyGhalamStyle |= FontStyle.Underline;


            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontSize == 0)
                MyFontSize = 10;
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
                MyFontName = "Tahoma";
            int MyForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts from the stored name, size and parsed style. ShowColor lets the
            // text colour be chosen in the same dialog.
            fontDialog1.Font = new System.Drawing.Font(MyFontName, MyFontSize, MyGhalamStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(MyForeColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only OK changes anything. Cancel leaves both myAdvancedPrintData and the stored
                // settings as they were.
                this.myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                this.myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding here, so 10.5 becomes 10 and 11.5 becomes 12;
                // the stored size is always whole.
                this.myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                this.myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The four values are written under the same names that Load reads, so the next
                // time the form opens it starts from this choice.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// The date boxes are enabled only while the range option is chosen, and focus moves to the
        /// start date.
        /// </summary>
        private void radioButton_ShowTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoDate.Checked)
            {
                // Checked is true inside this branch, so both boxes are enabled. Unchecking this
                // button does nothing here, because radioButton_ShowAll_CheckedChanged handles the
                // other way round.
                maskedEditBox_TwoDate1.Enabled = radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate2.Enabled = radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate1.Select();
            }
        }

        private void radioButton_ShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button that became checked acts, so each change is handled once, not by
            // both handlers.
            if (radioButton_ShowAll.Checked)
            {
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowAll.Checked;
            }
        }

        /// <summary>
        /// A complete entry in the 0000/00/00 mask is 10 characters; a shorter one, or a date
        /// ShamsiDateIsTrue rejects, cancels validation and keeps focus in the box.
        /// </summary>
        private void maskedEditBox_TwoDate1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate1.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                // ShamsiDateIsTrue is called only for text of the full 10 characters.
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate1.Select();
                    e.Cancel = true;
                }

            }
        }

        private void maskedEditBox_TwoDate2_Validating(object sender, CancelEventArgs e)
        {
            // The end date box uses the same two checks, the length first and then the date
            // itself.
            if (maskedEditBox_TwoDate2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate2.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Any cell edit marks the layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            this.myTableChenged = true;
        }

        /// <summary>
        /// During Deselecting the selected tab is still the one being left, so SavemyTable writes
        /// the edits under that layout's name.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // No prompt is shown while Load is still running, when nothing has changed, or when
            // leaving the default tab, whose columns are rebuilt on every visit.
            if (e.TabPage != null && myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                // The flag is cleared before asking, so answering No drops the pending edits
                // instead of asking again on the next switch.
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                      "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    // Saves under the layout being left, before the new tab's Selected handler
                    // loads its own rows.
                    this.SavemyTable();
                }
            }
        }

        /// <summary>
        /// Asks to leave first, and No cancels the close. After Yes, a second question decides only
        /// whether to save; the form closes either way.
        /// </summary>
        private void FasliReportAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing checks the tab that is selected now, since no tab is being left. The default
            // tab never prompts.
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                                      "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                 "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        this.SavemyTable();
                        // Returning after saving lets the close go on.
                        return;
                    }
                }
                else
                {
                    // Answering No to the first question cancels the close and keeps the unsaved
                    // edits in the grid.
                    e.Cancel = true;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // When _NoPrinterDefine is set, nothing is read or printed and no message is shown
            // here.
            if (_NoPrinterDefine)
            {
                return;
            }
            bool aNamayeshColExist = false;

            // Printing needs at least one row with Namayesh set; the loop stops at the first one
            // found.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                // The flag holds the value of the last row read, so it ends true only if the loop
                // broke on a shown column.
                aNamayeshColExist = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (aNamayeshColExist == true)
                {
                    break;
                }
            }
            if (aNamayeshColExist == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Fills in the title fonts when either the name or the style is missing.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                this.myAdvancedPrintData.TozihateTitrFontSize = 8;
                this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                this.myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // The main title gets the same fallback, checked on its own, so either title can be
            // filled in without touching the other.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                this.myAdvancedPrintData.TitrFontName = "Tahoma";
                this.myAdvancedPrintData.TitrFontSize = 8;
                this.myAdvancedPrintData.TitrFontStyle = "Bold";
                this.myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // The page, line and margin options are copied from the settings controls on each
            // print. SavemyTable saves only the column rows, so these options are never stored
            // with a layout.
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
            // Cust_Print is rebuilt from the grid rows, so printing uses the grid's current edits
            // rather than the list filled at load.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO ThisRecord = new AdvancedTablePrintDTO();
                ThisRecord.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                ThisRecord.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                ThisRecord.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                ThisRecord.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                ThisRecord.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                ThisRecord.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                ThisRecord.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                ThisRecord.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                ThisRecord.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                ThisRecord.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                ThisRecord.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(ThisRecord);
            }

            // The four colour-condition options map to 1 to 4; anything not matching the first
            // three becomes 4.
            if (radioButton_No.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // The colour pickers keep their choice in BackColor, so the components are read from
            // there.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(this.editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(this.editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(this.editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(this.editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(this.editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(this.editBox_ForeColor.BackColor.B);

            // The title background is passed as a single ARGB integer, unlike the colours above,
            // which are split into components.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // A single space adds nothing between FROM and GROUP BY, so the query reads every
            // date.
            if (this.radioButton_ShowAll.Checked == true)
            { myAdvancedPrintData.CustPrintWhere = " "; }
            else
            {
                // The Shamsi texts are converted and the first 10 characters of each result's text
                // go into the filter; both ends of the range are inclusive.
                myAdvancedPrintData.CustPrintWhere =
                " Where (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND " +
                " ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "') ";
            }

            // Fields are added in the order the rows appear in gridEX_Sort. Perioty is not read
            // here.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";

            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;

                // Rows not chosen are skipped. NoeSort 1 adds ASC and any other value adds DESC.
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")) == true)
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    { myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,"; }
                    else
                    { myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,"; }
                }
            }

            // Each chosen field adds "Name ASC ," or "Name DESC ,", so the text always ends in a
            // trailing " ,". Example: " Order By CustomerName ASC ,Maliat DESC ," becomes " Order
            // By CustomerName ASC ,Maliat DESC". With no field chosen the string becomes a single
            // space and the query gets no ORDER BY.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            { myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2); }
            else
            { myAdvancedPrintData.CustPrintSortStr = " "; }


            // A new dataset is built for each print, so rows from an earlier print never mix in.
            FasliReport_DataSet MyDataSet = new FasliReport_DataSet();
            // The connection text is taken from SplashForm.ConStr on each print.
            string ConStr = SplashForm.ConStr;
            // The using blocks close and dispose the connection and command even when the query
            // throws.
            using (var SqlCon1 = new System.Data.SqlClient.SqlConnection(ConStr))
            {
                using (var SqlCom1 = new System.Data.SqlClient.SqlCommand())
                {
                    SqlCom1.Connection = SqlCon1;
                    SqlCom1.CommandType = CommandType.Text;

                    // The two branches differ only in the view they read.
                    if (_IsForoosh)
                    {
                        SqlCom1.CommandText =
                            @"SELECT     CustomerName, Address, NationCode, EconomicCode, " +
                            @" SUM(TotalPrice) AS TotalPrice, SUM(Avarez) AS Avarez, " +
                            @" SUM(Maliat) AS Maliat, SUM(TotalBarPrice) AS TotalBarPrice, ";
                        // These are constant numbers, so every row gets a white background (255,
                        // 255, 255) and black text (0, 0, 0) in the BackNumber and ForeColor
                        // columns.
                        SqlCom1.CommandText +=
                            System.Drawing.Color.White.R + @" as BackNumberR ," +
                            System.Drawing.Color.White.G + @" as BackNumberG ," +
                            System.Drawing.Color.White.B + @" as BackNumberB ," +
                            System.Drawing.Color.Black.R + @" as ForeColorR ," +
                            System.Drawing.Color.Black.G + @" as ForeColorG ," +
                            System.Drawing.Color.Black.B + @" as ForeColorB ";
                        // The sales view, read when IsForoosh is true.
                        SqlCom1.CommandText +=
                            @"   FROM         dbo.ForooshFasli ";
                        // The date filter, or a single space, goes between FROM and GROUP BY, so
                        // it filters invoice rows before they are summed.
                        SqlCom1.CommandText += myAdvancedPrintData.CustPrintWhere;
                        // Grouping by the four party columns gives one row per trading party with
                        // its amounts summed.
                        SqlCom1.CommandText += @" GROUP BY " +
                                               @" CustomerName, Address, NationCode, EconomicCode " +
                                               @" ";
                    }
                    else
                    {
                        SqlCom1.CommandText =
                            @"SELECT     CustomerName, Address, NationCode, EconomicCode, " +
                            @" SUM(TotalPrice) AS TotalPrice, SUM(Avarez) AS Avarez, " +
                            @" SUM(Maliat) AS Maliat, SUM(TotalBarPrice) AS TotalBarPrice ,";
                        SqlCom1.CommandText +=
                            System.Drawing.Color.White.R + @" as BackNumberR ," +
                            System.Drawing.Color.White.G + @" as BackNumberG ," +
                            System.Drawing.Color.White.B + @" as BackNumberB ," +
                            System.Drawing.Color.Black.R + @" as ForeColorR ," +
                            System.Drawing.Color.Black.G + @" as ForeColorG ," +
                            System.Drawing.Color.Black.B + @" as ForeColorB ";
                        // The purchase view, read when IsForoosh is false.
                        SqlCom1.CommandText +=
                            @"   FROM         dbo.KharidFasli ";
                        SqlCom1.CommandText += myAdvancedPrintData.CustPrintWhere;
                        SqlCom1.CommandText += @" GROUP BY " +
                                               @" CustomerName, Address, NationCode, EconomicCode " +
                                               @" ";
                    }
                    // The sort string goes after GROUP BY and ends the statement, so it can name
                    // only the grouped columns or the summed aliases.
                    SqlCom1.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    // No parameters are used; all values are already part of the command text.
                    SqlCom1.Parameters.Clear();
                    // An error while opening or filling is shown in a message, and the method then
                    // goes on to the row checks below.
                    try
                    {
                        SqlCon1.Open();
                        using (var SqlDa1 = new System.Data.SqlClient.SqlDataAdapter(SqlCom1))
                        {
                            SqlDa1.SelectCommand = SqlCom1;
                            // A timeout of 0 lets the command wait without limit.
                            SqlDa1.SelectCommand.CommandTimeout = 0;
                            // The table name FasliDT is what the checks below and the preview
                            // read.
                            SqlDa1.Fill(MyDataSet, "FasliDT");
                        }
                    }
                    catch (Exception exc)
                    {
                        MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                           (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }

            // Parties whose invoice total and return total are both zero are dropped. The index
            // steps back after RemoveAt because the next row shifts into the removed slot.
            for (int iii = 0; iii < MyDataSet.Tables["FasliDT"].Rows.Count; iii++)
            {
                if ((MyDataSet.Tables["FasliDT"].Rows[iii]["TotalPrice"] == DBNull.Value || Convert.ToDecimal(MyDataSet.Tables["FasliDT"].Rows[iii]["TotalPrice"]) == 0) &&
                    (MyDataSet.Tables["FasliDT"].Rows[iii]["TotalBarPrice"] == DBNull.Value || Convert.ToDecimal(MyDataSet.Tables["FasliDT"].Rows[iii]["TotalBarPrice"]) == 0))
                {
                    // Worked example: with rows A (0, 0) and B (5, 0), removing A at index 0 moves
                    // B to index 0. The iii-- followed by the loop's ++ checks index 0 again, so B
                    // is kept.
                    MyDataSet.Tables["FasliDT"].Rows.RemoveAt(iii);
                    iii--;
                }
            }
            // Stops here when no party is left after the zero rows are removed.
            if (MyDataSet.Tables["FasliDT"].Rows.Count == 0)
            {
                // Both the zero filter and an empty query result end here, before any preview
                // opens.
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            for (int iii = 0; iii < MyDataSet.Tables["FasliDT"].Rows.Count; iii++)
            {
                for (int jjj = 0; jjj < MyDataSet.Tables["FasliDT"].Columns.Count; jjj++)
                {
                    // DBNull also gives an empty string here, so nulls as well as blanks become
                    // "---" in text columns and 0 in decimal columns; columns of other types keep
                    // their value.
                    if (MyDataSet.Tables["FasliDT"].Rows[iii][jjj].ToString().Trim() == "")
                    {
                        if (MyDataSet.Tables["FasliDT"].Columns[jjj].DataType == typeof(string))
                        {
                            MyDataSet.Tables["FasliDT"].Rows[iii][jjj] = "---";
                        }
                        if (MyDataSet.Tables["FasliDT"].Columns[jjj].DataType == typeof(decimal))
                        {
                            // Amount columns left blank or null print as 0 rather than as an empty
                            // cell.
                            MyDataSet.Tables["FasliDT"].Rows[iii][jjj] = 0;
                        }
                    }
                }
            }


            // The mode argument is 0 for all dates and 1 for the chosen range; both date texts are
            // passed either way.
            if (this.radioButton_ShowAll.Checked == true)
            {
                // ShowDialog blocks until the preview closes, so this form cannot be edited during
                // the preview.
                FasliReportPreviewForm MyFasliReportPreviewForm = new FasliReportPreviewForm(MyDataSet, myAdvancedPrintData, 0,
                     maskedEditBox_TwoDate1.Text, maskedEditBox_TwoDate2.Text, _IsForoosh);
                MyFasliReportPreviewForm.ShowDialog();
                MyDataSet = null;
            }
            else
            {
                // Mode 1 tells the preview that the range option was used. The same two date texts
                // are passed as in the other branch.
                FasliReportPreviewForm MyFasliReportPreviewForm = new FasliReportPreviewForm(MyDataSet, myAdvancedPrintData, 1,
                    maskedEditBox_TwoDate1.Text, maskedEditBox_TwoDate2.Text, _IsForoosh);
                MyFasliReportPreviewForm.ShowDialog();
                MyDataSet = null;
            }
        }

        /// <summary>
        /// Toggling checkBox1 either way removes the colour tab if it is still present.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabColor1 = tabControl2.TabPages["tabPage_Color"];
            if (tabColor1 != null)
                tabControl2.TabPages.Remove(tabColor1);

        }

        /// <summary>
        /// Deletes the stored last-shown layout and clears the change flag so closing does not
        /// prompt; LastShow then falls back to the fixed columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // Only Yes resets. The first button, Yes, is the default.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
                       "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The last-shown name is passed through SafeFarsiStr, and its result is used as
                // the key of the layout to delete.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ForooshFasliReportSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                // Closing raises FormClosing, which skips its prompts because the change flag is
                // now clear.
                this.Close();
            }
        }

        /// <summary>
        /// Holds the components that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only when called with disposing true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds the date filter group to the filter tab, loads the three grid layouts from the
        /// form's resources, and wires every handler this form uses, including Load, FormClosing
        /// and the Selected and Deselecting events of both tab controls.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FasliReportAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox_Filter = new Janus.Windows.EditControls.UIGroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.maskedEditBox_TwoDate2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_TwoDate1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_ShowTwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowAll = new System.Windows.Forms.RadioButton();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).BeginInit();
            this.uiGroupBox_Filter.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(789, 191);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(785, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1392/02/15";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.uiGroupBox_Filter);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_Filter, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(18, 19);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(48, 48);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // button4
            // 
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(781, 183);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(777, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 253);
            this.panel2.Size = new System.Drawing.Size(789, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(789, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(785, 187);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // uiGroupBox_Filter
            // 
            this.uiGroupBox_Filter.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_Filter.Controls.Add(this.label20);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate2);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate1);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowAll);
            this.uiGroupBox_Filter.Location = new System.Drawing.Point(85, 31);
            this.uiGroupBox_Filter.Name = "uiGroupBox_Filter";
            this.uiGroupBox_Filter.Size = new System.Drawing.Size(364, 120);
            this.uiGroupBox_Filter.TabIndex = 18;
            this.uiGroupBox_Filter.Text = "   فیلتر گذاری   ";
            this.uiGroupBox_Filter.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(88, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 18);
            this.label20.TabIndex = 9;
            this.label20.Text = "تا";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TwoDate2
            // 
            this.maskedEditBox_TwoDate2.DisabledBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.maskedEditBox_TwoDate2.Location = new System.Drawing.Point(9, 63);
            this.maskedEditBox_TwoDate2.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate2.Name = "maskedEditBox_TwoDate2";
            this.maskedEditBox_TwoDate2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate2.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate2.TabIndex = 6;
            this.maskedEditBox_TwoDate2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate2_Validating);
            // 
            // maskedEditBox_TwoDate1
            // 
            this.maskedEditBox_TwoDate1.DisabledBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.maskedEditBox_TwoDate1.Location = new System.Drawing.Point(105, 64);
            this.maskedEditBox_TwoDate1.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate1.Name = "maskedEditBox_TwoDate1";
            this.maskedEditBox_TwoDate1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate1.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate1.TabIndex = 5;
            this.maskedEditBox_TwoDate1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate1_Validating);
            // 
            // radioButton_ShowTwoDate
            // 
            this.radioButton_ShowTwoDate.AutoSize = true;
            this.radioButton_ShowTwoDate.Location = new System.Drawing.Point(189, 64);
            this.radioButton_ShowTwoDate.Name = "radioButton_ShowTwoDate";
            this.radioButton_ShowTwoDate.Size = new System.Drawing.Size(159, 19);
            this.radioButton_ShowTwoDate.TabIndex = 2;
            this.radioButton_ShowTwoDate.Text = "نمایش گردش مابین تاریخهای";
            this.radioButton_ShowTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoDate_CheckedChanged);
            // 
            // radioButton_ShowAll
            // 
            this.radioButton_ShowAll.AutoSize = true;
            this.radioButton_ShowAll.Location = new System.Drawing.Point(238, 29);
            this.radioButton_ShowAll.Name = "radioButton_ShowAll";
            this.radioButton_ShowAll.Size = new System.Drawing.Size(110, 19);
            this.radioButton_ShowAll.TabIndex = 0;
            this.radioButton_ShowAll.Text = "نمایش کلی گردش";
            this.radioButton_ShowAll.UseCompatibleTextRendering = true;
            this.radioButton_ShowAll.UseVisualStyleBackColor = true;
            this.radioButton_ShowAll.CheckedChanged += new System.EventHandler(this.radioButton_ShowAll_CheckedChanged);
            // 
            // FasliReportAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 564);
            this.Name = "FasliReportAdvancedPrintForm";
            this.Text = "گزارش فصلی دارایی";
            this.Load += new System.EventHandler(this.FasliReportAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FasliReportAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).EndInit();
            this.uiGroupBox_Filter.ResumeLayout(false);
            this.uiGroupBox_Filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The group that holds the date filter: the two radio buttons that choose between all
        /// dates and a range, and the two date boxes.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// The end of the date range. Its text becomes the inclusive upper bound of the filter and
        /// is also passed to the preview.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate2;
        /// <summary>
        /// The start of the date range. Its text becomes the inclusive lower bound of the filter,
        /// and it gets focus when the range option is chosen.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate1;
        /// <summary>
        /// Enables both date boxes when it is checked. When checked at print time, the date filter
        /// is built from the two boxes and the preview mode is 1.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_ShowTwoDate;
        /// <summary>
        /// Checked by Load at start. When checked at print time, the query has no date filter and
        /// the preview mode is 0.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_ShowAll;
    }
}
