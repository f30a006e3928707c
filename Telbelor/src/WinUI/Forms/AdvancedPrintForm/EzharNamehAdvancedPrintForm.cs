/*
 * Lets the user pick, save and print column layouts for a report on one EzharNameh record, chosen
 * by the id given to the constructor. Each tab in tabControl1 stands for one layout, and
 * gridEX_Table holds the columns of the current layout. Switching tabs reloads the grid from the
 * layout store or from built-in defaults. Edits to the grid set a dirty flag, which leads to save
 * prompts when the user leaves a tab or closes the form. The print button copies the grid and the
 * settings controls into myAdvancedPrintData, loads the record into a typed DataSet and opens the
 * preview form. Most lookups and saves are keyed by the current user id and the setting group
 * "EzharNamehSetting".
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA.PrintDA;
using Telbelor.DA;
using System.Net;
using Microsoft.Win32;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class EzharNamehAdvancedPrintForm : BaseAdvanced
    {
        #region Variables

        /// <summary>
        /// Carries the column list, fonts, margins and printer choice that are handed to the
        /// preview form. It is replaced with a new instance whenever the default layout is rebuilt
        /// in tabControl1_Selected.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Dirty flag for gridEX_Table. CellValueChanged sets it, and it is cleared on each tab
        /// switch, after a save prompt and before a reset-and-close.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until Load has finished, so the save prompts in Deselecting and FormClosing
        /// cannot appear while the form is still setting itself up.
        /// </summary>
        bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;


        #endregion
        #region Ctor
        /// <summary>
        /// Key of the single dbo.EzharNameh row that button1_Click queries.
        /// </summary>
        long _EzharNamehId;

        /// <summary>
        /// Only stores the record id and creates the data-access helpers; no data is read until
        /// Load runs.
        /// </summary>
        public EzharNamehAdvancedPrintForm(long EzharNamehId)
        {
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            _EzharNamehId = EzharNamehId;

        }

        #endregion
        #region Methods

        /// <summary>
        /// Loads the settings, trims the UI down to the settings page, seeds the default column
        /// list, adds a tab for each saved layout, selects the user's default layout and reads the
        /// stored font for the description title.
        /// </summary>
        private void EzharNamehAdvancedPrintForm_Load(object sender, EventArgs e)
        {

            textBox1.Text = "اظهارنامه";
            checkBox_HorizentileLine.Checked =
                m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked =
                m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked =
                m_SoftwareSettingDA.GetBoolByName("Landscape");

            // The margins are shown exactly as stored. The four heights below are first raised to
            // a minimum, and the raised value is written back.
            integerUpDown_TopMargin.Value =
                m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value =
                m_SoftwareSettingDA.GetIdByName("RightMargin");
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Stored heights below the minimum are lifted and saved, so the next load reads the
            // corrected value. For example, a stored 3 becomes 5 here and 5 is written to the
            // store. The minimums are 5 for this value, 7 for RowHeight, 10 for BottomHeight and 7
            // for ReportColTitleHeight.
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;

            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;

            // The printer and paper are kept per machine, keyed by the trimmed, lower-cased host
            // name, so one user gets different defaults on different computers.
            textBox_PinterName.Text =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "DefaultPrinterName");
            textBox_PaperName.Text =
                m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(),
                "DefaultPaperSize");


            tabControl2.Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor =
                AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            this.Text = "گزارش اظهارنامه";

            // ColName, GhalamName and JahateNamayesh are hidden from the user. GhalamSize gets an
            // ellipsis button for picking a font.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;


            // Of the option pages, only the settings page and any pages not named here stay in
            // tabControl2. The removed pages are never added back in this form.
            TabPage tabPage_SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (tabPage_SaveRestore != null) { tabControl2.TabPages.Remove(tabPage_SaveRestore); }

            TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null) { tabControl2.TabPages.Remove(tabPage_Color); }


            TabPage tabPage_Where = tabControl2.TabPages["tabPage_Where"];
            if (tabPage_Where != null) { tabControl2.TabPages.Remove(tabPage_Where); }

            TabPage tabPage_Sort = tabControl2.TabPages["tabPage_Sort"];
            if (tabPage_Sort != null) { tabControl2.TabPages.Remove(tabPage_Sort); }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            #region Init
            // The ++ on each call numbers the default columns 1 to 5 in display order. Radif has
            // width 8, TaslimNumber 30, the two dates 20 and Description 70. TaslimDate is passed
            // false, so it starts hidden.
            int PriorityCol = 1;

            FillList("Radif", "ردیف", "ردیف", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("TaslimNumber", "شماره اظهارنامه", "شماره اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
            FillList("EzharNamehDate", "تاریخ اظهارنامه", "تاریخ اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("TaslimDate", "تاریخ تسلیم", "تاریخ تسلیم", false, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("Description", "توضیحات", "توضیحات", true, PriorityCol++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 70, System.Drawing.Color.White.ToArgb());


            fillmyTableGrid(myAdvancedPrintData);

            // These font defaults are overwritten further down by the description-title font read
            // from InvoicePrintSettingDA.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first means that setting LastShow is a real change. That
            // raises tabControl1_Selected, which loads the last-shown layout into the grid.
            // tabControl1_Selected ignores the null selection.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            #endregion

            #region On Select & Fill
            // Each saved layout becomes a tab whose Name and Text are both the layout name. Later
            // code finds the layout in the store from the tab's Name or Text.
            IList<string> ReportList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EzharNamehSetting");
            for (int z = 0; z < ReportList.Count; z++)
            {
                // The last-shown layout already has its own designer tab, LastShow, so it is
                // skipped here. Trim and the swap of Arabic yeh (U+064A) for Persian yeh (U+06CC)
                // let both spellings of the name match.
                if (ReportList[z].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(ReportList[z], ReportList[z]);
                }
            }

            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // Picks the tab for the user's stored default layout. The two Persian names matched
            // below are the ones the code pairs with tabPage_Default and LastShow. Any other name
            // is looked up as a tab Name, which works because saved layouts get tabs named after
            // themselves.
            string DefTarhName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "EzharNamehRepDefaultName");
            if (DefTarhName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefTarhName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefTarhName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefTarhName.Trim()];
                }
                comboBox_TarhPrint.Text = DefTarhName;
            }
            #endregion

            // Puts the current cell on the first row, third column of the column grid.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, grid edits count as user changes. The dirty flag is reset so the
            // prompts start from a clean state.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Turns the stored style text back into flags. "bold" sets Bold, but "regular" then
            // resets the style to Regular, overriding Bold. "italic", "strikeout" and "underline"
            // are OR'd on top. For example, "Bold, Italic" gives Bold|Italic, which is the form
            // FontStyle.ToString writes when button4_Click saves the style.
            FontStyle TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Underline;
            }

            // A stored size of 0 becomes 10, and an empty name becomes Tahoma. The cast below
            // drops any fraction, so 10.5 is stored on the print data as 10.
            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0) { TozihateTitrFontSize = 10; }
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "") { TozihateTitrFontName = "Tahoma"; }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;
        }

        /// <summary>
        /// Adds one sort rule to myAdvancedPrintData.Cust_PrintSort. Entekhab marks whether the
        /// rule is selected, Perioty gives its order, and NoeSort holds the kind of sort.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab,
                                int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO advanceItem =
                new AdvancedPrintSortDTO();
            advanceItem.FieldName = _FieldName;
            advanceItem.Onvan = _Onvan;
            advanceItem.Entekhab = _Entekhab;
            advanceItem.Perioty = _Prioty;
            advanceItem.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(advanceItem);
        }

        /// <summary>
        /// Adds one default column description to myAdvancedPrintData.Cust_Print. _Col sets the
        /// column's place in the order and _Pahana its width. Callers must build the whole list
        /// before passing myAdvancedPrintData to fillmyTableGrid.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr,
                                bool _Namayesh, int _Col, string _GhalamName,
                                int _GhalamSize, int _GhalamForeColorCode,
                                string _GhalamStyle, string _NemonehGhalam,
                                int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO advanceItem =
                new AdvancedTablePrintDTO();
            advanceItem.FieldName = _FieldName;
            advanceItem.ColName = _ColName;
            advanceItem.OnvaneTitr = _OnvaneTitr;
            advanceItem.Namayesh = _Namayesh;
            advanceItem.Col = _Col;
            advanceItem.GhalamName = _GhalamName;
            advanceItem.GhalamSize = _GhalamSize;
            advanceItem.GhalamForeColorCode = _GhalamForeColorCode;
            advanceItem.GhalamStyle = _GhalamStyle;
            advanceItem.NemonehGhalam = _NemonehGhalam;
            advanceItem.JahateNamayesh = _JahateNamayesh;
            advanceItem.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(advanceItem);
        }

        #region Events
        /// <summary>
        /// Lets the user choose the font of the description title. The dialog opens on the stored
        /// font, parsed the same way as in Load. On OK the choice goes both into
        /// myAdvancedPrintData and into the invoice print settings, so it still applies the next
        /// time the form opens. Cancel changes nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle TozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Underline;
            }

            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0) { TozihateTitrFontSize = 10; }
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "") { TozihateTitrFontName = "Tahoma"; }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            fontDialog1.Font = new Font(TozihateTitrFontName, TozihateTitrFontSize, TozihateTitrFontStyle);

            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default. So 10.5 becomes 10 and 11.5
                // becomes 12 before the value is stored as a whole number.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }

        }

        /// <summary>
        /// Builds the print data from the form, reads the single EzharNameh row into a typed
        /// DataSet and shows it in the preview form as a modal dialog. It stops early when
        /// _NoPrinterDefine is set, when no column is marked for display, or when the query returns
        /// no row.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            bool TestCod = false;
            // Stops at the first row whose Namayesh is true. This scan moves gridEX_Table's
            // current row as it goes.
            for (int z = 0; z < gridEX_Table.RowCount; z++)
            {
                gridEX_Table.Row = z;
                TestCod = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (TestCod) { break; }
            }
            if (TestCod == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // The default-layout path in tabControl1_Selected replaces myAdvancedPrintData, which
            // clears the font fields set in Load. In that case the fonts fall back here to Tahoma,
            // size 8, Bold, black.
            if (myAdvancedPrintData.TozihateTitrFontName == null ||
                myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null ||
                myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }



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
            // The default entries added by FillList are thrown away. The grid rows, including any
            // edits the user made, become the columns that are printed, in grid order.
            myAdvancedPrintData.Cust_Print.Clear();
            AdvancedTablePrintDTO advanceItem;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                advanceItem = new AdvancedTablePrintDTO();
                advanceItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                advanceItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                advanceItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                advanceItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                advanceItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                advanceItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                advanceItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                advanceItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                advanceItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                advanceItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                advanceItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(advanceItem);
            }

            myAdvancedPrintData.CustPrintColor = "";

            #region Create Data
            DataSet.EzharNameh_DataSet EzharNameh_DataSet =
                new DataSet.EzharNameh_DataSet();


            string RunConString = SplashForm.ConStr;
            using (SqlConnection myConnection = new SqlConnection(RunConString))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // Reads only the record chosen in the constructor, with the id passed as a
                    // parameter.
                    myCommand.CommandText = @"SELECT     EzharNamehId, TaxAdvantageId, EzharNamehDate, TaslimNumber, TaslimDate, Description  FROM         dbo.EzharNameh  WHERE     (EzharNamehId = @EzharNamehId) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EzharNamehId", _EzharNamehId);


                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myAdaptor = new SqlDataAdapter(myCommand))
                        {
                            myAdaptor.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            myAdaptor.SelectCommand.CommandTimeout = 0;

                            myAdaptor.Fill(EzharNameh_DataSet, "EzharNamehDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "",
                            "", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    #endregion
                }
            }

            if (EzharNameh_DataSet.Tables["EzharNamehDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }


            // Fills empty cells before preview: blank string cells become "---" and blank decimal
            // cells become 0. DBNull also counts as blank, because its ToString is empty. Cells of
            // other column types are left as they are.
            for (int i = 0; i < EzharNameh_DataSet.Tables["EzharNamehDT"].Rows.Count; i++)
            {
                for (int j = 0; j < EzharNameh_DataSet.Tables["EzharNamehDT"].Columns.Count; j++)
                {
                    if (EzharNameh_DataSet.Tables["EzharNamehDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (EzharNameh_DataSet.Tables["EzharNamehDT"].Columns[j].DataType == typeof(string))
                        {
                            EzharNameh_DataSet.Tables["EzharNamehDT"].Rows[i][j] = "---";
                        }
                        if (EzharNameh_DataSet.Tables["EzharNamehDT"].Columns[j].DataType == typeof(decimal))
                        {
                            EzharNameh_DataSet.Tables["EzharNamehDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            EzharNamehPreviewForm EzharNamehPreviewForm = new EzharNamehPreviewForm(EzharNameh_DataSet, myAdvancedPrintData);
            EzharNamehPreviewForm.ShowDialog();
            EzharNameh_DataSet = null;
        }

        /// <summary>
        /// Removes the Color page from tabControl2 whenever checkBox1 is toggled, if the page is
        /// present. Load has already removed it, so it stays hidden in both checkbox states.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabPage_Color = tabControl2.TabPages["tabPage_Color"];
            if (tabPage_Color != null) { tabControl2.TabPages.Remove(tabPage_Color); }
        }

        /// <summary>
        /// Copies every grid row into the layout store under the Text of the current tabControl1
        /// page. When this runs from tabControl1_Deselecting, SelectedTab is still the page being
        /// left, so the edits go to the layout they were made on.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA Item = new AdvancedPrintSetupDATA();
                Item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                Item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                Item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                Item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                Item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                Item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                Item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                Item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                Item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                Item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                Item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myTable.Add(Item);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                    "EzharNamehSetting", tabControl1.SelectedTab.Text, myTable);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Stores the current grid as a new named layout and adds a tab for it. Names that match an
        /// existing layout after trim and yeh swapping are refused, and so are the reserved tab
        /// names and the Persian names for the default and last-shown layouts.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool IsDuplicated = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasForm =
                new AdvancedPrintSetupSaveasEditForm();
            if (AdvancedPrintSetupSaveasForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ReportList = m_AdvancedPrintSetupDA.
                    GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EzharNamehSetting");

                for (int i = 0; i < ReportList.Count; i++)
                {
                    // This check sits inside the loop, so it applies only when the user already
                    // has at least one saved layout. The Persian reserved names are checked again
                    // after the loop in every case.
                    if (AdvancedPrintSetupSaveasForm._ReportName.Trim() == "LastShow" || 
                        AdvancedPrintSetupSaveasForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (AdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') ==
                        ReportList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsDuplicated = true;
                        break;
                    }
                }
                if (IsDuplicated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا" +
                        " از نام دیگری استفاده نمایید");
                    return;
                }

                if (AdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    AdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myTable = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA Item = new AdvancedPrintSetupDATA();
                        Item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        Item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        Item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        Item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        Item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        Item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        Item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        Item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        Item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        Item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        Item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                        myTable.Add(Item);
                    }

                    // Insert returns false when saving fails. A tab is added only when it
                    // succeeds, so the tabs stay in step with the store.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId,
                        "EzharNamehSetting", AdvancedPrintSetupSaveasForm._ReportName, myTable))
                    {
                        tabControl1.TabPages.Add(AdvancedPrintSetupSaveasForm._ReportName,
                            AdvancedPrintSetupSaveasForm._ReportName);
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
                // If another page of tabControl2 was current, this raises tabControl2_Selected,
                // which rebuilds the layout list in comboBox_TarhPrint.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];                
            }

        }

        /// <summary>
        /// Renames the current layout, both in the store and on its tab. The same duplicate and
        /// reserved-name rules as in Save As apply, and the dialog opens on the current tab's Text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool IsDuplicated = false;
            AdvancedPrintSetupSaveasEditForm AdvancedPrintSetupSaveasEditForm =
                new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ReportList = m_AdvancedPrintSetupDA.
                    GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "EzharNamehSetting");

                for (int i = 0; i < ReportList.Count; i++)
                {
                    if (AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" ||
                        AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') ==
                        ReportList[i].Trim().Replace('ي', 'ی'))
                    {
                        IsDuplicated = true;
                        break;
                    }
                }
                if (IsDuplicated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا" +
                        " از نام دیگری استفاده نمایید");
                    return;
                }

                if (AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                    AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is updated using the old tab Name, so this must run before the tab
                    // is renamed below.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId,
                        "EzharNamehSetting", tabControl1.SelectedTab.Name,
                        AdvancedPrintSetupSaveasEditForm._ReportName);

                    // Once Name changes, SelectedTab.Name returns the new name. The indexer on the
                    // next statement then still finds this same tab, and the tab's Text follows
                    // the new name.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name =
                        AdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text =
                        AdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }


        /// <summary>
        /// After the user confirms, deletes the stored layout named by the current tab and removes
        /// that tab. Removing it changes the selection, which raises the tab events for whichever
        /// page becomes current.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1)) ==
                DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,
                        "EzharNamehSetting", tabControl1.SelectedTab.Name);

                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only when the user commits a choice, not when code
        /// sets the combo. So only a real pick is saved as the user's default layout, the one Load
        /// selects next time.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                "EzharNamehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout list from tabControl1 each time a page of tabControl2 is selected,
        /// then shows the stored default in the combo.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string DefTarhName = m_SetupNetDA.GetStringByName(
                HomePage.CurrentUser_Data.UserId, "EzharNamehRepDefaultName");
            if (DefTarhName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The last-shown layout is expected at position 1 in the combo, which assumes
                // LastShow is the second tab of tabControl1. Any other name is matched against the
                // combo entries by text.
                if (DefTarhName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = DefTarhName;
                }
            }
        }

        /// <summary>
        /// Loads the layout of the newly selected tab into gridEX_Table. tabPage_Default always
        /// uses the built-in columns. LastShow uses the stored last-shown layout, or the built-in
        /// columns when none is stored. Every other tab is read from the store by its Name. Each
        /// switch clears the dirty flag.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // The selection can be null, for example when Load clears it before choosing LastShow,
            // and that case is skipped.
            if (e.TabPage != null)
            {
                myTableChenged = false;
                int PriorityCol;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    PriorityCol = 1;
                    // A new print-data object is created so the default columns are not appended
                    // to a list left over from an earlier layout. This also clears its font
                    // fields, which button1_Click fills back in.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("TaslimNumber", "شماره اظهارنامه", "شماره اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                    FillList("EzharNamehDate", "تاریخ اظهارنامه", "تاریخ اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("TaslimDate", "تاریخ تسلیم", "تاریخ تسلیم", false, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", true, PriorityCol++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 70, System.Drawing.Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> table = m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, "EzharNamehSetting", "آخرين نمايش");

                    // An empty result means no last-shown layout is stored yet, so the grid falls
                    // back to the same five built-in columns as the default tab.
                    if (table.Count > 0)
                    {
                        fillmyTableGridData(table);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        PriorityCol = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                        FillList("TaslimNumber", "شماره اظهارنامه", "شماره اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                        FillList("EzharNamehDate", "تاریخ اظهارنامه", "تاریخ اظهارنامه", true, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("TaslimDate", "تاریخ تسلیم", "تاریخ تسلیم", false, PriorityCol++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Description", "توضیحات", "توضیحات", true, PriorityCol++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 3, 70, System.Drawing.Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }

                IList<AdvancedPrintSetupDATA> table2 = m_AdvancedPrintSetupDA.GetByName(
                    HomePage.CurrentUser_Data.UserId, "EzharNamehSetting",
                    tabControl1.SelectedTab.Name);

                fillmyTableGridData(table2);
            }
        }

        /// <summary>
        /// Any cell edit marks the grid dirty, which the save prompts in Deselecting and
        /// FormClosing check.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Asks whether to save before the user leaves a layout tab with unsaved edits. The default
        /// tab is exempt, because its columns are rebuilt from code each time. The flag is cleared
        /// before the prompt, so the user is asked only once for each set of edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged &&
                e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                  "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                  DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// Closing with unsaved edits asks two questions: first whether to leave, then whether to
        /// save. Answering No to the first cancels the close. Answering No to the second closes
        /// without saving.
        /// </summary>
        private void EzharNamehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged &&
                tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                  "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                  DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                  "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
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
        /// After the user confirms, deletes the stored last-shown layout and closes the form. The
        /// next open then finds nothing stored for LastShow and shows the built-in columns. The
        /// dirty flag is cleared first, so FormClosing closes without asking.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1)) ==
                DialogResult.Yes)
            {
                #region Delete LastShow
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "EzharNamehSetting",
                    SafeFarsiStr("آخرین نمایش"));
                #endregion
                myTableChenged = false;
                Close();
            }
        }

        #endregion

        #endregion
    }
}
