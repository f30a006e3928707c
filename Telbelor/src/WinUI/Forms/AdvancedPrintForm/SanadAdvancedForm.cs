/*
 * Builds the Sanad report form. The user picks report options, filter rows and column settings,
 * and the print button turns them into SQL queries whose results go to SanadPreviewForm. Load
 * reads stored settings, puts eight default columns into myAdvancedPrintData, fills the list of
 * where fields and creates one tab in tabControl1 per saved column layout. BuildWhereConditionText
 * and button1_Click turn the field, condition and value of each where row into the CustPrintWhere
 * clause. Layouts are saved, renamed and deleted through m_AdvancedPrintSetupDA under the user's
 * id and "SanadSetting". All handlers share myAdvancedPrintData and the two change flags, and Load
 * resets the flags only after everything else it does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class SanadAdvancedForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region Field
        /// <summary>
        /// Holds the print settings that are handed to SanadPreviewForm. The constructors create
        /// it, and FillList appends column entries to its Cust_Print list. The default and LastShow
        /// tab handlers can swap in a new instance. button1_Click fills the remaining fields just
        /// before printing. checkBox_Edgham_CheckedChanged sets ShowMergeNumber on whichever
        /// instance is current at that moment, so a later swap loses that value until the checkbox
        /// changes again.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Used here only for ShamsiToMiladi, when a date row of the where grid is turned into SQL
        /// text. It is created in Load, so BuildWhereConditionText can handle a date row only after
        /// Load has run.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes per-user string settings. This form uses it for SanadRepDefaultName,
        /// the layout name that Load and tabControl2_Selected preselect and that
        /// comboBox_TarhPrint_SelectionChangeCommitted stores.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads named settings with GetBoolByName and GetIdByName: the line and orientation flags,
        /// the margins, the section heights and the ShomarehSabet switch. In this form only the
        /// raised heights are written back through UpdateId. The checkbox and margin values are
        /// only shown.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.Model.Data.SanadDATA mySanad_Data;
        /// <summary>
        /// Stores the gridEX_Table column layouts per user, under the key "SanadSetting" and a
        /// report name. Unlike the other data-access fields, it is created in both constructors, so
        /// it is ready before Load and before any tab event fires.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Reads the printer and paper names kept per machine. Load copies them into
        /// textBox_PinterName and textBox_PaperName, and button1_Click passes those texts on as
        /// MyPrinter and PaperName.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table. It is cleared on tab switch, after a save prompt
        /// and on reset to default.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until Load has finished, so the save prompts only consider changes made
        /// after that.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Supplies the TozihateTitr font name, size, style and colour. The end of Load reads them
        /// and copies them into myAdvancedPrintData, replacing the fixed Tahoma defaults set
        /// earlier.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion

        #region Constructor
        /// <summary>
        /// Creates only myAdvancedPrintData and m_AdvancedPrintSetupDA. The other data-access
        /// fields stay null until SanadAdvancedForm_Load runs, and mySanad_Data stays null, so Load
        /// fills no where row for this constructor.
        /// </summary>
        public SanadAdvancedForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The voucher passed here pre-fills the first where row in Load. The parameterless
        /// constructor leaves it null, so no row is pre-filled.
        /// </summary>
        public SanadAdvancedForm(Telbelor.Model.Data.SanadDATA mySanad)
        {
            InitializeComponent();
            mySanad_Data = mySanad;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
        }
        #endregion

        #region FormEvents
        /// <summary>
        /// The steps run in an order the later handlers depend on. First come the stored print
        /// settings and the printer defaults for this machine, then the control anchors, the eight
        /// default columns, the where-field list, and the layout tabs with their stored default.
        /// The change flags are reset next. The optional pre-filled where row, the TAG_CODE and
        /// merge rules, and the TozihateTitr font come last.
        /// </summary>
        private void SanadAdvancedForm_Load(object sender, EventArgs e)
        {
            // These three objects must exist before the calls below use them. m_SetupNetDA is
            // needed again further down, when the stored default layout name is read.
            // m_InvoicePrintSettingDA is needed at the very end, when the TozihateTitr font is
            // read.
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // The checkboxes and numeric boxes only show these stored values. button1_Click copies
            // their current state into myAdvancedPrintData on every print, so a change the user
            // makes here affects that print without being saved back by this form.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Stored heights below the minimum are raised and written back. For example a stored
            // ReportTitrHeight of 3 becomes 5 both here and in the settings. The minimums are 5,
            // 7, 10 and 7.
            int myTitle = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myTitle < 5)
            {
                myTitle = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myTitle);

            }
            integerUpDown_ReportTitrHeight.Value = myTitle;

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

            int myColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myColTitleHeight < 7)
            {
                myColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myColTitleHeight;

            // Printer and paper defaults are kept per machine, keyed by the trimmed lower-case
            // host name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchoring to Top and Right keeps each control at a fixed distance from the form's
            // right edge when the form is resized. The tab control, the group boxes and textBox1
            // are also anchored on the left, so they stretch with the width.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_Daemi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_Tanzimkonandeh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_User.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_WithHesabKol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_Zamimeh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_OnePage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_ShowSanadId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_Edgham.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uiGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.label_NoeSanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_TartibeNamayesh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_NoeSanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_TartibeNamayesh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            this.button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // These four controls are hidden for this report. textBox1 is still read on print: its
            // trimmed text becomes TozihateTitr, so whatever it holds is passed on even though the
            // user cannot see or change it.
            checkBox1.Visible = false;
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            Text = "گزارش سنـــــدها   ";

            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();

            // The fixed-number option is shown only when the ShomarehSabet setting is on.
            // Otherwise it is both unchecked and hidden, so it cannot be set.
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet") == true)
            {
                checkBox_ShowSanadId.Checked = true;
                checkBox_ShowSanadId.Visible = true;
            }
            else
            {
                checkBox_ShowSanadId.Checked = false;
                checkBox_ShowSanadId.Visible = false;
            }

            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The colour and sort tabs are removed from this report, leaving the where tab
            // selected.
            System.Windows.Forms.TabPage myTab;
            myTab = tabControl2.TabPages["tabPage_Color"];
            if (myTab != null)
                tabControl2.TabPages.Remove(myTab);
            myTab = tabControl2.TabPages["tabPage_Sort"];
            if (myTab != null)
                tabControl2.TabPages.Remove(myTab);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // Each of the eight FillList calls below takes myCol++ as its column number, so Radif
            // gets 1, SanadId 2 and so on up to Bes with 8. tabControl1_Selected repeats the same
            // eight columns, with the same fonts, sizes and widths, for the default and LastShow
            // tabs. A change here has to be made there as well to keep the three lists alike.
            int myCol = 1;


            // Table : Sanad
            // Row 1
            FillList(
                _FieldName: "Radif",
                _ColName: "ردیف",
                _OnvaneTitr: "ردیف",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 11,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 2,
                _Pahana: 20,
                _ColBackColorCode: Color.White.ToArgb());

            // Row 2
            FillList(
                _FieldName: "SanadId",
                _ColName: "شماره ثابت سند",
                _OnvaneTitr: "شماره ثابت سند",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 12,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 2,
                _Pahana: 20,
                _ColBackColorCode: Color.White.ToArgb());


            // Row 3
            FillList(
                _FieldName: "SarfaslCode",
                _ColName: "کد حساب",
                _OnvaneTitr: "کد حساب",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 10,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 2,
                _Pahana: 15,
                _ColBackColorCode: Color.White.ToArgb());

            // Row 4
            FillList(
                _FieldName: "SarfaslName",
                _ColName: "عنوان حساب",
                _OnvaneTitr: "عنوان حساب",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Tehran",
                _GhalamSize: 10,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 3,
                _Pahana: 15,
                _ColBackColorCode: Color.White.ToArgb());

            // Row 5
            FillList(
                _FieldName: "CommentLine",
                _ColName: "شرح",
                _OnvaneTitr: "شرح",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Tehran",
                _GhalamSize: 12,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 3,
                _Pahana: 15,
                _ColBackColorCode: Color.White.ToArgb());

            // Row 6
            FillList(
                _FieldName: "Joz",
                _ColName: "جزء",
                _OnvaneTitr: "جزء",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 12,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 3,
                _Pahana: 20,
                _ColBackColorCode: Color.White.ToArgb());
            // Row 7
            FillList(
                _FieldName: "Bed",
                _ColName: "بدهکار",
                _OnvaneTitr: "بدهکار",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 12,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 3,
                _Pahana: 20,
                _ColBackColorCode: Color.White.ToArgb());

            // Row 8
            FillList(
                _FieldName: "Bes",
                _ColName: "بستانکار",
                _OnvaneTitr: "بستانکار",
                _Namayesh: true,
                _Col: myCol++,
                _GhalamName: "B Nazanin",
                _GhalamSize: 12,
                _GhalamForeColorCode: Color.Black.ToArgb(),
                _GhalamStyle: "Bold",
                _NemonehGhalam: "نمونه قلم",
                _JahateNamayesh: 3,
                _Pahana: 15,
                _ColBackColorCode: Color.White.ToArgb());


            // fillmyTableGrid is called only after all eight entries are in Cust_Print, so
            // gridEX_Table gets the complete default list. A column added through FillList after
            // this call would not reach the grid from here.
            fillmyTableGrid(myAdvancedPrintData);

            myCol = 1;
            // Selecting LastShow or the default tab later in Load can replace myAdvancedPrintData
            // with a new object, which drops these values. The end of Load sets the TozihateTitr
            // values again, and button1_Click fills in any font name or style that is still null.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the enable
            // rules in comboBox_NoeSanad_SelectionChangeCommitted do not run here.
            // checkBox_WithHesabKol is therefore disabled by hand to match index 0, and
            // checkBox_Edgham is disabled further down for the same reason.
            comboBox_NoeSanad.SelectedIndex = 0;

            checkBox_WithHesabKol.Enabled = false;
            comboBox_TartibeNamayesh.SelectedIndex = 0;

            // Each key is the SQL column expression that BuildWhereConditionText and button1_Click
            // write into the WHERE clause, and the second text is what the user sees. The same
            // keys appear as case labels in gridEX_Where_CellValueChanged,
            // gridEX_Where_EditingCell, IsWhereConditionAllowed and
            // gridEX_Where_ColumnButtonClick, so a new field has to be added in all of them.
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.SanadDate", "تاریخ سند");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslCode", "کد سرفصل");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sarfasl.SarfaslName", "نام سرفصل");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.SanadNumber", "شماره سند");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.Bed", "مبلغ بدهکاری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.Bes", "مبلغ بستانکاری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.SanadDetail.CommentLine", "توضیحات سطری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.Comment", "توضیحات کل سند");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.SanadId", "شماره ثابت سند");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Sanad.UserId", "نام کابر");


            // The selection is cleared first so that assigning LastShow is a real change. That
            // makes tabControl1_Selected run and load the layout, even if LastShow was already the
            // selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name becomes a tab whose Name and Text are both the stored name.
            // That lets tabControl1_Selected and button_DeleteTitle_Click pass SelectedTab.Name to
            // the storage calls while SavemyTable passes SelectedTab.Text, and all of them refer
            // to the same layout.
            IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SanadSetting");
            for (int i = 0; i < myReportNameList.Count; i++)
            {
                // The stored last-shown layout already has its own LastShow tab, so it is skipped
                // here to avoid a second tab. Comparing after replacing 'ي' with 'ی' matches
                // either spelling.
                if (myReportNameList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myReportNameList[i], myReportNameList[i]);
                }
            }
            // comboBox_TarhPrint lists the tab texts in tab order, so an item's index equals its
            // tab's index. tabControl2_Selected relies on this when it selects index 1 for the
            // last-shown layout.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string myDafaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName");
            // With no stored name, the first combo entry stays selected and the LastShow tab
            // chosen above stays selected in tabControl1.
            if (myDafaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The stored default can name the default tab, the LastShow tab, or a saved
                // layout. Saved layouts were added with their name as the tab key, so the trimmed
                // name looks up the matching tab.
                if (myDafaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myDafaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[myDafaultName.Trim()];
                }

                // The combo gets the stored name as it was saved, without trimming or the 'ي'
                // replacement used for the tab lookup above.
                comboBox_TarhPrint.Text = myDafaultName;
            }




            // Focus goes to the where grid. gridEX_Table's cursor is put on its first row and
            // column 2, and the where grid's cursor on its first row. That first where row is the
            // one the pre-fill below writes to.
            this.gridEX_Where.Select();
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;
            this.gridEX_Where.Row = 0;

            // These are reset only after all loading is done, so the save prompts on tab change
            // and form close reflect only later edits.
            myTableChangedByUser = true;
            myTableChenged = false;

            // With a Sanad passed to the constructor, the first where row becomes a SanadNumber
            // equality test on that Sanad. The Condition list is cleared and refilled with the
            // three comparison operators first, so that "=" exists as an item when it is written
            // into the cell.
            if (mySanad_Data != null)
            {
                gridEX_Where.SetValue("FieldName", "dbo.Sanad.SanadNumber");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                // ValueList[0] is the "=" entry added just above, so the pre-filled row starts as
                // an equality test. The user can still change it to one of the two range
                // operators.
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                // This uses the same format as the SanadNumber column in the report queries:
                // SanadNumber1 alone when SanadNumber2 is 0, for example "25", otherwise "25/3".
                // button1_Click later splits the text at the slash again.
                string myValue = "";
                if (mySanad_Data.SanadNumber2 == 0)
                    myValue = mySanad_Data.SanadNumber1.ToString();
                else
                    myValue = mySanad_Data.SanadNumber1.ToString() + "/" + mySanad_Data.SanadNumber2.ToString();

                // IdValue holds the voucher's SanadId alongside the display number. The
                // SanadNumber filter itself is taken from ConditionValue.
                gridEX_Where.SetValue("IdValue", mySanad_Data.SanadId);
                gridEX_Where.SetValue("ConditionValue", myValue);
                // ConditionText is set directly instead of through BuildWhereConditionText, giving
                // for example dbo.Sanad.SanadNumber = '25/3'. On print this text only has to be
                // non-empty, because SanadNumber rows are rebuilt from ConditionValue.
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString() + "'");

            }

            // For TAG_CODE 10, 20 and 21 the report type is fixed at index 0.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "20":
                case "21":
                    this.comboBox_NoeSanad.Enabled = false;
                    break;
                default:
                    break;
            }


            // The merge option is visible only when _Kit contains "merge". It starts disabled
            // until report type 2 is chosen.
            if (SplashForm._Kit.IndexOf("merge") >= 0)
            {
                checkBox_Edgham.Visible = true;
            }
            else
            {
                checkBox_Edgham.Visible = false;
            }

            checkBox_Edgham.Enabled = false;
            // "regular" overrides "bold" because it is tested second. Italic, strikeout and
            // underline are then OR-ed on. For example "Bold, Italic" gives Bold|Italic, while
            // "Bold, Regular" gives Regular.
            FontStyle myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            // A stored size of 0 falls back to 10. The size is later cast to int, which drops any
            // fraction, so a stored 10.5 becomes 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
                myFontSize = 10;

            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
                myFontName = "Tahoma";

            // The colour has no fallback. A stored 0 is passed on unchanged as the ARGB code.
            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // These overwrite the Tahoma, 8, Bold and black values set earlier in Load on the same
            // object. The cast on the next size line drops any fraction of the stored size.
            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myFontColor;



        }
        #endregion

        #region FillList
        /// <summary>
        /// Builds one sort entry and appends it to Cust_PrintSort. _Prioty is stored as Perioty and
        /// _NoeSort as NoeSort. Like FillList, it adds to the current myAdvancedPrintData, so its
        /// entries go away when that object is replaced by a tab handler.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedPrintSort = new AdvancedPrintSortDTO();
            myAdvancedPrintSort.FieldName = _FieldName;
            myAdvancedPrintSort.Onvan = _Onvan;
            myAdvancedPrintSort.Entekhab = _Entekhab;
            myAdvancedPrintSort.Perioty = _Prioty;
            myAdvancedPrintSort.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSort);
        }
        /// <summary>
        /// Builds one column entry and appends it to Cust_Print. Callers number the columns 1, 2, 3
        /// and so on through myCol++.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam,
            int _JahateNamayesh,
            int _Pahana,
            int _ColBackColorCode)
        {

            // A new DTO is created on every call and appended, never merged. Calling FillList
            // twice for the same field therefore gives two entries in Cust_Print.
            AdvancedTablePrintDTO myAdvancedPrint = new AdvancedTablePrintDTO();


            myAdvancedPrint.FieldName = _FieldName;
            myAdvancedPrint.ColName = _ColName;
            myAdvancedPrint.OnvaneTitr = _OnvaneTitr;
            myAdvancedPrint.Namayesh = _Namayesh;
            myAdvancedPrint.Col = _Col;
            myAdvancedPrint.GhalamName = _GhalamName;
            myAdvancedPrint.GhalamSize = _GhalamSize;
            myAdvancedPrint.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedPrint.GhalamStyle = _GhalamStyle;
            myAdvancedPrint.NemonehGhalam = _NemonehGhalam;
            myAdvancedPrint.JahateNamayesh = _JahateNamayesh;
            myAdvancedPrint.Pahna = _Pahana;

            // The entry goes into whichever myAdvancedPrintData is current. Callers that need a
            // clean list, such as the default and LastShow branches of tabControl1_Selected,
            // assign a new AdvancedPrintDATA before their FillList calls.
            myAdvancedPrintData.Cust_Print.Add(myAdvancedPrint);
        }
        #endregion

        #region gridEX_Where
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A FieldName change appends that field's operators to the Condition list and returns, and
        /// these entries are added without clearing the list. The clear-and-rebuild happens in
        /// gridEX_Where_EditingCell. A ConditionValue change rebuilds ConditionText. A change to
        /// Condition alone does neither.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

            if (e.Column.Key == "FieldName")
            {
                // The operators added for each field are the same sets that
                // IsWhereConditionAllowed accepts. A condition picked from these lists therefore
                // passes that check when the clause is built.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Sanad.SanadDate":
                    case "dbo.Sanad.SanadNumber":
                    case "dbo.Sanad.SanadId":


                    case "dbo.SanadDetail.Bed":
                    case "dbo.SanadDetail.Bes":

                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.Sarfasl.SarfaslName":
                    case "dbo.Sanad.UserId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;

                    case "dbo.SanadDetail.CommentLine":
                    case "dbo.Sanad.Comment":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;


                }
                // Because of this return, a new field never refreshes ConditionText. A row
                // switched from one field to another keeps its old text until its value is edited
                // again.
                return;
            }
            // ConditionText is rebuilt only once a value is entered and both the field and the
            // condition are filled. Rows that are missing either keep their old text.
            if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                gridEX_Where.SetValue("ConditionText", BuildWhereConditionText());
            }
        }

        /// <summary>
        /// Lists, for each where field, the operators that may reach the SQL text. A field not
        /// named here, including an empty one, gives false. So does an operator outside the field's
        /// set: for example, dbo.Sanad.UserId with "&gt;=" returns false. Both
        /// BuildWhereConditionText and the SanadNumber branch of button1_Click use it.
        /// </summary>
        private bool IsWhereConditionAllowed(string fieldName, string condition)
        {
            switch (fieldName)
            {
                case "dbo.Sanad.SanadDate":
                case "dbo.Sanad.SanadNumber":
                case "dbo.Sanad.SanadId":
                case "dbo.SanadDetail.Bed":
                case "dbo.SanadDetail.Bes":
                    return condition == "=" || condition == ">=" || condition == "<=";
                case "dbo.Sarfasl.SarfaslCode":
                case "dbo.Sarfasl.SarfaslName":
                case "dbo.Sanad.UserId":
                    return condition == "=";
                case "dbo.SanadDetail.CommentLine":
                case "dbo.Sanad.Comment":
                    return condition == "شامل" || condition == "شامل نباشد";
            }
            return false;
        }

        /// <summary>
        /// Turns the current where row into one SQL condition, or returns "" when the field and
        /// operator do not fit together. It reads the grid's current row, so callers have to move
        /// gridEX_Where.Row first, as button1_Click does. Comparison operators take one of three
        /// routes: dates, fields ending in Id, and the remaining fields wrapped in ISNULL. The two
        /// text operators become LIKE tests.
        /// </summary>
        private string BuildWhereConditionText()
        {
            string fieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
            string condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
            if (!IsWhereConditionAllowed(fieldName, condition))
                return "";

            // Both text operators contain the word شامل, so this test separates the comparison
            // operators (=, >=, <=) from the contains and does-not-contain pair.
            if (condition.IndexOf("شامل") < 0)
            {
                // Among the allowed fields, only dbo.Sanad.SanadDate contains "Date". Every other
                // comparison field therefore goes to the quoted-literal branches below.
                if (fieldName.IndexOf("Date") < 0)
                {
                    // Both dbo.Sanad.SanadId and dbo.Sanad.UserId end in "Id", so they are
                    // compared with IdValue rather than the displayed ConditionValue. For a user
                    // picked with id 4, the result is dbo.Sanad.UserId = '4', even though the cell
                    // shows the user name.
                    if (fieldName.EndsWith("Id"))
                    {
                        // Single quotes in the value are doubled so the value stays inside one
                        // quoted SQL literal. For example O'Brien becomes 'O''Brien'.
                        return fieldName + " " + condition + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'";
                    }
                    if (fieldName == "dbo.SanadDetail.Bed" || fieldName == "dbo.SanadDetail.Bes")
                    {
                        // Null amounts are read as '0' so they can still match a comparison like
                        // "<= 0". Other text fields fall back to '' below.
                        return " ISNULL(" + fieldName + ",'0') " + condition + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'";
                    }
                    // The remaining comparison fields land here: SarfaslCode, SarfaslName and
                    // SanadNumber. For example, SarfaslCode = 1105 gives "
                    // ISNULL(dbo.Sarfasl.SarfaslCode,'') = '1105'". For SanadNumber this text only
                    // ends up in ConditionText, since printing builds that field's condition
                    // separately.
                    return " ISNULL(" + fieldName + ",'') " + condition + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'";
                }
                // Date values are entered in the Shamsi calendar and converted with
                // ShamsiToMiladi. Only the first 10 characters of the converted value's text go
                // into the quoted literal. Substring throws if that text is shorter than 10
                // characters.
                return fieldName + " " + condition + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'";
            }

            // This switch is reached only for the two text operators, which
            // IsWhereConditionAllowed permits only on CommentLine and Comment. For example, شامل
            // with the value abc on CommentLine gives "dbo.SanadDetail.CommentLine Like '%abc%'".
            switch (condition)
            {
                case "شامل":
                    // The value is wrapped in % on both sides, so it matches anywhere in the text.
                    // Any % or _ inside the value still act as LIKE wildcards.
                    return fieldName + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'";
                // This is the negated form. The same value on Comment gives "dbo.Sanad.Comment NOT
                // Like '%abc%'".
                case "شامل نباشد":
                    return fieldName + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'";
            }
            return "";
        }

        /// <summary>
        /// Runs when a FieldName or Condition cell enters edit mode. The Condition list is rebuilt
        /// each time, so it matches the row being edited, not whichever row last had its field
        /// changed.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // The condition list is cleared and rebuilt whenever the field or condition cell
                // starts editing, so it only offers what IsWhereConditionAllowed accepts for the
                // row's current field.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                // A row with no field yet matches no case here. Its Condition list stays empty, so
                // no operator can be chosen until a field is set.
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {

                    case "dbo.Sarfasl.SarfaslCode":
                    case "dbo.Sarfasl.SarfaslName":
                    case "dbo.Sanad.UserId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;

                    case "dbo.Sanad.SanadDate":
                    case "dbo.Sanad.SanadNumber":
                    case "dbo.Sanad.SanadId":

                    case "dbo.SanadDetail.Bed":
                    case "dbo.SanadDetail.Bes":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.SanadDetail.CommentLine":
                    case "dbo.Sanad.Comment":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;


                }
            }
        }

        /// <summary>
        /// Opens a value picker for the ConditionValue cell's button, chosen by the row's field.
        /// Nothing happens until the row has both a field and a condition. After OK, each case
        /// writes ConditionValue and, for some fields, IdValue, then moves the cursor and queues
        /// Enter. Cancel leaves the row as it was. The numeric arguments passed to
        /// AdvancedPrintColorButtonClickForm differ from field to field.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {

                string myName = gridEX_Where.GetValue("FieldName").ToString();
                switch (myName)
                {
                    // IdValue and ConditionValue both get the picked SanadId. The value shown and
                    // the value BuildWhereConditionText uses for this Id field are therefore the
                    // same.
                    case "dbo.Sanad.SanadId":
                        SanadList mySanadList = new SanadList(1);
                        if (mySanadList.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("IdValue", mySanadList.mySanad_Data.SanadId);
                            gridEX_Where.SetValue("ConditionValue", mySanadList.mySanad_Data.SanadId);
                            // Col jumps to 0 and back to ConditionValue so the cursor ends on the
                            // value cell. SendKeys.Send queues an Enter keystroke that is
                            // processed after this handler returns.
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Without merging, the Sanad is picked from SanadList and shown as "25" or
                    // "25/3", and its SanadId is kept in IdValue. With merging, the number is
                    // typed into the generic input form and IdValue is left unchanged. In both
                    // cases, printing builds the SanadNumber condition from ConditionValue alone.
                    case "dbo.Sanad.SanadNumber":

                        if (checkBox_Edgham.Checked == false)
                        {
                            SanadList frmSanadList = new SanadList(1);
                            if (frmSanadList.ShowDialog() == DialogResult.OK)
                            {
                                string myValue = "";
                                if (frmSanadList.mySanad_Data.SanadNumber2 == 0)
                                    myValue = frmSanadList.mySanad_Data.SanadNumber1.ToString();
                                else
                                    myValue = frmSanadList.mySanad_Data.SanadNumber1.ToString() + "/" + frmSanadList.mySanad_Data.SanadNumber2.ToString();

                                gridEX_Where.SetValue("IdValue", frmSanadList.mySanad_Data.SanadId);
                                gridEX_Where.SetValue("ConditionValue", myValue);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        else
                        {
                            AdvancedPrintColorButtonClickForm frmPrint = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (frmPrint.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", (frmPrint.retValue.ToString()));

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                    // The date text is stored exactly as entered. It is converted with
                    // ShamsiToMiladi only later, when BuildWhereConditionText builds the
                    // condition.
                    case "dbo.Sanad.SanadDate":

                        AdvancedPrintColorButtonClickForm frmPrint1 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                        if (frmPrint1.ShowDialog() == DialogResult.OK)
                        {
                            string value = frmPrint1.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", (value));
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }

                        break;

                    // The account code is typed in, not picked from a list.
                    // BuildWhereConditionText then compares it against dbo.Sarfasl.SarfaslCode
                    // inside ISNULL.
                    case "dbo.Sarfasl.SarfaslCode":

                        AdvancedPrintColorButtonClickForm frmPrint2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 11, 6, new List<string>());
                        if (frmPrint2.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", frmPrint2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.SanadDetail.CommentLine":
                        AdvancedPrintColorButtonClickForm frmPrint3 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                        if (frmPrint3.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", frmPrint3.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.Sanad.Comment":
                        AdvancedPrintColorButtonClickForm frmPrint4 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 120, 1, new List<string>());
                        if (frmPrint4.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", frmPrint4.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.Sarfasl.SarfaslName":
                        AdvancedPrintColorButtonClickForm frmPrint5 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1, new List<string>());
                        if (frmPrint5.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", frmPrint5.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.SanadDetail.Bed":
                    case "dbo.SanadDetail.Bes":

                        AdvancedPrintColorButtonClickForm frmPrint6 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                        if (frmPrint6.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", frmPrint6.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    // The form gets the full user list from FindAllUser(""), together with the
                    // table name and the name and id columns. The returned id goes into IdValue,
                    // which the condition uses. GetById looks up the matching UserName, which is
                    // only displayed.
                    case "dbo.Sanad.UserId":

                        Telbelor.DA.UserDA myUserDA = new Telbelor.DA.UserDA();

                        AdvancedPrintColorButtonClickForm frmPrint7 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myUserDA.FindAllUser(""), "Users", "UserName", "UserId");
                        if (frmPrint7.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.UserDATA myUser = myUserDA.GetById(Convert.ToInt32(frmPrint7.retValue));

                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmPrint7.retValue));
                            gridEX_Where.SetValue("ConditionValue", myUser.UserName);

                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                }
            }
        }
        #endregion

        #region Print
        /// <summary>
        /// Runs the report. It checks the printer and the column choices, copies the control states
        /// into myAdvancedPrintData, rebuilds Cust_Print from gridEX_Table and builds
        /// CustPrintWhere from the where rows. Then, depending on the comboBox_NoeSanad index, it
        /// runs that report's queries into a typed dataset and shows SanadPreviewForm modally.
        /// Every early return happens before a preview is shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When the base form reports that no printer is defined, printing does nothing.
            if (_NoPrinterDefine)
                return;
            bool myChecked = false;
            // Stops at the first visible column. As a side effect it moves gridEX_Table's current
            // row.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myChecked = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myChecked == true)
                    break;
            }
            // myChecked ends the loop false only when no row has Namayesh set, and an empty grid
            // also ends that way. Printing then stops before myAdvancedPrintData is changed.
            if (myChecked == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // These fallbacks apply only if a font name or style was never set, for example after
            // tabControl1_Selected replaced myAdvancedPrintData.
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

            // Every print copies the current control states into myAdvancedPrintData. The printed
            // values therefore reflect the form at the moment of printing, not what Load read.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;

            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;
            // A disabled checkbox keeps its Checked value. A box disabled for the chosen report
            // type, such as checkBox_Zamimeh or checkBox_OnePage, still passes its state on here.
            myAdvancedPrintData.NewPage = this.checkBox_OnePage.Checked;
            myAdvancedPrintData.ShowUser = this.checkBox_User.Checked;
            myAdvancedPrintData.ShowTanzimkonandeh = this.checkBox_Tanzimkonandeh.Checked;
            myAdvancedPrintData.Zamimeh = this.checkBox_Zamimeh.Checked;
            myAdvancedPrintData.ShowSanadId = this.checkBox_ShowSanadId.Checked;

            // The column list is rebuilt from the grid on every print, so the FillList defaults
            // are replaced by what the user has set.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                // Each cell is read with Convert, so a null value becomes 0, false or an empty
                // string instead of throwing.
                AdvancedTablePrintDTO myTablePrint = new AdvancedTablePrintDTO();
                myTablePrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myTablePrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myTablePrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myTablePrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myTablePrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myTablePrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myTablePrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myTablePrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myTablePrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myTablePrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myTablePrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myTablePrint);
            }


            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            // GetValue and BuildWhereConditionText read the grid's current row, so Row is moved to
            // each row before it is read. After the loop, the current row is the last one.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Rows with empty ConditionText are skipped, which includes rows whose field or
                // condition was never filled.
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Voucher numbers are stored as two integer columns, so this field bypasses
                    // BuildWhereConditionText. It is rebuilt here from ConditionValue, and
                    // ConditionText only needs to be non-empty for the row to be used.
                    if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Sanad.SanadNumber")
                    {
                        string value = gridEX_Where.GetValue("ConditionValue").ToString();
                        // Keeps only digits and '/', so a typed "25 / 3" becomes "25/3". The text
                        // before the slash is compared with SanadNumber1 and the text after it
                        // with SanadNumber2. A value is split only when the slash comes after at
                        // least one digit (IndexOf > 0).
                        value = new string(value.Where(ch => char.IsDigit(ch) || ch == '/').ToArray());
                        // The field and condition are checked against the same allowed list as
                        // other rows. A row whose condition no longer fits the field adds nothing
                        // to the clause.
                        if (!IsWhereConditionAllowed("dbo.Sanad.SanadNumber", gridEX_Where.GetValue("Condition").ToString()))
                            continue;

                        if (checkBox_Edgham.Checked == false)
                        {
                            if (gridEX_Where.GetValue("Condition").ToString() == "=")
                            {
                                if (value.IndexOf('/') > 0)
                                {
                                    // No space is added between the operator and the number. For
                                    // "25/3" and "=" this appends "( dbo.Sanad.SanadNumber1 =25 )
                                    // AND ( dbo.Sanad.SanadNumber2 =3 ) AND ".
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value.Substring(0, value.IndexOf('/')) + " ) AND ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + value.Substring(value.IndexOf('/') + 1) + " ) AND ";
                                }
                                else
                                {
                                    // Without a slash, the whole digit string is compared with
                                    // SanadNumber1. "25" with "=" gives "( dbo.Sanad.SanadNumber1
                                    // =25 ) AND ", which matches 25 and every 25/n.
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value + " ) AND ";
                                }

                            }
                            else if (gridEX_Where.GetValue("Condition").ToString() == ">=")
                            {

                                if (value.IndexOf('/') > 0)
                                {
                                    // For a range, only the part before the slash is compared. For
                                    // example ">= 25/3" becomes "( dbo.Sanad.SanadNumber1 >=25 )
                                    // AND ", so every sub-number of 25 passes.
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value.Substring(0, value.IndexOf('/')) + " ) AND ";
                                }
                                else
                                {
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value + " ) AND ";
                                }
                            }
                            else if (gridEX_Where.GetValue("Condition").ToString() == "<=")
                            {
                                // "<=" also keeps only the part before the slash. "25/3" gives "(
                                // dbo.Sanad.SanadNumber1 <=25 ) AND ", so 25/7 is included too.
                                if (value.IndexOf('/') > 0)
                                {
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value.Substring(0, value.IndexOf('/')) + " ) AND ";
                                }
                                else
                                {
                                    myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + value + " ) AND ";
                                }
                            }
                        }
                        else
                        {
                            // In merged mode the number is matched against MergeSanad_Number, and
                            // any part after a slash is dropped. For example "40/2" with "=" gives
                            // "( dbo.Sanad.MergeSanad_Number =40 ) AND ".
                            if (value.IndexOf('/') > 0)
                            {
                                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.MergeSanad_Number " + gridEX_Where.GetValue("Condition").ToString() + value.Substring(0, value.IndexOf('/')) + " ) AND ";
                            }
                            else
                            {
                                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( dbo.Sanad.MergeSanad_Number " + gridEX_Where.GetValue("Condition").ToString() + value + " ) AND ";
                            }

                        }

                    }
                    else
                    {
                        // Every other field gets its condition rebuilt here from the row's current
                        // values; the stored ConditionText only decides whether the row is used.
                        // For example, Bed ">=" 1000 appends "( ISNULL(dbo.SanadDetail.Bed,'0') >=
                        // '1000') AND ". A pair that no longer fits returns "" and adds nothing.
                        string myConditionText = BuildWhereConditionText();
                        if (myConditionText != "")
                            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( " + myConditionText + ") AND ";
                    }
                }
            }

            // Cuts the last five characters, the trailing " AND " that every appended condition
            // leaves behind. With no conditions, " Where (1=1) AND " becomes " Where (1=1)". With
            // one, " Where (1=1) AND ( X ) AND " becomes " Where (1=1) AND ( X )". The (1=1)
            // prefix lets every condition be appended the same way and still leaves a valid clause
            // when the grid is empty.
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);

            // Keeps at least one row in the condition grid.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();
            // The title background colour is taken from the BackColor of editBox_TitrBackColor and
            // stored as an ARGB int.
            myAdvancedPrintData.TitrBackColor = this.editBox_TitrBackColor.BackColor.ToArgb();

            string myOrderBy = "";
            // The index follows the order of the comboBox_NoeSanad items: Sanad Hesab, Sanad Kol,
            // Sanad Joz, then case 3.
            switch (comboBox_NoeSanad.SelectedIndex)
            {
                #region Sanad Hesab
                case 0:

                    // This runs after the trailing " AND " has been cut, so the added text starts
                    // with its own AND. One where row and checkBox_Daemi give " Where (1=1) AND (
                    // X ) AND (dbo.Sanad.End_Save = 1) ".
                    if (checkBox_Daemi.Checked == true)
                    {
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + " AND (dbo.Sanad.End_Save = 1) ";
                    }

                    // Index 1 sorts by Bes first, so debit rows (Bes 0) come before credit rows.
                    // For example a row with Bed 500 and Bes 0 sorts ahead of one with Bed 0 and
                    // Bes 500. Index 2 sorts the other way round. SanadDetailId is the final
                    // tie-break and keeps entry order.
                    switch (comboBox_TartibeNamayesh.SelectedIndex)
                    {
                        case 0:
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.SanadDetailId ";
                            break;

                        case 1:
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bes, dbo.SanadDetail.Bed, dbo.SanadDetail.SanadDetailId  ";
                            break;

                        case 2:
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.SanadDetailId ";
                            break;
                    }


                    // The typed Sanad_DataSet receives three tables in turn. SanadDT gets every
                    // detail line, SanadDTWhere the ids that pass the user's clause, and ZamimehDT
                    // the check rows. All three go to SanadPreviewForm together.
                    Telbelor.WinUI.Forms.DataSet.Sanad_DataSet myDataSet = new Telbelor.WinUI.Forms.DataSet.Sanad_DataSet();
                    string ConStr;

                    // Each query in this method opens its own connection from SplashForm.ConStr.
                    // Its using block closes and disposes the connection when the block ends.
                    ConStr = SplashForm.ConStr;
                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        // The account name is joined on Col_Code+Moien_Code+Tafzili_Code, so the
                        // code is the three parts written together. For example "11", "05" and ""
                        // give "1105". The CAST builds SanadNumber as "25" when the second number
                        // is 0, and "25/3" otherwise.
                        MyCom.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   Where (1= 1)  " + myOrderBy;
                        MyCom.Parameters.Clear();
                        // If opening or filling fails, the error is shown and the method carries
                        // on with the next query instead of returning.
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                // A CommandTimeout of 0 removes the time limit, so a large report
                                // waits as long as the query runs.
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(myDataSet, "SanadDT");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        // Of the three queries in this case, only this one takes CustPrintWhere.
                        // The clause begins with " Where (1=1)", so it is appended straight after
                        // the joins. DISTINCT gives one row per SanadId however many detail lines
                        // match: three matching lines of one Sanad give one id.
                        MyCom.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " + myAdvancedPrintData.CustPrintWhere;
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(myDataSet, "SanadDTWhere");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                    // ZamimehDT is read without the user's clause. The UNION query itself decides
                    // which check rows come back, through SanadIndex rows whose CheckId is above
                    // 0.
                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        // The four check branches are joined with UNION, so a check row reached
                        // through more than one branch appears once in ZamimehDT.
                        MyCom.CommandText =
                        @" SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.[Check].BackNumber,  dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].DaryaftSanadId,  dbo.[Check].PardakhtSanadId, dbo.[Check].BargashtSanadId,   dbo.[Check].KharjSanadId, dbo.[Check].AccountIdDest ,dbo.SanadIndex.CheckId, Customer_1.FirstName +  ' ' + Customer_1.LastName AS InvoiceCustomerName, dbo.Invoice.InvoiceType,  dbo.Invoice.InvoiceNumber,dbo.[Check].VosoolSanadId ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS  varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN  dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN  dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId AND  dbo.[Check].CustomerSourceId = 1 LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.Invoice.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName,  Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  Check_1.AccountIdDest, SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0  THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS  varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId =  Customer_2.CustomerId  LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber,  Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, Check_1.PardakhtSanadId,  Check_1.BargashtSanadId, Check_1.KharjSanadId, Check_1.AccountIdDest, SanadIndex_1.CheckId,   Customer_1.FirstName + ' ' + Customer_1.LastName AS InvoiceCustomerName,  Invoice_1.InvoiceType, Invoice_1.InvoiceNumber,Check_1.VosoolSanadId  ,  CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  Check_1.AccountIdDest, SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN  CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END)  AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN   dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId ";
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(myDataSet, "ZamimehDT");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }



                    // ZamimehDT is not checked. Only the filtered id list decides whether anything
                    // is shown.
                    if (myDataSet.Tables["SanadDTWhere"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }
                    // ShowDialog blocks until the preview is closed. The dataset reference is then
                    // dropped, and the break ends the method.
                    Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm myForm = new Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm(myDataSet, myAdvancedPrintData);
                    myForm.ShowDialog();
                    myDataSet = null;
                    break;
                #endregion

                #region Sanad Kol
                // The Sanad Kol report reads summed rows into SanadKolA4_DataSet. As in case 0,
                // the summary query has a fixed StatusId = 1 filter, and the user's clause goes
                // only into the id query that fills SanadDTWhere.
                case 1:
                    if (checkBox_Daemi.Checked == true)
                    {
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + " AND (dbo.Sanad.End_Save = 1) ";
                    }

                    switch (comboBox_TartibeNamayesh.SelectedIndex)
                    {
                        case 0:
                            // These ORDER BY lists use the column aliases of the UNION result
                            // (sumbed, sumbes, Col), not table-qualified names.
                            myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2, Col ";
                            break;

                        case 1:
                            myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2, sumbes, sumbed, Col ";
                            break;

                        case 2:
                            myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2, sumbed, sumbes, Col ";
                            break;
                    }

                    Telbelor.WinUI.Forms.DataSet.SanadKolA4_DataSet mySanadKol_DataSet = new Telbelor.WinUI.Forms.DataSet.SanadKolA4_DataSet();

                    ConStr = SplashForm.ConStr;
                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        // Unlike case 0, Sarfasl is joined on Col_Code alone here, so each summed
                        // row carries the name of its Col_Code account.
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        // Debits and credits are summed per voucher and Col_Code in separate
                        // branches, with '0' filling the other side. HAVING drops sums that are
                        // not positive. UNION then removes rows that are identical across the two
                        // branches.
                        MyCom.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,   dbo.SanadDetail.Col_Code AS Col, dbo.Sarfasl.SarfaslName,  SUM(dbo.SanadDetail.Bed) AS sumbed, '0' AS sumbes, dbo.Users.UserName ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1  AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE     (dbo.Sanad.StatusId = 1)  GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, dbo.Users.UserName  HAVING      (SUM(dbo.SanadDetail.Bed) > 0)  UNION  SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1, Sanad.SanadNumber2, SanadDetail.Col_Code AS Col,   Sarfasl.SarfaslName, '0' AS sumbed, SUM(SanadDetail.Bes) AS sumbes,  Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1  AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad  INNER JOIN  dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN  dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode INNER JOIN  dbo.Users  ON Sanad.UserId = Users.UserId  WHERE     (dbo.Sanad.StatusId = 1)  GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code, Sarfasl.SarfaslName, Users.UserName HAVING      (SUM(SanadDetail.Bes) > 0) " + myOrderBy;
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(mySanadKol_DataSet, "SanadDT");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        // This is the same id query as in case 0, with the three-part code join.
                        // Its result in SanadDTWhere decides below whether anything is shown.
                        MyCom.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " + myAdvancedPrintData.CustPrintWhere;
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(mySanadKol_DataSet, "SanadDTWhere");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                    // As in case 0, only the id table decides whether there is anything to show.
                    // An empty summary table with a non-empty id table still opens the preview.
                    if (mySanadKol_DataSet.Tables["SanadDTWhere"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }
                    Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm myFormKol = new Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm(mySanadKol_DataSet, myAdvancedPrintData);
                    myFormKol.ShowDialog();
                    mySanadKol_DataSet = null;
                    break;
                #endregion

                #region Sanad Joz
                case 2:

                    // checkBox_Edgham chooses between the per-Sanad report and the merged one.
                    // Only the unmerged path applies checkBox_Daemi.
                    if (checkBox_Edgham.Checked == false)
                    {
                        if (checkBox_Daemi.Checked == true)
                        {
                            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + " AND (dbo.Sanad.End_Save = 1) ";
                        }

                        switch (comboBox_TartibeNamayesh.SelectedIndex)
                        {
                            case 0:
                                // All three display orders give the same ORDER BY here. Rows sort
                                // by date, number, then debit before credit (SarfaslType), then by
                                // code level. This sort uses the column aliases of the UNION
                                // result.
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,commentline,joz";
                                break;

                            case 1:
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,commentline,joz ";
                                break;

                            case 2:
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SanadNumber2,SarfaslType,col_code,moien_code,tafzili_code,commentline,joz ";
                                break;
                        }

                        // This report is filled by a single query. CustPrintWhere is embedded in
                        // all six branches, each time followed by " AND (dbo.Sanad.StatusId = 1)".
                        // That reads correctly because the clause starts with " Where (1=1)" even
                        // when no where row was used.
                        Telbelor.WinUI.Forms.DataSet.SanadJozA4_DataSet myDataSetJozA4 = new Telbelor.WinUI.Forms.DataSet.SanadJozA4_DataSet();

                        ConStr = SplashForm.ConStr;
                        using (SqlConnection MyCon = new SqlConnection(ConStr))
                        using (SqlCommand MyCom = new SqlCommand())
                        {
                            MyCom.Connection = MyCon;
                            MyCom.CommandType = CommandType.Text;
                            // Six UNION ALL branches. SarfaslType '1' marks debit and '2' marks
                            // credit. JozType '0' is the total per Col_Code, carried in sumbed or
                            // sumbes. JozType '1' is the Col_Code+Moien_Code level and '2' is the
                            // full three-part code, and those amounts go in Joz. HAVING SUM(...) >
                            // 0 drops groups with no amount on that side.
                            MyCom.CommandText = @"SELECT     TOP (100) PERCENT                    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                     dbo.Sanad.SanadNumber2,   '1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ,                    '' as Tafzili_Code, dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, '0' as Joz,  SUM(dbo.SanadDetail.Bed) AS sumbed, '0' AS sumbes, dbo.Users.UserName      FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  INNER JOIN                      dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                  " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2,                        dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, dbo.Users.UserName      HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION  all   SELECT     TOP (100) PERCENT                    Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                    Sanad.SanadNumber2,  '2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,  '' as Moien_Code  , '' as Tafzili_Code,                      Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,'0' as Joz, '0' AS sumbed, SUM(SanadDetail.Bes) AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                        dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                        dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode   INNER JOIN                       dbo.Users  ON Sanad.UserId = Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code, Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0)    union all   SELECT     TOP (100) PERCENT                    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                   dbo.Sanad.SanadNumber2,   '1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,                   dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS sumbed, '0' AS sumbes, dbo.Users.UserName       FROM         dbo.Sanad INNER JOIN                         dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and                                dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  INNER JOIN                         dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,                    dbo.Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,dbo.Users.UserName     HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all    SELECT     TOP (100) PERCENT                   Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                  Sanad.SanadNumber2,  '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,                   Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS sumbed,'0' AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                       dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                      dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>''                                         and dbo.SanadDetail.tafzili_code=''  INNER JOIN  dbo.Users  ON Sanad.UserId = Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,                      Sarfasl.SarfaslName, dbo.SanadDetail.CommentLine,dbo.Sanad.Comment, Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0)     union all   SELECT     TOP (100) PERCENT                    dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,                   dbo.Sanad.SanadNumber2,    '1' as SarfaslType ,  '2' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,                  dbo.Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS sumbed, '0' AS sumbes, dbo.Users.UserName      FROM         dbo.Sanad INNER JOIN                      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                     dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode                      and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  INNER JOIN                    dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                   " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1,  dbo.Sanad.SanadNumber2,                     dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,dbo.Users.UserName     HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all    SELECT     TOP (100) PERCENT                   Sanad.SanadId, Sanad.SanadDate,  Sanad.SanadNumber1,                  Sanad.SanadNumber2, '2' as SarfaslType ,   '2' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code,                   Sarfasl.SarfaslName,dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS sumbed,'0' AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                     dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                   dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode                   and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  INNER JOIN                 dbo.Users  ON Sanad.UserId = Users.UserId                   " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY Sanad.SanadId, Sanad.SanadDate, Sanad.SanadNumber1,  Sanad.SanadNumber2, SanadDetail.Col_Code,  SanadDetail.Moien_Code  ,                     SanadDetail.Tafzili_Code,Sarfasl.SarfaslName,  dbo.SanadDetail.CommentLine,dbo.Sanad.Comment,Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0) " + myOrderBy;
                            MyCom.Parameters.Clear();
                            try
                            {
                                MyCon.Open();
                                using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                                {
                                    MyDataAdapter.SelectCommand = MyCom;
                                    MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                    MyDataAdapter.Fill(myDataSetJozA4, "SanadJozA4DT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                        // This report has no separate id query, so an empty result table decides
                        // the no-data message.
                        if (myDataSetJozA4.Tables["SanadJozA4DT"].Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }

                        // There is no id table here, so the preview gets only SanadJozA4DT along
                        // with the settings.
                        Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm myFormJoz = new Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm(myDataSetJozA4, myAdvancedPrintData);
                        myFormJoz.ShowDialog();
                        myDataSetJozA4 = null;
                    }
                    else
                    {
                        // Only rows with a positive MergeSanad_Number can enter the merged report.
                        // This text has no SanadDate in it, so the rename on the next line leaves
                        // it as it is.
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + " AND (dbo.Sanad.MergeSanad_Number > 0 ) ";
                        // Rewrites every "SanadDate" in the clause built so far, so a date row
                        // written as dbo.Sanad.SanadDate filters on dbo.Sanad.MergeSanad_Date
                        // instead. This must run after the date rows are built and before the
                        // clause is embedded in the query below. The ORDER BY is not touched
                        // because it is appended separately.
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Replace("SanadDate", "MergeSanad_Date");
                        switch (comboBox_TartibeNamayesh.SelectedIndex)
                        {
                            case 0:
                                // Same sort as the unmerged report but without SanadNumber2, which
                                // is the constant '0' in every merged row.
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SarfaslType,col_code,moien_code,tafzili_code,commentline,joz";
                                break;

                            case 1:
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SarfaslType,col_code,moien_code,tafzili_code,commentline,joz ";
                                break;

                            case 2:
                                myOrderBy = @" ORDER BY SanadDate, SanadNumber1, SarfaslType,col_code,moien_code,tafzili_code,commentline,joz ";
                                break;
                        }

                        // The merged report uses a different typed dataset, but its table is
                        // filled under the same name, SanadJozA4DT, as in the unmerged report.
                        Telbelor.WinUI.Forms.DataSet.SanadJozMergeA4_DataSet myDataSetJozMergeA4 = new Telbelor.WinUI.Forms.DataSet.SanadJozMergeA4_DataSet();

                        ConStr = SplashForm.ConStr;
                        using (SqlConnection MyCon = new SqlConnection(ConStr))
                        using (SqlCommand MyCom = new SqlCommand())
                        {
                            MyCom.Connection = MyCon;
                            MyCom.CommandType = CommandType.Text;
                            // Each branch groups by MergeSanad_Number and MergeSanad_Date rather
                            // than SanadId, so all vouchers sharing a merge number collapse into
                            // one. CommentLine, Comment and SanadNumber2 are returned as constants
                            // and left out of GROUP BY, so differing comments do not split the
                            // merged rows.
                            MyCom.CommandText = @"SELECT     TOP (100) PERCENT                     dbo.Sanad.MergeSanad_Date as SanadDate, dbo.Sanad.MergeSanad_Number as SanadNumber1 ,                    '0' as SanadNumber2,   '1' as SarfaslType ,   '0' as JozType, dbo.SanadDetail.Col_Code, '' as Moien_Code  ,                    '' as Tafzili_Code, dbo.Sarfasl.SarfaslName,'' as CommentLine,'' as Comment, '0' as Joz,  SUM(dbo.SanadDetail.Bed) AS sumbed, '0' AS sumbes, dbo.Users.UserName      FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.SarfaslCode  INNER JOIN                      dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                  " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,                         dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName, dbo.Users.UserName      HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION  all   SELECT     TOP (100) PERCENT                     Sanad.MergeSanad_Date as SanadDate,  Sanad.MergeSanad_Number as SanadNumber1,                   '0' as SanadNumber2,  '2' as SarfaslType ,   '0' as JozType, SanadDetail.Col_Code ,  '' as Moien_Code  , '' as Tafzili_Code,                      Sarfasl.SarfaslName,'' as CommentLine,'' as Comment,'0' as Joz, '0' AS sumbed, SUM(SanadDetail.Bes) AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                        dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                        dbo.Sarfasl  ON SanadDetail.Col_Code = Sarfasl.SarfaslCode   INNER JOIN                       dbo.Users  ON Sanad.UserId = Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY dbo.Sanad.MergeSanad_Number, Sanad.MergeSanad_Date, SanadDetail.Col_Code, Sarfasl.SarfaslName, Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0)    union all   SELECT     TOP (100) PERCENT                     dbo.Sanad.MergeSanad_Date as SanadDate, dbo.Sanad.MergeSanad_Number as SanadNumber1,                   '0' as SanadNumber2,   '1' as SarfaslType ,   '1' as JozType,  dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,                   dbo.Sarfasl.SarfaslName,'' as CommentLine,'' as Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS sumbed, '0' AS sumbes, dbo.Users.UserName       FROM         dbo.Sanad INNER JOIN                         dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId  INNER JOIN                       dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code = dbo.Sarfasl.SarfaslCode  and                                dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code=''  INNER JOIN                         dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,                    dbo.Sarfasl.SarfaslName,  dbo.Users.UserName     HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all    SELECT     TOP (100) PERCENT                    Sanad.MergeSanad_Date as SanadDate,  Sanad.MergeSanad_Number as SanadNumber1,                  '0' as SanadNumber2,  '2' as SarfaslType ,  '1' as JozType, SanadDetail.Col_Code ,  dbo.SanadDetail.Moien_Code  ,'' as Tafzili_Code,                   Sarfasl.SarfaslName,'' as CommentLine,'' as Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS sumbed,'0' AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                       dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                      dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code= Sarfasl.SarfaslCode and dbo.SanadDetail.moien_code<>''                                         and dbo.SanadDetail.tafzili_code=''  INNER JOIN  dbo.Users  ON Sanad.UserId = Users.UserId                    " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)    GROUP BY dbo.Sanad.MergeSanad_Number, Sanad.MergeSanad_Date, SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  ,                      Sarfasl.SarfaslName, Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0)     union all   SELECT     TOP (100) PERCENT                     dbo.Sanad.MergeSanad_Date as SanadDate, dbo.Sanad.MergeSanad_Number as SanadNumber1,                   '0' as SanadNumber2, '1' as SarfaslType ,  '2' as JozType, dbo.SanadDetail.Col_Code, dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,                  dbo.Sarfasl.SarfaslName,'' as CommentLine,'' as Comment,SUM(dbo.SanadDetail.Bed)  as Joz, '0' AS sumbed, '0' AS sumbes, dbo.Users.UserName      FROM         dbo.Sanad INNER JOIN                      dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN                     dbo.Sarfasl ON dbo.SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode                      and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  INNER JOIN                    dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId                   " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,                    dbo.SanadDetail.Col_Code,  dbo.SanadDetail.Moien_Code  , dbo.SanadDetail.Tafzili_Code,dbo.Sarfasl.SarfaslName, dbo.Users.UserName     HAVING      (SUM(dbo.SanadDetail.Bed) > 0)     UNION all    SELECT     TOP (100) PERCENT                    Sanad.MergeSanad_Date as SanadDate,  Sanad.MergeSanad_Number as SanadNumber1,                  '0' as SanadNumber2, '2' as SarfaslType ,   '2' as JozType, SanadDetail.Col_Code , SanadDetail.Moien_Code  ,SanadDetail.Tafzili_Code,                   Sarfasl.SarfaslName,'' as CommentLine,'' as Comment,SUM(SanadDetail.Bes)  as Joz, '0' AS sumbed,'0' AS sumbes,  Users.UserName       FROM         dbo.Sanad  INNER JOIN                     dbo.SanadDetail  ON Sanad.SanadId = SanadDetail.SanadId INNER JOIN                   dbo.Sarfasl  ON SanadDetail.Col_Code+dbo.SanadDetail.moien_code+dbo.SanadDetail.Tafzili_Code= Sarfasl.SarfaslCode                   and dbo.SanadDetail.moien_code<>'' and dbo.SanadDetail.tafzili_code<>''  INNER JOIN                 dbo.Users  ON Sanad.UserId = Users.UserId                   " + myAdvancedPrintData.CustPrintWhere + @" AND (dbo.Sanad.StatusId = 1)   GROUP BY dbo.Sanad.MergeSanad_Number, Sanad.MergeSanad_Date, SanadDetail.Col_Code,  SanadDetail.Moien_Code  ,                     SanadDetail.Tafzili_Code,Sarfasl.SarfaslName, Users.UserName    HAVING      (SUM(SanadDetail.Bes) > 0) " + myOrderBy;
                            MyCom.Parameters.Clear();
                            try
                            {
                                MyCon.Open();
                                using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                                {
                                    MyDataAdapter.SelectCommand = MyCom;
                                    MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                    MyDataAdapter.Fill(myDataSetJozMergeA4, "SanadJozA4DT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                         MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                        // As in the unmerged branch, an empty result table stops here with the
                        // no-data message, before any flags are changed.
                        if (myDataSetJozMergeA4.Tables["SanadJozA4DT"].Rows.Count == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }
                        // These flags are changed only in myAdvancedPrintData for this merged
                        // preview. The next print copies ShowSanadId, ShowUser and
                        // ShowTanzimkonandeh from the checkboxes again, so they do not stay off.
                        // ShowMergeNumber is set here whatever the checkbox handler last set.
                        myAdvancedPrintData.ShowSanadId = false;
                        myAdvancedPrintData.ShowUser = false;
                        myAdvancedPrintData.ShowTanzimkonandeh = false;
                        myAdvancedPrintData.ShowMergeNumber = true;
                        Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm myFormJozMerge = new Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm(myDataSetJozMergeA4, myAdvancedPrintData);
                        myFormJozMerge.ShowDialog();
                        myDataSetJozMergeA4 = null;

                    }

                    break;
                #endregion
                // The last report type uses Sanad_DataSet and the detail and id queries of case 0,
                // but not the check table. The detail query has a StatusId = 1 filter, and the
                // user's clause again goes only into the id query. SanadPreviewForm gets an extra
                // argument of 1 in this case.
                case 3:
                    if (checkBox_Daemi.Checked == true)
                    {
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + " AND (dbo.Sanad.End_Save = 1) ";
                    }

                    switch (comboBox_TartibeNamayesh.SelectedIndex)
                    {
                        case 0:
                            // These ORDER BY lists can use table-qualified names because the
                            // detail query in this case is a single SELECT, not a UNION.
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2";
                            break;

                        case 1:
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bes, dbo.SanadDetail.Bed ";
                            break;

                        case 2:
                            myOrderBy = @" ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes";
                            break;
                    }


                    Telbelor.WinUI.Forms.DataSet.Sanad_DataSet myDataSetVertical = new Telbelor.WinUI.Forms.DataSet.Sanad_DataSet();

                    ConStr = SplashForm.ConStr;
                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        MyCom.CommandText = @"SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1  AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  WHERE     (dbo.Sanad.StatusId = 1) " + myOrderBy;
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(myDataSetVertical, "SanadDT");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }

                    using (SqlConnection MyCon = new SqlConnection(ConStr))
                    using (SqlCommand MyCom = new SqlCommand())
                    {
                        MyCom.Connection = MyCon;
                        MyCom.CommandType = CommandType.Text;
                        MyCom.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId " + myAdvancedPrintData.CustPrintWhere;
                        MyCom.Parameters.Clear();
                        try
                        {
                            MyCon.Open();
                            using (SqlDataAdapter MyDataAdapter = new SqlDataAdapter(MyCom))
                            {
                                MyDataAdapter.SelectCommand = MyCom;
                                MyDataAdapter.SelectCommand.CommandTimeout = 0;
                                MyDataAdapter.Fill(myDataSetVertical, "SanadDTWhere");
                            }
                        }
                        catch (Exception Ex)
                        {
                            MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }


                    if (myDataSetVertical.Tables["SanadDTWhere"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }
                    Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm myFormVertical = new Telbelor.WinUI.Forms.CrystalForm.SanadPreviewForm(myDataSetVertical, myAdvancedPrintData, 1);
                    myFormVertical.ShowDialog();
                    myDataSetVertical = null;
                    break;
            }

        }
        #endregion

        #region comboBox_NoeSanad_SelectionChangeCommitted
        /// <summary>
        /// Runs only when the user commits a choice in the combo, not for the SelectedIndex set in
        /// Load. It enables or disables the options that belong to each report type.
        /// </summary>
        private void comboBox_NoeSanad_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only index 3 enables checkBox_WithHesabKol.
            if (comboBox_NoeSanad.SelectedIndex == 0 || comboBox_NoeSanad.SelectedIndex == 1 || comboBox_NoeSanad.SelectedIndex == 2)
            {
                checkBox_WithHesabKol.Enabled = false;
            }
            else
                checkBox_WithHesabKol.Enabled = true;

            // Both options apply only to the Sanad Hesab report, index 0.
            if (comboBox_NoeSanad.SelectedIndex == 0)
            {
                checkBox_OnePage.Enabled = true;
                checkBox_Zamimeh.Enabled = true;
            }
            else
            {
                checkBox_OnePage.Enabled = false;
                checkBox_Zamimeh.Enabled = false;
            }

            // Merging is offered only for index 2. Leaving that report unchecks checkBox_Edgham,
            // which fires checkBox_Edgham_CheckedChanged, re-enables the four boxes and clears
            // ShowMergeNumber, if the box was checked.
            if (comboBox_NoeSanad.SelectedIndex == 0 || comboBox_NoeSanad.SelectedIndex == 1 || comboBox_NoeSanad.SelectedIndex == 3)
            {
                this.checkBox_Daemi.Enabled = true;
                this.checkBox_User.Enabled = true;
                this.checkBox_ShowSanadId.Enabled = true;
                this.checkBox_Tanzimkonandeh.Enabled = true;
                checkBox_Edgham.Enabled = false;
                checkBox_Edgham.Checked = false;
            }
            else
            {
                this.checkBox_Edgham.Enabled = true;
            }
        }
        #endregion

        #region Ertebat Ba Tab Panel
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Overwrites the stored layout named by the selected tab's Text with the current
        /// gridEX_Table rows, through SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Asks for a new layout name, then checks it against the two reserved tab keys, the stored
        /// names and the two built-in display names. Only then is it inserted. A successful insert
        /// adds a matching tab to tabControl1. Except for the early returns, every path ends by
        /// selecting tabControl2's setting page.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myFlag = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            myForm.ShowDialog();
            if (myForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SanadSetting");


                for (int i = 0; i < myReportNameList.Count; i++)
                {
                    // The tab keys of the two built-in tabs are reserved, so a saved layout cannot
                    // take a name that would clash with them in tabControl1.TabPages.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared after trimming and replacing 'ي' with 'ی', so "آخرين" and
                    // "آخرین" count as duplicates.
                    if ((myForm._ReportName.Trim().Replace('ي', 'ی')) == (myReportNameList[i].Trim().Replace('ي', 'ی')))
                    {

                        myFlag = true;
                        break;
                    }
                }

                if (myFlag == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The display names of the built-in layouts are also refused, so a stored row
                // cannot collide with the last-shown entry or the default.
                if ((myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") && (myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    // Each gridEX_Table row is copied into an AdvancedPrintSetupDATA with the same
                    // fields that SavemyTable collects. Row is moved for each read, so the grid's
                    // current row ends on the last row.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> AdvancedPrintSetupList = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {

                        gridEX_Table.Row = i;

                        Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedTablePrint = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                        myAdvancedTablePrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myAdvancedTablePrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myAdvancedTablePrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedTablePrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myAdvancedTablePrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myAdvancedTablePrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myAdvancedTablePrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedTablePrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedTablePrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedTablePrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedTablePrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        AdvancedPrintSetupList.Add(myAdvancedTablePrint);
                    }
                    // The layout is stored under the name exactly as typed, without trimming, and
                    // the new tab's key and text use that same name. Insert returns false on
                    // failure, and then no tab is added.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "SanadSetting", myForm._ReportName, AdvancedPrintSetupList) == true)
                    {
                        // The new tab uses the report name as both key and text.
                        // tabControl1_Selected loads by Name, and SavemyTable saves by Text.
                        tabControl1.TabPages.Add(myForm._ReportName, myForm._ReportName);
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

                // The setting page is selected whether the name was accepted or refused. If that
                // changes the selected page, tabControl2_Selected rebuilds comboBox_TarhPrint, so
                // a new tab shows up in the combo.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myFlag = false;
            // The dialog opens with the selected tab's current text as the starting name.
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            myForm.ShowDialog();
            if (myForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SanadSetting");


                // The duplicate check compares the new name with every stored name, including the
                // layout being renamed. Entering the unchanged name is therefore reported as a
                // duplicate.
                for (int i = 0; i < myReportNameList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if ((myForm._ReportName.Trim().Replace('ي', 'ی')) == (myReportNameList[i].Trim().Replace('ي', 'ی')))
                    {

                        myFlag = true;
                        break;
                    }
                }

                if (myFlag == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if ((myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش") && (myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    // The stored rows are renamed by the tab's current Name, which is still the
                    // old report name at this point.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "SanadSetting", tabControl1.SelectedTab.Name, myForm._ReportName);
                    // After this line SelectedTab.Name already holds the new name. The lookup on
                    // the next line therefore still finds the same tab and updates its Text to
                    // match.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myForm._ReportName;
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
            // Asks for confirmation before deleting. Answering No leaves both the stored layout
            // and the tab untouched.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", ""
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // The stored layout is deleted by the tab's Name, then the tab is removed. Another
                // tab becomes selected, so tabControl1_Selected loads that tab's layout.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SanadSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Saves the chosen layout name per user. Load and tabControl2_Selected use it to
            // preselect a tab and combo entry.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName", comboBox_TarhPrint.Text);
        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            // The combo is rebuilt from the current tab pages every time a tabControl2 page is
            // selected, so added, renamed or deleted layouts show up.
            comboBox_TarhPrint.SelectedIndex = 0;

            // This is the same stored-name lookup as in Load, but here it only sets the combo. The
            // selected tab of tabControl1 is not changed.
            string myDafaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName");
            if (myDafaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myDafaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // This assumes the LastShow tab is the second page of tabControl1, since the
                    // combo lists the tab pages in order.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = myDafaultName;
                }
            }
        }
        #endregion

        #region Table Panle
        /// <summary>
        /// Collects every gridEX_Table row and replaces the stored layout named by the selected
        /// tab's Text. It is called from the Save button, from tabControl1_Deselecting and from
        /// FormClosing. Row is moved for each read, so the grid's current row ends on the last row.
        /// </summary>
        private void SavemyTable()
        {
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> AdvancedPrintSetupList = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA myAdvancedTablePrint = new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA();
                myAdvancedTablePrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedTablePrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                AdvancedPrintSetupList.Add(myAdvancedTablePrint);
            }
            // Update uses the tab's Text as the key, while loading and deleting use its Name. For
            // saved tabs the two match, because both are set from the report name when the tab is
            // created or renamed.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "SanadSetting", tabControl1.SelectedTab.Text, AdvancedPrintSetupList);
        }

        /// <summary>
        /// Loads the column layout for the tab just selected. The default tab gets the hard-coded
        /// eight columns. LastShow gets its stored layout, or those same columns when nothing is
        /// stored. Any other tab gets the stored layout named by the tab's Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // The changed flag is cleared on every tab switch, so only edits made after
                // loading a layout prompt for saving.
                myTableChenged = false;
                // The default tab always rebuilds its grid from the hard-coded columns and
                // replaces myAdvancedPrintData, so nothing is loaded from storage for it.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is cleared first, and FillList appends to a fresh
                    // myAdvancedPrintData, so the grid ends with exactly the eight default rows
                    // and no leftover rows.
                    this.gridEX_Table.ClearItems();
                    int myCol = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SarfaslCode", "کد حساب", "کد حساب", true, myCol++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("CommentLine", "شرح", "شرح", true, myCol++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("Joz", "جزء", "جزء", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("Bed", "بدهکار", "بدهکار", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("Bes", "بستانکار", "بستانکار", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is read under the Arabic-yeh spelling of its name.
                    // Names elsewhere are compared after replacing 'ي' with 'ی', so both spellings
                    // count as the same.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedSetupList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SanadSetting", "آخرين نمايش");
                    // If nothing has been stored yet, the LastShow tab falls back to the same
                    // eight default columns as the default tab.
                    if (myAdvancedSetupList.Count > 0)
                    {
                        // The stored rows are handed to fillmyTableGridData. This branch does not
                        // replace myAdvancedPrintData.
                        fillmyTableGridData(myAdvancedSetupList);
                    }
                    else
                    {
                        this.gridEX_Table.ClearItems();
                        int myCol = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, myCol++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SarfaslCode", "کد حساب", "کد حساب", true, myCol++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SarfaslName", "عنوان حساب", "عنوان حساب", true, myCol++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("CommentLine", "شرح", "شرح", true, myCol++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        FillList("Joz", "جزء", "جزء", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("Bed", "بدهکار", "بدهکار", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("Bes", "بستانکار", "بستانکار", true, myCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;

                }
                else
                {
                    // In the Selected event, tabControl1.SelectedTab is the page just chosen, so
                    // its Name is the key under which this layout was saved.
                    IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedSetupList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SanadSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myAdvancedSetupList);
                }
            }
        }
        #endregion

        /// <summary>
        /// Any change to a gridEX_Table cell sets the flag. The save prompts in
        /// tabControl1_Deselecting and SanadAdvancedForm_FormClosing read it together with
        /// myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting fires before the switch, so SavemyTable still sees the tab being left as
        /// SelectedTab and saves under its name. The flag is cleared before the prompt so the
        /// question is asked only once per change. The default tab is never saved.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true && myTableChenged == true)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                           "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                           == System.Windows.Forms.DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        private void SanadAdvancedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the user has edited a saved layout. Answering No to the first
            // question cancels closing. Answering Yes closes, after optionally saving.
            if (myTableChangedByUser == true && myTableChenged == true)
            {
                // On the default tab nothing is asked and the form simply closes, since that
                // layout is never saved.
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                           "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                           == System.Windows.Forms.DialogResult.Yes)
                    {

                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                               "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                               == System.Windows.Forms.DialogResult.Yes)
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

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void checkBox_Edgham_CheckedChanged(object sender, EventArgs e)
        {
            // Merged output has no single fixed number, user or End_Save state per row, so these
            // options are disabled while merging. ShowMergeNumber follows the checkbox.
            if (checkBox_Edgham.Checked == true)
            {
                checkBox_ShowSanadId.Enabled = false;
                checkBox_Daemi.Enabled = false;
                checkBox_Tanzimkonandeh.Enabled = false;
                checkBox_User.Enabled = false;
                myAdvancedPrintData.ShowMergeNumber = true;
            }
            else
            {
                checkBox_ShowSanadId.Enabled = true;
                checkBox_Daemi.Enabled = true;
                checkBox_Tanzimkonandeh.Enabled = true;
                checkBox_User.Enabled = true;
                myAdvancedPrintData.ShowMergeNumber = false;
            }
        }

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", ""
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deleting the stored last-shown layout makes the LastShow tab fall back to the
                // hard-coded columns next time. The flag is cleared so closing does not ask to
                // save.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "SanadSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
