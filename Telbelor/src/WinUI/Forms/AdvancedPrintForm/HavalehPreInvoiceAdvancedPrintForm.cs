/*
 * Lets the user lay out and print a remittance (Havaleh) report for the one pre-invoice passed to
 * the constructor. Load reads layout and font settings from the setting stores, builds a default
 * ten-column layout with FillList, and adds one tab to tabControl1 for each layout the current
 * user saved under "HavalehPreInvoiceSetting". Selecting a tab reloads gridEX_Table from the
 * built-in defaults, the stored last-shown layout or a named layout. Save, Save As, rename and
 * delete write those layouts back through m_AdvancedPrintSetupDA. The print button copies the grid
 * and setting controls into myAdvancedPrintData, builds a HavalehInOut_DataSet from the
 * pre-invoice and opens the preview form. The flags myTableChenged and myTableChangedByUser let
 * tab switches and closing offer to save edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;

using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// Works on a single PreInvoiceDATA for its whole life. Every saved layout it reads or writes
    /// is keyed by the current user's id plus the fixed setting name "HavalehPreInvoiceSetting".
    /// </summary>
    public class HavalehPreInvoiceAdvancedPrintForm : BaseAdvanced
    {
        // Declearation of DAO

        #region Declearation Object

        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Most data-access objects are created in the Load handler, not the constructor, so they
        /// stay null until Load has run. Only m_AdvancedPrintSetupDA is ready as soon as the form
        /// is built.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Source of the header and item rows built when printing. It is assigned only in the
        /// constructor and is read, never changed.
        /// </summary>
        private PreInvoiceDATA myPreInvoiceData;

        /// <summary>
        /// Set by any cell edit in gridEX_Table. It is cleared when a tab is selected, when the
        /// save prompt is shown and on reset to defaults. Leaving a tab or closing the form asks
        /// about saving only while it is true.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab changes Load makes itself never raise the
        /// save prompt in tabControl1_Deselecting or FormClosing.
        /// </summary>
        private bool myTableChangedByUser;
        private PreInvoiceDA m_PreInvoiceDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion



        #region Constructors

        /// <summary>
        /// InitializeComponent must run first so the controls exist before any setting is applied.
        /// The pre-invoice is kept by reference, and the print data object created here is the one
        /// FillList fills during Load.
        /// </summary>
        public HavalehPreInvoiceAdvancedPrintForm(PreInvoiceDATA PreInvoice_Data)
        {
            // Builds the controls and wires every event handler listed in InitializeComponent,
            // including Load and FormClosing.
            InitializeComponent();



            myPreInvoiceData = PreInvoice_Data;
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }

        #endregion


     

        /// <summary>
        /// Runs the full setup in order: settings into controls, layout anchors, tab removal,
        /// default columns, saved-layout tabs, the default layout choice, then title fonts. The
        /// change-tracking flag is turned on only at the very end.
        /// </summary>
        private void HavalehPreInvoiceAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            #region برای گزارش گیری پیشرفته

            #region مقدار دهی خانه تنظیمات
            // The grid-line and landscape choices come from the shared software settings by name;
            // the margins come from the numeric value of each setting.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine"); ;
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine"); ;
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape"); ;
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a floor: 5 for the report title, 7 for rows, 10 for the bottom area
            // and 7 for the column titles. A stored value below its floor is raised and written
            // back, so the store is corrected too. Example: ReportTitrHeight stored as 3 becomes
            // 5, is saved as 5 and is shown as 5.
            int k = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (k < 5)
            {
                k = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", k);
            }

            integerUpDown_ReportTitrHeight.Value = k;


            int k1 = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (k1 < 7)
            {
                k1 = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", k1);
            }

            integerUpDown_RowHeight.Value = k1;


            int k2 = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (k2 < 10)
            {
                k2 = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", k2);
            }
            integerUpDown_BottomHeight.Value = k2;


            int k3 = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (k3 < 7)
            {
                k3 = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", k3);
            }

            integerUpDown_ReportColTitleHeight.Value = k3;

            // Printer and paper defaults are kept per machine, keyed by the trimmed, lower-cased
            // host name. The same user on another computer therefore gets that computer's
            // defaults.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            #endregion

            #region چینش کنترل ها

            // Anchoring to Top and Right keeps these controls against the right edge when the form
            // is resized, which suits the right-to-left layout. The wide controls also stretch to
            // the left.
            tabControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            textBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right))); 


            groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_Save.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_SaveAs.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_EditTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));

            #endregion

            // Created here but not used again in this class.
            m_CommonDA = new CommonDA();

            //ستونهاي نباید در واردباشد
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            // These layout fields stay in the grid rows and are still read back by the print and
            // save loops; they are only hidden from the user.
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;

            //تنظيم كمبوباكس ستون سايز
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;



            //حذف تب کپی و آیندکس و رستور کردن
            TabPage tp = tabControl2.TabPages["tabPage_SaveRestore"];
            // TabPages[name] returns null when no page has that key, so each removal is guarded.
            // The copy/restore, color-condition, sort and filter tabs are dropped, leaving the
            // settings tab.
            if (tp != null)
            {
                tabControl2.TabPages.Remove(tp);
            }

            //حذف تب شرط رنگ

            TabPage tp1 = tabControl2.TabPages["tabPage_Color"];
            if (tp1 != null)
            {
                tabControl2.TabPages.Remove(tp1);
            }

            //حذف تب مرتب سازی
            TabPage tp2 = tabControl2.TabPages["tabPage_Sort"];
            if (tp2 != null)
            {
                tabControl2.TabPages.Remove(tp2);
            }


            //حذف تب شرط
            TabPage tp3 = tabControl2.TabPages["tabPage_Where"];

            if (tp3 != null)
            {
                tabControl2.TabPages.Remove(tp3);
            }


            // Opens the settings tab so the layout grid is the first thing the user sees.
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];



            //پرکردن گرید
            //کد شماره اقلام
            int kk = 1;



            // Replaces the window caption set in InitializeComponent with the report title.
            this.Text = "گزارش حواله";



            // Defines the built-in column set in print order. kk numbers the Col values 1 to 10,
            // Radif is width 8 and the others width 20, and Makan and ItemDescription start hidden
            // (Namayesh false). The same ten calls appear in tabControl1_Selected, so changing the
            // defaults means editing all three copies.
            FillList("Radif", "ردیف", "ردیف", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("AnbarName", "انبار", "انبار", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductCode", "كد کالا", "كد کالا", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ProductName", "نام کالا", "نام کالا", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Few", "تعداد", "تعداد", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("UOMName", "واحد", "واحد", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("Makan", "مکان", "مکان", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("ItemDescription", "توضیحات", "توضیحات", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());


           


            // Shows the columns just collected in myAdvancedPrintData.Cust_Print in gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);





            #region اعمال پیش فرض ها

            // First pass of title font defaults. These values are set again below and then
            // overwritten by the stored invoice print settings at the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            #endregion




            // Clearing the selection before choosing LastShow makes the Selected event fire even
            // if LastShow was already current. tabControl1_Selected then loads the stored
            // last-shown layout, or the defaults when none is stored.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];




            /*فرض بر این است که بدون تغییر نامگذاری نکرده باشد تب سفارشی خود را */
            /*declerations*/
            IList<string> listReportName = new List<string>();
            string bb = "";

            // Returns the names of every layout this user saved for this report. The last-shown
            // layout is among them when it exists.
            listReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting");


            for (int i = 0; i < listReportName.Count; i++)
            {
                // Arabic yeh is changed to Persian yeh before comparing, so both spellings of the
                // last-shown name match. That name is skipped because the LastShow tab already
                // exists. Every other layout becomes a tab whose Name and Text are both the layout
                // name, and the rename, delete and load code relies on that.
                if (listReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(listReportName[i], listReportName[i]);
                }
            }


            // The combo mirrors the tab texts in tab order. Setting index 0 needs tabControl1 to
            // have at least one page.
            comboBox_TarhPrint.Items.Clear();

            for (int n = 0; n < tabControl1.TabPages.Count; n++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[n].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            // The user's chosen default layout name, stored per user. An empty string means
            // nothing has been chosen yet.
            bb = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceRepDefaultName");

            if (bb == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                // Maps the stored name to a tab. The two Persian built-in names go to the default
                // and LastShow tabs, and any other name is looked up by tab key. Selecting a tab
                // here triggers tabControl1_Selected, which loads that layout into the grid.
                if (bb.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (bb.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[bb.Trim()];
                }

                // Shows the stored name in the combo even when the match was made after yeh
                // normalisation.
                comboBox_TarhPrint.Text = bb;
            }



            #region مقدار دهی پیش فرض
            // Second pass of the same title defaults. The values read from the invoice print
            // settings below replace the description-title fields.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion



            //آماده سازي جدول شرط
            gridEX_Where.Select();
            // Places the grid cursor on the first row before the user starts. Turning on
            // myTableChangedByUser after this point means later tab switches can prompt to save.
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            myTableChangedByUser = true;
            myTableChenged = false;

            //FontStyle
            FontStyle fontStyle111 = FontStyle.Regular;

            // Style text is parsed by substring, lower-cased. "bold" sets Bold and "regular"
            // resets to Regular, while italic, strikeout and underline are OR-ed on afterwards.
            // Example: "Bold, Italic" gives Bold, then adds Italic, giving Bold|Italic. "Regular,
            // Underline" gives Regular|Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                fontStyle111 = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                fontStyle111 = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                fontStyle111 = fontStyle111 | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                fontStyle111 = fontStyle111 | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                fontStyle111 = fontStyle111 | FontStyle.Underline;


            //Size
            float fontSize111 = (m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize"));
            // A stored size of 0 is taken as unset and becomes 10. An empty font name becomes
            // Tahoma.
            if (fontSize111 == 0)
                fontSize111 = 10;

            // Name
            string fontName111 = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName111 == "")
                fontName111 = "Tahoma";

            //Color

            int fontColor111 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            {
                myAdvancedPrintData.TozihateTitrFontName = fontName111;
                // The float size is cast to int, which truncates: 9.75 becomes 9. The style is
                // stored as the enum's text, for example "Bold, Italic", which the parser above
                // can read back.
                myAdvancedPrintData.TozihateTitrFontSize = (int)fontSize111;
                myAdvancedPrintData.TozihateTitrFontStyle =fontStyle111.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = fontColor111;

            }


            #endregion

        }






        #region Private Methods

        /// <summary>
        /// پرکردن جدول ستونهاي گزارش
        /// </summary>
        /// <param name="_FieldName">فيلد نام در جدول</param>
        /// <param name="_ColName">نام ستون</param>
        /// <param name="_OnvaneTitr">عنوان تيتر گزارش</param>
        /// <param name="_Namayesh">در گزارش نمايش داده شود يا خیر</param>
        /// <param name="_Col">توجهي بر مرتبسازي ستونهاي جدول ندارد</param>
        /// <param name="_GhalamName">قلم</param>
        /// <param name="_GhalamSize">اندازه قلم</param>
        /// <param name="_GhalamForeColorCode">کد رنگ قلم</param>

        /// <param name="_GhalamStyle">مدل قلم</param>
        /// <param name="_NemonehGhalam">نمونه قلم</param>
        ///  <param name="_JahateNamayesh">جهت نمايش</param>

        /// <param name="_Pahana">پهنا</param>
        /// <param name="_ColBackColorCode">کد بک کالر ستون</param>

        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {


           // Builds one column description from the arguments and appends it to Cust_Print in call
           // order. It does not touch the grid; callers show the list afterwards with
           // fillmyTableGrid.
           AdvancedTablePrintDTO at = new AdvancedTablePrintDTO();

            at.FieldName = _FieldName;
            at.ColName = _ColName;
            at.OnvaneTitr = _OnvaneTitr;
            at.Namayesh = _Namayesh;
            at.Col = _Col;
            at.GhalamName = _GhalamName;
            at.GhalamSize = _GhalamSize;
            at.GhalamForeColorCode = _GhalamForeColorCode;
            at.GhalamStyle = _GhalamStyle;
            at.NemonehGhalam = _NemonehGhalam;
            at.JahateNamayesh = _JahateNamayesh;
            at.Pahna = _Pahana;

            // Cust_Print belongs to the current myAdvancedPrintData. A tab switch that replaces
            // that object starts a new list.
            myAdvancedPrintData.Cust_Print.Add(at);

           
        }
        #endregion



        #region Events

        /// <summary>
        /// Opens the font dialog preset from the stored description-title font and color. On OK, it
        /// puts the choice on the print data and saves it to the invoice print settings, so the
        /// next Load and the next dialog start from it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            //نمایش فرم انتخاب فونت



            //FontStyle
            FontStyle fontStyle = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                fontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                fontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                fontStyle = fontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                fontStyle = fontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                fontStyle = fontStyle | FontStyle.Underline;


            //Size
            float fontSize = (m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize"));
            if (fontSize == 0)
                fontSize = 10;

            // Name
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
                fontName = "Tahoma";

            //Color

            int fontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");




            //Font
            fontDialog1.Font = new Font(fontName, fontSize, fontStyle);



            //نمایش رنگ هم ضروری استن
            fontDialog1.ShowColor = true;


            // The stored int is read back as a full ARGB value, the same form ToArgb writes below.
            fontDialog1.Color = Color.FromArgb(fontColor);



            // On Cancel nothing changes, neither on the print data nor in the store.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {


                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb(); ;
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default, so 10.5 gives 10 and 11.5 gives
                // 12.
                myAdvancedPrintData.TozihateTitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // Size is saved as the rounded int and style as enum text, matching what the Load
                // parser and this dialog expect.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);

            }
        }

        /// <summary>
        /// Whenever the box changes, removes the color-condition tab if it is still present. Load
        /// normally removes it already.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tp1 = tabControl2.TabPages["tabPage_Color"];
            if (tp1 != null)
            {
                tabControl2.TabPages.Remove(tp1);
            }
        }
        /// <summary>
        /// Print: validates that at least one column is shown, copies every setting control and
        /// grid row into myAdvancedPrintData, builds the report data set from the pre-invoice and
        /// shows the preview modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When _NoPrinterDefine is set, the click does nothing and shows no message.
            if (_NoPrinterDefine)
            {
                return;
            }

            // GetValue reads from the grid's current row, so each row is made current in turn. The
            // loop stops at the first row whose Namayesh is true.
            bool anyColumnShown = false;

            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {

                gridEX_Table.Row = j;
                anyColumnShown = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (anyColumnShown)
                    break;
            }

            // With every column hidden, the user is told and nothing is printed.
            if (anyColumnShown == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            #region مقدار دهی پیش رفرض 
            // Fills the title fonts only when name or style is missing, for example after a tab
            // switch replaced myAdvancedPrintData with a new object.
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
            #endregion

            // Copies every setting control into the print data. The date is passed as the masked
            // box's raw text.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value; ;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;




            AdvancedTablePrintDTO advancedTablePrint;

            // Cust_Print is rebuilt from the grid rows, so the grid (including user edits and row
            // order) decides the printed columns, not the list FillList built.
            myAdvancedPrintData.Cust_Print.Clear();

            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {

                gridEX_Table.Row = j;

                advancedTablePrint = new AdvancedTablePrintDTO();
                advancedTablePrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                advancedTablePrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                advancedTablePrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                advancedTablePrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                advancedTablePrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
              

                advancedTablePrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                advancedTablePrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                advancedTablePrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                advancedTablePrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                advancedTablePrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                advancedTablePrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(advancedTablePrint);
            }


            // No color-condition text is sent, because the color tab was removed in Load.
            myAdvancedPrintData.CustPrintColor = "";

            //برای شرط رنگ
            if (radioButton_No.Checked)
            {
                // Encodes the selected radio button as 1 to 4 for the preview form.
                // InitializeComponent checks radioButton_No, so the value is 1 unless the user
                // changes it.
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


            // The condition colors are passed as separate 0-255 channels. Both the back and the
            // fore color are read from the BackColor of their edit boxes.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // The title background is passed as one ARGB int rather than channels.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            UserDA userDA = new UserDA();

            // Header and item rows share HavalehId 1, which links the single header to all its
            // items in the data set.
            HavalehInOut_DataSet sampleDataSet = new HavalehInOut_DataSet();
            DataRow drCust = sampleDataSet.Tables["HavalehInOutDT"].NewRow();

            drCust["HavalehId"] = 1;
            // Header fields are copied from the pre-invoice and its customer. The customer name is
            // first and last name joined by one space.
            drCust["HavalehNumber"] = myPreInvoiceData.PreInvoiceNumber;
            drCust["HavalehDate"] = myPreInvoiceData.PreInvoiceDate;
            drCust["CustomerName"] = myPreInvoiceData.theCustomer.FirstName + " " + myPreInvoiceData.theCustomer.LastName;
            drCust["CustomerCode"] = myPreInvoiceData.theCustomer.CustomerCode;
            drCust["OfficeTel"] = myPreInvoiceData.theCustomer.OfficeTel;
            drCust["OfficeMobile"] = myPreInvoiceData.theCustomer.OfficeMobile;
            drCust["Address"] = myPreInvoiceData.theCustomer.Address;
            drCust["HavalehTime"] = myPreInvoiceData.TimeUser;
            // The user name is looked up from the pre-invoice's UserId at print time.
            drCust["UserName"] = userDA.GetById(myPreInvoiceData.UserId).UserName;
            drCust["Description"] = myPreInvoiceData.Description;
            // The closing text comes from the invoice print settings, so it is the same for every
            // printed remittance.
            drCust["EndComment"] = m_InvoicePrintSettingDA.GetStringBigByName("EndCommentPrintHavaleh");

            sampleDataSet.Tables["HavalehInOutDT"].Rows.Add(drCust);

            // One item row per pre-invoice item. HavalehItemId runs from 1 upward, so the third
            // item gets 3. Every row gets a fixed white background and black text.
            for (int i = 0; i < myPreInvoiceData.ThePreInvoiceItem.Count; i++)
            {
                DataRow drCustItem = sampleDataSet.Tables["HavalehItemInOutDT"].NewRow();

                drCustItem["HavalehId"] = 1;
                drCustItem["HavalehItemId"] = i + 1;
                drCustItem["ProductMainGroupName"] = myPreInvoiceData.ThePreInvoiceItem[i].theProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                drCustItem["ProductSubGroupName"] = myPreInvoiceData.ThePreInvoiceItem[i].theProduct.theProductSubGroup.ProductSubGroupName;
                drCustItem["AnbarName"] = myPreInvoiceData.ThePreInvoiceItem[i].TheAnbar.AnbarName;
                drCustItem["ProductCode"] = myPreInvoiceData.ThePreInvoiceItem[i].ProductCode;
                drCustItem["ProductName"] = myPreInvoiceData.ThePreInvoiceItem[i].theProduct.ProductName;
                drCustItem["Few"] = myPreInvoiceData.ThePreInvoiceItem[i].Few;
                drCustItem["UOMName"] = myPreInvoiceData.ThePreInvoiceItem[i].theUOM.UOMName;
                drCustItem["ItemDescription"] = myPreInvoiceData.ThePreInvoiceItem[i].Description;
                drCustItem["InvoiceId"] = myPreInvoiceData.PreInvoiceId;
                drCustItem["ProductId"] = myPreInvoiceData.ThePreInvoiceItem[i].ProductId;
                drCustItem["Makan"] = myPreInvoiceData.ThePreInvoiceItem[i].theProduct.Makan;
                drCustItem["BackNumberR"] = (int)Color.White.R;
                drCustItem["BackNumberG"] = (int)Color.White.G;
                drCustItem["BackNumberB"] = (int)Color.White.B;
                drCustItem["ForeColorR"] = (int)Color.Black.R;
                drCustItem["ForeColorG"] = (int)Color.Black.G;
                drCustItem["ForeColorB"] = (int)Color.Black.B;

                sampleDataSet.Tables["HavalehItemInOutDT"].Rows.Add(drCustItem);
            }


            // The header table always has exactly one row here, so this stops printing only when
            // the pre-invoice has no items.
            if (sampleDataSet.Tables["HavalehInOutDT"].Rows.Count == 0 || sampleDataSet.Tables["HavalehItemInOutDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // For the header row only, each string column that is empty or whitespace becomes
            // "---" and each decimal column that is blank becomes 0. DBNull converts to an empty
            // string, so missing values are filled too. Example: a null Description prints as
            // "---". Item rows are not filled this way.
            for (int i = 0; i < sampleDataSet.Tables["HavalehInOutDT"].Rows.Count; i++)
            {
                for (int j = 0; j < sampleDataSet.Tables["HavalehInOutDT"].Columns.Count; j++)
                {
                    if (sampleDataSet.Tables["HavalehInOutDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (sampleDataSet.Tables["HavalehInOutDT"].Columns[j].DataType == typeof(String))
                        {
                            sampleDataSet.Tables["HavalehInOutDT"].Rows[i][j] = "---";
                        }

                        if (sampleDataSet.Tables["HavalehInOutDT"].Columns[j].DataType == typeof(Decimal))
                        {
                            sampleDataSet.Tables["HavalehInOutDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The preview receives the data set and the print settings together and is shown
            // modally, so this handler returns only after the preview closes.
            HavalehInOutPreviewForm remittanceAdvanceForm = new HavalehInOutPreviewForm(sampleDataSet, myAdvancedPrintData);

            #region مقدار دهی اعمال به گزارش و نمایش فرم
            remittanceAdvanceForm.ShowDialog();
            #endregion


        }

        /// <summary>
        /// Overwrites the layout of the selected tab with the current grid rows.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the grid under a new name typed in the dialog. The name is refused if it is a
        /// reserved tab key, matches an existing layout after yeh normalisation, or is one of the
        /// two Persian built-in names.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            /*فرض بر این است که بدون تغییر نامگذاری نکرده باشد تب سفارشی خود را */

            bool duplicateName = false;

            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {


                IList<string> listReportName = new List<string>();
                listReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting");

                for (int i = 0; i < listReportName.Count; i++)
                {

                    // "LastShow" and "tabPage_Default" are the keys of the built-in tabs, so a
                    // layout with those names would clash with the tab lookups.
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    // Both sides are trimmed and have Arabic yeh changed to Persian yeh, so names
                    // that differ only in that letter count as duplicates.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == listReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        duplicateName = true;
                        break;
                    }
                }


                if (duplicateName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }



                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    //کد قسمت ذخیره عادی
                    IList<AdvancedPrintSetupDATA> myadvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

                    // Snapshots every grid row, hidden columns included, in grid order. This is
                    // the same row-to-record copy SavemyTable does.
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;

                        AdvancedPrintSetupDATA advancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                        advancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        advancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        advancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        advancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        advancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        
                        advancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        advancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        advancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        advancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        advancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        advancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        myadvancedPrintSetupDATA.Add(advancedPrintSetupDATA);
                    }

                    // A tab is added only when the insert succeeds. Its Name and Text are both the
                    // new layout name, so later Selected and Delete calls find it by Name.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", frm._ReportName, myadvancedPrintSetupDATA))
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
                // Returns the lower tab control to the settings page after any outcome.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Renames the layout of the selected tab, with the same name checks as Save As. The dialog
        /// opens pre-filled with the current tab text.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool duplicateName = false;

            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);

            if (frm.ShowDialog() == DialogResult.OK)
            {

                IList<string> listReportName = new List<string>();
                listReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting");


                for (int i = 0; i < listReportName.Count; i++)
                {

                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }

                    if (frm._ReportName.Trim().Replace('ي', 'ی') == listReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        duplicateName = true;
                        break;
                    }
                }


                if (duplicateName)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }


                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", tabControl1.SelectedTab.Name, frm._ReportName);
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
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and
        /// removes the tab. Another tab then becomes selected, and its layout is loaded by
        /// tabControl1_Selected.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟","", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {

                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];


            }
        }



        /// <summary>
        /// Whatever the combo shows when the user commits a choice is stored as this user's default
        /// layout name, and Load uses it on the next opening.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceRepDefaultName", comboBox_TarhPrint.Text);
        }

        /// <summary>
        /// Rebuilds the combo from the current tab texts each time a page of tabControl2 is
        /// selected, so renamed, added or deleted layouts show up. The stored default is then
        /// reselected.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();

            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }

            comboBox_TarhPrint.SelectedIndex = 0;

            string deafultReportTarh = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceRepDefaultName");

            if (deafultReportTarh == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (deafultReportTarh.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    // The last-shown default is chosen by position 1 rather than by text.
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = deafultReportTarh;
                }
            }
        }


        /// <summary>
        /// Writes every grid row, including hidden columns, over the stored layout named by the
        /// selected tab's Text. Text equals Name for tabs this form creates.
        /// </summary>
        private void SavemyTable()
        {
            //کد قسمت ذخیره عادی
            IList<AdvancedPrintSetupDATA> myadvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();

            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedPrintSetupDATA advancedPrintSetupDATA = new AdvancedPrintSetupDATA();
                advancedPrintSetupDATA.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                advancedPrintSetupDATA.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                advancedPrintSetupDATA.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                advancedPrintSetupDATA.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                advancedPrintSetupDATA.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                
                advancedPrintSetupDATA.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                advancedPrintSetupDATA.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                advancedPrintSetupDATA.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                advancedPrintSetupDATA.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                advancedPrintSetupDATA.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                advancedPrintSetupDATA.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myadvancedPrintSetupDATA.Add(advancedPrintSetupDATA);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", tabControl1.SelectedTab.Text, myadvancedPrintSetupDATA);

        }
        /// <summary>
        /// Loads gridEX_Table for the newly selected tab. The default tab rebuilds the ten built-in
        /// columns, LastShow reads the stored last-shown layout and falls back to the defaults, and
        /// any other tab reads the layout stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                // Loading a layout is not a user edit, so the change flag starts clear for the new
                // tab.
                myTableChenged = false;



                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    //پاک کردن جدول
                    gridEX_Table.ClearItems();

                    //کد شماره اقلام
                    int kk = 1;

                    // A new AdvancedPrintDATA replaces the current one, so FillList starts from an
                    // empty column list. Title font fields set earlier are not on the new object.
                    myAdvancedPrintData = new AdvancedPrintDATA();

                    FillList("Radif", "ردیف", "ردیف", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("AnbarName", "انبار", "انبار", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductCode", "كد کالا", "كد کالا", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ProductName", "نام کالا", "نام کالا", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Few", "تعداد", "تعداد", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("UOMName", "واحد", "واحد", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("Makan", "مکان", "مکان", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("ItemDescription", "توضیحات", "توضیحات", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                }
                else
                {
                    IList<AdvancedPrintSetupDATA> myadvancedPrintSetupDATA;
                    int kk;

                    if (e.TabPage.Name.Trim() == "LastShow")
                    {

                        myadvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                        // The last-shown layout is stored under a fixed Persian name, not under
                        // the tab key "LastShow".
                        myadvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", "آخرين نمايش");

                        // With no stored last-shown layout, the same built-in columns as the
                        // default tab are used.
                        if (myadvancedPrintSetupDATA.Count > 0)
                        {
                            fillmyTableGridData(myadvancedPrintSetupDATA);
                        }
                        else
                        {

                            //پاک کردن جدول
                            gridEX_Table.ClearItems();

                            //کد شماره اقلام
                            kk = 1;

                            myAdvancedPrintData = new AdvancedPrintDATA();

                            FillList("Radif", "ردیف", "ردیف", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                            FillList("AnbarName", "انبار", "انبار", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductCode", "كد کالا", "كد کالا", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ProductName", "نام کالا", "نام کالا", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Few", "تعداد", "تعداد", true, kk++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("UOMName", "واحد", "واحد", true, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("Makan", "مکان", "مکان", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("ItemDescription", "توضیحات", "توضیحات", false, kk++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());

                            fillmyTableGrid(myAdvancedPrintData);

                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        // e.TabPage is the tab now selected, and its Name is the stored layout
                        // name.
                        IList<AdvancedPrintSetupDATA> nnnn = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(nnnn);
                    }
                }
            }
        }



        /// <summary>
        /// Any cell edit counts as a change; the value itself is not compared with the stored
        /// layout.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

            myTableChenged = true;

        }

        /// <summary>
        /// Runs before the tab changes, while SelectedTab is still the tab being left. That is why
        /// SavemyTable here writes to the old layout. The flag is cleared before asking, so
        /// answering No does not prompt again for the same edits. The default tab never prompts
        /// because it has no stored layout.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser == true)
            {
                if (myTableChenged == true)
                {
                    if (e.TabPage.Name.Trim() != "tabPage_Default")
                    {
                        myTableChenged = false;
                        if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            SavemyTable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With unsaved edits on a non-default tab, asks first whether to leave. No cancels the
        /// close. Yes then asks whether to save before the form closes.
        /// </summary>
        private void HavalehPreInvoiceAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true)
            {
                if (myTableChenged == true)
                {
                    if (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
                    {
                        if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        {
                            if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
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
        }

        /// <summary>
        /// After confirmation, deletes the stored last-shown layout so the next opening falls back
        /// to the built-in columns. The change flag is cleared first so closing does not prompt,
        /// and then the form closes.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "HavalehPreInvoiceSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }


        #endregion


        #region Designer

        /// <summary>
        /// Standard designer disposal: the component container is released only on explicit
        /// disposal, and the base class is always disposed.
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
        /// Designer setup. It sets sizes, restores each grid layout from the form's resources, sets
        /// default colors and the checked radio button, and wires every handler above, including
        /// Load and FormClosing. A handler not attached here is never called.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HavalehPreInvoiceAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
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
            this.panel1.Size = new System.Drawing.Size(798, 224);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(794, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1395/06/01";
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
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButtons
            // 
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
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
            this.gridEX_Table.Size = new System.Drawing.Size(790, 216);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(786, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 286);
            this.panel2.Size = new System.Drawing.Size(798, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(798, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(794, 220);
            // 
            // buttons
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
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
            // HavalehPreInvoiceAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 597);
            this.Name = "HavalehPreInvoiceAdvancedPrintForm";
            this.Text = "HavalehPreInvoiceAdvancedPrintForm";
            this.Load += new System.EventHandler(this.HavalehPreInvoiceAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HavalehPreInvoiceAdvancedPrintForm_FormClosing);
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

        #endregion

    }
}
