/*
 * Provides a report screen for paired expense-center transfer invoices: the user chooses the
 * printed columns, page layout and filter rows, then prints through HavalehPreviewForm. Load reads
 * layout settings, seeds a default column list into myAdvancedPrintData, fills the filter field
 * list and turns each saved layout into a tab of tabControl1. Choosing a tab reloads gridEX_Table,
 * and edits set myTableChenged, which drives the save prompts on tab change and on close. Each
 * gridEX_Where row becomes SQL text through BuildConditionText. button1_Click sorts those texts
 * into a header WHERE and an item WHERE, runs two queries into Havaleh_DataSet, fills the source
 * and destination names from the paired invoice and opens the preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{

    /// <summary>
    /// The form declares only the three controls it adds itself. The other controls and members it
    /// uses, such as gridEX_Table, gridEX_Where, tabControl1, fillmyTableGrid, fillmyTableGridData,
    /// _NoPrinterDefine and SafeFarsiStr, are not declared in this class, so they come from
    /// BaseAdvanced.
    /// </summary>
    public class HavalehMHazinehAdvancedPrintForm : BaseAdvanced
    {
        //Model
        private AdvancedPrintDATA myAdvancedPrintData;
        //DA
        private CommonDA m_CommonDA;
        /// <summary>
        /// Holds the per-user name of the default layout under the key
        /// "HavalehMHazinehRepDefaultName". Load and tabControl2_Selected read it to choose the
        /// starting tab and combo entry, and comboBox_TarhPrint_SelectionChangeCommitted writes it.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Supplies the shared page settings that Load copies into the checkboxes and up-down
        /// controls: line flags, landscape, margins and the section heights. Load also writes
        /// corrected minimum heights back through it.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Reads and writes the saved column layouts of this report. Every call passes the current
        /// user id and the fixed group key "HavalehMHazinehSetting", so layouts are kept per user
        /// and separate from other reports. It is built in both constructors because Load queries
        /// it before the other data-access objects are used.
        /// </summary>
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Stores printer and paper defaults per machine. Load looks them up by the trimmed,
        /// lower-cased host name, so the same computer matches however its name is cased.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        //Data
        private InvoiceData myInvoiceData;
        /// <summary>
        /// Set to true by every gridEX_Table cell edit and reset to false when a layout tab is
        /// selected. The deselect and closing handlers only offer to save while it is true, and
        /// they also need myTableChangedByUser.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Only becomes true at the end of Load. This keeps the save prompts silent while Load
        /// fills the grid, because filling the grid can raise CellValueChanged.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Used in button1_Click to load the invoices whose ids are one above each header id. The
        /// source and destination names are taken from their first items.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Keeps the font and color of the title description text under four keys. Load and
        /// button4_Click read them, and button4_Click writes them after the font dialog closes with
        /// OK.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox_NewPage;
        private System.Windows.Forms.ComboBox comboBox_HavalehMHazinehType;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// Used when the report is opened without a specific invoice. Load then selects the first
        /// transfer type and leaves the filter grid empty.
        /// </summary>
        public HavalehMHazinehAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }
        /// <summary>
        /// Used when opening the report for one invoice. Load reads Invoice_Data to pick the
        /// transfer type from InvoiceType and to pre-fill a filter row on InvoiceNumber.
        /// </summary>
        public HavalehMHazinehAdvancedPrintForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();
            myInvoiceData = Invoice_Data;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Most data-access objects are created here, not in the constructors. The click handlers
        /// that use them, such as button4_Click and button1_Click, therefore rely on Load having
        /// run first.
        /// </summary>
        private void HavalehMHazinehAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line, landscape and margin values come straight from the shared settings. They
            // are only read back from the controls when button1_Click builds the print data.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each section height has a floor, and a value below it is written back as well as
            // shown, so the next load reads the corrected value. For example, a stored
            // ReportTitrHeight of 3 becomes 5 in the control and in the settings. The floors are 5
            // for ReportTitrHeight, 7 for RowHeight, 10 for BottomHeight and 7 for
            // ReportColTitleHeight.
            int a = (m_SoftwareSettingDA.GetIdByName("ReportTitrHeight"));
            if (a < 5)
            {
                a = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", a);
            }
            integerUpDown_ReportTitrHeight.Value = a;

            int b = (m_SoftwareSettingDA.GetIdByName("RowHeight"));
            if (b < 7)
            {
                b = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", b);
            }
            integerUpDown_RowHeight.Value = b;

            int c = (m_SoftwareSettingDA.GetIdByName("BottomHeight"));
            if (c < 10)
            {
                c = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", c);
            }
            integerUpDown_BottomHeight.Value = c;

            int d = (m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight"));
            if (d < 7)
            {
                d = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", d);
            }
            integerUpDown_ReportColTitleHeight.Value = d;

            // The host name is trimmed and lower-cased before the lookup. That is the same key
            // form these per-machine values are read with here, so a different casing of the
            // machine name still finds its printer and paper entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // The anchors are set in code so these controls stretch or stay pinned to the right
            // edge when the form is resized. Top|Left|Right controls widen with the form, and
            // Top|Right controls keep their distance from the right side.
            tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
            checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
               | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            m_CommonDA = new CommonDA();

            // ColName, GhalamName and JahateNamayesh stay in the grid because button1_Click and
            // SavemyTable read them back per row, but they are hidden from the user. GhalamSize
            // gets an ellipsis button so the size can be edited through a picker.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.EllipsisButton;

            // The save/restore, color and sort pages are removed from tabControl2 for this report.
            // The string indexer of TabPageCollection returns null for a missing key, so the null
            // checks let this code run again on a control where a page is already gone.
            TabPage d2 = (TabPage)this.tabControl2.TabPages["tabPage_SaveRestore"];
            if (d2 != null)
            {
                this.tabControl2.TabPages.Remove(d2);
            }

            TabPage d3 = (TabPage)this.tabControl2.TabPages["tabPage_Color"];
            if (d3 != null)
            {
                this.tabControl2.TabPages.Remove(d3);
            }

            TabPage d4 = (TabPage)this.tabControl2.TabPages["tabPage_Sort"];
            if (d4 != null)
            {
                this.tabControl2.TabPages.Remove(d4);

            }

            // The filter page is shown first, so the user starts by entering conditions in
            // gridEX_Where.
            tabControl2.SelectedTab = (TabPage)tabControl2.TabPages["tabPage_Where"];

            // i is post-incremented on each call, so the columns get Col values 1 to 8 in call
            // order: Radif 1, MainGroupName 2 and so on up to ItemDescription 8. The Namayesh flag
            // (true for Radif, ProductName, Few, UOMName and ItemDescription) decides which
            // columns print by default. The eleventh argument (8, 20, 70, 50) becomes Pahna, the
            // column width value.
            int i = 1;
            this.Text = "گزارش حواله";
            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());

            FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ItemDescription", "توضیحات", "توضیحات", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

            // Hands the seeded Cust_Print list to fillmyTableGrid so gridEX_Table shows the
            // default columns before any saved layout is selected.
            fillmyTableGrid(myAdvancedPrintData);

            // These are starting fonts for the two title blocks, Tahoma 8 Bold in black. The title
            // description font is replaced further down by the values stored through
            // m_InvoicePrintSettingDA.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Each entry's value is a fully qualified SQL column and its text is the caption shown
            // to the user. The value is pasted verbatim into WHERE text by BuildConditionText, and
            // button1_Click sorts conditions by matching these exact strings. A new filter field
            // must be added there and in the Condition list switches too, or its condition is
            // silently dropped.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceNumber", "شماره حواله");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ حواله");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.UserId", "نام کاربر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Anbar.AnbarId", "نام انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.ExpenseCenterId", "مرکز هزینه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductCode", "کد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Few", "تعداد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Description", "توضیحات سطری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.Description", "شرح حواله");

            // Clearing the selection first makes the next assignment a real change of tab. That
            // raises tabControl1_Selected, which loads the LastShow layout (or the seeded default
            // when none is saved) into gridEX_Table.
            this.tabControl1.SelectedTab = null;
            this.tabControl1.SelectedTab = (TabPage)tabControl1.TabPages["LastShow"];

            // Each saved layout becomes a tab whose key and text are both the layout name. The
            // last-show layout is skipped because the LastShow tab already exists. Before the
            // comparison the name is trimmed and Arabic yeh is replaced with Farsi yeh, so the
            // same word typed with either letter matches.
            IList<string> ist = new List<string>();
            string tarhname = "";
            ist = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting");
            for (int i2 = 0; i2 < ist.Count; i2++)
            {
                if (ist[i2].Trim().Replace('ي','ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(ist[i2], ist[i2]);
                }
            }
            // The combo mirrors the tab texts in tab order, so entry 0 is always the first tab of
            // tabControl1.
            comboBox_TarhPrint.Items.Clear();
            for (int i2 = 0; i2 < tabControl1.TabPages.Count; i2++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i2].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The per-user default name picks the starting tab. An empty name keeps entry 0. The
            // literal that stands for tabPage_Default or the one for LastShow selects those fixed
            // tabs, after the yeh normalization. Any other name selects the tab with that key, and
            // if no tab has that key the current selection stays. In every non-empty case the
            // combo text is set to the stored name.
            tarhname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehRepDefaultName");
            if (tarhname == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (tarhname.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    this.tabControl1.SelectedTab = (TabPage)tabControl1.TabPages["tabPage_Default"];
                }
                else if (tarhname.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.tabControl1.SelectedTab = (TabPage)tabControl1.TabPages["LastShow"];
                }
                else
                {
                    TabPage savedTab = (TabPage)tabControl1.TabPages[tarhname.Trim()];
                    if (savedTab != null)
                    {
                        this.tabControl1.SelectedTab = savedTab;
                    }
                }
                this.comboBox_TarhPrint.Text = tarhname;

            }

            // The title fonts are set to Tahoma 8 Bold again after the tab selections above. This
            // leaves both title blocks with known values before the stored title description font
            // overrides one of them below.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Focus goes to the filter grid, with the current cells placed on the first row of
            // both grids and column 2 of gridEX_Table.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // Loading has finished, so user edits now count. myTableChenged is cleared because
            // filling the grid during Load may already have set it.
            myTableChangedByUser = true;
            myTableChenged = false;
            // An InvoiceType of 'H' selects the first transfer type, and any other value selects
            // the second. The first row of gridEX_Where is then pre-filled as an equality filter
            // on the invoice number.
            if (myInvoiceData != null)
            {
                if (myInvoiceData.InvoiceType == 'H') // حواله ورود به مرکز هزینه
                {
                    comboBox_HavalehMHazinehType.SelectedIndex = 0;
                }
                else // حواله برگشت از مرکز هزینه
                {
                    comboBox_HavalehMHazinehType.SelectedIndex = 1;
                }

                // The Condition list is rebuilt by hand with the four comparison operators used
                // for invoice numbers, and the first value ("=") is chosen. This matches what
                // gridEX_Where_CellValueChanged would offer for this field.
                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceNumber");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                gridEX_Where.SetValue("ConditionValue", myInvoiceData.InvoiceNumber);
                // ConditionText here is a simple display form; for invoice number 125 it reads
                // dbo.Invoice.InvoiceNumber = '125'. button1_Click only checks that ConditionText
                // is non-empty and then rebuilds the real SQL from the cells with
                // BuildConditionText.
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                           + " " + gridEX_Where.GetValue("Condition").ToString()
                           + " '" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
            }
            else
            {
                comboBox_HavalehMHazinehType.SelectedIndex = 0;
            }

            // The stored style string is tested for each style name in turn. "bold" sets Bold,
            // "regular" resets the value to Regular, and "italic", "strikeout" and "underline" are
            // OR-ed onto whatever is there. For example "Bold, Italic", which FontStyle.ToString
            // gives for Bold|Italic, yields Bold|Italic, and "Regular" yields Regular. The same
            // parsing appears in button4_Click, so both must be changed together.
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
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Underline;
            }
            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            // The color is read as a packed ARGB integer, which is the form button4_Click stores.
            Single TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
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

            // The stored values replace the Tahoma 8 defaults set above. The size is cut to an
            // int, so a stored 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;

        }

        /// <summary>
        /// Appends one column description to myAdvancedPrintData.Cust_Print, so the order of calls
        /// is the order of the list. _ColName and _OnvaneTitr are stored as separate fields, and
        /// the caller's running counter supplies _Col.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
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

        /// <summary>
        /// The stored title description font is parsed exactly as in Load, then shown in the font
        /// dialog with its color. On OK the chosen values go into myAdvancedPrintData and are saved
        /// at once.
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
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle = TozihateTitrFontStyle | FontStyle.Underline;
            }
            Single TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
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

            fontDialog1.Font = new Font(TozihateTitrFontName, (Single)TozihateTitrFontSize, TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);
            // The size is rounded to a whole number with Math.Round, which by default rounds
            // halves to even: 8.5 becomes 8 and 9.5 becomes 10. The style is saved as the enum's
            // ToString form, for example "Bold, Italic", which is the format the parsing in Load
            // and above reads back.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Whichever way checkBox1 changes, the color page of tabControl2 is removed if it is still
        /// present. The null check lets repeated toggles pass without error.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage d3 = (TabPage)this.tabControl2.TabPages["tabPage_Color"];
            if (d3 != null)
            {
                this.tabControl2.TabPages.Remove(d3);
            }

        }

        /// <summary>
        /// Builds the report. Nothing happens while _NoPrinterDefine is set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine) return;

            // The scan stops at the first row whose Namayesh is true. As a side effect it leaves
            // that row current in gridEX_Table. If no row is marked, a message is shown and the
            // report stops.
            bool Namayesh = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (Namayesh) break;
            }
            if (!Namayesh)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Falls back to Tahoma 8 Bold in black for any title block whose font name or style is
            // still null, so the preview always gets a usable font.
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

            // The page options and the printer and paper names are copied from the controls into
            // the print data object that HavalehPreviewForm receives.
            myAdvancedPrintData.NewPage = checkBox_NewPage.Checked;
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
            // Cust_Print is cleared and rebuilt from the grid rows. The print therefore uses the
            // user's current edits, including hidden ColName, GhalamName and JahateNamayesh
            // values, rather than the list FillList seeded.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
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
                _AdvancedTablePrintDTO.JahateNamayesh= Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_AdvancedTablePrintDTO);
            }

            // ConditionIsForBackOrForeColor is 1, 2 or 3 for radioButton_No, radioButton_Value or
            // radioButton_Back, and 4 when none of these three is checked.
            myAdvancedPrintData.CustPrintColor = "";
            if (this.radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (this.radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (this.radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // The row colors are split into 0–255 channel values taken from the BackColor of the
            // two editor boxes. The title background keeps its packed ARGB value.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            myAdvancedPrintData.TitrBackColor = this.editBox_TitrBackColor.BackColor.ToArgb();


            // Two WHERE clauses are built. The first filters invoice headers for the first query
            // and starts with type H, or G for the second transfer type. The second is passed to
            // GetMHazinehHavalehIdByHavalehItems and starts with M, or N. Both end in " AND " so
            // each condition can be appended the same way before the tail is cut off.
            string sqlWHere1 = " Where dbo.Invoice.InvoiceType='" + "H" + "' AND ";
            string sqlWHere2 = " Where dbo.Invoice.InvoiceType='" + "M" + "' AND ";
            if (comboBox_HavalehMHazinehType.SelectedIndex == 1)
            {
                sqlWHere1 = " Where dbo.Invoice.InvoiceType='" + "G" + "' AND ";
                sqlWHere2 = " Where dbo.Invoice.InvoiceType='" + "N" + "' AND ";
            }

            // Rows with an empty FieldName, Condition, ConditionValue or ConditionText are removed
            // so that only complete filters take part in the query.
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

            // ConditionText only marks a row as complete. The SQL used is rebuilt from the row's
            // cells by BuildConditionText, and an empty result (an unknown operator) is skipped.
            // Header fields go to the first clause and item fields to the second. A field name in
            // neither case list adds nothing.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    string conditionText = BuildConditionText();
                    if (conditionText == "")
                    {
                        continue;
                    }
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice.InvoiceNumber":
                        case "dbo.Invoice.InvoiceDate":
                        case "dbo.Invoice.UserId":
                        case "dbo.Anbar.AnbarId":
                        case "dbo.Invoice.Description":
                            {
                                sqlWHere1 += "( " + conditionText + ") AND ";
                                break;
                            }
                        case "dbo.Product.ProductId":
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.UOM.UOMId":
                        case "dbo.InvoiceItem.Few":
                        case "dbo.InvoiceItem.ExpenseCenterId":
                        case "dbo.Product.ProductCode":
                        case "dbo.InvoiceItem.Description":
                            {
                                sqlWHere2 += "( " + conditionText + ") AND ";
                                break;
                            }
                    }
                }
            }

            // Cuts the trailing five-character " AND ". With no conditions, " Where
            // dbo.Invoice.InvoiceType='H' AND " becomes " Where dbo.Invoice.InvoiceType='H'", so
            // both clauses are always valid on their own.
            sqlWHere1 = sqlWHere1.Substring(0, sqlWHere1.Length - 5);
            sqlWHere2 = sqlWHere2.Substring(0, sqlWHere2.Length - 5);

            // If every filter row was removed, one blank row is added so the user can still type a
            // new condition after the report.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }
            Havaleh_DataSet dateset = new Havaleh_DataSet();


            // The first query loads one row per matching invoice into HavalehDT. It reaches Anbar
            // and Product through InvoiceItem and Product_Anbar. AnbarDestName is returned as an
            // empty string because it is filled later from the paired invoice. CommandTimeout 0
            // means the command waits without a time limit. A failure is shown in a message box
            // and the method carries on.
            string connectionString = SplashForm.ConStr;
            using (SqlConnection Conn = new SqlConnection(connectionString))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT DISTINCT  TOP (100) PERCENT    dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Users.UserName, " +
                    "    dbo.Anbar.AnbarName AS AnbarSourceName, '' AS AnbarDestName, dbo.Invoice.Description " +
                    "   FROM         dbo.Invoice INNER JOIN " +
                    "    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                    "    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                    "    dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    "    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";

                Cmd.CommandText += sqlWHere1;

                Cmd.Parameters.Clear();
                try
                {
                    Conn.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(Cmd))
                    {
                        adapter.SelectCommand = Cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(dateset, "HavalehDT");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", ""
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }

            // The item-level clause yields a list of invoice ids, each turned into an OR term. For
            // ids 12 and 15 the text becomes " (dbo.InvoiceItem.InvoiceId=12) OR
            // (dbo.InvoiceItem.InvoiceId=15) OR ", and the last three characters are cut further
            // down.
            InvoiceItemDA myInvoiceItemDA = new InvoiceItemDA();
            IList<int> myHavalehIdList = myInvoiceItemDA.GetMHazinehHavalehIdByHavalehItems(sqlWHere2);
            string HavalehIdWhere = "";
            for (int i = 0; i < myHavalehIdList.Count; i++)
            {
                HavalehIdWhere += " (dbo.InvoiceItem.InvoiceId=" + myHavalehIdList[i] + ") OR ";
            }
            using (SqlConnection Conn = new SqlConnection(connectionString))
            using (SqlCommand Cmd = new SqlCommand())
            {
                Cmd.Connection = Conn;
                Cmd.CommandType = CommandType.Text;

                // Each item row reports InvoiceId - 1 as HavalehId. The items of invoice N are
                // thereby tied to the header row with id N - 1 from the first query; for example
                // items of invoice 41 belong to header 40. The six color columns are constants,
                // white (255, 255, 255) for the background and black (0, 0, 0) for the text.
                Cmd.CommandText = "SELECT   DISTINCT TOP (100) PERCENT    " +
                    "dbo.InvoiceItem.InvoiceId - 1 AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, "+
                    " dbo.ProductMainGroup.ProductMainGroupName AS MainGroupName, dbo.ProductSubGroup.ProductSubGroupName AS SubGroupName, " +
                    " dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.Description AS ItemDescription, " +
                    " dbo.UOM.UOMName ,";

                Cmd.CommandText += Convert.ToInt32(Color.White.R) + " as BackNumberR ," +
                                   Convert.ToInt32(Color.White.G) + " as BackNumberG ," +
                                   Convert.ToInt32(Color.White.B) + " as BackNumberB ," +
                                   Convert.ToInt32(Color.Black.R) + " as ForeColorR ," +
                                   Convert.ToInt32(Color.Black.G) + " as ForeColorG ," +
                                   Convert.ToInt32(Color.Black.B) + " as ForeColorB " +
                    
                    " FROM         dbo.InvoiceItem INNER JOIN" +
                    "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " +
                    "  INNER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId " +
                    "  INNER JOIN  dbo.ExpenseCenter ON dbo.InvoiceItem.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId";

                // The type and id filter is only added when the id list produced at least one OR
                // term. Type M goes with the first transfer type and N with the second. With an
                // empty list no WHERE is added, and the check after both queries ends the report
                // because the list count is 0.
                if (HavalehIdWhere.IndexOf("OR") >= 0)
                {
                    HavalehIdWhere = HavalehIdWhere.Substring(0, HavalehIdWhere.Length - 3);
                    if (comboBox_HavalehMHazinehType.SelectedIndex == 0)
                    {
                        Cmd.CommandText += " Where dbo.Invoice.InvoiceType='M' AND " + HavalehIdWhere;
                    }
                    else
                    {
                        Cmd.CommandText += " Where dbo.Invoice.InvoiceType='N' AND " + HavalehIdWhere;
                    }
                }

                // Ordering by InvoiceItemId keeps the items in the order they were entered.
                Cmd.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
                Cmd.Parameters.Clear();
                try
                {
                    Conn.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(Cmd))
                    {
                        adapter.SelectCommand = Cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(dateset, "HavalehItemDT");
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", ""
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            // The preview opens only when the header table, the item table and the id list all
            // have rows. Otherwise a message is shown and nothing is printed.
            if (dateset.Tables["HavalehDT"].Rows.Count == 0 || dateset.Tables["HavalehItemDT"].Rows.Count == 0
                || myHavalehIdList.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Cells that are empty after trimming are filled in; DBNull's ToString also gives an
            // empty string. String columns become "---" and decimal columns become 0, while other
            // column types are left as they are. For example a null Description shows as "---".
            for (int i = 0; i < dateset.Tables["HavalehDT"].Rows.Count; i++)
            {
                for (int j = 0; j < dateset.Tables["HavalehDT"].Columns.Count; j++)
                {
                    if (dateset.Tables["HavalehDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (dateset.Tables["HavalehDT"].Columns[j].DataType == typeof(string))
                        {
                            dateset.Tables["HavalehDT"].Rows[i][j] = "---";
                        }
                        if (dateset.Tables["HavalehDT"].Columns[j].DataType == typeof(decimal))
                        {
                            dateset.Tables["HavalehDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // For the first transfer type, the destination name is the expense center of the first
            // item of invoice HavalehId + 1. For the second type, the source gets that expense
            // center and the destination gets the warehouse of the first item of invoice HavalehId
            // itself. Both paths require the invoices at these ids to exist and have at least one
            // item.
            if (comboBox_HavalehMHazinehType.SelectedIndex == 0)
            {
                for (int i = 0; i < dateset.Tables["HavalehDT"].Rows.Count; i++)
                {
                    int HavalehId = Convert.ToInt32(dateset.Tables["HavalehDT"].Rows[i]["HavalehId"]);
                    InvoiceData MirekhHazine = m_InvoiceDA.GetById(HavalehId + 1);
                    dateset.Tables["HavalehDT"].Rows[i]["AnbarDestName"] = MirekhHazine.InvoiceItem[0].TheExpenseCenter.ExpenseCenterName;
                }
            }
            else
            {
                for (int i = 0; i < dateset.Tables["HavalehDT"].Rows.Count; i++)
                {
                    int HavalehId = Convert.ToInt32(dateset.Tables["HavalehDT"].Rows[i]["HavalehId"]);
                    InvoiceData Anbar = m_InvoiceDA.GetById(HavalehId);
                    InvoiceData MirekhHazine = m_InvoiceDA.GetById(HavalehId + 1);
                    dateset.Tables["HavalehDT"].Rows[i]["AnbarDestName"] = Anbar.InvoiceItem[0].TheAnbar.AnbarName;
                    dateset.Tables["HavalehDT"].Rows[i]["AnbarSourceName"] = MirekhHazine.InvoiceItem[0].TheExpenseCenter.ExpenseCenterName;
                }
            }
            // The dataset and the collected print settings go to the preview, which is shown
            // modally.
            HavalehPreviewForm rep = new HavalehPreviewForm(dateset, myAdvancedPrintData);
            rep.ShowDialog();
        }

        /// <summary>
        /// Overwrites the layout of the selected tab, identified by its text, with the current grid
        /// rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid as a new named layout. Inside the loop the entered name is compared with
        /// the two fixed tab keys, LastShow and tabPage_Default, and then with every saved name
        /// after trimming and yeh normalization. A name that differs from a saved one only in
        /// Arabic versus Farsi yeh therefore counts as a duplicate.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool tarhtekraari = false;
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasForm = new AdvancedPrintSetupSaveasEditForm();
            if (myAdvancedPrintSetupSaveasForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ist = new List<string>();
                ist = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting");
                for (int i = 0; i < ist.Count; i++)
                {
                    if (myAdvancedPrintSetupSaveasForm._ReportName.Trim() == "LastShow" ||
                        myAdvancedPrintSetupSaveasForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') == ist[i].Trim().Replace('ي', 'ی'))
                    {
                        tarhtekraari = true;
                        break;
                    }
                }
                if (tarhtekraari)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The two literals for the last-show and default layouts are also refused after
                // normalization. The grid rows are copied into AdvancedPrintSetupDATA objects, the
                // same way as in SavemyTable.
                if (myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myReportSetup = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myDetail =
                            new AdvancedPrintSetupDATA();
                        myDetail.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myDetail.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myDetail.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myDetail.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myDetail.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myDetail.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myDetail.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myDetail.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myDetail.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myDetail.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myDetail.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myReportSetup.Add(myDetail);
                    }

                    // A tab is added only when Insert reports success. Its key and text are both
                    // the new name, which is what tabControl1_Selected later passes to GetByName.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", myAdvancedPrintSetupSaveasForm._ReportName, myReportSetup))
                    {
                        tabControl1.TabPages.Add(myAdvancedPrintSetupSaveasForm._ReportName, myAdvancedPrintSetupSaveasForm._ReportName);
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
        /// Renames the selected layout. The dialog starts with the current tab text, and the new
        /// name must pass the same reserved-name and duplicate checks as button_SaveAs_Click.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool tarhtekraari = false;
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ist = new List<string>();
                ist = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting");
                for (int i = 0; i < ist.Count; i++)
                {
                    if (myAdvancedPrintSetupSaveasForm._ReportName.Trim() == "LastShow" ||
                        myAdvancedPrintSetupSaveasForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') == ist[i].Trim().Replace('ي', 'ی'))
                    {
                        tarhtekraari = true;
                        break;
                    }
                }
                if (tarhtekraari)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && myAdvancedPrintSetupSaveasForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is renamed by the tab's old key before the tab itself
                    // changes. After the first assignment SelectedTab.Name already holds the new
                    // name, so the lookup on the next line finds the same page and sets its text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", tabControl1.SelectedTab.Name, myAdvancedPrintSetupSaveasForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = myAdvancedPrintSetupSaveasForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = myAdvancedPrintSetupSaveasForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");

                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// After confirmation, the selected layout is deleted from storage by its tab key and its
        /// tab is removed. The view then returns to the settings page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            DialogResult r1 = MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (r1 == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }

        /// <summary>
        /// Stores the combo's text as the user's default layout name. Load and tabControl2_Selected
        /// read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Runs whenever any page of tabControl2 is selected. The combo is refilled from the
        /// current tabs so new, renamed or deleted layouts show up. An empty stored name picks
        /// entry 0, the last-show literal picks entry 1, and any other name is set as the combo
        /// text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string tarhname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehRepDefaultName");
            if (tarhname == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else if (tarhname.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
            {
                comboBox_TarhPrint.Text = tarhname;
            }
        }

        /// <summary>
        /// Copies every grid row into an AdvancedPrintSetupDATA object and updates the layout named
        /// by the selected tab's text. The save button, the deselect prompt and the closing prompt
        /// all use it.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myReportSetup = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myDetail =
                    new AdvancedPrintSetupDATA();
                myDetail.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myDetail.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myDetail.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myDetail.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myDetail.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myDetail.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myDetail.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myDetail.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myDetail.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myDetail.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myDetail.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myReportSetup.Add(myDetail);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", tabControl1.SelectedTab.Text, myReportSetup);
        }

        /// <summary>
        /// Loads the columns for the newly selected tab and clears the change flag, because
        /// refilling the grid is not a user edit. The default tab rebuilds the seeded list into a
        /// new AdvancedPrintDATA, which replaces the whole print data object and not just its
        /// column list.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                int i;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    this.gridEX_Table.ClearItems();
                    i = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());

                    FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ItemDescription", "توضیحات", "توضیحات", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> myReportSetup = new List<AdvancedPrintSetupDATA>();
                    myReportSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", "آخرين نمايش");
                    if (myReportSetup.Count > 0)
                    {
                        fillmyTableGridData(myReportSetup);
                    }
                    else
                    {
                        this.gridEX_Table.ClearItems();
                        i = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductCode", "كد کالا", "كد کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());

                        FillList("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ItemDescription", "توضیحات", "توضیحات", true, i++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Any other tab is a saved layout whose key is the layout name, so that key is
                    // passed straight to GetByName.
                    IList<AdvancedPrintSetupDATA> myReportSetup = new List<AdvancedPrintSetupDATA>();
                    myReportSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", this.tabControl1.SelectedTab.Name);

                    fillmyTableGridData(myReportSetup);
                }
            }
        }

        /// <summary>
        /// Any cell edit in the column grid marks the layout as changed, and that enables the save
        /// prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;

        }

        /// <summary>
        /// Deselecting fires while the old tab is still selected, so SavemyTable saves under the
        /// tab being left. The flag is cleared before asking, so the same change is not asked about
        /// twice. The default tab never prompts.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", ""
                                                            , MessageBoxButtons.YesNo
                                                            , MessageBoxIcon.Question
                                                            , MessageBoxDefaultButton.Button1
                                                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }

            }

        }

        /// <summary>
        /// The close prompt runs in two steps. Answering No to leaving cancels the close, and
        /// answering Yes then asks whether to save. The prompt only appears while edits are pending
        /// on a tab other than the default.
        /// </summary>
        private void HavalehMHazinehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", ""
                                                           , MessageBoxButtons.YesNo
                                                           , MessageBoxIcon.Question
                                                           , MessageBoxDefaultButton.Button1
                                                           , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", ""
                                                            , MessageBoxButtons.YesNo
                                                            , MessageBoxIcon.Question
                                                            , MessageBoxDefaultButton.Button1
                                                            , MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        /// Doubles each single quote so the value stays inside its quoted SQL literal; for example
        /// O'Neil becomes O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SafeSqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the SQL text for the current row of gridEX_Where from FieldName, Condition and
        /// either ConditionValue or IdValue. The four text operators return LIKE patterns right
        /// away. For a value abc these are field Like '%abc%', field NOT Like '%abc%', field Like
        /// 'abc%' and field Like '%abc'. Comparison operators fall through to the typed cases
        /// below, and any other operator returns an empty string, which callers treat as no
        /// condition.
        /// </summary>
        private string BuildConditionText()
        {
            string fieldName = Convert.ToString(gridEX_Where.GetValue("FieldName"));
            string condition = Convert.ToString(gridEX_Where.GetValue("Condition"));
            switch (condition)
            {
                case "شامل":
                    return fieldName + " Like '%" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'";
                case "شامل نباشد":
                    return fieldName + " NOT Like '%" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'";
                case "از ابتدا شامل":
                    return fieldName + " Like '" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'";
                case "از انتها شامل":
                    return fieldName + " Like '%" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'";
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    break;
                default:
                    return "";
            }

            // The checks run in order. A field containing "Date" has its value converted from the
            // Shamsi calendar through ShamsiToMiladi, and the first 10 characters of the converted
            // value's text are used. A field ending in "Id" compares IdValue, the key chosen in a
            // picker, instead of the shown name. Few and Price use ISNULL(...,0), so null
            // quantities compare as 0; for example Few >= 5 gives " ISNULL(dbo.InvoiceItem.Few,0)
            // >= '5'". All other fields use ISNULL(...,'').
            if (fieldName.IndexOf("Date") >= 0)
            {
                return fieldName + " " + condition
                       + " '" + SafeSqlValue(m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10)) + "'";
            }
            if (fieldName.EndsWith("Id"))
            {
                return fieldName + " " + condition
                       + " '" + SafeSqlValue(gridEX_Where.GetValue("IdValue")) + "'";
            }
            if (fieldName == "dbo.InvoiceItem.Few" || fieldName == "dbo.InvoiceItem.Price")
            {
                return " ISNULL(" + fieldName + ",0) " + condition
                       + " '" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'";
            }
            return " ISNULL(" + fieldName + ",'') " + condition
                   + " '" + SafeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'";
        }

        /// <summary>
        /// When the field changes, the Condition list is rebuilt for its kind. Key fields offer =
        /// and &lt;&gt;, number and date fields add &gt;= and &lt;=, and text fields add the four
        /// LIKE operators. When ConditionValue changes on a row with a field and an operator,
        /// ConditionText is rebuilt, and it is left unchanged if BuildConditionText returns empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                    case "dbo.Anbar.AnbarId":
                    case "dbo.Invoice.UserId":
                    case "dbo.InvoiceItem.ExpenseCenterId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceNumber":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.InvoiceItem.Few":
                    case "dbo.InvoiceItem.Price":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.Product.ProductCode":
                    case "dbo.Invoice.Description":
                    case "dbo.InvoiceItem.Description":
                        {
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

            if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                string conditionText = BuildConditionText();
                if (conditionText != "")
                {
                    gridEX_Where.SetValue("ConditionText", conditionText);
                }
            }
        }



        /// <summary>
        /// Opens a picker for ConditionValue that matches the row's field. This needs both the
        /// field and the operator to be set. Key fields store the chosen key in IdValue and a
        /// readable name in ConditionValue, because BuildConditionText compares key fields by
        /// IdValue.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string txt = Convert.ToString(gridEX_Where.GetValue("FieldName"));
                switch (txt)
                {
                    case "dbo.Product.ProductId":
                        {
                            ProductsList formProduct = new ProductsList("ProductName", ' ', 'F', false, true);
                            if (formProduct.ShowDialog() == DialogResult.OK)
                            {
                                if (formProduct.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("IdValue", formProduct.myProductAnbar_Data.ProductId);
                                    gridEX_Where.SetValue("ConditionValue", formProduct.myProductAnbar_Data.TheProduct.ProductName);
                                    // Moving the current cell to column 0 and back to
                                    // ConditionValue, then sending Enter, runs the value through
                                    // the grid as an edit of ConditionValue.
                                    // gridEX_Where_CellValueChanged only rebuilds ConditionText on
                                    // such an edit, and the same sequence follows every picker
                                    // below.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }
                            }
                            break;
                        }
                    // ProductCode is not a key field, so only the code itself goes into
                    // ConditionValue. When the picker returns no product, the break skips the
                    // commit step.
                    case "dbo.Product.ProductCode":
                        {
                            ProductsList formProduct = new ProductsList("ProductCode", ' ', 'F', false, true);
                            if (formProduct.ShowDialog() == DialogResult.OK)
                            {
                                if (formProduct.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("ConditionValue", formProduct.myProductAnbar_Data.TheProduct.ProductCode);
                                }
                                else
                                {
                                    MessageBox.Show("کد کالا یافت نشد ");
                                    break;
                                }

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The date is stored as entered. BuildConditionText converts it from Shamsi
                    // when it builds the SQL.
                    case "dbo.Invoice.InvoiceDate":
                        {
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 10, 3, new List<string>());
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                string value = formColor.retValue.ToString();

                                gridEX_Where.SetValue("ConditionValue", value);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The list picker receives the rows, the table name, the display column and
                    // the key column. retValue is the chosen key, and the record is loaded again
                    // by that key to get the name shown in ConditionValue. The expense center,
                    // group, unit and user pickers below follow the same pattern.
                    case "dbo.Anbar.AnbarId":
                        {
                            AnbarDA myAnbarDA = new AnbarDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", ""
                                , 13, 10, myAnbarDA.FindAllAnbar(), "Anbar", "AnbarName", "AnbarId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                AnbarDATA anbar = myAnbarDA.GetById(Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", anbar.AnbarName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.InvoiceItem.ExpenseCenterId":
                        {
                            ExpenseCenterDA myExpenseCenterDA = new ExpenseCenterDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 10, myExpenseCenterDA.FindExpenseCenterDataSet(""), "ExpenseCenter", "ExpenseCenterName", "ExpenseCenterId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                ExpenseCenterDATA ExpenseCenter = myExpenseCenterDA.GetById(Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", ExpenseCenter.ExpenseCenterName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        {
                            ProductMainGroupDA myProductMainGroupDA = new ProductMainGroupDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 10, myProductMainGroupDA.FindAllMain(), 
                                "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                ProductMainGroupDATA myProductMainGroup = myProductMainGroupDA.GetById(Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", myProductMainGroup.ProductMainGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // The sub-group picker lists rows ordered by main group name and then
                    // sub-group name. Its shown value joins the two names as "main - sub", while
                    // IdValue keeps only the sub-group key.
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        {
                            ProductMainGroupDA myProductMainGroupDA = new ProductMainGroupDA();
                            ProductSubGroupDA myProductSubGroupDA = new ProductSubGroupDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 10, myProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ")
                                        , "ProductSubGroup", "MainSub", "ProductSubGroupId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                ProductSubGroupDATA myProductSubGroup = myProductSubGroupDA.GetById(Convert.ToInt32(formColor.retValue));
                                ProductMainGroupDATA myProductMainGroup = myProductMainGroupDA.GetById(myProductSubGroup.ProductMainGroupId);
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", myProductMainGroup.ProductMainGroupName + " - " + myProductSubGroup.ProductSubGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.UOM.UOMId":
                        {
                            UOMDA myUOMDA = new UOMDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myUOMDA.FindUOM(), "UOM", "UOMName", "UOMId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                UOMData uom = myUOMDA.GetById(Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", uom.UOMName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    // Invoice number, description and quantity use plain input forms with no list.
                    // Their entry goes into ConditionValue unchanged and is quoted later by
                    // BuildConditionText.
                    case "dbo.Invoice.InvoiceNumber":
                        {
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 6, new List<string>());
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", formColor.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.Invoice.Description":
                    case "dbo.InvoiceItem.Description":
                        {
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 500, 1, new List<string>());
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", formColor.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.InvoiceItem.Few":
                        {
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 2, new List<string>());
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", formColor.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.Invoice.UserId":
                        {
                            UserDA myUserDA = new UserDA();
                            AdvancedPrintColorButtonClickForm formColor = new AdvancedPrintColorButtonClickForm(
                                gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                , "", 13, 10, myUserDA.FindAllUser(""), "Users", "UserName", "UserId");
                            if (formColor.ShowDialog() == DialogResult.OK)
                            {
                                UserDATA uom = myUserDA.GetById(Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(formColor.retValue));
                                gridEX_Where.SetValue("ConditionValue", uom.UserName);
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
        /// The Condition ValueList belongs to the column and is shared by all rows. It is rebuilt
        /// for the current row's field each time FieldName or Condition starts editing, so the
        /// dropdown never shows operators left over from another row.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                    case "dbo.Anbar.AnbarId":
                    case "dbo.Invoice.UserId":
                    case "dbo.InvoiceItem.ExpenseCenterId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceNumber":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.InvoiceItem.Few":
                    case "dbo.InvoiceItem.Price":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.Product.ProductCode":
                    case "dbo.Invoice.Description":
                    case "dbo.InvoiceItem.Description":
                        {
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

        }

        /// <summary>
        /// After confirmation, the saved last-show layout is deleted. The change flag is cleared so
        /// closing does not offer to save, and the form closes, so the next open starts from the
        /// seeded default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            DialogResult r1 = MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (r1 == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehMHazinehSetting", SafeFarsiStr("آخرین نمایش"));
                this.myTableChenged = false;
                this.Close();
            }

        }
        /// <summary>
        /// Releases the designer components container before the base form disposes its own
        /// resources.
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
        /// Designer setup. Only checkBox_NewPage, label7 and comboBox_HavalehMHazinehType are
        /// created here; the rest of the code adjusts controls this class does not declare and
        /// wires their events to the handlers above. The type combo has exactly two entries, and
        /// their positions are what SelectedIndex 0 and 1 mean throughout the class.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavalehMHazinehAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_NewPage = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_HavalehMHazinehType = new System.Windows.Forms.ComboBox();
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
            this.panel1.Size = new System.Drawing.Size(795, 193);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(791, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1392/02/16";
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
            this.gridEX_Table.Size = new System.Drawing.Size(787, 185);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(783, 0);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox_HavalehMHazinehType);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.checkBox_NewPage);
            this.panel2.Location = new System.Drawing.Point(0, 255);
            this.panel2.Size = new System.Drawing.Size(795, 289);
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
            this.panel2.Controls.SetChildIndex(this.label7, 0);
            this.panel2.Controls.SetChildIndex(this.comboBox_HavalehMHazinehType, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(795, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(791, 189);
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
            this.checkBox_NewPage.Location = new System.Drawing.Point(15, 4);
            this.checkBox_NewPage.Name = "checkBox_NewPage";
            this.checkBox_NewPage.Size = new System.Drawing.Size(188, 19);
            this.checkBox_NewPage.TabIndex = 10;
            this.checkBox_NewPage.Text = "شروع هر حواله از ابتدای صفحه بعد";
            this.checkBox_NewPage.UseCompatibleTextRendering = true;
            this.checkBox_NewPage.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(411, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 18);
            this.label7.TabIndex = 11;
            this.label7.Text = "نوع حواله";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // comboBox_HavalehMHazinehType
            // 
            this.comboBox_HavalehMHazinehType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_HavalehMHazinehType.FormattingEnabled = true;
            this.comboBox_HavalehMHazinehType.Items.AddRange(new object[] {
            "حواله ورود به مرکز هزینه",
            "حواله برگشتی از مرکز هزینه"});
            this.comboBox_HavalehMHazinehType.Location = new System.Drawing.Point(210, 5);
            this.comboBox_HavalehMHazinehType.Name = "comboBox_HavalehMHazinehType";
            this.comboBox_HavalehMHazinehType.Size = new System.Drawing.Size(195, 21);
            this.comboBox_HavalehMHazinehType.TabIndex = 12;
            // 
            // HavalehMHazinehAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 566);
            this.Name = "HavalehMHazinehAdvancedPrintForm";
            this.Text = "HavalehMHazinehAdvancedPrintForm";
            this.Load += new System.EventHandler(this.HavalehMHazinehAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HavalehMHazinehAdvancedPrintForm_FormClosing);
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



    }
}
