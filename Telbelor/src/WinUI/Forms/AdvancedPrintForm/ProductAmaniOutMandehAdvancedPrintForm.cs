/*
 * Configures and runs a report of pre-invoice items that still have a remaining quantity above
 * zero, for the single PreInvoiceType passed in. Load reads the page settings, seeds the twenty
 * report columns and twelve sort fields into myAdvancedPrintData, and opens the user's saved or
 * last-used layout in tabControl1. The user then edits the column grid, the filter grid and the
 * sort grid. Each filter or colour row builds a SQL fragment in its ConditionText cell whenever
 * its value changes. button1_Click joins these fragments into a WHERE clause, CASE colour columns
 * and an ORDER BY, fills a typed DataSet and opens a modal preview. Named layouts are stored per
 * user under the key "ProductAmaniOutMandehSetting". Two flags decide whether switching tabs or
 * closing the form asks to save the edited layout.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Net;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model.Data;





namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The grids, tab controls, edit boxes, _NoPrinterDefine and SafeFarsiStr used below are
    /// inherited from BaseAdvanced; this class only wires and drives them through the handlers
    /// attached in InitializeComponent.
    /// </summary>
    public class ProductAmaniOutMandehAdvancedPrintForm : BaseAdvanced
    {
        #region بارگزاری فرم و توابع کمکی
        #region Private

        /// <summary>
        /// Working report definition. It holds the column list (Cust_Print), the sort list
        /// (Cust_PrintSort), the title fonts and the page settings. It is handed to the preview
        /// form. The default and last-show branches of tabControl1_Selected replace it with a fresh
        /// instance, which drops any fonts set on the old one.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created near the end of Load and used only to convert typed dates with ShamsiToMiladi
        /// when a date condition is built, so it stays null until Load has run.
        /// </summary>
        private CommonDA m_CommonDA = null;
        /// <summary>
        /// Per-user string settings; this form reads and writes the user's default layout name
        /// "ProductAmaniOutMandehRepDefaultName" through it.
        /// </summary>
        private SetupNetDA m_SetupNetDA = null;
        /// <summary>
        /// Created in the constructor rather than in Load, because Load and every save, rename and
        /// delete handler use it to list, read and store named layouts.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA = null;
        /// <summary>
        /// Per-machine defaults, looked up by the lowercased host name so the printer and paper
        /// chosen on one computer do not apply on another.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        /// <summary>
        /// Appears in the caption choice, as a quoted literal in the WHERE clause, and in the call
        /// that opens the preview form.
        /// </summary>
        private char _PreInvoiceType;
        /// <summary>
        /// Dirty flag for the column grid. Any gridEX_Table cell change sets it; tab selection, the
        /// save prompts and the reset button clear it.
        /// </summary>
        private bool myTableChenged = false;
        /// <summary>
        /// Stays false until the end of Load, so a save prompt can only appear after the form has
        /// finished its own programmatic filling.
        /// </summary>
        private bool myTableChangedByUser = false;
        /// <summary>
        /// Source of the page layout settings: line check boxes, orientation, margins and the
        /// various band heights.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        /// <summary>
        /// Shared store for the description-title font. Load reads it, and button4_Click both reads
        /// it and writes the chosen font back.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        /// <summary>
        /// Container disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #endregion

        #region اولیه

        /// <summary>
        /// Stores the type and prepares the empty report definition and the layout store; every
        /// other data-access object is created later in Load.
        /// </summary>
        public ProductAmaniOutMandehAdvancedPrintForm(char PreInvoiceType)
        {
            // Must run first, because it attaches every event handler in this class and applies
            // the grid layouts that Load then adjusts.
            InitializeComponent();
            _PreInvoiceType = PreInvoiceType;
            // Starts with empty column and sort lists that Load appends to through FillList and
            // FillListSort.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Runs the whole start-up in a fixed order: page settings, captions and layout, the
        /// default column and sort lists, the field lists of the condition grids, then the layout
        /// tabs and the description font. The flags are armed last so nothing done here counts as a
        /// user change.
        /// </summary>
        private void ProductAmaniOutMandehAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            #region اولیه
            // Both the per-machine and per-user stores must exist before the lookups below and
            // before the layout tabs are built.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line and orientation check boxes take their initial state from the saved
            // software settings; button1_Click later copies them into the report definition.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            // Margins are shown as stored, without any lower limit, unlike the heights that
            // follow.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor that is also written back to the store. For example, a
            // stored title height of 3 is raised to 5 and saved as 5, so the next Load reads 5
            // directly.
            int myTitrReportHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myTitrReportHeight < 5) { myTitrReportHeight = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myTitrReportHeight); }
            integerUpDown_ReportTitrHeight.Value = myTitrReportHeight;
            int myReportRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // Row height floor is 7; a smaller stored value is replaced and persisted the same
            // way.
            if (myReportRowHeight < 7) { myReportRowHeight = 7; m_SoftwareSettingDA.UpdateId("RowHeight", myReportRowHeight); }
            integerUpDown_RowHeight.Value = myReportRowHeight;
            int myReportBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // Bottom height floor is 10, also persisted when raised.
            if (myReportBottomHeight < 10) { myReportBottomHeight = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", myReportBottomHeight); }
            integerUpDown_BottomHeight.Value = myReportBottomHeight;
            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            // Column-title height floor is 7; the corrected value is written back before it is
            // shown.
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;
            // The host name is trimmed and lowercased before the lookup, so the printer and paper
            // saved for a machine match however its name is cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            //---------------------
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // These anchors keep the right-to-left controls pinned to the right edge when the form
            // is resized, while the grids and text box stretch across.
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // The layout buttons stay at the top right beside the layout tabs when the form grows.
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            //-------------

            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // The layout combo moves with the right edge together with its label.
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            //--------------
            if (_PreInvoiceType == 'A')
            {
                // 'A' selects the first of the two Persian captions; any other type character gets
                // the second one.
                Text = "گزارش کالای امانت داده شده";
            }
            else
            {
                Text = "گزارش کالای امانت گرفته شده";
            }
            // Must be created before any filter or colour condition on a date field is committed,
            // since that path calls ShamsiToMiladi on it.
            m_CommonDA = new CommonDA();
            //-------
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            // Internal definition columns are hidden from the user but still read back by
            // SavemyTable and button1_Click. GhalamSize gets an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            //-------------
            TabPage myRemoveTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            // The save/restore page is removed only when it exists. The colour page is removed as
            // well, but gridEX_Color is still read by button1_Click, so any rows it holds continue
            // to shape the colour columns.
            if (myRemoveTabPage != null)
            {
                tabControl2.TabPages.Remove(myRemoveTabPage);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);

            //---------
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            //---------
            int myTabCount = 1;
            //---------
            FillList("Radif", "ردیف",
               "ردیف", true, myTabCount++,
               "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

            // The columns get consecutive Col numbers through myTabCount++ (post-increment). Radif
            // gets 1, PreInvoiceNumber 2, and so on up to UserName at 20. Every FieldName except
            // Radif is an alias in the SELECT of button1_Click. The trailing arguments are font
            // name, size, ARGB colour, style text, sample text, JahateNamayesh and Pahna.
            FillList("PreInvoiceNumber", "شماره فاکتور",
            "شماره فاکتور", false, myTabCount++,
            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

            // The Namayesh flag decides which columns are visible by default. Here Radif, date,
            // customer name, product name, Price, FirstFew, Few, the row description and
            // FewPurchasePrice start visible.
            FillList("PreInvoiceDate", "تاریخ فاکتور",
              "تاریخ فاکتور", true, myTabCount++,
              "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

            FillList("TimeUser", "ساعت فاکتور",
              "ساعت فاکتور", false, myTabCount++,
              "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            // Description uses size 11 and is not visible by default; it matches the invoice-level
            // description selected from dbo.PreInvoice.
            FillList("Description", "شرح فاکتور",
                "شرح فاکتور", false, myTabCount++,
                "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

            FillList("CustomerCode", "کد طرف حساب",
                "کد طرف حساب", false, myTabCount++,
                "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

            // CustomerName is the query's concatenation of first and last name, so it has no
            // single underlying table column.
            FillList("CustomerName", "نام طرف حساب",
                 "نام طرف حساب", true, myTabCount++,
                 "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

            FillList("ProductName", "نام کالا",
               "نام کالا", true, myTabCount++,
               "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

            FillList("ProductCode", "کد کالا",
               "کد کالا", false, myTabCount++,
               "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

            FillList("ProductMainGroupName", "گروه اصلی",
              "گروه اصلی", false, myTabCount++,
              "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("ProductSubGroupName", "گروه فرعی",
              "گروه فرعی", false, myTabCount++,
              "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("Model", "مدل",
              "مدل", false, myTabCount++,
              "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("UOMName", "واحد",
             "واحد", false, myTabCount++,
             "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
            
            // The numeric columns (Price, FirstFew, Few and the two products below) use the same
            // font and width settings.
            FillList("Price", "قیمت",
               "قیمت", true, myTabCount++,
               "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("FirstFew", "موجودی اولیه",
               "موجودی اولیه", true, myTabCount++,
               "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("Few", "باقیمانده",
               "باقیمانده", true, myTabCount++,
               "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            FillList("PreInvoiceItemDescription", "توضیحات سطری",
             "توضیحات سطری", true, myTabCount++,
             "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
            
            // FewPrice is computed in the query as Few multiplied by Price and is hidden by
            // default.
            FillList("FewPrice", "تعداد * قیمت",
            "تعداد * قیمت", false, myTabCount++,
            "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

            // FewPurchasePrice is Few multiplied by the product's PurchasePrice and is visible by
            // default.
            FillList("FewPurchasePrice", "باقیمانده * فی میانگین",
           "باقیمانده * فی میانگین", true, myTabCount++,
           "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);


            // Last entry, Col 20. The same twenty-entry list is rebuilt in tabControl1_Selected,
            // so a change here must be repeated there in both places.
            FillList("UserName", "نام کاربر",
            "نام کاربر", false, myTabCount++,
            "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
            //-----
            fillmyTableGrid(myAdvancedPrintData);
            #endregion

            //-------

            #region Fill Sort Grid
            FillListSort("PreInvoiceNumber", "شماره فاکتور", false, 1, 1);
            // Sort candidates are added with priorities 1 to 12 and NoeSort 1, which button1_Click
            // turns into ASC. Only PreInvoiceDate is ticked, so the default ordering is " Order By
            // PreInvoiceDate ASC".
            FillListSort("PreInvoiceDate", "تاریخ فاکتور", true, 2, 1);
            FillListSort("TimeUser", "ساعت فاکتور", false, 3, 1);
            FillListSort("CustomerCode", "کد طرف حساب", false, 4, 1);
            FillListSort("CustomerName", "نام طرف حساب", false, 5, 1);
            FillListSort("ProductName", "نام کالا", false, 6, 1);
            FillListSort("ProductCode", "کد کالا", false, 7, 1);
            FillListSort("ProductMainGroupName", "گروه اصلی", false, 8, 1);
            FillListSort("ProductSubGroupName", "گروه فرعی", false, 9, 1);
            FillListSort("Model", "مدل", false, 10, 1);
            FillListSort("Few", "باقی مانده", false, 11, 1);
            FillListSort("UOMName", "واحد", false, 12, 1);

            // Runs after the twelve FillListSort calls, so it is given the complete Cust_PrintSort
            // list.
            fillmyGridSort(myAdvancedPrintData);

            #endregion

            // Provisional title fonts. The description-title values are overwritten at the end of
            // Load from the shared print settings, while the title values stay as set here until
            // the title font box is used.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            #region Fill Where Grid

            // Each value-list key is the SQL expression written into ConditionText, and the
            // display text is the Persian caption. Keys must therefore be valid against the join
            // in button1_Click, and the keys ending in "Id" make ConditionText compare against
            // IdValue instead of the shown text.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("PreInvoiceNumber", "شماره فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("PreInvoiceDate", "تاریخ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Description", "شرح فاکتور");
            // Two keys, bare Description and dbo.PreInvoice.Description, share one caption. The
            // bare one gets the text operators in the handlers, while the qualified one has no
            // case there and so gets no operators.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.Description", "شرح فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.ProductId", "نام کالا");
            // ProductCode does not end in "Id", so its condition compares the shown code text
            // rather than a hidden id.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.ProductCode", "کد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Model", "مدل");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.UOMId", "واحد");
            // Price, FirstFew and Few are compared through ISNULL(...,0), so a null quantity or
            // price behaves as 0 in a filter.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Price", "قیمت");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FirstFew", "موجودی اولیه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Few", "باقیمانده");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.Description", "شرح سطری");
            // UserId ends in "Id", so its condition is built from IdValue.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.UserId", "نام کاربر");
            #endregion

            #region Fill Color Grid

            // The colour grid offers the same keys. Its conditions are combined into CASE WHEN
            // expressions in the SELECT instead of the WHERE, so the same SQL validity rule
            // applies.
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("PreInvoiceNumber", "شماره فاکتور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("PreInvoiceDate", "تاریخ فاکتور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Description", "شرح فاکتور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.Description", "شرح فاکتور");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.CustomerId", "نام طرف حساب");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.ProductId", "نام کالا");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.ProductCode", "کد کالا");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Model", "مدل");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.UOMId", "واحد");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Price", "قیمت");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("FirstFew", "موجودی اولیه");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("Few", "باقیمانده");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.Description", "شرح سطری");
            gridEX_Color.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.UserId", "نام کاربر");
            #endregion

            //-------برای آخرین بار نمایش
            tabControl1.SelectedTab = null;
            // Clearing the selection first makes this assignment a real change, so
            // tabControl1_Selected runs for LastShow and loads the last-shown layout.
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            //--------
            IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting");
            for (int i = 0; i < myReportName.Count; i++)
                if (myReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(myReportName[i], myReportName[i]);

            //--------
            comboBox_TarhPrint.Items.Clear();
            // The combo mirrors the tab texts in tab order, so a combo index equals the matching
            // tab index.
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            // Index 0 is selected up front as the fallback when no default name is stored.
            comboBox_TarhPrint.SelectedIndex = 0;

            // The stored default is whatever the user last committed in comboBox_TarhPrint.
            string myRepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehRepDefaultName");
            if (myRepName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // The two reserved Persian names map to the fixed tabs tabPage_Default and
                // LastShow. Any other name is looked up as a tab key after trimming.
                if (myRepName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myRepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[myRepName.Trim()];
                }

                // Shows the stored name as is, untrimmed, in the combo.
                comboBox_TarhPrint.Text = myRepName;
            }

            // The caret is placed on the first row and third column of the column grid before the
            // flags are armed.
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // Arming the flags here means only edits made after Load can trigger the save prompts
            // in tabControl1_Deselecting and FormClosing.
            myTableChangedByUser = true;
            myTableChenged = false;
            // The style text is parsed by substring. "bold" sets Bold, and "regular" resets to
            // Regular and discards Bold. Italic, strikeout and underline are then OR-ed in. For
            // example, "Bold, Italic" gives Bold|Italic, while "Regular" alone gives Regular. The
            // setting is read again for each test.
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

            // A stored size of 0 falls back to 10 and an empty name falls back to Tahoma. The
            // colour code has no fallback, so a stored 0 is kept.
            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
                myTozihateTitrFontSize = 10;
            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
                myTozihateTitrFontName = "Tahoma";
            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These values replace the provisional ones set earlier. The size is truncated by the
            // int cast, so a stored 9.75 becomes 9.
            myAdvancedPrintData.TozihateTitrFontName = myTozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myTozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myTozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myTozihateTitrColorCode;
        }
        #endregion

        #region متود های کمکی

        /// <summary>
        /// Appends one sort candidate. NoeSort 1 means ascending in button1_Click and any other
        /// value descending. Perioty only travels with the DTO; the ORDER BY follows the sort
        /// grid's row order.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO a = new AdvancedPrintSortDTO();
            a.FieldName = _FieldName;
            a.Onvan = _Onvan;
            a.Entekhab = _Entekhab;
            a.Perioty = _Prioty;
            a.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(a);
        }

        /// <summary>
        /// Appends one column definition to Cust_Print without checking for duplicates. Callers
        /// must start from a fresh AdvancedPrintDATA, as tabControl1_Selected does, or each call
        /// adds a second copy. _Pahana is stored into Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO OneCust_Print = new AdvancedTablePrintDTO();
            OneCust_Print.FieldName = _FieldName;
            OneCust_Print.ColName = _ColName;
            OneCust_Print.OnvaneTitr = _OnvaneTitr;
            OneCust_Print.Namayesh = _Namayesh;
            OneCust_Print.Col = _Col;
            OneCust_Print.GhalamName = _GhalamName;
            OneCust_Print.GhalamSize = _GhalamSize;
            OneCust_Print.GhalamForeColorCode = _GhalamForeColorCode;
            OneCust_Print.GhalamStyle = _GhalamStyle;
            OneCust_Print.NemonehGhalam = _NemonehGhalam;
            OneCust_Print.JahateNamayesh = _JahateNamayesh;
            OneCust_Print.Pahna = _Pahana;

            // Order of appending becomes the order of Cust_Print, matching the Col numbers given
            // by the callers.
            myAdvancedPrintData.Cust_Print.Add(OneCust_Print);
        }

        #endregion
        #endregion

        #region رنگ فونت عنوان

        /// <summary>
        /// Opens the font dialog for the report title. It is seeded with the current title font,
        /// parsed from its style text as in Load, and with the colour kept in
        /// editBox_TitrBackColor.ForeColor. The choice only updates myAdvancedPrintData and is not
        /// persisted.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            FontStyle TitrFontstyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrFontstyle = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrFontstyle = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrFontstyle |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrFontstyle |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrFontstyle |= FontStyle.Underline;
            }
            // Relies on TitrFontName and TitrFontStyle being set, which Load does before the user
            // can reach this box.
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, TitrFontstyle);
            //---------
            fontDialog1.ShowColor = true;
            // The colour is remembered in the box's ForeColor, so the next opening starts from the
            // last accepted colour.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            //---------
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Colour is kept as an ARGB int. The style is stored as the enum's text, for
                // example "Bold, Italic", which the substring parser above reads back.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds half to even, so a size of 8.5 becomes 8 and 9.5 becomes 10.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Same dialog as the button handler. Both the box's Click and its ButtonClick are wired in
        /// InitializeComponent, so either opens it.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            FontStyle TitrFontstyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrFontstyle = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrFontstyle = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrFontstyle |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrFontstyle |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrFontstyle |= FontStyle.Underline;
            }
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, TitrFontstyle);
            //---------
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            //---------
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        #endregion

        #region رنگ فونت توضیحات

        /// <summary>
        /// Edits the description-title font. The dialog is seeded from the shared print settings
        /// rather than from myAdvancedPrintData. An accepted choice goes into both the report
        /// definition and the store, so the next Load starts from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Same substring parsing as Load, with the same order: bold first, regular resetting
            // it, then italic, strikeout and underline added.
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

            // The same fallbacks as Load apply: size 0 becomes 10 and an empty name becomes
            // Tahoma.
            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
                myTozihateTitrFontSize = 10;
            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
                myTozihateTitrFontName = "Tahoma";
            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myTozihateTitrFontName, myTozihateTitrFontSize, myTozihateTitrFontStyle);
            //---------
            fontDialog1.ShowColor = true;
            // The stored code is used directly; a code of 0 yields a fully transparent black as
            // the dialog's starting colour.
            fontDialog1.Color = Color.FromArgb(myTozihateTitrColorCode);
            //---------
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Rounded half to even and then converted, so 10.5 becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // The four values are written under the same names Load and this handler read,
                // keeping both in step.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        #endregion

        #region Grid Where

        /// <summary>
        /// Has two jobs on the filter grid. A FieldName change appends the operators allowed for
        /// that field, and a ConditionValue change rebuilds the row's ConditionText SQL fragment
        /// from FieldName, Condition, ConditionValue and IdValue.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // The operator list belongs to the whole Condition column and is appended to here
            // without clearing. gridEX_Where_EditingCell clears and rebuilds it whenever FieldName
            // or Condition is edited.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // Number, date and quantity fields get equality and the two inclusive range
                    // operators.
                    case "PreInvoiceNumber":
                    case "PreInvoiceDate":
                    case "Price":
                    case "FirstFew":
                    case "Few":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    // Id fields get only = and <>, since they are compared against the picked
                    // IdValue.
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.PreInvoiceItem.ProductId":
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.PreInvoice.UserId":
                    case "dbo.PreInvoiceItem.UOMId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    // Text fields add four Persian operators. Each contains the same Persian word,
                    // and the ConditionValue branch uses that word to route them to LIKE patterns.
                    case "Model":
                    case "dbo.PreInvoiceItem.ProductCode":
                    case "Description":
                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
            // ConditionText is only rebuilt when the value cell changes, so changing the operator
            // alone leaves the old fragment until the value is set again.
            if (e.Column.Key == "ConditionValue")
            {
                // Both FieldName and Condition must be filled; otherwise ConditionText keeps its
                // previous content.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Any operator whose text contains that Persian word, which covers all four
                    // LIKE variants, goes to the LIKE switch. The comparison operators fall
                    // through to the plain comparison branch.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {

                        // Fields whose key contains "Date" take the date branch; all others are
                        // split into id, numeric and text comparisons.
                        if (Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString().IndexOf("Date") < 0)
                        {
                            //----------------این برای فیلدهائی که جهت ارزش و مقدار و قیمت و تعداد هستند
                            if (Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                // Id fields compare with the hidden IdValue. For example, a picked
                                // customer with id 12 gives "dbo.PreInvoice.CustomerId = '12'".
                                // The value is not quote-escaped, since it comes from the picker
                                // dialogs.
                                gridEX_Where.SetValue("ConditionText",
                                    Convert.ToString(gridEX_Where.GetValue("FieldName"))
                                    + " " + Convert.ToString(gridEX_Where.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Where.GetValue("IdValue")) + "'");
                            }
                            else if (Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString() == "PreInvoiceNumber" ||
                                Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString() == "Price" ||
                                Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString() == "FirstFew" ||
                                Convert.ToString(gridEX_Where.GetValue("FieldName")).ToString() == "Few")
                            {
                                // Numeric fields wrap the column in ISNULL(...,0) and double any
                                // single quote in the value. For example, Price >= 1000 gives "
                                // ISNULL(Price,0) >= '1000'".
                                gridEX_Where.SetValue("ConditionText",
                                    " ISNULL("+ Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",0) "
                                    + Convert.ToString(gridEX_Where.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");
                            }
                            else
                            {
                                // Remaining text fields wrap the column in ISNULL(...,''), so a
                                // null text is compared as empty. For example, "ISNULL(Model,'')
                                // <> 'X'".
                                gridEX_Where.SetValue("ConditionText",
                                    " ISNULL(" + Convert.ToString(gridEX_Where.GetValue("FieldName")) + ",'') "
                                    + Convert.ToString(gridEX_Where.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");

                            }
                        }
                        else
                        {
                            // Date values are typed in the Shamsi calendar and converted by
                            // ShamsiToMiladi. Only the first ten characters of the converted
                            // value's string form are used inside the quotes.
                            gridEX_Where.SetValue("ConditionText",
                               Convert.ToString(gridEX_Where.GetValue("FieldName"))
                               + " " + Convert.ToString(gridEX_Where.GetValue("Condition"))
                               + " '" + (m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Where.GetValue("ConditionValue")))).ToString().Substring(0, 10)
                               + "'");
                        }
                    }
                    else
                    {
                        // The switch runs on the operator's display text, which for these four
                        // operators is also the stored key.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // "Contains" wraps the value in % on both sides. For example, "ab"
                                // on Model gives "Model Like '%ab%'". There is no ISNULL here, so
                                // in SQL a null field never matches, not even for the NOT LIKE
                                // case.
                                gridEX_Where.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Where.GetValue("FieldName"))
                                   + " Like '%" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                // The negated form also wraps the value in % on both sides, so a
                                // row is kept only when the value does not occur anywhere in the
                                // field.
                                gridEX_Where.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Where.GetValue("FieldName"))
                                   + " NOT Like '%" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // "Starts with" puts % only at the end, for example "Model Like
                                // 'ab%'".
                                gridEX_Where.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Where.GetValue("FieldName"))
                                   + " Like '" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                // "Ends with" puts % only at the start, for example "Model Like
                                // '%ab'".
                                gridEX_Where.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Where.GetValue("FieldName"))
                                   + " Like '%" + Convert.ToString(gridEX_Where.GetValue("ConditionValue")).Replace("'", "''") + "'");
                                break;
                            default: break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// The Condition value list is shared by every row, so it is cleared and rebuilt for the
        /// current row's field before FieldName or Condition is edited. This keeps the drop-down
        /// matched to that row. A field without a case gets an empty list.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "PreInvoiceNumber":
                    case "PreInvoiceDate":
                    case "Price":
                    case "FirstFew":
                    case "Few":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.PreInvoiceItem.ProductId":
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.PreInvoice.UserId":
                    case "dbo.PreInvoiceItem.UOMId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "Model":
                    case "dbo.PreInvoiceItem.ProductCode":
                    case "Description":
                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the ellipsis on ConditionValue. A picker or entry dialog is chosen by FieldName,
        /// and its result goes into ConditionValue and, for id fields, into IdValue. Nothing opens
        /// until both FieldName and Condition are set.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string myFieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    switch (myFieldName)
                    {
                        case "dbo.PreInvoice.CustomerId":
                            {
                                // The customer picker returns a customer record. Its id drives the
                                // SQL through IdValue, while the displayed value is the first and
                                // last name.
                                CustomersList f = new CustomersList(1);
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", f.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue",
                                        f.myCustomerData.FirstName + " " + f.myCustomerData.LastName);
                                    // Moving to column 0 and back, then sending Enter, puts the
                                    // caret back on the value cell and pushes the set value
                                    // through the grid's edit cycle so the row's ConditionText is
                                    // rebuilt.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.ProductId":
                            {
                                // A product picker can return OK without a selection, in which
                                // case myProductAnbar_Data is null and only a Persian not-found
                                // message is shown.
                                ProductsList SelectProduct = new ProductsList("ProductName", ' ', 'F', false, true);
                                if (SelectProduct.ShowDialog() == DialogResult.OK)
                                {
                                    if (SelectProduct.myProductAnbar_Data != null)
                                    {
                                        gridEX_Where.SetValue("IdValue", SelectProduct.myProductAnbar_Data.ProductId);
                                        gridEX_Where.SetValue("ConditionValue",
                                            SelectProduct.myProductAnbar_Data.TheProduct.ProductName);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("کد کالا یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.ProductCode":
                            {
                                // Only the code text is written here, with no IdValue, because
                                // ProductCode is compared as text by the ConditionValue branch.
                                ProductsList SelectProduct = new ProductsList("ProductCode", ' ', 'F', false, true);
                                if (SelectProduct.ShowDialog() == DialogResult.OK)
                                {
                                    if (SelectProduct.myProductAnbar_Data != null)
                                    {
                                        gridEX_Where.SetValue("ConditionValue", SelectProduct.myProductAnbar_Data.TheProduct.ProductCode);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("کد کالا یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "PreInvoiceDate":
                            {
                                // The date is typed into the generic entry dialog. Its retValue is
                                // stored as the Shamsi text that the date branch later converts.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 10, 3, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Where.SetValue("ConditionValue", retValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                            {
                                // On a valid choice the main group's id goes to IdValue and its
                                // name to the shown value; a null result shows a Persian not-found
                                // message.
                                ProductMainGroupList ProMian = new ProductMainGroupList("");
                                if (ProMian.ShowDialog() == DialogResult.OK)
                                {
                                    if (ProMian.ProMain_Data != null)
                                    {
                                        gridEX_Where.SetValue("IdValue", ProMian.ProMain_Data.ProductMainGroupId);
                                        gridEX_Where.SetValue("ConditionValue",
                                            ProMian.ProMain_Data.ProductMainGroupName);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("گروه یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                            {
                                // The sub-group dialog is given all sub-groups ordered by
                                // main-group name, then sub-group name. Its retValue is parsed as
                                // the sub-group id, which is then looked up together with its main
                                // group to show "Main - Sub" in the cell.
                                ProductMainGroupDA mytemp1 = new ProductMainGroupDA();
                                ProductSubGroupDA mytemp2 = new ProductSubGroupDA();
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 10, mytemp2.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "),
                                    "ProductSubGroup", "MainSub", "ProductSubGroupId");
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    ProductSubGroupDATA temp1 = mytemp2.GetById(Convert.ToInt32(retValue));
                                    ProductMainGroupDATA temp2 = mytemp1.GetById(temp1.ProductMainGroupId);
                                    // IdValue receives the parsed id, so the condition compares
                                    // dbo.ProductSubGroup.ProductSubGroupId with it.
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(retValue));
                                    gridEX_Where.SetValue("ConditionValue",
                                        temp2.ProductMainGroupName + " - " + temp1.ProductSubGroupName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.UOMId":
                            {
                                // The unit picker fills IdValue with the unit id and shows the
                                // unit name.
                                UOMList f = new UOMList("");
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("IdValue", f.UOM_Data.UOMId);
                                    gridEX_Where.SetValue("ConditionValue",
                                        f.UOM_Data.UOMName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "PreInvoiceNumber":
                            {
                                // The invoice number is typed into the generic entry dialog and
                                // later compared through ISNULL(...,0).
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 6, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Where.SetValue("ConditionValue", retValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "Price":
                        case "FirstFew":
                        case "Few":
                            {
                                // Price, FirstFew and Few share one entry-dialog setup. The value
                                // then goes through the numeric ISNULL(...,0) comparison.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 2, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Where.SetValue("ConditionValue", retValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "Model":
                        case "Description":
                        case "dbo.PreInvoiceItem.Description":
                            {
                                // Text fields get the generic entry dialog with the larger first
                                // argument (500). The value is later escaped and used in a
                                // comparison or a LIKE pattern.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Where.SetValue("ConditionValue", retValue);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        // Fields without a case here, such as dbo.PreInvoice.UserId, open nothing
                        // and keep whatever is typed.
                        default: break;
                    }
                }
            }
        }

        #endregion

        #region Grid Color

        /// <summary>
        /// Mirrors gridEX_Where_CellValueChanged for colour rules. The fragments are built the same
        /// way, but button1_Click ANDs them into the CASE WHEN tests that pick each row's colours
        /// instead of filtering rows.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // As in the filter grid, operators are appended on a field change, and the EditingCell
            // handler clears the shared list before the next edit.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "PreInvoiceNumber":
                    case "PreInvoiceDate":
                    case "Price":
                    case "FirstFew":
                    case "Few":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.PreInvoiceItem.ProductId":
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.PreInvoice.UserId":
                    case "dbo.PreInvoiceItem.UOMId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "Model":
                    case "dbo.PreInvoiceItem.ProductCode":
                    case "Description":
                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }

            // A colour rule's fragment is rebuilt only when its value cell changes, with both
            // FieldName and Condition required.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                {

                    // The same Persian substring test separates the four LIKE operators from the
                    // plain comparisons.
                    if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString().IndexOf("Date") < 0)
                        {
                            //----------------این برای فیلدهائی که جهت ارزش و مقدار و قیمت و تعداد هستند
                            if (Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                
                                // Id fields compare with IdValue, for example
                                // "dbo.PreInvoiceItem.UOMId = '3'" after picking unit 3.
                                gridEX_Color.SetValue("ConditionText",
                                    Convert.ToString(gridEX_Color.GetValue("FieldName"))
                                    + " " + Convert.ToString(gridEX_Color.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Color.GetValue("IdValue")) + "'");
                            }
                            else if (Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString() == "PreInvoiceNumber" ||
                                Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString() == "Price" ||
                                Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString() == "FirstFew" ||
                                Convert.ToString(gridEX_Color.GetValue("FieldName")).ToString() == "Few")
                            {
                                // Numeric colour rules use ISNULL(...,0), so a null Few counts as
                                // 0 when deciding the colour.
                                gridEX_Color.SetValue("ConditionText",
                                    " ISNULL("+Convert.ToString(gridEX_Color.GetValue("FieldName")) + ",0) " 
                                    + Convert.ToString(gridEX_Color.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "'");
                            }
                            else
                            {
                                // Other text fields use ISNULL(...,'') with quotes doubled in the
                                // typed value.
                                gridEX_Color.SetValue("ConditionText",
                                    " ISNULL(" + Convert.ToString(gridEX_Color.GetValue("FieldName")) + ",'') "
                                    + Convert.ToString(gridEX_Color.GetValue("Condition"))
                                    + " '" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "'");
                            }
                        }
                        else
                        {
                            // The date value is converted from Shamsi with ShamsiToMiladi and cut
                            // to its first ten characters, exactly as in the filter grid.
                            gridEX_Color.SetValue("ConditionText",
                               Convert.ToString(gridEX_Color.GetValue("FieldName"))
                               + " " + Convert.ToString(gridEX_Color.GetValue("Condition"))
                               + " '" + (m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Color.GetValue("ConditionValue")))).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // LIKE patterns are built with the same four shapes as the filter grid:
                        // both sides, not both sides, trailing and leading %.
                        switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Color.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Color.GetValue("FieldName"))
                                   + " Like '%" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Color.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Color.GetValue("FieldName"))
                                   + " NOT Like '%" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Color.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Color.GetValue("FieldName"))
                                   + " Like '" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Color.SetValue("ConditionText",
                                   Convert.ToString(gridEX_Color.GetValue("FieldName"))
                                   + " Like '%" + Convert.ToString(gridEX_Color.GetValue("ConditionValue")).Replace("'", "''") + "'");
                                break;
                            default: break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Rebuilds the shared Condition list for the colour row being edited, so the drop-down
        /// only offers operators valid for that row's field.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    case "PreInvoiceNumber":
                    case "PreInvoiceDate":
                    case "Price":
                    case "FirstFew":
                    case "Few":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.PreInvoiceItem.ProductId":
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.PreInvoice.UserId":
                    case "dbo.PreInvoiceItem.UOMId":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "Model":
                    case "dbo.PreInvoiceItem.ProductCode":
                    case "Description":
                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                }
            }
        }

        /// <summary>
        /// Same picker dispatch as the filter grid, writing into the colour grid's IdValue and
        /// ConditionValue cells.
        /// </summary>
        private void gridEX_Color_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string myFieldName = Convert.ToString(gridEX_Color.GetValue("FieldName"));
                    switch (myFieldName)
                    {
                        case "dbo.PreInvoice.CustomerId":
                            {
                                // The chosen customer's id drives the rule, and the full name is
                                // shown.
                                CustomersList f = new CustomersList(1);
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", f.myCustomerData.CustomerId);
                                    gridEX_Color.SetValue("ConditionValue",
                                        f.myCustomerData.FirstName + " " + f.myCustomerData.LastName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.ProductId":
                            {
                                // When the picker returns OK without a product, only the not-found
                                // message appears and the row is unchanged.
                                ProductsList SelectProduct = new ProductsList("ProductName", ' ', 'F', false, true);
                                if (SelectProduct.ShowDialog() == DialogResult.OK)
                                {
                                    if (SelectProduct.myProductAnbar_Data != null)
                                    {
                                        gridEX_Color.SetValue("IdValue", SelectProduct.myProductAnbar_Data.ProductId);
                                        gridEX_Color.SetValue("ConditionValue",
                                            SelectProduct.myProductAnbar_Data.TheProduct.ProductName);
                                        gridEX_Color.Col = 0;
                                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("کد کالا یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.ProductCode":
                            {
                                // The product code is compared as text, so no IdValue is written.
                                ProductsList SelectProduct = new ProductsList("ProductCode", ' ', 'F', false, true);
                                if (SelectProduct.ShowDialog() == DialogResult.OK)
                                {
                                    if (SelectProduct.myProductAnbar_Data != null)
                                    {
                                        gridEX_Color.SetValue("ConditionValue", SelectProduct.myProductAnbar_Data.TheProduct.ProductCode);
                                        gridEX_Color.Col = 0;
                                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("کد کالا یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "PreInvoiceDate":
                            {
                                // The date is entered as Shamsi text for later conversion.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 10, 3, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Color.SetValue("ConditionValue", retValue);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                            {
                                // The main group id goes to IdValue and the name to the shown
                                // value.
                                ProductMainGroupList ProMian = new ProductMainGroupList("");
                                if (ProMian.ShowDialog() == DialogResult.OK)
                                {
                                    if (ProMian.ProMain_Data != null)
                                    {
                                        gridEX_Color.SetValue("IdValue", ProMian.ProMain_Data.ProductMainGroupId);
                                        gridEX_Color.SetValue("ConditionValue",
                                            ProMian.ProMain_Data.ProductMainGroupName);
                                        gridEX_Color.Col = 0;
                                        gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                    {
                                        MessageBox.Show("گروه یافت نشد ");
                                    }
                                }
                            }
                            break;
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                            {
                                // The sub-group id comes back as text, is parsed, and the two
                                // lookups compose the "Main - Sub" display.
                                ProductMainGroupDA mytemp1 = new ProductMainGroupDA();
                                ProductSubGroupDA mytemp2 = new ProductSubGroupDA();
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 10, mytemp2.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "),
                                    "ProductSubGroup", "MainSub", "ProductSubGroupId");
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    ProductSubGroupDATA temp1 = mytemp2.GetById(Convert.ToInt32(retValue));
                                    ProductMainGroupDATA temp2 = mytemp1.GetById(temp1.ProductMainGroupId);
                                    gridEX_Color.SetValue("IdValue", Convert.ToInt32(retValue));
                                    gridEX_Color.SetValue("ConditionValue",
                                        temp2.ProductMainGroupName + " - " + temp1.ProductSubGroupName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "dbo.PreInvoiceItem.UOMId":
                            {
                                // The unit picker writes the unit id and name.
                                UOMList f = new UOMList("");
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Color.SetValue("IdValue", f.UOM_Data.UOMId);
                                    gridEX_Color.SetValue("ConditionValue",
                                        f.UOM_Data.UOMName);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "PreInvoiceNumber":
                            {
                                // Invoice numbers use the numeric comparison path.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 6, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Color.SetValue("ConditionValue", retValue);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "Price":
                        case "FirstFew":
                        case "Few":
                            {
                                // The price and quantity fields share one entry dialog.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 13, 2, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Color.SetValue("ConditionValue", retValue);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        case "Model":
                        case "Description":
                        case "dbo.PreInvoiceItem.Description":
                            {
                                // Free text is entered for Model and the two descriptions.
                                AdvancedPrintColorButtonClickForm f = new AdvancedPrintColorButtonClickForm
                                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text + " "
                                    + gridEX_Color.CurrentRow.Cells["Condition"].Text + " : ",
                                    "", 500, 1, new List<string>());
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    string retValue = f.retValue.ToString();
                                    gridEX_Color.SetValue("ConditionValue", retValue);
                                    gridEX_Color.Col = 0;
                                    gridEX_Color.Col = gridEX_Color.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                            }
                            break;
                        default: break;
                    }
                }
            }
        }

        #endregion

        #region عمومی Grid
        /// <summary>
        /// Any edit to the column grid marks the layout dirty. The save prompts also need
        /// myTableChangedByUser, which is only set once Load finishes.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        #endregion

        #region دکمه ذخیره

        /// <summary>
        /// Overwrites the layout stored under the selected tab's text with the current column grid.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        #endregion

        #region دکمه ذخیره بعنوان

        /// <summary>
        /// Saves the column grid as a new named layout and adds a tab for it. Names equal to the
        /// fixed tab keys, an existing name (after yeh normalisation) or either reserved Persian
        /// name are refused with a message.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myHadName = false;
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    // Because this reserved-key check sits inside the loop, it only runs when the
                    // user already has at least one saved layout.
                    if (f._ReportName.Trim() == "LastShow" ||
                        f._ReportName.Trim()==  "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // The comparison trims both sides and maps Arabic yeh to Persian yeh, so two
                    // spellings of the same word count as a duplicate.
                    if (f._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myHadName = true;
                        break;
                    }
                }//end For
                //-----
                if (myHadName)
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                else
                {
                    // The two reserved Persian names belong to the fixed default and last-show
                    // tabs and cannot be used for a saved layout.
                    if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                        f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // Copies every column-grid row into a new list. Moving gridEX_Table.Row
                        // makes GetValue read that row, and it leaves the current row on the last
                        // one.
                        IList<AdvancedPrintSetupDATA> myIlistWhereData = new List<AdvancedPrintSetupDATA>();
                        //------------
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA myWhereData = new AdvancedPrintSetupDATA();
                            myWhereData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myWhereData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myWhereData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            myWhereData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myWhereData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myWhereData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myWhereData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myWhereData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myWhereData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myWhereData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myWhereData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            myIlistWhereData.Add(myWhereData);
                        }
                        //-------
                        if (m_AdvancedPrintSetupDA.Insert(
                            HomePage.CurrentUser_Data.UserId,
                            "ProductAmaniOutMandehSetting", f._ReportName, myIlistWhereData))
                        {
                            tabControl1.TabPages.Add(f._ReportName, f._ReportName);
                        }
                        else
                            MessageBox.Show("خطا در ذخیره");
                    }//end If
                    else
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Returning to the settings page raises tabControl2_Selected when the page
                // changes, which rebuilds the layout combo including any new tab.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion

        #region دکمه ویرایش عنوان

        /// <summary>
        /// Renames the selected saved layout. Store and tab are both addressed by the tab's Name,
        /// and the same reserved and duplicate checks as Save As apply.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myHadName = false;
            // The dialog opens prefilled with the current tab text.
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (f.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    // This reserved-key check also only runs when at least one saved layout
                    // exists, since it is inside the loop.
                    if (f._ReportName.Trim() == "LastShow" ||
                        f._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (f._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myHadName = true;
                        break;
                    }
                }//end For
                //-----
                if (myHadName)
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                else
                {
                    if (f._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" &&
                        f._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        // The stored layout is renamed from the tab's current Name to the new name
                        // before the tab itself is renamed.
                        m_AdvancedPrintSetupDA.UpdateNameOfReport
                            (HomePage.CurrentUser_Data.UserId,
                             "ProductAmaniOutMandehSetting", tabControl1.SelectedTab.Name, f._ReportName);
                        // After this assignment SelectedTab.Name already holds the new name, so
                        // the lookup on the next line finds the same tab by its new key and sets
                        // its text.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = f._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = f._ReportName;
                    }//end If
                    else
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion

        #region دکمه حذف عنوان

        /// <summary>
        /// After a Yes answer, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab, which moves the selection to another tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        #endregion

        #region لیست باکس طرح گزارشات

        /// <summary>
        /// SelectionChangeCommitted only fires for a user's choice, so the programmatic index
        /// changes in Load and tabControl2_Selected do not overwrite the stored default.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId,
                "ProductAmaniOutMandehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Each time a settings page is selected, the combo is rebuilt from the current tabs so
        /// renamed, added or deleted layouts appear. Then the stored default is reselected.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            comboBox_TarhPrint.SelectedIndex = 0;

            string myRepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                "ProductAmaniOutMandehRepDefaultName");
            if (myRepName == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // The last-show name selects combo index 1; any other stored name is set as the
                // combo text.
                if (myRepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;
                else
                    comboBox_TarhPrint.Text = myRepName;
            }
        }

        #endregion

        #region ذخیره تغییرات در جدول

        /// <summary>
        /// Writes the column grid back to the store under the selected tab's Text. Its row walk
        /// matches the one in Save As and leaves the grid on its last row.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myIlistWhereData = new List<AdvancedPrintSetupDATA>();
            //------------
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myWhereData = new AdvancedPrintSetupDATA();
                myWhereData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myWhereData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myWhereData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myWhereData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myWhereData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myWhereData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myWhereData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myWhereData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myWhereData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myWhereData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myWhereData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myIlistWhereData.Add(myWhereData);
            }
            //-------
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting",
                tabControl1.SelectedTab.Text, myIlistWhereData);
        }

        #endregion

        #region تعویض طرح گزارش در تب ها

        /// <summary>
        /// Loads the column grid for the newly selected layout tab. tabPage_Default always rebuilds
        /// the built-in twenty columns. LastShow loads the saved last-show layout, or the built-in
        /// list when none is stored. Any other tab loads the layout stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // The dirty flag is cleared before the grid is refilled, so the newly shown layout
                // starts clean.
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {

                    // The grid and the report definition are both reset so FillList starts from an
                    // empty list. The fresh AdvancedPrintDATA has no title fonts, which
                    // button1_Click then fills with Tahoma 8 bold.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    int myTabCount = 1;
                    FillList("Radif", "ردیف",
                       "ردیف", true, myTabCount++,
                       "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

                    FillList("PreInvoiceNumber", "شماره فاکتور",
                    "شماره فاکتور", false, myTabCount++,
                    "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

                    FillList("PreInvoiceDate", "تاریخ فاکتور",
                      "تاریخ فاکتور", true, myTabCount++,
                      "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                    FillList("TimeUser", "ساعت فاکتور",
                      "ساعت فاکتور", false, myTabCount++,
                      "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("Description", "شرح فاکتور",
                        "شرح فاکتور", false, myTabCount++,
                        "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                    FillList("CustomerCode", "کد طرف حساب",
                        "کد طرف حساب", false, myTabCount++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                    FillList("CustomerName", "نام طرف حساب",
                         "نام طرف حساب", true, myTabCount++,
                         "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                    FillList("ProductName", "نام کالا",
                       "نام کالا", true, myTabCount++,
                       "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                    FillList("ProductCode", "کد کالا",
                       "کد کالا", false, myTabCount++,
                       "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                    FillList("ProductMainGroupName", "گروه اصلی",
                      "گروه اصلی", false, myTabCount++,
                     "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("ProductSubGroupName", "گروه فرعی",
                      "گروه فرعی", false, myTabCount++,
                      "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("Model", "مدل",
                      "مدل", false, myTabCount++,
                      "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("UOMName", "واحد",
                     "واحد", false, myTabCount++,
                     "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                    
                    FillList("Price", "قیمت",
                       "قیمت", true, myTabCount++,
                       "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("FirstFew", "موجودی اولیه",
                       "موجودی اولیه", true, myTabCount++,
                       "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("Few", "باقیمانده",
                       "باقیمانده", true, myTabCount++,
                       "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("PreInvoiceItemDescription", "توضیحات سطری",
                     "توضیحات سطری", true, myTabCount++,
                     "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                    
                    FillList("FewPrice", "تعداد * قیمت",
                     "تعداد * قیمت", false, myTabCount++,
                     "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("FewPurchasePrice", "باقیمانده * فی میانگین",
                       "باقیمانده * فی میانگین", true, myTabCount++,
                       "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                    FillList("UserName", "نام کاربر",
                    "نام کاربر", false, myTabCount++,
                    "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                    //-----
                    fillmyTableGrid(myAdvancedPrintData);
                    // The caret returns to the first row once the built-in list is shown.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {

                    // Looks up the layout stored under the reserved last-show name, spelled here
                    // with Arabic yeh letters.
                    IList<AdvancedPrintSetupDATA> temp = m_AdvancedPrintSetupDA.GetByName(
                       HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting",
                       "آخرين نمايش");
                    // A stored layout is used when one exists; otherwise the built-in
                    // twenty-column list is rebuilt, identical to the default tab's.
                    if (temp.Count > 0)
                        fillmyTableGridData(temp);
                    else
                    {

                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int myTabCount2 = 1;
                        FillList("Radif", "ردیف",
                           "ردیف", true, myTabCount2++,
                           "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

                        FillList("PreInvoiceNumber", "شماره فاکتور",
                        "شماره فاکتور", false, myTabCount2++,
                        "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15);

                        FillList("PreInvoiceDate", "تاریخ فاکتور",
                          "تاریخ فاکتور", true, myTabCount2++,
                          "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                        FillList("TimeUser", "ساعت فاکتور",
                          "ساعت فاکتور", false, myTabCount2++,
                          "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("Description", "شرح فاکتور",
                            "شرح فاکتور", false, myTabCount2++,
                            "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                        FillList("CustomerCode", "کد طرف حساب",
                            "کد طرف حساب", false, myTabCount2++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25);

                        FillList("CustomerName", "نام طرف حساب",
                             "نام طرف حساب", true, myTabCount2++,
                             "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                        FillList("ProductName", "نام کالا",
                           "نام کالا", true, myTabCount2++,
                           "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                        FillList("ProductCode", "کد کالا",
                           "کد کالا", false, myTabCount2++,
                           "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20);

                        FillList("ProductMainGroupName", "گروه اصلی",
                          "گروه اصلی", false, myTabCount2++,
                         "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("ProductSubGroupName", "گروه فرعی",
                          "گروه فرعی", false, myTabCount2++,
                          "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("Model", "مدل",
                          "مدل", false, myTabCount2++,
                          "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("UOMName", "واحد",
                         "واحد", false, myTabCount2++,
                         "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        
                        FillList("Price", "قیمت",
                           "قیمت", true, myTabCount2++,
                           "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("FirstFew", "موجودی اولیه",
                           "موجودی اولیه", true, myTabCount2++,
                           "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("Few", "باقیمانده",
                           "باقیمانده", true, myTabCount2++,
                           "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("PreInvoiceItemDescription", "توضیحات سطری",
                         "توضیحات سطری", true, myTabCount2++,
                         "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        
                        FillList("FewPrice", "تعداد * قیمت",
                      "تعداد * قیمت", false, myTabCount2++,
                      "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("FewPurchasePrice", "باقیمانده * فی میانگین",
                       "باقیمانده * فی میانگین", true, myTabCount2++,
                       "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);

                        FillList("UserName", "نام کاربر",
                        "نام کاربر", false, myTabCount2++,
                        "B Tehran", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 30);
                        
                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    // The caret goes back to the first row in both cases.
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // A saved layout is fetched by the tab's Name and shown; the grid is filled
                    // with whatever list comes back.
                    IList<AdvancedPrintSetupDATA> temp = m_AdvancedPrintSetupDA.GetByName(
                    HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting", e.TabPage.Name);
                    fillmyTableGridData(temp);
                }
            }
        }

        #endregion

        #region شرط گزارش
        /// <summary>
        /// Runs the report: check that a printer is defined and a column is visible, collect the
        /// settings, build the colour CASE columns, WHERE and ORDER BY, fill the DataSet, replace
        /// blanks, then show the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The base form's printer flag ends the run with no message.
            if (_NoPrinterDefine)
            {
                return;
            }
            #region اگر هیچ کدام از موراد زیر تیک نخورده بود
            // Stops at the first visible column. If every Namayesh box is clear, a Persian message
            // is shown and nothing is queried.
            bool FindTrueValue = false;
            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                gridEX_Table.Row = j;
                FindTrueValue = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (FindTrueValue) break;
            }//End for
            if (!FindTrueValue)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion
            #region نوشتن شرط رنگها

            // Title fonts can be null after tabControl1_Selected replaced the report definition,
            // so both are reset here to Tahoma 8 bold black before the preview needs them.
            if (myAdvancedPrintData.TozihateTitrFontName == null
               || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null
                || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            //----
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            // The page options are copied at run time, so changes made in the form apply without
            // being saved to the settings store.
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
            //-----------------
            myAdvancedPrintData.Cust_Print.Clear();
            // Cust_Print is rebuilt from the grid just before querying, so the preview uses the
            // edited layout and not the list seeded in Load.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO OneCust_Print = new AdvancedTablePrintDTO();
                OneCust_Print.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                OneCust_Print.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                OneCust_Print.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                OneCust_Print.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                OneCust_Print.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                OneCust_Print.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                OneCust_Print.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                OneCust_Print.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                OneCust_Print.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                OneCust_Print.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                OneCust_Print.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(OneCust_Print);
            }
            //------

            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                // A colour row missing its field, operator, value or built text is deleted rather
                // than used.
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }


            // Reset so rules from an earlier run are not appended to again.
            myAdvancedPrintData.CustPrintColor = "";
            #region نوشتن شرط رنگ

            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Each rule is wrapped as "( text) AND ", so all rules must hold together for
                    // a row to be coloured.
                    myAdvancedPrintData.CustPrintColor +=
                        "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                }
            }

            // Removes the final five characters " AND ". For example, one rule "x = '1'" becomes
            // "( x = '1')". With no rules the string stays empty, which later selects constant
            // colours.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0,
                    myAdvancedPrintData.CustPrintColor.Length - 5);
            // An emptied grid gets one blank row back so the user can type a new rule.
            if (gridEX_Color.RowCount == 0)
                gridEX_Color.AddItem();
            // The radio choice becomes a code from 1 to 4 for the preview. Any state other than
            // the first three buttons falls to 4.
            if (radioButton_No.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked) myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            //------
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            // The colour channels come from the boxes' BackColor and become the THEN values of the
            // CASE columns.
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // The title background is passed as an ARGB int.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion

            #endregion
            #region نوشتن شرط گزارش
            // Every query is limited to the form's invoice type and to items with Few greater than
            // 0. The clause ends in " AND " so filter rows can be appended. For example, type 'A'
            // starts " Where (dbo.PreInvoice.PreInvoiceType = 'A') AND (dbo.PreInvoiceItem.Few >
            // 0) AND ".
            string tempWhere = " Where (dbo.PreInvoice.PreInvoiceType = '" + _PreInvoiceType + "') AND (dbo.PreInvoiceItem.Few > 0) AND ";


            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                    gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    // An incomplete filter row is deleted, the same way as in the colour grid.
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // Each filter row is ANDed on in the same "( text) AND " form.
                    tempWhere +=
                        "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                }
            }

            // The base clause always ends in " AND ", so dropping five characters always leaves
            // valid SQL. With no filters the result ends at "(dbo.PreInvoiceItem.Few > 0)".
            tempWhere = tempWhere.Substring(0, tempWhere.Length - 5);
            // A blank row is restored when all filter rows were removed.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();
            #endregion

            #region نوع مرتب سازی

            // Only ticked sort rows are used, in grid row order. NoeSort 1 adds " ASC ," and
            // anything else " DESC ,".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                        myAdvancedPrintData.CustPrintSortStr +=
                            Convert.ToString(gridEX_Sort.GetValue("FieldName")) + " ASC ,";
                    else
                        myAdvancedPrintData.CustPrintSortStr +=
                            Convert.ToString(gridEX_Sort.GetValue("FieldName")) + " DESC ,";
                }
            }
            // Dropping the last two characters removes the trailing " ,". For example, " Order By
            // PreInvoiceDate ASC ," becomes " Order By PreInvoiceDate ASC". With nothing ticked
            // the clause becomes a single space.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0
                || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0,
                    myAdvancedPrintData.CustPrintSortStr.Length - 2);
            else
                myAdvancedPrintData.CustPrintSortStr = @" ";
            #endregion

            #region پر کردن از دیتابیس
            // The typed DataSet's PreInvoiceAmaniMandehDT table receives the rows. Its column
            // names must match the SELECT aliases for Fill to map them.
            PreInvoiceAmaniMandeh_DataSet myPreInvoiceAmaniMandeh_DataSet = new PreInvoiceAmaniMandeh_DataSet();
            // Both the connection and the command are disposed when the block ends, even after an
            // exception.
            using (SqlConnection myConnection2 = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection2;
                myCommand.CommandType = CommandType.Text;

                // Each alias matches a FieldName from FillList. FewPrice and FewPurchasePrice are
                // computed here, and the list ends with a comma because the six colour columns
                // follow.
                myCommand.CommandText =
                        "SELECT     dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TimeUser, dbo.PreInvoice.Description, " +
                                   "dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Product.ProductName, " +
                                   "dbo.PreInvoiceItem.ProductCode, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.Model, " +
                                   "dbo.PreInvoiceItem.Price, dbo.PreInvoiceItem.FirstFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Description AS PreInvoiceItemDescription, " +
                                   "dbo.PreInvoiceItem.Few * dbo.PreInvoiceItem.Price AS FewPrice, dbo.PreInvoiceItem.Few * dbo.Product.PurchasePrice AS FewPurchasePrice, " +
                                   "dbo.Users.UserName, dbo.UOM.UOMName ,";

                // With no colour rules, every row gets constant channels: white gives 255 for each
                // back channel and black gives 0 for each fore channel, for example "255 as
                // BackNumberR ,...,0 as ForeColorB".
                if (myAdvancedPrintData.CustPrintColor == "")
                {
                    myCommand.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," +
                                 Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                }
                else
                {
                    // Each of the six channels is its own CASE. When the combined rules hold, the
                    // chosen channel is used; otherwise white (255) for background or black (0)
                    // for text. For example, a red background choice makes BackNumberR 255,
                    // BackNumberG 0 and BackNumberB 0 on matching rows.
                    myCommand.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" 
	                                                    then " + myAdvancedPrintData.BackColor_Red + @" 
	                                                    else " + Color.White.R + @" end )as int) as BackNumberR
                                      , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" 
	                                                    then " + myAdvancedPrintData.BackColor_Green + @" 
	                                                    else " + Color.White.G + @" end )as int) as BackNumberG
                                      , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"
	                                                    then " + myAdvancedPrintData.BackColor_Blue + @" 
	                                                    else " + Color.White.B + @" end )as int) as BackNumberB
                                      ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" 
	                                                    then " + myAdvancedPrintData.ForeColor_Red + @" 
	                                                    else " + Color.Black.R + @" end )as int) as ForeColorR
                                      , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @" 
	                                                    then " + myAdvancedPrintData.ForeColor_Green + @" 
	                                                    else " + Color.Black.G + @" end )as int) as ForeColorG
                                      , Cast((Case when " + myAdvancedPrintData.CustPrintColor + @"
	                                                    then " + myAdvancedPrintData.ForeColor_Blue + @" 
	                                                    else " + Color.Black.B + @" end )as int) as ForeColorB
                 ";
                }

                // The inner joins keep only items whose customer, stock row, warehouse, product,
                // groups, user and unit all exist. The filter and colour keys must name columns
                // from these joined tables.
                myCommand.CommandText += " FROM         dbo.PreInvoice INNER JOIN " +
                       "dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN " +
                       "dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND " +
                        "dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN " +
                        "dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        "dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                        "dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId  ";

                // WHERE then ORDER BY are appended, and no parameters are used, so every value is
                // already inline in the text.
                myCommand.CommandText += tempWhere;
                myCommand.CommandText += myAdvancedPrintData.CustPrintSortStr;
                myCommand.Parameters.Clear();
                try
                {
                    myConnection2.Open();

                    using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                    {
                        myDataAdapter.SelectCommand = myCommand;
                        // A CommandTimeout of 0 lets the query run without a time limit.
                        myDataAdapter.SelectCommand.CommandTimeout = 0;
                        // The connection is already open, so Fill leaves it open and the using
                        // block closes it.
                        myDataAdapter.Fill(myPreInvoiceAmaniMandeh_DataSet
                            , myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName);
                    }//End using Data Adapter
                }//end try open connection
                catch (Exception ex)
                {
                    // A query error is only shown. The DataSet stays empty, so the no-data message
                    // follows and no preview opens.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }//End using sqlConnection

            // With no rows, a Persian message is shown and the method returns before the preview.
            if (myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Every empty cell is patched for display: string columns get "---" and decimal
            // columns get 0. DBNull turns into an empty string, so null Model becomes "---" and
            // null Price becomes 0. Other types are left as they are.
            for (int i = 0; i < myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Rows.Count; i++)
                for (int j = 0; j < myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Columns.Count; j++)
                {
                    if (myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Columns[j].DataType == typeof(string))
                            myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Rows[i][j]
                                = "---";
                        if (myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Columns[j].DataType == typeof(Decimal))
                            myPreInvoiceAmaniMandeh_DataSet.Tables[myPreInvoiceAmaniMandeh_DataSet.PreInvoiceAmaniMandehDT.TableName].Rows[i][j]
                                = 0;
                    }
                }
            #endregion
            // The preview is modal and receives the data, the full report definition and the
            // invoice type.
            ProductAmaniMandehPreviewForm f = new ProductAmaniMandehPreviewForm(myPreInvoiceAmaniMandeh_DataSet, myAdvancedPrintData, _PreInvoiceType);
            f.ShowDialog();
            myPreInvoiceAmaniMandeh_DataSet = null;
        }
        #endregion

        #region خروج

        /// <summary>
        /// Before leaving a non-default tab with user edits, asks whether to save. The dirty flag
        /// is cleared first, so a No answer does not prompt again. SelectedTab is still the tab
        /// being left, so SavemyTable writes to that layout.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
        }

        /// <summary>
        /// On close with unsaved edits on a non-default tab, first confirms leaving the form, and a
        /// No cancels the close. After a Yes, a second question decides whether SavemyTable runs.
        /// </summary>
        private void ProductAmaniOutMandehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged
                && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-show layout so the next open starts from the
        /// built-in columns. Clearing the dirty flag keeps Close from raising the save prompts.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", ""
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "ProductAmaniOutMandehSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container when disposing, then lets the base form release its
        /// controls.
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
        /// Applies the grid layouts stored in resources and attaches every handler in this class,
        /// including Load, FormClosing, the tab events and the grid cell, edit and button events.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductAmaniOutMandehAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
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
            this.panel1.Size = new System.Drawing.Size(789, 156);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(785, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1389/09/18";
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
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // integerUpDown_ReportTitrHeight
            // 
            this.integerUpDown_ReportTitrHeight.Value = 10;
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            this.editBox_TitrColorFont.ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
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
            this.gridEX_Color.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_CellValueChanged);
            this.gridEX_Color.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Color_EditingCell);
            this.gridEX_Color.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Color_ColumnButtonClick);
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
            this.gridEX_Table.Size = new System.Drawing.Size(781, 148);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(777, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 218);
            this.panel2.Size = new System.Drawing.Size(789, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(789, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(785, 152);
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
            // textBox_PaperName
            // 
            this.textBox_PaperName.Text = "A4";
            // 
            // textBox_PinterName
            // 
            this.textBox_PinterName.Text = "HP LaserJet P1005";
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // ProductAmaniOutMandehAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 529);
            this.Name = "ProductAmaniOutMandehAdvancedPrintForm";
            this.Text = "ProductAmaniOutMandehAdvancedPrintForm";
            this.Load += new System.EventHandler(this.ProductAmaniOutMandehAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductAmaniOutMandehAdvancedPrintForm_FormClosing);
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

        #endregion
    }
}
