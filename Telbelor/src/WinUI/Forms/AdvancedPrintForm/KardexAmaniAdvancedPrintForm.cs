/*
 * Lets a user shape and print a per-customer report whose rows are items plus their related resid
 * records, with a running Mandeh column. Column layouts live in gridEX_Table, and each tab in
 * tabControl1 is one layout: either built in (tabPage_Default, LastShow) or saved per user under
 * the "KardexAmaniSetting" key through AdvancedPrintSetupDA. Selecting a tab reloads the grid.
 * Load reads page and font settings from stored values and picks the starting layout. Grid edits
 * set a flag that Deselecting and FormClosing use to offer a save. button1_Click copies the grid
 * and controls into myAdvancedPrintData, runs the query, computes balances and filters, and opens
 * the preview form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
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
using System.Data.SqlClient;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class KardexAmaniAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Print options handed to the preview form; Cust_Print holds one entry per report column.
        /// tabControl1_Selected replaces this object when it loads the built-in columns, so any
        /// values set on it earlier are dropped at that point.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Stores the user's default layout name under KardexAmaniRepDefaultName. It is created in
        /// Load, so handlers that use it rely on Load having run.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Per-machine defaults keyed by the lowercased host name; Load takes the printer and paper
        /// names from it.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Used as the form caption and passed to the preview form as its title.
        /// </summary>
        string TitlePrint;
        char myPreInvoiceType;
        int myCustomerId;
        /// <summary>
        /// When true, button1_Click drops every item that has a resid row with a zero balance,
        /// together with all of that item's rows.
        /// </summary>
        bool myTasviehNashodehShow;
        /// <summary>
        /// Set by any grid cell edit and cleared when a tab loads or a save prompt is shown;
        /// together with myTableChangedByUser it decides whether Deselecting and FormClosing ask to
        /// save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// False until the end of Load, so grid loading done while the form starts up cannot
        /// trigger a save prompt.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Named settings for margins, heights and line options; Load reads them and writes back
        /// any value raised to its minimum.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds the TozihateTitr font settings that Load and button4_Click read and button4_Click
        /// writes.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;


        /// <summary>
        /// InitializeComponent must run first so the designer controls exist. myAdvancedPrintData
        /// and m_AdvancedPrintSetupDA have to exist before Load selects a tab, since
        /// tabControl1_Selected uses both.
        /// </summary>
        public KardexAmaniAdvancedPrintForm(string _TitlePrint,
                                           char _PreInvoiceType,                                       
                                           int _CustomerId,
                                           bool _TasviehNashodehShow)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            this.TitlePrint = _TitlePrint;
            this.myPreInvoiceType = _PreInvoiceType;
            this.myCustomerId = _CustomerId;
            this.myTasviehNashodehShow = _TasviehNashodehShow;
        }

        /// <summary>
        /// Order matters here: the DA objects are created first, stored settings are read with
        /// minimums enforced, and the grid is filled with the built-in columns. Tab selection then
        /// loads the starting layout, and only at the end are the change flags armed.
        /// </summary>
        private void KardexAmaniAdvancedPrintForm_Load(object sender, EventArgs e)
        {
               //مقدار دهی اولیه به کنترلها , فعال و غیر فعال کردن بعضی از کنترلها
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
         

            // Line and orientation options come straight from named boolean settings.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height below has a floor. A stored value under it is raised and written back,
            // so the stored setting is corrected once. Example: a stored ReportTitrHeight of 0
            // becomes 5, and 5 is saved.
            int iReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (iReportTitrHeight < 5)
	        {
                iReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", iReportTitrHeight);  	 
	        }
            integerUpDown_ReportTitrHeight.Value = iReportTitrHeight;

            // Same floor pattern with 7: a stored 3 is shown and saved as 7, while 7 itself passes
            // unchanged.
            int iRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (iRowHeight < 7)
            {
                iRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", iRowHeight);  	 
            }
            integerUpDown_RowHeight.Value = iRowHeight;

            // Floor of 10 for the bottom height; a stored 4 becomes 10 and is saved.
            int iBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (iBottomHeight < 10)
            {
                iBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", iBottomHeight);
            }
            integerUpDown_BottomHeight.Value = iBottomHeight;

            // The column-title height uses the same floor of 7 as the row height.
            int iReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (iReportColTitleHeight < 7)
            {
                iReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", iReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = iReportColTitleHeight;

            // Printer and paper defaults are keyed by the host name, trimmed and lowercased, so
            // lookups do not depend on the case the name is reported in.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(
                Dns.GetHostName().Trim().ToLower(),
                "DefaultPrinterName");

            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(
                Dns.GetHostName().Trim().ToLower(),
                "DefaultPaperSize");

                      // تنظیم کنترلها به گونه ای که با تغییر سایز فرم جابه جا شوند در زمان طراحی
            tabControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            // Run-time anchors keep these controls pinned to the right edge when the form is
            // resized; the text box and group box also stretch with the width.
            checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox_HorizentileLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_VerticalLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_SaveAs.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_EditTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            button_DeleteTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

            this.Text = TitlePrint;
         
            m_CommonDA =  new CommonDA();
         
            // These columns stay in the data but are hidden from the user; their values are still
            // read back when rows are saved or printed.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;     
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            // GhalamSize cells show an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            TabPage myTabPage;
            // The SaveRestore, Color, Sort and Where pages are taken out of tabControl2 and
            // Setting is selected; only SaveRestore is checked for presence before removal.
            myTabPage = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabPage != null)      
            {tabControl2.TabPages.Remove(myTabPage);}
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Sort"]);
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Where"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            //مقدار دهی به گرید اطلاعات
            int index = 1;
            // Built-in column list. index++ numbers Col from 1 (Radif) to 11 (Description). The
            // last two arguments are JahateNamayesh, set to 2 for every column, and Pahna, for
            // example 50 for ProductName. The same eleven calls are repeated twice in
            // tabControl1_Selected, so a change here must be made there too.
            FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
            FillList("PreInvoiceDate", "تاریخ", "تاریخ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 17);
            FillList("Number", "شماره", "شماره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("ProductCode", "کد کالا", "کد کالا", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
            FillList("ProductName", "نام کالا / عملکرد", "نام کالا / عملکرد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50);
            FillList("Few", "تعداد", "تعداد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
            FillList("UOMName", "واحد", "واحد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
            FillList("Price", "قیمت واحد", "قیمت واحد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("TotalPrice", "جمع کل", "جمع کل", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Mandeh", "مانده", "مانده", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
            FillList("Description", "توضیحات", "توضیحات", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
          

            // Passes the collected Cust_Print entries to fillmyTableGrid for display in
            // gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);

            //مقدا دهی اولیه مقادیر چاپ
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
                      
            
            
            //مقدار دهی به تبها
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each saved layout name for this user becomes an extra tab whose key and caption are
            // both that name. Because of this, later code can use Name and Text interchangeably
            // for these tabs.
            IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(
                HomePage.CurrentUser_Data.UserId,
                "KardexAmaniSetting");
            for (int i = 0; i < list.Count; i++)
            {

                // The Arabic yeh is replaced by the Persian yeh before comparing, so the stored
                // last-show entry is skipped whichever of the two letters it was saved with; the
                // LastShow tab already stands for it.
                if (list[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(list[i], list[i]);     
                }  

            }


            // The combo lists tab captions in tab order, so index 0 is the first tab.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);  
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's saved default name decides the starting tab. An empty name keeps the
            // first combo entry, the two reserved names map to the built-in tabs, and any other
            // name is looked up as a tab key after trimming. Each SelectedTab assignment that
            // changes the tab raises tabControl1_Selected and reloads the grid.
            string s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                           "KardexAmaniRepDefaultName");
            if (s == "")
            {
                 comboBox_TarhPrint.SelectedIndex = 0;
             
            }
            else
            {
                if (s.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[s.Trim()];
                }

                // The combo shows the stored name as saved, untrimmed.
                comboBox_TarhPrint.Text = s;
            }  

            //فعال کردن گرید اطلاعات
            gridEX_Table.Select();
            // The current cell is placed at row 0, column 2 of the focused grid.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            // Armed only now: from here on, edits set myTableChenged, and leaving a tab or closing
            // the form can prompt to save. Setting it to false discards any change flag raised
            // while the grid was being loaded above.
            myTableChangedByUser = true;
            myTableChenged = false;

                      //مقدار دهی به گرید اطلاعات
            FontStyle myBackFont = FontStyle.Regular;
            // The stored style is matched by substring, in this order. bold sets Bold; regular
            // resets to Regular, dropping Bold; italic, strikeout and underline are added with
            // bitwise OR. Example: "Bold, Italic" yields Bold | Italic, and a value containing
            // both bold and regular yields Regular. The setting is read again for each test.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myBackFont = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myBackFont = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            float myFontSizeOld = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSizeOld == 0) { myFontSizeOld = 10; }

            string myFontNameOld = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontNameOld == "") { myFontNameOld = "Tahoma"; }
            int myColorOld = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            myAdvancedPrintData.TozihateTitrFontName = myFontNameOld;
            // The cast to int truncates: a stored 10.75 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)myFontSizeOld;
            myAdvancedPrintData.TozihateTitrFontStyle = myBackFont.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColorOld;
        }

        /// <summary>
        /// Builds one sort entry from the arguments and appends it to Cust_PrintSort; Perioty
        /// receives the priority argument.
        /// </summary>
        private void FillListSort(string _FieldName,
                                 string _Onvan,
                                 bool _Entekhab,
                                 int _Prioty,
                                 int _NoeSort)
        {
            AdvancedPrintSortDTO k = new AdvancedPrintSortDTO();

            k.FieldName = _FieldName;
            k.Onvan = _Onvan;
            k.Entekhab = _Entekhab;
            k.Perioty = _Prioty;
            k.NoeSort = _NoeSort;


            myAdvancedPrintData.Cust_PrintSort.Add(k);
        }

        /// <summary>
        /// Appends one column description to Cust_Print, copying each argument into the property of
        /// the same name. Callers pass the column order in _Col and the width in _Pahna.
        /// </summary>
        private void FillList(string _FieldName,
                              string _ColName, 
                              string _OnvaneTitr,
                              bool _Namayesh,     
                              int _Col,
                              string _GhalamName , 
                              int _GhalamSize , 
                              int _GhalamForeColorCode,
                              string _GhalamStyle , 
                              string _NemonehGhalam , 
                              int _JahateNamayesh, int _Pahna)
        {
            AdvancedTablePrintDTO k = new AdvancedTablePrintDTO();

            k.FieldName = _FieldName;
            k.ColName = _ColName;  
            k.OnvaneTitr = _OnvaneTitr;
            k.Namayesh = _Namayesh;            
            k.Col = _Col;
            k.GhalamName = _GhalamName;
            k.GhalamSize = _GhalamSize;
            k.GhalamForeColorCode = _GhalamForeColorCode;
            k.GhalamStyle = _GhalamStyle;
            k.NemonehGhalam = _NemonehGhalam;
            k.JahateNamayesh = _JahateNamayesh;
            k.Pahna = _Pahna;


            myAdvancedPrintData.Cust_Print.Add(k);       
        
        }  

        /// <summary>
        /// Opens the font dialog pre-filled from the stored TozihateTitr settings, parsed the same
        /// way as at the end of Load. On OK it keeps the choice in myAdvancedPrintData and writes
        /// all four values back, so the next Load and the next dialog start from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {         
            //مقدار دهی به گرید اطلاعات
            FontStyle myBackFont = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myBackFont = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myBackFont = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myBackFont = myBackFont | FontStyle.Underline;
            }

            float myFontSizeOld = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSizeOld == 0) { myFontSizeOld = 10; }

            string myFontNameOld = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFontNameOld == "") { myFontNameOld = "Tahoma"; }
            int myColorOld = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // The 0-to-10 fallback above keeps this constructor from receiving a zero size, which
            // Font rejects with an ArgumentException.
            fontDialog1.Font = new Font(myFontNameOld, myFontSizeOld, myBackFont);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myColorOld);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses round-half-to-even, so 10.5 is saved as 10 and 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round((double)fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();


                // The style is saved as the enum's text, for example "Bold, Italic", which the
                // substring parsing above can read back.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);


            }
 

        }

        /// <summary>
        /// Takes the Color tab out of tabControl2 if it is still there. The null check lets this
        /// run after Load has already removed the tab without passing null to Remove.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage myTabPage;
            myTabPage = tabControl2.TabPages["tabPage_Color"];
            if (myTabPage != null)      
            {tabControl2.TabPages.Remove(myTabPage);}
        }

        /// <summary>
        /// Overwrites the stored layout of the selected tab with the grid's current rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid as a new named layout and adds a tab for it. The name is refused if it
        /// equals a built-in tab key, matches an existing saved name after trimming and yeh
        /// normalisation, or is one of the two reserved names.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {

            bool myIsExist = false;

            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(
                    HomePage.CurrentUser_Data.UserId,
                    "KardexAmaniSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    // Names equal to the two built-in tab keys are refused with a message, and
                    // nothing is saved.
                    if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow")
                        || (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // The duplicate test ignores surrounding spaces and the Arabic/Persian yeh
                    // difference, so a name typed with one letter matches a saved name written
                    // with the other.
                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی')
                        == list[i].Trim().Replace('ي', 'ی'))
                    {
                        myIsExist = true;
                        break;
                    }                   
                }

                if (myIsExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                // The reserved names that Load maps to the built-in tabs cannot be saved as
                // layouts either.
                if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    && (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
                    // Each row is read by making it the grid's current row, since GetValue here
                    // reads from the current row; after the loop the last row stays current.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                        myAdvancedPrintSetupDATA.FieldName = Convert.ToString
                            (gridEX_Table.GetValue("FieldName"));
                        myAdvancedPrintSetupDATA.ColName = Convert.ToString
                            (gridEX_Table.GetValue("ColName"));
                        myAdvancedPrintSetupDATA.OnvaneTitr= Convert.ToString
                            (gridEX_Table.GetValue("OnvaneTitr"));
                        myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean
                            (gridEX_Table.GetValue("Namayesh"));
                        myAdvancedPrintSetupDATA.Col = Convert.ToInt32
                            (gridEX_Table.GetValue("Col"));
                        myAdvancedPrintSetupDATA.GhalamName = Convert.ToString
                            (gridEX_Table.GetValue("GhalamName"));
                        myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString
                            (gridEX_Table.GetValue("GhalamStyle"));
                        myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32
                            (gridEX_Table.GetValue("GhalamSize"));
                        myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32
                            (gridEX_Table.GetValue("GhalamForeColorCode"));
                        myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32
                            (gridEX_Table.GetValue("JahateNamayesh"));
                        myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32
                            (gridEX_Table.GetValue("Pahna"));


                        myAdvancedPrintSetupDATAList.Add(myAdvancedPrintSetupDATA);


                    }

                    // Insert reports success as a bool. Only on success does the new layout get a
                    // tab, keyed and captioned with the name exactly as entered.
                    if (m_AdvancedPrintSetupDA.Insert
                        (HomePage.CurrentUser_Data.UserId, 
                         "KardexAmaniSetting", 
                         myAdvancedPrintSetupSaveasEditForm._ReportName, 
                         myAdvancedPrintSetupDATAList))
                    {
                        tabControl1.TabPages.Add
                            (myAdvancedPrintSetupSaveasEditForm._ReportName, 
                             myAdvancedPrintSetupSaveasEditForm._ReportName);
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


                // Selects the settings page again. When this changes tabControl2's selection,
                // tabControl2_Selected rebuilds the layout combo so it includes the new tab.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// Renames the selected layout after the same checks as button_SaveAs_Click, updating the
        /// store first and then the tab.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool myIsExist = false;

            // The dialog opens with the current caption, so the user edits the existing name.
            AdvancedPrintSetupSaveasEditForm myAdvancedPrintSetupSaveasEditForm =
                new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (myAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> list = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(
                    HomePage.CurrentUser_Data.UserId,
                    "KardexAmaniSetting");
                for (int i = 0; i < list.Count; i++)
                {
                    if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow")
                        || (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی')
                        == list[i].Trim().Replace('ي', 'ی'))
                    {
                        myIsExist = true;
                        break;
                    }
                }

                if (myIsExist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if ((myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    && (myAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض"))
                {
                    // The store is updated using the old key, the tab's Name, before the tab
                    // itself is renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport
                        (HomePage.CurrentUser_Data.UserId, 
                         "KardexAmaniSetting", 
                         tabControl1.SelectedTab.Name,
                         myAdvancedPrintSetupSaveasEditForm._ReportName);
                    // After this line the tab's Name is the new name, so the next line's lookup by
                    // SelectedTab.Name still finds the same tab and sets its caption.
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
        /// After confirmation, deletes the stored layout whose name is the selected tab's key and
        /// removes that tab from tabControl1.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, 
                                              "KardexAmaniSetting",
                                              tabControl1.SelectedTab.Name);
            
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
               
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }

        /// <summary>
        /// Persists the committed combo text as the user's default layout name; Load and
        /// tabControl2_Selected read it back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "KardexAmaniRepDefaultName", 
                comboBox_TarhPrint.Text);           
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tabs each time a tabControl2 page is
        /// selected, then shows the stored default. An empty name keeps entry 0, the reserved
        /// last-show name picks entry 1, and any other name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                                                           "KardexAmaniRepDefaultName");
            if (s == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;                
            }
            else
            {
                if (s.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                { comboBox_TarhPrint.Text = s; }

            }

        }

        /// <summary>
        /// Snapshots every grid row into a list, reading each one through the current row, and
        /// replaces the stored layout named by the selected tab's caption. For tabs added from
        /// saved names, the caption equals the key that delete and rename use.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myAdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();

                myAdvancedPrintSetupDATA.FieldName = Convert.ToString
                    (gridEX_Table.GetValue("FieldName"));
                myAdvancedPrintSetupDATA.ColName = Convert.ToString
                    (gridEX_Table.GetValue("ColName"));
                myAdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString
                    (gridEX_Table.GetValue("OnvaneTitr"));
                myAdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean
                    (gridEX_Table.GetValue("Namayesh"));
                myAdvancedPrintSetupDATA.Col = Convert.ToInt32
                    (gridEX_Table.GetValue("Col"));
                myAdvancedPrintSetupDATA.GhalamName = Convert.ToString
                    (gridEX_Table.GetValue("GhalamName"));
                myAdvancedPrintSetupDATA.GhalamStyle = Convert.ToString
                    (gridEX_Table.GetValue("GhalamStyle"));
                myAdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32
                    (gridEX_Table.GetValue("GhalamSize"));
                myAdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32
                    (gridEX_Table.GetValue("GhalamForeColorCode"));
                myAdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32
                    (gridEX_Table.GetValue("JahateNamayesh"));
                myAdvancedPrintSetupDATA.Pahna = Convert.ToInt32
                    (gridEX_Table.GetValue("Pahna"));


                myAdvancedPrintSetupDATAList.Add(myAdvancedPrintSetupDATA);


            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId,
                "KardexAmaniSetting",                                
                tabControl1.SelectedTab.Text,
                myAdvancedPrintSetupDATAList);

        }

        /// <summary>
        /// Loads the grid for the newly selected layout and clears the change flag, since the grid
        /// now matches a stored or built-in state. tabPage_Default gets the built-in columns.
        /// LastShow gets its saved rows or, if there are none, the built-in columns. Any other tab
        /// gets the rows saved under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;

                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // A fresh AdvancedPrintDATA replaces the old one before FillList appends to
                    // it, so Cust_Print starts empty instead of doubling. Print settings held on
                    // the old object are lost with it.
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    
                    int index = 1;
                    FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                    FillList("PreInvoiceDate", "تاریخ", "تاریخ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 17);
                    FillList("Number", "شماره", "شماره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("ProductCode", "کد کالا", "کد کالا", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                    FillList("ProductName", "نام کالا / عملکرد", "نام کالا / عملکرد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50);
                    FillList("Few", "تعداد", "تعداد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                    FillList("UOMName", "واحد", "واحد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                    FillList("Price", "قیمت واحد", "قیمت واحد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("TotalPrice", "جمع کل", "جمع کل", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("Mandeh", "مانده", "مانده", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                    FillList("Description", "توضیحات", "توضیحات", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);
                                   

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;

                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-shown layout is looked up under the reserved name, written here
                    // with Arabic yeh letters.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList =
                        m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, 
                        "KardexAmaniSetting",                      
                        "آخرين نمايش");
                    // An empty result means nothing is stored under that name, so the built-in
                    // columns below are used instead.
                    if (myAdvancedPrintSetupDATAList.Count > 0)
                    {
                        fillmyTableGridData(myAdvancedPrintSetupDATAList);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();

                        int index = 1;
                        FillList("Radif", "ردیف", "ردیف", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                        FillList("PreInvoiceDate", "تاریخ", "تاریخ", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 17);
                        FillList("Number", "شماره", "شماره", true, index++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("ProductCode", "کد کالا", "کد کالا", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("ProductName", "نام کالا / عملکرد", "نام کالا / عملکرد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50);
                        FillList("Few", "تعداد", "تعداد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("UOMName", "واحد", "واحد", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10);
                        FillList("Price", "قیمت واحد", "قیمت واحد", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("TotalPrice", "جمع کل", "جمع کل", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Mandeh", "مانده", "مانده", true, index++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("Description", "توضیحات", "توضیحات", true, index++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 40);


                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    gridEX_Table.Row = 0;

                }
                else
                {
                    // Saved layouts are loaded by the tab's key, which for these tabs is the saved
                    // name.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAList =
                        m_AdvancedPrintSetupDA.GetByName(
                        HomePage.CurrentUser_Data.UserId, 
                        "KardexAmaniSetting", 
                        tabControl1.SelectedTab.Name);
                    fillmyTableGridData(myAdvancedPrintSetupDATAList);
                }
            }
        }

        /// <summary>
        /// Builds the print data and report rows, then opens the preview. It stops if no printer is
        /// defined and requires at least one shown column. It then fills font fallbacks, copies the
        /// controls and grid into myAdvancedPrintData, and runs the query. Finally it computes
        /// balances and row numbers, optionally drops settled items, and fills empty cells.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine is inherited from the base form; when it is set, nothing is read or
            // printed.
            if (_NoPrinterDefine)
            {
                return;
            }

            // The loop stops at the first row whose Namayesh is true. If no row has it, the user
            // is told and printing stops.
            bool myExistColSelected = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                myExistColSelected = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (myExistColSelected)
                {
                    break;
                }
            }

            if (!myExistColSelected)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return; 
            }

            // If either the name or the style is null, all four values of that group are reset to
            // Tahoma, 8, Bold and black. This covers an object that tabControl1_Selected has
            // replaced.
            if ((myAdvancedPrintData.TozihateTitrFontName == null)
                 || (myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if ((myAdvancedPrintData.TitrFontName == null)
                || (myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }



            // Control values are copied at print time, so edits made after Load are what the
            // preview receives.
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



            //گرید اطلاعات
            myAdvancedPrintData.Cust_Print.Clear();
            AdvancedTablePrintDTO myrec;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                myrec = new AdvancedTablePrintDTO();
                myrec.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myrec.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myrec.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myrec.Namayesh = Convert.ToBoolean (gridEX_Table.GetValue("Namayesh"));
                myrec.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myrec.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myrec.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myrec.GhalamSize = Convert.ToInt32 (gridEX_Table.GetValue("GhalamSize"));
                myrec.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myrec.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myrec.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myrec);
            }


            myAdvancedPrintData.CustPrintColor = "";
            // The radio choice becomes a code: No is 1, Value is 2, Back is 3, and 4 covers any
            // other case, which includes radioButton_Back_Value.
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

            // Only the red, green and blue components are stored for these two colours, so alpha
            // is dropped; TitrBackColor keeps the full ARGB value.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            string strPreInvoiceType = "";
            // The resid types included in the second part of the union depend on myPreInvoiceType:
            // 'A' selects ResidType 'y' and 'f', and any other value selects 'x' and 'k'. The
            // chosen text is placed directly into the IN clause.
            if (myPreInvoiceType == 'A')
            {
                strPreInvoiceType = "('y', 'f')";
            }
            else
            {
                strPreInvoiceType = "('x', 'k')";
            }


            // Typed dataset whose KardexAmaniDT table receives the rows. It also carries the Radif
            // column filled below, which the query does not return.
            KardexAmani_DataSet myrpt = new KardexAmani_DataSet();
            //**پرکردن دیتاست 
            string sqlcon = SplashForm.ConStr;
            using (SqlConnection ConPerformance = new SqlConnection(sqlcon))
            {
                using (SqlCommand myCMD = new SqlCommand())
                {
                    myCMD.Connection = ConPerformance;
                    myCMD.CommandType = CommandType.Text;
                    // Two queries are unioned. The first returns item rows of the customer's
                    // documents of the given type, with Mandeh starting equal to Few. The second
                    // returns resid rows for the same customer with Mandeh 0, their ResidType
                    // reported as PreInvoiceType and a fixed text per type as ProductName. Resid
                    // rows use outer joins, so their product and unit columns can be null. Sorting
                    // by PreInvoiceItemId, then Mandeh descending, puts each item row ahead of its
                    // resid rows when the item quantity is positive. UNION also drops exact
                    // duplicate rows.
                    myCMD.CommandText = "SELECT     TOP (100) PERCENT CustomerName, PreInvoiceItemId, PreInvoiceDate, Number, ProductCode, ProductName, Few, UOMName, Price, TotalPrice, Mandeh, " +
"                 PreInvoiceType, Description " +
"FROM         (SELECT     dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.PreInvoiceItem.PreInvoiceItemId, " +
"                 dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.PreInvoiceNumber AS Number, dbo.PreInvoiceItem.ProductCode, dbo.Product.ProductName," +
 "                dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Few, dbo.UOM.UOMName, dbo.PreInvoiceItem.Price, " +
 "                dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.FewInUOM * dbo.PreInvoiceItem.FirstFew AS Mandeh, " +
 "               dbo.PreInvoice.PreInvoiceType, dbo.PreInvoiceItem.Description " +
"  FROM         dbo.PreInvoice INNER JOIN " +
  "              dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
  "               dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId INNER JOIN " +
 "                dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.PreInvoiceItem.ProductId AND " +
 "                dbo.Product_Anbar.AnbarId = dbo.PreInvoiceItem.AnbarId INNER JOIN " +
"                dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
 "               dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
 "               dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId " +
" WHERE     (dbo.PreInvoice.PreInvoiceType = @PreInvoiceType) AND (dbo.PreInvoice.CustomerId = @CustomerId) " +
"UNION " +
"SELECT     TOP (100) PERCENT Customer_1.FirstName + ' ' + Customer_1.LastName AS CustomerName, PreInvoiceItem_1.PreInvoiceItemId, " +
 "               dbo.PreInvoiceResid.PreInvoiceResidDate AS PreInvoiceDate, dbo.PreInvoiceResid.PreInvoiceResidNumber AS Number, PreInvoiceItem_1.ProductCode, " +
 "               CASE WHEN dbo.PreInvoiceResid.ResidType = 'x' THEN 'عودت امانی دریافتی ' WHEN dbo.PreInvoiceResid.ResidType = 'k' THEN 'تسویه امانی دریافتی ' " +
 "                WHEN dbo.PreInvoiceResid.ResidType = 'y' THEN 'عودت امانی پرداختی ' WHEN dbo.PreInvoiceResid.ResidType = 'f' THEN 'تسویه امانی پرداختی ' " +
"                END AS ProductName, dbo.PreInvoiceResid.Few, UOM_1.UOMName, dbo.PreInvoiceResid.Price, " +
"                dbo.PreInvoiceResid.Few * dbo.PreInvoiceResid.Price AS TotalPrice, 0 AS Mandeh," +
"               dbo.PreInvoiceResid.ResidType AS PreInvoiceType ,'' AS Description   FROM         dbo.PreInvoiceResid INNER JOIN " +
 "               dbo.Customer AS Customer_1 ON dbo.PreInvoiceResid.CustomerId = Customer_1.CustomerId LEFT OUTER JOIN " +
"                dbo.PreInvoiceItem AS PreInvoiceItem_1 ON PreInvoiceItem_1.PreInvoiceItemId = dbo.PreInvoiceResid.PreInvoiceItemId LEFT OUTER JOIN " +
 "               dbo.Product_Anbar AS Product_Anbar_1 ON Product_Anbar_1.ProductId = PreInvoiceItem_1.ProductId AND " +
 "               Product_Anbar_1.AnbarId = PreInvoiceItem_1.AnbarId LEFT OUTER JOIN " +
 "               dbo.Product AS Product_1 ON Product_Anbar_1.ProductId = Product_1.ProductId LEFT OUTER JOIN " +
 "               dbo.Anbar AS Anbar_1 ON Product_Anbar_1.AnbarId = Anbar_1.AnbarId LEFT OUTER JOIN " +
 "               dbo.UOM AS UOM_1 ON PreInvoiceItem_1.UOMId = UOM_1.UOMId " +
 " WHERE     (dbo.PreInvoiceResid.ResidType IN " + strPreInvoiceType + ") AND " +
 " (dbo.PreInvoiceResid.CustomerId = @CustomerId)) AS d " +
 " ORDER BY PreInvoiceItemId, Mandeh DESC ";


                    myCMD.Parameters.Clear();
                    // The type char is passed as a one-character string and the customer id as an
                    // int; @CustomerId serves both parts of the union.
                    myCMD.Parameters.AddWithValue("@PreInvoiceType", myPreInvoiceType.ToString());
                    myCMD.Parameters.AddWithValue("@CustomerId", myCustomerId);
                    try
                    {
                        ConPerformance.Open();
                        using (SqlDataAdapter myDA = new SqlDataAdapter(myCMD))
                        {
                            myDA.SelectCommand = myCMD;
                            // A CommandTimeout of 0 makes the command wait without a time limit.
                            myDA.SelectCommand.CommandTimeout = 0;
                            myDA.Fill(myrpt, "KardexAmaniDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed query shows the exception text, and execution continues. With
                        // no rows filled, the empty-table check below ends the method.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Error,
                                          MessageBoxDefaultButton.Button1,
                                          (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }

                }
            }

            // Walks the rows one item group at a time. The group's first row gets the next Radif
            // number, and its Mandeh is the starting balance. Each following row with the same
            // PreInvoiceItemId gets the previous balance minus its own Few. Example: an item with
            // Few 10 followed by resids with Few 3 and 7 gives Mandeh 10, 7, 0, with Radif 1 on
            // the first row only; the next group's first row gets Radif 2.
            int myCounter = 0;
            for (int i = 0; i < myrpt.Tables["KardexAmaniDT"].Rows.Count; i++)
            { 
               Int64 myTahvil_DetailId = Convert.ToInt64(myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceItemId"]);                
              
                    myCounter++;
                    myrpt.Tables["KardexAmaniDT"].Rows[i]["Radif"] = myCounter.ToString();


               decimal myMandeh = Convert.ToDecimal(myrpt.Tables["KardexAmaniDT"].Rows[i]["Mandeh"]);
              
               int j = 0 ;
               j = i + 1;
               for ( j = i + 1 ; (j < myrpt.Tables["KardexAmaniDT"].Rows.Count)
                    && (Convert.ToInt64(myrpt.Tables["KardexAmaniDT"].Rows[j]["PreInvoiceItemId"]) == myTahvil_DetailId); j++)

                    {
                            myrpt.Tables["KardexAmaniDT"].Rows[j]["Mandeh"] = myMandeh - Convert.ToDecimal(myrpt.Tables["KardexAmaniDT"].Rows[j]["Few"]);
                             myMandeh = Convert.ToDecimal(myrpt.Tables["KardexAmaniDT"].Rows[j]["Mandeh"]);
                    }
               

                // j stops at the first row of the next group, so setting i to j-1 lets the loop's
                // i++ land on it; later rows of a group are not revisited.
                i = j-1;
            }

            // Collects the item ids that have a resid row whose computed balance is exactly 0,
            // then removes every row with those ids. In the example above, the 0 on the last resid
            // row removes all three rows of that item, leaving only items whose balance is not yet
            // zero.
            if (myTasviehNashodehShow)
            {
                IList<Int64> myPreInvoiceItemList = new List<Int64>();

                // Only rows whose PreInvoiceType is f, y, k or x are tested for a zero balance.
                for (int i = 0; i < myrpt.Tables["KardexAmaniDT"].Rows.Count; i++)
                    {
                        // تسویه نشده ها  
                        if ((Convert.ToChar(myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceType"]) == 'f')
                           || (Convert.ToChar(myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceType"]) == 'y')
                           || (Convert.ToChar(myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceType"]) == 'k')
                           || (Convert.ToChar(myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceType"]) == 'x')
                            )
                        {
                            if (Convert.ToDecimal(myrpt.Tables["KardexAmaniDT"].Rows[i]["Mandeh"]) == 0)
                            {
                                myPreInvoiceItemList.Add(Convert.ToInt64(
                                    myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceItemId"]));
                            }
                        }
                    }


                for (int i = 0; i < myrpt.Tables["KardexAmaniDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < myPreInvoiceItemList.Count; j++)
                    {
                        if (Convert.ToInt64(
                                myrpt.Tables["KardexAmaniDT"].Rows[i]["PreInvoiceItemId"]) == myPreInvoiceItemList[j])
                        {
                            DataRow dr = myrpt.Tables["KardexAmaniDT"].Rows[i];
                            // After row i is removed, the next row moves into index i, so i--
                            // makes the outer loop test it. The break ends the id search once a
                            // match is found.
                            myrpt.Tables["KardexAmaniDT"].Rows.Remove(dr);
                            i--;
                            break;
                        }
                    }
                }
            }



            // Reached with an empty table after filtering or after a failed query; a message is
            // shown and no preview opens.
            if (myrpt.Tables["KardexAmaniDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            //به جهت رفع خطای رکورد های خالی
            for (int i = 0; i < myrpt.Tables["KardexAmaniDT"].Rows.Count; i++)
            {
                for (int j = 0; j < myrpt.Tables["KardexAmaniDT"].Columns.Count; j++)
                {
                    if (myrpt.Tables["KardexAmaniDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (myrpt.Tables["KardexAmaniDT"].Columns[j].DataType == typeof(string))
                        {
                            myrpt.Tables["KardexAmaniDT"].Rows[i][j] = "---";
                        }
                        if (myrpt.Tables["KardexAmaniDT"].Columns[j].DataType == typeof(Decimal))
                        {
                            myrpt.Tables["KardexAmaniDT"].Rows[i][j] = 0;
                        }

                    }
                }
            }
            // The preview receives the dataset, the print settings and the title, and is shown
            // modally, so this method returns only after it closes.
            KardexAmaniPreviewForm KardexAmaniPreviewForm =
                            new KardexAmaniPreviewForm(myrpt, myAdvancedPrintData, TitlePrint);

            KardexAmaniPreviewForm.ShowDialog();
            myrpt = null;
        }

        /// <summary>
        /// Any cell edit marks the current layout as changed for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Deselecting runs before the selection moves, so SelectedTab is still the tab being left,
        /// and SavemyTable stores the grid under that tab's caption. The prompt appears only after
        /// Load, only for a changed grid, and never for tabPage_Default. The flag is cleared first,
        /// so one change prompts at most once.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {           
            if ((e.TabPage != null)
                 && (myTableChangedByUser)
                 && (myTableChenged)
                 && (e.TabPage.Name.Trim() != "tabPage_Default"))
            {
                myTableChenged = false;

                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                    == DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }

        /// <summary>
        /// Uses the same conditions as Deselecting, judged on the selected tab. Answering No to
        /// leaving cancels the close; answering Yes then asks whether to save before the form
        /// closes. A grid without changes closes with no question.
        /// </summary>
        private void KardexAmaniAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if ((myTableChangedByUser) && (myTableChenged) && (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
            {

                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                    == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "",
                                      MessageBoxButtons.YesNo,
                                      MessageBoxIcon.Question,
                                      MessageBoxDefaultButton.Button1,
                                      (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading))
                    == DialogResult.Yes)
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
        /// After confirmation, deletes the user's stored last-show layout, clears the change flag
        /// so FormClosing does not prompt, and closes the form. If the deleted entry is the one
        /// LastShow reads, the next opening finds no rows there and falls back to the built-in
        /// columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1)
               == DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId,                        
                                               "KardexAmaniSetting",
                                               SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }

        }//end of button_BackToDefault_Click
    }
}
