/*
 * Builds a printable report of 'H' invoices and the items of 'G' invoices paired with them, using
 * user-chosen filters, column layouts and page settings, and shows it in HavalehPreviewForm. Load
 * restores page settings, fills gridEX_Table with default columns, registers the filterable fields
 * in gridEX_Where and adds a tab for each saved layout. gridEX_Where_CellValueChanged turns filter
 * rows into SQL fragments as values are entered. button1_Click joins the fragments into two where
 * clauses, loads headers, items and serials into a Havaleh_DataSet and passes it, with
 * myAdvancedPrintData, to the preview. Layouts are saved per user under "HavalehSetting", and two
 * flags decide when leaving a tab or closing asks to save.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class HavalehAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Settings object shared by every path to the preview. FillList appends column DTOs to its
        /// Cust_Print, Load and button4_Click set the title fonts, and button1_Click overwrites the
        /// page, color and column data before passing it to HavalehPreviewForm.
        /// tabControl1_Selected can replace it with a new instance, which drops anything set on the
        /// old one.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// Created near the end of Load and used by gridEX_Where_CellValueChanged to convert a date
        /// entered in the value cell, so date conditions work only once Load has run.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Invoice passed to the second constructor. When it is set, Load fills the first filter
        /// row with an equality test on its number. It stays null with the parameterless
        /// constructor.
        /// </summary>
        private InvoiceData myInvoiceData;
        /// <summary>
        /// Set by any edit in gridEX_Table. It is cleared whenever a tab of tabControl1 is
        /// selected, after a save prompt and by button_BackToDefault_Click. Together with
        /// myTableChangedByUser it decides whether leaving a tab or closing the form offers to
        /// save.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so grid changes made while Load fills the layout and
        /// selects tabs never raise a save prompt.
        /// </summary>
        private bool myTableChangedByUser;

        /// <summary>
        /// Used after the header query to load each invoice again by id and read the name of the
        /// destination store.
        /// </summary>
        private InvoiceDA m_InvoiceDA;

        #region New

        /// <summary>
        /// Holds the title-description font (name, size, style, color). Load and button4_Click read
        /// it, and button4_Click writes it back when the font dialog is confirmed.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #endregion


        /// <summary>
        /// Only myAdvancedPrintData and the setup DA are built here. Every other data-access field
        /// is created in Load, so handlers that use them depend on Load having run.
        /// </summary>
        public HavalehAdvancedPrintForm()
        {
            InitializeComponent();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Same as the parameterless constructor, but it keeps the given invoice so Load can limit
        /// the report to that invoice's number.
        /// </summary>
        public HavalehAdvancedPrintForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();

            myInvoiceData = Invoice_Data;

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        /// <summary>
        /// Runs its steps in a fixed order: page settings, anchors, grid columns and tabs of
        /// tabControl2, the default column layout, filter fields, tab and layout selection, title
        /// fonts, the optional invoice filter, and last the stored title-description font. The
        /// change-tracking flags are raised only after the layout has been loaded.
        /// </summary>
        private void HavalehAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceDA = new InvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The line and orientation flags and the two margins come straight from stored
            // software settings, with no lower bound, unlike the heights below.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor. A stored value below the floor is raised and written back,
            // so the next Load reads the corrected value. Example: a stored ReportTitrHeight of 3
            // becomes 5 both here and in the setting store.
            int _ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_ReportTitrHeight < 5)
            {
                _ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = _ReportTitrHeight;

            // Row height has a floor of 7: a stored 0 becomes 7 and is persisted before it reaches
            // integerUpDown_RowHeight.
            int _RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_RowHeight < 7)
            {
                _RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", _RowHeight);
            }
            integerUpDown_RowHeight.Value = _RowHeight;

            // Bottom height has the highest floor, 10. A stored 8 is shown and saved as 10.
            int _BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_BottomHeight < 10)
            {
                _BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", _BottomHeight);
            }
            integerUpDown_BottomHeight.Value = _BottomHeight;

            // Column-title height shares the floor of 7 used for row height.
            int _ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (_ReportColTitleHeight < 7)
            {
                _ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _ReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = _ReportColTitleHeight;

            // Printer and paper are stored per machine. The key is the host name, trimmed and
            // lower-cased, so "PC-01" and "pc-01" read the same entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            #region Anchors
            // Anchors are set in code. Controls anchored Top|Right stay pinned to the right edge
            // when the form widens, and those also anchored Left stretch with it.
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
            #endregion

            m_CommonDA = new CommonDA();


            #region New
            // Hides the key, font-name and direction columns of the layout grid and gives the
            // font-size cell an ellipsis button. The hidden values stay in the rows and are still
            // read by button1_Click and SavemyTable.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            //SaveRestore;
            TabPage __SaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            // Each page is removed only when present, because indexing TabPages by a missing key
            // returns null. The save/restore, color and sort pages are taken out of tabControl2
            // this way.
            if (__SaveRestore != null)
            {
                tabControl2.TabPages.Remove(__SaveRestore);
            }
            //Color;
            TabPage __Color = tabControl2.TabPages["tabPage_Color"];
            if (__Color != null)
            {
                tabControl2.TabPages.Remove(__Color);
            }
            //Sort;
            TabPage __Sort = tabControl2.TabPages["tabPage_Sort"];
            if (__Sort != null)
            {
                tabControl2.TabPages.Remove(__Sort);
            }
            // The filter page is made current, so the user starts on gridEX_Where.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            #endregion

            #region Janus Grid
            //tableGrid;
            int __OrderInTable = 1;
            this.Text = "گزارش حواله";
            // Default layout of thirteen columns. __OrderInTable++ gives Col values 1 to 13 in
            // call order, the bool shows only Radif, ProductName, Few, UOMName and
            // ItemDescription, and the next-to-last number is the width (8 for Radif, 70 for
            // ProductName). Apart from Radif, every FieldName matches an alias of the item query
            // in button1_Click. tabControl1_Selected repeats the same list twice.
            FillList("Radif", "ردیف", "ردیف", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductCode", "كد کالا", "كد کالا", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
            FillList("Few", "تعداد", "تعداد", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalPriceByPurchasePrice", "جمع بر اساس آخرین قیمت خرید", "جمع بر اساس آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("TotalPriceByAvePurchasePrice", "جمع بر اساس میانگین خرید", "جمع بر اساس میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("UOMName", "واحد", "واحد", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ItemDescription", "توضیحات", "توضیحات", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
            FillList("Makan", "مکان", "مکان", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

            fillmyTableGrid(myAdvancedPrintData);

            //titrTozihat;
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            //Titr;
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            #endregion

            #region gridWhere
            //Where Grid;
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceNumber", "شماره حواله");
            // Each entry stores a qualified SQL column as its value and shows a label.
            // button1_Click sends each key to the header or item clause, and
            // gridEX_Where_CellValueChanged, gridEX_Where_EditingCell and
            // gridEX_Where_ColumnButtonClick switch on the same keys, so a new field needs a case
            // in all of them.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ حواله");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.UserId", "نام کاربر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Anbar.AnbarId", "نام انبار مبدا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product_Anbar.AnbarId", "نام انبار مقصد");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductCode", "کد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Few", "تعداد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Description", "توضیحات سطری");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.Description", "شرح حواله");

            #endregion

            // Clearing the selection first makes the next assignment a real change. That way
            // tabControl1_Selected runs and loads the LastShow layout even when LastShow was
            // already the selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            #region New
            // Adds one tab for each layout the current user has saved under "HavalehSetting". The
            // key and the text of each tab are both the saved name, which later lookups by Name
            // rely on. The reserved last-show entry is skipped because the designer's LastShow tab
            // already shows it.
            IList<string> _List = new List<string>();
            String MyReportName = "";
            _List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehSetting");
            for (int i = 0; i < _List.Count; i++)
            {
                // Names are trimmed, and the Arabic letter yeh is replaced with the Persian yeh
                // before comparing, so a name typed with either letter matches. Every name
                // comparison in this form uses the same normalisation.
                if (_List[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(_List[i], _List[i]);
                }
            }

            // The combo lists every tab text in tab order, including the two designer tabs.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // Default layout chosen per user. Empty selects the first entry, the reserved default
            // name selects tabPage_Default, the reserved last-show name selects LastShow, and any
            // other name selects the tab keyed by the trimmed name. Each of these fires
            // tabControl1_Selected, which loads that layout.
            MyReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehRepDefaultName");
            if (MyReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (MyReportName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (MyReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[MyReportName.Trim()];
                }
                comboBox_TarhPrint.Text = MyReportName;
            }
            #endregion

            //titrTozihat;
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            //Titr;
            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Puts both grids on row 0. Only after this is myTableChangedByUser raised and
            // myTableChenged cleared, so every grid change made during Load counts as unchanged.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            myTableChangedByUser = true;
            myTableChenged = false;


            // Prefill for a given invoice. It sets the current row's field to the invoice-number
            // key, loads that field's four operators, takes the first one (=) and writes the
            // fragment directly. Example: number 125 gives dbo.Invoice.InvoiceNumber = '125',
            // without the ISNULL wrapper that gridEX_Where_CellValueChanged would add.
            if (myInvoiceData != null)
            {
                //shomareSanad;
                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceNumber");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                gridEX_Where.SetValue("ConditionValue", myInvoiceData.InvoiceNumber);
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                + " " + gridEX_Where.GetValue("Condition").ToString()
                + " '" + gridEX_Where.GetValue("ConditionValue").ToString() + "'");
            }
            #region New

            //StyleImage;
            FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;
            // The stored style text is matched by substring, not parsed. "bold" sets Bold, a later
            // "regular" resets to Regular, and italic, strikeout and underline are then OR-ed on.
            // Example: "Bold, Italic", the form FontStyle.ToString writes, yields Bold | Italic.
            // button4_Click repeats this block so its dialog opens on the same style.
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

            //titrTozihat;
            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            // A stored size of 0 falls back to 10, and an empty name falls back to Tahoma. The
            // color code is used as read, with no fallback.
            if (MyFontSize == 0)
            {
                MyFontSize = 10;
            }

            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }

            int MyColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            //titrTozihat;
            myAdvancedPrintData.TozihateTitrFontName = MyFontName;
            // The size is truncated to int here, so a stored 10.5 becomes 10, while button4_Click
            // rounds instead.
            myAdvancedPrintData.TozihateTitrFontSize = (int)MyFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = MyFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = MyColorCode;

            #endregion
        }

        /// <summary>
        /// Builds one column-layout DTO from the arguments and appends it to
        /// myAdvancedPrintData.Cust_Print, so rows appear in call order. Callers pass
        /// __OrderInTable++, so Col runs from 1 upward. _Pahana is stored in Pahna.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO MydTable = new AdvancedTablePrintDTO();
            MydTable.FieldName = _FieldName;
            MydTable.ColName = _ColName;
            MydTable.OnvaneTitr = _OnvaneTitr;
            MydTable.Namayesh = _Namayesh;
            MydTable.Col = _Col;
            MydTable.GhalamName = _GhalamName;
            MydTable.GhalamSize = _GhalamSize;
            MydTable.GhalamForeColorCode = _GhalamForeColorCode;
            MydTable.GhalamStyle = _GhalamStyle;
            MydTable.NemonehGhalam = _NemonehGhalam;
            MydTable.JahateNamayesh = _JahateNamayesh;
            MydTable.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(MydTable);
        }


        /// <summary>
        /// Opens a font dialog preset from the stored title-description font, including its color.
        /// On OK the choice is copied into myAdvancedPrintData and saved to the print-setting
        /// store, so the next Load and the next preview use it. Cancel changes neither.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region New

            //StyleImage;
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

            //titrTozihat;
            float MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (MyFontSize == 0)
            {
                MyFontSize = 10;
            }

            string MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (MyFontName == "")
            {
                MyFontName = "Tahoma";
            }

            int MyColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");


            #endregion

            // The dialog shows the stored font, so a confirmed choice always starts from the last
            // saved one rather than from myAdvancedPrintData.
            fontDialog1.Font = new Font(MyFontName,MyFontSize,MyFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(MyColorCode);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Sizes are kept as whole points. Math.Round uses banker's rounding, so 10.5
                // becomes 10 and 11.5 becomes 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
        #region New
                // The style is saved in the text form Font.Style.ToString gives (for example
                // "Bold, Italic"), which is what the substring checks in Load and above look for.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
              m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
              m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
              m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
        #endregion
            }
        }

        /// <summary>
        /// Any toggle of checkBox1 removes the color page again if it is present, so that page does
        /// not stay visible once the box changes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            #region New
            TabPage __Color = tabControl2.TabPages["tabPage_Color"];
            if (__Color != null)
            {
                tabControl2.TabPages.Remove(__Color);
            }
            #endregion
        }

        /// <summary>
        /// Collects everything the preview needs in a fixed order: validation, fonts, page
        /// settings, column layout, color options and filter fragments, then three data loads and
        /// their post-processing, and finally opens HavalehPreviewForm modally. It returns early,
        /// with no preview, when no printer is defined, no column is visible or the loaded data is
        /// empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine)
            {
                return;
            }

            #region New
            bool HasNamayesh = false;
            // Scans layout rows until the first one with Namayesh set. gridEX_Table.Row has to
            // move because GetValue reads the current row.
            for (int _Col = 0; _Col < gridEX_Table.RowCount; _Col++)
            {
                gridEX_Table.Row = _Col;
                HasNamayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (HasNamayesh)
                {
                    break;
                }
            }
            if (!HasNamayesh)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion

            //titrTozihat;
            //ChecklkFont;
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            //Titr;
            //ChecklkFont;
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // Copies the on-screen page settings into myAdvancedPrintData at print time, so the
            // preview reflects the controls and not the stored values. Nothing here writes them
            // back to the settings store.
            myAdvancedPrintData.NewPage = checkBox_NewPage.Checked;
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

            //TableGrid;
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO _TableAdvancedPrint = new AdvancedTablePrintDTO();
                _TableAdvancedPrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _TableAdvancedPrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _TableAdvancedPrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _TableAdvancedPrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _TableAdvancedPrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _TableAdvancedPrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _TableAdvancedPrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _TableAdvancedPrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _TableAdvancedPrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _TableAdvancedPrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _TableAdvancedPrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(_TableAdvancedPrint);
            }

            //TableColor;
            myAdvancedPrintData.CustPrintColor = "";
            // Maps the radio buttons to codes: radioButton_No 1, radioButton_Value 2,
            // radioButton_Back 3, and anything else (radioButton_Back_Value) 4. radioButton_No is
            // checked by default, which gives 1.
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

            // Components from 0 to 255 are read from the swatch boxes' BackColor. The foreground
            // swatch also keeps its color in BackColor, which the designer sets to black. With the
            // defaults this gives 255,255,255 for the background and 0,0,0 for the foreground.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // The title background is stored as one ARGB int, unlike the split components above.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            //////WhereGrid;
            string WhereStr = " Where dbo.Invoice.InvoiceType='H' AND ";
            // WhereStr filters 'H' invoices with header-level fields, and WhereStr2 filters 'G'
            // invoices with item-level fields. Both end in " AND ", which is trimmed after the
            // loops.
            string WhereStr2 = " Where dbo.Invoice.InvoiceType='G' AND ";
            // The first pass deletes rows that lack a field, an operator, a value or a built
            // fragment, so half-filled filter rows are ignored and removed from the grid.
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
            // The second pass appends each fragment, in parentheses, to the clause its field
            // belongs to, and skips fields listed in neither group. Example: Few >= 5 adds "(
            // ISNULL(dbo.InvoiceItem.Few,0) >= '5') AND " to WhereStr2.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice.InvoiceNumber":
                        case "dbo.Invoice.InvoiceDate":
                        case "dbo.Invoice.UserId":
                        case "dbo.Anbar.AnbarId":
                        case "dbo.Invoice.Description":
                            {
                                WhereStr += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                                break;
                            }

                        case "dbo.Product.ProductId":
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.UOM.UOMId":
                        case "dbo.InvoiceItem.Few":
                        case "dbo.Product_Anbar.AnbarId":
                        case "dbo.Product.ProductCode":
                        case "dbo.InvoiceItem.Description":
                            {
                                WhereStr2 += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                                break;
                            }

                        default:
                            {
                                break;
                            }
                    }
                }
            }
            // Cuts the last five characters, " AND ". With no filters this leaves " Where
            // dbo.Invoice.InvoiceType='H'". With one filter it leaves "... ='H' AND ( fragment)".
            WhereStr = WhereStr.Substring(0, WhereStr.Length - 5);
            WhereStr2 = WhereStr2.Substring(0, WhereStr2.Length - 5);
            // If every row was deleted, an empty row is added back so the user can still enter a
            // filter.
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }

            //fill_;
            Telbelor.WinUI.Forms.DataSet.Havaleh_DataSet _DataSet = new Havaleh_DataSet();
            // The connection string comes from SplashForm. Each query opens its own connection,
            // and the using blocks dispose it.
            String _ConStr = SplashForm.ConStr;

            string CmdStr = "";
            using (System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(_ConStr))
            using (System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand())
            {
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = CommandType.Text;



                // Header query. DISTINCT collapses the per-item join rows into one row for each
                // matching invoice, and HavalehId is the invoice id itself. The source store is
                // reached through the items' Product_Anbar rows. AnbarDestName comes back empty
                // and is filled after loading.
                CmdStr = "SELECT DISTINCT" +
                " TOP (100) PERCENT " +
                "   dbo.Invoice.InvoiceId AS HavalehId, dbo.Invoice.InvoiceNumber AS HavalehNumber, " +
                "   dbo.Invoice.InvoiceDate AS HavalehDate, dbo.Users.UserName, " +
                "    dbo.Anbar.AnbarName AS AnbarSourceName, '' AS AnbarDestName, dbo.Invoice.Description " +
                " ";



                CmdStr = CmdStr + "   FROM         dbo.Invoice INNER JOIN " +
                "   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
                "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                "   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";
                // Only the header-level clause filters this query. Item-level filters act through
                // the item query below.
                CmdStr = CmdStr + WhereStr;
                SqlCom.CommandText = CmdStr;

                SqlCom.Parameters.Clear();

                try
                {
                    SqlCon.Open();

                    using (System.Data.SqlClient.SqlDataAdapter SqlDA = new System.Data.SqlClient.SqlDataAdapter(SqlCom))
                    {
                        SqlDA.SelectCommand = SqlCom;
                        // A CommandTimeout of 0 means no time limit, so long reports are not cut
                        // off.
                        SqlDA.SelectCommand.CommandTimeout = 0;
                        SqlDA.Fill(_DataSet, "HavalehDT");
                    }
                }
                catch (Exception MyExp)
                {
                    // A failed load is reported in a right-to-left message box and the method goes
                    // on. If the table ends up empty, the check further down stops before the
                    // preview.
                    MsgBox.ShowMessage(0, MyExp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

            }

            //HavalehItem;
            InvoiceItemDA _HavalehItemDA = new InvoiceItemDA();
            // Ids of invoices whose items match WhereStr2, each turned into one OR term. Example:
            // ids 41 and 43 give " (dbo.InvoiceItem.InvoiceId=41) OR
            // (dbo.InvoiceItem.InvoiceId=43) OR ".
            IList<int> _HavalehIdAr = _HavalehItemDA.GetHavalehIdByHavalehItems(WhereStr2);
            string _HavalehIdCmdStr = "";
            for (int i = 0; i < _HavalehIdAr.Count; i++)
            {
                _HavalehIdCmdStr += " (dbo.InvoiceItem.InvoiceId=" + _HavalehIdAr[i] + ") OR ";
            }

            using (System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(_ConStr))
            using (System.Data.SqlClient.SqlCommand SqlCom = new System.Data.SqlClient.SqlCommand())
            {
                SqlCom.Connection = SqlCon;
                SqlCom.CommandType = CommandType.Text;

                // Item query. Each 'G' item is reported with HavalehId and InvoiceId equal to its
                // invoice id minus 1, so the items of invoice 41 carry 40 and line up with a
                // header whose HavalehId is 40. The fixed white and black RGB columns give every
                // row the same default colors.
                SqlCom.CommandText = "SELECT   DISTINCT " +
                "TOP (100) PERCENT " +
                "   dbo.InvoiceItem.InvoiceId - 1 AS HavalehId, dbo.InvoiceItem.InvoiceItemId AS HavalehItemId, " +
                " dbo.ProductMainGroup.ProductMainGroupName AS MainGroupName, dbo.ProductSubGroup.ProductSubGroupName AS SubGroupName, " +
                " dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.InvoiceItem.Description AS ItemDescription, " +
                " dbo.UOM.UOMName " + " ,dbo.InvoiceItem.InvoiceId - 1 AS InvoiceId " + ", dbo.InvoiceItem.ProductId " +
                " ,dbo.InvoiceItem.PurchasePrice, dbo.InvoiceItem.AvePurchasePrice, " +
                " dbo.InvoiceItem.Few * dbo.InvoiceItem.PurchasePrice AS TotalPriceByPurchasePrice, " +
                " dbo.InvoiceItem.Few * dbo.InvoiceItem.AvePurchasePrice AS TotalPriceByAvePurchasePrice " +
                " , ISNULL(dbo.Product.Makan, '') AS Makan" +
                ", " + Color.White.R + " as BackNumberR " +
                "," + Color.White.G + " as BackNumberG " +
                "," + Color.White.B + " as BackNumberB " +
                "," + Color.Black.R + " as ForeColorR " +
                "," + Color.Black.G + " as ForeColorG " +
                "," + Color.Black.B + " as ForeColorB " +
                " ";


                SqlCom.CommandText = SqlCom.CommandText + " FROM         dbo.InvoiceItem INNER JOIN " +
                " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId " +
                " AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                " INNER JOIN dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId" +
                " INNER JOIN dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId";
                // The presence of "OR" shows that ids were found, and the last three characters,
                // "OR ", are cut off. With no ids, "Where 1=0" returns no rows, and the empty
                // check below reports that.
                if (_HavalehIdCmdStr.IndexOf("OR") >= 0)
                {
                    _HavalehIdCmdStr = _HavalehIdCmdStr.Substring(0, _HavalehIdCmdStr.Length - 3);
                    SqlCom.CommandText = SqlCom.CommandText + " Where dbo.Invoice.InvoiceType='G' AND " + _HavalehIdCmdStr;
                }
                else
                {
                    SqlCom.CommandText = SqlCom.CommandText + " Where 1=0";
                }

                // Items come back in InvoiceItemId order.
                SqlCom.CommandText = SqlCom.CommandText + " Order By dbo.InvoiceItem.InvoiceItemId ";

                SqlCom.Parameters.Clear();

                try
                {
                    SqlCon.Open();

                    using (System.Data.SqlClient.SqlDataAdapter SqlDA = new System.Data.SqlClient.SqlDataAdapter(SqlCom))
                    {
                        SqlDA.SelectCommand = SqlCom;
                        SqlDA.SelectCommand.CommandTimeout = 0;
                        SqlDA.Fill(_DataSet, "HavalehItemDT");
                    }
                }
                catch (Exception MyExp)
                {
                    MsgBox.ShowMessage(0, MyExp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }

            }

            /////ProductV3;
            Product_Serial_InvoiceDA _Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            // For the serial lookup the id list is rebuilt from the header clause WhereStr. The
            // empty check further down tests this list, not the item-level one.
            System.Data.DataSet _Serial_AnbarDS = new System.Data.DataSet();
            _HavalehIdAr = _HavalehItemDA.GetHavalehIdByHavalehItems(WhereStr);
            _HavalehIdCmdStr = "";
            // Builds " WHERE (...InvoiceId=id1) OR  (...=id2)" and trims the final "OR ". With no
            // ids the string passed to FindAllSeialOfInvoice stays empty.
            if (_HavalehIdAr.Count > 0)
            {
                _HavalehIdCmdStr = " WHERE (dbo.Product_Serial_Invoice.InvoiceId=" + _HavalehIdAr[0] + ") OR ";
            }
            for (int i = 1; i < _HavalehIdAr.Count; i++)
            {
                _HavalehIdCmdStr += " (dbo.Product_Serial_Invoice.InvoiceId=" + _HavalehIdAr[i] + ") OR ";
            }
            if (_HavalehIdCmdStr.IndexOf("OR") >= 0)
            {
                _HavalehIdCmdStr = _HavalehIdCmdStr.Substring(0, _HavalehIdCmdStr.Length - 3);
            }
            _Serial_AnbarDS = _Product_Serial_InvoiceDA.FindAllSeialOfInvoice(_HavalehIdCmdStr);
            ////take each product serial;
            string ProductSerialStr = "";
            int ProId = 0;
            int InvId = 0;
            // Row 0 opens the first run. When there are no serials, ProductSerialStr stays empty,
            // so no final row is added below.
            if (_Serial_AnbarDS.Tables["Product_Serial"].Rows.Count > 0)
            {
                ProductSerialStr = "سریال ( ها ) : ";
                ProId = Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["ProductId"]);
                InvId = Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
                if (Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {
                    ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                }
                else
                {
                    ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) +
                        " - " + Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }
            // Starts at 1 because row 0 already opened the first run.
            for (int x = 1; x < _Serial_AnbarDS.Tables["Product_Serial"].Rows.Count; x++)
            {
                if (ProId == Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductId"]) && InvId == Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["InvoiceId"]))
                {
                    if (Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["Description"]) == "")
                    {
                        ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductSerial"]) +
                        " - " + Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["Description"]) + " , ";
                    }
                }
                else
                {
                    // A different product or invoice closes the current run: its text is saved as
                    // a row, and a new run starts from this serial.
                    DataRow _Row = _DataSet.Tables["ProductSerial"].NewRow();
                    _Row["InvoiceId"] = InvId;
                    _Row["ProductId"] = ProId;
                    _Row["ProductSerialDescription"] = ProductSerialStr;
                    _DataSet.Tables["ProductSerial"].Rows.Add(_Row);

                    ProductSerialStr = "سریال ( ها ) : ";
                    ProId = Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductId"]);
                    InvId = Convert.ToInt32(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["InvoiceId"]);
                    if (Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["Description"]) == "")
                    {
                        ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        ProductSerialStr += Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["ProductSerial"]) +
                                  " - " + Convert.ToString(_Serial_AnbarDS.Tables["Product_Serial"].Rows[x]["Description"]) + " , ";
                    }
                }
            }
            // Saves the last run, which the loop never closes.
            if (ProductSerialStr != "")
            {
                DataRow _Row = _DataSet.Tables["ProductSerial"].NewRow();
                _Row["InvoiceId"] = InvId;
                _Row["ProductId"] = ProId;
                _Row["ProductSerialDescription"] = ProductSerialStr;
                _DataSet.Tables["ProductSerial"].Rows.Add(_Row);
            }

            // Stops with a message and no preview when there are no header rows, no item rows or
            // no ids under the header clause.
            if ((_DataSet.Tables["HavalehDT"].Rows.Count == 0) || (_DataSet.Tables["HavalehItemDT"].Rows.Count == 0) || (_HavalehIdAr.Count == 0))
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            //DoubleNull;
            for (int i = 0; i < _DataSet.Tables["HavalehDT"].Rows.Count; i++)
            {
                // Blank header cells are filled before the preview. Empty or DBNull string cells
                // (DBNull.ToString() is empty) become "---", decimal cells become 0, and other
                // types are left unchanged.
                for (int x = 0; x < _DataSet.Tables["HavalehDT"].Columns.Count; x++)
                {
                    if (_DataSet.Tables["HavalehDT"].Rows[i][x].ToString().Trim() == "")
                    {
                        if (_DataSet.Tables["HavalehDT"].Columns[x].DataType == typeof(string))
                        {
                            _DataSet.Tables["HavalehDT"].Rows[i][x] = "---";
                        }
                        if (_DataSet.Tables["HavalehDT"].Columns[x].DataType == typeof(decimal))
                        {
                            _DataSet.Tables["HavalehDT"].Rows[i][x] = 0;
                        }
                    }
                }
            }

            //fill;
            for (int i = 0; i < _DataSet.Tables["HavalehDT"].Rows.Count; i++)
            {
                // The destination store name is read from the first item of invoice HavalehId + 1,
                // so header 40 reads invoice 41, the same offset the item query subtracts. That
                // invoice must exist and have at least one item.
                Int32 _SelectedHavalehId = Convert.ToInt32(_DataSet.Tables["HavalehDT"].Rows[i]["HavalehId"]);

                InvoiceData _MyInvoice = m_InvoiceDA.GetById(_SelectedHavalehId + 1);


                _DataSet.Tables["HavalehDT"].Rows[i]["AnbarDestName"] = _MyInvoice.InvoiceItem[0].TheAnbar.AnbarName;
            }




            // The preview runs modally, and the dataset references are dropped after it closes.
            HavalehPreviewForm MyHavalehPreviewForm = new HavalehPreviewForm(_DataSet, myAdvancedPrintData);
            MyHavalehPreviewForm.ShowDialog();
            _DataSet = null;
            _Serial_AnbarDS = null;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Overwrites the layout stored under the selected tab's text with the current grid
            // rows.
            SavemyTable();
        }

        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            // Asks for a new name. It rejects the designer tab keys LastShow and tabPage_Default,
            // any name equal to a saved one after trimming and yeh replacement, and the two
            // reserved display names. Otherwise it stores the grid rows under the name and adds a
            // tab whose key and text are that name.
            bool HasName = false;
            AdvancedPrintSetupSaveasEditForm MyAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            if (MyAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> _List = new List<string>();
                _List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehSetting");
                for (int i = 0; i < _List.Count; i++)
                {
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    //StringHasNotarz;
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _List[i].Trim().Replace('ي', 'ی'))
                    {
                        HasName = true;
                        break;
                    }
                }
                if (HasName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    IList<AdvancedPrintSetupDATA> _MyAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
                    // Same row-to-data copy as SavemyTable. Every column is saved, hidden ones
                    // included.
                    for (int _Col = 0; _Col < gridEX_Table.RowCount; _Col++)
                    {
                        gridEX_Table.Row = _Col;
                        AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                        _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        _MyAdvancedPrintSetupDATAList.Add(_AdvancedPrintSetupDATA);
                    }
                    // The tab is added only when Insert reports success, which keeps the tabs in
                    // step with the stored names.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "HavalehSetting", MyAdvancedPrintSetupSaveasEditForm._ReportName, _MyAdvancedPrintSetupDATAList))
                    {
                        tabControl1.TabPages.Add(MyAdvancedPrintSetupSaveasEditForm._ReportName, MyAdvancedPrintSetupSaveasEditForm._ReportName);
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
                // After the dialog, tabControl2 returns to the setting page unless an early return
                // was taken.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            #region UpdateTitle
            bool HasName = false;
            // Renames the selected layout. The dialog starts with the current tab text, and the
            // same name checks as SaveAs apply.
            AdvancedPrintSetupSaveasEditForm MyAdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (MyAdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                IList<string> _List = new List<string>();
                _List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehSetting");
                for (int i = 0; i < _List.Count; i++)
                {
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    //StringHasNotarz;
                    if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == _List[i].Trim().Replace('ي', 'ی'))
                    {
                        HasName = true;
                        break;
                    }
                }
                if (HasName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && MyAdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored record is found by the tab's Name, its key. Once the Name is
                    // changed, SelectedTab.Name already returns the new name, so the next lookup
                    // by it still finds the same tab and updates its Text.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "HavalehSetting", tabControl1.SelectedTab.Name, MyAdvancedPrintSetupSaveasEditForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = MyAdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = MyAdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
            #endregion
        }

        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            #region Delete
            // After confirmation, the stored layout keyed by the selected tab's Name is deleted
            // and the tab is removed.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
            #endregion
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice the user makes, not when SelectedIndex
        /// is set in code. So only that stores the default layout name that Load and
        /// tabControl2_Selected read back.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //EnterTarhPrintName;
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "HavalehRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Refills the combo each time a page of tabControl2 is selected, so tabs added, renamed or
        /// deleted since Load appear. It then shows the stored default: empty selects the first
        /// item, the last-show name selects the second item, and any other name is assigned as
        /// Text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            String MyReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehRepDefaultName");
            if (MyReportName == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
                return;
            }
            if (MyReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
            {
                comboBox_TarhPrint.SelectedIndex = 1;
                return;
            }
            comboBox_TarhPrint.Text = MyReportName;
        }

        /// <summary>
        /// Copies every layout row, hidden columns included, into AdvancedPrintSetupDATA and
        /// updates the layout stored under the selected tab's Text for the current user. When
        /// called from Deselecting the selection has not moved yet, so it saves the tab being left.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> _MyAdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
            for (int _Col = 0; _Col < gridEX_Table.RowCount; _Col++)
            {
                gridEX_Table.Row = _Col;
                AdvancedPrintSetupDATA _AdvancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                _AdvancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _AdvancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _AdvancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _AdvancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _AdvancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _AdvancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _AdvancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _AdvancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _AdvancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _AdvancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _AdvancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                _MyAdvancedPrintSetupDATAList.Add(_AdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "HavalehSetting", tabControl1.SelectedTab.Text, _MyAdvancedPrintSetupDATAList);
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Loads the layout of the newly selected tab and clears myTableChenged, since the grid
            // now shows stored or default rows.
            if (e.TabPage != null)
            {
                myTableChenged = false;

                // The default tab rebuilds the thirteen default rows into a new AdvancedPrintDATA.
                // Fonts or page values held by the previous instance are lost until set again.
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();

                    //FillList
                    int __OrderInTable = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductCode", "كد کالا", "كد کالا", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalPriceByPurchasePrice", "جمع بر اساس آخرین قیمت خرید", "جمع بر اساس آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("TotalPriceByAvePurchasePrice", "جمع بر اساس میانگین خرید", "جمع بر اساس میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("UOMName", "واحد", "واحد", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ItemDescription", "توضیحات", "توضیحات", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
                    FillList("Makan", "مکان", "مکان", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                    return;
                }

                // LastShow loads the layout stored under the last-show name and falls back to the
                // same defaults when nothing is stored.
                if (e.TabPage.Name.Trim() == "LastShow")
                {
                    IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDA = new List<AdvancedPrintSetupDATA>();

                    #region Byname(آخرين نمايش)
                    _AdvancedPrintSetupDA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehSetting", "آخرين نمايش");
                    if (_AdvancedPrintSetupDA.Count > 0)
                    {
                        fillmyTableGridData(_AdvancedPrintSetupDA);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        //FillList
                        int __OrderInTable = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("MainGroupName", "گروه اصلی", "گروه اصلی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("SubGroupName", "گروه فرعی", "گروه فرعی", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductCode", "كد کالا", "كد کالا", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ProductName", "نام کالا", "نام کالا", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 70, Color.White.ToArgb());
                        FillList("Few", "تعداد", "تعداد", true, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("PurchasePrice", "آخرین قیمت خرید", "آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("AvePurchasePrice", "میانگین خرید", "میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalPriceByPurchasePrice", "جمع بر اساس آخرین قیمت خرید", "جمع بر اساس آخرین قیمت خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("TotalPriceByAvePurchasePrice", "جمع بر اساس میانگین خرید", "جمع بر اساس میانگین خرید", false, __OrderInTable++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("UOMName", "واحد", "واحد", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("ItemDescription", "توضیحات", "توضیحات", true, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 50, Color.White.ToArgb());
                        FillList("Makan", "مکان", "مکان", false, __OrderInTable++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;

                    return;
                    #endregion
                }

                // Any other tab loads the layout saved under its key.
                IList<AdvancedPrintSetupDATA> _AdvancedPrintSetup = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(_AdvancedPrintSetup);
            }
        }

        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Any committed cell change in the layout grid marks the layout as changed.
            myTableChenged = true;
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Before leaving a tab, offers to save when the user has changed it. The flag is
            // cleared first, so one change prompts only once. The default tab is never offered,
            // because its rows are rebuilt on each selection.
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                #region UpdateWanted
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    #region UpdateWanted
                    SavemyTable();
                    #endregion
                }
                #endregion
            }
        }

        private void HavalehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With unsaved layout changes, closing asks twice. No on the first answer cancels the
            // close. Yes lets the form close, and the second answer decides whether SavemyTable
            // runs. Without changes, or on the default tab, the form closes without asking.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                #region UpdateWanted
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        #region UpdateWanted
                        SavemyTable();
                        #endregion
                    }
                }
                else
                {
                    e.Cancel = true;
                }
                #endregion
            }
        }

        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // When the field changes, the operators are reloaded. The list belongs to the column,
            // so it is shared by all rows and is rebuilt for the current row's field. Id fields
            // get = and <>, number and date fields add >= and <=, and text fields add four
            // Like-based operators.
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
                    case "dbo.Product_Anbar.AnbarId":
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

                    default:
                        {
                            break;
                        }
                }
            }
            // When the value changes, ConditionText is rebuilt. That is the SQL fragment
            // button1_Click uses, and it is built only once both field and operator are set.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    //if not IN;
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Id fields compare the hidden IdValue set by a picker, not the name
                            // shown. Example: a store picked with id 3 gives dbo.Anbar.AnbarId =
                            // '3'.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " " + gridEX_Where.GetValue("Condition").ToString()
                        + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                // Numeric fields treat NULL as 0, and other fields treat it as
                                // empty text. Example: Few >= 5 gives "
                                // ISNULL(dbo.InvoiceItem.Few,0) >= '5'". Single quotes in the
                                // value are doubled, so O'Neil becomes 'O''Neil'.
                                if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItem.Few" ||
                                gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItem.Price")
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString()
                        + ",0) " + gridEX_Where.GetValue("Condition").ToString()
                        + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString()
                        + ",'') " + gridEX_Where.GetValue("Condition").ToString()
                        + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                            }
                        }
                        else
                        {
                            // Date values are converted by m_CommonDA.ShamsiToMiladi, and only the
                            // first 10 characters of the result are quoted into the fragment.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " " + gridEX_Where.GetValue("Condition").ToString()
                        + " '" + (m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString())).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // The pattern operators, in the order listed, produce Like '%v%', NOT Like
                        // '%v%', Like 'v%' and Like '%v'. Example: ab gives '%ab%', NOT Like
                        // '%ab%', 'ab%' and '%ab'.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }

                            case "شامل نباشد":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }

                            case "از ابتدا شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }

                            case "از انتها شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString()
                        + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                    break;
                                }

                            default:
                                {
                                    break;
                                }
                        }
                    }
                }
            }
        }

        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The ellipsis button on ConditionValue opens a picker suited to the row's field once
            // a field and an operator are chosen. Pickers for id fields store the id in IdValue
            // and the readable name in ConditionValue.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string __FieldName = gridEX_Where.GetValue("FieldName").ToString();
                switch (__FieldName)
                {
                    case "dbo.Product.ProductId":
                        {
                            Telbelor.WinUI.Lists.ProductsList myProductsList = new Lists.ProductsList("ProductName", ' ', 'F', false, true);
                            if (myProductsList.ShowDialog() == DialogResult.OK)
                            {
                                if (myProductsList.myProductAnbar_Data != null)
                                {
                                    gridEX_Where.SetValue("IdValue", myProductsList.myProductAnbar_Data.ProductId);
                                    gridEX_Where.SetValue("ConditionValue", myProductsList.myProductAnbar_Data.TheProduct.ProductName);
                                    // Moves the current column away and back to ConditionValue and
                                    // then sends Enter to the grid. Every picker below ends with
                                    // this same sequence.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                else
                                {
                                    // Shown when the list closes with OK but returns no product.
                                    MessageBox.Show("کد کالا یافت نشد ");
                                }

                            }
                            break;
                        }

                    case "dbo.Product.ProductCode":
                        {
                            Telbelor.WinUI.Lists.ProductsList myProductsList = new Lists.ProductsList("ProductCode", ' ', 'F', false, true);
                            if (myProductsList.ShowDialog() == DialogResult.OK)
                            {
                                if (myProductsList.myProductAnbar_Data != null)
                                {
                                    // Product codes are compared as text, so only the code is
                                    // stored and IdValue stays unset.
                                    gridEX_Where.SetValue("ConditionValue", myProductsList.myProductAnbar_Data.TheProduct.ProductCode);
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

                    case "dbo.Invoice.InvoiceDate":
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                // The picked date text is stored as is. Conversion happens when
                                // ConditionText is built.
                                string _Shamsi = _AdvancedPrintColorButtonClickForm.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", _Shamsi);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.Anbar.AnbarId":
                    case "dbo.Product_Anbar.AnbarId":
                        {
                            AnbarDA _AnbarDA = new AnbarDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _AnbarDA.FindAllAnbar(), "Anbar", "AnbarName", "AnbarId");
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                // The store is read again by the returned id so its name can be
                                // shown.
                                AnbarDATA _Data = _AnbarDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _Data.AnbarName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }


                    case "dbo.ProductMainGroup.ProductMainGroupId":
                        {
                            ProductMainGroupDA _ProductMainGroupDA = new ProductMainGroupDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _ProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                ProductMainGroupDATA _Data = _ProductMainGroupDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _Data.ProductMainGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.ProductSubGroup.ProductSubGroupId":
                        {
                            ProductMainGroupDA _ProductMainGroupDA = new ProductMainGroupDA();
                            ProductSubGroupDA _ProductSubGroupDA = new ProductSubGroupDA();
                            // Subgroups are listed sorted by main group name, then subgroup name.
                            // The value shown joins both names as "Main - Sub".
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                ProductSubGroupDATA _DataSub = _ProductSubGroupDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                ProductMainGroupDATA _DataMain = _ProductMainGroupDA.GetById(_DataSub.ProductMainGroupId);
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _DataMain.ProductMainGroupName + " - " + _DataSub.ProductSubGroupName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.UOM.UOMId":
                        {
                            UOMDA _UOMDA = new UOMDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _UOMDA.FindUOM(), "UOM", "UOMName", "UOMId");
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                UOMData _Data = _UOMDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _Data.UOMName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.Invoice.InvoiceNumber":
                        {
                            // Invoice numbers are picked as text, and no IdValue is set, because
                            // this key does not end in Id.
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 6, new List<string>());
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.Invoice.Description":
                    case "dbo.InvoiceItem.Description":
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.InvoiceItem.Few":
                        {
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    case "dbo.Invoice.UserId":
                        {
                            UserDA _UserDA = new UserDA();
                            AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _UserDA.FindAllUser(""), "Users", "UserName", "UserId");
                            if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                            {
                                UserDATA _Data = _UserDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                gridEX_Where.SetValue("ConditionValue", _Data.UserName);
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                SendKeys.Send("{ENTER}");
                            }
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }

            }
        }

        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // Before FieldName or Condition is edited, the shared operator list is rebuilt for
            // this row's field, since the list left by another row may not fit it. The cases match
            // gridEX_Where_CellValueChanged.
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
                    case "dbo.Product_Anbar.AnbarId":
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

                    default:
                        {
                            break;
                        }
                }
            }
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // After confirmation, deletes the stored last-show layout (its name passed through
            // SafeFarsiStr) and clears myTableChenged so FormClosing does not ask to save, then
            // closes the form.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
