/*
 * Builds and prints a per-product movement summary from dbo.ProductGardesh, with a user-editable
 * column layout, sort order and optional date range. Load seeds gridEX_Table with 27 default
 * report columns and gridEX_Sort with 7 sort fields, then adds one tabControl1 page per layout
 * this user has saved under the key "GardeshKoliKalaSetting". Selecting a page in tabControl1
 * reloads the column grid, and the Save, SaveAs, EditTitle and DeleteTitle buttons write layouts
 * back through m_AdvancedPrintSetupDA. button1_Click reads the grids and option controls into
 * myAdvancedPrintData, runs a grouped SQL query, adds zero rows for products that had no movement,
 * computes average prices and opens ProductGardeshPreviewForm. The flags myTableChangedByUser and
 * myTableChenged decide whether leaving a page or closing the form first asks to save the edited
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class GardeshKoliKala_AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Shared state handed to the preview: the column list Cust_Print, the sort list
        /// Cust_PrintSort, title fonts and the page options gathered in button1_Click. Load creates
        /// it, and selecting the default page, or the last-show page when nothing is stored,
        /// replaces it with a new instance, so anything set on the old instance is gone afterwards.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        public GardeshKoliKala_AdvancedPrintForm()
        {
            // The constructor only builds controls; every data-access object is created in Load,
            // so no handler that uses them can run correctly before Load has run.
            InitializeComponent();
        }
        /// <summary>
        /// Data-access helpers, each created once in Load and reused by all the handlers below for
        /// the current user's settings and layouts.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SarfaslDA m_SarfaslDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Stays false throughout Load and is set true only at its very end, so the save prompts in
        /// tabControl1_Deselecting and FormClosing ignore grid changes made while the form is still
        /// being filled.
        /// </summary>
        bool myTableChangedByUser = false;

        /// <summary>
        /// Order matters here: the data-access objects come first because later steps read settings
        /// through them, the default column and sort lists are built before the saved layouts are
        /// listed as tabs, and the change flags are reset last.
        /// </summary>
        private void GardeshKoliKala_AdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_SarfaslDA = new SarfaslDA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Printer and paper come from per-machine defaults keyed by the host name, trimmed and
            // lower-cased so the same machine always maps to one key.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stay pinned to the right edge, or stretch
            // across, when the form is resized.
            tabControl2.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiGroupBox_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            textBox1.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;

            groupBox1.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            //-------------
            Text = "  گزارش کلی گردش کالاها   ";

            // These three columns stay in the data and are still read when saving and printing;
            // they are only hidden from the user. GhalamSize gets an ellipsis button in its cell.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Checked for null first because this page may not exist on every variant of the base
            // form.
            if (tabControl2.TabPages["tabPage_SaveRestore"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_SaveRestore"]);
            }

            // The colour page is removed and the filter page is shown, so the user starts on the
            // date filter.
            tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            // Checking ShowAll runs radioButton_ShowAll_CheckedChanged, which disables both date
            // boxes.
            radioButton_ShowAll.Checked = true;

            // Both date boxes start on the first day of the current Shamsi month: the first eight
            // characters of the converted date keep "yyyy/mm/" and "01" is appended, so
            // "yyyy/mm/dd" becomes "yyyy/mm/01".
            maskedEditBox_TwoDate1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 8) + "01";
            maskedEditBox_TwoDate2.Text = maskedEditBox_TwoDate1.Text;
            // The counter supplies each row's Col value in call order, so the 27 rows below get
            // Col 1 to 27 and that order is the default column order.
            int _Perioty = 1;
            // Arguments map to FieldName, ColName, OnvaneTitr, Namayesh (shown), Col, font name,
            // size, fore colour, style, sample text, JahateNamayesh and Pahna. Only rows passed
            // true here are printed by default.
            FillList("Radif", "ردیف", "ردیف", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه فرعی", false, _Perioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 65, Color.White.ToArgb());
            FillList("UOMName", "واحد سنجش", "واحد سنجش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SalePrice", "قیمت فروش", "قیمت فروش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("AvePurchasePrice", "قیمت میانگین خرید", "قیمت میانگین خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SumFewKharid", "تعداد/مقدار کل خرید", "تعداد/مقدار کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceKharid", "مبلغ کل خرید", "مبلغ کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveKharid", "میانگین خرید", "میانگین خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumFewBarKharid", "تعداد/مقدار کل برگشت از خرید", "تعداد/مقدار کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceBarKharid", "مبلغ کل برگشت از خرید", "مبلغ کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveBarKharid", "میانگین برگشت از خرید", "میانگین برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumFewForoosh", "تعداد/مقدار کل فروش", "تعداد/مقدار کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceForoosh", "مبلغ کل فروش", "مبلغ کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveForoosh", "میانگین فروش", "میانگین فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumFewBarForoosh", "تعداد/مقدار کل برگشت از فروش", "تعداد/مقدار کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceBarForoosh", "مبلغ کل برگشت از فروش", "مبلغ کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveBarForoosh", "میانگین برگشت از فروش", "میانگین برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumFewZayeat", "تعداد/مقدار کل ضایعات", "تعداد/مقدار کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceZayeat", "مبلغ کل ضایعات", "مبلغ کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveZayeat", "میانگین ضایعات", "میانگین ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumFewMasrafi", "تعداد/مقدار کل مصرفی", "تعداد/مقدار کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("SumPriceMasrafi", "مبلغ کل مصرفی", "مبلغ کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("AveMasrafi", "میانگین مصرفی", "میانگین مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            // The default list is handed to fillmyTableGrid; the same 27 calls are repeated in
            // tabControl1_Selected, so a change to the default columns has to be made in all three
            // places.
            fillmyTableGrid(myAdvancedPrintData);

            // The counter restarts so the sort rows get Perioty 1 to 7. Every row uses NoeSort 1,
            // which button1_Click turns into ASC.
            _Perioty = 1;
            FillListSort("ProductMainGroupName", "گروه اصلی", true, _Perioty++, 1);
            FillListSort("ProductSubGroupName", "گروه فرعی", true, _Perioty++, 1);
            FillListSort("ProductName", "نام کالا", true, _Perioty++, 1);
            FillListSort("ProductCode", "کد کالا", true, _Perioty++, 1);
            FillListSort("UOMName", "واحد سنجش", false, _Perioty++, 1);
            FillListSort("AvePurchasePrice", "میانگین خرید", false, _Perioty++, 1);
            FillListSort("PurchasePrice", "آخرین قیمت خرید", false, _Perioty++, 1);
            fillmyGridSort(myAdvancedPrintData);

            // Fallback title fonts so the print never starts with null names; the TozihateTitr
            // values are replaced further down by the stored invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();


            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Clearing the selection first makes the next assignment a real change, so the
            // Selected handler runs and loads the last-show layout into the grid even if that page
            // was already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
            // Each saved layout becomes a page whose name and text are both the report name. The
            // comparison swaps Arabic yeh for Persian yeh so both spellings of the reserved
            // last-show name are skipped, as that name already has its own page.
            IList<string> _ReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting");
            for (int i = 0; i < _ReportName.Count; i++)
            {
                if (_ReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(_ReportName[i], _ReportName[i]);
                }
            }
            // The combo lists every page text in tab order, so its indexes line up with
            // tabControl1.TabPages.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's preferred layout name is stored per user; an empty string means none was
            // chosen and the first entry stays selected.
            string _RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaRepDefaultName");

            if (_RepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The two reserved Persian names map to the fixed pages; any other name is looked
                // up by page name, which matches because saved pages were added with name equal to
                // text.
                if (_RepName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (_RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[_RepName.Trim()];
                }
                // Text is set after the page switch so the combo shows the stored name even when
                // it matches none of its items.
                comboBox_TarhPrint.Text = _RepName;
            }
            // The where grid is hidden; filtering on this form is done only through the two date
            // radio buttons.
            gridEX_Where.Visible = false;
            radioButton_ShowAll.Checked = true;
            // Places the grid cursor on the first row and third column.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // From here on, edits in gridEX_Table count as user changes; myTableChenged is cleared
            // so nothing done during Load triggers a save prompt.
            myTableChangedByUser = true;
            myTableChenged = false;
            //--------------------------- _ Load TitrForoosh Setting
            FontStyle _style = FontStyle.Regular;
            // The stored style string is read once per flag. "bold" sets Bold, "regular" resets to
            // Regular even if bold was found, and italic, strikeout and underline are OR-ed in;
            // for example "Bold, Italic" gives Bold | Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _style = _style | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _style = _style | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _style = _style | FontStyle.Underline;
            }
            // A stored size of 0 means nothing was saved, so 10 is used instead.
            float _Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_Size == 0)
            {
                _Size = 10;
            }
            // An empty stored name falls back to Tahoma.
            string _Name = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Name == "")
            {
                _Name = "Tahoma";
            }
            int _ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These stored values override the Tahoma 8 fallback set earlier; the size is cut to
            // an int, so a stored 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontName = _Name;
            myAdvancedPrintData.TozihateTitrFontSize = (int)_Size;
            myAdvancedPrintData.TozihateTitrFontStyle = _style.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _ColorCode;
        }
        /// <summary>
        /// Appends one sort candidate to myAdvancedPrintData.Cust_PrintSort; the caller controls
        /// Perioty and whether the field is selected.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO _obj = new AdvancedPrintSortDTO();
            _obj.FieldName = _FieldName;
            _obj.Onvan = _Onvan;
            _obj.Entekhab = _Entekhab;
            _obj.Perioty = _Prioty;
            _obj.NoeSort = _NoeSort;
            // Only appends, so calling Load's sequence twice on the same instance would list every
            // field twice.
            myAdvancedPrintData.Cust_PrintSort.Add(_obj);
        }

        /// <summary>
        /// Appends one report column to myAdvancedPrintData.Cust_Print; the caller's counter
        /// decides its Col position.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize,
           int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO _obj = new AdvancedTablePrintDTO();
            _obj.FieldName = _FieldName;
            _obj.ColName = _ColName;
            _obj.OnvaneTitr = _OnvaneTitr;
            _obj.Namayesh = _Namayesh;
            _obj.Col = _Col;
            _obj.GhalamName = _GhalamName;
            _obj.GhalamSize = _GhalamSize;
            _obj.GhalamForeColorCode = _GhalamForeColorCode;
            _obj.GhalamStyle = _GhalamStyle;
            _obj.NemonehGhalam = _NemonehGhalam;
            _obj.JahateNamayesh = _JahateNamayesh;
            // Pahna receives the value passed as _Pahana.
            _obj.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_obj);
        }

        /// <summary>
        /// Saves the grid over the layout of whichever tabControl1 page is selected.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Reads gridEX_Table row by row into setup records and updates the stored layout named by
        /// the selected page's text.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _myAdvancedPrintData = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the grid's current row, so the cursor must be moved to each row
                // first; afterwards it is left on the last row.
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _obj = new AdvancedPrintSetupDATA();
                _obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _myAdvancedPrintData.Add(_obj);
            }
            // Stored under the user's id and the "GardeshKoliKalaSetting" key, the same key Load
            // uses to list layouts.
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", tabControl1.SelectedTab.Text, _myAdvancedPrintData);
        }

        /// <summary>
        /// Stores the current grid as a new named layout and adds a page for it when the insert
        /// succeeds.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _IsSimilar = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The reserved page names are checked inside this loop, so that check runs only
                // when the user already has at least one stored layout.
                IList<string> _ReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting");
                for (int i = 0; i < _ReportName.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    // Names are compared trimmed and with Arabic yeh mapped to Persian yeh, so two
                    // spellings of the same name count as a duplicate.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == _ReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        _IsSimilar = true;
                        break;
                    }
                }
                if (_IsSimilar)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two reserved Persian names, for last show and default, are refused here.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Same row-to-record copy as SavemyTable; both have to be changed together if
                    // grid columns change.
                    IList<AdvancedPrintSetupDATA> _myAdvancedPrintData = new List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA _obj = new AdvancedPrintSetupDATA();
                        _obj.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _obj.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _obj.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _obj.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _obj.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _obj.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _obj.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _obj.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _obj.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _obj.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _obj.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _myAdvancedPrintData.Add(_obj);
                    }
                    // The page is added with the name exactly as typed, untrimmed, as both its
                    // name and text.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", frm._ReportName, _myAdvancedPrintData))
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
                // Switching pages here runs tabControl2_Selected when the page actually changes,
                // which rebuilds the combo with the new page list.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the selected layout, both in storage and on its tabControl1 page.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {

            bool _IsSimilar = false;
            // The dialog opens with the current page text as its starting name.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                IList<string> _ReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting");
                for (int i = 0; i < _ReportName.Count; i++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == _ReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        _IsSimilar = true;
                        break;
                    }
                }
                if (_IsSimilar)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the old page name before the page itself is
                    // renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    // After this line SelectedTab.Name already returns the new name, so the next
                    // lookup by that name still finds the same page.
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
        /// After a Yes, deletes the stored layout named by the selected page and removes that page.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Deletion is keyed on the page name, which equals the report name for pages
                // created in Load and SaveAs.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Stores the chosen entry as this user's preferred layout, which Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Every page change in tabControl2 rebuilds the combo from tabControl1's pages, so
        /// renamed, added or removed layouts appear in it.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            // Index 0 is the default when no preferred layout is stored.
            comboBox_TarhPrint.SelectedIndex = 0;

            string _RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaRepDefaultName");

            if (_RepName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // The last-show name selects the second entry, relying on the last-show page being
                // second in tabControl1's page order.
                if (_RepName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    // Any other stored name is shown as typed text, even when no item matches it.
                    comboBox_TarhPrint.Text = _RepName;
                }
            }
        }

        /// <summary>
        /// Reloads gridEX_Table for the page just selected: built-in defaults, the stored last-show
        /// layout, or a named saved layout.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // A null page means no page is selected, as after Load clears the selection, so
            // nothing is loaded.
            if (e.TabPage != null)
            {
                // A fresh load is not a user edit, so the change flag is cleared before the grid
                // is refilled.
                myTableChenged = false;

                // The default page always rebuilds the 27 built-in rows from scratch on a new
                // AdvancedPrintDATA; the same list as in Load.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    int _Perioty = 1;
                    FillList("Radif", "ردیف", "ردیف", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه فرعی", false, _Perioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 65, Color.White.ToArgb());
                    FillList("UOMName", "واحد سنجش", "واحد سنجش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SalePrice", "قیمت فروش", "قیمت فروش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("AvePurchasePrice", "قیمت میانگین خرید", "قیمت میانگین خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SumFewKharid", "تعداد/مقدار کل خرید", "تعداد/مقدار کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceKharid", "مبلغ کل خرید", "مبلغ کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveKharid", "میانگین خرید", "میانگین خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumFewBarKharid", "تعداد/مقدار کل برگشت از خرید", "تعداد/مقدار کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceBarKharid", "مبلغ کل برگشت از خرید", "مبلغ کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveBarKharid", "میانگین برگشت از خرید", "میانگین برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumFewForoosh", "تعداد/مقدار کل فروش", "تعداد/مقدار کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceForoosh", "مبلغ کل فروش", "مبلغ کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveForoosh", "میانگین فروش", "میانگین فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumFewBarForoosh", "تعداد/مقدار کل برگشت از فروش", "تعداد/مقدار کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceBarForoosh", "مبلغ کل برگشت از فروش", "مبلغ کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveBarForoosh", "میانگین برگشت از فروش", "میانگین برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumFewZayeat", "تعداد/مقدار کل ضایعات", "تعداد/مقدار کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceZayeat", "مبلغ کل ضایعات", "مبلغ کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveZayeat", "میانگین ضایعات", "میانگین ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumFewMasrafi", "تعداد/مقدار کل مصرفی", "تعداد/مقدار کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("SumPriceMasrafi", "مبلغ کل مصرفی", "مبلغ کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("AveMasrafi", "میانگین مصرفی", "میانگین مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());


                    fillmyTableGrid(myAdvancedPrintData);
                    // Moves the cursor back to the first row after the refill.
                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // The last-show layout is fetched under a name literal written with the Arabic
                    // yeh form in both words.
                    IList<AdvancedPrintSetupDATA> _myAdvancedPrintData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", "آخرين نمايش");
                    // When nothing is stored under that name, the built-in defaults are used
                    // instead.
                    if (_myAdvancedPrintData.Count > 0)
                    {
                        fillmyTableGridData(_myAdvancedPrintData);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        int _Perioty = 1;
                        FillList("Radif", "ردیف", "ردیف", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه فرعی", false, _Perioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 65, Color.White.ToArgb());
                        FillList("UOMName", "واحد سنجش", "واحد سنجش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("SalePrice", "قیمت فروش", "قیمت فروش", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("AvePurchasePrice", "قیمت میانگین خرید", "قیمت میانگین خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, _Perioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SumFewKharid", "تعداد/مقدار کل خرید", "تعداد/مقدار کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceKharid", "مبلغ کل خرید", "مبلغ کل خرید", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveKharid", "میانگین خرید", "میانگین خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumFewBarKharid", "تعداد/مقدار کل برگشت از خرید", "تعداد/مقدار کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceBarKharid", "مبلغ کل برگشت از خرید", "مبلغ کل برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveBarKharid", "میانگین برگشت از خرید", "میانگین برگشت از خرید", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumFewForoosh", "تعداد/مقدار کل فروش", "تعداد/مقدار کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceForoosh", "مبلغ کل فروش", "مبلغ کل فروش", true, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveForoosh", "میانگین فروش", "میانگین فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumFewBarForoosh", "تعداد/مقدار کل برگشت از فروش", "تعداد/مقدار کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceBarForoosh", "مبلغ کل برگشت از فروش", "مبلغ کل برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveBarForoosh", "میانگین برگشت از فروش", "میانگین برگشت از فروش", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumFewZayeat", "تعداد/مقدار کل ضایعات", "تعداد/مقدار کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceZayeat", "مبلغ کل ضایعات", "مبلغ کل ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveZayeat", "میانگین ضایعات", "میانگین ضایعات", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumFewMasrafi", "تعداد/مقدار کل مصرفی", "تعداد/مقدار کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("SumPriceMasrafi", "مبلغ کل مصرفی", "مبلغ کل مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("AveMasrafi", "میانگین مصرفی", "میانگین مصرفی", false, _Perioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                }
                else
                {
                    // Named layouts are fetched by the selected page's name; no fallback is
                    // applied when the fetch returns no rows.
                    IList<AdvancedPrintSetupDATA> _myAdvancedPrintData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(_myAdvancedPrintData);
                }
            }
        }

        /// <summary>
        /// Opens a font dialog for the description title and, on OK, saves the choice both into
        /// myAdvancedPrintData and into the invoice print settings.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            //--------------------------- _ Load TitrForoosh Setting
            FontStyle _style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _style = _style | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _style = _style | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _style = _style | FontStyle.Underline;
            }
            float _Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_Size == 0)
            {
                _Size = 10;
            }
            string _Name = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Name == "")
            {
                _Name = "Tahoma";
            }
            int _ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // The dialog starts on the stored font and colour so the user edits the current
            // values.
            fontDialog1.Font = new Font(_Name, _Size, _style);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_ColorCode);

            // Cancelling leaves both myAdvancedPrintData and the stored settings unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to an int with Math.Round's default to-even rule, so 10.5
                // becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // FontStyle.ToString gives text like "Bold, Italic", which the keyword search
                // above reads back.
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                // Saving here affects every later use of these invoice print settings, not just
                // this report.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }

        }

        /// <summary>
        /// Acts only when this button becomes checked; turning it off is handled by
        /// radioButton_ShowAll_CheckedChanged.
        /// </summary>
        private void radioButton_ShowTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoDate.Checked)
            {
                maskedEditBox_TwoDate1.Enabled = radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate2.Enabled = radioButton_ShowTwoDate.Checked;
                // Focus goes to the start date so the user can type the range straight away.
                maskedEditBox_TwoDate1.Select();
            }
        }

        /// <summary>
        /// Acts only when this button becomes checked, disabling both date boxes because the whole
        /// period is shown.
        /// </summary>
        private void radioButton_ShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowAll.Checked)
            {
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowAll.Checked;
            }
        }

        /// <summary>
        /// Rejects the start date unless it is a full ten-character entry and a valid Shamsi date;
        /// Cancel keeps focus in the box.
        /// </summary>
        private void maskedEditBox_TwoDate1_Validating(object sender, CancelEventArgs e)
        {
            // A fully filled 0000/00/00 mask is ten characters, so any shorter text is incomplete.
            if (maskedEditBox_TwoDate1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate1.Select();
                e.Cancel = true;
            }
            else
            {
                // Length alone does not catch values like month 13, so the date itself is checked.
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same rules as the start date, applied to the end date.
        /// </summary>
        private void maskedEditBox_TwoDate2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate2.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate2.Select();
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Set by any cell edit in gridEX_Table and cleared whenever a layout is loaded, saved by
        /// prompt or discarded; it only matters once myTableChangedByUser is true.
        /// </summary>
        bool myTableChenged = false;
        /// <summary>
        /// Marks the layout as edited; the grid does not record which cell changed.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Offers to save an edited layout before leaving its page. Changes on the default page are
        /// never offered for saving.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged)
            {
                if (e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    // The flag is cleared before asking, so the edits are offered only once
                    // whichever answer is given.
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        // SavemyTable uses SelectedTab, which during Deselecting is still the page
                        // being left, so the edits go to that page's layout.
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// If the layout was edited on a page other than default, asks first whether to leave and
        /// then whether to save; No to leaving cancels the close.
        /// </summary>
        private void GardeshKoliKala_AdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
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
                    {
                        // Keeping the form open leaves myTableChenged set, so closing again asks
                        // again.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gathers every print option into myAdvancedPrintData, queries the movement totals, fills
        /// gaps and opens the preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Returns at once when _NoPrinterDefine is set, before any data is read.
            if (_NoPrinterDefine)
            {
                return;
            }
            bool _Namayesh = false;
            // Looks for at least one row marked Namayesh; with an empty grid _Namayesh stays false
            // and the message below is shown.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_Namayesh)
                {
                    break;
                }
            }

            if (!_Namayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Title fonts may be null after the default or last-show page replaced
            // myAdvancedPrintData, so Tahoma 8 Bold black is used then.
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
            // Page options are copied from the controls on every print, so no value from an
            // earlier print is reused.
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

            // Cust_Print is rebuilt from the grid, so the print follows the user's current edits
            // and not the list FillList built.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _myrow = new AdvancedTablePrintDTO();
                _myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(_myrow);
            }
            // Maps the condition radio buttons to codes: No is 1, Value is 2, Back is 3, and
            // anything else, the Back_Value button, is 4.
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
            // The chosen colours are taken from the BackColor of the two colour boxes, split into
            // red, green and blue parts.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // ---------------------------- _ Search by 2 Date
            if (radioButton_ShowAll.Checked)
            {
                // A single space keeps the SQL text valid when no filter is added.
                myAdvancedPrintData.CustPrintWhere = " ";
            }
            else
            {
                // Each Shamsi date is converted and the first ten characters of its string form
                // are inserted. AND binds before OR, so the clause keeps rows inside the range
                // plus every row whose InvoiceDate is NULL.
                myAdvancedPrintData.CustPrintWhere = " Where (InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  ( InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "') OR (InvoiceDate IS NULL) ";
            }
            // Each selected sort row adds "Field ASC ," or "Field DESC ,"; for example ProductName
            // ascending and ProductCode descending give " Order By ProductName ASC ,ProductCode
            // DESC ,".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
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
            // If any field was added, the trailing " ," is cut, turning the example into " Order
            // By ProductName ASC ,ProductCode DESC". With nothing selected the clause becomes a
            // single space, so the query has no ORDER BY.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            // ---------------------------- _ Get Datatable For Show
            ProductGardesh_DataSet _ProductGardesh_DataSet = new ProductGardesh_DataSet();
            // The connection string comes from SplashForm.ConStr; the using blocks close the
            // connection and dispose the command on every path, including the early return in the
            // catch.
            string _ConStr = SplashForm.ConStr;
            using (SqlConnection _SqlConnection = new SqlConnection(_ConStr))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    // Quantities and amounts are summed per product; the price columns are grouped
                    // on too, so one product with two different price values yields two rows.
                    _SqlCommand.CommandText = "SELECT     TOP (100) PERCENT ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName, SUM(SumFewKharid)  AS SumFewKharid, SUM(SumPriceKharid) AS SumPriceKharid, SUM(SumFewForoosh) AS SumFewForoosh, SUM(SumPriceForoosh)   AS SumPriceForoosh, SUM(SumFewBarKharid) AS SumFewBarKharid, SUM(SumPriceBarKharid) AS SumPriceBarKharid, SUM(SumFewBarForoosh)   AS SumFewBarForoosh, SUM(SumPriceBarForoosh) AS SumPriceBarForoosh, SUM(SumFewZayeat) AS SumFewZayeat, SUM(SumPriceZayeat)   AS SumPriceZayeat,  AvePurchasePrice, PurchasePrice, SalePrice, ProductCode , SUM(SumFewMasrafi) AS SumFewMasrafi, SUM(SumPriceMasrafi) AS SumPriceMasrafi ";


                    _SqlCommand.CommandText += "   FROM         dbo.ProductGardesh ";
                    // The where and order clauses built above are spliced into the SQL text around
                    // the GROUP BY.
                    _SqlCommand.CommandText += myAdvancedPrintData.CustPrintWhere;
                    _SqlCommand.CommandText += "   GROUP BY ProductId, ProductMainGroupName, ProductSubGroupName, ProductName, UOMName,  AvePurchasePrice, PurchasePrice, SalePrice,             ProductCode  ";
                    _SqlCommand.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    _SqlCommand.Parameters.Clear();
                    try
                    {
                        _SqlConnection.Open();
                        using (SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand))
                        {
                            _SqlDataAdapter.SelectCommand = _SqlCommand;
                            // A timeout of 0 lets the query run without a time limit.
                            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            _SqlDataAdapter.Fill(_ProductGardesh_DataSet, "ProductGardeshDT");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure opening or running the query is shown with its message and
                        // the method ends without a preview.
                        MsgBox.ShowMessage(0, ex.Message,
                          "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                }
            }

            // Products missing from the query result are added with zero totals, so every product
            // from FindAllProductForGardesh appears in the report.
            ProductDA _ProductDA = new ProductDA();
            System.Data.DataSet _DataSet = _ProductDA.FindAllProductForGardesh();
            bool _IsThere;
            // Each product is searched for by ProductId through all result rows, so the work grows
            // with products times rows.
            for (int i = 0; i < _DataSet.Tables["Product"].Rows.Count; i++)
            {
                _IsThere = false;
                for (int j = 0; j < _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows.Count; j++)
                {
                    if (Convert.ToInt32(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["ProductId"]) ==
                            Convert.ToInt32(_DataSet.Tables["Product"].Rows[i]["ProductId"]))
                    {
                        _IsThere = true;
                        break;
                    }
                }

                // A missing product keeps its names, code and three prices but gets 0 in every sum
                // column.
                if (_IsThere == false)
                {
                    DataRow _DR = _ProductGardesh_DataSet.Tables["ProductGardeshDT"].NewRow();
                    _DR["ProductId"] = Convert.ToInt32(_DataSet.Tables["Product"].Rows[i]["ProductId"]);
                    _DR["ProductMainGroupName"] =_DataSet.Tables["Product"].Rows[i]["ProductMainGroupName"].ToString();
                    _DR["ProductSubGroupName"] = _DataSet.Tables["Product"].Rows[i]["ProductSubGroupName"].ToString();
                    _DR["ProductName"] = _DataSet.Tables["Product"].Rows[i]["ProductName"].ToString();
                    _DR["UOMName"] = _DataSet.Tables["Product"].Rows[i]["UOMName"].ToString();
                    _DR["SumFewKharid"] = 0;
                    _DR["SumPriceKharid"] = 0;
                    _DR["SumFewForoosh"] = 0;
                    _DR["SumPriceForoosh"] = 0;
                    _DR["SumFewBarKharid"] = 0;
                    _DR["SumPriceBarKharid"] = 0;
                    _DR["SumFewBarForoosh"] = 0;
                    _DR["SumPriceBarForoosh"] = 0;
                    _DR["SumFewZayeat"] = 0;
                    _DR["SumPriceZayeat"] = 0;
                    _DR["AvePurchasePrice"] = Convert.ToDecimal(_DataSet.Tables["Product"].Rows[i]["AvePurchasePrice"]);
                    _DR["PurchasePrice"] = Convert.ToDecimal(_DataSet.Tables["Product"].Rows[i]["PurchasePrice"]);
                    _DR["SalePrice"] = Convert.ToDecimal(_DataSet.Tables["Product"].Rows[i]["SalePrice"]);
                    _DR["ProductCode"] = _DataSet.Tables["Product"].Rows[i]["ProductCode"].ToString(); ;
                    _DR["SumFewMasrafi"] = 0;
                    _DR["SumPriceMasrafi"] = 0;
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows.Add(_DR);
                }
            }


            // Averages are computed here because the query does not return them: amount divided by
            // quantity, for example 500 over 4 gives 125. A quantity of 0 or less gives 0 and so
            // avoids dividing by zero.
            for (int j = 0; j < _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows.Count; j++)
            {
                if (Convert.ToDecimal( _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewKharid"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveKharid"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceKharid"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewKharid"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveKharid"] =0;
                }
                if (Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewForoosh"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveForoosh"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceForoosh"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewForoosh"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveForoosh"] = 0;
                }
                if (Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewBarKharid"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveBarKharid"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceBarKharid"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewBarKharid"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveBarKharid"] = 0;
                }
                if (Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewBarForoosh"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveBarForoosh"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceBarForoosh"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewBarForoosh"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveBarForoosh"] = 0;
                }
                if (Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewZayeat"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveZayeat"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceZayeat"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewZayeat"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveZayeat"] = 0;
                }
                if (Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewMasrafi"]) > 0)
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveMasrafi"] = Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumPriceMasrafi"]) / Convert.ToDecimal(_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["SumFewMasrafi"]);
                }
                else
                {
                    _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[j]["AveMasrafi"] = 0;
                }
            }

            // Since every product was added above, this is reached only when both the query and
            // the product list are empty.
            if (_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells, which include DBNull values because they convert to an empty string,
            // become "---" in string columns and 0 in decimal columns; other column types are left
            // blank.
            for (int i = 0; i < _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows.Count; i++)
            {
                for (int j = 0; j < _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Columns.Count; j++)
                {
                    if (_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Columns[j].DataType == typeof(string))
                        {
                            _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[i][j] = "---";
                        }
                        if (_ProductGardesh_DataSet.Tables["ProductGardeshDT"].Columns[j].DataType == typeof(decimal))
                        {
                            _ProductGardesh_DataSet.Tables["ProductGardeshDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // The preview gets mode 0 for the whole period and 1 for the date range; both dates
            // are passed either way.
            if (radioButton_ShowAll.Checked)
            {
                ProductGardeshPreviewForm _PreviewForm = new ProductGardeshPreviewForm(_ProductGardesh_DataSet,
                    myAdvancedPrintData, 0, maskedEditBox_TwoDate1.Text, maskedEditBox_TwoDate2.Text);
                _PreviewForm.ShowDialog();
                _ProductGardesh_DataSet = null;
            }
            else
            {
                ProductGardeshPreviewForm _PreviewForm = new ProductGardeshPreviewForm(_ProductGardesh_DataSet,
                myAdvancedPrintData, 1, maskedEditBox_TwoDate1.Text, maskedEditBox_TwoDate2.Text);
                _PreviewForm.ShowDialog();
                _ProductGardesh_DataSet = null;
            }

        }

        /// <summary>
        /// Removes the colour page if it is still present; Load already removes it, hence the null
        /// check.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (tabControl2.TabPages["tabPage_Color"] != null)
            {
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
            }
        }

        /// <summary>
        /// After a Yes, deletes the stored last-show layout and closes the form, so the next open
        /// finds no stored record and falls back to the built-in columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GardeshKoliKalaSetting", SafeFarsiStr("آخرین نمایش"));
                // Clearing the change flag first stops FormClosing from asking to save the layout
                // that was just discarded.
                myTableChenged = false;
                Close();
            }
        }

    }
}
