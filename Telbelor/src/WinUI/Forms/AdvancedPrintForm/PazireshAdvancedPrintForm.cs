/*
 * Lets a user lay out and print a guest list from the Paziresh_DataSet handed to the constructor.
 * A Janus grid holds one row per printable column (shown flag, order, caption, font, width), and
 * named layouts are stored per user through AdvancedPrintSetupDA under the "PazireshSetting" key.
 * Load reads page settings and raises heights to their minimums, builds the default 40-column
 * layout, then lists saved layouts as tabs of tabControl1; selecting a tab reloads the grid from
 * the defaults, the stored last-shown layout or a named layout. Save, Save As, rename and delete
 * act on the selected tab, and printing copies grid rows and page options into myAdvancedPrintData
 * for PazireshPreviewForm. The myTableChenged flag is set by grid edits and cleared on tab
 * changes, and it drives the save prompts shown when leaving a tab or closing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class PazireshAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Builds the designer controls first, since every later step refers to them, then creates
        /// the print data and the layout-store accessor. The dataset is only kept by reference and
        /// is read when printing. The other accessors are created in Load, so handlers that use
        /// them depend on Load having run.
        /// </summary>
        public PazireshAdvancedPrintForm(Telbelor.WinUI.Forms.DataSet.Paziresh_DataSet myDS)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA ();
            ds = myDS;
        }
        /// <summary>
        /// Order matters here: settings are read and defaults built before tabControl1 is switched
        /// to LastShow, and myTableChangedByUser is set only at the end, so the tab switches made
        /// while loading never raise the save prompt in tabControl1_Deselecting.
        /// </summary>
        private void PazireshAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // These accessors are created on each load rather than in the constructor.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA  = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line and orientation check boxes start from global software settings looked up
            // by name.
            checkBox_HorizentileLine.Checked =  m_SoftwareSettingDA.GetBoolByName ("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName ("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName ("Landscape");
            // The caption is fixed here and replaces the designer's text.
            this.Text = "لیست مسافران";

            // Margins are taken as stored; the heights below are raised to a minimum and the
            // corrected value is written back.
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Example: a stored ReportTitrHeight of 0 becomes 5 and is saved as 5, so the next
            // load reads 5 and skips the update. Row and column-title heights use a floor of 7,
            // and the bottom height uses 10.
            int MyReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (MyReportTitrHeight < 5)
            {
                MyReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", MyReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = MyReportTitrHeight;

            int MyRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (MyRowHeight < 7)
            {
                MyRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", MyRowHeight);
            }
            integerUpDown_RowHeight.Value = MyRowHeight;

            int MyBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (MyBottomHeight < 10)
            {
                MyBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", MyBottomHeight);
            }
            integerUpDown_BottomHeight.Value = MyBottomHeight;


            int MyReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (MyReportColTitleHeight < 7)
            {
                MyReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", MyReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = MyReportColTitleHeight;

            // Printer and paper come from per-machine defaults keyed by the host name, trimmed and
            // lower-cased so that case and stray spaces in the name do not split one machine into
            // two keys.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set at runtime so these controls stretch, or stay at the right edge, as
            // the form resizes.
            tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            this.m_CommonDA = new CommonDA();
            // ColName, GhalamName and JahateNamayesh stay in the grid's data and are still read
            // back by the save and print loops, but they are hidden from the user.
            this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.TextBox;

            // Only the save/restore page is checked for presence before removal; the color, sort
            // and where pages are removed by key, and the settings page is left selected.
            TabPage MySaveRestoreTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (MySaveRestoreTabPage != null)
            {
                tabControl2.TabPages.Remove(MySaveRestoreTabPage);
            }
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            // Default column layout: 40 rows, with Col numbered 1 to 40 through ij. The last two
            // arguments are JahateNamayesh 2 and a width of 15, or 20 for dates, or 25 for the
            // guest name. Eight rows start shown: Radif, the two Paziresh fields, the type name,
            // FullName, RoomNumber, CheckInDate and CheckOutDate. The same list is repeated in
            // tabControl1_Selected for the default tab and for an empty last-shown layout, so a
            // change to the default columns must be made in all three places.
            int ij = 1;
            FillList("Radif", "ردیف", "ردیف", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("PazireshDate", "تاریخ پذیرش", "تاریخ پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("PazireshNumber", "شماره پذیرش", "شماره پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("RoomPazireshTypeName", "نوع پذیرش", "نوع پذیرش", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FullName", "نام مسافر", "نام مسافر", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("OfficeTel", "تلفن", "تلفن", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("OfficeMobile", "موبایل", "موبایل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FatherName", "نام پدر", "نام پدر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Sex", "جنسیت", "جنسیت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("SodoorLocation", "محل صدور", "محل صدور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("MosaferType", "نوع مسافر", "نوع مسافر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("BirthDay", "تاریخ تولد", "تاریخ تولد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("ReasonToTravel", "علت مسافرت", "علت مسافرت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Mabda", "مبدا", "مبدا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Maghsad", "مقصد", "مقصد", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CountryName", "نام کشور", "نام کشور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("RoomNumber", "شماره اتاق", "شماره اتاق", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FewHamrah", "تعداد همراه", "تعداد همراه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FewEghamat", "مدت اقامت", "مدت اقامت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("RoomPriceInOneDay", "قیمت اتاق", "قیمت اتاق", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("TotalPrice", "قیمت کل", "قیمت کل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("CheckInDate", "تاریخ ورود", "تاریخ ورود", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("CheckOutDate", "تاریخ خروج", "تاریخ خروج", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            // The only row whose grid caption differs from its printed title.
            FillList("Madarek", "مدارک تحویل گرفته شده", "مدارک", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("SayerText", "متن سایر", "متن سایر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("KhodroType", "نوع خودرو", "نوع خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("KhodroColor", "رنگ خودرو", "رنگ خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("KhodroPelak", "پلاک خودرو", "پلاک خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("GozarnamehNumber", "شماره گذرنامه", "شماره گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("GozarnamehType", "نوع گذرنامه", "نوع گذرنامه", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("GozarnamehExpireDate", "تاریخ انقضا گذرنامه", "تاریخ انقضا گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("VisaNumber", "شماره ویزا", "شماره ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("VisaType", "نوع ویزا", "نوع ویزا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("VisaExpireDate", "تاریخ انقضا ویزا", "تاریخ انقضا ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
            FillList("FNaghd", "نقد", "نقد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FCart", "کارت", "کارت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("FNesieh", "نسیه", "نسیه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Discount", "تخفیف", "تخفیف", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("Description", "توضیحات", "توضیحات", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("UserName", "نام کاربر", "نام کاربر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);

            // The title font values set next are provisional; they are overwritten from the
            // invoice print settings at the end of Load.
            fillmyTableGrid(myAdvancedPrintData);
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the assignment to LastShow a real change, so
            // tabControl1_Selected runs and fills the grid from the stored last-shown layout or
            // from the defaults.
            tabControl1.SelectedTab = null;

            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each saved report name of this user becomes a tab whose key and text are both the
            // name. Name and Text must stay equal, because saving uses Text while loading,
            // renaming and deleting use Name. The Persian last-shown label is skipped after
            // mapping Arabic yeh to Persian yeh, so that record is not listed a second time beside
            // the LastShow tab.
            IList<string> MyReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PazireshSetting");
            for (int k = 0; k < MyReportNameList.Count; k++)
            {
                if (MyReportNameList[k].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(MyReportNameList[k], MyReportNameList[k]);
                }
            }

            // The combo mirrors the tab captions in tab order, so its index 0 is tabControl1's
            // first page.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // Restores the per-user default layout. An empty value keeps index 0; the Persian
            // default and last-shown labels map to the two designer tabs; any other name selects
            // the tab keyed by the trimmed name.
            string MyRepDefault = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PazireshRepDefaultName");
            if (MyRepDefault == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {

                if (MyRepDefault.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (MyRepDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    // The key must match a saved name after trimming, because tabs were keyed by
                    // the names exactly as the store returned them.
                    tabControl1.SelectedTab = tabControl1.TabPages[MyRepDefault.Trim()];
                }
                // Shows the stored name as written, even when it selected one of the designer
                // tabs.
                comboBox_TarhPrint.Text = MyRepDefault;
            }

            // Focuses the grid with Row 0 and Col 2 as the current cell, so the user can start
            // editing at once.
            this.gridEX_Table.Select();
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;

            // From here on, grid edits count as user changes, and the change flag starts cleared
            // no matter what the loading steps left in it.
            myTableChangedByUser = true;
            myTableChenged = false;



            // Rebuilds the description-title font from the stored invoice print settings. The
            // style string is scanned for each flag name in turn: "bold" sets Bold, "regular"
            // resets to Regular, and italic, strikeout and underline are OR-ed on. Example: "Bold,
            // Underline", the form FontStyle.ToString writes, gives Bold | Underline. A string
            // holding both bold and regular ends as Regular plus any later flags.
            System.Drawing.FontStyle MyStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10 points, and an empty font name falls back to
            // Tahoma.
            float MyFizeFont = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFizeFont == 0)
            {
                MyFizeFont = 10;
            }

            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }

            // The color is kept as a packed ARGB int, the form Color.ToArgb produces; Color.Black
            // is stored as -16777216.
            int MyTozihatForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            // The cast truncates, so a stored 10.75 becomes 10, whereas button4_Click rounds.
            myAdvancedPrintData.TozihateTitrFontSize = (int)MyFizeFont;
            myAdvancedPrintData.TozihateTitrFontStyle = MyStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = MyTozihatForeColor;

        }
        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort. Perioty receives _Prioty
        /// and NoeSort receives the sort kind as given, with no check on either.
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
        /// Appends one column entry to myAdvancedPrintData.Cust_Print. Calling it again on the same
        /// object adds rows rather than replacing them, so callers that rebuild a layout create a
        /// new AdvancedPrintDATA first. _Pahana ends up in Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.ColName = _ColName;
            myAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedTablePrintDTO.Namayesh = _Namayesh;
            myAdvancedTablePrintDTO.Col = _Col;
            myAdvancedTablePrintDTO.GhalamName = _GhalamName;
            myAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            myAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            myAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            myAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }

        /// <summary>
        /// Opens a font dialog seeded with the stored description-title font, which is parsed the
        /// same way as at the end of Load. On OK it writes the choice both to myAdvancedPrintData
        /// and back to the invoice print settings, so later loads start from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle MyStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyStyle |= System.Drawing.FontStyle.Underline;
            }

            float MyFizeFont = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFizeFont == 0)
            {
                MyFizeFont = 10;
            }

            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }

            int MyTozihatForeColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            // Color.FromArgb(int) keeps the stored alpha byte, so a stored value with alpha 0
            // shows as fully transparent.
            fontDialog1.Font = new Font(MyFontName, MyFizeFont, MyStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(MyTozihatForeColor);
            // On Cancel nothing is changed, in memory or in the settings.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds half to even here: 10.5 gives 10, 11.5 gives 12 and 10.6 gives
                // 11.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(System.Math.Round((double)(fontDialog1.Font.Size)));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // The size is stored as the rounded integer, so a fractional size chosen in the
                // dialog is not kept.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

      

        /// <summary>
        /// Whatever the check state, the color page is removed if it is still present; the null
        /// test keeps repeated toggles from passing null to Remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage MyTabPage = tabControl2.TabPages["tabPage_Color"];
            if (MyTabPage != null)
            {
                tabControl2.TabPages.Remove(MyTabPage);
            }
        }

        

        /// <summary>
        /// Overwrites the layout stored under the selected tab's caption with the current grid
        /// rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current grid as a new named layout once the dialog returns a name. A name is
        /// rejected when it equals a designer tab key, when it equals an existing name after
        /// trimming and mapping Arabic yeh to Persian yeh, or when it equals the Persian default or
        /// last-shown label. The first two checks run inside the loop over saved names, so when the
        /// user has no saved names only the label check applies.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool NameIsTekrari = false;
            AdvancedPrintSetupSaveasEditForm Fm = new AdvancedPrintSetupSaveasEditForm();

            // Cancelling the dialog does nothing, not even the tab switch at the end.
            if (Fm.ShowDialog() == DialogResult.OK)
            {
                IList<string> MyReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PazireshSetting");
                for (int i = 0; i < MyReportNameList.Count; i++)
                {

                    // Returning here leaves tabControl2 on its current page, unlike the paths that
                    // reach the end.
                    if (Fm._ReportName.Trim() == "LastShow" || Fm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Apart from that mapping, the comparison is exact and case-sensitive: names
                    // that differ only in yeh form or outer spaces clash, while names that differ
                    // in letter case do not.
                    if (Fm._ReportName.Trim().Replace('ي', 'ی') == MyReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        NameIsTekrari = true;
                        break;
                    }
                }
                if (NameIsTekrari)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // Any name not rejected above reaches this check; the two Persian labels are
                // refused here even when no names are saved yet.
                if (Fm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && Fm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Setting gridEX_Table.Row makes each row current so GetValue reads it by
                    // column key, and the loop leaves the last row current. Convert turns a null
                    // cell into an empty string, 0 or false.
                    IList<AdvancedPrintSetupDATA> MyAdvancedTablePrint = new List<AdvancedPrintSetupDATA>();
                    for (int MyrowNumber = 0; MyrowNumber < gridEX_Table.RowCount; MyrowNumber++)
                    {
                        gridEX_Table.Row = MyrowNumber;
                        AdvancedPrintSetupDATA myprintHesabTablePrintDTO = new AdvancedPrintSetupDATA();
                        myprintHesabTablePrintDTO.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        myprintHesabTablePrintDTO.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                        myprintHesabTablePrintDTO.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        myprintHesabTablePrintDTO.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        myprintHesabTablePrintDTO.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        myprintHesabTablePrintDTO.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        myprintHesabTablePrintDTO.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        myprintHesabTablePrintDTO.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        myprintHesabTablePrintDTO.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        myprintHesabTablePrintDTO.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        myprintHesabTablePrintDTO.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        MyAdvancedTablePrint.Add(myprintHesabTablePrintDTO);
                    }




                    // The new tab takes the untrimmed dialog name as both key and caption,
                    // matching what was stored; the combo is not touched here.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "PazireshSetting", Fm._ReportName, MyAdvancedTablePrint))
                    {
                        tabControl1.TabPages.Add(Fm._ReportName, Fm._ReportName);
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
                // Selecting the settings page raises tabControl2_Selected when that page was not
                // already showing, and that handler rebuilds the combo from the tabs.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected tab's stored layout. The dialog opens with the current caption, and
        /// the new name passes the same checks as Save As, against every saved name including the
        /// tab's own.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool NameIsTekrari = false;
            AdvancedPrintSetupSaveasEditForm Fm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (Fm.ShowDialog() == DialogResult.OK)
            {
                IList<string> MyReportNameList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "PazireshSetting");
                for (int i = 0; i < MyReportNameList.Count; i++)
                {
                    if (Fm._ReportName.Trim() == "LastShow" || Fm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (Fm._ReportName.Trim().Replace('ي', 'ی') == MyReportNameList[i].Trim().Replace('ي', 'ی'))
                    {
                        NameIsTekrari = true;
                        break;
                    }
                }
                if (NameIsTekrari)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (Fm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && Fm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The store is updated using the old key before the tab's Name changes. The
                    // caption lookup then goes through SelectedTab.Name, which already holds the
                    // new name, so it finds the same tab.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "PazireshSetting", tabControl1.SelectedTab.Name, Fm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = Fm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = Fm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and then
        /// removes the tab; the store call comes first because it needs that Name.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PazireshSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item, not for the index and
        /// text changes made in code in Load and tabControl2_Selected, so only user picks are
        /// stored as the per-user default layout name.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "PazireshRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the default-layout combo whenever a page of tabControl2 is selected, so tabs
        /// added, renamed or removed in the meantime appear in it. The last-shown label maps to
        /// index 1, which assumes the LastShow page is tabControl1's second tab. Other names,
        /// including the default label, are written to the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string MyRepDefault = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PazireshRepDefaultName");
            if (MyRepDefault == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {

                if (MyRepDefault.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = MyRepDefault;
                }
            }
        }

        /// <summary>
        /// Reads every grid row into setup records, as Save As does, and updates the layout stored
        /// under the selected tab's Text. For user tabs Text equals Name; for the designer tabs it
        /// is the caption the designer gave them.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> MyAdvancedTablePrint = new List<AdvancedPrintSetupDATA>();
            for (int MyrowNumber = 0; MyrowNumber < gridEX_Table.RowCount; MyrowNumber++)
            {
                gridEX_Table.Row = MyrowNumber;
                AdvancedPrintSetupDATA myprintHesabTablePrintDTO = new AdvancedPrintSetupDATA();
                myprintHesabTablePrintDTO.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myprintHesabTablePrintDTO.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                myprintHesabTablePrintDTO.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myprintHesabTablePrintDTO.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myprintHesabTablePrintDTO.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myprintHesabTablePrintDTO.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myprintHesabTablePrintDTO.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myprintHesabTablePrintDTO.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myprintHesabTablePrintDTO.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myprintHesabTablePrintDTO.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myprintHesabTablePrintDTO.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                MyAdvancedTablePrint.Add(myprintHesabTablePrintDTO);
            }


           
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "PazireshSetting", tabControl1.SelectedTab.Text, MyAdvancedTablePrint);
        }
        /// <summary>
        /// Loads the grid for the newly selected tab and clears the change flag, since the grid
        /// then matches what was loaded. The SelectedTab assignments in Load also raise this event.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                // The default tab is always rebuilt from the hard-coded list, never from the
                // store. Replacing myAdvancedPrintData keeps FillList from appending to the old
                // rows, but it also drops the description-title font set in Load; button1_Click
                // fills in Tahoma 8 Bold black when those values are null.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    int ij = 1;
                    FillList("Radif", "ردیف", "ردیف", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("PazireshDate", "تاریخ پذیرش", "تاریخ پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("PazireshNumber", "شماره پذیرش", "شماره پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("RoomPazireshTypeName", "نوع پذیرش", "نوع پذیرش", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FullName", "نام مسافر", "نام مسافر", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("OfficeTel", "تلفن", "تلفن", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("OfficeMobile", "موبایل", "موبایل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FatherName", "نام پدر", "نام پدر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Sex", "جنسیت", "جنسیت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("SodoorLocation", "محل صدور", "محل صدور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("MosaferType", "نوع مسافر", "نوع مسافر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("BirthDay", "تاریخ تولد", "تاریخ تولد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("ReasonToTravel", "علت مسافرت", "علت مسافرت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Mabda", "مبدا", "مبدا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Maghsad", "مقصد", "مقصد", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CountryName", "نام کشور", "نام کشور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("RoomNumber", "شماره اتاق", "شماره اتاق", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FewHamrah", "تعداد همراه", "تعداد همراه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FewEghamat", "مدت اقامت", "مدت اقامت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("RoomPriceInOneDay", "قیمت اتاق", "قیمت اتاق", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("TotalPrice", "قیمت کل", "قیمت کل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("CheckInDate", "تاریخ ورود", "تاریخ ورود", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("CheckOutDate", "تاریخ خروج", "تاریخ خروج", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("Madarek", "مدارک تحویل گرفته شده", "مدارک", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("SayerText", "متن سایر", "متن سایر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("KhodroType", "نوع خودرو", "نوع خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("KhodroColor", "رنگ خودرو", "رنگ خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("KhodroPelak", "پلاک خودرو", "پلاک خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("GozarnamehNumber", "شماره گذرنامه", "شماره گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("GozarnamehType", "نوع گذرنامه", "نوع گذرنامه", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("GozarnamehExpireDate", "تاریخ انقضا گذرنامه", "تاریخ انقضا گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("VisaNumber", "شماره ویزا", "شماره ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("VisaType", "نوع ویزا", "نوع ویزا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("VisaExpireDate", "تاریخ انقضا ویزا", "تاریخ انقضا ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                    FillList("FNaghd", "نقد", "نقد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FCart", "کارت", "کارت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("FNesieh", "نسیه", "نسیه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Discount", "تخفیف", "تخفیف", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("Description", "توضیحات", "توضیحات", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("UserName", "نام کاربر", "نام کاربر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    // Hands the rebuilt layout to the grid, then makes the first row current.
                    this.fillmyTableGrid(myAdvancedPrintData);
                    this.gridEX_Table.Row = 0;
                    return;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is read under its Persian label, written here with
                    // Arabic yeh letters. When nothing is stored under that label, the hard-coded
                    // defaults are used instead.
                    IList<AdvancedPrintSetupDATA> MyAdvancedTablePrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PazireshSetting", "آخرين نمايش");

                    if (MyAdvancedTablePrint.Count > 0)
                    {
                        fillmyTableGridData(MyAdvancedTablePrint);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int ij = 1;
                        FillList("Radif", "ردیف", "ردیف", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("PazireshDate", "تاریخ پذیرش", "تاریخ پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("PazireshNumber", "شماره پذیرش", "شماره پذیرش", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("RoomPazireshTypeName", "نوع پذیرش", "نوع پذیرش", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FullName", "نام مسافر", "نام مسافر", true, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("OfficeTel", "تلفن", "تلفن", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("OfficeMobile", "موبایل", "موبایل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FatherName", "نام پدر", "نام پدر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Sex", "جنسیت", "جنسیت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("SodoorLocation", "محل صدور", "محل صدور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("MosaferType", "نوع مسافر", "نوع مسافر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("BirthDay", "تاریخ تولد", "تاریخ تولد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("ReasonToTravel", "علت مسافرت", "علت مسافرت", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Mabda", "مبدا", "مبدا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Maghsad", "مقصد", "مقصد", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CountryName", "نام کشور", "نام کشور", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("RoomNumber", "شماره اتاق", "شماره اتاق", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FewHamrah", "تعداد همراه", "تعداد همراه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FewEghamat", "مدت اقامت", "مدت اقامت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("RoomPriceInOneDay", "قیمت اتاق", "قیمت اتاق", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("TotalPrice", "قیمت کل", "قیمت کل", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckInDate", "تاریخ ورود", "تاریخ ورود", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("CheckOutDate", "تاریخ خروج", "تاریخ خروج", true, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Madarek", "مدارک تحویل گرفته شده", "مدارک", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("SayerText", "متن سایر", "متن سایر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("KhodroType", "نوع خودرو", "نوع خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("KhodroColor", "رنگ خودرو", "رنگ خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("KhodroPelak", "پلاک خودرو", "پلاک خودرو", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("GozarnamehNumber", "شماره گذرنامه", "شماره گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("GozarnamehType", "نوع گذرنامه", "نوع گذرنامه", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("GozarnamehExpireDate", "تاریخ انقضا گذرنامه", "تاریخ انقضا گذرنامه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("VisaNumber", "شماره ویزا", "شماره ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("VisaType", "نوع ویزا", "نوع ویزا", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("VisaExpireDate", "تاریخ انقضا ویزا", "تاریخ انقضا ویزا", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("FNaghd", "نقد", "نقد", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FCart", "کارت", "کارت", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("FNesieh", "نسیه", "نسیه", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Discount", "تخفیف", "تخفیف", false, ij++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("Description", "توضیحات", "توضیحات", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("UserName", "نام کاربر", "نام کاربر", false, ij++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        this.fillmyTableGrid(myAdvancedPrintData);
                    }
                    this.gridEX_Table.Row = 0;
                    return;
                }
                else
                {
                    // Any other tab loads the layout keyed by its Name; unlike the two branches
                    // above, this branch does not reset the current row.
                    IList<AdvancedPrintSetupDATA> MyAdvancedTablePrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "PazireshSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(MyAdvancedTablePrint);
                }
            }
        }


        /// <summary>
        /// Prints. Returns at once when the inherited _NoPrinterDefine flag is set, then requires
        /// at least one row with Namayesh checked. It copies the page options and every grid row
        /// into myAdvancedPrintData and opens PazireshPreviewForm modally on the dataset.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine) { return; }
            bool MyNamyesh = false;
            // Stops at the first shown row. If the loop ends without finding one, MyNamyesh holds
            // the last row's false and the print is refused; an empty grid also leaves it false.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                MyNamyesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (MyNamyesh)
                {
                    break;
                }
            }
            if (MyNamyesh == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // These null checks cover the case where tabControl1_Selected has replaced
            // myAdvancedPrintData, since the new object no longer carries the fonts set during
            // Load.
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




            // The report date is passed as the masked box's raw text; the designer seeds it with a
            // fixed date string.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            // Margins and heights come from the up-down controls, whose starting values Load
            // raised to their minimums. Values the user enters here are not written back to the
            // settings.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // The description title is trimmed; the printer and paper names are passed exactly as
            // typed.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;



            // Cust_Print is emptied and rebuilt from the grid, so whatever the grid holds now,
            // saved or not, is what gets printed.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                myAdvancedTablePrintDTO.FieldName = System.Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrintDTO.ColName = System.Convert.ToString(gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrintDTO.OnvaneTitr = System.Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrintDTO.Namayesh = System.Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrintDTO.Col = System.Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myAdvancedTablePrintDTO.GhalamName = System.Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrintDTO.GhalamStyle = System.Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrintDTO.GhalamSize = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrintDTO.GhalamForeColorCode = System.Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrintDTO.JahateNamayesh = System.Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrintDTO.Pahna = System.Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
            }

            // Color condition mode: 1 when radioButton_No is checked (the designer default), 2 for
            // radioButton_Value, 3 for radioButton_Back, and 4 otherwise.
            myAdvancedPrintData.CustPrintColor = "";
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }
            // The back and fore colors come from the swatch boxes' BackColor and are split into
            // channel ints from 0 to 255; the title back color is passed as one ARGB int instead.
            myAdvancedPrintData.BackColor_Red = System.Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = System.Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = System.Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = System.Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = System.Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = System.Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = this.editBox_TitrBackColor.BackColor.ToArgb();

           
            // ShowDialog blocks until the preview closes; the preview form is not disposed here.
            PazireshPreviewForm fm = new PazireshPreviewForm(ds, myAdvancedPrintData);
            fm.ShowDialog();

     
            
        }

        /// <summary>
        /// Any cell edit marks the grid as changed, which arms the save prompts in
        /// tabControl1_Deselecting and FormClosing.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            this.myTableChenged = true;
        }

        /// <summary>
        /// Runs while the outgoing tab is still selected, so SavemyTable writes to that tab's
        /// layout. The flag is cleared before asking, so answering No does not bring the question
        /// back for the same edits. The default tab never prompts, because it is not stored.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && this.myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (Telbelor.MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                    " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    SavemyTable();
                }

            }
        }

        /// <summary>
        /// With unsaved edits on a stored tab, first asks whether to leave, and No cancels the
        /// close. Yes then asks whether to save, and the form closes either way. Without edits, or
        /// on the default tab, the form closes without asking.
        /// </summary>
        private void PazireshAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && this.myTableChenged && this.tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (Telbelor.MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟",
                    " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {


                    if (Telbelor.MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟",
                        " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                    // Return only ends the handler; the close goes ahead because e.Cancel stays
                    // false.
                    return;
                }
                else
                {
                    // Keeps the form open. The edits and the change flag stay as they were, so the
                    // next close asks again.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Deletes the stored last-shown layout, passing the label through the inherited
        /// SafeFarsiStr, and clears the change flag so FormClosing does not prompt, then closes. If
        /// nothing remains stored under that name, the LastShow tab shows the hard-coded defaults
        /// on the next open.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "PazireshSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Drops the form's reference to the dataset passed to the constructor. The dataset is not
        /// disposed here, so the caller keeps ownership of it.
        /// </summary>
        private void PazireshAdvancedPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ds = null;
        }
    }
}
