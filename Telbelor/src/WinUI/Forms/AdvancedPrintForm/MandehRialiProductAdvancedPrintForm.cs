/*
 * Lets the user set up the column layout, fonts, margins and printer for a report of each
 * product's balance and its average and last purchase prices at one date, then builds the report
 * rows and opens a preview. The constructor keeps the criteria, date and description string that
 * the print step needs later. Load reads the stored page settings, builds the tab strip of saved
 * layouts and picks the user's default one. Selecting a tab in tabControl1 refills gridEX_Table
 * from defaults or from stored rows. Edits to the grid are tracked by two flags so that leaving a
 * tab or closing the form can offer to save the layout back under that tab's name.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Collections;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MandehRialiProductAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the layout and font choices that go to the preview. Load, tabControl1_Selected and
        /// button1_Click fill it, and the two title-font blocks set it as well.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Set by any grid cell edit. Cleared whenever a tab is loaded or a save prompt is shown,
        /// so it only means "changed since this layout was shown".
        /// </summary>
        private bool myTableChenged = false;
        /// <summary>
        /// Stays false until Load has finished building the tabs. Without it, the tab selections
        /// made during Load would trigger save prompts.
        /// </summary>
        bool myTableChangedByUser = false;
        /// <summary>
        /// Criteria string passed as is to FindAllProductForGroupKardex to choose which product and
        /// store pairs appear in the report.
        /// </summary>
        private string _CriteriaFromBack;
        /// <summary>
        /// Report date in the Shamsi form. It is converted with ShamsiToMiladi for the balance and
        /// average-price queries, and it is passed unconverted to the last-price query and the
        /// preview form.
        /// </summary>
        private string _ShamsiDate;
        private string _Tozihat;

        /// <summary>
        /// Creates the data-access objects and keeps the three caller values. InitializeComponent
        /// runs first because Load and the handlers use the controls and events it sets up.
        /// </summary>
        public MandehRialiProductAdvancedPrintForm(string CriteriaFromBack, string ShamsiDate, string Tozihat)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            myAdvancedPrintData = new AdvancedPrintDATA();

            _CriteriaFromBack = CriteriaFromBack;
            _ShamsiDate = ShamsiDate;
            _Tozihat = Tozihat;
        }
        /// <summary>
        /// Runs once before the form is shown. It loads the settings, sets the anchors, builds the
        /// default column list, and selects the starting layout tab. Tracking of user changes is
        /// switched on only at the end.
        /// </summary>
        private void MandehRialiProductAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();



            // The line, orientation and margin options come from the global software settings, not
            // from the per-user saved layouts.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");


            // Each height has a floor. A stored value below it is raised and written back, so
            // later reads agree: a stored RowHeight of 3 becomes 7 both in the store and in
            // integerUpDown_RowHeight.
            int myReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myReportTitrHeight < 5)
            {
                myReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myReportTitrHeight;


            int myRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myRowHeight < 7)
            {
                myRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);
            }
            integerUpDown_RowHeight.Value = myRowHeight;

            int myBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myBottomHeight < 10)
            {
                myBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myBottomHeight;

            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;



            // Printer and paper are stored per machine, keyed by the host name trimmed and
            // lowercased, so two users on one PC share them.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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

            m_CommonDA = new CommonDA();


            // These columns stay in the data and are copied on save and print, but the user cannot
            // see them, so they cannot be edited in the grid.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.DropDown;

            // Only the settings page of tabControl2 remains reachable. The sort, filter, color and
            // save/restore pages are taken out before the user sees them.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            int counter;

            // The Col column offers entries 1 to 9 in its drop-down, each with the label text plus
            // the number.
            for (counter = 0; counter < 9; counter++)
            {
                gridEX_Table.RootTable.Columns["Col"].ValueList.Add(counter + 1, "ستون " + (counter + 1));
            }
            // RadifCounter gives the eleven default fields the Col values 1 to 11 in the order
            // listed. Reordering these calls changes their default positions.
            int RadifCounter = 1;
            FillList("Radif", "ردیف", "ردیف", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 10);

            FillList("AnbarName", "نام انبار", "نام انبار", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 20);
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 15);
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("ProductCode", "کد کالا", "کد کالا", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 20);
            FillList("ProductName", "نام کالا", "نام کالا", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("Mandeh", "مانده", "مانده", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("TotalPrice", "جمع میانگین قیمت خرید", "جمع میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
            FillList("TotalPriceByPurchasePrice", "جمع آخرین قیمت خرید", "جمع آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);

            // Passes the freshly built Cust_Print list to fillmyTableGrid so the grid has rows
            // before any tab loads a layout.
            fillmyTableGrid(myAdvancedPrintData);



            // Starting title fonts. The description-title font is replaced at the end of Load with
            // the stored invoice-print values.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();


            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection first makes the next line a real change, so Selected fires
            // and tabControl1_Selected loads the LastShow layout even if that tab was already
            // current. myTableChangedByUser is still false here, so no save prompt appears.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name becomes a tab whose key and text are both that name. Lookups
            // by Name later find it. The reserved last-view name is skipped after Arabic ye is
            // replaced by Persian ye, because the LastShow tab already stands for it.
            IList<string> counterList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting");
            for (counter = 0; counter < counterList.Count; counter++)
            {
                if (counterList[counter].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(counterList[counter], counterList[counter]);
                }
            }

            // The combo lists the tab texts in tab order, so combo index and tab index match.
            comboBox_TarhPrint.Items.Clear();
            for (counter = 0; counter < tabControl1.TabPages.Count; counter++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[counter].Text);
            }




            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's default layout name chooses the starting tab. An empty name leaves
            // LastShow selected. Either reserved name maps to a built-in tab. Any other name is
            // looked up by tab key and ignored if no tab has that key.
            string mydefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MandehRialiProductRepDefaultName");
            if (mydefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (mydefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (mydefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    TabPage myDefaultTab = tabControl1.TabPages[mydefaultReportName.Trim()];
                    if (myDefaultTab != null)
                    {
                        tabControl1.SelectedTab = myDefaultTab;
                    }
                }
                comboBox_TarhPrint.Text = mydefaultReportName;
            }
            // Puts focus on the grid at the first row and the third column, ready for editing.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;


            // From here on, cell edits mark the layout as changed. The flag is cleared again
            // because the loads above may have raised change events.
            myTableChangedByUser = true;
            myTableChenged = false;
            FontStyle myTozihateTitrFontStyle = FontStyle.Regular;
            // Builds a FontStyle from the stored text by substring tests in order. "Bold, Italic"
            // gives Bold and then adds Italic. A "regular" match resets anything set before it.
            // Italic, Strikeout and Underline are OR'd in afterwards.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10, and an empty name falls back to Tahoma. The
            // colour is used as stored.
            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
            {
                myTozihateTitrFontSize = 10;
            }
            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
            {
                myTozihateTitrFontName = "Tahoma";
            }
            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            myAdvancedPrintData.TozihateTitrFontName = myTozihateTitrFontName;
            // The float size is truncated to int here, so a stored 10.5 becomes 10. button4_Click
            // rounds instead.
            myAdvancedPrintData.TozihateTitrFontSize = (int)myTozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myTozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myTozihateTitrColorCode;

        }


        /// <summary>
        /// Adds one sort entry (field, title, selected flag, priority, sort kind) to Cust_PrintSort
        /// on the shared print data.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }
        /// <summary>
        /// Adds one column definition to Cust_Print on the current myAdvancedPrintData. The caller
        /// must create a fresh AdvancedPrintDATA first if the list should not grow onto an old one.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {


            AdvancedTablePrintDTO myTablePrintDTO = new AdvancedTablePrintDTO();
            myTablePrintDTO.FieldName = _FieldName;
            myTablePrintDTO.ColName = _ColName;
            myTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myTablePrintDTO.Namayesh = _Namayesh;
            myTablePrintDTO.Col = _Col;
            myTablePrintDTO.GhalamName = _GhalamName;
            myTablePrintDTO.GhalamSize = _GhalamSize;
            myTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myTablePrintDTO.GhalamStyle = _GhalamStyle;
            myTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            myTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myTablePrintDTO);
        }

        /// <summary>
        /// Removes the color page from tabControl2 if it is still there. Load has already removed
        /// it, so after Load the lookup returns null and nothing happens.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabpage = tabControl2.TabPages["tabPage_Color"];
            if (myTabpage != null)
            {
                tabControl2.TabPages.Remove(myTabpage);
            }
        }

        /// <summary>
        /// Opens a font dialog for the description title, seeded from the stored invoice-print
        /// settings parsed the same way as in Load. On OK, the choice is put into
        /// myAdvancedPrintData and written back to those settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myTozihateTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myTozihateTitrFontStyle |= FontStyle.Underline;
            }

            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
            {
                myTozihateTitrFontSize = 10;
            }
            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
            {
                myTozihateTitrFontName = "Tahoma";
            }
            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myTozihateTitrFontName, myTozihateTitrFontSize, myTozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myTozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded before storing as int. Math.Round uses banker's rounding, so
                // 11.5 becomes 12 and 10.5 becomes 10.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();



                // The style is stored as FontStyle.ToString, for example "Bold, Italic". The
                // substring tests above read that form back.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Builds the report and shows the preview. It checks that some column is visible, copies
        /// the settings and grid rows into myAdvancedPrintData, computes one row per product and
        /// store pair, and opens the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Does nothing when the base form's _NoPrinterDefine flag is set.
            if (_NoPrinterDefine) return;
            bool _Namayesh = false;
            // Moving gridEX_Table.Row makes GetValue read that row. The loop stops at the first
            // visible column. With zero rows, _Namayesh stays false and the message is shown.
            for (int counter = 0; counter < gridEX_Table.RowCount; counter++)
            {
                gridEX_Table.Row = counter;
                _Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_Namayesh)
                    break;
            }

            if (_Namayesh == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // The title fonts fall back to Tahoma 8 bold black if a name or style is still null at
            // print time.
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

            // The grid, not the list built in Load, is the source of truth for columns. The list
            // is cleared and refilled from every grid row, including hidden ones.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int counter = 0; counter < gridEX_Table.RowCount; counter++)
            {
                gridEX_Table.Row = counter;
                AdvancedTablePrintDTO myTablePrintDTO = new AdvancedTablePrintDTO();
                myTablePrintDTO.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myTablePrintDTO.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                myTablePrintDTO.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myTablePrintDTO.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myTablePrintDTO.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myTablePrintDTO.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myTablePrintDTO.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myTablePrintDTO.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myTablePrintDTO.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myTablePrintDTO.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myTablePrintDTO.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myTablePrintDTO);
            }



            // Each row of the returned Product_Anbar table names one AnbarId and ProductId pair.
            // That pair is the key for the balance, the price lookups and the report row.
            System.Data.DataSet CriteriaDS = m_Product_AnbarDA.FindAllProductForGroupKardex(_CriteriaFromBack);

            MandehProductByAveAtDate_DataSet mycopyDataSet = new MandehProductByAveAtDate_DataSet();
            for (int rowCounter = 0; rowCounter < CriteriaDS.Tables["Product_Anbar"].Rows.Count; rowCounter++)
            {

                int myAnbarId = Convert.ToInt32(CriteriaDS.Tables["Product_Anbar"].Rows[rowCounter]["AnbarId"]);
                int myProductId = Convert.ToInt32(CriteriaDS.Tables["Product_Anbar"].Rows[rowCounter]["ProductId"]);




                // The balance is taken at the report date after conversion from Shamsi.
                decimal Mojodi = m_Product_AnbarDA.MandehOfProductAnbarAtDate(myAnbarId, myProductId, m_CommonDA.ShamsiToMiladi(_ShamsiDate));
                Product_AnbarDATA myProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(myAnbarId, myProductId);

                DataRow myRow = mycopyDataSet.Tables["MandehProductByAveAtDateDT"].NewRow();
                myRow["AnbarId"] = myAnbarId;
                myRow["ProductId"] = myProductId;
                myRow["AnbarName"] = myProduct_AnbarDATA.TheAnbar.AnbarName;
                myRow["ProductMainGroupName"] = myProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myRow["ProductSubGroupName"] = myProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName;
                // An empty product code is shown as "---" so the cell is never blank.
                if (myProduct_AnbarDATA.TheProduct.ProductCode != "")
                {
                    myRow["ProductCode"] = myProduct_AnbarDATA.TheProduct.ProductCode;
                }
                else
                {
                    myRow["ProductCode"] = "---";
                }
                myRow["ProductName"] = myProduct_AnbarDATA.TheProduct.ProductName;
                myRow["Mandeh"] = Mojodi;


                // The average purchase price up to the date starts from the pair's FirstExist and
                // the product's FirstPurchasePrice.
                decimal exist = myProduct_AnbarDATA.FirstExist;
                decimal price = myProduct_AnbarDATA.TheProduct.FirstPurchasePrice;
                m_CommonDA.FixedMyNumber("255304.891140");
                decimal temp = m_Product_AnbarDA.CalcAvePurchasePriceInInvoiceKXBeforOneDate(myProductId,
                           exist,
                           price,
                           m_CommonDA.ShamsiToMiladi(_ShamsiDate));
                // Formatting with N6 and parsing back rounds to six decimals under the current
                // culture. For example, 1234.5678918 becomes 1234.567892, and with Mandeh 3 the
                // TotalPrice is 3703.703676.
                string tempX = String.Format("{0:N6}", temp);
                myRow["AvePurchasePrice"] = Convert.ToDecimal(tempX);
                myRow["TotalPrice"] = Mojodi * Convert.ToDecimal(tempX);
                Convert.ToString(m_CommonDA.ShamsiToMiladi(_ShamsiDate)).Substring(0, 10);


                // The last purchase price is rounded to six decimals the same way, and its total
                // is again balance times that rounded price. This call takes the Shamsi date
                // string unconverted.
                decimal PurchasePrice = m_Product_AnbarDA.RetLastPurchasePriceForSoodLIFO(myProductId, _ShamsiDate);
                string PurchasePriceX = String.Format("{0:N6}", PurchasePrice);
                myRow["PurchasePrice"] = Convert.ToDecimal(PurchasePriceX);
                myRow["TotalPriceByPurchasePrice"] = Mojodi * Convert.ToDecimal(PurchasePriceX);


                mycopyDataSet.Tables["MandehProductByAveAtDateDT"].Rows.Add(myRow);

            }

            CriteriaDS = null;


            // The preview gets the filled dataset, the settings, the date and the description
            // text, and blocks until closed.
            MandehRialiPruductByAvePreviewForm myMandehRialiPruductByAvePreviewForm = new MandehRialiPruductByAvePreviewForm(mycopyDataSet, myAdvancedPrintData, _ShamsiDate, _Tozihat);
            myMandehRialiPruductByAvePreviewForm.ShowDialog();

            mycopyDataSet = null;
        }

        /// <summary>
        /// Saves the grid layout over the stored layout named by the selected tab's text.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name and stores the current grid rows under it as a new tab. Names
        /// already saved for this user are refused, with Arabic and Persian ye counted as the same
        /// letter. The internal tab keys and the two reserved display names are also refused.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool AccessDeny = false;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> counterList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting");
                for (int counter = 0; counter < counterList.Count; counter++)
                {
                    // This check runs inside the loop over saved names, so it is applied only when
                    // the user already has at least one saved layout.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }



                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == counterList[counter].Trim().Replace('ي', 'ی'))
                    {
                        AccessDeny = true;
                        break;
                    }
                }
                if (AccessDeny == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {


                    IList<AdvancedPrintSetupDATA> _Items = new List<AdvancedPrintSetupDATA>();
                    for (int counter = 0; counter < gridEX_Table.RowCount; counter++)
                    {
                        gridEX_Table.Row = counter;
                        AdvancedPrintSetupDATA myTablePrintDATA = new AdvancedPrintSetupDATA();
                        myTablePrintDATA.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myTablePrintDATA.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myTablePrintDATA.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myTablePrintDATA.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myTablePrintDATA.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myTablePrintDATA.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myTablePrintDATA.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myTablePrintDATA.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myTablePrintDATA.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myTablePrintDATA.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myTablePrintDATA.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _Items.Add(myTablePrintDATA);
                    }
                    // The tab is added only if Insert reports success, so the tab strip matches
                    // the store. The combo is rebuilt later by tabControl2_Selected.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", myAdvancedPrintSetupSaveasEditForm._ReportName, _Items))
                    {
                        tabControl1.TabPages.Add(myAdvancedPrintSetupSaveasEditForm._ReportName, myAdvancedPrintSetupSaveasEditForm._ReportName);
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
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout. The dialog opens with the current tab text, and the
        /// new name must pass the same duplicate and reserved-name checks as Save As.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool AccessDeny = false;
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> counterList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting");
                for (int counter = 0; counter < counterList.Count; counter++)
                {
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == counterList[counter].Trim().Replace('ي', 'ی'))
                    {
                        AccessDeny = true;
                        break;
                    }
                }
                if (AccessDeny == true)
                {

                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is updated by the tab's key (Name), which for added tabs equals
                    // the saved report name.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasEditForm._ReportName);
                    // After this line the selected tab's Name is already the new name. The next
                    // line's lookup by SelectedTab.Name therefore finds the same page and sets its
                    // text.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasEditForm._ReportName;

                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }

                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab. The next tab becomes selected and raises tabControl1_Selected.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tab texts each time a settings page is
        /// selected. It then shows the stored default name, mapping the last-view name to the
        /// second entry.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int counter = 0; counter < tabControl1.TabPages.Count; counter++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[counter].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;
            string mydefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MandehRialiProductRepDefaultName");
            if (mydefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (mydefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = mydefaultReportName;
                }
            }
        }

        /// <summary>
        /// Reads every grid row into setup records and replaces the stored layout whose name is the
        /// selected tab's Text. When called from Deselecting, the old tab is still selected, so the
        /// old layout is the one saved.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _Items = new List<AdvancedPrintSetupDATA>();

            for (int counter = 0; counter < gridEX_Table.RowCount; counter++)
            {
                gridEX_Table.Row = counter;
                AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                myAdvancedPrintSetupDATA.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupDATA.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupDATA.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupDATA.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupDATA.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedPrintSetupDATA.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupDATA.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupDATA.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupDATA.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupDATA.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupDATA.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _Items.Add(myAdvancedPrintSetupDATA);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", tabControl1.SelectedTab.Text, _Items);
        }

        /// <summary>
        /// Loads the layout for the newly selected tab into gridEX_Table and resets the change
        /// flag. tabPage_Default always rebuilds the eleven built-in columns. LastShow uses the
        /// stored last-view rows when any exist, and otherwise uses the same defaults. Any other
        /// tab loads the rows stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    // A new AdvancedPrintDATA is created so that FillList starts from an empty
                    // Cust_Print instead of adding to the previous list. It also resets the title
                    // fonts to null, and button1_Click fills them back in.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    int RadifCounter = 1;
                    FillList("Radif", "ردیف", "ردیف", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 10);

                    FillList("AnbarName", "نام انبار", "نام انبار", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 20);
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 15);
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 20);
                    FillList("ProductName", "نام کالا", "نام کالا", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("Mandeh", "مانده", "مانده", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("TotalPrice", "جمع میانگین قیمت خرید", "جمع میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                    FillList("TotalPriceByPurchasePrice", "جمع آخرین قیمت خرید", "جمع آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")
                {

                    // Looks up the stored last-view layout. An empty result means nothing was
                    // saved, so the default columns are used.
                    IList<AdvancedPrintSetupDATA> GGGG = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", "آخرين نمايش");
                    if (GGGG.Count > 0)
                    {
                        fillmyTableGridData(GGGG);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int RadifCounter = 1;
                        FillList("Radif", "ردیف", "ردیف", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 10);

                        FillList("AnbarName", "نام انبار", "نام انبار", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 20);
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Center, 15);
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("ProductCode", "کد کالا", "کد کالا", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 20);
                        FillList("ProductName", "نام کالا", "نام کالا", true, RadifCounter++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("Mandeh", "مانده", "مانده", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("AvePurchasePrice", "میانگین قیمت خرید", "میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("TotalPrice", "جمع میانگین قیمت خرید", "جمع میانگین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);
                        FillList("TotalPriceByPurchasePrice", "جمع آخرین قیمت خرید", "جمع آخرین قیمت خرید", true, RadifCounter++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", (int)TextAlignment.Far, 25);

                       fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }


                // For a user-created tab, the key and the stored report name are the same string.
                IList<AdvancedPrintSetupDATA> HHHH = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(HHHH);
            }
        }

        /// <summary>
        /// Whatever the user commits in the combo is saved at once as their default layout name,
        /// and Load uses it on the next opening.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MandehRialiProductRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a tab whose grid the user changed, offers to save it. tabPage_Default is
        /// never saved. The flag is cleared before the prompt, so answering No discards the change
        /// without asking again.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                        "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On close with unsaved edits on a non-default tab, asks first whether to leave and then
        /// whether to save. Answering No to the first question cancels the close.
        /// </summary>
        private void MandehRialiProductAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                    "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                        "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-view layout, clears the change flag so
        /// FormClosing does not prompt, and closes the form. The next opening then falls back to
        /// the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MandehRialiProductSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
