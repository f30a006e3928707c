/*
 * Drives a Windows Forms report screen where the user picks columns, filter conditions and layout
 * settings. It then loads TolidFormula header rows, TolidFormulaItem rows and
 * TolidFormula_HazinehSarfasl rows from SQL Server into one TolidFormula_DataSet and opens that in
 * TolidFormulaPreviewForm. Load reads the stored layout values, builds the default column list and
 * the Where-grid field choices, selects the LastShow layout tab and can pre-fill a filter for one
 * formula. The gridEX_Where handlers turn each filter row into a SQL fragment kept in its
 * ConditionText cell, and button1_Click splits these into a header clause and an item clause.
 * Column layouts are saved per user under the key TolidFormulaSetting, with one tabControl1 page
 * per saved layout, and all steps share myAdvancedPrintData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Globalization;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Data.SqlClient;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The grid, tab and panel controls configured here are inherited from BaseAdvanced. Only
    /// checkBox_NewPage and components are declared in this class.
    /// </summary>
    public class TolidFormulaAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the report settings and column definitions passed to TolidFormulaPreviewForm. Load
        /// and tabControl1_Selected replace it with a new instance whenever the default column list
        /// is rebuilt, so a value set on it before a tab change can be lost.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Created in Load and not read anywhere else in this class.
        /// </summary>
        private PersianCalendar farsiDate;

        /// <summary>
        /// Created in Load. gridEX_Where_CellValueChanged uses it to convert a date typed by the
        /// user before putting it into a condition.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes the per-user name of the layout to open by default, stored under
        /// TolidFormulaRepDefaultName. It is created in Load, so the combo and tab handlers that
        /// use it depend on Load having run first.
        /// </summary>
        private SetupNetDA m_SetupNetDA;


        /// <summary>
        /// Set only by the constructor that takes a formula. When it is not null, Load adds a Where
        /// row that limits the report to that formula's TolidFormulaId.
        /// </summary>
        private TolidFormulaDATA myTolidData;

        /// <summary>
        /// Loads, inserts, renames and deletes saved column layouts under the section key
        /// TolidFormulaSetting. Unlike the other data-access fields, it is created in both
        /// constructors, so tab events that fire before Load can already use it.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;

        /// <summary>
        /// Reads the default printer and paper name. The key is the lower-cased, trimmed host name
        /// of this machine.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set to true by any edit in gridEX_Table and reset whenever a layout is loaded or the
        /// user has been asked about saving. The Deselecting and FormClosing prompts only appear
        /// while it is true.
        /// </summary>
        private bool myTableChenged;

        /// <summary>
        /// Stays false until the end of Load, so grid changes made while the form is being filled
        /// never trigger the save prompts.
        /// </summary>
        private bool myTableChangedByUser;

        /// <summary>
        /// Source of the line, orientation, margin and height values shown on the settings tab.
        /// Load also writes back minimum heights through it.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Stores the font, size, style and color used for the TozihateTitr text. Load reads these
        /// values and button4_Click both reads and writes them.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Designer container released in Dispose. It is released only if the designer created it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Opens the report with no preset filter. The data-access objects other than
        /// m_AdvancedPrintSetupDA are created later, in Load.
        /// </summary>
        public TolidFormulaAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Opens the report for one formula. The given data is kept in myTolidData, and Load turns
        /// its TolidFormulaId into the first Where row.
        /// </summary>
        public TolidFormulaAdvancedPrintForm(TolidFormulaDATA TolidFormula_Data) 
        {
            InitializeComponent();
            myTolidData = TolidFormula_Data;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Runs once when the form loads. It restores layout values, prepares the grids and tabs,
        /// picks the default layout and pre-fills a filter if a formula was given. The order
        /// matters: the default column list must exist before the layout tab is selected, and the
        /// Tozihat font is read last because the tab selection can replace myAdvancedPrintData.
        /// </summary>
        private void TolidFormulaAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Line, orientation and margin settings come straight from SoftwareSetting. Only the
            // height values below are given a minimum.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each stored height gets a lower bound. A value below it is replaced and written
            // back, so the next load reads the corrected value. For example, a stored
            // ReportTitrHeight of 0 becomes 5 both here and in the database.
            int _integerUpDown_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_integerUpDown_ReportTitrHeight < 5)
            {
                _integerUpDown_ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _integerUpDown_ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _integerUpDown_ReportTitrHeight;
            int _integerUpDown_RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_integerUpDown_RowHeight < 7)
            {
                _integerUpDown_RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _integerUpDown_RowHeight);
            }
            integerUpDown_RowHeight.Value = _integerUpDown_RowHeight;
            int _integerUpDown_BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_integerUpDown_BottomHeight < 10)
            {
                _integerUpDown_BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _integerUpDown_BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _integerUpDown_BottomHeight;
            int _integerUpDown_ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_integerUpDown_ReportColTitleHeight < 7)
            {
                _integerUpDown_ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _integerUpDown_ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _integerUpDown_ReportColTitleHeight;

            // Both values are looked up under the same host-name key. A different machine
            // therefore gets its own printer and paper defaults.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // These anchors make the tab control, text box and group box stretch with the form,
            // while the buttons and check boxes stay pinned to the top-right corner.
            tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            checkBox1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_NewPage.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label3.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            checkBox_VerticalLine.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            // This text box and its label are hidden, so the TozihateTitr text that button1_Click
            // reads from textBox1 is normally empty. The font button for it is hidden too.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;

            checkBox_NewPage.Checked = true;

            Text = "گزارش فرمول";

            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();

            // These grid columns stay hidden but still hold values. FillList and the save methods
            // read and write them for every row.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // The ellipsis button on GhalamSize lets the base form handle font picking through a
            // column button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            // Each removal is guarded because TabPages[key] returns null for a page that is not
            // present. Removing a null page is avoided that way.
            if (tabControl2.TabPages["tabPage_SaveRestore"] != null)
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);
            if (tabControl2.TabPages["tabPage_Sort"] != null)
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            if (tabControl2.TabPages["tabPage_Color"] != null)
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

            // The Where tab is shown first so the user starts with the filter grid. In this form
            // the removed Sort and Color pages cannot be selected.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // _Col numbers the columns 1 to 8 in the order written below, and that number becomes
            // each column's Col value. FewInUOM and BaseUOMName are added with Namayesh false, so
            // they are hidden until the user turns them on.
            int _Col = 1;
            this.FillList("Radif", "ردیف", "ردیف", true, _Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            this.FillList("ProductCode", "کد کالا", "کد کالا", true, _Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            this.FillList("ProductName", "نام کالا", "نام کالا", true, _Col++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            this.FillList("Few", "تعداد", "تعداد", true, _Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            this.FillList("UOMName", "نام واحد", "نام واحد", true, _Col++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            this.FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            this.FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _Col++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            this.FillList("Description", "شرح كالا", "شرح كالا", true, _Col++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());


            // Moves the column definitions just added to Cust_Print into gridEX_Table.
            // button1_Click later reads them back from that grid, not from the list.
            fillmyTableGrid(this.myAdvancedPrintData);

            // These defaults are overwritten when the LastShow selection below creates a new
            // AdvancedPrintDATA. Because of that, button1_Click checks both font names for null
            // again before printing.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // The stored value of each choice is the qualified column name that ends up in SQL.
            // The displayed label is what the user sees. button1_Click sends columns of
            // dbo.TolidFormula to the header query and columns of dbo.TolidFormulaItem to the item
            // query.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormula.TolidFormulaId", "شماره ثابت فرمول");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormula.TypeLine", "نوع فرمول");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormula.ProductId", "نام محصول");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormulaItem.ProductId", "نام كالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormulaItem.ProductCode", "کد كالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormulaItem.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormulaItem.Description", "شرح كالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormula.Comment", "توضیحات فرمول");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.TolidFormula.UserId", "كاربر");

            // Clearing the selection first makes the next assignment a real change. That way
            // tabControl1_Selected runs for LastShow even when it is already the selected page,
            // and the saved or default columns get loaded.
            tabControl1.SelectedTab = null;

            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Every saved layout name becomes a tab whose key and text are both the name.
            // SavemyTable uses the text and Delete uses the key, so the two must stay the same.
            IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting");

            // The saved name equal to the LastShow label is skipped because the designer already
            // provides the LastShow page. The Arabic yeh is swapped for the Persian yeh before
            // comparing, so either spelling matches.
            for (int i = 0; i < names.Count; i++)
                if (names[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(names[i],names[i]);

            // The combo lists the tab texts in tab order, so its index lines up with
            // tabControl1.TabPages.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            comboBox_TarhPrint.SelectedIndex = 0;

            // An empty stored name keeps the first combo entry. Otherwise the name picks a tab.
            // The two reserved labels map to the designer pages tabPage_Default and LastShow, and
            // any other name maps to the saved-layout tab with that key.
            string DefaultPrintName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaRepDefaultName");

            if (DefaultPrintName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (DefaultPrintName.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (DefaultPrintName.Trim().Replace('ي','ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultPrintName.Trim()];
                comboBox_TarhPrint.Text = DefaultPrintName;
            }

            // Puts focus and the current row on the first rows of both grids, so the pre-fill
            // below writes into row 0 of gridEX_Where.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, edits in gridEX_Table count as user changes for the save prompts.
            // Anything the grid raised while being filled above is cleared by resetting
            // myTableChenged.
            myTableChangedByUser = true;
            myTableChenged = false;

            #region محصول خاص
            // Builds the same ConditionText that gridEX_Where_CellValueChanged would build for an
            // Id field, but it uses ConditionValue directly because no lookup dialog has set
            // IdValue. For TolidFormulaId 42 the text is dbo.TolidFormula.TolidFormulaId = '42',
            // and button1_Click adds it to the header Where clause.
            if (myTolidData != null)
            {
                gridEX_Where.SetValue("FieldName", "dbo.TolidFormula.TolidFormulaId");
                // The Condition list is filled here because gridEX_EditingCell, which normally
                // fills it, has not run for this row. Entry 0 is the equals operator chosen on the
                // next line.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                gridEX_Where.SetValue("ConditionValue", myTolidData.TolidFormulaId);
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition") + " '" + gridEX_Where.GetValue("ConditionValue").ToString() + "'");
            }
            #endregion محصول خاص


            #region get Tozihat Title
            // Turns the stored style text into a FontStyle. It starts at Regular (value 0) and
            // sets Bold if the text contains bold. A match on regular resets the style to Regular,
            // and italic, strikeout and underline are then OR'ed in. For example, "Bold, Italic",
            // as FontStyle.ToString writes it, becomes Bold | Italic.
            FontStyle fontStyle = new FontStyle();
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                fontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                fontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                fontStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                fontStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                fontStyle |= FontStyle.Underline;

            // A size of 0 means nothing was stored, so 10 is used. An empty font name falls back
            // to Tahoma the same way. The color code is used as stored.
            float fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fontSize == 0)
                fontSize = 10;
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
                fontName = "Tahoma";
            int colorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // Written after the tab selection so these values survive the myAdvancedPrintData
            // replacement done by tabControl1_Selected. The size is truncated to an int, so 10.5
            // is stored as 10.
            this.myAdvancedPrintData.TozihateTitrFontName = fontName;
            this.myAdvancedPrintData.TozihateTitrFontSize = (int)fontSize;
            this.myAdvancedPrintData.TozihateTitrFontStyle = fontStyle.ToString();
            this.myAdvancedPrintData.TozihateTitrColorCode = colorCode;

            #endregion get Tozihat Title
        }

        /// <summary>
        /// Adds one sort definition to myAdvancedPrintData.Cust_PrintSort. Nothing in this form
        /// calls it.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _AdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            _AdvancedPrintSortDTO.FieldName = _FieldName;
            _AdvancedPrintSortDTO.Onvan = _Onvan;
            _AdvancedPrintSortDTO.Entekhab = _Entekhab;
            _AdvancedPrintSortDTO.Perioty = _Prioty;
            _AdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_AdvancedPrintSortDTO);
        }

        /// <summary>
        /// Adds one column definition to myAdvancedPrintData.Cust_Print. _ColName and _OnvaneTitr
        /// are kept separately even though every call here passes the same text for both. Calls
        /// must happen before fillmyTableGrid for the column to appear in gridEX_Table.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle,
            string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a font dialog preset with the stored TozihateTitr font, using the same parsing and
        /// fallbacks as Load. If the user confirms, the choice is put into myAdvancedPrintData and
        /// saved to InvoicePrintSetting. The button is hidden in Load, so this only runs if it is
        /// made visible.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle _fontStyle = new FontStyle();
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _fontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _fontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _fontStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _fontStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _fontStyle |= FontStyle.Underline;

            float _fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_fontSize == 0)
                _fontSize = 10;
            string _fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_fontName == "")
                _fontName = "Tahoma";
            int _colorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Font throws an exception for a non-positive size. The fallback of 10 above keeps a
            // stored 0 from reaching this line.
            fontDialog1.Font = new Font(_fontName, _fontSize, _fontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_colorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                this.myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                this.myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an int before it is saved, so 10.5 is stored and later
                // read as 10 or 11, depending on Math.Round's banker's rounding. 10.5 rounds to
                // 10.
                this.myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                this.myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // Saving Font.Style.ToString() gives text such as "Bold, Underline". The parsing
                // in Load and above reads that text back into the same flags.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", this.myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", this.myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", this.myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", this.myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Whenever checkBox1 changes, the Color page is removed again if it is still there, so it
        /// stays hidden.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (tabControl2.TabPages["tabPage_Color"] != null)
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
        }

        /// <summary>
        /// Builds the report. It checks the input, copies the settings into myAdvancedPrintData and
        /// turns the grids into color, Where and Order By strings. It then runs three queries into
        /// one dataset, replaces blank cells and opens the preview. The item query is filtered only
        /// by the ids that match the item conditions, while the header and cost queries use the
        /// header conditions.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine is a base-class flag. When it is set, nothing is built or shown.
            if (_NoPrinterDefine)
                return;
            // Moves the grid's current row through every column row and stops at the first one
            // with Namayesh true. If none is found, a message is shown and no queries run.
            bool Find = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Find = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Find) 
                    break;
            }
            if (!Find)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #region Tempoery
            
            // The nested settings are reset to Tahoma 8 Bold black when either the name or the
            // style is missing. This happens after tabControl1_Selected has created a fresh
            // AdvancedPrintDATA.
            this.myAdvancedPrintData.NewPage = this.checkBox_NewPage.Checked;
            if (this.myAdvancedPrintData.TozihateTitrFontName == null || this.myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                this.myAdvancedPrintData.TozihateTitrFontSize = 8;
                this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (this.myAdvancedPrintData.TitrFontName == null || this.myAdvancedPrintData.TitrFontStyle == null)
            {
                this.myAdvancedPrintData.TitrFontName = "Tahoma";
                this.myAdvancedPrintData.TitrFontSize = 8;
                this.myAdvancedPrintData.TitrFontStyle = "Bold";
                this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }


            /*Base*/
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            // The values on the settings tab are copied as the user left them, so changes made on
            // screen affect this print without being saved to SoftwareSetting.
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // textBox1 is hidden in Load, so this is normally an empty string.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;

            #endregion Tempoery
            /* Cust_Print GridEx*/

            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from gridEX_Table so the preview uses the user's current edits
            // and column order values, not the list FillList or a saved layout produced.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _AdvancedTablePrintDTO = new AdvancedTablePrintDTO();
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
            /* Cust_Print GridEx*/

            /* Color GridEx*/
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                // Color rows that miss any of the four cells are deleted before the color
                // condition is built, so only complete rows add to CustPrintColor.
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")

                    gridEX_Color.CurrentRow.Delete();
            }

            // Joins the complete color rows with AND. An IsActive row compares against 0 when its
            // ConditionText contains the negating label and against 1 otherwise, and every other
            // row uses its ConditionText as is.
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Color.GetValue("FieldName").ToString() == "IsActive")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("غیر") >= 0)
                            myAdvancedPrintData.CustPrintColor += "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                        else
                            myAdvancedPrintData.CustPrintColor += "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";
                    }
                    else
                        myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                }
            }
            // Cuts off the final " AND ", which is 5 characters. For example, "( a) AND ( b) AND "
            // becomes "( a) AND ( b)". With no rows the string stays empty.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);


           

          
            // An empty grid gets a blank row so the user always has a row to type into next time.
            if (gridEX_Color.RowCount == 0)
                gridEX_Color.AddItem();
            // Encodes the radio choice as 1 to 4 in the order No, Value, Back, and any other
            // choice. radioButton_No is checked in the designer, so 1 is the starting value.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // The color is taken apart into red, green and blue ints from the BackColor shown in
            // each edit box. The title background is kept whole as an ARGB int.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            /* Color GridEx*/

            /* Where GridEx*/
            string CustPrintWhere = " Where (1=1)  AND ";
            // Both clauses start with (1=1) so that each condition can be added as "( ... ) AND ",
            // with the last " AND " cut off later. With no conditions, each clause ends up as just
            // Where (1=1).
            string CustPrintWhereProduct = " Where (1=1) AND ";
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Incomplete Where rows are deleted first, which includes a blank row left for
                // typing. Only rows with all four cells filled reach the switch below.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")

                    gridEX_Where.CurrentRow.Delete();
            }

            // Sorts each row by its field. dbo.TolidFormula fields go to CustPrintWhere for the
            // header and cost queries, and dbo.TolidFormulaItem fields go to CustPrintWhereProduct
            // for the item-id lookup. Fields not listed are ignored.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The switch key is the stored value of the FieldName cell, which is one of
                    // the qualified column names added in Load.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        //Master
                        
                        case "dbo.TolidFormula.TolidFormulaId": 
                            #region case 
                        case "dbo.TolidFormula.Comment":
                        case "dbo.TolidFormula.ProductId":
                        case "dbo.TolidFormula.UserId":

                            // ConditionText already holds a complete SQL comparison built by
                            // gridEX_Where_CellValueChanged, or by Load for the pre-filled row. It
                            // is wrapped in parentheses so that AND-joining keeps each row
                            // separate.
                            CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;
                        #endregion case
                            //Detail
                        case "dbo.TolidFormulaItem.ProductId":
                        case "dbo.TolidFormulaItem.ProductCode":
                        case "dbo.TolidFormulaItem.UOMId":
                        case "dbo.TolidFormulaItem.Description":
                            #region case 
                            // Item conditions are not applied to the item query directly. They go
                            // to GetTolidFormulaIdByTolidFormulaItems, whose ids then select which
                            // formulas' items are loaded.
                            CustPrintWhereProduct += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;
                        #endregion case

                        
                        // For TypeLine, ConditionText holds the label chosen in the lookup dialog,
                        // not a stored code. The first label maps to 'T' and the second to 'J',
                        // and any other text adds no condition.
                        case "dbo.TolidFormula.TypeLine":
                            if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("فرمول تولید") >= 0) 
                            {
                                CustPrintWhere += "( dbo.TolidFormula.TypeLine " + gridEX_Where.GetValue("Condition") + "'T' ) AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("فرمول تجزیه") >= 0) 
                            {
                                CustPrintWhere += "( dbo.TolidFormula.TypeLine " + gridEX_Where.GetValue("Condition") + "'J' ) AND ";
                            }
                            break;
                        default:
                            break;
                    }

                }
            }

            // Cuts off the trailing " AND ", which is 5 characters. For example, " Where (1=1)
            // AND ( x = '1') AND " becomes " Where (1=1)  AND ( x = '1')", and with no conditions
            // it becomes " Where (1=1) ".
            CustPrintWhere = CustPrintWhere.Substring(0, CustPrintWhere.Length - 5);
            CustPrintWhereProduct = CustPrintWhereProduct.Substring(0, CustPrintWhereProduct.Length - 5);


            // Leaves a blank row in the Where grid after the incomplete ones were removed, so the
            // user can keep adding filters.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();
            /* Where GridEx*/

            /* Sort GridEx*/
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            // Builds the Order By string from the checked rows of gridEX_Sort. NoeSort 1 means
            // ascending and anything else means descending.
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    else
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                }
            }
            // If at least one field was added, the trailing " ," is cut off. For example, " Order
            // By A ASC ,B DESC ," becomes " Order By A ASC ,B DESC". With nothing chosen, the
            // string becomes a single space.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                    myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            else
                myAdvancedPrintData.CustPrintSortStr = " ";
            /* Sort GridEx*/

            TolidFormula_DataSet InvDataSet = new TolidFormula_DataSet();

            // Header query. It inner-joins Users and Product, so a formula whose user or product
            // row is missing does not appear, and it is filtered by the header conditions. Each of
            // the three queries opens its own connection and disposes it at the end of its using
            // block.
            using (SqlConnection salescon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = salescon;
                com.CommandType = CommandType.Text;
                com.CommandText = @"SELECT     dbo.TolidFormula.TolidFormulaId,  dbo.Product.ProductName, dbo.Users.UserName, dbo.TolidFormula.Comment,dbo.TolidFormula.TypeLine
                                    FROM         dbo.TolidFormula INNER JOIN
                                                           dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN
                                                          dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId ";
                com.CommandText += CustPrintWhere;
                com.Parameters.Clear();

                try
                {
                    salescon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.SelectCommand = com;
                        // A timeout of 0 lets the command wait with no limit. A failure is shown
                        // in a message box and the method goes on, so the table may stay empty and
                        // stop the report at the empty-data check below.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(InvDataSet, "TolidFormulaDT");
                    }
                }
                catch (Exception ex)
                {
                    // Shows the database error text in a right-to-left message box with a single
                    // OK button.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    
                }

            }


            // Gets the TolidFormulaId values that have items matching the item conditions. The
            // item query below is limited to those ids, and an empty list stops the report at the
            // empty-data check.
            TolidFormulaItemDA m_TolidFormulaItemDA = new TolidFormulaItemDA();
            IList<int> _ListId = m_TolidFormulaItemDA.GetTolidFormulaIdByTolidFormulaItems(CustPrintWhereProduct);
            // Joins the ids with OR. For ids 5 and 9 this gives "
            // (dbo.TolidFormulaItem.TolidFormulaId=5) OR  (dbo.TolidFormulaItem.TolidFormulaId=9)
            // OR ", and removing the last 3 characters then drops the final "OR ".
            string OridInStr = "";
            for (int i = 0; i < _ListId.Count; i++)
                OridInStr += " (dbo.TolidFormulaItem.TolidFormulaId=" + _ListId[i] + ") OR ";

            using (SqlConnection pursalescon = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = pursalescon;
                com.CommandType = CommandType.Text;
                #region 
                // Few and FewInUOM are cast to varchar(20), so in the dataset they are string
                // columns and a blank value becomes "---" rather than 0. The two UOM joins give
                // the unit name and the base unit name.
                com.CommandText = @"SELECT     dbo.TolidFormulaItem.TolidFormulaId, dbo.Product.ProductName, dbo.TolidFormulaItem.ProductCode, dbo.UOM.UOMName, 
                                            cast( dbo.TolidFormulaItem.FewInUOM  as Varchar(20)) as FewInUOM, UOM_1.UOMName AS BaseUOMName, 
                                            cast( dbo.TolidFormulaItem.Few  as Varchar(20)) as Few , 
                                                             dbo.TolidFormulaItem.Description, dbo.TolidFormulaItem.TolidFormulaItemId 
                            FROM         dbo.TolidFormulaItem INNER JOIN
                                                   dbo.Product ON dbo.TolidFormulaItem.ProductId = dbo.Product.ProductId INNER JOIN
                                                  dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN
                                                  dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId ";
                #endregion
                // A Where clause is added only when there is at least one id. Without ids the
                // query would return all items, but the empty-data check then ends the method
                // before they are used.
                if (OridInStr.IndexOf("OR") >= 0)
                {
                    OridInStr = OridInStr.Substring(0, OridInStr.Length - 3);
                    com.CommandText += " Where " + OridInStr;
                }
                // Items are sorted by their own id, so each formula's rows keep the order in which
                // they were stored.
                com.CommandText += " Order By dbo.TolidFormulaItem.TolidFormulaItemId ";
                com.Parameters.Clear();

                try
                {
                    pursalescon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.SelectCommand = com;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(InvDataSet, "TolidFormulaItemDT");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    
                }

            }


            using (SqlConnection sellltiionn = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand com = new SqlCommand())
            {
                com.Connection = sellltiionn;
                com.CommandType = CommandType.Text;
                // Loads the TolidFormula_HazinehSarfasl rows with each Sarfasl code and name. It
                // is joined through TolidFormula so that the same header Where clause can filter
                // it.
                com.CommandText = @"SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormulaId,  dbo.Sarfasl.SarfaslCode AS HazinehSarfaslCode, dbo.Sarfasl.SarfaslName AS HazinehSarfaslName, 
                           dbo.TolidFormula_HazinehSarfasl.HazinehValue 
FROM         dbo.TolidFormula INNER JOIN 
                      dbo.TolidFormula_HazinehSarfasl ON dbo.TolidFormula_HazinehSarfasl.TolidFormulaId 
                      = dbo.TolidFormula.TolidFormulaId INNER JOIN 
                      dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";
                com.CommandText += CustPrintWhere;
                com.Parameters.Clear();

                try
                {
                    sellltiionn.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(com))
                    {
                        da.SelectCommand = com;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(InvDataSet, "TolidFormula_HazinehSarfaslDT");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    
                }
            }


            // Stops before the preview if no header matched, or if no formula had matching items,
            // even when the other table has rows.
            if (InvDataSet.Tables["TolidFormulaDT"].Rows.Count == 0 || _ListId.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Replaces blank cells in every table: "---" in string columns and 0 in decimal
            // columns. Cells of other types stay as they are. The same pass runs for the item and
            // cost tables below.
            for (int i = 0; i < InvDataSet.Tables["TolidFormulaDT"].Rows.Count; i++)
                for (int j = 0; j < InvDataSet.Tables["TolidFormulaDT"].Columns.Count; j++)
                {
                    // DBNull.ToString() returns an empty string, so NULL cells are treated as
                    // blank here too.
                    if (InvDataSet.Tables["TolidFormulaDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (InvDataSet.Tables["TolidFormulaDT"].Columns[j].DataType == typeof(string))
                            InvDataSet.Tables["TolidFormulaDT"].Rows[i][j] = "---";
                        if (InvDataSet.Tables["TolidFormulaDT"].Columns[j].DataType == typeof(decimal))
                            InvDataSet.Tables["TolidFormulaDT"].Rows[i][j] = 0;

                    }
                }

            for (int i = 0; i < InvDataSet.Tables["TolidFormulaItemDT"].Rows.Count; i++)
                for (int j = 0; j < InvDataSet.Tables["TolidFormulaItemDT"].Columns.Count; j++)
                {
                    if (InvDataSet.Tables["TolidFormulaItemDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (InvDataSet.Tables["TolidFormulaItemDT"].Columns[j].DataType == typeof(string))
                            InvDataSet.Tables["TolidFormulaItemDT"].Rows[i][j] = "---";
                        if (InvDataSet.Tables["TolidFormulaItemDT"].Columns[j].DataType == typeof(decimal))
                            InvDataSet.Tables["TolidFormulaItemDT"].Rows[i][j] = 0;

                    }
                }


            for (int i = 0; i < InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Rows.Count; i++)
                for (int j = 0; j < InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Columns.Count; j++)
                {
                    if (InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Columns[j].DataType == typeof(string))
                            InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Rows[i][j] = "---";
                        if (InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Columns[j].DataType == typeof(decimal))
                            InvDataSet.Tables["TolidFormula_HazinehSarfaslDT"].Rows[i][j] = 0;

                    }
                }

            // The preview is modal, so the form waits until it closes.
            TolidFormulaPreviewForm TolidFormulaPreviewForm = new TolidFormulaPreviewForm(InvDataSet, myAdvancedPrintData);
            TolidFormulaPreviewForm.ShowDialog();
            InvDataSet = null;


        }

        /// <summary>
        /// Keeps the Where grid in step with what the user types. When the field changes, operators
        /// are offered for the new field. When the value changes, the row's ConditionText is
        /// rebuilt as a SQL comparison, and button1_Click uses that text as is.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            #region FieldName
            // These entries are added without clearing the list first. gridEX_Where_EditingCell
            // clears and refills the list whenever the FieldName or Condition cell is edited.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.TolidFormula.ProductId":
                    case "dbo.TolidFormulaItem.ProductId":
                    case "dbo.TolidFormulaItem.UOMId":
                    case "dbo.TolidFormula.UserId":
                    case "dbo.TolidFormula.TypeLine":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "dbo.TolidFormulaItem.ProductCode":
                    case "dbo.TolidFormula.TolidFormulaId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;

                    case "dbo.TolidFormulaItem.Description":
                    case "dbo.TolidFormula.Comment":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");

                        break;


                    default:
                        break;
                }
            }
            #endregion
            // ConditionText is built only after both the field and the operator are chosen.
            // Operators other than the two containment ones give a quoted comparison, and those
            // two give a LIKE pattern.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && 
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Both containment operators contain the shorter label as a substring, so this
                    // single IndexOf check sends them to the LIKE branch.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Fields ending in Id compare against IdValue, the key set by the lookup
                        // dialog, not against the displayed name. Other fields are wrapped in
                        // ISNULL(field,'') so that NULLs compare as empty text. Single quotes are
                        // doubled, so O'Neil becomes 'O''Neil'.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // For example, a product picked with key 17 and shown by its name
                            // gives dbo.TolidFormulaItem.ProductId = '17'.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition") + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                            else
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition") + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                        else
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition") + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");

                    }
                    else
                    {
                        // A containment row on dbo.TolidFormula.Comment with the value ab gives
                        // dbo.TolidFormula.Comment Like '%ab%'. The negated operator gives NOT
                        // Like with the same pattern.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                                
                        }

                    }

                }

               
            }
        }

        /// <summary>
        /// The ellipsis button opens a lookup that fits the row's field, but only once both the
        /// field and the operator are filled in. Each choice stores the key in IdValue where there
        /// is one, and the display text in ConditionValue.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                   gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                   e.Column.Key == "ConditionValue")
            {
                // The cases below depend on the stored qualified field name. Adding a new field to
                // the list in Load needs a matching case here, in gridEX_Where_EditingCell and in
                // button1_Click.
                string _FieldName = gridEX_Where.GetValue("FieldName").ToString();

                switch (_FieldName)
                {
                    // The header product and the item product share the same product lookup. Both
                    // store ProductId in IdValue, which the Id branch of
                    // gridEX_Where_CellValueChanged then uses.
                    case "dbo.TolidFormula.ProductId":
                    case "dbo.TolidFormulaItem.ProductId":
                        #region
                        ProductsList pl = new ProductsList("ProductName", ' ', 'K', false, true);
                        if (pl.ShowDialog() == DialogResult.OK)
                        {
                            if (pl.myProductAnbar_Data != null)
                            {
                                gridEX_Where.SetValue("IdValue", pl.myProductAnbar_Data.ProductId);
                                gridEX_Where.SetValue("ConditionValue", pl.myProductAnbar_Data.TheProduct.ProductName);
                                // Moving the current column to 0 and back, then sending Enter,
                                // pushes ConditionValue through the grid's own editing. That
                                // raises gridEX_Where_CellValueChanged, which rebuilds
                                // ConditionText from the IdValue just stored.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                        }
                        #endregion
                        break;

                    // ProductCode does not end in Id, so no IdValue is set. The code itself is
                    // placed in ConditionValue and compared through ISNULL.
                    case "dbo.TolidFormulaItem.ProductCode":
                        #region
                        ProductsList pl1 = new ProductsList("ProductCode", ' ', 'K', false, true);
                        if (pl1.ShowDialog() == DialogResult.OK)
                        {
                            if (pl1.myProductAnbar_Data != null)
                            {
                                
                                gridEX_Where.SetValue("ConditionValue", pl1.myProductAnbar_Data.TheProduct.ProductCode);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            else
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                        }
                        #endregion
                        break;
                        // Picks a unit and stores its UOMId as the key, with the unit name as the
                        // displayed value. It does not check whether UOM_Data is null after OK.
                        case "dbo.TolidFormulaItem.UOMId":
                        #region
                        UOMList _UOMList = new UOMList("");
                        if (_UOMList.ShowDialog() == DialogResult.OK)
                        {
                            
                            gridEX_Where.SetValue("IdValue", _UOMList.UOM_Data.UOMId);
                            gridEX_Where.SetValue("ConditionValue", _UOMList.UOM_Data.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                        
                        
                        // For a formula, the key is TolidFormulaId and the displayed text is the
                        // name of the formula's product.
                        case "dbo.TolidFormula.TolidFormulaId":
                        #region
                        TolidFormulaList _TolidFormulaList = new TolidFormulaList(0);
                        if (_TolidFormulaList.ShowDialog() == DialogResult.OK)
                        {
                            
                            gridEX_Where.SetValue("IdValue", _TolidFormulaList.myTolidFormula.TolidFormulaId);
                            gridEX_Where.SetValue("ConditionValue", _TolidFormulaList.myTolidFormula.TheProduct.ProductName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        #endregion
                    break;

                    // For free-text fields, a text prompt fills ConditionValue. There is no
                    // IdValue, so the comparison or LIKE is built from the typed text.
                    case "dbo.TolidFormula.Comment":
                    case "dbo.TolidFormulaItem.Description":
                        #region
                        AdvancedPrintColorButtonClickForm txtcrl_Value = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "",
                            500, (int)AdvancedPrintColorButtonClickForm.ModeTypes.String, new List<string>());
                        if (txtcrl_Value.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", txtcrl_Value.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");

                        }
                        #endregion
                        break;


                    // Picks a user, storing UserId as the key and UserName as the displayed value.
                    case "dbo.TolidFormula.UserId":
                        #region
                        UserList _UserList = new UserList("", false);
                        if (_UserList.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("IdValue", _UserList.User_Data.UserId);
                            gridEX_Where.SetValue("ConditionValue", _UserList.User_Data.UserName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;

                        // Offers the two TypeLine labels as the only choices. The chosen label is
                        // what button1_Click later looks for in ConditionText to pick 'T' or 'J'.
                        case "dbo.TolidFormula.TypeLine":
                        #region
                        AdvancedPrintColorButtonClickForm Typeline_Value = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "",
                            13, (int)AdvancedPrintColorButtonClickForm.ModeTypes.MiladiDate,
                            new List<string>() { "فرمول تولید", "فرمول تجزیه" });
                        if (Typeline_Value.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", Typeline_Value.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                    
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Before the FieldName or Condition cell is edited, the Condition list is cleared and
        /// refilled to match the current field. Fields with keys get equals and not-equals,
        /// TolidFormulaId and ProductCode also get the two range operators, and text fields get the
        /// containment operators. An unknown field leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.TolidFormula.ProductId":
                    case "dbo.TolidFormulaItem.ProductId":
                    case "dbo.TolidFormulaItem.UOMId":
                    case "dbo.TolidFormula.UserId":
                    case "dbo.TolidFormula.TypeLine":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                        break;

                    case "dbo.TolidFormulaItem.ProductCode":
                    case "dbo.TolidFormula.TolidFormulaId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        break;

                    case "dbo.TolidFormulaItem.Description":
                    case "dbo.TolidFormula.Comment":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");

                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the current grid over the layout of the selected tab.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid columns as a new named layout and adds a tab for it. The name is
        /// rejected if it equals a designer tab key, matches an existing name after the yeh swap,
        /// or is one of the two reserved labels.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool Find = false; 
            // The dialog returns the typed name in _ReportName, which is used trimmed for the
            // checks but untrimmed for the insert and the new tab.
            AdvancedPrintSetupSaveasEditForm form = new AdvancedPrintSetupSaveasEditForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting");

                for (int i = 0; i < names.Count; i++)
                {
                    // The designer keys are checked inside the loop, so this check only runs when
                    // the user already has at least one saved layout.
                    if (form._ReportName.Trim() == "LastShow" || form._ReportName.Trim() == "tabPage_Default") 
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Both sides swap the Arabic yeh for the Persian yeh, so names that differ
                    // only in that letter count as duplicates.
                    if (form._ReportName.Trim().Replace('ي','ی') == names[i].Trim().Replace('ي','ی'))
                    {
                        Find = true;
                        break;
                    }
                }
                if (Find)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض") 
                {
                    IList<AdvancedPrintSetupDATA> Cust_Print = new List<AdvancedPrintSetupDATA>();

                    // Copies every gridEX_Table row, including its hidden cells, so the layout can
                    // later be restored by fillmyTableGridData.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA data = new AdvancedPrintSetupDATA();
                        data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        data.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        Cust_Print.Add(data);
                    }
                    // The new tab uses the name for both its key and its text, which SavemyTable
                    // and the delete and rename handlers rely on.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", form._ReportName, Cust_Print))
                        tabControl1.TabPages.Add(form._ReportName, form._ReportName);
                    else
                        MessageBox.Show("خطا در ذخیره");
                }
                else
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                // Goes back to the settings page after the save.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }


        }

        /// <summary>
        /// Renames the selected saved layout, both in storage and on its tab, using the same name
        /// checks as button_SaveAs_Click. The dialog opens with the current tab text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            
            bool Find = false;
            AdvancedPrintSetupSaveasEditForm form = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (form.ShowDialog() == DialogResult.OK)
            {
                IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting");
                for (int i = 0; i < names.Count; i++)
                {
                    if (form._ReportName.Trim() == "LastShow" || form._ReportName.Trim() == "tabPage_Default") 
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (form._ReportName.Trim().Replace('ي', 'ی') == names[i].Trim().Replace('ي', 'ی'))
                    {
                        Find = true;
                        break;
                    }
                }
                if (Find)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض") 
                {
                    // The stored layout is found by the tab key before it changes. That key is the
                    // same as the old name for the tabs this form adds.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", tabControl1.SelectedTab.Name, form._ReportName);
                    // After the key is renamed, SelectedTab.Name already returns the new name, so
                    // the lookup on the next line still finds the same page before its text is
                    // updated.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = form._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = form._ReportName;
                }
                else
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Deletes the selected layout from storage by its tab key and removes the tab once the
        /// user confirms. Removing the tab changes the selection, which runs tabControl1_Selected
        /// for the page that becomes selected.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", tabControl1.SelectedTab.Name);

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }


        }

        /// <summary>
        /// Stores the combo text as this user's default layout name. Load and tabControl2_Selected
        /// read it back to choose the starting layout.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "TolidFormulaRepDefaultName",
                   comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Whenever a page of tabControl2 is selected, the combo is rebuilt from the current tab
        /// texts so that new or renamed layouts appear. The stored default is then selected, with
        /// the LastShow label mapped to the second entry.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);

            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultPrintName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaRepDefaultName");
            if (DefaultPrintName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else if (DefaultPrintName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                comboBox_TarhPrint.SelectedIndex = 1;
            else
                comboBox_TarhPrint.Text = DefaultPrintName;

        }

        /// <summary>
        /// Writes every gridEX_Table row over the layout named by the selected tab's text for the
        /// current user. Both the save button and the save prompts in Deselecting and FormClosing
        /// call it.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> Cust_Print = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA data = new AdvancedPrintSetupDATA();
                data.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                data.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                data.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                data.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                data.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                data.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                data.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                data.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                data.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                data.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                data.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                Cust_Print.Add(data);
            }
            // At the time of a Deselecting event, SelectedTab is still the page being left, so the
            // edits are saved to the layout they were made in.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", tabControl1.SelectedTab.Text, Cust_Print);


        }

        /// <summary>
        /// Loads the column layout for the newly selected tab. tabPage_Default rebuilds the
        /// built-in columns in a fresh AdvancedPrintDATA. LastShow loads its saved layout, or the
        /// built-in columns if none is saved. Any other tab loads the layout saved under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // The freshly loaded layout starts out unchanged, so switching tabs alone never
                // triggers a save prompt.
                myTableChenged = false;
                int _Col1;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    _Col1 = 1;
                    // A new AdvancedPrintDATA is needed so that FillList adds to an empty
                    // Cust_Print rather than adding the eight columns a second time. It also drops
                    // the font settings made in Load, which button1_Click restores to Tahoma when
                    // they are null.
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    this.FillList("Radif", "ردیف", "ردیف", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    this.FillList("ProductCode", "کد کالا", "کد کالا", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    this.FillList("ProductName", "نام کالا", "نام کالا", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    this.FillList("Few", "تعداد", "تعداد", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    this.FillList("UOMName", "نام واحد", "نام واحد", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    this.FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    this.FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    this.FillList("Description", "شرح كالا", "شرح كالا", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());

                    // Shows the rebuilt columns in the grid. The definitions match the ones in
                    // Load, so changes to the default columns must be made in all three places.
                    fillmyTableGrid(this.myAdvancedPrintData);

                    gridEX_Table.Row = 0;

                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // This layout name is written with Arabic yeh letters. The stored name must
                    // match it for the saved LastShow layout to be found.
                    IList<AdvancedPrintSetupDATA> Cust_Print = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", "آخرين نمايش");

                    // An empty result falls back to the built-in columns. A new user therefore
                    // sees the defaults on the LastShow tab.
                    if (Cust_Print.Count > 0)
                        fillmyTableGridData(Cust_Print);
                    else
                    {
                        gridEX_Table.ClearItems();
                        _Col1 = 1;
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        this.FillList("Radif", "ردیف", "ردیف", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        this.FillList("ProductCode", "کد کالا", "کد کالا", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        this.FillList("ProductName", "نام کالا", "نام کالا", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        this.FillList("Few", "تعداد", "تعداد", true, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        this.FillList("UOMName", "نام واحد", "نام واحد", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        this.FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _Col1++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        this.FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        this.FillList("Description", "شرح كالا", "شرح كالا", true, _Col1++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        fillmyTableGrid(this.myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;

                    return;
                }

                // Other tabs are looked up by SelectedTab, which by the time of the Selected event
                // is the page in e.TabPage.
                IList<AdvancedPrintSetupDATA> Cust_Prints = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", tabControl1.SelectedTab.Name);
                this.fillmyTableGridData(Cust_Prints);
            }
            
        }

        /// <summary>
        /// Marks the layout as changed on any cell edit, so switching tabs or closing the form
        /// offers to save.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a tab with unsaved edits, the user is asked whether to save them into
        /// that tab's layout. The flag is cleared first, so the same edits do not cause a second
        /// prompt. The built-in default tab is never saved.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;

                if (
                 MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                  == DialogResult.Yes)
                {
                    SavemyTable();
                }

            }
        }

        /// <summary>
        /// With unsaved edits on a saved layout, the first prompt confirms closing, and answering
        /// No cancels the close. The second prompt asks whether to save before the form closes.
        /// </summary>
        private void TolidFormulaAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (
                  MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                   == DialogResult.Yes)
                {
                    if (
                     MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                      == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Deletes the saved LastShow layout, so the next open falls back to the built-in columns,
        /// then closes the form. Clearing myTableChenged first keeps FormClosing from asking to
        /// save the edits that were just discarded.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "TolidFormulaSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets BaseAdvanced release
        /// the rest.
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
        /// Designer code. It loads the four grid layouts from the form's resources, sets sizes and
        /// colors on the inherited controls, creates and places checkBox_NewPage in panel2, and
        /// wires every event handler in this class. Each layout is suspended first and resumed
        /// afterwards, so the controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TolidFormulaAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_NewPage = new System.Windows.Forms.CheckBox();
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
            this.panel1.Size = new System.Drawing.Size(793, 198);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/04/19";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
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
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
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
            this.gridEX_Table.Size = new System.Drawing.Size(785, 190);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_NewPage);
            this.panel2.Location = new System.Drawing.Point(0, 260);
            this.panel2.Size = new System.Drawing.Size(793, 289);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_NewPage, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(793, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(789, 194);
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
            // checkBox_NewPage
            // 
            this.checkBox_NewPage.AutoSize = true;
            this.checkBox_NewPage.Location = new System.Drawing.Point(99, 5);
            this.checkBox_NewPage.Name = "checkBox_NewPage";
            this.checkBox_NewPage.Size = new System.Drawing.Size(191, 19);
            this.checkBox_NewPage.TabIndex = 13;
            this.checkBox_NewPage.Text = "شروع هر فرمول از ابتدای صفحه بعد";
            this.checkBox_NewPage.UseCompatibleTextRendering = true;
            this.checkBox_NewPage.UseVisualStyleBackColor = true;
            // 
            // TolidFormulaAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 571);
            this.Name = "TolidFormulaAdvancedPrintForm";
            this.Text = "TolidFormulaAdvancedPrintForm";
            this.Load += new System.EventHandler(this.TolidFormulaAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TolidFormulaAdvancedPrintForm_FormClosing);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Created in InitializeComponent and checked by Load. button1_Click copies its state into
        /// NewPage.
        /// </summary>
        private CheckBox checkBox_NewPage;
    }
}
