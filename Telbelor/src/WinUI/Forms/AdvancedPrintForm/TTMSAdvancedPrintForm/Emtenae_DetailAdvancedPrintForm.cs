/*
 * Builds and prints a report of invoices for customers with no economic code. When the form loads,
 * it reads the print settings, fills the column grid (gridEX_Table) and the sort grid
 * (gridEX_Sort) through myAdvancedPrintData, and rebuilds the list of saved layouts as tabs in
 * tabControl1. button1_Click copies the grid rows and settings into myAdvancedPrintData, runs the
 * SQL query, fills blank cells and opens the Crystal form. The other handlers save, rename and
 * delete named layouts through m_AdvancedPrintSetupDA. Two flags, myTableChenged and
 * myTableChangedByUser, decide when the user is asked to save unsaved grid edits.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Resources;
using System.Net;
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm.TTMSAdvancedPrintForm
{
    public partial class Emtenae_DetailAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the column list, sort list, fonts and page settings that are passed to the Crystal
        /// form. tabControl1_Selected replaces it with a new instance when a default layout is
        /// rebuilt.
        /// </summary>
        private Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in the Load handler, not in the constructor.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads and writes named column layouts under the key "Emtenae_DetailSetting" for the
        /// current user.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Stores per-machine values, keyed by the lower-cased host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared when a layout is loaded or saved. It
        /// drives the save prompts in tabControl1_Deselecting and FormClosing.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so tab switches made by code during loading never
        /// show the save prompt.
        /// </summary>
        private bool myTableChangedByUser;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// SQL text from the caller, appended after the fixed WHERE conditions in button1_Click.
        /// </summary>
        private string _whereSQL = "";
        string _Month;
        string _Year;
        string _ForoshandehName;
        string _Address;
        string _PostalCode;
        string _EconomicCode;
        string _SabtNumber;
        string _Tel;

        /// <summary>
        /// Only stores the caller's values and creates the data-access objects; all loading happens
        /// in the Load handler. whereSQL is appended straight after a closed condition, so it must
        /// be empty or begin with a connector such as " AND ...".
        /// </summary>
        public Emtenae_DetailAdvancedPrintForm(string Month, string Year, string ForoshandehName, string Address, string PostalCode, string EconomicCode, string SabtNumber, string Tel, string whereSQL)
        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            _Month = Month;
            _Year = Year;
            _ForoshandehName = ForoshandehName;
            _Address = Address;
            _PostalCode = PostalCode;
            _EconomicCode = EconomicCode;
            _SabtNumber = SabtNumber;
            _Tel = Tel;
            _whereSQL = whereSQL;
        }

        /// <summary>
        /// The order of steps matters: grid contents and tabs are set up first, and only then is
        /// myTableChangedByUser turned on and myTableChenged cleared, so edits made while loading
        /// do not count as user changes.
        /// </summary>
        private void Emtenae_DetailAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            //تنظیمات پیش فرض نرم افزار
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");

            // The report is always landscape; the box is checked and locked so the user cannot
            // change it.
            checkBox_Landscape.Checked = true;
            checkBox_Landscape.Enabled = false;

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a minimum. A smaller stored value is raised and also written back,
            // so the next load reads a valid value. For example, a stored 3 becomes 5 and 5 is
            // saved.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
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

            // Printer and paper are stored per machine, so the same user gets different defaults
            // on different computers. The key is the trimmed, lower-cased host name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // The anchors keep these controls fixed to the right edge when the form is resized,
            // which suits the right-to-left layout.
            tabControl2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;

            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            // The description text box is hidden here, so button1_Click normally sends an empty
            // description text unless something else fills textBox1.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;

            this.Text = "گزارش امتناع";
            m_CommonDA = new CommonDA();

            // Hides the internal columns from the user; GhalamSize gets an ellipsis button instead
            // of a plain text cell.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            //حذف صفحه ذخیره و بازگرد اساتنداردها
            TabPage myPage = (tabControl2.TabPages["tabPage_SaveRestore"]);
            // Each tab is removed only if present, so this code does not fail when a page has
            // already been taken out.
            if (myPage != null)
            {
                tabControl2.TabPages.Remove(myPage);
            }
            TabPage myPage1 = (tabControl2.TabPages["tabPage_Color"]);
            if (myPage1 != null)
            {
                tabControl2.TabPages.Remove(myPage1);
            }
            TabPage myPage2 = (tabControl2.TabPages["tabPage_Where"]);
            if (myPage2 != null)
            {
                tabControl2.TabPages.Remove(myPage2);
            }
            tabControl2.SelectedTab = (tabControl2.TabPages["tabPage_Sort"]);
            //فیلد های گزارش---------------------------
            int i = 1;
            // The default column layout, in display order. The Col values come from i++ and run
            // from 1 for Radif to 10 for JameKol. Each call adds one row to
            // myAdvancedPrintData.Cust_Print. The same ten calls appear again in
            // tabControl1_Selected, so any change here must be made there as well.
            FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("FullName", "نام ونام خانوادگی خریدار", "نام ونام خانوادگی خریدار", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Address", "نشانی", "نشانی", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SharheKala", "شرح کالا", "شرح کالا", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("InvoiceDate", "تاریخ خرید/برگشت", "تاریخ خرید/برگشت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("TotalPrice", "مبلغ", "مبلغ", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumMaliat", "مالیات", "مالیات", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("SumAvarez", "عوارض", "عوارض", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("JameKol", "جمع کل", "جمع کل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());

            //منتقل کردن لیست فیلد به متغییرگزارش تا خصوصیاتی به آن اضافه شوند
            fillmyTableGrid(myAdvancedPrintData);
            //مرتب سازی گزارش----------------------------------
            i = 1;
            // Only ShakhsType is selected at first, and both rows use NoeSort 1, which means
            // ascending in button1_Click. If these rows are left unchanged, the report is ordered
            // by "dbo.Customer.ShakhsType ASC".
            FillListSort("dbo.Customer.FullName", "نام ونام خانوادگی خریدار", false, i++, 1);
            FillListSort("dbo.Customer.ShakhsType", "نوع شخص", true, i++, 1);

            //منتقل کردن لیست فیلد مرتب سازی به متغییرگزارش تا خصوصیاتی به آن اضافه شوند
            fillmyGridSort(myAdvancedPrintData);

            // Starting title fonts. The TozihateTitr values are overwritten at the end of Load
            // with the stored invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change of tab, so
            // tabControl1_Selected runs and fills gridEX_Table with the "last show" layout even if
            // that tab was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name becomes a tab whose key and caption are both the name. The
            // "آخرین نمایش" entry is skipped because the LastShow tab already exists. Names are
            // compared after replacing Arabic yeh (ي) with Persian yeh (ی), so both spellings
            // count as the same name.
            IList<string> myList_ReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting");
            for (int i1 = 0; i1 < myList_ReportName.Count; i1++)
            {
                if (myList_ReportName[i1].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myList_ReportName[i1], myList_ReportName[i1]);
                }
            }
            // The combo lists every tab caption in tab order. Setting SelectedIndex 0 requires at
            // least one tab, which the built-in tabs provide.
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            //---اضافه شده با استاندارد جدید------
            string myRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailRepDefaultName");
            if (myRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else if (myRepDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
            {
                tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                comboBox_TarhPrint.Text = myRepDefaultName;
            }
            else if (myRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                comboBox_TarhPrint.Text = myRepDefaultName;
            }
            else
            {
                tabControl1.SelectedTab = tabControl1.TabPages[myRepDefaultName.Trim()];
                comboBox_TarhPrint.Text = myRepDefaultName;
            }

            //فعالسازی تغییرات خودکار جدول 
            gridEX_Where.Select();
            // Places the grids' current rows at a known start before user edits are tracked.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            myTableChangedByUser = true;
            myTableChenged = false;

            System.Drawing.FontStyle myFontStyle = System.Drawing.FontStyle.Regular;

            // Builds the style from a free-text setting by testing substrings. "regular" resets
            // any earlier Bold, and italic, strikeout and underline are added to the result. For
            // example, "bold italic" gives Bold | Italic, while "bold regular" gives Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
            }

            // A stored size of 0 is treated as unset and becomes 10. The value is later cut to an
            // int, so 10.5 becomes 10.
            float myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0)
            {
                myFontSize = 10;
            }

            string myFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontName == "")
            {
                myFontName = "Tahoma";
            }

            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSize;
            // FontStyle.ToString() writes combined flags as a comma-separated list, for example
            // "Bold, Italic".
            myAdvancedPrintData.TozihateTitrFontStyle = myFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColorCode;
        }

        /// <summary>
        /// Adds one row definition to Cust_PrintSort. _Prioty becomes Perioty, and NoeSort 1 means
        /// ascending in button1_Click; any other value means descending.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO mydto = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            mydto.FieldName = _FieldName;
            mydto.Onvan = _Onvan;
            mydto.Entekhab = _Entekhab;
            mydto.Perioty = _Prioty;
            mydto.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(mydto);
        }

        /// <summary>
        /// Adds one column definition to myAdvancedPrintData.Cust_Print. _Pahana is stored as
        /// Pahna. The list only reaches gridEX_Table when fillmyTableGrid is called afterwards.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO mydto = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();

            mydto.FieldName = _FieldName;
            mydto.ColName = _ColName;
            mydto.OnvaneTitr = _OnvaneTitr;
            mydto.Namayesh = _Namayesh;
            mydto.Col = _Col;
            mydto.GhalamName = _GhalamName;
            mydto.GhalamSize = _GhalamSize;
            mydto.GhalamForeColorCode = _GhalamForeColorCode;
            mydto.GhalamStyle = _GhalamStyle;
            mydto.NemonehGhalam = _NemonehGhalam;
            mydto.JahateNamayesh = _JahateNamayesh;
            mydto.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(mydto);
        }

        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

        }

        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {

        }

        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing when _NoPrinterDefine is set. Otherwise it reads every setting from the
        /// controls and grids, not from the earlier contents of myAdvancedPrintData, so the grids
        /// are the source of truth at print time.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }
            bool blnNamayesh = false;
            // Moving gridEX_Table.Row is how GetValue reads each row, so this loop leaves the
            // grid's current row changed. It stops at the first visible column.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                blnNamayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (blnNamayesh)
                {
                    break;
                }
            }
            if (blnNamayesh == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // A myAdvancedPrintData created again by tabControl1_Selected has no fonts, so both
            // title fonts fall back to Tahoma 8 Bold in black.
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
            // Cust_Print is rebuilt from the grid in grid order, so the user's edits to titles,
            // fonts, widths and visibility replace the list built by FillList.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                Model.PrintDTO.AdvancedTablePrintDTO mydto = new Model.PrintDTO.AdvancedTablePrintDTO();
                mydto.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydto.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydto.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydto.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydto.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydto.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydto.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydto.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydto.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydto.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydto.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(mydto);
            }
            myAdvancedPrintData.CustPrintColor = "";
            // Keeps only invoices of type F, R or Y whose customer has a null or empty
            // EconomicCode, then adds the caller's extra conditions.
            string WhereStr = " WHERE     (ISNULL(dbo.Customer.EconomicCode, '') = '') AND  (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R' OR dbo.Invoice.InvoiceType = 'Y')" + _whereSQL;

            // Builds "Order By f1 ASC ,f2 DESC ," from the selected sort rows in grid order. If
            // any direction was added, the last two characters (" ,") are cut off. For example, "
            // Order By dbo.Customer.ShakhsType ASC ," becomes " Order By dbo.Customer.ShakhsType
            // ASC". If no row is selected, the text becomes a single space and no ORDER BY is
            // added.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if ((Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab"))))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // The check for > 0 is enough, because the text starts with " Order By ", so "ASC" can
            // never appear at index 0.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }
            Telbelor.WinUI.Forms.DataSet.TTMSDataSet.Emtenae_Detail_DataSet myDataSet = new DataSet.TTMSDataSet.Emtenae_Detail_DataSet();
            string strConnection = SplashForm.ConStr;
            using (SqlConnection myConnection = new SqlConnection(strConnection))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Types F and R are labelled with the first text and Y with the second. The
                    // GROUP BY list below matches every selected column except the constant
                    // SharheKala, so any column added here must also be added there.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.FullName,  dbo.Customer.Address, 'شرح کالا' AS SharheKala, CASE WHEN dbo.Invoice.InvoiceType IN ('F', 'R')   THEN 'فروش' ELSE 'برگشتی' END AS InvoiceType, dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice,  dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Customer.CustomerId, dbo.Customer.ShakhsType   FROM         dbo.Invoice INNER JOIN       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    myCommand.CommandText += WhereStr;
                    myCommand.CommandText += " GROUP BY dbo.Customer.FullName, dbo.Customer.Address,  dbo.Invoice.InvoiceDate, dbo.Invoice.TotalPrice, dbo.Invoice.InvoiceType, dbo.Invoice.SumMaliat, dbo.Invoice.SumAvarez, dbo.Customer.CustomerId,  dbo.Customer.ShakhsType ";
                    // The query is built by joining strings, and the sort text is made from the
                    // FieldName values in the sort grid, so those values must be valid column
                    // expressions.
                    myCommand.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            // A timeout of 0 lets the query run without a time limit.
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myDataSet, "Emtenae_DetailDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query only shows the error. Execution then continues to the row
                        // count check below with whatever the dataset holds.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            if (myDataSet.Tables["Emtenae_DetailDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Blank cells are filled so the report shows no empty fields. DBNull also gives an
            // empty string from ToString(), so nulls are caught as well. String columns get "---",
            // decimal columns get 0, and other types stay unchanged.
            for (int i = 0; i < myDataSet.Tables["Emtenae_DetailDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDataSet.Tables["Emtenae_DetailDT"].Columns.Count; j++)
                {
                    if (myDataSet.Tables["Emtenae_DetailDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myDataSet.Tables["Emtenae_DetailDT"].Columns[j].DataType == typeof(string))
                        {
                            myDataSet.Tables["Emtenae_DetailDT"].Rows[i][j] = "---";
                        }
                        if (myDataSet.Tables["Emtenae_DetailDT"].Columns[j].DataType == typeof(decimal))
                        {
                            myDataSet.Tables["Emtenae_DetailDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // The report form gets the filled dataset, the print settings and the header values
            // that the constructor stored.
            Telbelor.WinUI.Forms.CrystalForm.TTMSCrystalForm.Emtenae_DetailCrystalForm mycrystalForm = new CrystalForm.TTMSCrystalForm.Emtenae_DetailCrystalForm(myDataSet, myAdvancedPrintData, _Month, _Year, _ForoshandehName, _Address, _PostalCode, _EconomicCode, _SabtNumber, _Tel);
            mycrystalForm.ShowDialog();
        }

        /// <summary>
        /// Removes the colour tab whenever the box changes, if the tab is still present. Load
        /// already removes it, so there is usually nothing left to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myPage = (tabControl2.TabPages["tabPage_Color"]);
            if (myPage != null)
            {
                tabControl2.TabPages.Remove(myPage);
            }
        }

        /// <summary>
        /// Writes every row of gridEX_Table under the caption of the selected tab. When called from
        /// tabControl1_Deselecting, the selected tab is still the one being left, so the rows are
        /// saved to that layout.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA mydto = new AdvancedPrintSetupDATA();
                mydto.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                mydto.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                mydto.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                mydto.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                mydto.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                mydto.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                mydto.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                mydto.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                mydto.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                mydto.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                mydto.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myList.Add(mydto);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", tabControl1.SelectedTab.Text, myList);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid as a new named layout. The name is rejected if it matches an
        /// existing name after normalizing yeh, if it is one of the built-in tab keys or captions,
        /// or if Insert reports a failure. Only a successful Insert adds the new tab.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool blnRepetinName = false;
            AdvancedPrintSetupSaveasEditForm mydlg = new AdvancedPrintSetupSaveasEditForm();
            if (mydlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting");
                for (int i = 0; i < myList.Count; i++)
                {
                    // This check runs inside the loop over saved names.
                    if (mydlg._ReportName.Trim() == "LastShow" || mydlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (mydlg._ReportName.Trim().Replace('ي', 'ی') == myList[i].Trim().Replace('ي', 'ی'))
                    {
                        blnRepetinName = true;
                        break;
                    }
                }
                if (blnRepetinName == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (mydlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mydlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myList1 = new List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA mydto = new AdvancedPrintSetupDATA();
                        mydto.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        mydto.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        mydto.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        mydto.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        mydto.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        mydto.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        mydto.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        mydto.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        mydto.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        mydto.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        mydto.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myList1.Add(mydto);
                    }
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", mydlg._ReportName, myList1))
                    {
                        tabControl1.TabPages.Add(mydlg._ReportName, mydlg._ReportName);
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
                // Switching tabControl2 to the settings page raises tabControl2_Selected when the
                // page actually changes, which refills comboBox_TarhPrint and so shows the new
                // tab.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout in storage by its current tab key, then renames the tab. The
        /// duplicate and reserved-name checks are the same as in button_SaveAs_Click.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool blnRepetinName = false;
            AdvancedPrintSetupSaveasEditForm mydlg = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (mydlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting");
                for (int i = 0; i < myList.Count; i++)
                {
                    if (mydlg._ReportName.Trim() == "LastShow" || mydlg._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (mydlg._ReportName.Trim().Replace('ي', 'ی') == myList[i].Trim().Replace('ي', 'ی'))
                    {
                        blnRepetinName = true;
                        break;
                    }
                }
                if (blnRepetinName == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (mydlg._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && mydlg._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", tabControl1.SelectedTab.Name, mydlg._ReportName);
                    // After this line the tab's Name is already the new name, so the indexer on
                    // the next line, which uses SelectedTab.Name, finds the same page by its new
                    // key.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = mydlg._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = mydlg._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Deletes the stored layout by the selected tab's Name and removes the tab. For tabs added
        /// in this form, Name and Text are the same string.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only a selection made by the user reaches this handler, so setting the combo from
            // code never overwrites the stored default.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Runs on every page change in tabControl2. It rebuilds the combo from the current tabs
        /// and selects the stored default: the first entry when nothing is stored, index 1 for the
        /// "last show" name, and otherwise by matching text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int j = 0; j < tabControl1.TabPages.Count; j++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[j].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string myRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailRepDefaultName");
            if (myRepDefaultName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else if (myRepDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
            }
            else
            {
                comboBox_TarhPrint.Text = myRepDefaultName;
            }
        }

        /// <summary>
        /// Loads gridEX_Table for the chosen layout and clears myTableChenged, because the grid now
        /// matches what is stored or built in. The default tab is always rebuilt from the built-in
        /// list. LastShow uses its stored rows, or the built-in list when none are stored. Any
        /// other tab loads the rows stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int i = 1;
                    // A new myAdvancedPrintData drops the sort list and title fonts set in Load.
                    // button1_Click later reads the sort grid directly and refills missing fonts.
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

                    FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("FullName", "نام ونام خانوادگی خریدار", "نام ونام خانوادگی خریدار", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Address", "نشانی", "نشانی", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SharheKala", "شرح کالا", "شرح کالا", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("InvoiceDate", "تاریخ خرید/برگشت", "تاریخ خرید/برگشت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("TotalPrice", "مبلغ", "مبلغ", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumMaliat", "مالیات", "مالیات", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("SumAvarez", "عوارض", "عوارض", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("JameKol", "جمع کل", "جمع کل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The "last show" layout is looked up by this exact literal name.
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", "آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int i = 1;
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();

                        FillList("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("FullName", "نام ونام خانوادگی خریدار", "نام ونام خانوادگی خریدار", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("Address", "نشانی", "نشانی", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SharheKala", "شرح کالا", "شرح کالا", true, i++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("InvoiceDate", "تاریخ خرید/برگشت", "تاریخ خرید/برگشت", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("TotalPrice", "مبلغ", "مبلغ", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumMaliat", "مالیات", "مالیات", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("SumAvarez", "عوارض", "عوارض", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("JameKol", "جمع کل", "جمع کل", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myList);
                }
            }
        }

        /// <summary>
        /// Any cell change counts as an edit, including changes made by code. That is why Load
        /// clears the flag once setup is finished.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save only after Load has finished, only when there are edits, and never for
        /// the built-in default tab, which is rebuilt every time. The flag is cleared before the
        /// prompt, so answering No drops the edits without asking again.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser == true)
            {
                if (myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// When there are unsaved edits on a layout that can be saved, the first prompt confirms
        /// closing and answering No cancels the close. The second prompt decides whether to save
        /// before the form closes.
        /// </summary>
        private void Emtenae_DetailAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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
        /// Deletes the stored "last show" layout, so the next load falls back to the built-in
        /// columns. Clearing myTableChenged first keeps FormClosing from asking to save while the
        /// form closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "Emtenae_DetailSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
