/*
 * Lets the user lay out and print a report of debtor rows from the VasetehBedehkaran_DataSet
 * passed to the constructor. Each grid row of gridEX_Table describes one printed column (title,
 * visibility, font, width), and the page settings sit alongside the grid. On load the form reads
 * page settings and per-computer printer defaults, seeds seven built-in columns into
 * myAdvancedPrintData, then opens the LastShow tab, whose Selected handler reloads the grid from
 * stored layouts. Each tab in tabControl1 stands for a named layout stored per user under the key
 * VasetehBedehkaranSetting, and Save, Save As, rename and delete keep tabs and records in step.
 * Printing copies grid and form values into myAdvancedPrintData and hands it, with the dataset, to
 * VasetehBedehkaranPreviewForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class VasetehBedehkaranAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Print settings handed to the preview form. Load fills it, the built-in-layout branches
        /// of tabControl1_Selected replace it with a fresh instance, and button1_Click overwrites
        /// its column list and page values from the controls just before printing.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Dataset given by the caller. button1_Click reads table VasetehBedehkaranDT from it and
        /// writes placeholders into its blank cells, so the caller's rows are changed in place and
        /// stay changed after the preview closes.
        /// </summary>
        VasetehBedehkaran_DataSet ds;

        /// <summary>
        /// Only builds the data-access helpers and keeps the dataset. All reading of settings waits
        /// for the Load event, after InitializeComponent has created the controls that receive
        /// those settings.
        /// </summary>
        public VasetehBedehkaranAdvancedPrintForm(VasetehBedehkaran_DataSet _ds)
        {


            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            ds = _ds;
        }

        #region Form

        void VasetehBedehkaranAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Page settings are global values read by name; these checkboxes and margins take the
            // stored values as they are, with no range check.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor: a stored value under it is raised and written back, so a
            // stored ReportTitrHeight of 2 becomes 5 in both the control and the settings store.
            // The floors are 5 for the title, 7 for rows, 10 for the bottom and 7 for column
            // titles.
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;


            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;


            // Printer and paper names are kept per computer, keyed by the trimmed, lower-cased
            // host name, so each machine keeps its own defaults whoever is logged in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            // Anchors are set here so these controls stretch, or stay on the right edge, when the
            // form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            this.Text = "گزارش بدهکاران واسطه";
            // Hides helper columns of the column grid and gives the GhalamSize cells an ellipsis
            // button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            // Removes the save/restore, color, where and sort pages, leaving the settings page
            // selected. Each lookup is null-checked, so a page that is already gone is simply
            // skipped.
            TabPage tabPage_tabPage_SaveRestore;
            tabPage_tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_tabPage_SaveRestore != null)
            {
                tabControl2.TabPages.Remove(tabPage_tabPage_SaveRestore);
            }


            TabPage tabPage_tabPage_Color;
            tabPage_tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_tabPage_Color != null)
            {
                tabControl2.TabPages.Remove(tabPage_tabPage_Color);
            }

            TabPage tabPage_tabPage_Where;
            tabPage_tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_tabPage_Where != null)
            {
                tabControl2.TabPages.Remove(tabPage_tabPage_Where);
            }

            TabPage tabPage_tabPage_Sort;
            tabPage_tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_tabPage_Sort != null)
            {
                tabControl2.TabPages.Remove(tabPage_tabPage_Sort);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // i runs from 1 to 7 and gives each built-in column its print position in Col. Each
            // call appends one AdvancedTablePrintDTO to myAdvancedPrintData.Cust_Print.
            // CustomerCode is the only column hidden by default. In each call the two numbers
            // before the white color are JahateNamayesh and the width Pahna, for example 2 and 60
            // for the customer name.
            int i = 1;
            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
            FillList("CustomerTel", "تلفن", "تلفن", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("CustomerMobile", "موبایل", "موبایل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("CustomerAddress", "آدرس", "آدرس", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
            FillList("SumBed", "مبلغ بدهکاری", "مبلغ بدهکاری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

            // Shows the rows just seeded; it must follow the FillList calls because it is passed
            // the same myAdvancedPrintData they filled.
            fillmyTableGrid(myAdvancedPrintData);

            #region InvoicePrint

            // Fallback fonts for both titles. The TozihateTitr values are replaced again at the
            // end of Load from the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion

            // Clearing the selection first makes the next assignment a real change, so the
            // selection events run and tabControl1_Selected loads the LastShow layout even if that
            // tab was already current. myTableChangedByUser is still false here, so
            // tabControl1_Deselecting asks nothing.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds a tab for each of this user's saved layouts, using the name as both key and
            // text. The stored last-shown layout is skipped because the LastShow tab already
            // stands for it. Replace maps the Arabic yeh to the Persian yeh so both spellings
            // compare equal.
            IList<string> _ListOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting");
            for (i = 0; i < _ListOfReport.Count; i++)
            {
                if (_ListOfReport[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(_ListOfReport[i], _ListOfReport[i]);
                }
            }
            // The combo lists every tab text in tab order, so combo indexes match
            // tabControl1.TabPages indexes.
            comboBox_TarhPrint.Items.Clear();
            for (i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored default layout name picks the opening tab. The two fixed titles
            // map to the tabPage_Default and LastShow tabs; any other name is looked up as a tab
            // key.
            string _RepTitle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranRepDefaultName");

            if (_RepTitle == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_RepTitle.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else
                    if (_RepTitle.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    else
                        tabControl1.SelectedTab = tabControl1.TabPages[_RepTitle.Trim()];
                comboBox_TarhPrint.Text = _RepTitle;
            }
            // Sets the current cells of both grids before the user can act.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, grid edits count as user changes. myTableChenged is cleared because
            // the loading above may already have marked the table as changed.
            myTableChangedByUser = true;
            myTableChenged = false;


            // Rebuilds the description-title font from the invoice print settings. The checks run
            // in order: "bold" sets Bold, "regular" then resets to Regular, and "italic",
            // "strikeout" and "underline" are OR-ed in. A stored "Bold, Italic", the form
            // FontStyle.ToString produces, yields Bold | Italic.
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _TozihateTitrFontStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _TozihateTitrFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Underline;

            // A size of 0 falls back to 10 points, and an empty name falls back to Tahoma.
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0) _TozihateTitrFontSize = 10;

            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "") _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = _TozihateTitrFontName;
            // The cast truncates, so a stored 10.75 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)_TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = _TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _TozihateTitrColorCode;
        }
        /// <summary>
        /// Appends one sort rule to Cust_PrintSort. Perioty holds the rule's priority and NoeSort
        /// its kind as an integer.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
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
        /// Builds one column DTO from its arguments and appends it to Cust_Print in call order. The
        /// printing position travels in Col, not in list order.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam
                                                                                                            , int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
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
        #endregion
        /// <summary>
        /// Opens a font dialog preloaded with the stored description-title font, parsed by the same
        /// rules as in Load. On OK it writes the choice both into myAdvancedPrintData and back to
        /// the invoice print settings, so the next Load and the next dialog start from it. Cancel
        /// changes nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle _TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                _TozihateTitrFontStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                _TozihateTitrFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                _TozihateTitrFontStyle = _TozihateTitrFontStyle | FontStyle.Underline;

            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0) _TozihateTitrFontSize = 10;

            string _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "") _TozihateTitrFontName = "Tahoma";

            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // The color is kept as a ToArgb integer and turned back with FromArgb, the same form
            // FillList uses for column colors.
            fontDialog1.Font = new Font(_TozihateTitrFontName, _TozihateTitrFontSize, _TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_TozihateTitrColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round defaults to round-half-to-even, so a chosen 10.5 points is stored as
                // 10 and 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                // The style is stored as FontStyle.ToString text such as "Bold, Italic", which the
                // substring checks above parse back.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }
        /// <summary>
        /// Prints through the preview form. It first checks that a printer is defined, that at
        /// least one column is marked to show, and that the data table has rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (_NoPrinterDefine) return;
            bool _Namayesh = false;
            // Scans rows until one has Namayesh checked. GetValue reads the current row, so each
            // row is made current first; the grid is left on the row where the scan stopped.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_Namayesh == true) break;
            }
            if (_Namayesh == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #region InvoicePrint
            // Titles still unset get Tahoma 8 bold black.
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
            #endregion

            // Copies the page settings from the controls at print time, so unsaved edits on the
            // settings page still take effect in this print.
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


            // Cust_Print is rebuilt from the grid in grid row order, replacing the FillList
            // defaults or a loaded layout with what the user sees. Each Col value still carries
            // its print position.
            myAdvancedPrintData.Cust_Print.Clear();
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
            // No color rules are passed to the preview.
            myAdvancedPrintData.CustPrintColor = "";

            // An empty table stops here with a message, and no preview is opened.
            if (ds.Tables["VasetehBedehkaranDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Fills blank cells: a string cell that is empty or only spaces becomes "---", and a
            // decimal cell becomes 0. DBNull also converts to an empty string, so null cells are
            // filled too. Columns of other types stay blank.
            for (int i = 0; i < ds.Tables["VasetehBedehkaranDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds.Tables["VasetehBedehkaranDT"].Columns.Count; j++)
                {
                    if (ds.Tables["VasetehBedehkaranDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds.Tables["VasetehBedehkaranDT"].Columns[j].DataType == typeof(string))
                        { ds.Tables["VasetehBedehkaranDT"].Rows[i][j] = "---"; }

                        if (ds.Tables["VasetehBedehkaranDT"].Columns[j].DataType == typeof(decimal))
                        { ds.Tables["VasetehBedehkaranDT"].Rows[i][j] = 0; }

                    }
                }
            }
            // The preview is modal and receives myAdvancedPrintData as it stands after the copying
            // above.
            VasetehBedehkaranPreviewForm _Form = new VasetehBedehkaranPreviewForm(ds, myAdvancedPrintData);
            _Form.ShowDialog();
        }

        /// <summary>
        /// Whatever the check state, the color page is removed if it is present. Load has already
        /// removed it, so the lookup normally finds nothing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabPage_tabPage_Color;
            tabPage_tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_tabPage_Color != null)
            {
                tabControl2.TabPages.Remove(tabPage_tabPage_Color);
            }
        }
        #region main Function
        /// <summary>
        /// Reads every grid row into an AdvancedPrintSetupDATA list and stores it for this user
        /// under the selected tab's text, overwriting that layout. Save and the prompts on tab
        /// change and form close call it. In tabControl1_Deselecting the selected tab is still the
        /// one being left, so the edits go to their own layout.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATA_List = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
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
                _AdvancedPrintSetupDATA_List.Add(_AdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", tabControl1.SelectedTab.Text, _AdvancedPrintSetupDATA_List);
        }

        #endregion

        #region SaveAs
        /// <summary>
        /// Saves the grid into the layout of the current tab.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Asks for a new layout name and refuses the internal tab keys LastShow and
        /// tabPage_Default. It also refuses any name equal, after yeh normalization, to one already
        /// stored. Otherwise it inserts the grid rows under that name and adds a tab whose key and
        /// text are the new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _Repeat = false;
            AdvancedPrintSetupSaveasEditForm _Form = new AdvancedPrintSetupSaveasEditForm();
            if (_Form.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ListOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting");
                for (int i = 0; i < _ListOfReport.Count; i++)
                {
                    if (_Form._ReportName.Trim() == "LastShow" || _Form._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_Form._ReportName.Trim().Replace('ي', 'ی') == _ListOfReport[i].Trim().Replace('ي', 'ی'))
                    {
                        _Repeat = true;
                        break;
                    }
                }
                if (_Repeat)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The titles of the built-in default and last-shown tabs are refused as well.
                if (_Form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _Form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATA_List = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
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

                        _AdvancedPrintSetupDATA_List.Add(_AdvancedPrintSetupDATA);
                    }
                    // The tab is added only when Insert reports success. Otherwise an error
                    // message is shown and the tabs stay as they were.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", _Form._ReportName, _AdvancedPrintSetupDATA_List) == true)
                    {
                        tabControl1.TabPages.Add(_Form._ReportName, _Form._ReportName);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // In every case the settings page is brought back to the front.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        #endregion

        #region EditTitle
        /// <summary>
        /// Renames the current layout using the same name checks as Save As, passing the current
        /// title to the dialog. The store is updated by the tab's Name. The tab then takes the new
        /// name as both Name and Text, so later saves (by Text) and deletes (by Name) find the
        /// record.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _Repeat = false;
            AdvancedPrintSetupSaveasEditForm _Form = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_Form.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ListOfReport = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting");
                for (int i = 0; i < _ListOfReport.Count; i++)
                {
                    if (_Form._ReportName.Trim() == "LastShow" || _Form._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_Form._ReportName.Trim().Replace('ي', 'ی') == _ListOfReport[i].Trim().Replace('ي', 'ی'))
                    {
                        _Repeat = true;
                        break;
                    }
                }
                if (_Repeat)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (_Form._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _Form._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", tabControl1.SelectedTab.Name, _Form._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _Form._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _Form._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        #endregion

        #region DeleteTitle
        /// <summary>
        /// After confirmation, deletes the stored layout by the current tab's key and removes the
        /// tab. Tabs built from stored names have the same key and text, so this is the same record
        /// Save writes.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", tabControl1.SelectedTab.Name); tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        #endregion

        /// <summary>
        /// Stores the layout name chosen in the combo as the user's default; Load uses it to pick
        /// the opening tab.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranRepDefaultName", comboBox_TarhPrint.Text);
        }



        /// <summary>
        /// Each time a page of tabControl2 is selected, the combo is refilled from the current tabs
        /// so it includes layouts added, renamed or deleted since. It then reselects the stored
        /// default: for the last-shown title it picks index 1, the second tab, and any other name
        /// is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string _RepTitle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranRepDefaultName");

            if (_RepTitle == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (_RepTitle.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = _RepTitle;
            }
        }
        /// <summary>
        /// myTableChenged is set by any grid cell edit and cleared on tab switch, after a save
        /// prompt, or by reset. myTableChangedByUser stays false until Load finishes, so no prompt
        /// appears during loading.
        /// </summary>
        bool myTableChenged;
        bool myTableChangedByUser;
        bool myWhereChanged;
        /// <summary>
        /// Loads the grid for the newly selected layout tab. tabPage_Default always gets the seven
        /// built-in columns on a fresh AdvancedPrintDATA. LastShow loads the stored last-shown
        /// layout and falls back to the same built-ins when none is stored. Any other tab loads the
        /// stored layout named by its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // A freshly loaded layout counts as unchanged.
                myTableChenged = false;
                int i;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    i = 1;
                    // A new AdvancedPrintDATA drops the title fonts set in Load; button1_Click
                    // fills the missing ones again with Tahoma defaults before printing.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
                    FillList("CustomerTel", "تلفن", "تلفن", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("CustomerMobile", "موبایل", "موبایل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("CustomerAddress", "آدرس", "آدرس", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
                    FillList("SumBed", "مبلغ بدهکاری", "مبلغ بدهکاری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // This name is written with the Arabic yeh, while Load normalizes names to
                        // the Persian yeh before comparing them.
                        IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", "آخرين نمايش");
                        if (_AdvancedPrintSetupDATA.Count > 0)
                            fillmyTableGridData(_AdvancedPrintSetupDATA);
                        else
                        {
                            gridEX_Table.ClearItems();
                            i = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();

                            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
                            FillList("CustomerTel", "تلفن", "تلفن", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("CustomerMobile", "موبایل", "موبایل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 20, Color.White.ToArgb());
                            FillList("CustomerAddress", "آدرس", "آدرس", true, i++, "Tahoma", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 60, Color.White.ToArgb());
                            FillList("SumBed", "مبلغ بدهکاری", "مبلغ بدهکاری", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(_AdvancedPrintSetupDATA);
                    }
            }
        }
        /// <summary>
        /// Any cell edit marks the layout as changed; both save prompts read this flag.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

            myTableChenged = true;
        }
        /// <summary>
        /// Runs before a tab is left. If the user edited a layout other than tabPage_Default, it
        /// asks whether to save and, on yes, saves into the tab being left. The flag is cleared
        /// first, so the question is asked once and a no discards the prompt for these edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;

                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        /// <summary>
        /// On close with unsaved edits to a stored layout, it first asks to confirm leaving; no
        /// cancels the close. It then asks whether to save. A clean grid or the default tab closes
        /// with no question.
        /// </summary>
        private void VasetehBedehkaranAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-shown layout, so the next opening falls back
        /// to the built-in columns, then closes the form. myTableChenged is cleared first so
        /// FormClosing asks nothing.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "VasetehBedehkaranSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }


    }
}
