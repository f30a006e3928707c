/*
 * Builds and prints the debtors/creditors report. Load sets up the column, sort and filter grids
 * from stored settings. The user then picks filter rows, columns and sort order across the tabs.
 * button1_Click turns those grids into a parameterised WHERE clause, an ORDER BY string and a
 * readable condition sentence, then queries dbo.Bedehkaran grouped per customer. When the
 * before-date option is on, it adds each customer's earlier balance and opens the preview. Column
 * layouts are saved per user under "BedehkaranSetting", one tabControl1 page per saved name.
 * Selecting a page loads its layout, and leaving a page or closing the form offers to save edits,
 * guarded by two shared flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class BedehkaranAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Parameterless constructor. It builds the designer layout first and then the data-access
        /// helpers the other constructor also needs. The remaining helpers (m_CommonDA,
        /// m_SetupNetDA, m_SoftwareSettingDA, m_InvoicePrintSettingDA, m_MyPcDefaultDA) are only
        /// created in the Load handler, so no code that uses them may run before Load.
        /// </summary>
        public BedehkaranAdvancedPrintForm()
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_SarfaslDA = new SarfaslDA();
        }



        /// <summary>
        /// Same setup as the parameterless constructor, but it also keeps the invoice passed in.
        /// </summary>
        public BedehkaranAdvancedPrintForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();
            myInvoiceData = Invoice_Data;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_SarfaslDA = new SarfaslDA();
        }

        #region Local Method & Function

        /// <summary>
        /// The report definition handed to the preview form: the column list (Cust_Print), the sort
        /// list (Cust_PrintSort), the title fonts, the page options and the ORDER BY text.
        /// tabControl1_Selected replaces it with a fresh instance when the default layout has to be
        /// rebuilt.
        /// </summary>
        private AdvancedPrintDATA  myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private InvoiceData myInvoiceData;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by gridEX_Table_CellValueChanged and cleared whenever a layout is loaded, saved or
        /// abandoned. The save prompts in tabControl1_Deselecting and FormClosing fire only when
        /// this flag and myTableChangedByUser are both true.
        /// </summary>
        private bool myTableChenged = false;
        /// <summary>
        /// Stays false for all of Load, so the layout filling done there does not count as user
        /// edits. The last steps of Load switch it on.
        /// </summary>
        private bool myTableChangedByUser = false;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SarfaslDA m_SarfaslDA;

        /// <summary>
        /// The helper objects are created first because every step below reads settings through
        /// them. The order of the later steps matters: the table and sort lists must be filled
        /// before the grids are bound, and the tab list before the combo box is filled.
        /// </summary>
        private void BedehkaranAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            
            // The before-date box starts with today's date as produced by MiladiToShamsi. It stays
            // disabled, together with the impact checkbox, until checkBox_ShowMandehAzGhabl is
            // ticked.
            maskedEditBox_BeforeDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_BeforeDate.Enabled = false;
            checkBox_MandehHasTaseer.Enabled = false; 


            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int iReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Enforces a minimum title height and writes the corrected value back, so later loads
            // read it already corrected. Example: a stored 3 becomes 5 both on screen and in the
            // settings store.
            if (iReportTitrHeight < 5)
            {
                iReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", iReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = iReportTitrHeight;
            
            
            // Same clamp for row height with a minimum of 7: a stored 4 is shown and saved as 7.
            int iRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (iRowHeight < 7)
            {
                iRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", iRowHeight);
            }
            integerUpDown_RowHeight.Value = iRowHeight;

            // Same clamp for bottom height with a minimum of 10.
            int iBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (iBottomHeight < 10)
            {
                iBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", iBottomHeight);
            }
            integerUpDown_BottomHeight.Value = iBottomHeight;

            // Same clamp for column-title height with a minimum of 7.
            int iReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (iReportColTitleHeight < 7)
            {
                iReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", iReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = iReportColTitleHeight;


            // Printer and paper names are stored per machine, keyed by the host name trimmed and
            // lower-cased. For example, "PC-01 " is looked up as "pc-01", so the same machine
            // matches whatever case the DNS name comes back in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // The anchors are set here rather than in the designer. With these, the controls
            // stretch or stay pinned to the right edge when the form is resized.
            this.tabControl2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.checkBox_HorizentileLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox_VerticalLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_Save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_SaveAs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_EditTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_DeleteTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            // Hides the description text box, its label and the font button. As a result,
            // button4_Click cannot be reached through the visible UI.
            this.label3.Visible = false;
            this.textBox1.Visible = false;
            button4.Visible = false;
            this.Text = "گزارش کلی حساب اشخاص";


            // These columns stay in the grid data and are still copied into the DTOs by
            // button1_Click and SavemyTable. They are only hidden from view.
            this.gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            this.gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;


            // Gives the font-size column an ellipsis button. The handler for that button lives
            // outside this class's shown handlers.
            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // The indexer returns null when no page has that key, which is why there is a check
            // before each Remove. This removes the save/restore and colour pages from tabControl2.
            TabPage myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
            TabPage myTabPage2 = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage2 != null)
            {
                tabControl2.TabPages.Remove(myTabPage2);
            }


            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // The default column layout. icol++ numbers the Col values 1 to 17 in call order, so
            // moving a call changes its printed position. The arguments are, in order: field,
            // column name, title, visible, position, font, size, fore colour, style, sample text,
            // direction, width and back colour. MandehAzGhabl starts hidden and is shown by
            // checkBox_ShowMandehAzGhabl_CheckedChanged. The same seventeen calls appear twice
            // more in tabControl1_Selected, and all three copies must stay in step.
            int icol = 1;
            FillList("Radif", "ردیف", "ردیف", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SarfaslCode", "کد حسابداری", "کد حسابداری", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 45, Color.White.ToArgb());
            FillList("MandehAzGhabl", "مانده قبل از تاریخ", "مانده قبل از تاریخ", false, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumBed", "جمع ستون بدهکاری", "جمع ستون بدهکاری", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumBes", "جمع ستون بستانکاری", "جمع ستون بستانکاری", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumMandehBed", "مانده بدهکاری", "مانده بدهکاری", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumMandehBes", "مانده بستانکاری", "مانده بستانکاری", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("SumMandeh", "مانده", "مانده", true, icol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("Tashkhis", "تشخیص", "تشخیص", true, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 12, Color.White.ToArgb());
            FillList("RegionName", "نام منطقه", "نام منطقه", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("Job", "شغل", "شغل", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("Reserve1", "فیلد اختیاری 1", "فیلد اختیاری 1", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("Reserve2", "فیلد اختیاری 2", "فیلد اختیاری 2", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("Reserve3", "فیلد اختیاری 3", "فیلد اختیاری 3", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
            FillList("Reserve4", "فیلد اختیاری 4", "فیلد اختیاری 4", false, icol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());





            // Binds the freshly filled Cust_Print list to gridEX_Table through the base class.
            fillmyTableGrid(myAdvancedPrintData);

            // icol is reset, so the sort priorities run from 1 to 12. Only FullName is selected by
            // default. The last argument of 1 means ascending, because button1_Click writes ASC
            // for NoeSort 1 and DESC for any other value.
            icol = 1;
            FillListSort("CustomerCode", "کد طرف حساب", false, icol++, 1);
            FillListSort("SarfaslCode", "کد حسابداری", false, icol++, 1);
            FillListSort("FullName", "نام طرف حساب", true, icol++, 1);
            FillListSort("SumBed", "جمع ستون بدهکاری", false, icol++, 1);
            FillListSort("SumBes", "جمع ستون بستانکاری", false, icol++, 1);
            FillListSort("SumMandeh", "مانده", false, icol++, 1);
            FillListSort("RegionName", "نام منطقه", false, icol++, 1);
            FillListSort("Job", "شغل", false, icol++, 1);
            FillListSort("Reserve1", "فیلد اختیاری 1", false, icol++, 1);
            FillListSort("Reserve2", "فیلد اختیاری 2", false, icol++, 1);
            FillListSort("Reserve3", "فیلد اختیاری 3", false, icol++, 1);
            FillListSort("Reserve4", "فیلد اختیاری 4", false, icol++, 1);
            fillmyGridSort(myAdvancedPrintData);



            // Fallback fonts for the description and the report title. The description values are
            // overwritten at the end of Load from the invoice print settings, while the title
            // values are kept.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Offers the filter fields. The key is the SQL column name and the text is the Persian
            // label. BuildWhereCondition gives special handling to keys containing "Date", keys
            // ending in "Id", and MoienCode.
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("CustomerCode", "کد طرف حساب");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarfaslCode", "کد حسابداری");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("MoienCode", "نام معین");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SanadDate", "تاریخ");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("RegionId", "نام منطقه");
            this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("Job", "شغل");

            // Clearing the selection first means the next assignment is a real change of page.
            // That way tabControl1_Selected runs and loads the LastShow layout into gridEX_Table,
            // even if LastShow was already the selected page.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                        
            // Adds one tab per saved layout for the current user, with the tab's key and text both
            // set to the saved name. The last-show record is skipped because the designer already
            // supplies a LastShow page. Arabic yeh is replaced by Persian yeh so either spelling
            // of that name matches.
            IList<string> myReportNameForUser = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting");
            for (int i = 0; i < myReportNameForUser.Count; i++)
            {
                if (myReportNameForUser[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myReportNameForUser[i], myReportNameForUser[i]);
                }
            }


            // The combo box lists the tab texts in tab order, so combo index i corresponds to tab
            // page i.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            comboBox_TarhPrint.SelectedIndex = 0;
            // Restores the user's default layout. An empty value keeps index 0. The two reserved
            // Persian names map to the fixed designer pages, and any other name selects the tab
            // whose key is the trimmed name. Selecting a page here runs tabControl1_Selected,
            // which reloads the grid before the combo text is set.
            string myDefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "BedehkaranRepDefaultName");
            if (myDefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myDefaultReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (myDefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[myDefaultReportName.Trim()];
                }
                comboBox_TarhPrint.Text = myDefaultReportName;
            }


            // Puts focus on the filter grid and sets the starting cursor cells. The table cursor
            // starts on column 2 of the first row.
            this.gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From here on, edits to the table count as the user's own. The dirty flag is cleared
            // so the layout loading done above does not trigger a save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;



            // The stored style is parsed by substring search on the lower-cased text, and the
            // order of the checks matters. "bold" sets Bold, but a later match on "regular" resets
            // it to Regular. Italic, Strikeout and Underline are OR'd on afterwards. Example:
            // "Bold, Italic" gives Bold|Italic, while "Regular, Underline" gives Underline.
            FontStyle myStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Bold.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Regular.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Italic.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Strikeout.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Strikeout;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Underline.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Underline;
            }

            // A stored size of 0 is treated as unset and becomes 10. The int cast below truncates
            // fractions, so 10.5 is stored as 10.
            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0)
            {
                mySize = 10;
            }

            // An empty font name falls back to Tahoma.
            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "")
            {
                myName = "Tahoma";
            }

            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // Replaces the fixed description-font values set earlier in Load with the invoice
            // print settings parsed above. The style goes in as FontStyle.ToString(), for example
            // "Bold, Italic".
            myAdvancedPrintData.TozihateTitrFontName = myName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)mySize;
            myAdvancedPrintData.TozihateTitrFontStyle = myStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode= myColorCode;



        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort. The order of calls becomes the row order in
        /// the sort grid, and Perioty carries the priority number passed in.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO obj = new AdvancedPrintSortDTO();
            obj.FieldName = _FieldName;
            obj.Onvan = _Onvan;
            obj.Entekhab = _Entekhab;
            obj.Perioty = _Prioty;
            obj.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(obj);
        }

        /// <summary>
        /// Appends one column entry to Cust_Print. The position, font, width and direction all come
        /// straight from the caller.
        /// </summary>
        private void FillList(string _FieldName, string _ColName
            , string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize
            , int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO obj = new AdvancedTablePrintDTO();
            obj.FieldName = _FieldName;
            obj.ColName = _ColName;
            obj.OnvaneTitr = _OnvaneTitr;
            obj.Namayesh = _Namayesh;
            obj.Col = _Col;
            obj.GhalamName = _GhalamName;
            obj.GhalamSize = _GhalamSize;
            obj.GhalamForeColorCode = _GhalamForeColorCode;
            obj.GhalamStyle = _GhalamStyle;
            obj.NemonehGhalam = _NemonehGhalam;
            obj.JahateNamayesh = _JahateNamayesh;
            obj.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(obj);
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Here it is used only to build the ConditionText display strings.
        /// Passing null throws, because Replace is called on the value.
        /// </summary>
        private string SafeSqlStr(string _Value)
        {
            return _Value.Replace("'", "''");
        }

        private string BuildWhereCondition(string _FieldName, string _Operator, IList<SqlParameter> _Params)
        {
            string myParam = "@w" + _Params.Count;
            string myConditionValue = Convert.ToString(this.gridEX_Where.GetValue("ConditionValue"));
            // The Persian "contains" and "does not contain" operators become LIKE and NOT LIKE,
            // with the % wildcards joined on in SQL around the parameter. Example: Job with value
            // "ab" gives Job Like '%' + @w0 + '%'.
            if (_Operator == "شامل" || _Operator == "شامل نباشد")
            {
                _Params.Add(new SqlParameter(myParam, myConditionValue));
                return _FieldName + (_Operator == "شامل" ? " Like " : " NOT Like ") + "'%' + " + myParam + " + '%'";
            }
            // Only these four comparison operators pass through into the SQL text. Any other
            // operator text yields null.
            if (_Operator != "=" && _Operator != "<>" && _Operator != ">=" && _Operator != "<=")
            {
                return null;
            }
            // For date fields, the value goes through ShamsiToMiladi, and the first ten characters
            // of the resulting DateTime's ToString() are sent as a string parameter.
            if (_FieldName.IndexOf("Date") >= 0)
            {
                _Params.Add(new SqlParameter(myParam, m_CommonDA.ShamsiToMiladi(myConditionValue).ToString().Substring(0, 10)));
                return _FieldName + " " + _Operator + " " + myParam;
            }
            // Id fields compare against the hidden IdValue cell, which the picker fills, not
            // against the displayed name. For a region, the user sees its name while the query
            // compares RegionId.
            if (_FieldName.EndsWith("Id"))
            {
                _Params.Add(new SqlParameter(myParam, Convert.ToString(this.gridEX_Where.GetValue("IdValue"))));
                return _FieldName + " " + _Operator + " " + myParam;
            }
            // MoienCode filters by SarfaslCode prefix. "=" becomes LIKE value + '%', and "<>"
            // becomes NOT LIKE. Example: value 1101 matches code 110105. ISNULL treats a missing
            // code as an empty string.
            if (_FieldName == "MoienCode")
            {
                _Params.Add(new SqlParameter(myParam, myConditionValue));
                return " ISNULL(SarfaslCode,'') " + (_Operator == "=" ? " Like " : " NOT Like ") + myParam + " + '%'";
            }
            // Every remaining field is compared with ISNULL(field,''), so rows with a NULL value
            // are compared as empty text.
            _Params.Add(new SqlParameter(myParam, myConditionValue));
            return " ISNULL(" + _FieldName + ",'') " + _Operator + " " + myParam;
        }


        #endregion

        #region Event Handler

        /// <summary>
        /// Opens a font dialog seeded from the stored description font, parsed the same way as at
        /// the end of Load. On OK, it updates myAdvancedPrintData and writes all four values back
        /// to the invoice print settings. The size is rounded with Math.Round, so 10.5 gives 10 and
        /// 11.5 gives 12.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FontStyle myStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Bold.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = FontStyle.Bold;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Regular.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = FontStyle.Regular;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Italic.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Italic;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Strikeout.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Strikeout;
            }

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf(FontStyle.Underline.ToString().ToLower().Trim()) >= 0)
            {
                myStyle = myStyle | FontStyle.Underline;
            }

            float mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0)
            {
                mySize = 10;
            }

            string myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "")
            {
                myName = "Tahoma";
            }

            int myColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // The dialog starts on the stored font, size and style. ShowColor lets the user also
            // pick the description colour.
            fontDialog1.Font = new Font(myName, mySize, myStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myColorCode);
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
        /// When the field changes, the matching operator choices are added to the Condition list.
        /// When the value changes, ConditionText is rebuilt. ConditionText is a display string with
        /// values quoted inline. button1_Click only checks that it is non-empty and builds the real
        /// SQL separately in BuildWhereCondition.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {


                // Entries are added without clearing first. gridEX_Where_EditingCell clears and
                // refills the same list whenever editing of FieldName or Condition begins.
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "CustomerCode":
                    case "SarfaslCode":
                    case "Job":
                        {

                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        }
                        break;

                    case "RegionId":
                    case "MoienCode":
                        {
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }
                        break;

                    case "SanadDate":
                        {
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        }
                        break;

                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only once both the field and the operator are chosen.
                // Otherwise the previous text is left as it was.
                if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Any operator text without the Persian "contains" word takes the comparison
                    // branch. The two contains forms are handled in the else branch below.
                    if (this.gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (((string)this.gridEX_Where.GetValue("FieldName")).ToString().IndexOf("Date") < 0)
                        {
                            if (((string)this.gridEX_Where.GetValue("FieldName")).ToString().EndsWith("Id"))
                            {
                                // Id fields show the hidden IdValue in the text. Example: RegionId
                                // = '5'.
                                this.gridEX_Where.SetValue("ConditionText", ((string)this.gridEX_Where.GetValue("FieldName")).ToString() + " " +
                                    ((string)this.gridEX_Where.GetValue("Condition")).ToString() + " '" + this.gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                            else
                            {
                                if (((string)this.gridEX_Where.GetValue("FieldName")).ToString() != "MoienCode")
                                {
                                    // Example: field Job, operator =, value x gives "
                                    // ISNULL(Job,'') = 'x'".
                                    this.gridEX_Where.SetValue("ConditionText", " ISNULL(" + ((string)this.gridEX_Where.GetValue("FieldName")).ToString() + ",'') " +
                                      ((string)this.gridEX_Where.GetValue("Condition")).ToString() + " '" + SafeSqlStr(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()) + "'");
                                }
                                else
                                {
                                    // For MoienCode, any operator other than "=" is shown as NOT
                                    // Like, which matches how BuildWhereCondition treats "<>".
                                    string _Operator = ((string)this.gridEX_Where.GetValue("Condition")).ToString();
                                    switch (_Operator)
                                    {
                                        case "=":
                                            this.gridEX_Where.SetValue("ConditionText", " ISNULL(" + "SarfaslCode,'')  Like '" + SafeSqlStr(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()) + "%'");
                                            break;

                                        default:
                                            this.gridEX_Where.SetValue("ConditionText", " ISNULL(" + "SarfaslCode,'')  NOT Like '" + SafeSqlStr(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()) + "%'");
                                            break;
                                    }


                                }
                            }
                        }
                        else
                        {
                            // The date text is the first ten characters of the DateTime returned
                            // by ShamsiToMiladi, wrapped in quotes after the field and operator.
                            this.gridEX_Where.SetValue("ConditionText", ((string)this.gridEX_Where.GetValue("FieldName")).ToString() + " " +
                                   ((string)this.gridEX_Where.GetValue("Condition")).ToString() + " '" +
                                   m_CommonDA.ShamsiToMiladi(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()).ToString().Substring(0, 10) + "'");
                        }

                    }
                    else
                    {
                        // The "contains" forms wrap the value in % wildcards. Example: Job Like
                        // '%ab%'.
                        switch (this.gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                this.gridEX_Where.SetValue("ConditionText", ((string)this.gridEX_Where.GetValue("FieldName")).ToString() + " Like '%" + SafeSqlStr(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()) + "%'");
                                break;

                            case "شامل نباشد":
                                this.gridEX_Where.SetValue("ConditionText", ((string)this.gridEX_Where.GetValue("FieldName")).ToString() + " NOT Like '%" + SafeSqlStr(((string)this.gridEX_Where.GetValue("ConditionValue")).ToString()) + "%'");
                                break;
                        }
                    }
                }
            }

        }



        /// <summary>
        /// Before the user edits the field or operator cell, the Condition list is rebuilt from
        /// scratch for the row's current field. If the field is empty or unknown, the list stays
        /// empty, so no operator can be chosen.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "CustomerCode":
                    case "SarfaslCode":
                    case "Job":
                        {

                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        }
                        break;

                    case "RegionId":
                    case "MoienCode":
                        {
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }
                        break;

                    case "SanadDate":
                        {
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Value pickers are offered only on the ConditionValue button and only after both the
        /// field and the operator are set. After a pick, each case moves the cursor to column 0 and
        /// back, then sends Enter. That commits the edit, so CellValueChanged runs and
        /// ConditionText is rebuilt. SendKeys goes to whichever window is active at that moment.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            string myFieldName;
            if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "")
            {
                if (this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {


                    if (e.Column.Key == "ConditionValue")
                    {
                        myFieldName = ((string)this.gridEX_Where.GetValue("FieldName")).ToString();
                        switch (myFieldName)
                        {
                            case "RegionId":
                                // The region list fills two cells: IdValue gets the region id,
                                // which the SQL uses, and ConditionValue gets the region name,
                                // which the user sees.
                                RegionList myRegionList = new RegionList();
                                if (myRegionList.ShowDialog() != DialogResult.OK)
                                    break;
                                this.gridEX_Where.SetValue("IdValue", myRegionList.Region_Data.RegionId);
                                this.gridEX_Where.SetValue("ConditionValue", myRegionList.Region_Data.RegionName);
                                this.gridEX_Where.Col = 0;
                                this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                                break;

                            case "SanadDate":
                                // Date entry uses the same input form as the text fields, with
                                // different size and mode arguments. The returned text becomes
                                // ConditionValue.
                                AdvancedPrintColorButtonClickForm myDateFrm = new AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                                if (myDateFrm.ShowDialog() != DialogResult.OK)
                                    break;

                                this.gridEX_Where.SetValue("ConditionValue", myDateFrm.retValue.ToString());
                                this.gridEX_Where.Col = 0;
                                this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                                break;

                            case "CustomerCode":
                            case "SarfaslCode":
                            case "Job":
                                AdvancedPrintColorButtonClickForm myFrm = new AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                                if (myFrm.ShowDialog() != DialogResult.OK)
                                    break;

                                this.gridEX_Where.SetValue("ConditionValue", myFrm.retValue.ToString());
                                this.gridEX_Where.Col = 0;
                                this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                                break;


                            case "MoienCode":
                                // The list comes from FindAllCustomerMoienSarfasl, and the
                                // dialog's retValue is read as a SarfaslId. That record is then
                                // loaded so IdValue gets the id and ConditionValue gets the
                                // SarfaslCode, which the LIKE prefix match in BuildWhereCondition
                                // uses.
                                CustomerDA myCustVoin = new CustomerDA();

                                AdvancedPrintColorButtonClickForm MyLis = new AdvancedPrintColorButtonClickForm(this.gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + this.gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, myCustVoin.FindAllCustomerMoienSarfasl(), "Sarfasl", "SarfaslName", "SarfaslId");
                                if (MyLis.ShowDialog() == DialogResult.OK)
                                {
                                    SarfaslDATA mySarfasl = m_SarfaslDA.GetById(Convert.ToInt32(MyLis.retValue));
                                    this.gridEX_Where.SetValue("IdValue", Convert.ToInt32(mySarfasl.SarfaslId));
                                    this.gridEX_Where.SetValue("ConditionValue", mySarfasl.SarfaslCode);
                                    this.gridEX_Where.Col = 0;
                                    this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs the report. It validates that a column is visible, copies the settings and the
        /// column grid into myAdvancedPrintData, and removes incomplete filter rows. Then it builds
        /// the parameterised WHERE, the ORDER BY and a Persian description, queries and
        /// post-processes the data, optionally merges the before-date balances, and shows the
        /// preview. It returns at once when the base-class flag _NoPrinterDefine is set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }


            // Scans rows until the first one with Namayesh true. If none is found, a message is
            // shown and nothing is queried.
            bool myColumnSelected = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;
                myColumnSelected = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                if (myColumnSelected == true)
                {
                    break;
                }
            }
            if (myColumnSelected == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // Restores the default fonts when either font name or style was never set.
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

            // Copies the page options from the settings controls into the report definition.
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

            // Cust_Print is rebuilt from the grid rows, so the user's edits and the row order in
            // gridEX_Table are what the preview receives. Each row is read by moving
            // gridEX_Table.Row, which leaves the cursor on the last row.
            myAdvancedPrintData.Cust_Print.Clear();
            AdvancedTablePrintDTO myAdvancedTablePrintDTO;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;

                myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                myAdvancedTablePrintDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                myAdvancedTablePrintDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                myAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                myAdvancedTablePrintDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                myAdvancedTablePrintDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                myAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                myAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedTablePrintDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
            }
            myAdvancedPrintData.CustPrintColor = "";

            // Every clause is appended as "( clause) AND ". The trailing five characters, " AND ",
            // are cut off after the loop. Examples: with no clauses the result is " where (1=1)";
            // with one it is " where (1=1) AND ( ... ) ". The (1=1) means there is always
            // something before the first AND.
            string myStrWhere = " where (1=1) AND ";
            // Removes any row missing a field, operator, value or ConditionText; the row is gone
            // from the grid for good. Decrementing i makes the loop re-check the row that moves up
            // into the deleted row's index.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;


                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == ""
                    || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    this.gridEX_Where.CurrentRow.Delete();
                    i--;
                }
            }


            // One parameter list is shared by all clauses, so BuildWhereCondition numbers the
            // parameters @w0, @w1 and so on without repeats.
            List<SqlParameter> myWhereParams = new List<SqlParameter>();
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;

                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    string myField = Convert.ToString(this.gridEX_Where.GetValue("FieldName"));
                    // Only these six fields become SQL. A row with any other FieldName is ignored
                    // by the query.
                    switch (myField)
                    {
                        case "RegionId":
                        case "CustomerCode":
                        case "SarfaslCode":
                        case "SanadDate":
                        case "Job":
                        case "MoienCode":
                            string myClause = BuildWhereCondition(myField, Convert.ToString(this.gridEX_Where.GetValue("Condition")), myWhereParams);
                            if (myClause != null)
                            {
                                myStrWhere = myStrWhere + "( " + myClause + ") AND ";
                            }
                            break;
                    }
                }
            }

            myStrWhere = myStrWhere.Substring(0, myStrWhere.Length - 5);

            // If the cleanup removed every row, one blank row is added back so the user can enter
            // a filter again.
            if (this.gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            // Each selected sort row adds "Field ASC ," or "Field DESC ,". The last two
            // characters, " ,", are trimmed afterwards. Example: FullName ascending gives " Order
            // By FullName ASC". If nothing is selected, the string becomes a single space. The
            // check uses IndexOf > 0 because the text starts with " Order By".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";


            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                this.gridEX_Sort.Row = i;

                if (Convert.ToBoolean(this.gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(this.gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + ((string)this.gridEX_Sort.GetValue("FieldName")).ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr + ((string)this.gridEX_Sort.GetValue("FieldName")).ToString() + " DESC ,";
                    }
                }
            }
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }


            // Builds the Persian sentence shown in the preview. Each row adds "label operator
            // value و " (the connecting word with a space on each side). The label and operator
            // are reset after each row.
            string myWho = "";
            string myWhat = "";
            string myCondition = "";
            string myValue = "";
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                int mySarfaslId = 0;
                // Rows with a null FieldName add nothing. After the cleanup above, that can only
                // be the blank row re-added when every row was removed.
                if (((string)this.gridEX_Where.GetValue("FieldName")) != null)
                {
                    switch (((string)this.gridEX_Where.GetValue("FieldName")).ToString())
                    {

                        case "RegionId":
                            myWho = "منطقه";
                            myValue = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString();
                            break;
                        case "CustomerCode":
                            myWho = "کد طرف حساب";
                            myValue = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString();
                            break;
                        case "SarfaslCode":
                            myWho = "کد حسابداری";
                            myValue = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString();
                            break;
                        case "MoienCode":
                            myWho = "نام معین";
                            // For MoienCode, the description shows the Sarfasl name loaded by the
                            // hidden IdValue instead of the code.
                            mySarfaslId = Convert.ToInt32(this.gridEX_Where.GetValue("IdValue").ToString());
                            myValue = m_SarfaslDA.GetById(mySarfaslId).SarfaslName;
                            break;
                        case "SanadDate":
                            myWho = "تاریخ";
                            // The grid value is read as yyyy/mm/dd and reordered for display.
                            // Example: 1394/09/25 becomes 25/09/1394. A value shorter than ten
                            // characters would make Substring throw.
                            string miladiyear = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString().Substring(0, 4);
                            string miladiMonth = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString().Substring(5, 2);
                            string miladiday = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString().Substring(8, 2);
                            myValue = miladiday + "/" + miladiMonth + "/" + miladiyear;
                            break;
                        case "Job":
                            myWho = "شغل";
                            myValue = ((string)this.gridEX_Where.GetValue("ConditionValue")).ToString();
                            break;
                    }
                    switch (((string)this.gridEX_Where.GetValue("Condition")).ToString())
                    {
                        case "=":
                            myCondition = "مساوی";
                            break;

                        case ">=":
                            myCondition = "بزرگتر مساوی";
                            break;

                        case "<=":
                            myCondition = "کوچکتر مساوی";
                            break;

                        case "<>":
                            myCondition = "مخالف";
                            break;

                        case "شامل":
                            myCondition = "شامل";
                            break;


                        case "شامل نباشد":
                            myCondition = "شامل نباشد";
                            break;
                    }
                    myWhat = myWhat + myWho + " " + myCondition + " " + myValue + " و ";
                    myWho = "";
                    myCondition = "";
                }
            }

            // Adds the before-date sentence with the date typed in the box, followed by one of two
            // endings depending on checkBox_MandehHasTaseer.
            if (checkBox_ShowMandehAzGhabl.Checked)
            {
                myWhat = myWhat + "مانده قبل از تاریخ " + maskedEditBox_BeforeDate.Text + " محاسبه گردد ";
                if (checkBox_MandehHasTaseer.Checked)
                {
                    myWhat = myWhat + "و مانده از قبل در مانده جدید تاثیر داشته باشد     ";
                }
                else
                {
                    myWhat = myWhat + "و مانده از قبل در مانده جدید تاثیر نداشته باشد     ";
                }
            }

            // Cutting the last three characters removes the trailing " و " left by the row loop.
            // When the before-date sentence was added, it ends in spaces instead, so only those
            // are trimmed. The closing word " باشد " is appended only without the before-date
            // option. With no conditions, a fixed "no special condition" sentence is used.
            if (myWhat.Length > 0)
            {
                myWhat = myWhat.Substring(0, myWhat.Length - 3);
                if (!checkBox_ShowMandehAzGhabl.Checked)
                {
                    myWhat = myWhat + " باشد ";
                }
            }
            else
            {
                myWhat = "این گزارش ، هیچ شرط خاصی ندارد .";
            }



            // One row per customer. SumMandehBed keeps only a positive total and SumMandehBes only
            // a negative one, which stays negative. Example: a total of +500 gives 500 and 0,
            // while -200 gives 0 and -200. MandehAzGhabl is a zero placeholder filled in later.
            // CommandTimeout 0 removes the time limit.
            Bedehkaran_DataSet myDatSet = new Bedehkaran_DataSet();
            string myConStr = SplashForm.ConStr;
            using (SqlConnection myCon = new SqlConnection(myConStr))
            {
                using (SqlCommand myCmd = new SqlCommand())
                {
                    myCmd.Connection = myCon;
                    myCmd.CommandType = CommandType.Text;
                    myCmd.CommandText = @"SELECT     CustomerId, CustomerCode, SarfaslCode, FullName, SUM(SumBed) AS SumBed, SUM(SumBes) AS SumBes, SUM(SumMandeh) AS SumMandeh, 
                        CASE WHEN SUM(SumMandeh) > 0 THEN SUM(SumMandeh) ELSE 0 END AS SumMandehBed, 
                        CASE WHEN SUM(SumMandeh) < 0 THEN SUM(SumMandeh) ELSE 0 END AS SumMandehBes, 
                        RegionName, Job, Reserve1, Reserve2, Reserve3, Reserve4,0 as MandehAzGhabl 
                        FROM         dbo.Bedehkaran ";

                    myCmd.CommandText +=  myStrWhere;
                    myCmd.CommandText += " GROUP BY CustomerId, CustomerCode, SarfaslCode, FullName, " +
                         " RegionName, Job, Reserve1, Reserve2, Reserve3, Reserve4 " +
                        myAdvancedPrintData.CustPrintSortStr;
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddRange(myWhereParams.ToArray());
                    // If the query fails, the error is shown and execution continues to the
                    // row-count check below rather than leaving the method.
                    try
                    {
                        myCon.Open();
                        using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                        {
                            myDa.SelectCommand = myCmd;
                            myDa.SelectCommand.CommandTimeout = 0;
                            myDa.Fill(myDatSet, "BedehkaranDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0,
                            ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));

                    }

                }
            }

            // An empty result shows a message, and the preview is not opened.
            if (myDatSet.Tables["BedehkaranDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells, which include NULLs since Convert.ToString turns DBNull into "", are
            // replaced. String columns get "---" and decimal columns get 0, so the preview never
            // shows empty cells.
            for (int i = 0; i < myDatSet.Tables["BedehkaranDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myDatSet.Tables["BedehkaranDT"].Columns.Count; j++)
                {
                    if (Convert.ToString(myDatSet.Tables["BedehkaranDT"].Rows[i][j]).Trim() == "")
                    {
                        if (myDatSet.Tables["BedehkaranDT"].Columns[j].DataType == typeof(String))
                            myDatSet.Tables["BedehkaranDT"].Rows[i][j] = "---";
                        if (myDatSet.Tables["BedehkaranDT"].Columns[j].DataType == typeof(Decimal))
                            myDatSet.Tables["BedehkaranDT"].Rows[i][j] = 0;
                    }
                }

            }

            // The earlier balance comes from a second query. It sums every Bedehkaran row dated
            // before the cutoff, per customer, and ignores the filter grid. The cutoff is embedded
            // as text: the first ten characters of the converted DateTime's ToString().
            if (checkBox_ShowMandehAzGhabl.Checked)
            {
                DateTime myMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_BeforeDate.Text);
                Bedehkaran_DataSet  myMandeh = new Bedehkaran_DataSet();
                using (SqlConnection myCon = new SqlConnection(myConStr))
                {
                    using (SqlCommand myCmd = new SqlCommand())
                    {
                        myCmd.Connection = myCon;
                        myCmd.CommandType = CommandType.Text;
                        myCmd.CommandText = @"SELECT     CustomerId, SUM(SumBed) AS SumBed, SUM(SumBes) AS SumBes, SUM(SumMandeh) AS SumMandeh 
                        FROM         dbo.Bedehkaran ";

                        myCmd.CommandText += " Where (SanadDate <'" + myMiladiDate.ToString().Substring(0,10) + "')";
                        myCmd.CommandText += " GROUP BY CustomerId ";
                        myCmd.Parameters.Clear();
                        try
                        {
                            myCon.Open();
                            using (SqlDataAdapter myDa = new SqlDataAdapter(myCmd))
                            {
                                myDa.SelectCommand = myCmd;
                                myDa.SelectCommand.CommandTimeout = 0;
                                myDa.Fill(myMandeh, "BedehkaranDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0,
                                ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));

                        }

                    }
                }


                // Matches each report row to its earlier-balance row by CustomerId with a nested
                // loop and stops at the first match. Example: a customer with SumMandeh 300 and an
                // earlier total of 100 gets MandehAzGhabl 100. With the impact option on,
                // SumMandeh becomes 400. SumMandehBed and SumMandehBes keep the values from the
                // first query.
                if (checkBox_ShowMandehAzGhabl.Checked)
                {
                    for (int i = 0; i < myDatSet.Tables["BedehkaranDT"].Rows.Count; i++)
                    {
                        int myCustomerId = Convert.ToInt32(myDatSet.Tables["BedehkaranDT"].Rows[i]["CustomerId"]);

                        for (int j = 0; j < myMandeh.Tables["BedehkaranDT"].Rows.Count; j++)
                        {
                            int _myCustomerId = Convert.ToInt32(myMandeh.Tables["BedehkaranDT"].Rows[j]["CustomerId"]);

                            if (myCustomerId == _myCustomerId)
                            {
                                myDatSet.Tables["BedehkaranDT"].Rows[i]["MandehAzGhabl"] = Convert.ToDecimal(myMandeh.Tables["BedehkaranDT"].Rows[j]["SumMandeh"]);
                                if (checkBox_MandehHasTaseer.Checked)
                                {
                                    myDatSet.Tables["BedehkaranDT"].Rows[i]["SumMandeh"] = Convert.ToDecimal(myDatSet.Tables["BedehkaranDT"].Rows[i]["SumMandeh"]) + Convert.ToDecimal(myDatSet.Tables["BedehkaranDT"].Rows[i]["MandehAzGhabl"]);
                                }
                                break;
                            }

                        }

                    }

                }
            }

            // Hands the data set, the report definition and the description sentence to the
            // preview form and waits modally until it is closed.
            BedehkaranPreviewForm mm = new BedehkaranPreviewForm(myDatSet, myAdvancedPrintData, myWhat);
            mm.ShowDialog();

            myDatSet = null;
        }

        /// <summary>
        /// Removes the colour page if it is still present. Load already removes it, so this
        /// normally finds nothing to remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)
            {
                tabControl2.TabPages.Remove(myTabPage);
            }
        }


        /// <summary>
        /// Copies every gridEX_Table row into setup records and stores them under the current user,
        /// the "BedehkaranSetting" group and the selected tab's Text. The Text decides which saved
        /// layout is overwritten.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;

                AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                myAdvancedPrintSetupDATA.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupDATA.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupDATA.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                myAdvancedPrintSetupDATA.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                myList.Add(myAdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", tabControl1.SelectedTab.Text, myList);
        }



        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();

        }

        /// <summary>
        /// Asks for a new layout name. The reserved keys LastShow and tabPage_Default, any existing
        /// name (compared with yeh normalised) and the two reserved Persian names are all refused.
        /// Otherwise the grid is inserted as a new layout and, on success, a tab with that name as
        /// key and text is added. Either way, tabControl2 then shows the setting page.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool myIsDuplicate = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                IList<string> myReportNameForUser = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting");
                for (int i = 0; i < myReportNameForUser.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == myReportNameForUser[i].Trim().Replace('ي', 'ی'))
                    {
                        myIsDuplicate = true;
                        break;
                    }
                }
                if (myIsDuplicate == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> myList = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        this.gridEX_Table.Row = i;

                        AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                        myAdvancedPrintSetupDATA.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintSetupDATA.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                        myAdvancedPrintSetupDATA.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                        myAdvancedPrintSetupDATA.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                        myList.Add(myAdvancedPrintSetupDATA);
                    }
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting",frm._ReportName, myList))
                    {
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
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
        /// Renames the selected layout after the same name checks as Save As. The store is updated
        /// using the tab's Name as the old name. After the Name is changed on the next line, the
        /// lookup by SelectedTab.Name still finds the same page, so the Text is set on that page
        /// too.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myIsDuplicate = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> myReportNameForUser = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId,"BedehkaranSetting");
                for (int i = 0; i < myReportNameForUser.Count; i++)
                {

                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (frm._ReportName.Trim().Replace('ي', 'ی') == myReportNameForUser[i].Trim().Replace('ي', 'ی'))
                    {
                        myIsDuplicate = true;
                        break;
                    }
                }
                if (myIsDuplicate == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// After confirmation, deletes the stored layout by the selected tab's Name and removes the
        /// page. Removing the page changes the selection, which loads another layout through
        /// tabControl1_Selected.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }




        #region Save & restore setting for this report

        /// <summary>
        /// Saves the combo text as the user's default layout name. Load and tabControl2_Selected
        /// read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "BedehkaranRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refills the layout combo from the tab texts each time a tabControl2 page is selected. A
        /// stored last-show name selects the second item by position, and any other name is
        /// selected by text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            comboBox_TarhPrint.SelectedIndex = 0;
            string myDefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "BedehkaranRepDefaultName");
            if (myDefaultReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (myDefaultReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = myDefaultReportName;
                }
            }
        }

        /// <summary>
        /// Loads the layout for the newly selected page and clears the dirty flag. The default page
        /// is rebuilt from code with a new myAdvancedPrintData. LastShow loads the record whose
        /// name is spelled with Arabic letters and falls back to the built-in columns when none
        /// exists. Any other page loads by its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {

            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    this.gridEX_Table.ClearItems();
                    int iCol = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SarfaslCode", "کد حسابداری", "کد حسابداری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 45, Color.White.ToArgb());
                    FillList("MandehAzGhabl", "مانده قبل از تاریخ", "مانده قبل از تاریخ", false, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumBed", "جمع ستون بدهکاری", "جمع ستون بدهکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumBes", "جمع ستون بستانکاری", "جمع ستون بستانکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumMandehBed", "مانده بدهکاری", "مانده بدهکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumMandehBes", "مانده بستانکاری", "مانده بستانکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("SumMandeh", "مانده", "مانده", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخیص", "تشخیص", true, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 12, Color.White.ToArgb());
                    FillList("RegionName", "نام منطقه", "نام منطقه", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("Job", "شغل", "شغل", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("Reserve1", "فیلد اختیاری 1", "فیلد اختیاری 1", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("Reserve2", "فیلد اختیاری 2", "فیلد اختیاری 2", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("Reserve3", "فیلد اختیاری 3", "فیلد اختیاری 3", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    FillList("Reserve4", "فیلد اختیاری 4", "فیلد اختیاری 4", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }

                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> myList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", "آخرين نمايش");
                    if (myList.Count > 0)
                    {
                        fillmyTableGridData(myList);
                    }
                    else
                    {
                        this.gridEX_Table.ClearItems();
                        int iCol = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SarfaslCode", "کد حسابداری", "کد حسابداری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 45, Color.White.ToArgb());
                        FillList("MandehAzGhabl", "مانده قبل از تاریخ", "مانده قبل از تاریخ", false, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumBed", "جمع ستون بدهکاری", "جمع ستون بدهکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumBes", "جمع ستون بستانکاری", "جمع ستون بستانکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumMandehBed", "مانده بدهکاری", "مانده بدهکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumMandehBes", "مانده بستانکاری", "مانده بستانکاری", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("SumMandeh", "مانده", "مانده", true, iCol++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخیص", "تشخیص", true, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 12, Color.White.ToArgb());
                        FillList("RegionName", "نام منطقه", "نام منطقه", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("Job", "شغل", "شغل", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("Reserve1", "فیلد اختیاری 1", "فیلد اختیاری 1", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("Reserve2", "فیلد اختیاری 2", "فیلد اختیاری 2", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("Reserve3", "فیلد اختیاری 3", "فیلد اختیاری 3", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        FillList("Reserve4", "فیلد اختیاری 4", "فیلد اختیاری 4", false, iCol++, "Tahoma", 10, Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                IList<AdvancedPrintSetupDATA> myLasyList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myLasyList);

            }
        }


        #endregion

        /// <summary>
        /// Any cell edit in the column grid marks the layout as changed. The flag only leads to a
        /// prompt once Load has set myTableChangedByUser.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Fires before the selection moves, so SelectedTab is still the page being left, and
        /// SavemyTable saves under that page. The flag is cleared before asking, so answering No
        /// discards the edits. The default page is never offered for saving.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0,
                        "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved edits on a page other than the default, the user is asked first whether to
        /// leave. No cancels the close. Yes then asks whether to save, and the form closes
        /// whichever answer is given.
        /// </summary>
        private void BedehkaranAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0,
                        "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0,
                        "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
                    {
                        SavemyTable();
                        return;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-show layout and clears the dirty flag so
        /// closing does not prompt, then closes the form. The next Load finds no last-show record
        /// and rebuilds the default columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "BedehkaranSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }



        #endregion

        /// <summary>
        /// Rejects a date that is not ten characters long, which is a fully filled 0000/00/00 mask,
        /// or that ShamsiDateIsTrue refuses. Setting e.Cancel keeps focus in the box until the date
        /// is corrected.
        /// </summary>
        private void maskedEditBox_BeforeDate_Validating(object sender, CancelEventArgs e)
        {

            if (maskedEditBox_BeforeDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_BeforeDate.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_BeforeDate.Text ))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_BeforeDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Enables the date box and the impact checkbox together, and the impact checkbox is also
        /// ticked or cleared with the option. When the option is on, the filter grid is rewritten
        /// to a single SanadDate row. The MandehAzGhabl column's visibility follows the option in
        /// any case.
        /// </summary>
        private void checkBox_ShowMandehAzGhabl_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_BeforeDate.Enabled = checkBox_ShowMandehAzGhabl.Checked;
            checkBox_MandehHasTaseer.Enabled  = checkBox_ShowMandehAzGhabl.Checked;
            checkBox_MandehHasTaseer.Checked = checkBox_ShowMandehAzGhabl.Checked;
            bool _myChecked = checkBox_ShowMandehAzGhabl.Checked;
            if (checkBox_ShowMandehAzGhabl.Checked)
            {
                maskedEditBox_BeforeDate.Select();
                gridEX_Where.ClearItems();
                gridEX_Where.AddItem();
                gridEX_Where.Select();
                gridEX_Where.Row = 0;
                gridEX_Where.SetValue("FieldName", "SanadDate");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                // The list was just filled in the order =, >=, <=, so index 1 selects ">=". The
                // default filter is therefore "on or after the typed date".
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                gridEX_Where.SetValue("ConditionValue", maskedEditBox_BeforeDate.Text);
                // Example: SanadDate >= '…', where the quoted part is the first ten characters of
                // ShamsiToMiladi's result. A non-empty ConditionText keeps the row from being
                // deleted in button1_Click.
                gridEX_Where.SetValue("ConditionText", ((string)gridEX_Where.GetValue("FieldName")).ToString() + " " + ((string)gridEX_Where.GetValue("Condition")).ToString() + " '" +
                                      m_CommonDA.ShamsiToMiladi(((string)gridEX_Where.GetValue("ConditionValue")).ToString()).ToString().Substring(0, 10) + "'");

                // Adds a blank row after the date row so the user can add further conditions.
                // button1_Click deletes it if it is left empty.
                gridEX_Where.AddItem();

                this.gridEX_Where.Col = 0;
                this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                SendKeys.Send("{ENTER}");
            }

            string myFieldName;
            // Finds the MandehAzGhabl row in the column grid and sets its visibility. The method
            // returns as soon as that row is handled.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myFieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                if (myFieldName == "MandehAzGhabl")
                {
                    gridEX_Table.SetValue("Namayesh", _myChecked);
                    return;
                }
            }
        }

        private void maskedEditBox_BeforeDate_TextChanged(object sender, EventArgs e)
        {
            // While the prior-balance option is on, any valid date in the box, including text set
            // from code, rebuilds the filter grid this way and replaces all existing conditions.
            if (checkBox_ShowMandehAzGhabl.Checked && m_CommonDA.ShamsiDateIsTrue(maskedEditBox_BeforeDate.Text))
            {
                gridEX_Where.ClearItems();
                gridEX_Where.AddItem();
                gridEX_Where.Select();
                gridEX_Where.Row = 0;
                gridEX_Where.SetValue("FieldName", "SanadDate");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                // Same default as the checkbox handler: index 1 of the =, >=, <= list is ">=".
                // Both handlers build an identical row, and button1_Click depends on its shape.
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[1].Value);
                gridEX_Where.SetValue("ConditionValue", maskedEditBox_BeforeDate.Text);
                gridEX_Where.SetValue("ConditionText", ((string)gridEX_Where.GetValue("FieldName")).ToString() + " " + ((string)gridEX_Where.GetValue("Condition")).ToString() + " '" +
                                      m_CommonDA.ShamsiToMiladi(((string)gridEX_Where.GetValue("ConditionValue")).ToString()).ToString().Substring(0, 10) + "'");

                gridEX_Where.AddItem();

                this.gridEX_Where.Col = 0;
                this.gridEX_Where.Col = this.gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                // Moving the cursor away and back before sending Enter commits the programmatic
                // edit in the grid, the same way the picker handlers do.
                SendKeys.Send("{ENTER}");
            }
        }
    }
}
