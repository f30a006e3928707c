/*
 * Lets the user lay out and preview a printed report built from the dataset and date range given
 * to the constructor. The report has a row number, the product name, and sales, returns and net
 * sales in a main and a second unit. Load reads the page settings, hides every tab of tabControl2
 * except the settings tab, and builds the default column list. It then turns the current user's
 * saved layouts into tabs of tabControl1 and selects the stored default layout. Selecting a tab in
 * tabControl1 refills gridEX_Table, either from the built-in defaults or from a stored layout.
 * Grid edits set myTableChenged, and the Deselecting and FormClosing handlers use that flag to
 * offer a save. button1 copies the grid and the setting controls into myAdvancedPrintData and
 * opens the preview. Save, save-as, rename and delete act on the layouts stored for the user under
 * the key "VasetehKhaleshForoshTedadiSetting".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class VasetehKhaleshForoshTedadi_AdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Holds the report settings in one object: the Cust_Print column list, the page options
        /// and the title fonts. Selecting the default tab, or a last-show tab with nothing stored,
        /// replaces it with a new instance. button1 refills it from the controls just before the
        /// preview opens.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Data-access helpers created in the constructor. The form reads and writes its settings
        /// through them: general print values, per-machine printer defaults, per-user layouts and
        /// the per-user default layout name.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Dirty flag. gridEX_Table_CellValueChanged sets it. It is cleared whenever a tab is
        /// selected, when the save prompt in Deselecting is shown, and by button_BackToDefault.
        /// </summary>
        bool myTableChenged = false;
        /// <summary>
        /// Stays false for the whole of Load and becomes true only at its end, so the tab switches
        /// and grid filling done while loading never lead to a save prompt.
        /// </summary>
        bool myTableChangedByUser = false;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Report data from the caller. It is not read here; it is passed unchanged to the preview
        /// form.
        /// </summary>
        Telbelor.WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet ds_VasetehFinal;

        /// <summary>
        /// Reporting period from the caller, handed on unchanged to the preview form.
        /// </summary>
        string StartDate;
        string EndDate;

        #region initial

        /// <summary>
        /// Only creates the helpers and stores the inputs; nothing is read from storage until Load
        /// runs.
        /// </summary>
        public VasetehKhaleshForoshTedadi_AdvancedPrintForm(WinUI.Forms.DataSet.VasetehKhalesForosh_DataSet _ds_VasetehFinal, string _StartDate, string _EndDate )
        {
            // Must run first, because the designer code creates every control this class later
            // touches.
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.m_CommonDA = new CommonDA();

            ds_VasetehFinal = _ds_VasetehFinal;
            StartDate = _StartDate;
            EndDate = _EndDate;

        }

        /// <summary>
        /// The steps run in a set order: general settings, grid column setup, tab pruning, default
        /// columns, saved layout tabs, default layout choice, and only then the change flags.
        /// Setting myTableChangedByUser last keeps all the programmatic changes made here from
        /// counting as user edits.
        /// </summary>
        private void VasetehKhaleshForoshTedadi_AdvancedPrintForm_Load(object sender, EventArgs e)
        {

            #region تنظیمات عمومی چاپ خالص فروش هزینه تمام شده
            // Boolean page options are read by setting name and copied into the check boxes that
            // button1 later reads.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Each height has a minimum. A stored title height of 3 is raised to 5, and the raised
            // value is also written back, so the stored setting is corrected as well as the
            // control.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // Row height is kept at 7 or more. A stored 4 becomes 7 and is saved back, following
            // the same pattern as the title height.
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }

            this.integerUpDown_RowHeight.Value = RowHeight;
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // The bottom area is kept at 10 or more, again writing the raised value back to
            // storage.
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }

            this.integerUpDown_BottomHeight.Value = BottomHeight;
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // The column-title height has the same minimum of 7 as the row height and is written
            // back when raised.
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }

            this.integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // Printer and paper defaults are keyed by this computer's host name, trimmed and
            // lower-cased, so each machine keeps its own values whatever the user.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // These anchors are set at run time so that, when the form is resized, the tab strip
            // and text box stretch while the buttons and labels stay pinned to the right edge.
            tabControl2.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                        | System.Windows.Forms.AnchorStyles.Left
                                        | System.Windows.Forms.AnchorStyles.Right);


            label3.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            textBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                            | System.Windows.Forms.AnchorStyles.Left
                                            | System.Windows.Forms.AnchorStyles.Right);



            groupBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                        | System.Windows.Forms.AnchorStyles.Left
                                        | System.Windows.Forms.AnchorStyles.Right);

            checkBox_HorizentileLine.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            checkBox_VerticalLine.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);


            button_Save.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            button_SaveAs.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            button_EditTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            button_DeleteTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            label_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            comboBox_TarhPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top
                                    | System.Windows.Forms.AnchorStyles.Right);

            // Hides the description label, the description box and the font button. button1 still
            // reads textBox1.Text into TozihateTitr, so the description comes from whatever the
            // box already holds.
            label3.Visible = false;
            this.textBox1.Visible = false;
            this.button4.Visible = false;
            #endregion

            #region gridEX_Table
            // These columns are hidden only in the view. button1 and SavemyTable still read them
            // with GetValue, so their values still reach the preview and storage.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // Shows the font-size cell as a button cell.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Button;
            #endregion

            // The indexer returns null for a missing key, so each removal is guarded. After the
            // four removals only the settings tab is left of these pages, and it is selected
            // below.
            TabPage tabPage_SaveRestore_ = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore_ != null)
            {
                tabControl2.TabPages.Remove(tabPage_SaveRestore_);
            }

            TabPage tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_Sort != null)
            {
                tabControl2.TabPages.Remove(tabPage_Sort);
            }


            TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null)
            {
                tabControl2.TabPages.Remove(tabPage_Color);
            }

            TabPage tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_Where != null)
            {
                tabControl2.TabPages.Remove(tabPage_Where);
            }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            #region پر کردن فیلدهای جدول
            // Col++ hands out 1, 2, … 8 to the eight FillList calls in order, so the order of the
            // calls fixes each column's position.
            int Col = 1;
            // Argument order: field, column name, header text, shown, position, font name, size,
            // colour, style, font sample text, JahateNamayesh, then Pahana, which becomes the
            // width (8 here, 40 for the product name, 20 for the quantity columns).
            FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());



            FillList("SumFewForoshByMainUOM", "جمع فروش واحد سنجش", "جمع فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SumFewForoshBySecondUOM", "جمع فروش واحد دوم", "جمع فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            
            FillList("SumFewBarForoshByMainUOM", "جمع برگشتی واحد سنجش", "جمع برگشتی واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SumFewBarForoshBySecondUOM", "جمع برگشتی واحد دوم", "جمع برگشتی واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            
            FillList("KhalesForoshByMainUOM", "خالص فروش واحد سنجش", "خالص فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("KhalesForoshBySecondUOM", "خالص فروش واحد دوم", "خالص فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            

            // Puts the default column list into the grid. The header-description fonts set right
            // after it are placeholders; the stored values read at the end of Load overwrite them.
            fillmyTableGrid(this.myAdvancedPrintData);
            this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            this.myAdvancedPrintData.TozihateTitrFontSize = 8;
            this.myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            #endregion


            #region تنظیمات
            // Defaults for the main title font. button1 repeats these values if the name or style
            // is ever null.
            this.myAdvancedPrintData.TitrFontName = "Tahoma";
            this.myAdvancedPrintData.TitrFontSize = 8;
            this.myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            #endregion

            #region پر کردن تنظیمات ذخیره شده

            // Clearing the selection first makes the next line an actual change, so
            // tabControl1_Selected runs for LastShow and fills the grid. The handler skips the
            // null page raised by the clearing.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each saved layout name for this user becomes a tab whose Name and Text are both that
            // name. The later lookups by Name rely on this.
            IList<string> ResList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting");
            for (int i = 0; i < ResList.Count; i++)
            {
                // Replacing the Arabic yeh 'ي' with the Persian 'ی' lets both spellings of the
                // last-show name match. That layout already has the fixed LastShow tab, so no
                // second tab is added for it.
                if (ResList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(ResList[i], ResList[i]);
                }
            }
            #endregion




            #region انتخاب فرم پیش فرض
            // The combo lists the text of every tab in tab order, so each combo index matches a
            // tab index in tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's preferred layout name, stored by
            // comboBox_TarhPrint_SelectionChangeCommitted. An empty string means no preference and
            // leaves the first entry selected.
            string PrinterFormDefault = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiRepDefaultName");
            if (PrinterFormDefault == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two Persian labels for "default" and "last show" map to the fixed tabs by
                // their designer names. Any other name is looked up by tab key, which is the saved
                // name as added in the loop above.
                if (PrinterFormDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (PrinterFormDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // If no tab has this name, the indexer returns null and the tab selected
                    // earlier stays selected.
                    TabPage DefaultPage = tabControl1.TabPages[PrinterFormDefault.Trim()];
                    if (DefaultPage != null)
                    {
                        tabControl1.SelectedTab = DefaultPage;
                    }
                }

                this.comboBox_TarhPrint.Text = PrinterFormDefault;

            }
            #endregion
                        

            #region فیلد ها و شروط صفحه انتخاب پارامترها

            // Gives the grids their starting focus and current cells.
            this.gridEX_Where.Select();
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, grid edits count as user changes. The dirty flag is cleared so the
            // fills done above do not count as edits.
            this.myTableChangedByUser = true;
            this.myTableChenged = false;
            #endregion

            #region تنظیمات سرصفحه جدول
            // The style string is searched for keywords. "bold" sets Bold, a later "regular"
            // resets to Regular, and italic, strikeout and underline are OR-ed on. For example,
            // "Bold, Italic" gives Bold|Italic. That is the same text that FontStyle.ToString
            // produces when button4 saves it.
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { _TozihateTitrFontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _TozihateTitrFontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Underline; }


            // A stored size of 0 is taken as unset and becomes 10.
            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }

            // An empty stored font name falls back to Tahoma.
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }

            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            // The cast drops the fraction, so a stored 10.6 is kept as 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;
            #endregion
        }


        /// <summary>
        /// Builds one sort entry and appends it to Cust_PrintSort of the current
        /// myAdvancedPrintData. _Prioty is stored in the Perioty property.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO row_Advanced = new AdvancedPrintSortDTO();
            row_Advanced.FieldName = _FieldName;
            row_Advanced.Onvan = _Onvan;
            row_Advanced.Entekhab = _Entekhab;
            row_Advanced.Perioty = _Prioty;
            row_Advanced.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(row_Advanced);
        }

        /// <summary>
        /// Appends one column description to Cust_Print of whatever myAdvancedPrintData currently
        /// is. Callers that first create a new AdvancedPrintDATA therefore start from an empty
        /// list.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO row_Advanced = new AdvancedTablePrintDTO();
            row_Advanced.FieldName = _FieldName;
            row_Advanced.ColName = _ColName;
            row_Advanced.OnvaneTitr = _OnvaneTitr;
            row_Advanced.Namayesh = _Namayesh;
            row_Advanced.Col = _Col;
            row_Advanced.GhalamName = _GhalamName;
            row_Advanced.GhalamSize = _GhalamSize;
            row_Advanced.GhalamForeColorCode = _GhalamForeColorCode;
            row_Advanced.GhalamStyle = _GhalamStyle;
            row_Advanced.NemonehGhalam = _NemonehGhalam;
            row_Advanced.JahateNamayesh = _JahateNamayesh;
            row_Advanced.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(row_Advanced);
        }

        #endregion
        

        /// <summary>
        /// Opens a font dialog seeded with the stored header-description font, parsed the same way
        /// as at the end of Load. On OK the choice goes into myAdvancedPrintData and is saved back
        /// to the invoice print settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { _TozihateTitrFontStyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { _TozihateTitrFontStyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { _TozihateTitrFontStyle |= FontStyle.Underline; }


            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }

            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }

            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // Builds the seed font from the stored name, size and style, with the stored colour
            // shown in the dialog.
            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize, _TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();

                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding, so 10.5 becomes 10 and 11.5 becomes 12. The
                // whole-number result is what gets saved.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The style is saved as FontStyle.ToString text, for example "Bold, Underline",
                // which the keyword parsing above reads back.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Builds the print settings from the current controls and grid, then shows the preview
        /// modally. It returns at once when _NoPrinterDefine is set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }

            #region دریافت اطلاعات فرم نمایش چاپ
            // Moves the grid's current row through the rows until it finds a column marked for
            // display. With no rows, or no marked rows, the user is told and nothing is printed.
            bool IsAnyChecked = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                IsAnyChecked = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (IsAnyChecked)
                {
                    break;
                }
            }

            if (!IsAnyChecked)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }



            // Fills in Tahoma 8 bold black when the header-description font name or style is still
            // null.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // The date text is passed on as typed in the masked box. The designer gives the box
            // its initial value.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Margins and heights come from the up-down controls. Load has already raised stored
            // values below the minimums, though the user may still lower them here.
            myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;

            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();

            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;

            #endregion

            #region ستون های گزارش
            // Cust_Print is rebuilt from the grid rows, so the preview gets the user's edits. The
            // hidden columns are read too.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;


                AdvancedTablePrintDTO row_Advanced = new AdvancedTablePrintDTO();
                row_Advanced.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                row_Advanced.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                row_Advanced.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                row_Advanced.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                row_Advanced.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                row_Advanced.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                row_Advanced.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                row_Advanced.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                row_Advanced.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                row_Advanced.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                row_Advanced.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(row_Advanced);
            }
            #endregion


            #region دریافت عنوان گزارش
            // Sets CustPrintColor to an empty string before the preview.
            myAdvancedPrintData.CustPrintColor = "";

            #endregion

            // The preview receives the caller's dataset, the assembled settings and the original
            // dates. ShowDialog blocks until it closes.
            VasetehKhaleshForoshTedadi_PreviewForm frm = new VasetehKhaleshForoshTedadi_PreviewForm(this.ds_VasetehFinal, myAdvancedPrintData,StartDate,EndDate);
            frm.ShowDialog();
        }

        /// <summary>
        /// Removes the colour tab if it is present. Load has already removed it, so after Load this
        /// finds nothing to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabPage_Color = this.tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null)
            {
                this.tabControl2.TabPages.Remove(tabPage_Color);
            }
        }

        /// <summary>
        /// Reads every grid row, hidden columns included, into storage rows. It then updates the
        /// layout stored for this user and report under the selected tab's Text. Used by Save and
        /// by the save prompts in Deselecting and FormClosing.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _Table = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            // Setting Row moves the grid's current row, so each GetValue below reads the row at
            // index i.
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA row_advanced = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                row_advanced.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                row_advanced.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                row_advanced.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                row_advanced.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                row_advanced.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                row_advanced.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                row_advanced.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                row_advanced.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                row_advanced.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                row_advanced.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                row_advanced.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                _Table.Add(row_advanced);

            }

            // The layout name is the selected tab's Text. For the saved-layout tabs, Text and Name
            // are the same name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", tabControl1.SelectedTab.Text, _Table);
        }

        #region دکمه های بالا سمت راست
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name. The name is refused when it equals a fixed tab name or
        /// either Persian label, or when it matches a stored name after yeh normalization ("علي"
        /// typed against a stored "علی" counts as a repeat). Otherwise the grid is stored under the
        /// new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool IsRepeated = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ResList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting");
                for (int i = 0; i < ResList.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Both sides are trimmed and yeh-normalized, so spacing and yeh spelling do
                    // not let a duplicate through.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ResList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsRepeated = true;
                        break;
                    }
                }

                if (IsRepeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                // Blocks the Persian labels that Load maps to the fixed default and last-show
                // tabs.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {

                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _Table = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    for (int i = 0; i < this.gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA row_advanced = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        row_advanced.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        row_advanced.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        row_advanced.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        row_advanced.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        row_advanced.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        row_advanced.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        row_advanced.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        row_advanced.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        row_advanced.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        row_advanced.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        row_advanced.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        _Table.Add(row_advanced);

                    }


                    // Insert reports success as a bool. Only on success is a tab added, named and
                    // titled with the new name, so it can later be found by Name.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", frm._ReportName, _Table))
                    {
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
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
                // Switches tabControl2 back to the settings tab.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }

        }

        /// <summary>
        /// Renames the selected layout, after the same reserved-name and duplicate checks as
        /// save-as. Storage is renamed from the tab's current Name, and then the tab itself.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsRepeated = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ResList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting");
                for (int i = 0; i < ResList.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ResList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsRepeated = true;
                        break;
                    }
                }


                if (IsRepeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Renames the stored layout from the selected tab's current Name to the new
                    // name. The tab's Name must still be the old value at this point.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    // After this line SelectedTab.Name already returns the new name, so the lookup
                    // on the next line still finds the same tab.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// After a Yes, deletes the stored layout whose name is the selected tab's Name, then
        /// removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", tabControl1.SelectedTab.Name);

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }
        #endregion

        /// <summary>
        /// Stores the committed entry as this user's default layout name, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout list and reselects the stored default whenever a settings tab is
        /// selected.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            #region انتخاب فرم پیش فرض
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            string PrinterFormDefault = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiRepDefaultName");
            if (PrinterFormDefault == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            // The last-show name selects index 1, the combo entry for the second tab of
            // tabControl1.
            if (PrinterFormDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            // Any other stored name is shown by setting the combo text.
            this.comboBox_TarhPrint.Text = PrinterFormDefault;


            #endregion
        }

        /// <summary>
        /// Refills gridEX_Table for the newly selected layout tab and clears the dirty flag. The
        /// default tab always gets the eight built-in columns. LastShow gets its stored layout, or
        /// the built-in columns when none is stored. Any other tab loads the layout stored under
        /// its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Guards against the null page raised when Load clears the selection.
            if (e.TabPage != null)
            {
                this.myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    this.gridEX_Table.ClearItems();

                    int Col = 1;

                    // A new data object is needed because FillList appends; reusing the old one
                    // would add the columns a second time.
                    this.myAdvancedPrintData = new AdvancedPrintDATA();

                    FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());


                    
                    FillList("SumFewForoshByMainUOM", "جمع فروش واحد سنجش", "جمع فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SumFewForoshBySecondUOM", "جمع فروش واحد دوم", "جمع فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    FillList("SumFewBarForoshByMainUOM", "جمع برگشتی واحد سنجش", "جمع برگشتی واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SumFewBarForoshBySecondUOM", "جمع برگشتی واحد دوم", "جمع برگشتی واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    FillList("KhalesForoshByMainUOM", "خالص فروش واحد سنجش", "خالص فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("KhalesForoshBySecondUOM", "خالص فروش واحد دوم", "خالص فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());



                    fillmyTableGrid(this.myAdvancedPrintData);

                    this.gridEX_Table.Row = 0;
                    return;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Fetches the layout stored under the last-show name, written here with the
                    // Arabic yeh letter 'ي'. An empty result falls back to the built-in columns
                    // below.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _Table = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", "آخرين نمايش");
                    if (_Table.Count > 0)
                    {
                        fillmyTableGridData(_Table);
                    }
                    else
                    {
                        this.gridEX_Table.ClearItems();

                        int Col = 1;

                        this.myAdvancedPrintData = new AdvancedPrintDATA();

                        FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40, Color.White.ToArgb());



                        FillList("SumFewForoshByMainUOM", "جمع فروش واحد سنجش", "جمع فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumFewForoshBySecondUOM", "جمع فروش واحد دوم", "جمع فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                        FillList("SumFewBarForoshByMainUOM", "جمع برگشتی واحد سنجش", "جمع برگشتی واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumFewBarForoshBySecondUOM", "جمع برگشتی واحد دوم", "جمع برگشتی واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                        FillList("KhalesForoshByMainUOM", "خالص فروش واحد سنجش", "خالص فروش واحد سنجش", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("KhalesForoshBySecondUOM", "خالص فروش واحد دوم", "خالص فروش واحد دوم", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                        fillmyTableGrid(this.myAdvancedPrintData);
                    }
                    this.gridEX_Table.Row = 0;
                    return;
                }
                else
                {
                    // During Selected, SelectedTab is the page being shown, and its Name is the
                    // saved layout name given when the tab was added.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> _Table = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(_Table);
                }
            }

        }

        /// <summary>
        /// Any changed cell marks the layout as edited. The flag drives the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save when leaving an edited layout tab, but only after Load has finished.
        /// Edits on the default tab are never offered for saving. The flag is cleared before
        /// asking, so answering No drops the edit marker. During Deselecting the page being left is
        /// still selected, so SavemyTable writes to that layout.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && this.myTableChangedByUser && this.myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    this.myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// When an edited layout (other than the default one) is open, the user is first asked
        /// whether to leave. No cancels the close; Yes then asks whether to save. An unedited form,
        /// or one showing the default tab, closes without any prompt.
        /// </summary>
        private void VasetehKhaleshForoshTedadi_AdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.myTableChangedByUser && this.myTableChenged)
            {
                if (this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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

        /// <summary>
        /// After a Yes, deletes the stored last-show layout, with its name passed through
        /// SafeFarsiStr. The dirty flag is cleared before Close, so FormClosing closes without
        /// prompting.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehKhaleshForoshTedadiSetting", SafeFarsiStr("آخرین نمایش"));
                this.myTableChenged = false;
                this.Close();
            }
        }
    }
}
