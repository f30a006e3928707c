/*
 * Builds a filtered report of invoices joined through their RFID value to the card record, the
 * card's customer and the user who defined the card, and prints it through a preview form. On load
 * the form restores page settings and the printer, fills gridEX_Table with 19 default report
 * columns, adds a tab per saved layout, and selects the user's default layout. Selecting a tab in
 * tabControl1 swaps that tab's layout into gridEX_Table. Filter rows in gridEX_Where are filled
 * through picker dialogs, and button1_Click turns them into a parameterised WHERE clause via
 * BuildWhereCondition. Three flags track layout and filter edits and drive the save prompts on tab
 * change and on close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Net;
using Janus.Windows.GridEX;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class RFIDKardexAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Shared print model. FillList appends its column list; button1_Click overwrites its page
        /// settings and column list from the controls and hands it to the preview form. Selecting
        /// the default tab replaces the whole object, so title font values set on the old object
        /// are not carried over. button1_Click fills in title fonts when the name or style is null.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        PersianCalendar farsiDate;
        /// <summary>
        /// Gives the Shamsi-to-Gregorian conversion used to build filter conditions. It is created
        /// in Load, so the filter handlers and button1_Click rely on Load having run first.
        /// </summary>
        CommonDA m_CommonDA;

        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Created in the constructor rather than in Load. Load selects tabs in tabControl1, and
        /// their Selected handler reads saved layouts through this object before the rest of Load
        /// continues.
        /// </summary>
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set by any edit in gridEX_Table and cleared whenever a tab in tabControl1 is selected.
        /// Together with myTableChangedByUser it decides whether leaving a tab or closing the form
        /// offers to save the layout.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab switching Load does itself never triggers
        /// the save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Set by value edits and menu row deletions in gridEX_Where. When it is true at close, the
        /// complete filter rows are written back to storage.
        /// </summary>
        bool myWhereChanged;

        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Whitelist of qualified columns that BuildWhereCondition accepts; a filter row whose
        /// FieldName is not listed adds nothing to the WHERE clause. It matches the keys of the
        /// FieldName drop-down filled in Load, so a field added there must also be added here
        /// before it can filter anything.
        /// </summary>
        private static readonly string[] m_WhereFieldNames =
        {
            "dbo.Invoice.RFID", "dbo.Invoice.CustomerId", "dbo.Invoice.TakhfifPersent", "dbo.Invoice.InvoiceDate",
            "dbo.Invoice.FNaghd", "dbo.Invoice.Fcart", "dbo.Invoice.FCheck", "dbo.Invoice.FNesieh",
            "dbo.Invoice.SubTotalPrice", "dbo.Invoice.TotalDiscount", "dbo.Invoice.TotalCharge", "dbo.Invoice.TotalPrice",
            "dbo.CustomerRFID.IsActive", "dbo.CustomerRFID.DefineDate", "dbo.Users.UserId"
        };
        /// <summary>
        /// Only these comparison operators are ever written into the SQL text by
        /// BuildWhereCondition. The four Like-based conditions are matched separately by their
        /// labels and never reach this list.
        /// </summary>
        private static readonly string[] m_WhereOperators = { "=", "<>", ">=", "<=" };
        #region Constructor
        /// <summary>
        /// InitializeComponent has to run before anything else because it creates the grids, tabs
        /// and panels the other members use. The two setup data-access objects are created here so
        /// they exist before Load's tab selection fires tabControl1_Selected.
        /// </summary>
        public RFIDKardexAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
        }
        #endregion

        /// <summary>
        /// Restores the form in a fixed order: print options and printer, the default column list,
        /// the filter field list, saved layout tabs, the user's default layout, and last the title
        /// font. myTableChangedByUser is switched on only after the tab selections, so those
        /// programmatic layout loads do not count as user edits.
        /// </summary>
        private void RFIDKardexAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
             m_SoftwareSettingDA = new SoftwareSettingDA();
             // Each print option is read by name from the software settings store. The two margins
             // are taken as stored, while the four heights below get a lower limit.
             checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
             checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
             checkBox_Landscape.Checked= m_SoftwareSettingDA.GetBoolByName("Landscape");
             integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
             // A height below its floor is raised and also written back, so a bad stored value is
             // fixed once in storage. Example: a stored ReportTitrHeight of 3 becomes 5 in the
             // control and in the settings table, while a stored 12 is kept unchanged.
             int varValue = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
             if (varValue < 5)
             {
                 varValue = 5;
                 m_SoftwareSettingDA.UpdateId("ReportTitrHeight", varValue);
             }
             integerUpDown_ReportTitrHeight.Value = varValue;
             // Same floor-and-write-back rule: RowHeight and ReportColTitleHeight have a floor of
             // 7, BottomHeight a floor of 10.
             varValue = m_SoftwareSettingDA.GetIdByName("RowHeight");
             if (varValue < 7)
             {
                 varValue = 7;
                 m_SoftwareSettingDA.UpdateId("RowHeight", varValue);
             }
             integerUpDown_RowHeight.Value = varValue;
             varValue = m_SoftwareSettingDA.GetIdByName("BottomHeight");
             if (varValue < 10)
             {
                 varValue = 10;
                 m_SoftwareSettingDA.UpdateId("BottomHeight", varValue);
             }
             integerUpDown_BottomHeight.Value = varValue;
             varValue = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
             if (varValue < 7)
             {
                 varValue = 7;
                 m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", varValue);
             }
             integerUpDown_ReportColTitleHeight.Value = varValue;

             // Printer and paper defaults are stored per machine, keyed by the host name trimmed
             // and lower-cased. Every user on one machine therefore sees the same printer, and the
             // same user on another machine sees that machine's printer.
             textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
             textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


             // These anchors let the controls stretch or stay on the right edge when the form is
             // resized.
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
            
            this.Text = "گزارش گردش کارت تخفیف ";

            m_CommonDA = new CommonDA();
            farsiDate = new PersianCalendar();
         
            // ColName, GhalamName and JahateNamayesh stay in the layout rows and are still read
            // back by button1_Click and by the save methods. They are only hidden from the user.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
         
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            // GhalamSize is edited through a drop-down list instead of free text.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.DropDownList;

            // The save/restore, color and sort pages are removed from tabControl2. The null checks
            // keep this from failing when a page is already absent. With the sort page gone,
            // button1_Click sends an empty sort string.
            TabPage savetabs = tabControl2.TabPages["tabPage_SaveRestore"];
            if (savetabs != null) { tabControl2.TabPages.Remove(savetabs); }
           
            TabPage Colortabs = tabControl2.TabPages["tabPage_Color"];
            if (Colortabs != null) { tabControl2.TabPages.Remove(Colortabs); }
            TabPage Sorttabs = tabControl2.TabPages["tabPage_Sort"];
            if (Sorttabs != null) { tabControl2.TabPages.Remove(Sorttabs); }

            // The filter page is the one shown first in tabControl2.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            // Builds the default report columns in order. The post-increment gives Radif Col 1,
            // RFID Col 2, and so on up to UserName with Col 19. The same list is repeated in
            // tabControl1_Selected for the default tab and for a missing last-show layout, so a
            // column added here must be added there too.
            int defaultCol = 1;
            FillList("Radif", "ردیف", "ردیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("RFID", "شماره کارت", "شماره کارت", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 22, Color.White.ToArgb());
            FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // FullName is the only default column in Regular style and the widest, at 50. Columns
            // passed false start hidden in the report, and the user can switch them on in the
            // grid.
            FillList("FullName", "طرف حساب", "طرف حساب", true, defaultCol++, "Tahoma", 11, Color.Black.ToArgb()
                           , "Regular", "نمونه قلم", 2, 50, Color.White.ToArgb());
            FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, defaultCol++, "B Nazanin", 10, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FNaghd", "نقد", "نقد", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("Fcart", "کارت", "کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("FCheck", "چک", "چک", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("FNesieh", "نسیه", "نسیه", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
            FillList("SubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalDiscount", "کسورات", "کسورات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalCharge", "اضافات", "اضافات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalPrice", "جمع خالص", "جمع خالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("IsActive", "وضیعیت", "وضعیت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("InActiveReason", "علت غیر فعالی کارت", "علت غیر فعالی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
            FillList("DefineDate", "تاریخ معرفی کارت", "تاریخ معرفی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("UserName", "کاربر تعریف کننده کارت", "کاربر تعریف کننده کارت", false, defaultCol++, "B Tehran", 11, Color.Black.ToArgb()
                           , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            // The tab selection further down may load a saved layout into gridEX_Table over these
            // defaults.
            fillmyTableGrid(myAdvancedPrintData);
            #region  ben
            // Placeholder title fonts so the print data is complete. The block at the end of Load
            // overwrites the Tozihate values with those stored in the invoice print settings,
            // while the Titr values keep these defaults.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion
            #region "Combo"
            // Key/label pairs of the filter field drop-down. The key is the qualified column that
            // ends up in SQL, and the label is what the user sees. Keys must match
            // m_WhereFieldNames and the case labels in the filter handlers below.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.RFID", "شماره کارت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.CustomerId", "طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.TakhfifPersent", "درصد تخفیف");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.FNaghd", "نقد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.Fcart", "کارت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.FCheck", "چک");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.FNesieh", "نسیه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.SubTotalPrice", "جمع ناخالص");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.TotalDiscount", "کسورات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.TotalCharge", "اضافات");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.TotalPrice", "جمع خالص");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.CustomerRFID.IsActive", "وضعیت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.CustomerRFID.DefineDate", "تاریخ معرفی کارت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Users.UserId", "کاربر تعریف کننده کارت");
            #endregion
            #region Tab Load
            // Clearing the selection first makes the next assignment a change, so
            // tabControl1_Selected runs and loads the last-show layout even if that page was
            // already selected. myTableChangedByUser is still false at this point, so the
            // Deselecting handler does not prompt.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Adds one tab per saved layout name of this user, with the name as both key and
            // caption. The last-show layout already has its own fixed page, so its name is
            // skipped. The comparison first replaces Arabic yeh with Persian yeh, so either
            // spelling matches.
            IList<String> myrepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting");
            for (int i = 0; i < myrepNameList.Count; i++)
            {
                if (myrepNameList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myrepNameList[i], myrepNameList[i]);
                }
            }

            // The layout combo lists the captions of all tabs in tab order, and entry 0 is
            // selected before the stored default is applied.
            comboBox_TarhPrint.Items.Clear();

            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // Applies the user's stored default layout name. An empty value keeps entry 0, and the
            // two reserved names map to the fixed pages tabPage_Default and LastShow. Any other
            // name is looked up as a tab key, which works because saved layouts were added above
            // with their name as key.
            String var = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "RFIDKardexRepDefaultName");
            if (var == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (var.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (var.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[var.Trim()];
                }
                // The combo text is set to the stored name as it was saved, without trimming.
                comboBox_TarhPrint.Text = var;
            }
            #endregion
            //focus
            gridEX_Table.Select();
            // Puts focus on the first layout row at column index 2, so the user can start editing
            // straight away.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            
            // From here on, edits in gridEX_Table count as user changes. The other two flags are
            // cleared so that anything the loading above set does not count as an edit.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;

            #region Ghalam Tozihat
            // Rebuilds the title font style from the stored text by substring tests on the
            // lower-cased value. Bold or regular sets the base, and regular wins when both appear
            // because it is tested later; italic, strikeout and underline are OR-ed on. Example: a
            // stored "Bold, Italic" gives Bold | Italic, which is the same text
            // FontStyle.ToString() produces when button4_Click saves it.
            FontStyle myloadfontstyle
        = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myloadfontstyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myloadfontstyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myloadfontstyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myloadfontstyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myloadfontstyle |= FontStyle.Underline; }
            // A stored size of 0 is treated as unset and replaced by 10, and an empty font name
            // falls back to Tahoma. The size is truncated when copied onto the print data below,
            // so 10.5 becomes 10.
            float myloadGhalamSizetozihat = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myloadGhalamSizetozihat == 0) { myloadGhalamSizetozihat = 10; }
            String myloadGhalamNametozihat = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myloadGhalamNametozihat == "") { myloadGhalamNametozihat = "Tahoma"; }
            int intGhalamForeColorCodetozihat = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            #endregion

            // These loaded values replace the hard-coded Tozihate title defaults set earlier in
            // Load.
            myAdvancedPrintData.TozihateTitrFontName = myloadGhalamNametozihat;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myloadGhalamSizetozihat;
            myAdvancedPrintData.TozihateTitrFontStyle =myloadfontstyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = intGhalamForeColorCodetozihat;
        }

        private string BuildWhereCondition(string _FieldName, string _Condition, string _Value, string _IdValue, List<SqlParameter> _Parameters)
        {
            // Unknown columns are rejected before any parameter is added, so a dropped row does
            // not use up a parameter name.
            if (Array.IndexOf(m_WhereFieldNames, _FieldName) < 0) { return ""; }
            string myParamName = "@WhereValue" + _Parameters.Count;
            // The four Like conditions share a Persian word, so one substring test routes them
            // here, and the exact label then chooses the pattern. Example: value 12 with the label
            // whose pattern appends % gives 12% and the text dbo.Invoice.RFID Like @WhereValue0. A
            // label that contains the word but matches no case is dropped.
            if (_Condition.IndexOf("شامل") >= 0)
            {
                string myPattern;
                string myOperator = " Like ";
                switch (_Condition)
                {
                    case "شامل": myPattern = "%" + _Value + "%"; break;
                    case "شامل نباشد": myPattern = "%" + _Value + "%"; myOperator = " NOT Like "; break;
                    case "از ابتدا شامل": myPattern = _Value + "%"; break;
                    case "از انتها شامل": myPattern = "%" + _Value; break;
                    default: return "";
                }
                _Parameters.Add(new SqlParameter(myParamName, (object)myPattern));
                return _FieldName + myOperator + myParamName;
            }
            // Any other condition must be one of the four plain operators, which are written into
            // the SQL text as they are.
            if (Array.IndexOf(m_WhereOperators, _Condition) < 0) { return ""; }
            // InvoiceDate and DefineDate are entered as Shamsi dates and compared as the converted
            // Gregorian date. Only the date part of the converted value is sent, as a date
            // parameter.
            if (_FieldName.IndexOf("Date") >= 0)
            {
                // Example: a row with <= and a Shamsi invoice date gives dbo.Invoice.InvoiceDate
                // <= @WhereValue0, with the converted date at 00:00 as the parameter value.
                DateTime myDate = m_CommonDA.ShamsiToMiladi(_Value).Date;
                _Parameters.Add(new SqlParameter(myParamName, (object)myDate));
                return _FieldName + " " + _Condition + " " + myParamName;
            }
            // CustomerId and UserId end in Id and compare against IdValue, the key stored by the
            // picker dialog, not against the displayed name in ConditionValue. dbo.Invoice.RFID
            // ends in upper-case ID, so this case-sensitive test sends it on to the text branch
            // below.
            if (_FieldName.EndsWith("Id"))
            {
                _Parameters.Add(new SqlParameter(myParamName, (object)_IdValue));
                return _FieldName + " " + _Condition + " " + myParamName;
            }
            // The remaining fields compare the entered text. ISNULL maps a missing RFID to an
            // empty string and a missing amount or percentage to 0, so rows with NULL still take
            // part in the comparison. Example: TotalPrice >= 5000 becomes
            // ISNULL(dbo.Invoice.TotalPrice,0) >= @WhereValue0, with the string 5000 as the
            // parameter value.
            _Parameters.Add(new SqlParameter(myParamName, (object)_Value));
            if (_FieldName == "dbo.Invoice.RFID")
            {
                return " ISNULL(" + _FieldName + ",'') " + _Condition + " " + myParamName;
            }
            return " ISNULL(" + _FieldName + ",0) " + _Condition + " " + myParamName;
        }

        #region FillList SORT
        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort, copying the arguments one
        /// to one, with _Prioty going into Perioty.
        /// </summary>
        private void FillListSort(String _FieldName, String _Onvan, bool _Entekhab,
           int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO d = new AdvancedPrintSortDTO();
            d.FieldName = _FieldName;
            d.Onvan = _Onvan;
            d.Entekhab = _Entekhab;
            d.Perioty = _Prioty;
            d.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(d);
        }
        #endregion

        #region FillList
        /// <summary>
        /// Appends one column definition to myAdvancedPrintData.Cust_Print. The list keeps the
        /// order of the calls, and Load passes _Col as 1, 2, 3 in that same order.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, Int32 _Col, string _GhalamName,
           Int32 _GhalamSize, Int32 _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh,
           Int32 _Pahana, Int32 _ColBackColorCode)
        {

            AdvancedTablePrintDTO d = new AdvancedTablePrintDTO();
            d.FieldName = _FieldName;
            d.ColName = _ColName;
            d.OnvaneTitr = _OnvaneTitr;
            d.Namayesh = _Namayesh;
            d.Col = _Col;
            d.GhalamName = _GhalamName;
            d.GhalamSize = _GhalamSize;
            d.GhalamForeColorCode = _GhalamForeColorCode;
            d.GhalamStyle = _GhalamStyle;
            d.NemonehGhalam = _NemonehGhalam;
            d.JahateNamayesh = _JahateNamayesh;
            d.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(d);
        }
        #endregion

        /// <summary>
        /// Lets the user pick the title font. The dialog opens with the stored font and color, and
        /// on OK the choice goes into myAdvancedPrintData and back to the invoice print settings,
        /// so it also applies the next time the form loads. Cancel changes nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region Ghalam Tozihat
            FontStyle myloadfontstyle
        = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            { myloadfontstyle = FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            { myloadfontstyle = FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            { myloadfontstyle |= FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            { myloadfontstyle |= FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            { myloadfontstyle |= FontStyle.Underline; }
            float myloadGhalamSizetozihat = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myloadGhalamSizetozihat == 0) { myloadGhalamSizetozihat = 10; }
            String myloadGhalamNametozihat = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myloadGhalamNametozihat == "") { myloadGhalamNametozihat = "Tahoma"; }
            int intGhalamForeColorCodetozihat = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The dialog starts from the stored values, so pressing OK without changes writes the
            // same font back.
            fontDialog1.Font = new Font(myloadGhalamNametozihat, myloadGhalamSizetozihat, myloadfontstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(intGhalamForeColorCodetozihat);
            #endregion
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to a whole number with Math.Round's default
                // round-half-to-even rule: 10.5 is saved as 10 and 11.5 as 12. The style is saved
                // as FontStyle text such as Bold, Italic, which Load and this method parse back
                // with their substring tests.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Keeps filter rows consistent while they are edited. A change of field appends that
        /// field's allowed conditions to the Condition drop-down, and a change of value rebuilds
        /// the row's ConditionText. ConditionText is not the SQL that runs: button1_Click only
        /// checks that it is non-empty and reads the card-status choice from it. For every other
        /// field the clause is built again from FieldName, Condition and the values through
        /// BuildWhereCondition.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myWhereChanged = true;
            // Entries are appended here without clearing first. gridEX_Where_EditingCell clears
            // and refills the list each time a FieldName or Condition cell is edited.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // RFID is the only field offered the four Like conditions, in addition to =
                    // and <>.
                    case "dbo.Invoice.RFID": gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    // Amounts, the percentage and the two dates may also be compared by order.
                    case "dbo.Invoice.TakhfifPersent":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.Invoice.FNaghd":
                    case "dbo.Invoice.Fcart":
                    case "dbo.Invoice.FCheck":
                    case "dbo.Invoice.FNesieh":
                    case "dbo.Invoice.SubTotalPrice":
                    case "dbo.Invoice.TotalDiscount":
                    case "dbo.Invoice.TotalCharge":
                    case "dbo.Invoice.TotalPrice":
                    case "dbo.CustomerRFID.DefineDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    // Id fields and card status allow only equality and inequality.
                    case "dbo.Invoice.CustomerId":
                    case "dbo.CustomerRFID.IsActive":
                    case "dbo.Users.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }

            }
            // ConditionText is rebuilt only when both the field and the condition are already
            // chosen. Single quotes in the value are doubled for the quoted text, so O'Neil
            // becomes O''Neil.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    String mySafeValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''");
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // For non-date fields, Id fields show the stored IdValue, and the amount
                        // and percentage fields wrap the column in ISNULL(...,0). All other
                        // fields, RFID and IsActive included, use ISNULL(...,''). Example: field
                        // FNaghd, condition >= and value 100 show ISNULL(dbo.Invoice.FNaghd,0) >=
                        // '100'.
                        if (((String)gridEX_Where.GetValue("FieldName")).ToString().IndexOf("Date") < 0)
                        {
                            if (((String)gridEX_Where.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName") + " " +
                                      (String)gridEX_Where.GetValue("Condition") + " '" + (String)gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                            else if (((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.TakhfifPersent" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.FNaghd" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.FCheck" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.Fcart" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.FNesieh" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.SubTotalPrice" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.TotalDiscount" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.TotalCharge" ||
                                        ((String)gridEX_Where.GetValue("FieldName")).ToString() == "dbo.Invoice.TotalPrice")
                            {
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + (String)gridEX_Where.GetValue("FieldName") + ",0) " +
                                       (String)gridEX_Where.GetValue("Condition") + " '" + mySafeValue + "'");
                            }
                            else
                            {
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + (String)gridEX_Where.GetValue("FieldName") + ",'') " +
                                         (String)gridEX_Where.GetValue("Condition") + " '" + mySafeValue + "'");
                            }

                        }
                        else
                        {
                            // Date fields show the converted Gregorian date, using the first ten
                            // characters of its default string form. That form follows the current
                            // culture's date format.
                            DateTime myDate;
                            gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName") + " " +
                                (String)gridEX_Where.GetValue("Condition") + " '" +
                                (myDate = m_CommonDA.ShamsiToMiladi((String)gridEX_Where.GetValue("ConditionValue"))).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // For Like conditions the label decides where % goes. For example, value
                        // 12 with the NOT Like label shows dbo.Invoice.RFID NOT Like '%12%'.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName")
                                    + " Like '%" + mySafeValue + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName")
                                    + " NOT Like '%" + mySafeValue + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName") + " Like '" + mySafeValue + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", (String)gridEX_Where.GetValue("FieldName") + " Like '%" + mySafeValue + "'");
                                break;
                            default: break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before a FieldName or Condition cell is edited, the Condition drop-down is cleared and
        /// refilled for the current row's field. All rows share one column value list, so this
        /// keeps each row's choices limited to its own field. An empty or unknown field leaves the
        /// list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice.RFID": gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "dbo.Invoice.TakhfifPersent":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.Invoice.FNaghd":
                    case "dbo.Invoice.Fcart":
                    case "dbo.Invoice.FCheck":
                    case "dbo.Invoice.FNesieh":
                    case "dbo.Invoice.SubTotalPrice":
                    case "dbo.Invoice.TotalDiscount":
                    case "dbo.Invoice.TotalCharge":
                    case "dbo.Invoice.TotalPrice":
                    case "dbo.CustomerRFID.DefineDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    case "dbo.Invoice.CustomerId":
                    case "dbo.CustomerRFID.IsActive":
                    case "dbo.Users.UserId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The button in a ConditionValue cell opens a picker suited to the row's field and, on OK,
        /// writes the choice back into the row. Nothing happens until both field and condition are
        /// set. For customers and users the picker returns the numeric key. The key goes into
        /// IdValue for BuildWhereCondition, while ConditionValue gets the readable name from a
        /// lookup by that key.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                          gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    String myFieldName = ((String)gridEX_Where.GetValue("FieldName")).ToString();
                    switch (myFieldName)
                    {
                        case "dbo.Invoice.RFID":
                            // The prompt joins the displayed field label and condition label. The
                            // numeric arguments differ per field type and are passed unchanged to
                            // AdvancedPrintColorButtonClickForm.
                            AdvancedPrintColorButtonClickForm myRFIDForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                               + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 60, 1,
                               new List<String>());
                            if (myRFIDForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myRFIDForm.retValue.ToString());
                                // Each branch ends the same way: the grid's current column is
                                // moved to 0 and back to ConditionValue, and an Enter keystroke is
                                // queued with SendKeys to the active control.
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Users.UserId":
                            UserDA myUserDA = new UserDA();
                            AdvancedPrintColorButtonClickForm myUserForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10,
                                myUserDA.FindAllUser(""), "Users", "UserName", "UserId");
                            if (myUserForm.ShowDialog() == DialogResult.OK)
                            {
                                // The key returned by the dialog is parsed once for GetById and
                                // again for IdValue, so both hold the same number.
                                Telbelor.Model.Data.UserDATA myUserData = myUserDA.GetById(Convert.ToInt32(myUserForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(myUserForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", myUserData.UserName);
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Invoice.InvoiceDate":
                        case "dbo.CustomerRFID.DefineDate":
                            AdvancedPrintColorButtonClickForm myDateForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3,
                                new List<String>());
                            if (myDateForm.ShowDialog() == DialogResult.OK)
                            {
                                string retValue = myDateForm.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", retValue);
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Invoice.CustomerId":
                            CustomerDA myCustomerDA = new CustomerDA();
                            AdvancedPrintColorButtonClickForm myCustomerForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10,
                                myCustomerDA.FindAllCustomer(""), "Customer", "CustomerName", "CustomerId");
                            if (myCustomerForm.ShowDialog() == DialogResult.OK)
                            {
                                CustomerData myCustomerData = myCustomerDA.GetById(Convert.ToInt32(myCustomerForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(myCustomerForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", myCustomerData.FullName);
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        case "dbo.Invoice.TakhfifPersent":
                        case "dbo.Invoice.FNaghd":
                        case "dbo.Invoice.Fcart":
                        case "dbo.Invoice.FCheck":
                        case "dbo.Invoice.FNesieh":
                        case "dbo.Invoice.SubTotalPrice":
                        case "dbo.Invoice.TotalDiscount":
                        case "dbo.Invoice.TotalCharge":
                        case "dbo.Invoice.TotalPrice":
                            AdvancedPrintColorButtonClickForm myNumberForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                 + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2,
                                 new List<String>());
                            if (myNumberForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myNumberForm.retValue.ToString());
                                gridEX_Where.Col = 0; gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        // Card status offers two fixed text choices. The chosen text is kept in
                        // the row and later read from ConditionText by button1_Click to decide
                        // between IsActive 0 and 1.
                        case "dbo.CustomerRFID.IsActive":
                            AdvancedPrintColorButtonClickForm myIsActiveForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                 + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5,
                                 new List<String>() { "فعال", "غیر فعال" });
                            if (myIsActiveForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myIsActiveForm.retValue.ToString());
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Typing in a ConditionValue cell opens the same picker as the cell button and passes the
        /// typed character as its starting input. This makes typed values go through the dialogs as
        /// well.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
              gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (gridEX_Where.CurrentColumn.Key == "ConditionValue")
                {
                    String myFieldName = ((String)gridEX_Where.GetValue("FieldName")).ToString();
                    switch (myFieldName)
                    {
                        case "dbo.Invoice.RFID":
                            AdvancedPrintColorButtonClickForm myRFIDForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                               + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 60, 1,
                               new List<String>());
                            if (myRFIDForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myRFIDForm.retValue.ToString());
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Users.UserId":
                            UserDA myUserDA = new UserDA();
                            AdvancedPrintColorButtonClickForm myUserForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10,
                                myUserDA.FindAllUser(""), "Users", "UserName", "UserId");
                            if (myUserForm.ShowDialog() == DialogResult.OK)
                            {
                                Telbelor.Model.Data.UserDATA myUserData = myUserDA.GetById(Convert.ToInt32(myUserForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(myUserForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", myUserData.UserName);
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Invoice.InvoiceDate":
                        case "dbo.CustomerRFID.DefineDate":
                            AdvancedPrintColorButtonClickForm myDateForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 10, 3,
                                new List<String>());
                            if (myDateForm.ShowDialog() == DialogResult.OK)
                            {
                                string retValue = myDateForm.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", retValue);
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Invoice.CustomerId":
                            CustomerDA myCustomerDA = new CustomerDA();
                            AdvancedPrintColorButtonClickForm myCustomerForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 10,
                                myCustomerDA.FindAllCustomer(""), "Customer", "CustomerName", "CustomerId");
                            if (myCustomerForm.ShowDialog() == DialogResult.OK)
                            {
                                CustomerData myCustomerData = myCustomerDA.GetById(Convert.ToInt32(myCustomerForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(myCustomerForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", myCustomerData.FullName);
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.Invoice.TakhfifPersent":
                        case "dbo.Invoice.FNaghd":
                        case "dbo.Invoice.Fcart":
                        case "dbo.Invoice.FCheck":
                        case "dbo.Invoice.FNesieh":
                        case "dbo.Invoice.SubTotalPrice":
                        case "dbo.Invoice.TotalDiscount":
                        case "dbo.Invoice.TotalCharge":
                        case "dbo.Invoice.TotalPrice":
                            AdvancedPrintColorButtonClickForm myNumberForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                 + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 2,
                                 new List<String>());
                            if (myNumberForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myNumberForm.retValue.ToString());
                                gridEX_Where.Col = 0; 
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;

                        case "dbo.CustomerRFID.IsActive":
                            AdvancedPrintColorButtonClickForm myIsActiveForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                 + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", e.KeyChar, 13, 5,
                                 new List<String>() { "فعال", "غیر فعال" });
                            if (myIsActiveForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", myIsActiveForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // The key press is marked handled for every key in every column, including when no
            // picker was opened, so keystrokes never reach gridEX_Where's cells directly.
            e.Handled = true;
        }
        
        /// <summary>
        /// Runs the report. It checks that some column is visible, copies page settings and the
        /// column layout from the controls into myAdvancedPrintData, and builds the WHERE text with
        /// parameters. It then runs the query into RFIDKardex_DataSet, fills blank cells and opens
        /// RFIDKardexPrintPreviewForm. Incomplete filter rows are deleted from gridEX_Where along
        /// the way, and an empty row is added back if none remain.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When _NoPrinterDefine is set, the click returns before anything else runs.
            if (_NoPrinterDefine)
                return;
            
            bool myCheckShow = false;
            // Scans the layout rows until one has Namayesh checked. Moving gridEX_Table.Row is how
            // each row is read through GetValue, so the current row changes as a side effect.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myCheckShow = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myCheckShow) { break; }
            }
            if (!myCheckShow)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Title fonts fall back to Tahoma 8 Bold in black when either the name or the style is
            // null.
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
            // Page settings are taken from the controls as they are at click time, so changes
            // apply to this print without being saved anywhere.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value; 
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
             myAdvancedPrintData.ReportRow_Height= integerUpDown_RowHeight.Value; 
             myAdvancedPrintData.BottomMargin= integerUpDown_BottomHeight.Value; 
             myAdvancedPrintData.ReportColTitleHeight= integerUpDown_ReportColTitleHeight.Value; 
             myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
             

            #region Making PrintTable
            // Cust_Print is rebuilt from gridEX_Table rather than kept from FillList, so the
            // user's edits to order, fonts, widths and visibility reach the report.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myColPrint = new AdvancedTablePrintDTO();
                myColPrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myColPrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myColPrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myColPrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myColPrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myColPrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myColPrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myColPrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myColPrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myColPrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myColPrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myColPrint);
            }
            #endregion
            #region Remove empty Color Rows
            // Color rows missing any of their four cells are deleted.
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
            // CustPrintColor is emptied here, so the SELECT below takes its fixed
            // white-background, black-text branch.
            myAdvancedPrintData.CustPrintColor = "";
            // An empty row is put back so gridEX_Color is not left without rows.
            if (gridEX_Color.RowCount == 0) { gridEX_Color.AddItem(); }
            // radioButton_No gives 1, radioButton_Value 2 and radioButton_Back 3; when none of
            // these is checked the value is 4.
            if(radioButton_No.Checked){myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;}
                else if (radioButton_Value.Checked){myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;}
                else if (radioButton_Back.Checked){myAdvancedPrintData.ConditionIsForBackOrForeColor =3;}
                else { myAdvancedPrintData.ConditionIsForBackOrForeColor = 4; }

                // The chosen colors are split into 0–255 channel values. For the text color, it is
                // the BackColor of editBox_ForeColor that carries the chosen color.
                myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
                myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
                myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

                myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
                myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
                myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

                myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion

            #region Making Where
            // The WHERE text starts with the always-true (1=1), so each accepted row can be
            // appended as "( ... ) AND " without a special case for the first row.
            List<SqlParameter> myWhereParameters = new List<SqlParameter>();
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            // The first pass deletes incomplete filter rows, so the second pass works only on rows
            // with all four cells filled.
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
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                
                    if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                   {
                       String myWhereField = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                       String myWhereCondition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                       // Card status is written as a literal rather than a parameter. Only = and
                       // <> add a clause, and any other condition for this field adds nothing.
                       if (myWhereField == "dbo.CustomerRFID.IsActive")
                       {
                           if (myWhereCondition == "=" || myWhereCondition == "<>")
                           {
                               // When ConditionText contains the word that starts the inactive
                               // label, the comparison is with 0, otherwise with 1. Example:
                               // condition <> with the inactive choice appends (
                               // dbo.CustomerRFID.IsActive <>0 ) AND.
                               if(((String)gridEX_Where.GetValue("ConditionText")).ToString().IndexOf("غیر")>=0)
                               myAdvancedPrintData.CustPrintWhere += "( dbo.CustomerRFID.IsActive " + myWhereCondition +
                                   "0 ) AND ";
                               else
                                   myAdvancedPrintData.CustPrintWhere += "( dbo.CustomerRFID.IsActive " + myWhereCondition +
                                       "1 ) AND ";
                           }
                       }
                       else
                       {
                       // Every other field goes through BuildWhereCondition, which adds its
                       // parameter to myWhereParameters. An empty result drops the row without
                       // leaving an extra AND.
                       String myWhereClause = BuildWhereCondition(myWhereField, myWhereCondition,
                           Convert.ToString(gridEX_Where.GetValue("ConditionValue")),
                           Convert.ToString(gridEX_Where.GetValue("IdValue")), myWhereParameters);
                       if (myWhereClause != "")
                       {
                           myAdvancedPrintData.CustPrintWhere += "( " + myWhereClause +
                               ") AND ";
                       }
                   }
               }
            }
            // Strips the trailing " AND " of five characters. With no accepted filters, " Where
            // (1=1) AND " becomes " Where (1=1)", so the query returns every joined row.
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0,myAdvancedPrintData.CustPrintWhere.Length -5);
            if (gridEX_Where.RowCount == 0) { gridEX_Where.AddItem(); }
            #endregion

            #region Making Sort
            // No ORDER BY is added, because the sort page was removed in Load.
            myAdvancedPrintData.CustPrintSortStr = "  ";           
            #endregion

            RFIDKardex_DataSet myRepDataset = new RFIDKardex_DataSet();
            
            // The using blocks dispose the connection and command even when the fill fails.
            string conStr = SplashForm.ConStr; using (var myConnection = new SqlConnection(conStr))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection; myCommand.CommandType = CommandType.Text;

                    // IsActive is converted in SQL into one of two text labels, so the report
                    // receives the status as text.
                    myCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.RFID, dbo.Invoice.TakhfifPersent, dbo.Customer.CustomerCode, dbo.Customer.FullName, " +
                               " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh,  " +
                                            "    dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice,  " +
                                            "    CASE WHEN dbo.CustomerRFID.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, dbo.CustomerRFID.InActiveReason,  " +
                                            "    dbo.CustomerRFID.DefineDate, dbo.Users.UserName, ";
                    // The six color columns give every row a background and a text color per
                    // channel. With no color condition they are constants: Color.White gives 255
                    // for each background channel and Color.Black gives 0 for each text channel.
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        myCommand.CommandText += " " + Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," + Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // With a color condition, each channel is a CASE that picks the chosen
                        // color where the condition holds and white or black elsewhere. The
                        // condition text is written into the SQL six times, once per channel.
                        myCommand.CommandText += " Cast((Case when " +
                                    myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R +
                                    " end )as int) as BackNumberR  , " +
                                  "Cast((Case when " + myAdvancedPrintData.CustPrintColor +
                                    "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , " +
                                  "Cast((Case when " + myAdvancedPrintData.CustPrintColor +
                                    " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB , " +
                                  " Cast((Case when " + myAdvancedPrintData.CustPrintColor +
                                    "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , " +
                                  "Cast((Case when " + myAdvancedPrintData.CustPrintColor +
                                    "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , " +
                                  "Cast((Case when " + myAdvancedPrintData.CustPrintColor +
                                    " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }

                    // Each invoice is joined to its card record by RFID, then to the card's
                    // customer and to the user who defined the card. Because these are inner
                    // joins, invoices without a matching card, customer or user are left out of
                    // the report.
                    myCommand.CommandText +=
                     "   FROM         dbo.Invoice INNER JOIN" +
                        "        dbo.CustomerRFID ON dbo.Invoice.RFID = dbo.CustomerRFID.RFID INNER JOIN" +
                       "       dbo.Customer ON dbo.CustomerRFID.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
                     "       dbo.Users ON dbo.CustomerRFID.DefineUserId = dbo.Users.UserId ";

                    // For user values, the WHERE text holds only placeholders such as
                    // @WhereValue0. The matching parameters are attached below, so both must come
                    // from the same build pass.
                    myCommand.CommandText += (myAdvancedPrintData.CustPrintWhere);
                    myCommand.CommandText += (myAdvancedPrintData.CustPrintSortStr);

                    // Parameters are cleared and then attached from the list built together with
                    // CustPrintWhere.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddRange(myWhereParameters.ToArray());
                    try
                    {
                        myConnection.Open();
                        using (var myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myRepDataset, "RFIDKardexDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown to the user and the method goes on, leaving the row
                        // check below to decide whether anything is shown.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ",
                                      "تائید", "", "", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // With no rows the method ends here, before the preview opens.
            if (myRepDataset.Tables["RFIDKardexDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            else
            {
                // Cells whose text is blank, including DBNull values whose ToString is empty,
                // become --- in string columns and 0 in decimal columns, so the report shows a
                // value instead of nothing. Columns of other types are left unchanged.
                for (int i = 0; i < myRepDataset.Tables["RFIDKardexDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < myRepDataset.Tables["RFIDKardexDT"].Columns.Count; j++)
                    {
                        if (myRepDataset.Tables["RFIDKardexDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (myRepDataset.Tables["RFIDKardexDT"].Columns[j].DataType == typeof(string))
                            {
                                myRepDataset.Tables["RFIDKardexDT"].Rows[i][j] = "---";
                            }
                            if (myRepDataset.Tables["RFIDKardexDT"].Columns[j].DataType == typeof(decimal))
                            {
                                myRepDataset.Tables["RFIDKardexDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }
            }
            // The one-card-per-page checkbox value goes straight to the preview form, together
            // with the dataset and print data built above.
            RFIDKardexPrintPreviewForm myForm = new RFIDKardexPrintPreviewForm(myRepDataset, myAdvancedPrintData,checkBox_RFIDInOnePage.Checked);
            myForm.ShowDialog();
            myRepDataset = null;
        }
        /// <summary>
        /// Saves the current layout and the complete filter rows through SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Saves gridEX_Table as a new named layout and adds a tab for it, after rejecting names
        /// that are reserved or already used by this user. Names are compared after trimming and
        /// replacing Arabic yeh with Persian yeh, so two spellings of the same name count as
        /// duplicates. Only the column layout is stored under the new name; filter rows are not
        /// part of it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool mycheck = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> myrepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting");
                for (int i = 0; i < myrepNameList.Count; i++)
                {
                    // The tab keys LastShow and tabPage_Default are refused as names because saved
                    // layouts are added with their name as tab key.
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myrepNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        mycheck = true;
                        break;
                    }
                }
                if (mycheck)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    // The Persian names of the last-show and default layouts are refused as well,
                    // since Load maps those names to the two fixed tabs.
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA mydag = new AdvancedPrintSetupDATA();
                            mydag.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            mydag.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            mydag.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            mydag.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            mydag.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            mydag.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            mydag.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            mydag.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            mydag.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            mydag.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            mydag.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            myList.Add(mydag);
                        }
                        // The tab is added only if Insert reports success. It gets the name as
                        // both key and caption, so later lookups by Name find it.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting", myForm._ReportName, myList))
                        {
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
                    // The settings page of tabControl2 is shown again after any save-as that
                    // passed the duplicate check.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }
        /// <summary>
        /// Renames the selected saved layout both in storage and on its tab, under the same
        /// reserved-name and duplicate rules as button_SaveAs_Click. The stored record is found by
        /// the tab's Name, which for saved layouts equals the stored report name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool mycheck = false;
            AdvancedPrintSetupSaveasEditForm myForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                IList<String> myrepNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting");
                for (int i = 0; i < myrepNameList.Count; i++)
                {
                    if (myForm._ReportName.Trim() == "LastShow" || myForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') == myrepNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        mycheck = true;
                        break;
                    }
                }
                if (mycheck)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if (myForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting",
                            tabControl1.SelectedTab.Name, myForm._ReportName);
                        // Name is changed first, so the second lookup through SelectedTab.Name
                        // already uses the new key and finds the same page.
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
        }
        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab from tabControl1.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting",
                                 tabControl1.SelectedTab.Name);
                this.tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Stores the chosen layout name as the user's default, which Load applies the next time
        /// the form opens.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                           "RFIDKardexRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Each time a tab of tabControl2 is selected, the layout combo is rebuilt from
        /// tabControl1's captions and set to the stored default: entry 0 when none is stored, entry
        /// 1 for the last-show name, and otherwise the stored name as text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();

            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            String var = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                "RFIDKardexRepDefaultName");
            if (var == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (var.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = var;
                }

            }
        }

        /// <summary>
        /// Writes the current gridEX_Table rows as the layout named by the selected tab's caption,
        /// then writes the complete filter rows of gridEX_Where. Filter rows are stored per user
        /// under the RFIDKardexSetting key, not per layout, so all layouts share one saved filter
        /// set.
        /// </summary>
        void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myRepFieldList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA mydag = new AdvancedPrintSetupDATA();
                mydag.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydag.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydag.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydag.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydag.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydag.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydag.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydag.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydag.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydag.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydag.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myRepFieldList.Add(mydag);
            }
            // The layout is found here by SelectedTab.Text, while loading, renaming and deleting
            // use SelectedTab.Name. For tabs added from saved names, both are set from the same
            // name.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting",
                      tabControl1.SelectedTab.Text, myRepFieldList);

            IList<AdvancedPrintSetupSaveDetailDATA> myWhereList = new List<AdvancedPrintSetupSaveDetailDATA>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                AdvancedPrintSetupSaveDetailDATA myRepName = new AdvancedPrintSetupSaveDetailDATA();
                // Rows missing any of the four cells are skipped, the same completeness rule
                // button1_Click uses when deleting rows.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                   gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                   gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                   gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    myRepName.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    myRepName.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                    myRepName.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                    myRepName.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                    myRepName.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                    myWhereList.Add(myRepName);
                }
            }
            m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting", myWhereList);
        }
        /// <summary>
        /// Loads the column layout for the newly selected tab into gridEX_Table and clears
        /// myTableChenged, so a freshly loaded layout does not count as edited. The default tab,
        /// and a last-show tab with nothing stored, rebuild the 19 built-in columns on a new
        /// myAdvancedPrintData. Any other tab loads the record stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int defaultCol = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("RFID", "شماره کارت", "شماره کارت", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 22, Color.White.ToArgb());
                    FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FullName", "طرف حساب", "طرف حساب", true, defaultCol++, "Tahoma", 11, Color.Black.ToArgb()
                                   , "Regular", "نمونه قلم", 2, 50, Color.White.ToArgb());
                    FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, defaultCol++, "B Nazanin", 10, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FNaghd", "نقد", "نقد", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("Fcart", "کارت", "کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("FCheck", "چک", "چک", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("FNesieh", "نسیه", "نسیه", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                    FillList("SubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalDiscount", "کسورات", "کسورات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalCharge", "اضافات", "اضافات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalPrice", "جمع خالص", "جمع خالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("IsActive", "وضیعیت", "وضعیت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("InActiveReason", "علت غیر فعالی کارت", "علت غیر فعالی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
                    FillList("DefineDate", "تاریخ معرفی کارت", "تاریخ معرفی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("UserName", "کاربر تعریف کننده کارت", "کاربر تعریف کننده کارت", false, defaultCol++, "B Tehran", 11, Color.Black.ToArgb()
                                   , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show layout is looked up by its Persian name. When nothing has been
                    // stored yet, the built-in columns are used instead.
                    IList<AdvancedPrintSetupDATA> myRepFieldList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                          "RFIDKardexSetting", "آخرين نمايش");
                    if (myRepFieldList.Count > 0)
                        fillmyTableGridData(myRepFieldList);
                    else
                    {
                        gridEX_Table.ClearItems();
                        int defaultCol = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("RFID", "شماره کارت", "شماره کارت", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 22, Color.White.ToArgb());
                        FillList("TakhfifPersent", "درصد تخفیف", "درصد تخفیف", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FullName", "طرف حساب", "طرف حساب", true, defaultCol++, "Tahoma", 11, Color.Black.ToArgb()
                                       , "Regular", "نمونه قلم", 2, 50, Color.White.ToArgb());
                        FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, defaultCol++, "B Nazanin", 10, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FNaghd", "نقد", "نقد", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("Fcart", "کارت", "کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("FCheck", "چک", "چک", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("FNesieh", "نسیه", "نسیه", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 25, Color.White.ToArgb());
                        FillList("SubTotalPrice", "جمع ناخالص", "جمع ناخالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalDiscount", "کسورات", "کسورات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalCharge", "اضافات", "اضافات", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع خالص", "جمع خالص", true, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("IsActive", "وضیعیت", "وضعیت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("InActiveReason", "علت غیر فعالی کارت", "علت غیر فعالی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 19, Color.White.ToArgb());
                        FillList("DefineDate", "تاریخ معرفی کارت", "تاریخ معرفی کارت", false, defaultCol++, "B Nazanin", 12, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("UserName", "کاربر تعریف کننده کارت", "کاربر تعریف کننده کارت", false, defaultCol++, "B Tehran", 11, Color.Black.ToArgb()
                                       , "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    IList<AdvancedPrintSetupDATA> myRepFieldList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId,
                         "RFIDKardexSetting", tabControl1.SelectedTab.Name);

                    fillmyTableGridData(myRepFieldList);
                }
            }
        }
        /// <summary>
        /// Any edit in the layout grid marks the layout as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Before leaving a tab of tabControl1, offers to save an edited layout. The flag is
        /// cleared first, so the prompt appears only once per change. The default tab is never
        /// offered for saving because it is rebuilt from code each time. Leaving the tab is never
        /// cancelled here.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                          "بله", "خیر", "", MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        /// <summary>
        /// When the layout was edited by the user, closing must first be confirmed; answering no
        /// cancels the close, and answering yes leads to a second question about saving.
        /// Separately, edited filter rows are written back, and that part runs even when the close
        /// was cancelled above.
        /// </summary>
        private void RFIDKardexAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ",
                                      "بله", "خیر", "", MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                                          "بله", "خیر", "", MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else { e.Cancel = true; }

            }
            // Only complete filter rows are written, by the same rule as in SavemyTable.
            if (myWhereChanged)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> myWhereList = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA myRepName = new AdvancedPrintSetupSaveDetailDATA();
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                       gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                       gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" &&
                       gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        myRepName.FieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                        myRepName.Condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
                        myRepName.ConditionValue = Convert.ToString(gridEX_Where.GetValue("ConditionValue"));
                        myRepName.ConditionText = Convert.ToString(gridEX_Where.GetValue("ConditionText"));
                        myRepName.IdValue = Convert.ToString(gridEX_Where.GetValue("IdValue"));
                        myWhereList.Add(myRepName);
                    }
                }
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting", myWhereList);
            }
        }
        /// <summary>
        /// Row deletions from the filter grid's menu run the base class behaviour and then count as
        /// filter changes, so they are saved on close.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        /// <summary>
        /// After confirmation, deletes the stored last-show layout, so the next open falls back to
        /// the built-in columns. myTableChenged is cleared so FormClosing does not ask about saving
        /// the layout, and the form then closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RFIDKardexSetting",
                                 SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
        /// <summary>
        /// Whenever checkBox1 changes, the color page is removed from tabControl2 if it is still
        /// present. After Load has removed that page, this has no effect.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage Colortabs = tabControl2.TabPages["tabPage_Color"];
            if (Colortabs != null) { tabControl2.TabPages.Remove(Colortabs); }
        }
    }
}
