/*
 * Builds and shows a per-product report of the Mazad and Kasri quantities recorded on invoices and
 * their linked product orders, and lets each user keep named column layouts for it. Load reads
 * page metrics and title-font settings, fills gridEX_Table with twelve default report columns and
 * reopens the user's chosen layout through tabControl1, whose tabs each stand for one stored
 * layout. Filter rows typed into gridEX_Where become a parameterised SQL query in button1_Click,
 * and a running balance per customer is added to the result before a preview form shows it. The
 * myTableChenged and myTableChangedByUser flags decide when leaving a layout tab or closing the
 * form offers to save the column grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class GardeshOfMazadKasriAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Report description shared by the whole form: Load and tabControl1_Selected fill its
        /// column list, button4_Click sets its title font, and button1_Click copies every page
        /// setting and the current column grid into it before passing it to the preview form.
        /// </summary>
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load and used to turn Shamsi dates typed in gridEX_Where into the Miladi
        /// strings the query compares against.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Holds the per-user name of the layout to open by default, read in Load and
        /// tabControl2_Selected and written by comboBox_TarhPrint_SelectionChangeCommitted.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Store for named column layouts, always addressed by user id plus the key
        /// "GardeshOfMazadKasriSetting"; it is built in the constructor, so it is ready before Load
        /// runs.
        /// </summary>
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Reads the printer and paper defaults stored for this machine's host name.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set by any gridEX_Table cell change and cleared whenever a tabControl1 tab is selected;
        /// together with myTableChangedByUser it decides whether tabControl1_Deselecting and
        /// FormClosing offer to save the layout.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Left false while Load fills the grids and selects the first layout, then set true at the
        /// end of Load, so only changes made after that can trigger the save prompts.
        /// </summary>
        bool myTableChangedByUser;

        /// <summary>
        /// Global settings store for page lines, orientation, margins and row heights; created in
        /// Load.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Settings store for the title font; created in Load, so button4_Click depends on Load
        /// having run.
        /// </summary>
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        ProductDA m_ProductDA;
        /// <summary>
        /// Product the report is about: its ProductId filters the query and its name and code are
        /// passed to the preview form.
        /// </summary>
        ProductData _myProduct;

        /// <summary>
        /// Only the report description and the layout store are made here; the other data-access
        /// objects are created in Load, so any handler using them needs Load to have run first.
        /// </summary>
        public GardeshOfMazadKasriAdvancedPrintForm(ProductData myProduct)
            : base()
        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            _myProduct = myProduct;
        }

        /// <summary>
        /// Sets up the form in a fixed order: page settings, anchors, hidden tabs, default columns,
        /// filterable fields, the layout tabs and combo, the initial layout selection, and finally
        /// the change flags, which must come last so the loading steps are not treated as user
        /// edits.
        /// </summary>
        private void GardeshOfMazadKasriAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

            // Line and orientation choices come from global software settings, not from the saved
            // layout, so they are shared by every layout.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each stored height below its floor is raised and written back, so the store is
            // repaired on first open. The floors are 5 for the report title, 7 for rows, 10 for
            // the bottom and 7 for column titles; for example a stored RowHeight of 3 shows as 7
            // and 7 is saved.
            int myTozihattitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (myTozihattitrHeight < 5)
            {
                myTozihattitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", myTozihattitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = myTozihattitrHeight;

            int myRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (myRowHeight < 7)
            {
                myRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);
            }
            integerUpDown_RowHeight.Value = myRowHeight;
            
            int myBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (myBottomHeight < 10)
            {
                myBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", myBottomHeight);
            }
            integerUpDown_BottomHeight.Value = myBottomHeight;
            
            int myReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (myReportColTitleHeight < 7)
            {
                myReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", myReportColTitleHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = myReportColTitleHeight;

            // Printer and paper defaults are keyed by this computer's host name, trimmed and
            // lowercased, so each machine keeps its own choice and differences in host-name case
            // still find the same entry.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls keep to the top and right edges when the
            // form is resized, as suits the right-to-left layout.
            tabControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            checkBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;

            checkBox_HorizentileLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            button_Save.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_SaveAs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_EditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            button_DeleteTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            label_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;

            // The free-text title box and its font button are hidden, so users cannot edit the
            // title text or open the title font dialog from this form.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;

            this.Text = "گزارش کاردکس مازاد و کسری کالا";
            m_CommonDA = new Telbelor.DA.CommonDA();
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            // Removes the save/restore, sort and colour pages by key; each removal is guarded by a
            // null check, so a page already gone is simply skipped.
            System.Windows.Forms.TabPage myTabSaveRestore = tabControl2.TabPages["tabPage_SaveRestore"];
            if (myTabSaveRestore != null)
            {
                tabControl2.TabPages.Remove(myTabSaveRestore);
            }

            System.Windows.Forms.TabPage myTabSort = tabControl2.TabPages["tabPage_Sort"];
            if (myTabSort != null)
            {
                tabControl2.TabPages.Remove(myTabSort);
            }
            System.Windows.Forms.TabPage myTabColor = tabControl2.TabPages["tabPage_Color"];
            if (myTabColor != null)
            {
                tabControl2.TabPages.Remove(myTabColor);
            }

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // The twelve default report columns, added in print order; radif++ gives them Col
            // values 1 to 12, so Radif is column 1 and Mandeh column 12. The same twelve calls are
            // repeated in tabControl1_Selected and must be kept in step with these.
            int radif = 1;
            FillList("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
            FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());
            FillList("OrderNumber", "شماره سفارش", "شماره سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("FewOrder", "تعداد در سفارش", "تعداد در سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("FewInvoice", "تعداد در فاکتور", "تعداد در فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("Mazad", "مازاد", "مازاد", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("Kasri", "کسری", "کسری", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("Mandeh", "مانده", "مانده", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());

            // Pushes the column list just built in myAdvancedPrintData.Cust_Print into
            // gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);

            // Starting title fonts; the TozihateTitr values are replaced at the end of Load by the
            // invoice print settings, while the Titr values remain as set here.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();

            // Only these two fields can be filtered. The stored value is the SQL column and the
            // second text is what the user sees; every Where handler and button1_Click switch on
            // these exact column strings.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");


            // Clearing the selection first makes the next assignment a real change of tab, so
            // tabControl1_Selected runs for LastShow and loads that layout even if LastShow was
            // already the current tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Each stored layout name becomes a tab whose key and caption are both that name. The
            // name of the last-show layout is skipped, after turning Arabic yeh into Persian yeh,
            // because the designer's LastShow tab already represents it.
            System.Collections.Generic.IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting");
            for (int i = 0; i < names.Count; i++)
            {
                if (names[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(names[i], names[i]);
            }

            // The combo lists the tab captions in tab order, so an index in the combo matches the
            // same index in tabControl1.TabPages.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            // The stored default layout name picks the starting tab: empty keeps the first combo
            // entry, the two reserved Persian names map to tabPage_Default and LastShow, and any
            // other name is looked up as a tab key. Each change of SelectedTab fires
            // tabControl1_Selected, which loads that layout into gridEX_Table.
            string name = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriRepDefaultName");

            if (name == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (name.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (name.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[name.Trim()];
                comboBox_TarhPrint.Text = name;
            }
            // Puts focus on the filter grid and places the column grid's current cell on its third
            // column.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;

            gridEX_Where.Row = 0;

            // From here on, column-grid edits count as user changes, and the change flag starts
            // clean for the layout just loaded.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Rebuilds a FontStyle from the stored style text by keyword search: "bold" sets Bold,
            // "regular" resets to Regular, and "italic", "strikeout" and "underline" are added on.
            // For example a stored "Bold, Italic" gives Bold plus Italic, the same text
            // FontStyle.ToString writes back.
            System.Drawing.FontStyle myTozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myTozihateTitrFontStyle = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myTozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Underline;

            // A stored size of 0 falls back to 10; the later cast to int truncates, so a stored
            // 10.75 becomes 10.
            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
                myTozihateTitrFontSize = 10;

            // An empty stored font name falls back to Tahoma.
            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
                myTozihateTitrFontName = "Tahoma";

            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            // These values from the invoice print settings replace the TozihateTitr defaults set
            // above.
            myAdvancedPrintData.TozihateTitrFontName = myTozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)myTozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = myTozihateTitrFontStyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myTozihateTitrColorCode;
        }

        /// <summary>
        /// Appends one sort rule, built from its arguments, to myAdvancedPrintData.Cust_PrintSort.
        /// </summary>
        private void FillListSort(string _FieldName,
                                 string _Onvan,
                                 bool _Entekhab,
                                 int _Prioty,
                                 int _NoeSort)
        {
            Telbelor.Model.PrintDTO.AdvancedPrintSortDTO _myPrintSort = new Telbelor.Model.PrintDTO.AdvancedPrintSortDTO();
            _myPrintSort.FieldName = _FieldName;
            _myPrintSort.Onvan = _Onvan;
            _myPrintSort.Entekhab = _Entekhab;
            _myPrintSort.Perioty = _Prioty;
            _myPrintSort.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(_myPrintSort);
        }    

        /// <summary>
        /// Appends one column definition, built from its arguments, to
        /// myAdvancedPrintData.Cust_Print; the order of calls is the order the columns are listed
        /// before fillmyTableGrid shows them.
        /// </summary>
        private void FillList(string _FieldName,
                                 string _ColName,
                                 string _OnvaneTitr,
                                 bool _Namayesh,
                                 int _Col,
                                 string _GhalamName,
                                 int _GhalamSize,
                                 int _GhalamForeColorCode,
                                 string _GhalamStyle,
                                 string _NemonehGhalam,
                                 int _JahateNamayesh,
                                 int _Pahana,
                                 int _ColBackColorCode)
        {
            Telbelor.Model.PrintDTO.AdvancedTablePrintDTO _myPrintCol = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
            _myPrintCol.FieldName = _FieldName;
            _myPrintCol.ColName = _ColName;
            _myPrintCol.OnvaneTitr = _OnvaneTitr;
            _myPrintCol.Namayesh = _Namayesh;
            _myPrintCol.Col = _Col;
            _myPrintCol.GhalamName = _GhalamName;
            _myPrintCol.GhalamSize = _GhalamSize;
            _myPrintCol.GhalamForeColorCode = _GhalamForeColorCode;
            _myPrintCol.GhalamStyle = _GhalamStyle;
            _myPrintCol.NemonehGhalam = _NemonehGhalam;
            _myPrintCol.JahateNamayesh = _JahateNamayesh;
            _myPrintCol.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(_myPrintCol);
        }
   
        /// <summary>
        /// Opens a font dialog seeded with the stored title font and colour, parsed the same way as
        /// at the end of Load. On OK the chosen font goes both into myAdvancedPrintData and back
        /// into the invoice print settings, so later opens of this and other forms start from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myTozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myTozihateTitrFontStyle = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myTozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | System.Drawing.FontStyle.Underline;

            float myTozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myTozihateTitrFontSize == 0)
                myTozihateTitrFontSize = 10;

            string myTozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myTozihateTitrFontName == "")
                myTozihateTitrFontName = "Tahoma";

            int myTozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

      
            // The dialog's starting font is rebuilt from the parsed name, size and style, so a
            // missing name or size still opens with Tahoma at 10.
            fontDialog1.Font = new System.Drawing.Font(myTozihateTitrFontName, myTozihateTitrFontSize, myTozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(myTozihateTitrColorCode);
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even, so a chosen size of 10.5 is stored as 10 and
                // 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Reacts to filter-grid edits: a new FieldName adds the operators allowed for that field,
        /// and a new ConditionValue writes a readable SQL fragment into ConditionText.
        /// button1_Click only checks that ConditionText is non-empty and rebuilds the real clause
        /// with parameters.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice.CustomerId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceDate":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only once both a field and an operator are chosen; the
                // nested ifs below have no braces, so everything down to the end of the switch
                // belongs to this condition.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "")

                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Fields without "Date" in their name are split by suffix: names ending in
                        // Id compare against IdValue, the key chosen in the picker, while other
                        // fields are wrapped in ISNULL. For example CustomerId with "=" and
                        // IdValue 42 gives "dbo.Invoice.CustomerId = '42'"; single quotes in
                        // values are doubled.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString()
                                                               + " '" + gridEX_Where.GetValue("IdValue").ToString().Replace("'", "''") + "'");
                            }
                            else
                            {
                                gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " 
                                                                         + gridEX_Where.GetValue("Condition").ToString()
                                                               + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                        }
                        else
                        {
                            // Date values are typed in Shamsi form, converted with
                            // m_CommonDA.ShamsiToMiladi, and the first ten characters of the
                            // converted value go into the fragment, matching what button1_Click
                            // binds as a parameter.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString()
                                                               + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            // Like conditions wrap the value in % on both sides, so any field text
                            // containing the value matches.
                            case "شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") +
                                                        "%'");
                                    break;
                                }
                            case "شامل نباشد":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") +
                                                        "%'");
                                    break;
                                }
                        }
            }
        }

        /// <summary>
        /// Each time a FieldName or Condition cell starts editing, the operator list is emptied and
        /// refilled for the row's current field, so the choices always match that row; for any
        /// other field the list is left empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice.CustomerId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceDate":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                }
            }

        }

        /// <summary>
        /// Handles the ellipsis button of ConditionValue, which opens a picker suited to the row's
        /// field; nothing happens until the row has both a field and an operator.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" &&
                    gridEX_Where.CurrentRow.Cells["Condition"].Text != "" &&
                    e.Column.Key == "ConditionValue")
            {

                string colname = gridEX_Where.GetValue("FieldName").ToString();

                switch (colname)
                {
                    case "dbo.Invoice.CustomerId":
                        {
                            // The customer picker fills two cells: IdValue gets the customer key
                            // that button1_Click binds as a parameter, and ConditionValue gets the
                            // name shown to the user.
                            Telbelor.WinUI.Lists.CustomersList myCustomersList = new Telbelor.WinUI.Lists.CustomersList(1);

                            if (myCustomersList.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                gridEX_Where.SetValue("IdValue", myCustomersList.myCustomerData.CustomerId);
                                gridEX_Where.SetValue("ConditionValue", myCustomersList.myCustomerData.FirstName + " " +
                                                                              myCustomersList.myCustomerData.LastName);
                                // Moving the current column away and back re-enters
                                // ConditionValue, and SendKeys queues an Enter that the grid
                                // handles after this handler returns, committing the cell so
                                // CellValueChanged builds ConditionText.
                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                    case "dbo.Invoice.InvoiceDate":
                        {
                            // A small prompt form asks for the date, titled with the row's field
                            // and operator captions; its retValue text becomes ConditionValue and
                            // is committed the same way as a customer choice.
                            AdvancedPrintColorButtonClickForm myAdvancedPrintColorButtonClickForm = new AdvancedPrintColorButtonClickForm(
                                                                                                                                                  gridEX_Where.CurrentRow.Cells["FieldName"].Text
                                                                                                                                                + " " +
                                                                                                                                                 gridEX_Where.CurrentRow.Cells["Condition"].Text + " : "
                                                                                                                                                 ,
                                                                                                                                                 "",
                                                                                                                                                 10,
                                                                                                                                                 3,
                                                                                                                                                 new System.Collections.Generic.List<string>()
                                                                                                                                                 );

                            if (myAdvancedPrintColorButtonClickForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)

                            {
                                string strMyDate = myAdvancedPrintColorButtonClickForm.retValue.ToString();
                                gridEX_Where.SetValue("ConditionValue", strMyDate);

                                gridEX_Where.Col = 0;
                                gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                System.Windows.Forms.SendKeys.Send("{ENTER}");
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Runs the report: checks there is something to show, copies the form's settings and
        /// column grid into myAdvancedPrintData, builds a parameterised query from the filter grid,
        /// fills the typed dataset, computes the running Mandeh per customer, replaces empty cells
        /// and opens the preview form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; when it is set the report is not run and
            // no message is shown here.
            if (_NoPrinterDefine)
                return;

            // At least one column must have Namayesh checked; the scan stops at the first checked
            // row, so one visible column is enough.
            bool entekhab = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                entekhab = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (entekhab)
                    break;
            }
            if (!entekhab)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // Title fonts fall back to Tahoma 8 bold in black when their name or style is null,
            // which covers a myAdvancedPrintData replaced by tabControl1_Selected after Load had
            // set the fonts.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }

            // Page settings are read fresh from the controls at print time, so changes made on the
            // settings page apply without saving.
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
            // Cust_Print is cleared and rebuilt from gridEX_Table on each run, so the grid,
            // including any user edits, is what the report prints.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                Telbelor.Model.PrintDTO.AdvancedTablePrintDTO _myPrintCol = new Telbelor.Model.PrintDTO.AdvancedTablePrintDTO();
                _myPrintCol.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _myPrintCol.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _myPrintCol.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _myPrintCol.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _myPrintCol.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _myPrintCol.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _myPrintCol.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _myPrintCol.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _myPrintCol.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _myPrintCol.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _myPrintCol.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(_myPrintCol);
            }
            myAdvancedPrintData.CustPrintColor = "";

            // Base filter: the product must appear on the invoice item or on the matching order
            // item, and only invoice types F, X, Y and K are included. The string ends in " AND "
            // so date clauses can be appended; the last " AND " is cut off after the loop.
            List<System.Data.SqlClient.SqlParameter> whereParameters = new List<System.Data.SqlClient.SqlParameter>();
            string extraWhere = " WHERE  (dbo.InvoiceItem.ProductId = @ProductId OR  dbo.ProductOrderItem.ProductId = @ProductId) AND  (dbo.Invoice.InvoiceType IN ('F', 'X', 'Y', 'K')) AND ";
            whereParameters.Add(new System.Data.SqlClient.SqlParameter("@ProductId", _myProduct.ProductId));

            // Customer conditions are collected in their own group that starts as " AND ( "; they
            // are joined with OR, so a row passes when it matches any chosen customer.
            string extraCustWhere = " AND ( ";
            // Rows missing a field, operator, value or ConditionText are deleted so only complete
            // conditions reach the query.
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
            // Each remaining condition becomes a clause with a parameter named after its row
            // index, such as @CustomerId0 or @InvoiceDate1, so names never clash. Customer clauses
            // go into the OR group and date clauses are ANDed onto the base filter.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice.CustomerId":
                            {
                                // Only an operator returned by WhereOperator is written into the
                                // SQL text; any other condition text makes the row be skipped.
                                string custOperator = WhereOperator(Convert.ToString(gridEX_Where.GetValue("Condition")));
                                if (custOperator != null)
                                {
                                    string custParam = "@CustomerId" + i;
                                    extraCustWhere += "dbo.Invoice.CustomerId " + custOperator + " " + custParam + " OR ";
                                    // The customer value is bound from IdValue, the key chosen in
                                    // the picker, not from the name shown in ConditionValue.
                                    whereParameters.Add(new System.Data.SqlClient.SqlParameter(custParam, Convert.ToString(gridEX_Where.GetValue("IdValue"))));
                                }
                                break;
                            }
                        case "dbo.Invoice.InvoiceDate":
                            {
                                string dateOperator = WhereOperator(Convert.ToString(gridEX_Where.GetValue("Condition")));
                                if (dateOperator != null)
                                {
                                    string dateParam = "@InvoiceDate" + i;
                                    extraWhere += "( dbo.Invoice.InvoiceDate " + dateOperator + " " + dateParam + ") AND ";
                                    // The date value is converted from Shamsi the same way as in
                                    // ConditionText, and its first ten characters are bound as the
                                    // parameter.
                                    whereParameters.Add(new System.Data.SqlClient.SqlParameter(dateParam, m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX_Where.GetValue("ConditionValue"))).ToString().Substring(0, 10)));
                                }
                                break;
                            }
                    }
                }
            }
            // Cuts the final five characters " AND ". With no date rows the base filter ends at
            // "IN ('F', 'X', 'Y', 'K'))"; with one date row it ends at "( dbo.Invoice.InvoiceDate
            // >= @InvoiceDate0)".
            extraWhere = extraWhere.Substring(0, extraWhere.Length - 5);
            // " AND ( " is seven characters, so anything longer holds at least one customer
            // clause; the trailing " OR " (four characters) is cut and the group closed, giving
            // for two rows " AND ( dbo.Invoice.CustomerId = @CustomerId0 OR dbo.Invoice.CustomerId
            // = @CustomerId1 )". With none, the group is dropped.
            if (extraCustWhere.Length > 7)
            {
                extraCustWhere = extraCustWhere.Substring(0, extraCustWhere.Length - 4);
                extraCustWhere += " )";
            }
            else
                extraCustWhere = "";
            // Leaves one blank row so the user can still enter a condition after every row was
            // removed.
            if (gridEX_Where.RowCount == 0)
                gridEX_Where.AddItem();//******** dar soorati ke hich satr marboot be ConditionText nadasht

            // This order is needed by the running balance below, which only carries Mandeh forward
            // between adjacent rows of the same customer, taken by invoice date and then time.
            myAdvancedPrintData.CustPrintSortStr = " ORDER BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser  ";
            Telbelor.WinUI.Forms.DataSet.GardeshOfMazadKasri_DataSet ds = new Telbelor.WinUI.Forms.DataSet.GardeshOfMazadKasri_DataSet();

            string myConStr = SplashForm.ConStr;
            
            using (System.Data.SqlClient.SqlConnection sqlconnection = new System.Data.SqlClient.SqlConnection(myConStr))
            using (System.Data.SqlClient.SqlCommand mySqlCommand = new System.Data.SqlClient.SqlCommand())
            {
                mySqlCommand.Connection = sqlconnection;
                mySqlCommand.CommandType = System.Data.CommandType.Text;
                // Each invoice line of the product is joined to its customer and, through LEFT
                // joins, to its order and the order line for the same product, so invoices without
                // an order are kept with OrderNumber and FewOrder shown as 0. Quantities are Few
                // times FewInUOM. For types F and K the item's Mazad and Kasri are used as they
                // are; for X and Y the two are swapped.
                mySqlCommand.CommandText = "SELECT DISTINCT    TOP (100) PERCENT dbo.Invoice.InvoiceId,     " +
                             "CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش' WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' WHEN dbo.Invoice.InvoiceType =     'Y' THEN 'فاکتور برگشت از فروش'" +
                             " WHEN dbo.Invoice.InvoiceType = 'X' THEN 'فاکتور برگشت از خرید' END AS InvoiceType, dbo.Invoice.InvoiceNumber,     dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Invoice.CustomerId, dbo.Customer.FullName,     ISNULL(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM, 0) AS FewInvoice, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber,     ISNULL(dbo.ProductOrderItem.Few * dbo.ProductOrderItem.FewInUOM, 0) AS FewOrder, CASE WHEN dbo.invoice.invoicetype IN ('F', 'K')     THEN ISNULL(dbo.InvoiceItem.Mazad, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) END AS Mazad," +
                             "     CASE WHEN dbo.invoice.invoicetype IN ('F', 'K') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y')     THEN ISNULL(dbo.InvoiceItem.mazad, 0) END AS Kasri, dbo.ProductOrder.OrderDate   FROM         dbo.Invoice INNER JOIN    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN    dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId LEFT OUTER JOIN    dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId AND   dbo.InvoiceItem.ProductId = dbo.ProductOrderItem.ProductId ";

                // The command text is the SELECT, then the base filter, then the customer group,
                // then ORDER BY; the ORDER BY must stay last.
                mySqlCommand.CommandText += extraWhere + extraCustWhere;

                mySqlCommand.CommandText += myAdvancedPrintData.CustPrintSortStr;
                // The collected parameters are attached to the command so each @ name in the text
                // has a bound value.
                mySqlCommand.Parameters.Clear();
                foreach (System.Data.SqlClient.SqlParameter whereParameter in whereParameters)
                {
                    mySqlCommand.Parameters.Add(whereParameter);
                }
                try
                {
                    sqlconnection.Open();
                    using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand))
                    {
                        da.SelectCommand = mySqlCommand;
                        // A CommandTimeout of 0 makes the command wait without limit for the query
                        // to finish.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "GardeshMazadKasriDT");
                    }
                }
                catch (Exception exc)
                {
                    MsgBox.ShowMessage(0, exc.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                }
            }

            // Mandeh is a running balance of Mazad minus Kasri per customer. The first row starts
            // the balance; each later row adds its own difference to the row above when the
            // customer is the same and starts over otherwise. For example customer 5 with (Mazad
            // 3, Kasri 0) then (0, 1) gives 3 then 2, and a following row of customer 7 with (0,
            // 2) gives -2.
            int rc = ds.Tables["GardeshMazadKasriDT"].Rows.Count;
            if (rc > 0)
            {
                decimal MazadAval = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[0]["Mazad"]);
                decimal Kasriaval = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[0]["Kasri"]);
                decimal Mandehaval = MazadAval - Kasriaval;
                ds.Tables["GardeshMazadKasriDT"].Rows[0]["Mandeh"] = Mandehaval;
            }
            for (int i = 1; i < rc; i++)
            {
                if (Convert.ToInt32(ds.Tables["GardeshMazadKasriDT"].Rows[i - 1]["CustomerId"])
                    ==
                    Convert.ToInt32(ds.Tables["GardeshMazadKasriDT"].Rows[i]["CustomerId"]))
                {
                    ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i - 1]["Mandeh"]) +
                                                                        (Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) -
                                                                        Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]));
                }
                else
                {
                    ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) -
                                                                        Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]));
                }
            }
            // An empty result only shows a message; the preview form is not opened.
            if (ds.Tables["GardeshMazadKasriDT"].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
            }
            else
            {
                // Empty cells, including DBNull, whose text is empty, are replaced so the report
                // shows "---" for text and 0 for decimals; columns of other types keep their empty
                // value.
                for (int r = 0; r < ds.Tables["GardeshMazadKasriDT"].Rows.Count; r++)
                {
                    for (int c = 0; c < ds.Tables["GardeshMazadKasriDT"].Columns.Count; c++)
                    {
                        if (ds.Tables["GardeshMazadKasriDT"].Rows[r][c].ToString().Trim() == "")
                        {
                            if (ds.Tables["GardeshMazadKasriDT"].Columns[c].DataType == typeof(string))
                                ds.Tables["GardeshMazadKasriDT"].Rows[r][c] = "---";
                            if (ds.Tables["GardeshMazadKasriDT"].Columns[c].DataType == typeof(decimal))
                                ds.Tables["GardeshMazadKasriDT"].Rows[r][c] = 0;
                        }
                    }
                }
                // The preview is shown modally with the filled dataset, the report description and
                // the product's name and code.
                Telbelor.WinUI.Forms.CrystalForm.GardeshMazadKasriPreviewForm myBarsherachiPishvarasterForm = new Telbelor.WinUI.Forms.CrystalForm.GardeshMazadKasriPreviewForm(ds, myAdvancedPrintData, _myProduct.ProductName, _myProduct.ProductCode);
                myBarsherachiPishvarasterForm.ShowDialog();
            }
            ds = null;
        }
                
        /// <summary>
        /// Returns the condition unchanged only for the four comparison operators the Where lists
        /// offer and null for anything else; its result is concatenated into SQL text, so it limits
        /// what can reach the command text while values still go through parameters.
        /// </summary>
        private static string WhereOperator(string condition)
        {
            switch (condition)
            {
                case "=":
                case "<>":
                case ">=":
                case "<=":
                    return condition;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Either state of the check box removes the colour page when it is present.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.TabPage myTabColor = tabControl2.TabPages["tabPage_Color"];
            if (myTabColor != null)
            {
                tabControl2.TabPages.Remove(myTabColor);
            }
        }

        /// <summary>
        /// Overwrites the stored layout of the current tab with the contents of gridEX_Table.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Saves the current column grid as a new named layout. The name is rejected when it equals
        /// one of the designer tab keys, matches a stored name after yeh normalisation, or equals
        /// one of the two reserved Persian names; a successful insert adds a tab whose key and
        /// caption are the new name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool repeatedName = false;
            AdvancedPrintSetupSaveasEditForm newSaveAsForm = new AdvancedPrintSetupSaveasEditForm();
            if (newSaveAsForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Collections.Generic.IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting");
                for (int i = 0; i < names.Count; i++)
                {
                    if (newSaveAsForm._ReportName.Trim() == "LastShow" || newSaveAsForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (newSaveAsForm._ReportName.Trim().Replace('ي', 'ی') == names[i].Trim().Replace('ي', 'ی'))
                    {
                        repeatedName = true;
                        break;
                    }
                }
                if (repeatedName)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }

                if (newSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && newSaveAsForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The layout is snapshotted row by row from gridEX_Table, so it holds exactly
                    // what the grid shows, including unsaved edits.
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myRow = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();

                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
                        AdvancedPrintSetupDATA _myPrintCol = new AdvancedPrintSetupDATA();
                        _myPrintCol.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        _myPrintCol.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        _myPrintCol.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        _myPrintCol.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        _myPrintCol.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        _myPrintCol.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        _myPrintCol.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        _myPrintCol.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        _myPrintCol.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        _myPrintCol.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        _myPrintCol.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                        myRow.Add(_myPrintCol);
                    }

                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", newSaveAsForm._ReportName, myRow))
                        tabControl1.TabPages.Add(newSaveAsForm._ReportName, newSaveAsForm._ReportName);
                    else
                        System.Windows.Forms.MessageBox.Show("خطا در ذخیره");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Whether the save succeeded or not, the view returns to the settings page.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Renames the current layout with the same name checks as button_SaveAs_Click; the dialog
        /// starts with the current tab's caption.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool repeatedName = false;
            AdvancedPrintSetupSaveasEditForm neweditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (neweditForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.Collections.Generic.IList<string> names = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting");
                for (int i = 0; i < names.Count; i++)
                {
                    if (neweditForm._ReportName.Trim() == "LastShow" || neweditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (neweditForm._ReportName.Trim().Replace('ي', 'ی') == names[i].Trim().Replace('ي', 'ی'))
                    {
                        repeatedName = true;
                        break;
                    }
                }
                if (repeatedName)
                {
                    System.Windows.Forms.MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (neweditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && neweditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is found by the tab's key, which still holds the old name
                    // at this point.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", tabControl1.SelectedTab.Name, neweditForm._ReportName);
                    // Order matters: after the key changes, the lookup on the next line uses
                    // SelectedTab.Name, now the new name, and so still finds the same tab to
                    // update its caption.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = neweditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = neweditForm._ReportName;
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// After confirmation, deletes the stored layout by the current tab's key and removes that
        /// tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟",
                                "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }
        /// <summary>
        /// SelectionChangeCommitted fires only for a user's choice in the combo, so the
        /// SelectedIndex and Text assignments made in Load and tabControl2_Selected never overwrite
        /// the stored default name.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Rebuilds the layout combo whenever a settings page is selected, so tabs added, renamed
        /// or deleted since Load appear in it, then reselects the stored default.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;

            string name = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriRepDefaultName");

            if (name == "")
                comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                // The last-show name selects the combo entry at index 1 by position, while any
                // other name is matched by text.
                if (name.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    comboBox_TarhPrint.SelectedIndex = 1;

                else
                    comboBox_TarhPrint.Text = name;
            }
        }

        /// <summary>
        /// Collects every row of gridEX_Table into setup records and overwrites the stored layout
        /// whose name is the current tab's caption.
        /// </summary>
        private void SavemyTable()
        {
            System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myRow = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA _myPrintCol = new AdvancedPrintSetupDATA();
                _myPrintCol.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                _myPrintCol.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                _myPrintCol.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                _myPrintCol.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                _myPrintCol.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                _myPrintCol.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                _myPrintCol.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                _myPrintCol.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                _myPrintCol.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                _myPrintCol.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                _myPrintCol.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myRow.Add(_myPrintCol);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", tabControl1.SelectedTab.Text, myRow);
        }

        /// <summary>
        /// Loads the layout for the newly selected tab and clears the change flag, so a freshly
        /// loaded layout starts unchanged. tabPage_Default always rebuilds the twelve built-in
        /// columns, LastShow loads its stored layout or falls back to the built-in columns, and any
        /// other tab loads the layout stored under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {

            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    // The grid is emptied and myAdvancedPrintData replaced by a new instance
                    // before the defaults are added, so columns never pile up on a previous
                    // layout; this also drops the title fonts set in Load, which button1_Click
                    // restores with its fallbacks.
                    gridEX_Table.ClearItems();

                    int radif = 1;
                    myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                    FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());
                    FillList("OrderNumber", "شماره سفارش", "شماره سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("FewOrder", "تعداد در سفارش", "تعداد در سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("FewInvoice", "تعداد در فاکتور", "تعداد در فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("Mazad", "مازاد", "مازاد", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("Kasri", "کسری", "کسری", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("Mandeh", "مانده", "مانده", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
         
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    // When the last-show layout has stored rows they are shown; with none, for
                    // example after button_BackToDefault_Click deleted them, the built-in twelve
                    // columns are used.
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> lastShowBundle = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", "آخرين نمايش");
                    if (lastShowBundle.Count > 0)
                    {
                        fillmyTableGridData(lastShowBundle);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();

                        int radif = 1;
                        myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                        FillList("InvoiceType", "نوع فاکتور", "نوع فاکتور", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("InvoiceDate", "تاریخ فاکتور", "تاریخ فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("TimeUser", "ساعت فاکتور", "ساعت فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, System.Drawing.Color.White.ToArgb());
                        FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, radif++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, System.Drawing.Color.White.ToArgb());
                        FillList("OrderNumber", "شماره سفارش", "شماره سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("FewOrder", "تعداد در سفارش", "تعداد در سفارش", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("FewInvoice", "تعداد در فاکتور", "تعداد در فاکتور", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("Mazad", "مازاد", "مازاد", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("Kasri", "کسری", "کسری", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("Mandeh", "مانده", "مانده", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }

                    gridEX_Table.Row = 0;
                }
                else
                {
                    // User layouts are stored under the same string as their tab key, so the key
                    // is enough to fetch the rows.
                    System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> bundle = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(bundle);

                }
            }
        }

        /// <summary>
        /// Any change to a column cell marks the layout as modified for the save prompts.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Runs before the tab changes, while SelectedTab is still the tab being left, so
        /// SavemyTable stores the edits under that tab's caption before tabControl1_Selected loads
        /// the next layout. tabPage_Default is never saved, and the flag is cleared before asking,
        /// so answering No discards the pending change.
        /// </summary>
        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser && myTableChenged)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", 
                                                                     "بله", "خیر", "", 
                                                                     System.Windows.Forms.MessageBoxButtons.YesNo, 
                                                                     System.Windows.Forms.MessageBoxIcon.Question, 
                                                                     System.Windows.Forms.MessageBoxDefaultButton.Button1, 
                                                                     System.Windows.Forms.MessageBoxOptions.RightAlign | 
                                                                     System.Windows.Forms.MessageBoxOptions.RtlReading) 
                                                                     ==
                                                                     System.Windows.Forms.DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the column grid was changed on a layout other than the default, closing first asks
        /// whether to leave; Yes then asks whether to save, and No cancels the close. Unchanged
        /// layouts and the default tab close without any prompt.
        /// </summary>
        private void GardeshOfMazadKasriAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged)
            {
                if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                {
                    if (MsgBox.ShowMessage(0,
                        "آیا میخواهید از این فرم خارج شوید ؟", " ",
                        "بله", "خیر", "",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign |
                        System.Windows.Forms.MessageBoxOptions.RtlReading)
                        ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        if (MsgBox.ShowMessage(0,
                            "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ",
                            "بله", "خیر", "",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.RightAlign |
                            System.Windows.Forms.MessageBoxOptions.RtlReading)
                            ==
                            System.Windows.Forms.DialogResult.Yes)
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
        }

        /// <summary>
        /// After confirmation, deletes the stored last-show layout and clears the change flag so
        /// FormClosing closes without asking; the next time the form opens, LastShow finds no rows
        /// and falls back to the built-in columns.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟",
                               "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "GardeshOfMazadKasriSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }
    }
}
