/*
 * Drives a print-setup dialog for a summary report of account heads and their balances. On load it
 * reads page and row settings from the per-user and per-machine setting stores and builds default
 * column and sort lists, then loads saved column layouts as tabs in tabControl1. The condition and
 * sort grids, plus the column grid, are turned into a parameterized SQL query when button1_Click
 * runs. The result is shown in a preview form. The flags myTableChenged and myTableChangedByUser
 * track unsaved edits to the column grid, and tab-switching and closing use them to offer a save
 * through SavemyTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class KholaseVaziyateDaftariAdvancedPrintForm : BaseAdvanced
    {
        //=============================================
        public KholaseVaziyateDaftariAdvancedPrintForm()
        {
            // InitializeComponent must run first because the fields below and the event wiring
            // rely on the designer-created controls; the data-access objects for settings are
            // created later in the Load handler.
            InitializeComponent();
            // This object collects every print option and is handed to the preview form;
            // tabControl1_Selected replaces it when the default layout is rebuilt.
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
        }

        
        //=============================================
        private void KholaseVaziyateDaftariAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The setting stores are created here rather than in the constructor, so nothing below
            // or in the event handlers that use them can run before Load.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Each GetBoolByName and GetIdByName call reads one named setting; the controls are
            // seeded from those stored values.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            //================
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // A stored height below 5, including 0 from an unset value, is raised to 5 and written
            // back, so the next load reads 5 directly; for example 3 becomes 5.
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;
            //================
            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // Same floor rule as the title height, with a floor of 7; a stored 4 is saved back as
            // 7.
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;
            //================
            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // The bottom height has a floor of 10 and is written back when lower.
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;
            //================
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // The column-title height has a floor of 7 and is written back when lower.
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;
            //================
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            //*********************
            this.tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            //*********************

            m_CommonDA = new CommonDA();
            // ColName, GhalamName and JahateNamayesh stay hidden but still hold values that the
            // print and save routines read back from every row.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The ellipsis style puts a button in the font-size cell of the column grid.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            //------------------------
            System.Windows.Forms.TabPage _tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            // The save/restore page is removed only if present; the color page is removed
            // unconditionally on the next line.
            if (_tabPage_SaveRestore != null)
            {
                tabControl2.TabPages.Remove(_tabPage_SaveRestore);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            // _Priority++ is a post-increment, so the seven default columns get Col values 1
            // through 7 in the order listed.
            int _Priority = 1;
            // Each FillList call adds one column definition with font, color, alignment code and
            // width; the widths here are 15, 30, 45, 30, 30, 30 and 15.
            FillList("Radif", "ردیف", "ردیف", true, _Priority++, "B Nazanin", 12, Color.Black.ToArgb(),
                    "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, _Priority++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, _Priority++, "B Tehran", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 45, Color.White.ToArgb());
            FillList("SumBed", "بدهکار", "بدهکار", true, _Priority++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumBes", "بستانکار", "بستانکار", true, _Priority++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumMandeh", "مانده", "مانده", true, _Priority++, "B Nazanin", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("Tashkhis", "تشخیص", "تشخیص", true, _Priority++, "B Tehran", 12,
                     Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            
            // The grid is filled from myAdvancedPrintData.Cust_Print, so all FillList calls must
            // come before this.
            fillmyTableGrid(myAdvancedPrintData);
            //-------------------
            _Priority = 1;
            // Only the head-code sort entry is selected, and NoeSort 1 maps to ASC in
            // button1_Click, so the default order is by head code ascending.
            FillListSort("dbo.SarfaslMandeh.SarfaslCode", "کد سرفصل", true, _Priority++, 1);
            FillListSort("dbo.Sarfasl.SarfaslName", "نام سرفصل", false, _Priority++, 1);
            FillListSort("dbo.SarfaslMandeh.sumBed", "بدهکار", false, _Priority++, 1);
            FillListSort("dbo.SarfaslMandeh.sumBes", "بستانکار", false, _Priority++, 1);
            // SumMandeh has no table prefix because it is a select-list alias, which ORDER BY can
            // use while WHERE cannot.
            FillListSort("SumMandeh", "مانده", false, _Priority++, 1);
            // Same ordering rule as above: the sort grid reads Cust_PrintSort, so it is filled
            // only after all FillListSort calls.
            fillmyGridSort(myAdvancedPrintData);
            //=====================
            //--Tozihat FontName---
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            // These Tahoma values are placeholders; the explanation-title font is overwritten at
            // the end of Load from the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            //--Titr FontName-------
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            //---------------------
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SarfaslMandeh.SarfaslCode", "کد سرفصل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SumMandeh", "مانده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarfaslType", "نوع سرفصل");
            //============================
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Saved layout names are stored per user under the report key KholaseVaziyatSetting,
            // the same key used by save, rename and delete.
            System.Collections.Generic.IList<string> _newTitleList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(
                HomePage.CurrentUser_Data.UserId, "KholaseVaziyatSetting");
            //=================================
            for (int i = 0; i < _newTitleList.Count; i++)
            {
                // Arabic yeh is replaced with Persian yeh before comparing, so the last-shown
                // entry is skipped whichever yeh it was saved with; that entry is already the
                // LastShow tab.
                if (_newTitleList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    // Tab key and caption are both the saved name, so later lookups by Name and by
                    // Text agree for these tabs.
                    tabControl1.TabPages.Add(_newTitleList[i], _newTitleList[i]);
                }
            }
            //====
            comboBox_TarhPrint.Items.Clear();
            // The combo box lists tab captions in tab order, so index 0 is the first tab in
            // tabControl1.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The default layout name is stored per user and is rewritten whenever the user
            // commits a combo-box choice.
            string _KholaseVaziyatRepDefaultName = m_SetupNetDA.GetStringByName(
                    HomePage.CurrentUser_Data.UserId, "KholaseVaziyatRepDefaultName");
            // An empty stored name keeps the first entry, which the inline comment calls the last
            // viewed report.
            if (_KholaseVaziyatRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;   //آخرین گزارشی که دیده شده
            }
            else
            {
                // The stored name is normalized the same way as above, so both yeh spellings
                // choose the built-in default or last-shown tab.
                if (_KholaseVaziyatRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (_KholaseVaziyatRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // For a user layout the tab is found by its key, which was the saved name when
                    // the tab was added in this Load.
                    tabControl1.SelectedTab = tabControl1.TabPages[_KholaseVaziyatRepDefaultName.Trim()];
                }
                comboBox_TarhPrint.Text = _KholaseVaziyatRepDefaultName;
            }

            // Selecting row 0, column 2 puts focus into the column grid once the layout is loaded.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // The flags are set only after all the loading above, so the form opens with no
            // pending change and later edits can trigger save prompts.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Style flags are read from text: for "bold, italic" the result is Bold, then Italic
            // is OR-ed in to give Bold|Italic; text that contains "regular" resets the value to
            // Regular before the italic, strikeout and underline flags are added.
            FontStyle _FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle |= FontStyle.Underline;
            }
            float _FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 means no value was saved, and 10 is used instead.
            if (_FontSize == 0)
            {
                _FontSize = 10;
            }
            string _FontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            // An empty stored font name falls back to Tahoma, the same fallback used in
            // button4_Click.
            if (_FontName == "")
            {
                _FontName = "Tahoma";
            }
            int _ForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            //----------
            myAdvancedPrintData.TozihateTitrFontName = _FontName;
            // The float size is truncated by the int cast, so 10.75 is stored as 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)_FontSize;
            // FontStyle.ToString gives names such as "Bold, Italic", which is the same text form
            // parsed above on the next load.
            myAdvancedPrintData.TozihateTitrFontStyle = _FontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _ForeColorCode;

        }

        /// <summary>
        /// Appends one sort option; _Prioty goes into Perioty and _NoeSort 1 means ascending,
        /// anything else descending, as button1_Click reads it.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty,int _NoeSort)
        {
            AdvancedPrintSortDTO _item = new AdvancedPrintSortDTO();
            _item.FieldName = _FieldName;
            _item.Onvan = _Onvan;
            _item.Entekhab = _Entekhab;
            _item.Perioty = _Prioty;
            _item.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_item);
        }

        /// <summary>
        /// Appends one column definition to Cust_Print; _Col is the position order and _Pahana the
        /// width, stored as Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
                              int _Col, string _GhalamName, int _GhalamSize,
                              int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
                              int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _item = new AdvancedTablePrintDTO();
            _item.FieldName = _FieldName;
            _item.ColName = _ColName;
            _item.OnvaneTitr = _OnvaneTitr;
            _item.Namayesh = _Namayesh;
            _item.Col = _Col;
            _item.GhalamName = _GhalamName;
            _item.GhalamSize = _GhalamSize;
            _item.GhalamForeColorCode = _GhalamForeColorCode;
            _item.GhalamStyle = _GhalamStyle;
            _item.NemonehGhalam = _NemonehGhalam;
            _item.JahateNamayesh = _JahateNamayesh;
            _item.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_item);
        }

        /// <summary>
        /// Checking the box removes the color tab if it is still present; Load already removes that
        /// tab, so usually there is nothing to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                if (tabControl2.TabPages["tabPage_Color"] != null)
                {
                    tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
                }
            }
        }
        //=============================================
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; when set, nothing is printed.
            if (_NoPrinterDefine) { return; }
            //----------
            bool _OK = false;
            // Setting Row moves the grid's current row so GetValue reads that row; the loop stops
            // at the first column marked for display.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _OK = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_OK) { break; }
            }
            // With no visible column the report is not built and the user is told.
            if (!_OK)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Fallback to Tahoma 8 bold black when either the explanation-title name or style is
            // still null; size and color are reset together with them.
            if (myAdvancedPrintData.TozihateTitrFontName == null ||
                myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                    myAdvancedPrintData.TozihateTitrFontSize = 8;
                    myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                    myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            //--Titr FontName-------
            if (myAdvancedPrintData.TitrFontName == null ||
                myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                    myAdvancedPrintData.TitrFontSize = 8;
                    myAdvancedPrintData.TitrFontStyle = "Bold";
                    myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            //---------
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            //============وضیعت های گزارشگیری
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            //---------------
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            //--جدول داده های انتخاب شده--
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _newRow = new AdvancedTablePrintDTO();
                _newRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _newRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _newRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _newRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _newRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _newRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _newRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _newRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _newRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _newRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _newRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_newRow);
            }
            //--شرایط قیدی گزارشگیری--
            System.Collections.Generic.List<SqlParameter> _WhereParameters =
                new System.Collections.Generic.List<SqlParameter>();
            // The clause starts with (1=1) AND so each condition can be appended as "( ... ) AND "
            // without tracking whether it is the first one.
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            for (int i = 0; i < gridEX_Where.RowCount;i++)
            {
                gridEX_Where.Row = i;
                // Rows with any of the four cells blank are deleted here; the next loop adds a row
                // to the query only when its condition text is present.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // ConditionText is filled by gridEX_Where_CellValueChanged once a value is entered
                // after field and condition are chosen, so it marks a complete row.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The account type is not a stored column, so it is rebuilt from code length:
                    // 3 characters gives 1, 7 gives 2 and 11 gives 3, the same CASE used in the
                    // SELECT.
                    if (gridEX_Where.GetValue("FieldName").ToString() == "SarfaslType")
                    {
                        string _TypeCondition = gridEX_Where.GetValue("Condition").ToString();
                        string _TypeExpr = "CASE WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 3 THEN 1 WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 7 THEN 2 WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 11 THEN 3 END";
                        // Only equality and inequality are supported for the type; the level
                        // number is written as a literal, so no parameter is added.
                        if (_TypeCondition == "=" || _TypeCondition == "<>")
                        {
                            // The chosen type label sits inside ConditionText, so IndexOf finds
                            // it; for example the معین label with "<>" yields "( CASE ... END <>2
                            // ) AND ".
                            if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("حساب کل") >= 0)
                            {
                                myAdvancedPrintData.CustPrintWhere +=
                                    "( " + _TypeExpr + " " + _TypeCondition + "1 ) AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("حساب معین") >= 0)
                            {
                                myAdvancedPrintData.CustPrintWhere +=
                                    "( " + _TypeExpr + " " + _TypeCondition + "2 ) AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("حساب تفضیلی") >= 0)
                            {
                                myAdvancedPrintData.CustPrintWhere +=
                                    "( " + _TypeExpr + " " + _TypeCondition + "3 ) AND ";
                            }
                        }
                    }
                    else
                    {
                        string _WhereField = gridEX_Where.GetValue("FieldName").ToString();
                        string _WhereCondition = gridEX_Where.GetValue("Condition").ToString();
                        string _WhereValue = gridEX_Where.GetValue("ConditionValue").ToString();
                        // Only the head code and balance fields are matched; any other field value
                        // adds nothing to the WHERE clause.
                        if (_WhereField == "dbo.SarfaslMandeh.SarfaslCode" || _WhereField == "SumMandeh")
                        {
                            // Parameter names are numbered by how many parameters already exist:
                            // the first filter gets @WhereValue0 and the second @WhereValue1.
                            string _ParamName = "@WhereValue" + _WhereParameters.Count;
                            // The balance repeats the absolute-value CAST because a SELECT alias
                            // cannot be used in WHERE; the code is wrapped in ISNULL so a null
                            // code compares as an empty string.
                            string _WhereExpr = _WhereField == "SumMandeh"
                                ? " CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0 THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0) ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) "
                                : " ISNULL(" + _WhereField + ",'') ";
                            string _Clause = null;
                            switch (_WhereCondition)
                            {
                                case "=":
                                case "<>":
                                case ">=":
                                case "<=":
                                    // Comparison operators are copied from the Condition cell; for
                                    // the balance with ">=" and 1000 this gives " CAST(...) >=
                                    // @WhereValue0" with the parameter holding "1000".
                                    _Clause = _WhereExpr + _WhereCondition + " " + _ParamName;
                                    break;
                                // The LIKE forms use the bare field name and join the wildcards in
                                // SQL around the parameter, so the user's text is passed only as a
                                // parameter value.
                                case "شامل":
                                    _Clause = _WhereField + " Like '%' + " + _ParamName + " + '%'";
                                    break;
                                case "شامل نباشد":
                                    _Clause = _WhereField + " NOT Like '%' + " + _ParamName + " + '%'";
                                    break;
                                case "از ابتدا شامل":
                                    _Clause = _WhereField + " Like " + _ParamName + " + '%'";
                                    break;
                                case "از انتها شامل":
                                    _Clause = _WhereField + " Like '%' + " + _ParamName;
                                    break;
                            }
                            // A condition text outside the listed cases leaves _Clause null, so
                            // that row adds neither SQL nor a parameter and parameter numbering
                            // stays continuous.
                            if (_Clause != null)
                            {
                                _WhereParameters.Add(new SqlParameter(_ParamName, _WhereValue));
                                myAdvancedPrintData.CustPrintWhere += "( " + _Clause + ") AND ";
                            }
                        }
                    }
                }
            }
            // Drops the trailing " AND ", 5 characters: with no conditions " Where (1=1) AND "
            // becomes " Where (1=1)", and with one it ends at that condition's closing
            // parenthesis.
            myAdvancedPrintData.CustPrintWhere =
                myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            //--شرایط مرتب سازی گزارشگیری---
            if (gridEX_Where.RowCount == 0)
            {
                // An empty condition grid gets one blank row back, so the user has a row to type
                // into next time.
                gridEX_Where.AddItem();
            }
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                // Only rows marked Entekhab take part; each adds "field ASC ," or "field DESC ,".
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr +=
                            gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr +=
                            gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // When at least one sort term was added, the final " ," is cut: " Order By X ASC ,"
            // becomes " Order By X ASC"; otherwise a single space replaces the whole ORDER BY.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr =
                    myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            //------------
            KholaseVaziyat_DataSet _DS = new KholaseVaziyat_DataSet();

            // The connection string comes from SplashForm.
            string _ConStr = SplashForm.ConStr;
            //----
            using (SqlConnection _Connection = new SqlConnection(_ConStr))
            using (SqlCommand _cmd = new SqlCommand())
            {
                //--آماده سازی گزارش
                _cmd.Connection = _Connection;
                _cmd.CommandType = CommandType.Text;
                // SumMandeh is the absolute value of sum_mandeh, and Tashkhis is a label from the
                // sign of sumBed minus sumBes; for 500 and 800 the difference is -300, giving the
                // first label, while a null difference gives '---'.
                _cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.SarfaslMandeh.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.SarfaslMandeh.sumBed, dbo.SarfaslMandeh.sumBes, 
                  CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sum_mandeh, 0) < 0
                  THEN (- 1) * isnull(dbo.SarfaslMandeh.sum_mandeh, 0)
             ELSE isnull(dbo.SarfaslMandeh.sum_mandeh, 0) END AS decimal) AS SumMandeh, 
                  CAST(CASE WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0)< 0 THEN 'بس'
            WHEN isnull(dbo.SarfaslMandeh.sumBed - dbo.SarfaslMandeh.sumBes , 0) > 0 THEN 'بد'
            ELSE '---' END AS varchar(5)) AS Tashkhis , 
                  CASE WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 3 THEN 1 WHEN len(dbo.SarfaslMandeh.SarfaslCode) 
                       = 7 THEN 2 WHEN len(dbo.SarfaslMandeh.SarfaslCode) = 11 THEN 3 END AS SarfaslType
                FROM         dbo.SarfaslMandeh INNER JOIN
                  dbo.Sarfasl ON dbo.SarfaslMandeh.SarfaslCode = dbo.Sarfasl.SarfaslCode ";

                // WHERE must be appended before ORDER BY; both strings start with a space, so they
                // join the FROM clause cleanly.
                _cmd.CommandText += myAdvancedPrintData.CustPrintWhere;
                _cmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                //-------
                _cmd.Parameters.Clear();
                // The parameters collected while building WHERE are attached in order, so each
                // @WhereValueN placeholder has a matching value.
                foreach (SqlParameter _WhereParameter in _WhereParameters)
                {
                    _cmd.Parameters.Add(_WhereParameter);
                }
                try
                {
                    _Connection.Open();
                    using (SqlDataAdapter _adapter = new SqlDataAdapter(_cmd))
                    {
                        _adapter.SelectCommand = _cmd;
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        _adapter.SelectCommand.CommandTimeout = 0;
                        _adapter.Fill(_DS, "KholaseVaziyatDT");
                    }
                }
                catch (Exception _Err)
                {
                    // A query failure is only shown to the user; the method then goes on to the
                    // row-count check below.
                    MsgBox.ShowMessage(0, _Err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // An empty result ends with a message and opens no preview.
            if (_DS.Tables["KholaseVaziyatDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            for (int i = 0; i < _DS.Tables["KholaseVaziyatDT"].Rows.Count; i++)
            {
                for (int j = 0; j < _DS.Tables["KholaseVaziyatDT"].Columns.Count; j++)
                {
                    // DBNull also prints as an empty string, so nulls and blanks are replaced:
                    // string cells get "---" and decimal cells get 0; other column types keep
                    // their blank value.
                    if (_DS.Tables["KholaseVaziyatDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (_DS.Tables["KholaseVaziyatDT"].Columns[j].DataType == typeof(string))
                        {
                            _DS.Tables["KholaseVaziyatDT"].Rows[i][j] = "---";
                        }
                        if (_DS.Tables["KholaseVaziyatDT"].Columns[j].DataType == typeof(decimal))
                        {
                            _DS.Tables["KholaseVaziyatDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // The preview receives both the data and the print options; it is modal, so the method
            // waits until it is closed.
            KholaseVaziyatPreviewForm frm = new KholaseVaziyatPreviewForm(_DS, myAdvancedPrintData);
            frm.ShowDialog();
            _DS = null;
        }

        //=============================================
        private void button4_Click(object sender, EventArgs e)
        {
            // Same style parsing as in Load, so the font dialog opens with the stored
            // explanation-title font.
            FontStyle _FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _FontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _FontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _FontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _FontStyle |= FontStyle.Underline;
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
            int _ForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            //-------------
            fontDialog1.Font = new Font(_FontName, _FontSize, _FontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_ForeColorCode);
            //-------------
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Accepted choices go into the current print options and are also saved to the
                // invoice print settings, so the next Load reads them back.
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number before it is stored, so 9.75 becomes 10.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        //=============================================
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Saves the column grid under the currently selected layout tab.
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Asks for a new layout name, rejects reserved or duplicate names, then saves the
            // column grid as a new layout and adds a tab for it.
            bool _NameExist = false;
            AdvancedPrintSetupSaveasEditForm _frm = new AdvancedPrintSetupSaveasEditForm();
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> _NameList =
                    m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KholaseVaziyatSetting");
                // Each existing name is compared after trimming and yeh normalization, so names
                // that differ only in yeh spelling count as duplicates.
                for (int i = 0; i < _NameList.Count; i++)
                {
                    // LastShow and tabPage_Default are the keys of the built-in tabs, so a layout
                    // with those names would clash with tab lookups by key.
                    if (_frm._ReportName.Trim() == "LastShow" ||
                        _frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_frm._ReportName.Trim().Replace('ي', 'ی') == _NameList[i].Trim().Replace('ي', 'ی'))
                    {
                        _NameExist = true;
                        break;
                    }
                }
                if (_NameExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two Persian labels for last shown and default are also reserved, because
                // Load and tabControl2_Selected handle those labels specially.
                if (_frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    _frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    //--جدول داده های انتخاب شده--
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> _myTableSaveData =
                        new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    // Each grid row becomes one saved row, with the same fields as SavemyTable.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA _newRow = new AdvancedPrintSetupDATA();
                        _newRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _newRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _newRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _newRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _newRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _newRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _newRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _newRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _newRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _newRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _newRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _myTableSaveData.Add(_newRow);
                    }
                    //----
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,
                        "KholaseVaziyatSetting", _frm._ReportName, _myTableSaveData))
                    {
                        tabControl1.TabPages.Add(_frm._ReportName, _frm._ReportName);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                    //----
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Returns the settings tab to the foreground after the dialog closes.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout with the same reserved-name and duplicate checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _NameExist = false;
            // The dialog is opened with the current tab caption as the starting name.
            AdvancedPrintSetupSaveasEditForm _frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> _NameList = 
                    m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "KholaseVaziyatSetting");
                for (int i = 0; i < _NameList.Count; i++)
                {
                    if (_frm._ReportName.Trim() == "LastShow" ||
                        _frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_frm._ReportName.Trim().Replace('ي', 'ی') == _NameList[i].Trim().Replace('ي', 'ی'))
                    {
                        _NameExist = true;
                        break;
                    }
                }
                if (_NameExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (_frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    _frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The saved layout is renamed by its old key, the tab's Name, so this must run
                    // before the tab itself is renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                        "KholaseVaziyatSetting", tabControl1.SelectedTab.Name, _frm._ReportName);
                    // Once Name changes, SelectedTab.Name returns the new name, so the lookup on
                    // the next line finds the same tab and sets its caption.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // After confirmation the saved layout keyed by the tab's Name is deleted and its tab
            // removed.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "KholaseVaziyatSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Whatever the user commits in the combo box is stored as their default layout name, read
        /// again by Load and tabControl2_Selected.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                        "KholaseVaziyatRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// The combo box is refilled from the current tabs each time a tab is selected, so added,
        /// renamed or deleted layouts show up.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            //---
            string _CashReportDefaultName = m_SetupNetDA.GetStringByName(
                HomePage.CurrentUser_Data.UserId, "KholaseVaziyatRepDefaultName");
            if (_CashReportDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // For the last-shown label the item at index 1 is selected; any other stored name
                // is set as the combo text.
                if (_CashReportDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = _CashReportDefaultName;
                }
            }
        }

        /// <summary>
        /// Reads every column-grid row into setup rows and saves them under the selected tab's
        /// caption, overwriting that layout.
        /// </summary>
        private void SavemyTable()
        {
            System.Collections.Generic.IList<AdvancedPrintSetupDATA> _myTableSaveData =
                        new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _newRow = new AdvancedPrintSetupDATA();
                _newRow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _newRow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _newRow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _newRow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _newRow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _newRow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _newRow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _newRow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _newRow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _newRow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _newRow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _myTableSaveData.Add(_newRow);
            }
            // The layout is found by SelectedTab.Text, while delete and rename use
            // SelectedTab.Name; for tabs added in this form both are the same name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                    "KholaseVaziyatSetting", tabControl1.SelectedTab.Text, _myTableSaveData);
        }

        /// <summary>
        /// Loads the column grid for the newly selected layout tab: built-in defaults, the saved
        /// last-shown layout, or a saved user layout.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Loading a different layout starts with no pending change.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The default tab always rebuilds the same seven columns from scratch, and a
                    // fresh options object is created so the old Cust_Print list is not added to.
                    gridEX_Table.ClearItems();
                    int _Priority = 1;
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, _Priority++, "B Nazanin", 12, Color.Black.ToArgb(),
                            "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, _Priority++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, _Priority++, "B Tehran", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 45, Color.White.ToArgb());
                    
                    FillList("SumBed", "بدهکار", "بدهکار", true, _Priority++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumBes", "بستانکار", "بستانکار", true, _Priority++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumMandeh", "مانده", "مانده", true, _Priority++, "B Nazanin", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخیص", "تشخیص", true, _Priority++, "B Tehran", 12,
                             Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
           
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is read by a fixed name spelled with Arabic yeh.
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> _FormShow = 
                        m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                        "KholaseVaziyatSetting", "آخرين نمايش");
                    // If no last-shown layout is saved yet, the same seven default columns are
                    // built instead.
                    if (_FormShow.Count > 0)
                    {
                        fillmyTableGridData(_FormShow);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int _Priority = 1;
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, _Priority++, "B Nazanin", 12, Color.Black.ToArgb(),
                                "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SarfaslCode", "کد سرفصل", "کد سرفصل", true, _Priority++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("SarfaslName", "نام سرفصل", "نام سرفصل", true, _Priority++, "B Tehran", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 45, Color.White.ToArgb());
                        FillList("SumBed", "بدهکار", "بدهکار", true, _Priority++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumBes", "بستانکار", "بستانکار", true, _Priority++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumMandeh", "مانده", "مانده", true, _Priority++, "B Nazanin", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخیص", "تشخیص", true, _Priority++, "B Tehran", 12,
                                 Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
               
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                // Every other tab loads the layout saved under its key.
                System.Collections.Generic.IList<AdvancedPrintSetupDATA> _TableShow = 
                    m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                                                               "KholaseVaziyatSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_TableShow);
            }
        }

        /// <summary>
        /// Any cell edit in the column grid marks the layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save before leaving a tab whose column grid was edited; the default tab is
        /// excluded because it is always rebuilt.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
                if (e.TabPage != null && myTableChangedByUser && myTableChenged)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        // The flag is cleared before the prompt, so a No answer also drops the
                        // pending change.
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                            "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            // Deselecting runs before the selection moves, so SelectedTab is still
                            // the tab being left and the save goes to that layout.
                            SavemyTable();
                        }
                    }
                }
        }

        /// <summary>
        /// With unsaved edits on a non-default tab, the user first confirms leaving; No cancels the
        /// close, Yes then asks whether to save.
        /// </summary>
        private void KholaseVaziyateDaftariAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                            "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                            "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        }

        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Choosing a field adds the condition operators allowed for it; the head code gets
            // equality and the four LIKE forms, the balance gets equality and range, the type gets
            // equality only.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.SarfaslMandeh.SarfaslCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "SumMandeh":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarfaslType":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                }
                
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only once both field and condition are set, and
                // button1_Click uses it to decide which rows count.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                        // Conditions without شامل are comparisons; for example field SumMandeh,
                        // ">=" and 100 give " ISNULL(SumMandeh,'') >= '100'".
                        if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                        {
                            // Single quotes in the value are doubled, so O'Neil is shown as
                            // 'O''Neil'.
                            gridEX_Where.SetValue("ConditionText",
                                " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " +
                                gridEX_Where.GetValue("Condition").ToString() + " '" +
                                gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                        {
                            // The four containment operators become LIKE patterns with % at the
                            // start, the end, or both.
                            switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                            {
                                case "شامل":
                                    gridEX_Where.SetValue("ConditionText",
                                        gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                                        gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                case "شامل نباشد":
                                    gridEX_Where.SetValue("ConditionText",
                                        gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" +
                                        gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                case "از ابتدا شامل":
                                    gridEX_Where.SetValue("ConditionText",
                                        gridEX_Where.GetValue("FieldName").ToString() + " Like '" +
                                        gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                case "از انتها شامل":
                                    gridEX_Where.SetValue("ConditionText",
                                        gridEX_Where.GetValue("FieldName").ToString() + " Like '%" +
                                        gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                    break;
                            }
                        }
                
                }
            }
        }

        /// <summary>
        /// When the field or condition cell starts editing, the condition list is cleared and
        /// refilled for the row's field, so the dropdown shows only operators valid for that field.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key=="Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.SarfaslMandeh.SarfaslCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "SumMandeh":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "SarfaslType":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                }
            }
        }

        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The value picker opens only when both field and condition are set and the
            // ConditionValue button was clicked.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    //------
                    string _FieldName = gridEX_Where.GetValue("FieldName").ToString();
                    AdvancedPrintColorButtonClickForm _frm;
                    switch (_FieldName)
                    {
                        case "dbo.SarfaslMandeh.SarfaslCode":
                            // The picker is given a caption of field and condition text, an empty
                            // starting value, two numbers that differ per field, and a list of
                            // choices that is empty except for the type field.
                            _frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 15, 6, new System.Collections.Generic.List<string>());
                            if (_frm.ShowDialog() == DialogResult.OK)
                            {
                                // After the value is set, the column hop and the queued Enter
                                // keystroke put the focus back on ConditionValue and press Enter
                                // there, as a user finishing an edit would.
                                gridEX_Where.SetValue("ConditionValue", _frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "SumMandeh":
                            _frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new System.Collections.Generic.List<string>());
                            if (_frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "SarfaslType":
                            _frm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " +
                                gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                new System.Collections.Generic.List<string>{"حساب کل","حساب معین","حساب تفضیلی"});
                            if (_frm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _frm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                    }
                        
                }
            }
        }

        /// <summary>
        /// After confirmation, the saved last-shown layout is deleted so the next open falls back
        /// to the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
                                "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                    "KholaseVaziyatSetting", SafeFarsiStr("آخرین نمایش"));
                // The change flag is cleared before Close, so FormClosing does not ask about
                // unsaved edits.
                myTableChenged = false;
                Close();
            }
        }

    }
}
