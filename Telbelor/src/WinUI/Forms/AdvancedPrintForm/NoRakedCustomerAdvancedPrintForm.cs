/*
 * Builds a printable list of customers, one row each, with their invoice count and invoice total
 * for the invoice type and date range passed to the constructor. On load it fills the column grid,
 * the sort grid and the filter-field list with fixed defaults, restores page settings, and adds
 * one tab for each layout the current user saved under "NoRakedCustomerSetting". Selecting a tab
 * reloads the column grid, and edits set a dirty flag that the tab-leave and closing handlers turn
 * into a save prompt. The print button turns the filter and sort grids into SQL, fills
 * NoRakedCustomer_DataSet and opens the preview.
 */
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using Janus.Windows.GridEX;
    using Telbelor.DA;
    using Telbelor.DA.PrintDA;
    using Telbelor.Model.Data;
    using Telbelor.Model.Data.PrintDATA;
    using Telbelor.Model.PrintDATA;
    using Telbelor.Model.PrintDTO;
    using Telbelor.WinUI.Forms.DataSet;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Configures the inherited grids, tab controls and buttons for the customer report. Members
    /// used but not declared here, such as gridEX_Table, tabControl1, fillmyTableGrid,
    /// fillmyTableGridData, SafeFarsiStr and _NoPrinterDefine, come from BaseAdvanced.
    /// </summary>
    public class NoRakedCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Carries the column list, sort list, fonts, margins and the generated WHERE and ORDER BY
        /// text into the preview. The default tab and an empty LastShow tab replace this instance
        /// with a new one. Anything set on the old instance, such as the description-title font
        /// read at the end of Load, is then lost, and button1 falls back to Tahoma 8 Bold.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Left null by the constructor and created in Load. button1 and the date branch of
        /// gridEX_Where_CellValueChanged depend on it, so they must not run before Load.
        /// </summary>
        private CommonDA m_CommonDA;
        private readonly SetupNetDA m_SetupNetDA;
        private readonly AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private readonly MyPcDefaultDA m_MyPcDefaultDA;
        private readonly CustomerDA m_CustomerDA;
        /// <summary>
        /// Dirty flag for the column grid. gridEX_Table_CellValueChanged sets it. Tab selection,
        /// the Deselecting prompt and button_BackToDefault clear it.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the last steps of Load. While it is false, the tab changes Load makes
        /// itself never raise the save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        private bool myTableChangedByUser;
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Chooses the invoice filter and report title in button1. Only 'F', 'Y', 'K' and 'X' are
        /// recognised; any other value leaves both the filter text and the title empty.
        /// </summary>
        private readonly char _InvoiceType;
        /// <summary>
        /// Lower bound of InvoiceDate in the query, inclusive. It is also converted with
        /// MiladiToShamsi for the preview.
        /// </summary>
        private readonly DateTime _FromDate;
        private readonly DateTime _ToDate;
        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Stores the report's invoice type and date range, which stay fixed for the form's
        /// lifetime, and creates the data-access objects. The one exception is m_CommonDA, which
        /// Load creates.
        /// </summary>
        public NoRakedCustomerAdvancedPrintForm(char InvoiceType, DateTime FromDate, DateTime ToDate)
        {
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();

            this._InvoiceType = InvoiceType;
            this._FromDate = FromDate;
            this._ToDate = ToDate;
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote, so the value becomes one
        /// SQL string literal. For example, O'Neil becomes 'O''Neil', and null becomes an empty
        /// literal ''.
        /// </summary>
        private static string SafeSqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Produces the value for a HAVING parameter. Text that parses as a decimal under invariant
        /// culture with NumberStyles.Number (thousands separators, one decimal point, optional sign
        /// and surrounding spaces) becomes a decimal: "1,250.5" gives 1250.5m. Any other text is
        /// passed on unchanged as a string, and null becomes "".
        /// </summary>
        private static object ParseHavingValue(string text)
        {
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return text ?? "";
        }

        /// <summary>
        /// Appends one entry to myAdvancedPrintData.Cust_PrintSort. The list is never cleared here,
        /// so each call adds a row. NoeSort 1 later means ascending, and any other value means
        /// descending.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myitem = new AdvancedPrintSortDTO();
            myitem.FieldName = _FieldName;
            myitem.Onvan = _Onvan;
            myitem.Entekhab = _Entekhab;
            myitem.Perioty = _Prioty;
            myitem.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myitem);
        }

        /// <summary>
        /// Appends one column description to myAdvancedPrintData.Cust_Print. _Col is the column's
        /// position, assigned by the callers with a running counter that starts at 1.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col,
            string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myitem = new AdvancedTablePrintDTO();
            myitem.FieldName = _FieldName;
            myitem.ColName = _ColName;
            myitem.OnvaneTitr = _OnvaneTitr;
            myitem.Namayesh = _Namayesh;
            myitem.Col = _Col;
            myitem.GhalamName = _GhalamName;
            myitem.GhalamSize = _GhalamSize;
            myitem.GhalamForeColorCode = _GhalamForeColorCode;
            myitem.GhalamStyle = _GhalamStyle;
            myitem.NemonehGhalam = _NemonehGhalam;
            myitem.JahateNamayesh = _JahateNamayesh;
            myitem.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myitem);
        }

        /// <summary>
        /// Restores page settings, builds the default column and sort lists, fills the filter-field
        /// choices, adds the user's saved layout tabs and selects the default one. The
        /// dirty-tracking flags are armed only near the end, so the tab changes made here raise no
        /// save prompt.
        /// </summary>
        private void NoRakedCustomerAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName(@"HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName(@"VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName(@"Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName(@"TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName(@"RightMargin");

            // Clamps the stored heights to minimums and writes any corrected value back. Title
            // height is raised to 5, row height to 7 and bottom height to 10. For example, a
            // stored RowHeight of 3 shows as 7 and is saved as 7.
            int H1 = m_SoftwareSettingDA.GetIdByName(@"ReportTitrHeight");
            if (H1 < 5)
            {
                H1 = 5;
                m_SoftwareSettingDA.UpdateId(@"ReportTitrHeight", H1);
            }
            this.integerUpDown_ReportTitrHeight.Value = H1;

            int H2 = m_SoftwareSettingDA.GetIdByName(@"RowHeight");
            if (H2 < 7)
            {
                H2 = 7;
                m_SoftwareSettingDA.UpdateId(@"RowHeight", H2);
            }
            this.integerUpDown_RowHeight.Value = H2;

            int Hbottom = m_SoftwareSettingDA.GetIdByName(@"BottomHeight");
            if (Hbottom < 10)
            {
                Hbottom = 10;
                m_SoftwareSettingDA.UpdateId(@"BottomHeight", Hbottom);
            }
            this.integerUpDown_BottomHeight.Value = Hbottom;

            int H3 = m_SoftwareSettingDA.GetIdByName(@"ReportColTitleHeight");
            // Unlike the other heights, a stored value of 7 or less is replaced by 20, not by the
            // threshold itself: 7 becomes 20, while 8 is kept.
            if (H3 <= 7)
            {
                H3 = 20;
                m_SoftwareSettingDA.UpdateId(@"ReportColTitleHeight", H3);
            }
            this.integerUpDown_ReportColTitleHeight.Value = H3;

            // Printer and paper defaults are kept per machine, keyed by the trimmed, lower-cased
            // host name, so each workstation restores its own choice.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), @"DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), @"DefaultPaperSize");

            this.tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            this.groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            this.button_Save.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.button_SaveAs.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.button_EditTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.button_DeleteTitle.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            this.label_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.comboBox_TarhPrint.Anchor = AnchorStyles.Right | AnchorStyles.Top;

            // These controls are hidden, so button4_Click cannot be reached from the UI while this
            // form is shown.
            this.label3.Visible = false;
            this.textBox1.Visible = false;
            this.button4.Visible = false;

            this.Text = "گزارش مشتریان غیر راکد";

            m_CommonDA = new CommonDA();

            this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Removes the save/restore and colour pages from tabControl2, checking for null
            // because a missing key returns null. checkBox1_CheckedChanged removes the colour page
            // again if it comes back.
            TabPage Dar2 = tabControl2.TabPages["tabPage_SaveRestore"];
            if (Dar2 != null)
            {
                tabControl2.TabPages.Remove(Dar2);
            }

            TabPage Dar3 = tabControl2.TabPages["tabPage_Color"];
            if (Dar3 != null)
            {
                tabControl2.TabPages.Remove(Dar3);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            #region "پر کردن لیست فیلد گزارش"

            // Builds the twelve default columns with positions 1 to 12. The same list is rebuilt
            // in tabControl1_Selected, so a change to a default column must be made in all three
            // places. Every FieldName except Radif matches a column alias in the SELECT that
            // button1 builds.
            int ColId = 1;

            FillList("Radif", "ردیف", "ردیف", true, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, ColId++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
            FillList("SarfaslCodeBed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SarfaslCodeBes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("OfficeTel", "تلفن", "تلفن", false, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FaxNo", "فکس", "فکس", false, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("OfficeMobile", "موبایل", "موبایل", false, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Address", "آدرس", "آدرس", false, ColId++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());

            FillList("FewInvoice", "تعداد فاکتور", "تعداد فاکتور", true, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("TotalPrice", "جمع فاکتور", "جمع فاکتور", true, ColId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("RegionName", "نام منطقه", "نام منطقه", false, ColId++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

            this.fillmyTableGrid(myAdvancedPrintData);
            #endregion

            #region "پر کردن لیست فیلد سورت"
            // Customer columns use table-qualified names, and the aggregate columns use their
            // SELECT aliases. The FieldName text is pasted directly into the ORDER BY clause that
            // button1 builds, so it must stay valid SQL there.
            ColId = 1;
            FillListSort("dbo.Customer.FullName", "نام طرف حساب", true, ColId++, 1);
            FillListSort("dbo.Customer.OfficeTel", "تلفن", false, ColId++, 1);
            FillListSort("dbo.Customer.FaxNo", "فکس", false, ColId++, 1);
            FillListSort("dbo.Customer.OfficeMobile", "موبایل", false, ColId++, 1);
            FillListSort("dbo.Customer.Address", "آدرس", false, ColId++, 1);

            FillListSort("FewInvoice", "تعداد فاکتور", false, ColId++, 1);
            FillListSort("TotalPrice", "جمع فاکتور", false, ColId++, 1);
            FillListSort("RegionName", "نام منطقه", false, ColId++, 1);

            this.fillmyGridSort(myAdvancedPrintData);
            #endregion

            // Fallback fonts for the description title and the title. The description-title values
            // are replaced from InvoicePrintSettingDA at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            #region "پر کردن فیلدها در لیست شرط گزارش"
            // Keys stored in the filter grid's FieldName column. CellValueChanged, EditingCell,
            // ColumnButtonClick and button1 all branch on these exact strings, so a new filter
            // field needs a case in each of them.
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Region.RegionId", "نام منطقه");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarfaslCodeBed", "کد سرفصل بدهکاری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarfaslCodeBes", "کد سرفصل بستانکاری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("FewInvoice", "تعداد فاکتور");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("TotalPrice", "جمع فاکتور");
            #endregion

            // Clearing the selection first makes the following assignment raise
            // tabControl1_Selected even if LastShow is already current, so the stored last-shown
            // layout is always loaded.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds a tab for each saved layout, using the report name as both key and caption.
            // Later lookups by SelectedTab.Name then find the stored layout. The last-shown entry
            // is skipped after Arabic yeh (ي) is normalised to Persian yeh (ی), because the fixed
            // LastShow tab already stands for it.
            IList<string> ReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting");
            for (int i = 0; i < ReportNameList.Count; i++)
            {
                if (ReportNameList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(ReportNameList[i], ReportNameList[i]);
                }
            }

            // The print-layout combo mirrors the tabs in tab order. It is rebuilt again in
            // tabControl2_Selected, because tabs can be added or removed after Load.
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // Selects the user's default layout. An empty value leaves the first entry selected.
            // The two localized reserved names map to the fixed tabPage_Default and LastShow tabs.
            // Any other name is looked up as a tab key after trimming.
            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerDefaultName");
            if (DefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultReportName.Trim()];
                }
                this.comboBox_TarhPrint.Text = DefaultReportName;
            }

            this.gridEX_Where.Select();
            this.gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            this.gridEX_Where.Row = 0;

            // Set last, after all programmatic tab and grid changes, so that only later user edits
            // count toward the save prompts.
            myTableChangedByUser = true;
            myTableChenged = false;

            FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;
            // Rebuilds a FontStyle from its stored text. "bold" sets Bold, "regular" resets to
            // Regular and so drops Bold, and italic, strikeout and underline are OR-ed on. For
            // example, a stored "Bold, Italic" gives Bold|Italic. The stored text itself comes
            // from FontStyle.ToString in button4_Click.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }
            // A stored size of 0 is treated as unset and becomes 10. An empty font name becomes
            // Tahoma.
            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontSize == 0)
            {
                MyFontSize = 10f;
            }
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }
            int MycolorCode = m_InvoicePrintSettingDA.GetIdByName(@"TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            // The cast truncates, so a stored size of 10.75 is used as 10. button4_Click rounds
            // instead.
            myAdvancedPrintData.TozihateTitrFontSize = (int)(MyFontSize);
            myAdvancedPrintData.TozihateTitrFontStyle = MyFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = MycolorCode;
        }

        /// <summary>
        /// Lets the user pick the description-title font and colour, starting from the stored
        /// settings parsed the same way as in Load. On OK it updates myAdvancedPrintData and
        /// persists all four values to InvoicePrintSettingDA.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }
            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontSize == 0)
            {
                MyFontSize = 10f;
            }
            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }
            int MycolorCode = m_InvoicePrintSettingDA.GetIdByName(@"TozihateTitrColorCode");

            fontDialog1.Font = new Font(MyFontName, MyFontSize, MyFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(MycolorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding, so 10.5 becomes 10 and 11.5 becomes 12. The
                // rounded integer is what gets stored.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId(@"TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Whenever the checkbox toggles, the colour page is removed again if present, so it never
        /// stays visible on this form.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage Dar3 = tabControl2.TabPages["tabPage_Color"];
            if (Dar3 != null)
            {
                tabControl2.TabPages.Remove(Dar3);
            }
        }

        /// <summary>
        /// Reads every row of the column grid by moving the current row and saves the list under
        /// the selected tab's caption. For user tabs the caption equals the key, so this overwrites
        /// the layout that tabControl1_Selected loads.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> PrintSetupList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myPrintSetup = new AdvancedPrintSetupDATA();
                myPrintSetup.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myPrintSetup.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myPrintSetup.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myPrintSetup.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myPrintSetup.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myPrintSetup.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myPrintSetup.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myPrintSetup.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myPrintSetup.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myPrintSetup.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myPrintSetup.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                PrintSetupList.Add(myPrintSetup);
            }

            // During tabControl1_Deselecting, SelectedTab is still the tab being left, so that
            // prompt saves to the layout the user edited.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", tabControl1.SelectedTab.Text, PrintSetupList);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current column grid as a new named layout and adds a tab for it. The name is
        /// rejected if it equals a fixed tab key, an existing saved name or a reserved localized
        /// name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool FoundName = false;
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm();
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting");
                for (int i = 0; i < ReportNameList.Count; i++)
                {
                    if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Comparison is on trimmed names after Arabic yeh (ي) is replaced by Persian
                    // yeh (ی). A name typed with either form therefore counts as a duplicate of
                    // the other.
                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == ReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        FoundName = true;
                        break;
                    }
                }

                if (FoundName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                // The two reserved localized names are kept for the fixed default and last-shown
                // layouts, so they cannot be used for a user layout.
                if (myfrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> PrintSetupList = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myPrintSetup = new AdvancedPrintSetupDATA();
                        myPrintSetup.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myPrintSetup.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myPrintSetup.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myPrintSetup.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myPrintSetup.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myPrintSetup.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myPrintSetup.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myPrintSetup.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myPrintSetup.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myPrintSetup.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myPrintSetup.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        PrintSetupList.Add(myPrintSetup);
                    }

                    // Insert reports success as a bool. Only on success does a tab appear, keyed
                    // and captioned by the new name so that selection and deletion can find it by
                    // Name.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", myfrm._ReportName, PrintSetupList))
                    {
                        tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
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
                // Returns tabControl2 to the settings page after any outcome except an early
                // rejection.
                this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the current layout by saving the grid under the new name. The name rules are the
        /// same as in SaveAs.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool FoundName = false;
            AdvancedPrintSetupSaveasEditForm myfrm = new AdvancedPrintSetupSaveasEditForm();
            if (myfrm.ShowDialog() == DialogResult.OK)
            {
                IList<string> ReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting");
                for (int i = 0; i < ReportNameList.Count; i++)
                {
                    if (myfrm._ReportName.Trim() == "LastShow" || myfrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myfrm._ReportName.Trim().Replace('ي', 'ی') == ReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        FoundName = true;
                        break;
                    }
                }

                if (FoundName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (myfrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش"
                    && myfrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> PrintSetupList = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myPrintSetup = new AdvancedPrintSetupDATA();
                        myPrintSetup.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myPrintSetup.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myPrintSetup.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myPrintSetup.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myPrintSetup.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myPrintSetup.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myPrintSetup.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myPrintSetup.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myPrintSetup.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myPrintSetup.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myPrintSetup.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        PrintSetupList.Add(myPrintSetup);
                    }

                    TabPage OldTab = tabControl1.SelectedTab;
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", myfrm._ReportName, PrintSetupList))
                    {
                        // The fixed default and LastShow tabs cannot be renamed, so the renamed
                        // copy becomes an additional tab. For a user tab, the old stored layout is
                        // deleted and the same tab takes the new key and caption, keeping Name,
                        // Text and the stored name in step.
                        if (OldTab.Name.Trim() == "tabPage_Default" || OldTab.Name.Trim() == "LastShow")
                        {
                            tabControl1.TabPages.Add(myfrm._ReportName, myfrm._ReportName);
                        }
                        else
                        {
                            m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", OldTab.Name);
                            OldTab.Name = myfrm._ReportName;
                            OldTab.Text = myfrm._ReportName;
                        }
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
                this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout named by the tab key and removes the tab.
        /// Nothing here prevents this for the fixed tabs.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                this.tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Persists the chosen layout name as this user's default. Load and tabControl2_Selected
        /// read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refreshes the combo from the current tabs whenever any tabControl2 page is selected,
        /// then reselects the stored default. The last-shown default selects the second entry and
        /// returns, and any other name is set through the combo's Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerDefaultName");
            if (DefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            else if (DefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            this.comboBox_TarhPrint.Text = DefaultReportName;
        }

        /// <summary>
        /// Loads the column grid for the newly selected layout and clears the dirty flag, so
        /// switching tabs alone never counts as an edit. The default tab always rebuilds the fixed
        /// list. LastShow loads its stored layout and rebuilds the fixed list only if none is
        /// stored. User tabs load by tab key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                int Col;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    #region "پر کردن جدول تنظیم گزارش"

                    gridEX_Table.ClearItems();
                    Col = 1;

                    myAdvancedPrintData = new AdvancedPrintDATA();


                    FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                    FillList("SarfaslCodeBed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SarfaslCodeBes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("OfficeTel", "تلفن", "تلفن", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FaxNo", "فکس", "فکس", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("OfficeMobile", "موبایل", "موبایل", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Address", "آدرس", "آدرس", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());

                    FillList("FewInvoice", "تعداد فاکتور", "تعداد فاکتور", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("TotalPrice", "جمع فاکتور", "جمع فاکتور", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("RegionName", "نام منطقه", "نام منطقه", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    #endregion

                    this.gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    #region "پر کردن جدول تنظیم گزارش"
                    // The stored last-shown layout is looked up under its localized name. An empty
                    // result means nothing was stored yet, which is also the state
                    // button_BackToDefault leaves behind.
                    IList<AdvancedPrintSetupDATA> myPrintSetup1 = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", "آخرين نمايش");
                    if (myPrintSetup1.Count > 0)
                    {
                        this.fillmyTableGridData(myPrintSetup1);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        Col = 1;

                        myAdvancedPrintData = new AdvancedPrintDATA();


                        FillList("Radif", "ردیف", "ردیف", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                        FillList("SarfaslCodeBed", "کد سرفصل بدهکاری", "کد سرفصل بدهکاری", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SarfaslCodeBes", "کد سرفصل بستانکاری", "کد سرفصل بستانکاری", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("OfficeTel", "تلفن", "تلفن", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FaxNo", "فکس", "فکس", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("OfficeMobile", "موبایل", "موبایل", false, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Address", "آدرس", "آدرس", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());

                        FillList("FewInvoice", "تعداد فاکتور", "تعداد فاکتور", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                        FillList("TotalPrice", "جمع فاکتور", "جمع فاکتور", true, Col++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("RegionName", "نام منطقه", "نام منطقه", false, Col++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    #endregion

                    this.gridEX_Table.Row = 0;
                }
                else
                {
                    #region "پر کردن جدول تنظیم گزارش"
                    IList<AdvancedPrintSetupDATA> myPrintSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", tabControl1.SelectedTab.Name);
                    this.fillmyTableGridData(myPrintSetup);
                    #endregion
                }
            }
        }

        /// <summary>
        /// Any value change in the column grid marks the layout dirty. Deselecting and FormClosing
        /// turn this into a prompt only after Load has set myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save edits before leaving a tab. The flag is cleared before the question, so
        /// declining also discards the dirty state. The default tab is exempt because it has no
        /// stored layout of its own.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) 
                        == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the stored last-shown layout and closes the form. Clearing the dirty flag first
        /// stops FormClosing from asking about unsaved edits. The next time the form opens, the
        /// LastShow tab finds nothing stored and rebuilds the fixed defaults.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "NoRakedCustomerSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Prints the report. It checks that at least one column is visible, copies page settings
        /// and the column grid into myAdvancedPrintData, builds the WHERE, HAVING and ORDER BY text
        /// from the filter and sort grids, runs the query into NoRakedCustomer_DataSet, fills blank
        /// cells and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            // The loop stops at the first visible column. If none are marked visible the flag
            // stays false and printing stops with a message. An empty grid gives the same result.
            bool EnteKhabi_Nemayesh = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                EnteKhabi_Nemayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (EnteKhabi_Nemayesh)
                {
                    break;
                }
            }

            if (!EnteKhabi_Nemayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // The fonts are null after a tab rebuilt myAdvancedPrintData, so Tahoma 8 Bold is
            // restored before the preview reads them.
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

            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;

            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;

            // The column list is rebuilt from the grid, not kept from FillList, so the preview
            // receives the user's current edits and order.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myitem = new AdvancedTablePrintDTO();
                myitem.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myitem.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myitem.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myitem.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myitem.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myitem.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myitem.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myitem.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myitem.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myitem.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myitem.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myitem);
            }
            myAdvancedPrintData.CustPrintColor = "";

            string RptTitr = "";
            string HavingSTR = " HAVING ";
            List<SqlParameter> HavingParameters = new List<SqlParameter>();
            string InvoiceWhere = "";

            // 'F' also admits invoices of type 'R'. Each case also sets the start of the report
            // title that the preview shows.
            switch (_InvoiceType)
            {
                case 'F':
                    InvoiceWhere = " (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R')";
                    RptTitr = "فاکتور فروش  ";
                    break;
                case 'Y':
                    InvoiceWhere = " (dbo.Invoice.InvoiceType = 'Y' )";
                    RptTitr = "فاکتور برگشت از فروش  ";
                    break;
                case 'K':
                    InvoiceWhere = " (dbo.Invoice.InvoiceType = 'K' )";
                    RptTitr = "فاکتور خرید  ";
                    break;
                case 'X':
                    InvoiceWhere = " (dbo.Invoice.InvoiceType = 'X' )";
                    RptTitr = "فاکتور برگشت از خرید  ";
                    break;
                default:
                    break;
            }

            // Starts with "  AND " so that filter clauses append after the date conditions. Each
            // clause ends in " AND ", and the trailing one is cut off below.
            myAdvancedPrintData.CustPrintWhere = "  AND ";
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                // Rows missing any of field, condition, value or generated text are deleted before
                // the clauses are built, so incomplete filter rows are ignored.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;

                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The invoice count and total are aggregates, and SQL does not allow
                    // aggregates in WHERE. They go into the HAVING clause as parameters built from
                    // the raw ConditionValue, and the row's ConditionText is not used for them.
                    if (Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "FewInvoice" || Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "TotalPrice")
                    {
                        // Parameter names are numbered by position: the first aggregate filter is
                        // @HavingValue0, the next @HavingValue1. This keeps each name unique
                        // within the command.
                        string HavingParamName = "@HavingValue" + HavingParameters.Count.ToString(CultureInfo.InvariantCulture);
                        HavingParameters.Add(new SqlParameter(HavingParamName, ParseHavingValue(gridEX_Where.CurrentRow.Cells["ConditionValue"].Text)));
                        if (Convert.ToString(gridEX_Where.CurrentRow.Cells["FieldName"].Value) == "FewInvoice")
                        {
                            HavingSTR = HavingSTR + "( COUNT(dbo.Invoice.InvoiceId) " + Convert.ToString(gridEX_Where.CurrentRow.Cells["Condition"].Value) + " " + HavingParamName + ") AND ";
                        }
                        else
                        {
                            HavingSTR = HavingSTR + "( SUM(dbo.Invoice.TotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez)  " + Convert.ToString(gridEX_Where.CurrentRow.Cells["Condition"].Value) + " " + HavingParamName + ") AND ";
                        }
                    }
                    else
                    {
                        // Non-aggregate filters use the SQL fragment that
                        // gridEX_Where_CellValueChanged stored in ConditionText. The visible
                        // field, condition and value text are appended to the report title.
                        myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        RptTitr = RptTitr + gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " " + gridEX_Where.CurrentRow.Cells["ConditionValue"].Text;
                    }
                }
            }
            // Removes the final " AND ". With one clause, "  AND ( X = 1) AND " becomes "  AND ( X
            // = 1)". With no clause, the 6-character "  AND " shrinks to a single space, which
            // adds nothing to the query.
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // Nothing was appended if only the keyword remains, so the HAVING clause is dropped.
            // Otherwise the last five characters, " AND ", are removed, giving for example "
            // HAVING ( COUNT(dbo.Invoice.InvoiceId) >= @HavingValue0)".
            if (HavingSTR.Trim() == "HAVING")
            {
                HavingSTR = "";
            }
            else
            {
                HavingSTR = HavingSTR.Substring(0, HavingSTR.Length - 5);
            }

            // When every filter row was deleted, the WHERE text is cleared and one blank row is
            // added back so the user has a row to type into.
            if (gridEX_Where.RowCount == 0)
            {
                myAdvancedPrintData.CustPrintWhere = "";
                gridEX_Where.AddItem();
            }

            // Each ticked sort row adds "field ASC ," or "field DESC ,". NoeSort 1 means
            // ascending, and any other value means descending.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }

            // If any direction was added, the trailing " ," is removed: " Order By
            // dbo.Customer.FullName ASC ," becomes " Order By dbo.Customer.FullName ASC". With
            // nothing ticked the clause becomes a single space.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            #region "جای دهی داده های اصلی"
            NoRakedCustomer_DataSet myDataSet = new NoRakedCustomer_DataSet();
            string connectionString = SplashForm.ConStr;

            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand myCommand1 = new SqlCommand())
                {
                    myCommand1.Connection = myConnection;
                    myCommand1.CommandType = CommandType.Text;
                    // One row per customer who has at least one invoice of the chosen type between
                    // the two dates, inclusive. The query counts the invoices and sums TotalPrice,
                    // SumMaliat and SumAvarez. The LEFT JOIN keeps customers without a region and
                    // gives them an empty RegionName. Each date is the first ten characters of its
                    // current-culture string form, quoted by SafeSqlLiteral.
                    myCommand1.CommandText = "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName, "
                            + " dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed AS SarfaslCodeBed, "
                            + " dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes AS SarfaslCodeBes, dbo.Customer.OfficeTel,"
                            + " dbo.Customer.FaxNo, dbo.Customer.OfficeMobile, dbo.Customer.Address, COUNT(dbo.Invoice.InvoiceId) AS FewInvoice, "
                            + " SUM(dbo.Invoice.TotalPrice + dbo.Invoice.SumMaliat + dbo.Invoice.SumAvarez) AS TotalPrice, ISNULL(dbo.Region.RegionName, '') AS RegionName "
                            + " FROM         dbo.Invoice INNER JOIN "
                            + " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "
                            + " LEFT OUTER JOIN "
                            + " dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId "
                            + " WHERE " + InvoiceWhere + " "
                            + " AND (dbo.Invoice.InvoiceDate >= " + SafeSqlLiteral(Convert.ToString(_FromDate).Substring(0, 10)) + ") AND (dbo.Invoice.InvoiceDate <= " + SafeSqlLiteral(Convert.ToString(_ToDate).Substring(0, 10)) + ") "
                            + myAdvancedPrintData.CustPrintWhere
                            + " GROUP BY dbo.Customer.CustomerId, dbo.Customer.FullName, dbo.Customer.Col_Code_Bed, dbo.Customer.Moien_Code_Bed, dbo.Customer.Tafzili_Code_Bed,  "
                            + " dbo.Customer.Col_Code_Bes, dbo.Customer.Moien_Code_Bes, dbo.Customer.Tafzili_Code_Bes, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile,  "
                            + " dbo.Customer.Address, dbo.Customer.CustomerCode, dbo.Customer.FaxNo, dbo.Region.RegionName, dbo.Customer.RegionId ";
                    myCommand1.CommandText = myCommand1.CommandText + HavingSTR;
                    myCommand1.CommandText = myCommand1.CommandText + myAdvancedPrintData.CustPrintSortStr;
                    myCommand1.Parameters.Clear();
                    // Parameters exist only when a HAVING clause was built, so they are attached
                    // only then. This keeps the command's parameter list matching the placeholders
                    // in its text.
                    if (HavingSTR != "")
                    {
                        myCommand1.Parameters.AddRange(HavingParameters.ToArray());
                    }

                    try
                    {
                        myConnection.Open();

                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand1))
                        {
                            myAdapter.SelectCommand = myCommand1;
                            // A timeout of 0 lets the query run without a time limit.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            myAdapter.Fill(myDataSet, @"NoRakedCustomerDT");
                        }
                    }
                    catch (Exception myError)
                    {
                        // A failure is reported, and execution continues. The empty-result check
                        // below then stops the print, because nothing was filled.
                        MsgBox.ShowMessage(0, myError.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            #endregion

            // No rows means there is nothing to preview, so the method returns before the preview
            // form is created.
            if (myDataSet.Tables["NoRakedCustomerDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Replaces blank or null cells so the report shows a value: string columns get "---"
            // and decimal columns get 0. Columns of other types keep their blank value.
            for (int Row = 0; Row < myDataSet.Tables["NoRakedCustomerDT"].Rows.Count; Row++)
            {
                for (int Col = 0; Col < myDataSet.Tables["NoRakedCustomerDT"].Columns.Count; Col++)
                {
                    if (myDataSet.Tables["NoRakedCustomerDT"].Rows[Row][Col].ToString().Trim() == "")
                    {

                        if (myDataSet.Tables["NoRakedCustomerDT"].Columns[Col].DataType == typeof(string))
                        {
                            myDataSet.Tables["NoRakedCustomerDT"].Rows[Row][Col] = "---";
                        }
                        if (myDataSet.Tables["NoRakedCustomerDT"].Columns[Col].DataType == typeof(decimal))
                        {
                            myDataSet.Tables["NoRakedCustomerDT"].Rows[Row][Col] = 0;
                        }
                    }
                }
            }

            // The two range dates are converted through m_CommonDA.MiladiToShamsi and passed to
            // the preview together with the data, the layout, the invoice type and the title.
            string aaa = m_CommonDA.MiladiToShamsi(_FromDate);
            string bbb = m_CommonDA.MiladiToShamsi(_ToDate);

            Telbelor.WinUI.Forms.CrystalForm.NoRakedCustomerPreviewForm myform = new Telbelor.WinUI.Forms.CrystalForm.NoRakedCustomerPreviewForm(myDataSet, myAdvancedPrintData, _InvoiceType, aaa, bbb, RptTitr);
            myform.ShowDialog();
            myDataSet = null;
        }

        /// <summary>
        /// Asks before closing only when the user edited a layout other than the default. Answering
        /// no to the first question cancels the close. Answering yes to both saves to the selected
        /// tab and lets the form close.
        /// </summary>
        private void NoRakedCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// A new field adds that field's operators to the Condition list. A new value turns the row
        /// into a SQL fragment in ConditionText, which button1 pastes into WHERE. Items added here
        /// are not cleared first, but EditingCell rebuilds the list from empty.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Region.RegionId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;

                    case "SarfaslCodeBed":
                    case "SarfaslCodeBes":

                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    case "FewInvoice":
                    case "TotalPrice":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    default:
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue" && this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                // Every LIKE-style condition contains the substring شامل, so this test routes all
                // four of them to the pattern cases below. Plain operators such as =, <>, >= and
                // <= take the else branch.
                if (this.gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") >= 0)
                {
                    switch (this.gridEX_Where.CurrentRow.Cells["Condition"].Text)
                    {
                        case "شامل":
                            if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBed")
                            {
                                // The two account-code fields filter on the concatenated customer
                                // code columns. Contains wraps the value in % on both sides; for
                                // example, 12 gives Like '%12%'. Starts-with gives '12%',
                                // ends-with gives '%12', and the negated form uses NOT Like.
                                // Quotes in the value are doubled.
                                this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                            }
                            else
                            {
                                if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBes")
                                {
                                    this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                                else
                                {
                                    this.gridEX_Where.SetValue("ConditionText", (this.gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                            }
                            break;
                        case "شامل نباشد":
                            if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBed")
                            {
                                this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed NOT Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                            }
                            else
                            {
                                if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBes")
                                {
                                    this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes NOT Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                                else
                                {
                                    this.gridEX_Where.SetValue("ConditionText", (this.gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                            }
                            break;
                        case "از ابتدا شامل":
                            if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBed")
                            {
                                this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed Like '" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                            }
                            else
                            {
                                if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBes")
                                {
                                    this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes Like '" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                                else
                                {
                                    this.gridEX_Where.SetValue("ConditionText", (this.gridEX_Where.GetValue("FieldName").ToString() + " Like '" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'"));
                                }
                            }
                            break;
                        case "از انتها شامل":
                            if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBed")
                            {
                                this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'"));
                            }
                            else
                            {
                                if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBes")
                                {
                                    this.gridEX_Where.SetValue("ConditionText", ("dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'"));
                                }
                                else
                                {
                                    this.gridEX_Where.SetValue("ConditionText", (this.gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + this.gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'"));
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    // Field names containing "Date" have their value converted with
                    // ShamsiToMiladi. The first ten characters of the result are then quoted, so
                    // the comparison is done against the converted date text.
                    if (this.gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") >= 0)
                    {
                        this.gridEX_Where.SetValue("ConditionText", (
                            this.gridEX_Where.GetValue("FieldName").ToString() + " " +
                            this.gridEX_Where.GetValue("Condition").ToString() + " " +
                            SafeSqlLiteral(m_CommonDA.ShamsiToMiladi(this.gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10))));
                    }
                    else
                    {
                        // Keys ending in "Id", such as dbo.Region.RegionId, compare against the
                        // hidden IdValue cell that the region picker fills, not the displayed
                        // name. For example, IdValue 7 with = gives dbo.Region.RegionId = '7'.
                        if (this.gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                        {
                            this.gridEX_Where.SetValue("ConditionText", (
                                this.gridEX_Where.GetValue("FieldName").ToString() + " " +
                                this.gridEX_Where.GetValue("Condition").ToString() + " " +
                                SafeSqlLiteral(this.gridEX_Where.GetValue("IdValue").ToString())));
                        }
                        else
                        {
                            // For the count and total, this text only has to be non-empty so that
                            // button1 keeps the row. button1 builds the HAVING clause for these
                            // fields from ConditionValue instead.
                            if (this.gridEX_Where.GetValue("FieldName").ToString() == "TotalPrice" || this.gridEX_Where.GetValue("FieldName").ToString() == "FewInvoice")
                            {
                                this.gridEX_Where.SetValue("ConditionText", (
                                    " ISNULL(" + this.gridEX_Where.GetValue("FieldName").ToString() + ",0) " +
                                    this.gridEX_Where.GetValue("Condition").ToString() + " " +
                                    this.gridEX_Where.GetValue("ConditionValue").ToString()));
                            }
                            else
                            {
                                if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBed")
                                {
                                    this.gridEX_Where.SetValue("ConditionText", (
                                        "dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed " +
                                        this.gridEX_Where.GetValue("Condition").ToString() + " " +
                                        SafeSqlLiteral(this.gridEX_Where.GetValue("ConditionValue").ToString())));
                                }
                                else
                                {
                                    if (this.gridEX_Where.GetValue("FieldName").ToString() == "SarfaslCodeBes")
                                    {
                                        this.gridEX_Where.SetValue("ConditionText", (
                                            "dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes " +
                                            this.gridEX_Where.GetValue("Condition").ToString() + " " +
                                            SafeSqlLiteral(this.gridEX_Where.GetValue("ConditionValue").ToString())));
                                    }
                                    else
                                    {
                                        // Remaining fields are compared as text with null treated
                                        // as an empty string, so a customer with no value matches
                                        // a condition against ''.
                                        this.gridEX_Where.SetValue("ConditionText", (
                                            " ISNULL(" + this.gridEX_Where.GetValue("FieldName").ToString() + ",'') " +
                                            this.gridEX_Where.GetValue("Condition").ToString() + " " +
                                            SafeSqlLiteral(this.gridEX_Where.GetValue("ConditionValue").ToString())));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens a picker for the value cell once a field and condition are chosen. The region
        /// picker lists regions and fills both IdValue and the region name. The account-code and
        /// count/total pickers fill only the value.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                e.Column.Key == "ConditionValue")
            {
                string FieldName = this.gridEX_Where.GetValue("FieldName").ToString();
                switch (FieldName)
                {
                    #region "منطقه"
                    case "dbo.Region.RegionId":
                        RegionDA myRegionDA = new RegionDA();
                        AdvancedPrintColorButtonClickForm frmRegion = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + @" : ", "", 13, 10, myRegionDA.FindAllRegion(" "), "Region", "RegionName", "RegionId");

                        if (frmRegion.ShowDialog() == DialogResult.OK)
                        {
                            // The picker returns the region id. It is stored in IdValue for the
                            // SQL, and the region's name from GetById is shown as the value.
                            RegionDATA myRegion = myRegionDA.GetById(Convert.ToInt32(frmRegion.retValue));
                            this.gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmRegion.retValue));
                            this.gridEX_Where.SetValue("ConditionValue", myRegion.RegionName);

                            // ConditionText is built only in CellValueChanged. Moving off and back
                            // onto the ConditionValue column and sending ENTER routes the picked
                            // value through the grid's edit handling before the row is read by
                            // button1.
                            this.gridEX_Where.Col = 0;
                            this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    #endregion

                    #region "سرفصل"

                    case "SarfaslCodeBed":
                    case "SarfaslCodeBes":
                        AdvancedPrintColorButtonClickForm frmChoose = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + @" : ", "", 11, 6, new List<string>());
                        if (frmChoose.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", (frmChoose.retValue.ToString()));
                            this.gridEX_Where.Col = 0;
                            this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    #endregion

                    case "FewInvoice":
                    case "TotalPrice":
                        AdvancedPrintColorButtonClickForm frmChoose4 = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + @" : ", "", 13, 2, new List<string>());
                        if (frmChoose4.ShowDialog() == DialogResult.OK)
                        {
                            this.gridEX_Where.SetValue("ConditionValue", (frmChoose4.retValue.ToString()));
                            this.gridEX_Where.Col = 0;
                            this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Before the field or condition cell is edited, the operator list is cleared and refilled
        /// for the row's field. The dropdown therefore offers only operators that CellValueChanged
        /// knows how to turn into SQL. A field outside the switch leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Region.RegionId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;

                    case "SarfaslCodeBed":
                    case "SarfaslCodeBes":

                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;

                    case "FewInvoice":
                    case "TotalPrice":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(@"=", @"مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Disposes the components container, when there is one, before the base form releases its
        /// own resources.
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
        /// Applies grid layouts from the form's resources, sets sizes and colours, and connects
        /// every handler in this class, including Load and FormClosing. A renamed handler must be
        /// renamed here too. Layout is suspended during the changes and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout gridEX_Sort_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NoRakedCustomerAdvancedPrintForm));
            GridEXLayout gridEX_Where_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Color_DesignTimeLayout = new GridEXLayout();
            GridEXLayout gridEX_Table_DesignTimeLayout = new GridEXLayout();
            this.tabPage_Sort.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((ISupportInitialize)(this.gridEX_Table)).BeginInit();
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
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Size = new Size(795, 161);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new Size(791, 20);
            this.tabControl1.Selected += new TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1398/07/08";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = Color.Black;
            this.gridEX_Where.CellValueChanged += new ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = Color.White;
            this.textBox_Sample.ForeColor = Color.Black;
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
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = Color.Black;
            // 
            // editBox_BackColor
            // 
            this.editBox_BackColor.BackColor = Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = Color.Yellow;
            // 
            // button4
            // 
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.gridEX_Table.Size = new Size(787, 153);
            this.gridEX_Table.CellValueChanged += new ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new Size(783, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new Point(0, 223);
            this.panel2.Size = new Size(795, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new Size(795, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new Size(791, 157);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Location = new Point(4, 22);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new EventHandler(this.button_BackToDefault_Click);
            // 
            // NoRakedCustomerAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(795, 534);
            this.Name = "NoRakedCustomerAdvancedPrintForm";
            this.Text = "NoRakedCustomerAdvancedPrintForm";
            this.Load += new EventHandler(this.NoRakedCustomerAdvancedPrintForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.NoRakedCustomerAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((ISupportInitialize)(this.gridEX_Where)).EndInit();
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
            ((ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((ISupportInitialize)(this.gridEX_Table)).EndInit();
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
