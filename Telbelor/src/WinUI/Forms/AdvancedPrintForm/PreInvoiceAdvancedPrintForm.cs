/*
 * Builds and runs a configurable pre-invoice printout. The user chooses which item columns appear
 * and how they look in gridEX_Table, adds filter rows in gridEX_Where, and presses the print
 * button. That button queries headers, items, customers and the InvoiceArm table into a
 * PreInvoice_DataSet and hands it to a preview form. Load fills controls from stored settings,
 * builds the built-in column list through FillList, adds a tab in tabControl1 for each saved
 * layout and preselects the default one. Selecting a tab loads its layout into gridEX_Table; edits
 * set myTableChenged, and leaving a tab or closing the form offers SavemyTable. Each filter row
 * carries a ready SQL fragment in ConditionText, built by the Where grid handlers and joined into
 * WHERE clauses at print time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;
using System.Net;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class PreInvoiceAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Settings handed to the preview: the column list in Cust_Print plus fonts, margins,
        /// heights, printer and flags. It is replaced by a new instance whenever the default
        /// layout, or an empty last-view layout, is rebuilt, so FillList always appends to the
        /// current instance.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Per-user string store; holds the name of the user's default layout under
        /// PreInvoiceRepDefaultName.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Pre-invoice passed to the second constructor; null with the parameterless one. When set,
        /// Load prefills a number filter and the print path may skip the item-id lookup for it.
        /// </summary>
        Telbelor.Model.Data.PreInvoiceDATA myPreInvoiceData;
        /// <summary>
        /// Reads and writes saved column layouts per user under the PreInvoiceSetting key; each
        /// layout is identified by its report name.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults such as printer and paper, keyed by the lowercased host name.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any gridEX_Table cell edit. Cleared when a layout tab is selected, at the end of
        /// Load and before the save prompt. It drives the save prompts in tabControl1_Deselecting
        /// and FormClosing.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Gate for the save prompts. It becomes true only near the end of Load, so the tab
        /// selections made during Load never ask to save.
        /// </summary>
        bool myTableChangedByUser;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Source of the title font settings (TozihateTitr...) read at the end of Load.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Forwarded unchanged to the preview form.
        /// </summary>
        bool _PrintFromFactor;

        /// <summary>
        /// Opens the form without a pre-invoice. No filter is prefilled, and printing always goes
        /// through the item-id lookup because myPreInvoiceData stays null.
        /// </summary>
        public PreInvoiceAdvancedPrintForm()
            : base()
        {
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        }
        /// <summary>
        /// Opens the form for one pre-invoice; its number and type become the initial filter and
        /// report type in Load.
        /// </summary>
        public PreInvoiceAdvancedPrintForm(Telbelor.Model.Data.PreInvoiceDATA PreInvoice_Data, bool PrintFromFactor)
            : base()
        {
            InitializeComponent();
            myPreInvoiceData = PreInvoice_Data;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            _PrintFromFactor = PrintFromFactor;
        }

        /// <summary>
        /// Runs once when the form opens. It reads stored print settings into the controls, hides
        /// controls this report does not use, builds the built-in column list and the filter field
        /// list, adds a tab per saved layout and selects the default layout. For a given
        /// pre-invoice it also prefills a number filter. Layout tabs must exist before the default
        /// name is looked up, and the change flag is reset only after every selection that loads
        /// the grid.
        /// </summary>
        private void PreInvoiceAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // The designer starts this box checked. A stored true therefore raises no
            // CheckedChanged; a stored false raises it, and checkBox_Mandeh_CheckedChanged writes
            // false back without showing its notice.
            checkBox_Mandeh.Checked = m_SoftwareSettingDA.GetBoolByName("ShowMandehHesabPreInvoice");

            // The type selector stays hidden. FacType therefore comes either from the passed
            // pre-invoice or from index 0, which is set further down.
            comboBox_FacType.Visible = false;
            label_FacType.Visible = false;

            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();


            // Line and orientation options are shared software settings, not part of a saved
            // layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            // Margins are stored as integers and read through GetIdByName.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");



            // Each height has a floor that is also written back, so an out-of-range stored value
            // is repaired once. Example: a stored 3 becomes 5, is saved as 5, and the spinner
            // shows 5.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            // Row height floor is 7; a stored 0 becomes 7 and is saved.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;



            // Bottom area floor is 10; any smaller stored value is raised to 10 and persisted.
            int BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomHeight < 10)
            {
                BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomHeight);
            }
            integerUpDown_BottomHeight.Value = BottomHeight;

            // Column title height uses the same floor of 7 as row height.
            int ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeight < 7)
            {
                ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeight;


            // Printer and paper come from per-machine defaults. The host name is trimmed and
            // lowercased so the key matches however the name is cased.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            #region Anchor
            // Anchors are set in code so these controls stay pinned to the right edge when the
            // form is resized; the wide ones also stretch to the left.
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_NewPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            this.label_FacType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_FacType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));


            this.checkBox_Mandeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));

            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));

            this.checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            this.label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this. comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            #endregion

            // The extra title box and its label are hidden, but the trimmed text of textBox1 still
            // goes into TozihateTitr when printing.
            label3.Visible = false;
            textBox1.Visible = false;

            button4.Visible = false;

            // Defaults before any pre-invoice data: the first type, which maps to 'A' when
            // printing, and each pre-invoice starting on a new page.
            this.comboBox_FacType.SelectedIndex = 0;
            this.checkBox_NewPage.Checked = true;

            this.Text = "گزارش فاکتور";

            // m_CommonDA is created only here. The Where handlers and the print path that use it
            // for number formatting and date conversion depend on Load having run.
            m_CommonDA = new CommonDA();
            // Internal name columns and the direction column are hidden from the user, and
            // GhalamSize gets an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;


            // Sort, colour and save/restore pages are removed from tabControl2. Each removal is
            // guarded by a null check, so a missing page is simply skipped; the Where page is then
            // shown.
            TabPage myTab_Reset = this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTab_Reset != null)
            {
                this.tabControl2.TabPages.Remove(myTab_Reset);
            }

            TabPage myTab_Sort = this.tabControl2.TabPages["tabPage_Sort"];
            if (myTab_Sort != null)
            {
                this.tabControl2.TabPages.Remove(myTab_Sort);
            }

            TabPage myTab_Color = this.tabControl2.TabPages["tabPage_Color"];
            if (myTab_Color != null)
            {
                this.tabControl2.TabPages.Remove(myTab_Color);
            }

            this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Where"];

            // Column order counter: each FillList call takes the next number. Without the
            // PakhsheSard kit the columns run from 1 to 20 (Price is 12, Makan is 20). With the
            // kit, JozPrice and Vazn take 12 and 13 and every later column shifts by two (Price is
            // 14, Makan is 22).
            int i = 1;



            // The arguments are field, column name, header text, shown flag, order, font name,
            // size, colour, style, sample text, JahateNamayesh, width and background colour. Only
            // Radif, ProductCode, ProductName, Few, UOMName, Price, TotalPrice and Description
            // start out shown.
            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());


            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

            FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("UOMName", "نام واحد", "نام واحد", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

            FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

            // _Kit is searched as a string. Any occurrence of PakhsheSard adds the unit-part price
            // and weight columns, which the item query returns in every case.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
            {
                FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            }

            FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SubTotalPrice", "جمع", "جمع", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
            FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Maliat", "مالیات", "مالیات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Avarez", "عوارض", "عوارض", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("TotalPrice", "جمع خالص", "جمع خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

            FillList("Description", "توضیحات", "توضیحات", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

            // The assembled Cust_Print list is handed to fillmyTableGrid to populate gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);


            // Hard defaults for both title fonts. The TozihateTitr values are overwritten from the
            // invoice print settings at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();



            // Filter fields. The stored value is the SQL column name, used verbatim in
            // ConditionText; the display text is the label. VasetehId is unqualified, and because
            // it ends in Id it gets the id-style fragment.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.PreInvoiceNumber", "شماره فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.PreInvoiceDate", "تاریخ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.TotalPrice", "مبلغ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.AnbarId", "نام انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductCode", "کد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.Few", "تعداد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.Price", "قیمت کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoice.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.PreInvoiceItem.Description", "توضیحات کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VasetehId", "واسطه");


            // Clearing the selection first makes the next assignment a real change.
            // tabControl1_Selected then runs and loads the LastShow layout into gridEX_Table, even
            // if that page was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];



            // Saved layouts for this user. Each one becomes a tab whose name and text are both the
            // report name. The last-view entry is skipped because the LastShow tab already exists,
            // and Arabic yeh is replaced by Persian yeh so either spelling matches.
            IList<string> myListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting");


            for (int j = 0; j < myListReportName.Count; j++)
            {
                if (myListReportName[j].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(myListReportName[j], myListReportName[j]);
            }




            // The layout combo lists tab texts in tab order, so its indexes line up with the pages
            // of tabControl1.
            this.comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[j].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;


            // Default layout name. An empty name keeps the first entry, and the default and
            // last-view names map to the fixed tabs. Any other name is used as a tab key, which
            // works because saved tabs use the report name as their key.
            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceRepDefaultName");
            if (DefaultReportName == "")
            {
                this.comboBox_TarhPrint.SelectedIndex = 0;

            }
            else
            {
                if (DefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    this.tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

                }
                else
                {
                    this.tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportName.Trim()];
                }
                // The combo shows the stored name as it was stored, without the yeh replacement.
                this.comboBox_TarhPrint.Text = DefaultReportName;
            }

            // Positions both grids on their first row; gridEX_Table starts at column 2.
            gridEX_Where.Select();

            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            // From this point on, edits to gridEX_Table count as the user's and may trigger save
            // prompts.
            myTableChangedByUser = true;




            // Clears any change flag raised while the tabs above loaded the grid, so opening the
            // form by itself never prompts to save.
            myTableChenged = false;
            //---------------------مقداردهی اولیه -----------------------------------------
            if (myPreInvoiceData != null)
            {
                // Prefills the first filter row with an equality test on the given pre-invoice's
                // number. The Condition list is rebuilt so that '=' exists, and ConditionText is
                // built the way the Where handler builds it, with single quotes doubled. Example:
                // number 125 gives dbo.PreInvoice.PreInvoiceNumber = '125'.
                gridEX_Where.SetValue("FieldName", "dbo.PreInvoice.PreInvoiceNumber");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);

                gridEX_Where.SetValue("ConditionValue", myPreInvoiceData.PreInvoiceNumber);
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");

                // Maps the pre-invoice type to a combo index: 'A' gives 0, 'B' gives 1 and 'P'
                // gives 2; any other type leaves index 0. button1_Click maps the index back to the
                // same letter.
                switch (myPreInvoiceData.PreInvoiceType)
                {
                    case 'A':
                        comboBox_FacType.SelectedIndex = 0;
                        break;
                    case 'B':
                        comboBox_FacType.SelectedIndex = 1;
                        break;
                    case 'P':
                        comboBox_FacType.SelectedIndex = 2;
                        break;

                }


            }






            #region گزارش فاکتور


            // Parses a stored style string. Bold sets Bold, regular then resets it to Regular, and
            // italic, strikeout and underline are OR-ed in. Example: 'Bold, Italic' gives Bold |
            // Italic, while 'Bold Regular' gives Regular.
            FontStyle myTozihatTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0) myTozihatTitrFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0) myTozihatTitrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0) myTozihatTitrFontStyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0) myTozihatTitrFontStyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0) myTozihatTitrFontStyle |= FontStyle.Underline;


            // A stored size of 0 means unset and becomes 10. The size is later cast to int, so a
            // stored 8.5 is used as 8.
            Single myTozihatTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihatTitrFontSize == 0) myTozihatTitrFontSize = 10; ;

            // An empty font name falls back to Tahoma; the colour code is taken as stored.
            string myTozihatTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihatTitrFontName == "") myTozihatTitrFontName = "Tahoma";
            int myTozihatTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            myAdvancedPrintData.TozihateTitrFontName = myTozihatTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myTozihatTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myTozihatTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myTozihatTitrColorCode;



            #endregion
            
        }

        /// <summary>
        /// Appends one sort entry (field, caption, selected flag, priority and sort kind) to
        /// Cust_PrintSort of the current print data.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myItem = new AdvancedPrintSortDTO();
            myItem.FieldName = _FieldName;
            myItem.Onvan = _Onvan;
            myItem.Entekhab = _Entekhab;
            myItem.Perioty = _Prioty;
            myItem.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(myItem);
        }

        /// <summary>
        /// Appends one column entry to Cust_Print of the current myAdvancedPrintData. Calls must
        /// therefore follow any replacement of that object, or the entries land in the discarded
        /// instance.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myItem = new AdvancedTablePrintDTO();
            myItem.FieldName = _FieldName;
            myItem.ColName = _ColName;
            myItem.OnvaneTitr = _OnvaneTitr;
            myItem.Namayesh = _Namayesh;
            myItem.Col = _Col;
            myItem.GhalamName = _GhalamName;
            myItem.GhalamSize = _GhalamSize;
            myItem.GhalamForeColorCode = _GhalamForeColorCode;
            myItem.GhalamStyle = _GhalamStyle;
            myItem.NemonehGhalam = _NemonehGhalam;
            myItem.JahateNamayesh = _JahateNamayesh;
            myItem.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(myItem);
        }

        /// <summary>
        /// Print path. It checks that a column is shown, copies every control value into
        /// myAdvancedPrintData and turns the filter rows into two WHERE clauses, one for
        /// pre-invoices and one for items. It then fills four tables of a PreInvoice_DataSet with
        /// separate queries, patches blank cells and shows PreInvoicePreviewForm. A failing query
        /// shows its message and the method carries on with whatever was filled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // The balance option is saved before the printer check, so it persists even when
            // nothing prints.
            m_SoftwareSettingDA.UpdateBool("ShowMandehHesabPreInvoice", checkBox_Mandeh.Checked);



            // _NoPrinterDefine belongs to the base form; when it is set the click ends without any
            // message.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Stops at the first row whose Namayesh is true; the walk also moves the current row
            // of gridEX_Table. With no shown column a message appears and nothing is printed.
            bool NamayeshIsSelected = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                NamayeshIsSelected = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (NamayeshIsSelected)
                    break;
            }
            if (NamayeshIsSelected == false)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            myAdvancedPrintData.MandehHesab = checkBox_Mandeh.Checked;

            myAdvancedPrintData.NewPage = checkBox_NewPage.Checked;

            // Turns the combo index back into a type letter, the inverse of Load's mapping. The
            // letter is embedded in the header WHERE clause, so only pre-invoices of that type are
            // fetched.
            switch (comboBox_FacType.SelectedIndex)
            {
                case 0:
                    myAdvancedPrintData.FacType = 'A';
                    break;
                case 1:
                    myAdvancedPrintData.FacType = 'B';
                    break;
                case 2:
                    myAdvancedPrintData.FacType = 'P';
                    break;

            }

            // Guarantees that both title fonts have a name and a style before the preview uses
            // them, whichever layout object is current.
            if (myAdvancedPrintData.TozihateTitrFontName == null ||
                    myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null ||
                    myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }



            // The report date is passed as the masked text, without parsing.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;



            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            // Spinner values are copied as they are; the floors applied in Load are not checked
            // again here.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;

            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;



            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();



            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;


            // Cust_Print is rebuilt from the grid, so edits to gridEX_Table rows (visibility,
            // order, fonts, widths) reach the preview; the entries created by FillList are
            // replaced.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myItem = new AdvancedTablePrintDTO();
                myItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myItem);
            }

            //-------------------رنگ آمیزی کالاها ----------------------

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

            // The header clause starts with the type filter and the item clause with (1=1). Each
            // accepted condition is appended followed by ' AND ', which is cut off afterwards.
            myAdvancedPrintData.CustPrintColor = "";
            string myPrintWhereCondition = " Where dbo.PreInvoice.PreInvoiceType='" + myAdvancedPrintData.FacType + "' AND ";
            string myPrintWhereCondition2 = " Where (1=1) AND ";

            // Filter rows with any of field, condition, value or SQL text empty are removed, so
            // only complete rows take part.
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


            // Counts pre-invoice number conditions; the shortcut below requires exactly one.
            int PreinvoiceNumberCond = 0;
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {

                    // Number, customer, date, total and Vaseteh conditions filter pre-invoice
                    // rows. Product, group, unit, warehouse, quantity, price, code and description
                    // conditions filter items. A field not listed here is ignored.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.PreInvoice.PreInvoiceNumber":
                            myPrintWhereCondition += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            PreinvoiceNumberCond++;
                            break;
                        case "dbo.PreInvoice.CustomerId":
                        case "dbo.PreInvoice.PreInvoiceDate":
                        case "dbo.PreInvoice.TotalPrice":
                        case "VasetehId":
                            myPrintWhereCondition += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;

                        case "dbo.Product.ProductId":
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.UOM.UOMId":
                        case "dbo.PreInvoiceItem.AnbarId":
                        case "dbo.PreInvoiceItem.Few":
                        case "dbo.PreInvoiceItem.Price":
                        case "dbo.Product.ProductCode":
                        case "dbo.PreInvoiceItem.Description":
                            myPrintWhereCondition2 += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            break;
                    }
                }
            }

            // Removes the trailing ' AND ', which is five characters. With no item conditions the
            // item clause becomes ' Where (1=1)', the exact text the shortcut tests. With no
            // header conditions the header clause ends right after the type test.
            myPrintWhereCondition = myPrintWhereCondition.Substring(0, myPrintWhereCondition.Length - 5);
            myPrintWhereCondition2 = myPrintWhereCondition2.Substring(0, myPrintWhereCondition2.Length - 5);


            // If every filter row was removed, an empty row is added back so the user can still
            // enter a filter.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }


            myAdvancedPrintData.CustPrintSortStr = " ";

            Telbelor.WinUI.Forms.DataSet.PreInvoice_DataSet myPreInvoiceDataSet = new WinUI.Forms.DataSet.PreInvoice_DataSet();



            // The connection string is shared from SplashForm. Each query opens its own
            // connection, which its using block disposes.
            string ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;


                    // Header query: pre-invoice totals with customer, user, status and an optional
                    // Vaseteh name. The Vaseteh join is a left join, so the name is empty when
                    // there is none; the rows are filtered by the header clause.
                    myCommand.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Status.StatusName,  dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.SubTotalPrice,  dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice  ,  dbo.PreInvoice.TotalProduct, dbo.PreInvoice.Description, dbo.PreInvoice.TimeUser , ISNULL(Customer_1.FullName,'')  AS VasetehName,  dbo.PreInvoice.SumMaliat, dbo.PreInvoice.SumAvarez,dbo.PreInvoice.CustomerDiscount,dbo.PreInvoice.DiscountHajmi,  dbo.PreInvoice.DiscountNaghdi ,dbo.PreInvoice.CustomerDiscountPercent " +
           "  FROM         dbo.PreInvoice INNER JOIN    dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN    dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN    dbo.Status ON dbo.PreInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN    dbo.Customer AS Customer_1 ON dbo.PreInvoice.VasetehId = Customer_1.CustomerId ";
                    myCommand.CommandText += myPrintWhereCondition;

                    myCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(myCommand)
                          )
                        {
                            myAdapter.SelectCommand = myCommand;
                            // A timeout of 0 lets the query run without a time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // Fills the PreInvoiceDT table of the typed dataset; on an exception
                            // the table stays empty.
                            myAdapter.Fill(myPreInvoiceDataSet, "PreInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        Telbelor.MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            string myWhereIn = "";
            IList<int> myIdOfPreInvoice = new List<int>();
            PreInvoiceItemDA myPreInvoiceItemDA = new PreInvoiceItemDA();
            // Shortcut for printing the pre-invoice the form was opened for. It needs one number
            // condition, no item conditions, and a header query that returned exactly that
            // pre-invoice's row. Otherwise the item clause goes to
            // GetPreInvoiceIdByPreInvoiceItems and its ids are used; ids 4 and 9 give '
            // (dbo.PreInvoiceItem.PreInvoiceId=4) OR  (dbo.PreInvoiceItem.PreInvoiceId=9) OR '.
            if (PreinvoiceNumberCond == 1 && myPreInvoiceData != null && myPrintWhereCondition2 == " Where (1=1)"
                && myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows.Count == 1
                && Convert.ToInt32(myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows[0]["PreInvoiceId"]) == myPreInvoiceData.PreInvoiceId)
            {
                myWhereIn += " (dbo.PreInvoiceItem.PreInvoiceId=" + myPreInvoiceData.PreInvoiceId + ") OR ";
                myIdOfPreInvoice.Add(myPreInvoiceData.PreInvoiceId);
            }
            else
            {
                myIdOfPreInvoice = myPreInvoiceItemDA.GetPreInvoiceIdByPreInvoiceItems(myPrintWhereCondition2);
                for (int i = 0; i < myIdOfPreInvoice.Count; i++)
                {
                    myWhereIn += " (dbo.PreInvoiceItem.PreInvoiceId=" + myIdOfPreInvoice[i] + ") OR ";
                }
            }


            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;


                    // Item query, one row per item, with warehouse, product, groups, units and
                    // amounts. JozPrice is Price / FewInUOM as decimal(18,6): 1200 / 12 gives
                    // 100.000000. TotalPrice adds Maliat and Avarez, each counted as 0 when null.
                    myCommand.CommandText = "SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.PreInvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, dbo.PreInvoiceItem.FewInUOM, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price,  CONVERT(decimal(18, 6),dbo.PreInvoiceItem.Price / dbo.PreInvoiceItem.FewInUOM) AS JozPrice, dbo.PreInvoiceItem.Vazn,dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice,   (  dbo.PreInvoiceItem.TotalPrice  + ISNULL(dbo.PreInvoiceItem.Maliat, 0) + ISNULL(dbo.PreInvoiceItem.Avarez, 0)) AS TotalPrice , dbo.PreInvoiceItem.Description, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName,dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,ISNULL(dbo.Product.Makan, '') AS Makan " +
           "  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.BaseUOMId = UOM_1.UOMId";

                    // With no id the item query gets no WHERE clause at all. Otherwise the
                    // trailing 'OR ', which is three characters, is cut before the clause is
                    // appended.
                    if (myWhereIn.IndexOf("OR") >= 0)
                    {
                        myWhereIn = myWhereIn.Substring(0, myWhereIn.Length - 3);
                        myCommand.CommandText += " Where " + myWhereIn;
                    }

                    // Items come back ordered by their id.
                    myCommand.CommandText += " Order By dbo.PreInvoiceItem.PreInvoiceItemId ";
                    myCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(myCommand)
                            )
                        {
                            myAdapter.SelectCommand = myCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myPreInvoiceDataSet, "PreInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        Telbelor.MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }


            // UnitMoadel is filled in code: Few times FewInUOM, passed through FixedMyNumber, then
            // two spaces and the base unit name. Example: Few 3 and FewInUOM 12 give FixedMyNumber
            // applied to '36', followed by the base unit name.
            for (int i = 0; i < myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows.Count; i++)
            {
                myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber((Convert.ToDecimal(myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i]["Few"]) * Convert.ToDecimal(myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i]["BaseUOMName"]);
            }

            using (System.Data.SqlClient.SqlConnection myConnection2 = new System.Data.SqlClient.SqlConnection(ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand myCommand2 = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand2.Connection = myConnection2;
                    myCommand2.CommandType = System.Data.CommandType.Text;


                    // Customer query: name, contact data, the balance from CustomerMandehAll and
                    // the discount percent. One 'dbo.Customer.CustomerId=n OR ' is appended per
                    // header row.
                    myCommand2.CommandText = "SELECT  TOP (100) PERCENT dbo.Customer.CustomerId,  dbo.Customer.FirstName+' '+ dbo.Customer.LastName AS CustomerName, dbo.Customer.CustomerCode, dbo.Customer.AliasName, dbo.Customer.Address,  dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.FaxNo, dbo.Customer.EconomicCode,  dbo.Customer.NationCode, dbo.Customer.Email,  dbo.Customer.WebSite , dbo.CustomerMandehAll.Mandeh , dbo.Customer.TakhfifPersent FROM         dbo.Customer INNER JOIN  dbo.CustomerMandehAll ON dbo.Customer.CustomerId = dbo.CustomerMandehAll.CustomerId  Where ";
                    for (int i = 0; i < myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows.Count; i++)
                    {
                        myCommand2.CommandText += " dbo.Customer.CustomerId=" + myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows[i]["CustomerId"].ToString() + " OR ";
                    }



                    // Trims the clause. With no headers the 7-character ' Where ' is removed;
                    // otherwise the final 'OR ' goes. Example: customers 7 and 9 end as '
                    // dbo.Customer.CustomerId=7 OR  dbo.Customer.CustomerId=9 '.
                    if (myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows.Count == 0)
                    {
                        myCommand2.CommandText = myCommand2.CommandText.Substring(0, myCommand2.CommandText.Length - 7);
                    }
                    else
                    {
                        myCommand2.CommandText = myCommand2.CommandText.Substring(0, myCommand2.CommandText.Length - 3);
                    }


                    myCommand2.CommandText += " Order By dbo.Customer.CustomerId ";

                    myCommand2.Parameters.Clear();


                    try
                    {
                        myConnection2.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(myCommand2)
                            )
                        {
                            myAdapter.SelectCommand = myCommand2;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myPreInvoiceDataSet, "CustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        Telbelor.MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }



            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;


                    // All InvoiceArm rows are loaded as column Arm into PreInvoiceArmDT for the
                    // preview.
                    myCommand.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    myCommand.Parameters.Clear();


                    try
                    {
                        myConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(myCommand)
                            )
                        {
                            myAdapter.SelectCommand = myCommand;
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myPreInvoiceDataSet, "PreInvoiceArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        Telbelor.MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }


            // Nothing is shown if no header matched or the item step gave no pre-invoice id; all
            // four queries have already run by this point.
            if (myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows.Count == 0 || myIdOfPreInvoice.Count==0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells, including nulls whose text is empty, become '---' in string columns and
            // 0 in decimal columns. Other column types stay as they are.
            for (int i = 0; i < myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myPreInvoiceDataSet.Tables["PreInvoiceDT"].Columns.Count; j++)
                {
                    if (myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myPreInvoiceDataSet.Tables["PreInvoiceDT"].Columns[j].DataType == typeof(System.String)) myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows[i][j] = "---";
                        if (myPreInvoiceDataSet.Tables["PreInvoiceDT"].Columns[j].DataType == typeof(System.Decimal)) myPreInvoiceDataSet.Tables["PreInvoiceDT"].Rows[i][j] = 0;
                    }
                }
            }

            // The same patch for item rows, so the preview sees no empty text or decimal cells.
            for (int i = 0; i < myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Columns.Count; j++)
                {
                    if (myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Columns[j].DataType == typeof(System.String)) myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i][j] = "---";
                        if (myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Columns[j].DataType == typeof(System.Decimal)) myPreInvoiceDataSet.Tables["PreInvoiceItemDT"].Rows[i][j] = 0;
                    }
                }
            }



            // The preview gets the data, the settings, the balance flag and _PrintFromFactor, and
            // runs modally; the dataset reference is dropped afterwards.
            Telbelor.WinUI.Forms.CrystalForm.PreInvoicePreviewForm fm = new WinUI.Forms.CrystalForm.PreInvoicePreviewForm(myPreInvoiceDataSet, myAdvancedPrintData, checkBox_Mandeh.Checked, _PrintFromFactor);
            fm.ShowDialog();
            myPreInvoiceDataSet = null;
        }

        /// <summary>
        /// Overwrites the stored layout of the selected tab with the current rows of gridEX_Table.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves gridEX_Table as a new named layout and adds a tab for it. The name is refused when
        /// it matches a stored name after yeh normalisation, when the loop finds it is an internal
        /// tab key, or when it is the default or last-view display name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myExistName = false;
            AdvancedPrintSetupSaveasEditForm fm = new AdvancedPrintSetupSaveasEditForm();
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting");
                for (int i = 0; i < myListReportName.Count; i++)
                {


                    // LastShow and tabPage_Default are the keys of the fixed tabs, which are
                    // looked up by these names, so a saved tab with either name would clash with
                    // them.
                    if (fm._ReportName.Trim() == "LastShow" || fm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (fm._ReportName.Trim().Replace('ي', 'ی') == myListReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myExistName = true;
                        break;
                    }
                }

                if (myExistName)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (fm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && fm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Each grid row becomes a setup record with the same fields SavemyTable
                    // writes.
                    IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        AdvancedPrintSetupDATA myItem = new AdvancedPrintSetupDATA();
                        myItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));


                        myList.Add(myItem);
                    }

                    // The tab is added only after Insert reports success. Its name and text both
                    // equal the report name, matching how Load builds saved tabs.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", fm._ReportName, myList))
                    {
                        tabControl1.TabPages.Add(fm._ReportName, fm._ReportName);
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
                // Returns tabControl2 to the settings page, whether the layout was saved or the
                // name was refused as reserved.
                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected saved layout. The dialog opens with the current tab text, and the
        /// new name goes through the same checks as Save As. The store is then updated under the
        /// old tab key, and the tab's key and text change to the new name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myExistName = false;
            AdvancedPrintSetupSaveasEditForm fm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myListReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting");
                for (int i = 0; i < myListReportName.Count; i++)
                {


                    if (fm._ReportName.Trim() == "LastShow" || fm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (fm._ReportName.Trim().Replace('ي', 'ی') == myListReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        myExistName = true;
                        break;
                    }
                }

                if (myExistName)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (fm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && fm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The rename uses the old key, so it must run before the tab's Name changes.
                    // The Text assignment then finds the tab by its new Name, which still resolves
                    // to the same selected page.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", tabControl1.SelectedTab.Name, fm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = fm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = fm._ReportName;

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After a yes/no confirmation, deletes the selected layout from the store by its tab key
        /// and removes its tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);

                this.tabControl2.SelectedTab = this.tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen layout as this user's default, which Load and tabControl2_Selected
        /// read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "PreInvoiceRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the layout combo whenever a tabControl2 page is selected, so tabs added,
        /// renamed or removed since then are listed, and then reselects the stored default. Unlike
        /// Load, the last-view name selects the second entry, and any other name is set as the
        /// combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(this.tabControl1.TabPages[i].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;



            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceRepDefaultName");
            if (DefaultReportName == "")
            {
                this.comboBox_TarhPrint.SelectedIndex = 0;

            }
            else
            {
                if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.comboBox_TarhPrint.SelectedIndex = 1;

                }
                else
                {
                    this.comboBox_TarhPrint.Text = DefaultReportName;
                }

            }
        }

        /// <summary>
        /// Collects every gridEX_Table row into setup records and updates the stored layout named
        /// by the selected tab's text. The save button uses it, as do the save prompts on tab
        /// change and on close.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA myItem = new AdvancedPrintSetupDATA();
                myItem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myItem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myItem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myItem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myItem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myItem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myItem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myItem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myItem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myItem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myItem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myList.Add(myItem);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", tabControl1.SelectedTab.Text, myList);
        }

        /// <summary>
        /// Loads the layout of the newly selected tab into gridEX_Table and clears the change flag.
        /// The default tab always rebuilds the built-in column list. LastShow loads the stored
        /// last-view layout, or the built-in list if none is stored; any other tab loads the layout
        /// stored under its tab key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {


            if (e.TabPage != null)
            {

                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is cleared and a new print data object is created so FillList
                    // starts from an empty Cust_Print. The title font values set in Load belong to
                    // the old object; button1_Click supplies Tahoma defaults if the new one has
                    // none.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int i = 1;

                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());


                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                    FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("UOMName", "نام واحد", "نام واحد", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                    FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    {
                        FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    }

                    FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SubTotalPrice", "جمع", "جمع", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                    FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Maliat", "مالیات", "مالیات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Avarez", "عوارض", "عوارض", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("TotalPrice", "جمع خالص", "جمع خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                    FillList("Description", "توضیحات", "توضیحات", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;

                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // Looks up the stored last-view layout for this user by its report name.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", "آخرين نمايش");
                    // With no stored last view, the built-in list is used, exactly as for the
                    // default tab.
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int i = 1;

                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());


                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                        FillList("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("UOMName", "نام واحد", "نام واحد", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                        FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                        if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                        {
                            FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        }


                        FillList("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SubTotalPrice", "جمع", "جمع", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 10, Color.White.ToArgb());
                        FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Maliat", "مالیات", "مالیات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Avarez", "عوارض", "عوارض", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع خالص", "جمع خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 25, Color.White.ToArgb());

                        FillList("Description", "توضیحات", "توضیحات", true, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Makan", "مکان", "مکان", false, i++, "B Tehran", 10, Color.Black.ToArgb(), FontStyle.Bold.ToString(), "نمونه قلم", 2, 15, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;

                }
                else
                {
                    // Saved tabs use the report name as their key, so the selected tab's Name is
                    // the stored report name.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myList);

                }
            }
        }

        /// <summary>
        /// Keeps the colour page out of tabControl2 whichever way checkBox1 is toggled; the removal
        /// is skipped when the page is already gone.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTab_Color = this.tabControl2.TabPages["tabPage_Color"];
            if (myTab_Color != null)
            {
                this.tabControl2.TabPages.Remove(myTab_Color);
            }
        }

        /// <summary>
        /// Has two jobs. After a field is chosen, it adds the conditions valid for that field to
        /// the Condition list. After a value is entered, it builds ConditionText, the SQL fragment
        /// joined into the WHERE clauses when printing. Entries are only appended here, and
        /// gridEX_Where_EditingCell clears the list before refilling it.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // Id-type fields, whose values come from pickers, allow only equality.
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "VasetehId":
                    case "dbo.UOM.UOMId":
                    case "dbo.PreInvoiceItem.AnbarId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;

                    // Number, date, totals, quantity, price and product code allow =, >= and <=.
                    case "dbo.PreInvoice.PreInvoiceNumber":
                    case "dbo.PreInvoice.PreInvoiceDate":
                    case "dbo.PreInvoice.TotalPrice":
                    case "dbo.PreInvoiceItem.Few":
                    case "dbo.PreInvoiceItem.Price":
                    case "dbo.Product.ProductCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;



                    // Description allows only the two contains-style conditions, whose stored
                    // values equal their display text and are matched in the value branch.
                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;

                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only when field and condition are both set; otherwise the
                // row stays incomplete and is dropped at print time.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                       gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {

                    // For conditions other than contains: dates are converted, id fields use the
                    // hidden IdValue, numeric fields wrap the column in ISNULL(...,0), and the
                    // rest use ISNULL(...,'').
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Any field ending in Id, including the unqualified VasetehId, is
                            // compared with IdValue set by the picker, not with the shown name.
                            // Example: a product picked with id 42 gives dbo.Product.ProductId =
                            // '42'.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {

                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                            else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.PreInvoice.TotalPrice" ||
                                  gridEX_Where.GetValue("FieldName").ToString() == "dbo.PreInvoiceItem.Few" ||
                                  gridEX_Where.GetValue("FieldName").ToString() == "dbo.PreInvoiceItem.Price")
                            {
                                // Example: Price >= 1500 gives ISNULL(dbo.PreInvoiceItem.Price,0)
                                // >= '1500'; quotes in the value are doubled.
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                // PreInvoiceNumber and ProductCode take this branch. Example: code
                                // A-10 gives ISNULL(dbo.Product.ProductCode,'') = 'A-10'.
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                        }
                        else
                        {
                            // The date value is converted with ShamsiToMiladi, and the first ten
                            // characters of the result's text are compared with the column.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // Contains conditions become LIKE '%value%' or NOT LIKE '%value%'.
                        // Example: the value box gives dbo.PreInvoiceItem.Description Like
                        // '%box%'.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like " + "'%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like " + "'%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                        }


                    }

                }
            }
        }

        /// <summary>
        /// Before the field or condition cell is edited, the Condition list is cleared and refilled
        /// for the current row's field, because all rows share one list. A row with no field gets
        /// an empty list.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.PreInvoice.CustomerId":
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "VasetehId":
                    case "dbo.UOM.UOMId":
                    case "dbo.InvoiceItem.AnbarId":
                    case "dbo.PreInvoiceItem.AnbarId":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");

                        break;

                    case "dbo.PreInvoice.PreInvoiceNumber":
                    case "dbo.PreInvoice.PreInvoiceDate":
                    case "dbo.PreInvoice.TotalPrice":
                    case "dbo.PreInvoiceItem.Few":
                    case "dbo.PreInvoiceItem.Price":
                    case "dbo.Product.ProductCode":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;


                    case "dbo.PreInvoiceItem.Description":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        break;

                }
            }

        }

        /// <summary>
        /// Value button: opens the picker that fits the row's field, but only when field and
        /// condition are already set. Id pickers store the id in IdValue before the shown name goes
        /// into ConditionValue, because the ConditionText branch reads IdValue. Each branch then
        /// moves to column 0 and back to ConditionValue and sends Enter, so the value is committed
        /// through the grid for gridEX_Where_CellValueChanged.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != ""
                && e.Column.Key == "ConditionValue")
            {
                string mySelectedField = gridEX_Where.GetValue("FieldName").ToString();
                switch (mySelectedField)
                {
                    case "dbo.PreInvoice.CustomerId":

                        CustomersList myfm = new CustomersList(1);
                        if (myfm.ShowDialog() == DialogResult.OK)
                        {

                            // Customer: the id goes to IdValue, and first plus last name become
                            // the shown value.
                            gridEX_Where.SetValue("IdValue", myfm.myCustomerData.CustomerId);

                            gridEX_Where.SetValue("ConditionValue", myfm.myCustomerData.FirstName + " " + myfm.myCustomerData.LastName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    case "dbo.Product.ProductId":
                        // Product picked by name. An OK result without product data shows a
                        // not-found message and leaves the row unchanged.
                        ProductsList myfm2 = new ProductsList("ProductName", ' ', 'F', false, true);
                        if (myfm2.ShowDialog() == DialogResult.OK)
                        {
                            if (myfm2.myProductAnbar_Data != null)
                            {
                                gridEX_Where.SetValue("IdValue", myfm2.myProductAnbar_Data.ProductId);
                                gridEX_Where.SetValue("ConditionValue", myfm2.myProductAnbar_Data.TheProduct.ProductName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        break;


                    // Product code is compared by value, so no IdValue is stored.
                    case "dbo.Product.ProductCode":
                        ProductsList myfm3 = new ProductsList("ProductCode", ' ', 'F', false, true);
                        if (myfm3.ShowDialog() == DialogResult.OK)
                        {
                            if (myfm3.myProductAnbar_Data != null)
                            {

                                gridEX_Where.SetValue("ConditionValue", myfm3.myProductAnbar_Data.TheProduct.ProductCode);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("کد کالا یافت نشد ");
                            }
                        }
                        break;


                    // Date prompt. Its return value is stored as text and converted only when
                    // ConditionText is built.
                    case "dbo.PreInvoice.PreInvoiceDate":
                        AdvancedPrintColorButtonClickForm fm000 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());

                        if (fm000.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string myDate = fm000.retValue.ToString();

                            gridEX_Where.SetValue("ConditionValue", myDate);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;


                    // Warehouse: the id goes to IdValue and the warehouse name is shown; a missing
                    // selection shows a message.
                    case "dbo.PreInvoiceItem.AnbarId":
                        AnbarList myfm4 = new AnbarList(1);
                        if (myfm4.ShowDialog() == DialogResult.OK)
                        {
                            if (myfm4.Anbar_Data != null)
                            {
                                gridEX_Where.SetValue("IdValue", myfm4.Anbar_Data.AnbarId);
                                gridEX_Where.SetValue("ConditionValue", myfm4.Anbar_Data.AnbarName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("انبار یافت نشد ");
                            }

                        }
                        break;


                    // Main group: the id goes to IdValue and the group name is shown.
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        ProductMainGroupList myfm5 = new ProductMainGroupList("");
                        if (myfm5.ShowDialog() == DialogResult.OK)
                        {
                            if (myfm5.ProMain_Data != null)
                            {
                                gridEX_Where.SetValue("IdValue", myfm5.ProMain_Data.ProductMainGroupId);
                                gridEX_Where.SetValue("ConditionValue", myfm5.ProMain_Data.ProductMainGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("گروه یافت نشد ");
                            }

                        }
                        break;


                    // Sub-group: the dialog lists all sub-groups ordered by main and then sub name
                    // and returns the sub-group id. The shown value joins both names, as in 'Main
                    // - Sub'.
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        ProductMainGroupDA myProductMainGroupDA = new ProductMainGroupDA();
                        ProductSubGroupDA myProductSubGroupDA = new ProductSubGroupDA();
                        AdvancedPrintColorButtonClickForm fm14 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");

                        if (fm14.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ProductSubGroupDATA myProductSubGroup_Data = myProductSubGroupDA.GetById(Convert.ToInt32(fm14.retValue));

                            ProductMainGroupDATA myProductMainGroup_Data = myProductMainGroupDA.GetById(myProductSubGroup_Data.ProductMainGroupId);

                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(fm14.retValue));
                            gridEX_Where.SetValue("ConditionValue", myProductMainGroup_Data.ProductMainGroupName + " - " + myProductSubGroup_Data.ProductSubGroupName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;


                    case "dbo.UOM.UOMId":
                        Telbelor.WinUI.Lists.UOMList myfm7 = new Telbelor.WinUI.Lists.UOMList("");
                        if (myfm7.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("IdValue", myfm7.UOM_Data.UOMId);
                            gridEX_Where.SetValue("ConditionValue", myfm7.UOM_Data.UOMName);
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");

                        }
                        break;


                    // Number prompt; the entered number goes straight into ConditionValue, with no
                    // IdValue.
                    case "dbo.PreInvoice.PreInvoiceNumber":
                        AdvancedPrintColorButtonClickForm fm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 6, new List<string>());

                        if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", fm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;


                    case "dbo.PreInvoiceItem.Description":
                        AdvancedPrintColorButtonClickForm fm20 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());

                        if (fm20.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", fm20.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Shared numeric prompt for total, quantity and price.
                    case "dbo.PreInvoice.TotalPrice":
                    case "dbo.PreInvoiceItem.Few":
                    case "dbo.PreInvoiceItem.Price":
                        AdvancedPrintColorButtonClickForm fm2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());

                        if (fm2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", fm2.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;

                    // Vaseteh: only a positive id is accepted, and the shown name is read from the
                    // customer record with that id.
                    case "VasetehId":
                        VasetehList vasFm = new VasetehList();
                        if (vasFm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            if (vasFm.VasetehId > 0)
                            {
                                CustomerData myCustomer = m_CustomerDA.GetById(vasFm.VasetehId);

                                gridEX_Where.SetValue("IdValue", vasFm.VasetehId);
                                gridEX_Where.SetValue("ConditionValue", myCustomer.FirstName + " " + myCustomer.LastName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Any cell edit in the column grid marks the layout as changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before another layout tab is shown, offers to save the edits made on the tab being left.
        /// The default tab is excluded because its layout is built in code. The flag is cleared
        /// before asking, so the question appears once, and answering no discards it.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (Telbelor.MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// On close with unsaved edits outside the default tab, first asks whether to leave, and
        /// cancels the close on no. It then offers to save through SavemyTable. Without edits the
        /// form closes without asking.
        /// </summary>
        private void PreInvoiceAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (Telbelor.MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (Telbelor.MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                                                   MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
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

        /// <summary>
        /// Stores the balance option at once; turning it on also shows an informational notice.
        /// </summary>
        private void checkBox_Mandeh_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("ShowMandehHesabPreInvoice", checkBox_Mandeh.Checked);
            if (checkBox_Mandeh.Checked)
            {
                System.Windows.Forms.MessageBox.Show("در صورت انتخاب این گزینه ، مانده حساب افراد تا این لحظه به \n شما نشان داده خواهد شد . \n دقت نمائید مانده حساب به تاریخ فاکتور مرتبط نمی باشد .", "", MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
        }


        private void button4_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Deletes this user's stored last-view layout, clears the change flag so FormClosing asks
        /// nothing, and closes. On the next open, LastShow finds no stored layout and falls back to
        /// the built-in column list.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {

            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;

                Close();
            }
        }

        /// <summary>
        /// Opens the invoice print settings dialog modally. The title font values that Load reads
        /// from those settings take effect the next time the form loads.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            InvoicePrintSettingForm fm = new InvoicePrintSettingForm();
            fm.ShowDialog();
        }


    }
}
