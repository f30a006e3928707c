/*
 * Builds and runs a configurable invoice report in a Windows Forms dialog derived from
 * BaseAdvanced. Load fills three lists: the printable columns in gridEX_Table, the sort entries
 * and the filter fields offered in gridEX_Where. It also restores margins, heights and fonts from
 * several settings stores and selects the user's saved design tab; when the form was given an
 * InvoiceData, the filter grid is prefilled with that one invoice. Each gridEX_Where edit turns a
 * filter row into a SQL fragment in ConditionText, and button1_Click joins those fragments into a
 * WHERE clause, copies every option into the shared myAdvancedPrintData, fills a typed
 * Invoice_DataSet from several queries and hands both to a preview form. The tab, save, rename and
 * delete handlers keep column layouts per user under the "InvoiceSetting" group, and the
 * myTableChenged and myTableChangedByUser flags decide when the user is asked about unsaved layout
 * edits.
 */
#region Using Derectives
using System;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.PrintDATA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.DTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.DataSet;
#endregion

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// فرم چاپ پیشرفته فاکتورها
    /// </summary>
    public class InvoiceAdvancedPrintForm : BaseAdvanced
    {
        #region Private Variables

        /// <summary>
        /// Shared report description. Load, FillList and FillListSort seed it, and the title-font
        /// handlers change its fonts. button1_Click overwrites its options, column list, WHERE text
        /// and ORDER BY text before passing it to the preview. tabControl1_Selected replaces it
        /// with a new instance whenever it rebuilds the built-in column list, which drops any title
        /// fonts and sort entries held until then.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Created in Load rather than in the constructors, so gridEX_Where_CellValueChanged (date
        /// conversion) and button1_Click (number formatting) depend on Load having run before they
        /// are used.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user string store that holds InvoiceRepDefaultName, the design title chosen in
        /// comboBox_TarhPrint; Load and tabControl2_Selected read it and
        /// comboBox_TarhPrint_SelectionChangeCommitted writes it.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Null when the parameterless constructor is used. When set, Load prefills one InvoiceId
        /// filter row and selects the matching invoice type, and button1_Click limits the query to
        /// this invoice while that row is the only filter row left.
        /// </summary>
        private InvoiceData myInvoiceData;
        /// <summary>
        /// Reads and writes saved column layouts per user under the "InvoiceSetting" group, one
        /// named entry per design tab; entries are addressed by tab title or tab key, which are
        /// equal for saved designs.
        /// </summary>
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        /// <summary>
        /// Looked up with this computer's host name as the key to get the default printer and paper
        /// names shown in the settings text boxes.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by any gridEX_Table cell edit. It is cleared when a design tab is selected, when the
        /// save prompt in tabControl1_Deselecting runs and before closing from
        /// button_BackToDefault_Click. Together with myTableChangedByUser it decides whether a save
        /// prompt appears.
        /// </summary>
        private bool myTableChenged;
        /// <summary>
        /// Stays false until the end of Load, so the tab selections Load makes itself never raise
        /// the save prompt in tabControl1_Deselecting; the shown code does not set it back to false
        /// afterwards.
        /// </summary>
        private bool myTableChangedByUser;
        /// <summary>
        /// Global layout settings used by Load: line options, orientation, margins and the row and
        /// title heights with their minimums.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Invoice print settings: the ShowEndMandehInInvoicePrint flag, the font of the text
        /// printed under the table, UseSampleInvoice and DriverNameShow.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// True from the constructor until the end of Load. While it is true,
        /// checkBox_Mandeh_CheckedChanged stores the value without showing its notice, so the
        /// checks made by code during start-up stay silent.
        /// </summary>
        private bool _FormInit;
        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public InvoiceAdvancedPrintForm()
        {
            InitializeComponent();

            // Each data-access helper is created per form instance; m_CommonDA is the exception
            // and waits for Load.
            myAdvancedPrintData = new AdvancedPrintDATA(); 
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // _FormInit is raised before checkBox_Mandeh is assigned. The assignment can fire
            // checkBox_Mandeh_CheckedChanged, which then only writes the value just read back to
            // ShowEndMandehInInvoicePrint and shows no notice.
            _FormInit=true;
            checkBox_Mandeh.Checked = m_InvoicePrintSettingDA.GetBoolByName("ShowEndMandehInInvoicePrint");
        }
        /// <summary>
        /// سازنده کلاس با اطلاعات فاکتور
        /// </summary>
        /// <param name="Invoice_Data"></param>
        public InvoiceAdvancedPrintForm(InvoiceData Invoice_Data)
        {
            InitializeComponent();

            // Same start-up as the parameterless constructor; the only difference is that the
            // invoice is kept for Load and button1_Click.
            myAdvancedPrintData = new AdvancedPrintDATA(); 
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Keeping the invoice here is what makes Load prefill an InvoiceId filter and pick the
            // invoice type, and lets button1_Click query this invoice alone.
            myInvoiceData = Invoice_Data;
            _FormInit=true;
            checkBox_Mandeh.Checked = m_InvoicePrintSettingDA.GetBoolByName("ShowEndMandehInInvoicePrint");
        }
        #endregion

        #region Events
        /// <summary>
        /// رویداد هنگام بارگذاری فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvoiceAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            // Line, orientation and margin start values come from m_SoftwareSettingDA. This form
            // does not write them back, except for the height minimums below.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA .GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Each height has a floor: title 5, row 7, bottom 10 and column title 7. A stored
            // value below its floor is raised and written back at once. For example, a stored
            // RowHeight of 4 shows as 7 and is saved as 7.
            int _Temp = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_Temp < 5)
            {
                _Temp = 5; m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _Temp);
            }
            // The title height is shown only after the floor check, so the control always starts
            // at 5 or more.
            integerUpDown_ReportTitrHeight.Value = _Temp;
            _Temp = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_Temp < 7)
            {
                _Temp = 7; m_SoftwareSettingDA.UpdateId("RowHeight", _Temp);
            }
            integerUpDown_RowHeight.Value = _Temp;
            _Temp = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (_Temp < 10)
            {
                _Temp = 10; m_SoftwareSettingDA.UpdateId("BottomHeight", _Temp);
            }
            integerUpDown_BottomHeight.Value = _Temp;
            _Temp = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");

            if (_Temp < 7)
            {
                _Temp = 7; m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", _Temp);
            }
            integerUpDown_ReportColTitleHeight.Value = _Temp;
            // Printer and paper defaults are kept per computer. The key is the local host name,
            // trimmed and lower-cased, so computers that share one database keep separate printer
            // and paper names.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Anchors are set in code so these controls stretch with the form or stay pinned to
            // its top-right corner when it is resized.
            tabControl2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_NewPage.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            label_FacType.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            comboBox_FacType.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            checkBox_Mandeh.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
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

            // checkBox_ForDaraee stays visible only when ShowMaliatInvoice is on and, if an
            // invoice was passed in, only when its type is F or K. With no invoice the box stays
            // visible. comboBox_FacType_SelectionChangeCommitted applies the same F/K rule later
            // through combo indexes 0 and 1.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
            {
                checkBox_ForDaraee.Visible = false;
            }
            else if (myInvoiceData != null)
            {
                if (myInvoiceData.InvoiceType != 'F' && myInvoiceData.InvoiceType != 'K')
                {
                    checkBox_ForDaraee.Visible = false;
                }
            }
            // label3, textBox1 and button4 are hidden. comboBox_FacType starts at index 0, which
            // button1_Click maps to invoice type F; setting the index also runs
            // comboBox_FacType_SelectedIndexChanged, which shows checkBox_Mandeh.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            comboBox_FacType.SelectedIndex = 0;
            this.Text = "گزارش فاکتور";
            m_CommonDA = new CommonDA();
            // ColName, GhalamName and JahateNamayesh stay in gridEX_Table as data but are hidden;
            // button1_Click, SavemyTable and button_SaveAs_Click still read them from each row.
            // GhalamSize gets an ellipsis button in its cells.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

            //حذف تنظیمات رنگ کردن گزارش
            TabPage _SaveRestorePage = tabControl2.TabPages["tabPage_SaveRestore"];
            // Each page is looked up by key and removed only when present, so a missing page is no
            // error. After the removals the filter page is the one shown; gridEX_Color and
            // gridEX_Sort are still read in button1_Click even though their pages are gone.
            if (_SaveRestorePage != null)
            {
                tabControl2.TabPages.Remove(_SaveRestorePage);
            }
            TabPage _SortPage = tabControl2.TabPages["tabPage_Sort"];
            if (_SortPage != null)
            {
                tabControl2.TabPages.Remove(_SortPage);
            }
            TabPage _ColorPage = tabControl2.TabPages["tabPage_Color"];
            if (_ColorPage != null)
            {
                tabControl2.TabPages.Remove(_ColorPage);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            #region پر کردن لیست ستون های قابل نمایش گزارش فاکتور
            // _HighProp gives each column its position in FillList call order. Optional columns
            // depend on markers in SplashForm._Kit, so later positions shift. With neither the
            // ProductFanniCode nor the SerisakhtExpireDate marker, PExpireDate is 7 and
            // ProductName 8; with both markers they are 8 and 10.
            int _HighProp = 1;
            // Arguments in order: field, column name, title, shown by default, position, font
            // name, size, fore colour, style text, sample text, JahateNamayesh, Pahna and a back
            // colour. Until the user edits the list, only the columns passed true here are
            // printed.
            FillList("Radif", "ردیف", "ردیف", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
            FillList("AnbarName", "نام انبار", "نام انبار", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("ProductCode", "کد کالا", "کد کالا", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
            FillList("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, _HighProp++, "IDAutomationHC39M", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
            // Optional columns are added only when SplashForm._Kit contains the given marker; the
            // same markers gate the matching sort and filter entries further down.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
            }
            FillList("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
            {
                FillList("SeriSakht", "سری ساخت", "سری ساخت", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
            }
            FillList("ProductName", "نام کالا", "نام کالا", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, System.Drawing.Color.White.ToArgb());
            if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
            {
                FillList("ArzBoresh", "عرض برش", "عرض برش", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                FillList("Arz", "عرض", "عرض", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                FillList("Tool", "طول", "طول", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            }
            FillList("Few", "تعداد", "تعداد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            if (SplashForm._Kit.IndexOf("FewBox") >= 0)
            {
                FillList("FewBox", "تعداد جعبه", "تعداد جعبه", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            }
            if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
            {
                FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
            }
            FillList("UOMName", "نام واحد", "نام واحد", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
            FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
            {
                FillList("Vazn", "وزن", "وزن", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            }
            FillList("Price", "قیمت واحد", "قیمت واحد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("SubTotalPrice", "جمع", "جمع", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
            FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("Maliat", "مالیات", "مالیات", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("Avarez", "عوارض", "عوارض", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("TotalPrice", "جمع خالص", "جمع خالص", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
            FillList("Makan", "مکان", "مکان", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            FillList("Description", "توضیحات", "توضیحات", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
            {
                FillList("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
            }
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
            {
                FillList("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
            }
            // Hands the list collected in myAdvancedPrintData.Cust_Print to fillmyTableGrid for
            // display in gridEX_Table.
            fillmyTableGrid(myAdvancedPrintData);
            #endregion پر کردن لیست ستون های قابل نمایش گزارش فاکتور
            #region پر کردن لیست ستون های مربوط به مرتب سازی گزارش فاکتور
            // Sort numbering restarts at 1. Only AnbarName and ProductName are selected, and
            // NoeSort 1 means ascending in button1_Click. If gridEX_Sort keeps these entries, the
            // default ORDER BY text becomes ' Order By AnbarName ASC ,ProductName ASC'.
            _HighProp = 1;
            FillListSort("AnbarName", "نام انبار", true, _HighProp++, 1);
            FillListSort("ProductMainGroupName", "گروه اصلی", false, _HighProp++, 1);
            FillListSort("ProductSubGroupName", "گروه فرعی", false, _HighProp++, 1);
            FillListSort("ProductCode", "کد کالا", false, _HighProp++, 1);
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                FillListSort("ProductFanniCode", "کد فنی کالا", false, _HighProp++, 1);
            }
            FillListSort("ProductName", "نام کالا", true, _HighProp++, 1);
            FillListSort("Few", "تعداد", false, _HighProp++, 1);
            FillListSort("UOMName", "نام واحد", false, _HighProp++, 1);
            FillListSort("FewInUOM", "مقدار در واحد", false, _HighProp++, 1);
            FillListSort("BaseUOMName", "واحد سنجش", false, _HighProp++,1);
            FillListSort("Price", "قیمت واحد", false, _HighProp++, 1);
            FillListSort("SubTotalPrice", "جمع", false, _HighProp++, 1);
            FillListSort("DiscountPercent", "درصد تخفیف", false, _HighProp++, 1);
            FillListSort("DiscountValue", "مبلغ تخفیف", false, _HighProp++, 1);
            FillListSort("totalPrice", "جمع خالص", false, _HighProp++, 1);
            FillListSort("Description", "توضیحات", false, _HighProp++, 1);
            // Hands the sort entries in myAdvancedPrintData.Cust_PrintSort to fillmyGridSort.
            fillmyGridSort(myAdvancedPrintData);
            #endregion پر کردن لیست ستون های مربوط به مرتب سازی گزارش فاکتور
            #region Default Class AdvanceAndasht For The First Time
            // Title fonts start as Tahoma 8 bold in black. The text under the table gets the same
            // values here, but they are replaced from the print settings near the end of Load.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma"; myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            myAdvancedPrintData.TitrFontName = "Tahoma"; myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            #endregion Default Class AdvanceAndasht For The First Time
            #region پر کردن گرید مشخصات رکوردهای مورد نظر
            // Each value-list entry pairs a SQL column reference with its displayed label.
            // gridEX_Where_CellValueChanged copies the key unchanged into ConditionText, and
            // button1_Click copies that into the WHERE clause of the item query, so a key has to
            // name a column that query can see.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceId", "شماره ثابت فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceNumber", "شماره فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.InvoiceDate", "تاریخ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.TotalPrice", "مبلغ فاکتور");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.AnbarId", "نام انبار");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductMainGroup.ProductMainGroupId", "گروه اصلی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.ProductSubGroup.ProductSubGroupId", "گروه فرعی");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductId", "نام کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductCode", "کد کالا");
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Product.ProductFanniCode", "کد فنی کالا");
            }
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.UOM.UOMId", "واحد کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Few", "تعداد کالا");
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Vazn", "وزن");
            }
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Price", "قیمت کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.CustomerId", "نام طرف حساب");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.Description", "توضیحات کالا");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("VasetehId", "واسطه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Invoice.UserId", "نام کاربر");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.PExpireDate", "تاریخ انقضاء");
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
            {
                gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.InvoiceItem.SeriSakht", "سری ساخت");
            }
            #endregion پر کردن گرید مشخصات رکوردهای مورد نظر

            // Clearing the selection first makes the LastShow selection an actual change, so
            // tabControl1_Selected runs and loads the saved LastShow layout, or the built-in list,
            // into gridEX_Table. myTableChangedByUser is still false here, so no save prompt
            // appears.
            tabControl1.SelectedTab = null;//از نمایش ای اولیه طبقه فعال جلوگیری  کردیم
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];// به تنظیمات آخرين نمايش نشان داده میشود LastShow طبقه
            // دریافت لیست گزارشات کاربر و قراردادن آنها در طبقات
            System.Collections.Generic.IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceSetting");
            // Every saved design name for this user becomes a tab whose key and text are both that
            // name; button_EditTitle_Click and button_DeleteTitle_Click rely on this when they
            // pass the tab's Name to the store. The 'آخرین نمایش' entry is skipped because the
            // LastShow tab already stands for it. The replacement of Arabic yeh with Persian yeh
            // lets names typed with either letter compare equal.
            for (int i = 0; i < myReportName.Count; i++)
            {
                if (myReportName[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myReportName[i], myReportName[i]);
                }
            }
            // comboBox_TarhPrint lists the tab titles in tab order, so index 0 is the first tab;
            // tabControl2_Selected rebuilds the same list later.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0; //آخرین نمایش
            // دریافت نام نمایش پیش فرض کاربر
            string MyBuffer = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
            // An empty stored name keeps the first entry. 'پیش فرض' selects tabPage_Default and
            // 'آخرین نمایش' selects LastShow; any other name is used as a tab key, matching the
            // keys of the tabs added above. The combo then shows the stored name as its text.
            if (MyBuffer == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;//آخرین نمایش
            }
            else
            {
                if (MyBuffer.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (MyBuffer.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[MyBuffer.Trim()];
                }
                comboBox_TarhPrint.Text = MyBuffer;
            }
            // Focus goes to the filter grid and the current cells are reset. myTableChangedByUser
            // turns on only now and myTableChenged is cleared, so layouts loaded during Load count
            // as unchanged.
            gridEX_Where.Select();
            gridEX_Table.Row = 0; gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;
            myTableChangedByUser= true; 
            myTableChenged = false;

            // With an invoice passed in, the first filter row becomes 'InvoiceId equals this
            // invoice'. The Condition list is rebuilt with just = and <>, the same operators
            // gridEX_Where_EditingCell offers for Id fields. ConditionText is built here directly;
            // for invoice 123 it reads "dbo.Invoice.InvoiceId = '123'".
            if (myInvoiceData != null)
            {
                gridEX_Where.SetValue("FieldName", "dbo.Invoice.InvoiceId");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                gridEX_Where.SetValue("Condition", gridEX_Where.RootTable.Columns["Condition"].ValueList[0].Value);
                gridEX_Where.SetValue("ConditionValue", myInvoiceData.InvoiceId);
                // IdValue gets the invoice id as well, so a later value edit on this row through
                // gridEX_Where_CellValueChanged takes the Id branch and rebuilds the fragment
                // without quotes.
                gridEX_Where.SetValue("IdValue", myInvoiceData.InvoiceId);
                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString() + "'");
                // Maps the invoice type letter to a comboBox_FacType index; button1_Click maps
                // indexes back with the same table (F 0, K 1, Y 2, X 3, Z 4, R 5, Q 6). Any other
                // letter leaves index 0. Index 4 also unchecks and hides checkBox_Mandeh through
                // comboBox_FacType_SelectedIndexChanged, and because _FormInit is still true that
                // change is stored without a notice.
                switch (myInvoiceData.InvoiceType)
                {
                    case 'F':
                        {
                            comboBox_FacType.SelectedIndex = 0;
                            break;
                        }
                    case 'K':
                        {
                            comboBox_FacType.SelectedIndex = 1;
                            break;
                        }
                    case 'Y':
                        {
                            comboBox_FacType.SelectedIndex = 2;
                            break;
                        }
                    case 'X':
                        {
                            comboBox_FacType.SelectedIndex = 3;
                            break;
                        }
                    case 'Z':
                        {
                            comboBox_FacType.SelectedIndex = 4;
                            break;
                        }
                    case 'R':
                        {
                            comboBox_FacType.SelectedIndex = 5;
                            break;
                        }
                    case 'Q':
                        {
                            comboBox_FacType.SelectedIndex = 6;
                            break;
                        }
                }
            }
            
            // Rebuilds a FontStyle from the stored text, lower-cased, by substring tests. Order
            // matters: 'bold' sets Bold, 'regular' then resets the style to Regular, and italic,
            // strikeout and underline are OR-ed on. For 'Bold, Italic', the text
            // FontStyle.ToString produces, the result is Bold | Italic.
            FontStyle _Style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _Style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _Style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _Style |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _Style |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _Style |= FontStyle.Underline;
            }
            // A stored size of 0 falls back to 10 and an empty font name to Tahoma. The size is
            // cast to int when copied, which truncates, so 10.5 becomes 10.
            float _Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_Size == 0)
                _Size = 10;
            string _Font = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Font == "")
                _Font = "Tahoma";
            int _ColorInt = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            // These values replace the defaults set earlier in Load, so the text under the table
            // starts with the saved font even when button4_Click is never used.
            myAdvancedPrintData.TozihateTitrFontName = _Font;
            myAdvancedPrintData.TozihateTitrFontSize = (int)_Size;
            myAdvancedPrintData.TozihateTitrFontStyle = _Style.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = _ColorInt;

            // From here on, checking checkBox_Mandeh by hand shows its notice.
            _FormInit = false;

        }
        /// <summary>
        /// پر کردن گرید مرتب سازی
        /// </summary>
        /// <param name="_FieldName"></param>
        /// <param name="_Onvan"></param>
        /// <param name="_Entekhab"></param>
        /// <param name="_Prioty"></param>
        /// <param name="_NoeSort"></param>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty,int _NoeSort)
        {
            // Appends one entry to myAdvancedPrintData.Cust_PrintSort; nothing appears until
            // fillmyGridSort runs. _NoeSort is read back in button1_Click, where 1 means ascending
            // and any other value descending.
            AdvancedPrintSortDTO MyAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            MyAdvancedPrintSortDTO.FieldName = _FieldName;
            MyAdvancedPrintSortDTO.Onvan = _Onvan;
            MyAdvancedPrintSortDTO.Entekhab = _Entekhab;
            MyAdvancedPrintSortDTO.Perioty = _Prioty;
            MyAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(MyAdvancedPrintSortDTO);
        }
        /// <summary>
        /// پر کردن گرید لیست ستون های قابل نمایش گزارش
        /// </summary>
        /// <param name="_FieldName"></param>
        /// <param name="_ColName"></param>
        /// <param name="_OnvaneTitr"></param>
        /// <param name="_Namayesh"></param>
        /// <param name="_Col"></param>
        /// <param name="_GhalamName"></param>
        /// <param name="_GhalamSize"></param>
        /// <param name="_GhalamForeColorCode"></param>
        /// <param name="_GhalamStyle"></param>
        /// <param name="_NemonehGhalam"></param>
        /// <param name="_JahateNamayesh"></param>
        /// <param name="_Pahana"></param>
        /// <param name="_ColBackColorCode"></param>
        private void FillList(string _FieldName,string _ColName,string _OnvaneTitr, bool _Namayesh,int _Col,string _GhalamName,
           int _GhalamSize,int _GhalamForeColorCode,string _GhalamStyle,string _NemonehGhalam,int _JahateNamayesh,int _Pahana,int _ColBackColorCode)
        {
            // Appends one column description to myAdvancedPrintData.Cust_Print; callers then hand
            // the whole list to fillmyTableGrid. Entries accumulate, so a caller that rebuilds the
            // list has to start from a fresh AdvancedPrintDATA, as tabControl1_Selected does.
            AdvancedTablePrintDTO MyPrintDTO = new AdvancedTablePrintDTO();
            MyPrintDTO.FieldName = _FieldName; MyPrintDTO.ColName = _ColName; MyPrintDTO.OnvaneTitr = _OnvaneTitr;
            MyPrintDTO.Namayesh = _Namayesh; MyPrintDTO.Col = _Col; MyPrintDTO.GhalamName = _GhalamName;
            MyPrintDTO.GhalamSize = _GhalamSize; MyPrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            MyPrintDTO.GhalamStyle = _GhalamStyle;//string
            MyPrintDTO.NemonehGhalam = _NemonehGhalam;//string
            MyPrintDTO.JahateNamayesh = _JahateNamayesh;
            MyPrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(MyPrintDTO);
        }
        /// <summary>
        /// انتخاب فونت و رنگ عنوان گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            // Turns the stored title style text back into a FontStyle by the same rules Load uses:
            // bold, then regular overriding it, then italic, strikeout and underline added on.
            FontStyle _Style = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _Style = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _Style = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _Style |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _Style |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _Style |= FontStyle.Underline;
            }
            // The dialog starts from the current title font and from editBox_TitrBackColor's fore
            // colour, which is where the chosen title colour is shown on the form.
            fontDialog1 .Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, _Style);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            // Only OK changes anything. The size is rounded with Math.Round, which rounds halves
            // to even, so 10.5 gives 10 and 11.5 gives 12. The style is kept as FontStyle text
            // such as 'Bold, Italic', which the parser above reads back. The title font lives only
            // in myAdvancedPrintData and is not written to any settings store.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }
        /// <summary>
        /// فونت و رنگ عنوان گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            // Same dialog and same updates as editBox_TitrColorFont_ButtonClick, so clicking the
            // box or its button leaves the title font in the same state.
            FontStyle _Style = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _Style = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _Style = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _Style |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _Style |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _Style |= FontStyle.Underline;
            }
            fontDialog1 .Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, _Style);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }
        /// <summary>
        /// انتخاب فونت و رنگ توضیحات در زیر جدول گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Reads the saved font of the text under the table from m_InvoicePrintSettingDA rather
            // than from myAdvancedPrintData, using Load's style rules and its 10 and Tahoma
            // fallbacks.
            FontStyle _Style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                _Style = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                _Style = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                _Style |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                _Style |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                _Style |= FontStyle.Underline;
            }
            float _Size = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_Size == 0)
                _Size = 10;
            string _Font = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_Font == "")
                _Font = "Tahoma";
            int _ColorInt = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");



            // The colour is stored as an ARGB integer, so Color.FromArgb restores it exactly as
            // ToArgb saved it.
            fontDialog1.Font = new System.Drawing.Font(_Font, _Size, _Style);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(_ColorInt);
            // On OK the choice goes both into myAdvancedPrintData and into four print settings, so
            // Load and the next call here start from it. The size is rounded to a whole number
            // first and stored through UpdateFloat.
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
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
        /// رویداد اتفاق می افتد پس از تغییر مقدار داخل سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Choosing a field adds the operators allowed for it to the Condition list: = and <>
            // for Id fields; =, >= and <= for numbers, dates and codes; the two 'شامل' forms for
            // text fields. gridEX_Where_EditingCell clears and refills the same list when an edit
            // starts.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice.InvoiceId":
                    case "dbo.Invoice.CustomerId":
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "VasetehId":
                    case "dbo.UOM.UOMId":
                    case "dbo.InvoiceItem.AnbarId":
                    case "dbo.Invoice.UserId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceNumber":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.Invoice.TotalPrice":
                    case "dbo.InvoiceItem.Few":
                    case "dbo.InvoiceItem.Price":
                    case "dbo.Product.ProductCode":
                    case "dbo.Product.ProductFanniCode":
                    case "dbo.InvoiceItem.PExpireDate":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.InvoiceItem.Description":
                    case "dbo.InvoiceItem.SeriSakht":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            break;
                        }
                }
            }
            // Once field and operator are chosen, a value change rebuilds ConditionText.
            // button1_Click later wraps this fragment in parentheses and joins it to the others
            // with AND.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Operators whose text contains 'شامل' go to the LIKE branch below; all others
                    // are comparisons.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Fields whose key contains 'Date', that is InvoiceDate and PExpireDate,
                        // take the date branch.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Keys ending in 'Id' compare against IdValue, the key stored by the
                            // picker in gridEX_Where_ColumnButtonClick, without quotes;
                            // ConditionValue only holds the name shown to the user. Example:
                            // customer 42 chosen with = gives 'dbo.Invoice.CustomerId = 42'.
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " " + gridEX_Where.GetValue("IdValue").ToString());
                            }
                            else
                            {
                                // Numeric columns are wrapped in ISNULL(...,0) and the others in
                                // ISNULL(...,''), so NULL values take part in the comparison as 0
                                // or empty text. The value is quoted with any single quote
                                // doubled, so O'Neil is written as 'O''Neil'. Example: price >=
                                // 5000 gives " ISNULL(dbo.InvoiceItem.Price,0) >= '5000'".
                                if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Invoice.TotalPrice" || 
                                    gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItem.Few" || 
                                    gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItem.Price")
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                else
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                            }
                        }
                        else
                        {
                            // The typed date goes through m_CommonDA.ShamsiToMiladi, and the first
                            // 10 characters of the result's string form are quoted into the
                            // comparison. There is no ISNULL wrapper here, so rows with a NULL
                            // date do not satisfy the condition.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // 'شامل' becomes LIKE '%value%' and 'شامل نباشد' becomes NOT LIKE
                        // '%value%', with single quotes doubled as above. Example: a Description
                        // containing box gives "dbo.InvoiceItem.Description Like '%box%'".
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                            case "شامل نباشد":
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                    break;
                                }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// رویداد اتفاق می افتد پس از ویرایش یک سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            // When editing of the field or operator cell starts, the Condition list is cleared and
            // refilled for the row's current field, so it shows only that field's operators. A
            // field outside these cases leaves the list empty.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Invoice.InvoiceId":
                    case "dbo.Invoice.CustomerId":
                    case "dbo.Product.ProductId":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "VasetehId":
                    case "dbo.UOM.UOMId":
                    case "dbo.InvoiceItem.AnbarId":
                    case "dbo.Invoice.UserId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        }
                    case "dbo.Invoice.InvoiceNumber":
                    case "dbo.Invoice.InvoiceDate":
                    case "dbo.Invoice.TotalPrice":
                    case "dbo.InvoiceItem.Few":
                    case "dbo.InvoiceItem.Price":
                    case "dbo.Product.ProductCode":
                    case "dbo.Product.ProductFanniCode":
                    case "dbo.InvoiceItem.PExpireDate":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        }
                    case "dbo.InvoiceItem.Description":
                    case "dbo.InvoiceItem.SeriSakht":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// رویداد هنگام کلیک کردن روی دکمه داخل هر سلول
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // The value picker opens only after field and operator are set. Each case shows a list
            // or input form and, on OK, writes the result into the row.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
            {
                if (e.Column.Key == "ConditionValue")
                {
                    string _FieldName = gridEX_Where.GetValue("FieldName").ToString();
                    switch (_FieldName)
                    {
                        case "dbo.Invoice.InvoiceId":
                            {
                                InvoiceList _InvoiceList = new Telbelor.WinUI.Lists.InvoiceList(false);
                                if (_InvoiceList.ShowDialog() == DialogResult.OK)
                                {
                                    // After a pick, IdValue takes the key and ConditionValue the
                                    // displayed text. Moving the current column to 0 and back to
                                    // ConditionValue and sending Enter pushes the new value
                                    // through the grid's edit path, which lets
                                    // gridEX_Where_CellValueChanged rebuild ConditionText.
                                    // SendKeys delivers the keystroke to whichever window has
                                    // focus when it is processed.
                                    gridEX_Where.SetValue("IdValue", _InvoiceList.MyInvoice.InvoiceId);
                                    gridEX_Where.SetValue("ConditionValue", _InvoiceList.MyInvoice.InvoiceId);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Invoice.CustomerId":
                            {
                                CustomersList _CustomersList = new Telbelor.WinUI.Lists.CustomersList(1);
                                if (_CustomersList.ShowDialog() == DialogResult.OK)
                                {
                                    // Customers are shown as first and last name joined by a
                                    // space, while IdValue keeps CustomerId for the unquoted Id
                                    // comparison.
                                    gridEX_Where.SetValue("IdValue", _CustomersList.myCustomerData.CustomerId);
                                    gridEX_Where.SetValue("ConditionValue", _CustomersList.myCustomerData.FirstName + " " + _CustomersList.myCustomerData.LastName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Product.ProductId":
                            {
                                // The first argument of ProductsList selects the column to search
                                // by. The name lookup keeps ProductId in IdValue. The two code
                                // lookups below set only ConditionValue, because ProductCode and
                                // ProductFanniCode do not end in 'Id' and are matched on quoted
                                // text. An OK without a product shows a message and leaves the row
                                // as it was.
                                ProductsList _ProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductName", ' ', 'F', false, true);
                                if (_ProductsList.ShowDialog() == DialogResult.OK)
                                {
                                    if (_ProductsList.myProductAnbar_Data != null)
                                    {
                                        gridEX_Where.SetValue("IdValue", _ProductsList.myProductAnbar_Data.ProductId);
                                        gridEX_Where.SetValue("ConditionValue", _ProductsList.myProductAnbar_Data.TheProduct.ProductName);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                        MessageBox.Show("کد کالا یافت نشد ");
                                }
                                break;
                            }
                        case "dbo.Product.ProductCode":
                            {
                                ProductsList _ProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductCode", ' ', 'F', false, true);
                                if (_ProductsList.ShowDialog() == DialogResult.OK)
                                {
                                    if (_ProductsList.myProductAnbar_Data != null)
                                    {
                                        gridEX_Where.SetValue("ConditionValue", _ProductsList.myProductAnbar_Data.TheProduct.ProductCode);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                        MessageBox.Show("کد کالا یافت نشد ");
                                }
                                break;
                            }
                        case "dbo.Product.ProductFanniCode":
                            {
                                ProductsList _ProductsList = new Telbelor.WinUI.Lists.ProductsList("ProductFanniCode", ' ', 'F', false, true);
                                if (_ProductsList.ShowDialog() == DialogResult.OK)
                                {
                                    if (_ProductsList.myProductAnbar_Data != null)
                                    {
                                        gridEX_Where.SetValue("ConditionValue", _ProductsList.myProductAnbar_Data.TheProduct.ProductFanniCode);
                                        gridEX_Where.Col = 0;
                                        gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                        SendKeys.Send("{ENTER}");
                                    }
                                    else
                                        MessageBox.Show("کد فنی کالا یافت نشد ");
                                }
                                break;
                            }
                        case "dbo.Invoice.InvoiceDate":
                        case "dbo.InvoiceItem.PExpireDate":
                            {
                                // Dates are typed into a plain input form; the returned text is
                                // what gridEX_Where_CellValueChanged later converts with
                                // ShamsiToMiladi.
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    string _Value = _AdvancedPrintColorButtonClickForm.retValue.ToString();
                                    gridEX_Where.SetValue("ConditionValue", _Value);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.InvoiceItem.AnbarId":
                            {
                                AnbarDA _AnbarDA = new AnbarDA();
                                // The store picker lists every store by AnbarName and returns
                                // AnbarId. The id is converted to int, looked up again for the
                                // displayed name and stored in IdValue. The main group, unit and
                                // user pickers below follow the same pattern.
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _AnbarDA.FindAllAnbar(), "Anbar", "AnbarName", "AnbarId");
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.AnbarDATA _AnbarDATA = _AnbarDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", _AnbarDATA.AnbarName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.ProductMainGroup.ProductMainGroupId":
                            {
                                ProductMainGroupDA _ProductMainGroupDA = new ProductMainGroupDA();
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _ProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.ProductMainGroupDATA _ProductMainGroupDATA = _ProductMainGroupDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", _ProductMainGroupDATA.ProductMainGroupName);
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
                                // Sub-groups are listed ordered by main group name and then sub
                                // group name. The row shows the main and sub group names joined by
                                // ' - ', fetched by looking up the chosen sub group and then its
                                // main group, while IdValue holds the sub group id.
                                Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.ProductSubGroupDATA _ProductSubGroupDATA = _ProductSubGroupDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    Telbelor.Model.Data.ProductMainGroupDATA _ProductMainGroupDATA = _ProductMainGroupDA.GetById(_ProductSubGroupDATA .ProductMainGroupId);
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", _ProductMainGroupDATA.ProductMainGroupName + " - " + _ProductSubGroupDATA.ProductSubGroupName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.UOM.UOMId":
                            {
                                UOMDA _UOMDA = new UOMDA();
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _UOMDA.FindUOM(), "UOM", "UOMName", "UOMId");
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    UOMData _UOMDATA = _UOMDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", _UOMDATA.UOMName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Invoice.InvoiceNumber":
                            {
                                // Invoice numbers, descriptions, SeriSakht values and the three
                                // numeric fields are typed as free text. Only ConditionValue is
                                // set, because these keys do not end in 'Id' and are compared as
                                // quoted values.
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 6, new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.InvoiceItem.Description":
                            {
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 500, 1, new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.InvoiceItem.SeriSakht":
                            {
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 100, 1, new List<string>());
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    gridEX_Where.SetValue("ConditionValue", _AdvancedPrintColorButtonClickForm.retValue.ToString());
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Invoice.TotalPrice":
                        case "dbo.InvoiceItem.Few":
                        case "dbo.InvoiceItem.Price":
                            {
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 2, new List<string>());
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
                                // Users are listed by UserName; the chosen UserId goes to IdValue.
                                AdvancedPrintColorButtonClickForm _AdvancedPrintColorButtonClickForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, _UserDA.FindAllUser(""), "Users", "UserName", "UserId");
                                if (_AdvancedPrintColorButtonClickForm.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.UserDATA _UserDATA = _UserDA.GetById(Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(_AdvancedPrintColorButtonClickForm.retValue));
                                    gridEX_Where.SetValue("ConditionValue", _UserDATA.UserName);
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// رویداد هنگام کلیک روی دکمه چاپ گزارش بر بروی صفحه نمایشگر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing is printed while _NoPrinterDefine is true.
            if (_NoPrinterDefine)
            {
                return;
            }
            // Scans gridEX_Table until it finds a row whose Namayesh is checked, because at least
            // one shown column is required. As a side effect the scan moves the grid's current
            // row.
            bool _HaveVisible = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                _HaveVisible = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (_HaveVisible == true)
                {
                    break;
                }
            }
            if (_HaveVisible == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // From here on every option on the form is copied into myAdvancedPrintData, which the
            // preview form receives together with the data set.
            myAdvancedPrintData.MandehHesab = checkBox_Mandeh.Checked;
            myAdvancedPrintData.NewPage = checkBox_NewPage.Checked;
            // Index to type letter, the inverse of the switch in Load: 0 F, 1 K, 2 Y, 3 X, 4 Z, 5
            // R, 6 Q. An index outside 0 to 6 leaves FacType as it was.
            switch (comboBox_FacType .SelectedIndex)
            {
                case 0:
                    {
                        myAdvancedPrintData.FacType='F';
                        break;
                    }
                    case 1:
                    {
                        myAdvancedPrintData.FacType = 'K';
                        break;
                    }
                    case 2:
                    {
                        myAdvancedPrintData.FacType = 'Y';
                        break;
                    }
                    case 3:
                    {
                        myAdvancedPrintData.FacType = 'X';
                        break;
                    }
                    case 4:
                    {
                        myAdvancedPrintData.FacType = 'Z';
                        break;
                    }
                    case 5:
                    {
                        myAdvancedPrintData.FacType = 'R';
                        break;
                    }
                    case 6:
                    {
                        myAdvancedPrintData.FacType = 'Q';
                        break;
                    }
            }
            // Fallback fonts, Tahoma 8 bold in black, for when a font field is still null, for
            // example after tabControl1_Selected replaced myAdvancedPrintData with a new instance.
            if ((myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma"; myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";// " Bold , Regular , Italic , StrikeOut , Underline , Style with +
                myAdvancedPrintData.TozihateTitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            if ((myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null))
            {
                myAdvancedPrintData.TitrFontName = "Tahoma"; myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";// " Bold , Regular , Italic , StrikeOut , Underline , Style with +
                myAdvancedPrintData.TitrColorCode = System.Drawing.Color.Black.ToArgb();
            }
            // ReportDate takes the masked edit box text as typed; no conversion happens here.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;

            // Margins and heights are passed as the up-down controls' integer values; Load has
            // already raised stored heights that were below their floors.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin  = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // TozihateTitr takes textBox1's trimmed text.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // Cust_Print is cleared and rebuilt from gridEX_Table row by row, so the preview gets
            // the user's edits rather than the defaults added by FillList. Column entries follow
            // the grid's row order.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO MyAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
                MyAdvancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                MyAdvancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                MyAdvancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                MyAdvancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                MyAdvancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                MyAdvancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                MyAdvancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                MyAdvancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                MyAdvancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                MyAdvancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                MyAdvancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(MyAdvancedTablePrintDTO);
            }
            // Colour conditions from gridEX_Color are joined into CustPrintColor. First, any row
            // missing its field, operator, value or ConditionText is deleted when the loop reaches
            // it.
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Color.CurrentRow.Cells["Condition"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // IsActive rows ignore the typed value. A ConditionText containing 'غیر'
                    // compares with 0 and any other text with 1. Example: operator = without 'غیر'
                    // adds '( IsActive =1 ) AND '.
                    if (gridEX_Color.GetValue("FieldName").ToString() == "IsActive")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("غیر") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";
                        }
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor + "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }
            }
            // When at least one condition was added, the trailing ' AND ' (five characters) is
            // cut, so '( IsActive =1 ) AND ' becomes '( IsActive =1 )'. With no conditions the
            // text stays empty.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // An emptied grid gets one blank row back, so it still has a row to edit.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }
            // The radio choice is stored as 1 for radioButton_No, 2 for radioButton_Value, 3 for
            // radioButton_Back and 4 when none of these three is checked.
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
            // Back and fore colours are passed as separate red, green and blue parts of the edit
            // boxes' BackColor; the alpha part is not passed.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // The title background goes across as a full ARGB integer, unlike the split colours
            // above.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            // Incomplete filter rows are deleted here as well, so the row count tested next is
            // taken after these deletions.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }
            string _CustPrintSortStr = "";
            // When the form was opened for one invoice and exactly one filter row remains, the
            // query is limited to that invoice alone and the type from comboBox_FacType is not
            // applied. Example: invoice 123 gives ' Where (dbo.Invoice.InvoiceId=123)'.
            if (myInvoiceData != null && gridEX_Where.RowCount == 1)
            {
                _CustPrintSortStr = " Where (dbo.Invoice.InvoiceId=" + myInvoiceData.InvoiceId + ")";
            }
            else
            {
                // Otherwise the selected invoice type always applies, and each filter row's
                // ConditionText is appended as '( ... ) AND '.
                _CustPrintSortStr = " Where dbo.Invoice.InvoiceType='" +myAdvancedPrintData .FacType  + "' AND ";
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;
                    if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // Rows whose FieldName is not one of these cases add nothing to the WHERE
                        // clause.
                        switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                        {
                            case "dbo.Invoice.InvoiceId":
                            case "dbo.Invoice.CustomerId":
                            case "dbo.Invoice.InvoiceNumber":
                            case "dbo.Invoice.InvoiceDate":
                            case "dbo.Invoice.TotalPrice":
                            case "dbo.Invoice.UserId":
                            case "dbo.Product.ProductId":
                            case "dbo.ProductMainGroup.ProductMainGroupId":
                            case "dbo.ProductSubGroup.ProductSubGroupId":
                            case "dbo.UOM.UOMId":
                            case "dbo.InvoiceItem.AnbarId":
                            case "dbo.InvoiceItem.Few":
                            case "dbo.InvoiceItem.Price":
                            case "dbo.Product.ProductCode":
                            case "dbo.Product.ProductFanniCode":
                            case "dbo.InvoiceItem.Description":
                            case "dbo.InvoiceItem.SeriSakht":
                            case "dbo.InvoiceItem.PExpireDate":
                                {
                                    _CustPrintSortStr = _CustPrintSortStr + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                                    break;
                                }
                        }
                    }
                }
                // The text always ends in ' AND ', so cutting five characters is always valid.
                // With no rows and type F, " Where dbo.Invoice.InvoiceType='F' AND " becomes "
                // Where dbo.Invoice.InvoiceType='F'". With one price row, only the last ' AND '
                // after "( ISNULL(dbo.InvoiceItem.Price,0) >= '5000')" is removed.
                _CustPrintSortStr = _CustPrintSortStr.Substring(0, _CustPrintSortStr.Length - 5);
                if (gridEX_Where.RowCount == 0)
                {
                    gridEX_Where.AddItem();
                }
            }
            // The WHERE text is stored for the preview and also appended to the item query below.
            myAdvancedPrintData.CustPrintWhere = _CustPrintSortStr;
            // The ORDER BY text is built from the gridEX_Sort rows whose Entekhab is checked, each
            // added as 'Field ASC ,' or 'Field DESC ,'.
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
            // With at least one entry the last two characters (' ,') are cut, so ' Order By
            // AnbarName ASC ,ProductName DESC ,' becomes ' Order By AnbarName ASC ,ProductName
            // DESC'; with none the whole text becomes one space. The item query keeps its own
            // ORDER BY on InvoiceItemId; this text travels only in myAdvancedPrintData.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            // Every table below is filled into one typed Invoice_DataSet. ProductSerial and
            // VasetehDT are never filled by a query but get rows added directly, so they are
            // tables the typed set defines.
            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet _Invoice_DataSet = new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();
            string connStr = SplashForm.ConStr;
            // Each query uses its own connection, which the using blocks close and release. A
            // failure shows the message and the method carries on with whatever tables were
            // filled.
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;
                    // One row per invoice item. The INNER JOINs drop items whose invoice lacks a
                    // Sanad, user or status row, or whose product, store, units or groups are
                    // missing; only Customer is a LEFT JOIN. SanadNumber is sanadnumber1, or
                    // 'sanadnumber1/sanadnumber2' when the second is not 0 (15 and 2 give '15/2').
                    // TotalPrice adds SumMaliat and SumAvarez with NULL as 0 (1000 + 90 + NULL =
                    // 1090). JozPrice is Price / FewInUOM (1200 / 12 = 100).
                    // UnitPriceAfterDiscount is Price - DiscountValue / Few (500 - 200 / 4 = 450).
                    MyProcedure.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,    dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon,    dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,    (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,    CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,    dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,    ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,    dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,   CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price,    CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS  UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,    (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,    dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,   ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,   dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,   ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.ArzBoresh, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool,dbo.InvoiceItem.MasrafkonandehPrice,ISNULL(dbo.Product.Makan, '') AS Makan    FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN   dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN   dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    // The WHERE clause built above is appended here. A filter on
                    // dbo.Invoice.TotalPrice tests the stored column, not the TotalPrice output
                    // that already includes SumMaliat and SumAvarez.
                    MyProcedure.CommandText += _CustPrintSortStr;
                    MyProcedure.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";                    

                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            // A CommandTimeout of 0 lets the command run without a time limit.
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "InvoiceDT");
                            
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error text goes to the user in a right-to-left message box; nothing
                        // is rethrown, so an empty InvoiceDT then leads to the 'no data' message
                        // further down.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // UnitMoadel is not in the SELECT; it is a column of the typed InvoiceDT table and is
            // filled here. Its value is Few times FewInUOM, formatted by m_CommonDA.FixedMyNumber,
            // then two spaces and BaseUOMName; Few 2 and FewInUOM 12 give the formatted 24
            // followed by the base unit name. A NULL Few or FewInUOM makes Convert.ToDecimal
            // throw.
            for (int i = 0; i < _Invoice_DataSet.Tables["InvoiceDT"].Rows.Count; i++)
            {
                _Invoice_DataSet.Tables["InvoiceDT"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(_Invoice_DataSet.Tables["InvoiceDT"].Rows[i]["Few"]) * Convert.ToDecimal(_Invoice_DataSet.Tables["InvoiceDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(_Invoice_DataSet.Tables["InvoiceDT"].Rows[i]["BaseUOMName"]);
            }
            Telbelor.DA.Product_Serial_InvoiceDA _Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            System.Data.DataSet _DataSet1 = new System.Data.DataSet();
            // Serial numbers come back as one flat table. The loop below merges consecutive rows
            // with the same ProductId and InvoiceId into one ProductSerial row; rows of one pair
            // that are not next to each other produce separate rows.
            _DataSet1 = _Product_Serial_InvoiceDA.FindAllSeialOfInvoice("");

            string _SerialDesc = "";
            int _ProductId = 0;
            int _InvoiceId = 0;
            // The first serial row opens the first group. Each serial is added as 'serial , ', or
            // as 'serial - description , ' when it has a description. With no rows _SerialDesc
            // stays empty and no row is added.
            if (_DataSet1.Tables["Product_Serial"].Rows.Count > 0)
            {
                _SerialDesc = "سریال ( ها ) : ";
                _ProductId = Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[0]["ProductId"]);
                _InvoiceId = Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
                if (Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {
                    _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                }
                else
                {
                    _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " + Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }
            // Example: rows (P1, I1, s1), (P1, I1, s2) and (P2, I1, s3) produce two ProductSerial
            // rows, one for P1 ending in 's1 , s2 , ' and one for P2 ending in 's3 , '. A new pair
            // first writes the finished group, then starts the next group with the prefix text.
            for (int i = 1 ; i < _DataSet1.Tables["Product_Serial"].Rows.Count; i++)
            {
                if (_ProductId == Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductId"]) &&
                    _InvoiceId == Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[i]["InvoiceId"]))
                {
                    if (Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                    {
                        _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                    }
                }
                else
                {
                    DataRow _Row = _Invoice_DataSet.Tables["ProductSerial"].NewRow();
                    _Row["InvoiceId"] = _InvoiceId;
                    _Row["ProductId"] = _ProductId;
                    _Row["ProductSerialDescription"] =_SerialDesc;
                    _Invoice_DataSet.Tables["ProductSerial"].Rows.Add(_Row);
                    _SerialDesc = "سریال ( ها ) : ";
                    _ProductId = Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductId"]);
                    _InvoiceId = Convert.ToInt32(_DataSet1.Tables["Product_Serial"].Rows[i]["InvoiceId"]);
                    if (Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                    {
                        _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        _SerialDesc += Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(_DataSet1.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                    }
                }
             }
                // Writes the last open group, which the loop itself never writes.
                if (_SerialDesc != "")
                {
                    DataRow _Row = _Invoice_DataSet.Tables["ProductSerial"].NewRow();
                    _Row["InvoiceId"] = _InvoiceId;
                    _Row["ProductId"] = _ProductId;
                    _Row["ProductSerialDescription"] = _SerialDesc;
                    _Invoice_DataSet.Tables["ProductSerial"].Rows.Add(_Row);
                }
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;
                    // Loads every customer that has a CustomerMandeh row; because of the INNER
                    // JOIN, customers without one are left out. City and state come from a LEFT
                    // JOIN and fall back to empty text.
                    MyProcedure.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh ,ISNULL(CodePosti,'') as CodePosti,  ISNULL(dbo.City.StateName, '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName  FROM         dbo.Customer INNER JOIN  dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode ";
                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "CustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Driver names are loaded only when SplashForm._Kit mentions PakhsheSard and the
            // DriverNameShow print setting is on; otherwise DriverDT is left as the typed set
            // provides it.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                bool _PakhsheSardExists = m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
                if (_PakhsheSardExists)
                {

                    using (SqlConnection conn = new SqlConnection(connStr))
                    {
                        using (SqlCommand MyProcedure = new SqlCommand())
                        {
                            MyProcedure.Connection = conn;
                            MyProcedure.CommandType = CommandType.Text;
                            // Links each invoice on a driver invoice to the driver's FullName; the
                            // LEFT JOIN keeps the link even when no Customer row matches, with the
                            // name then NULL.
                            MyProcedure.CommandText = "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName   FROM         dbo.DriverInvoice INNER JOIN   dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN   dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";
                            MyProcedure.Parameters.Clear();
                            try
                            {
                                conn.Open();
                                using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                                {
                                    SqlDataAdapter1.SelectCommand = MyProcedure;
                                    SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                                    SqlDataAdapter1.Fill(_Invoice_DataSet, "DriverDT");
                                }
                            }
                            catch (Exception ex)
                            {
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;
                    // All InvoiceArm rows go into InvoiceArmDT under the column name Arm.
                    MyProcedure.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "InvoiceArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;
                    // Cheques tied to invoices through SanadIndex, with bank and customer names;
                    // the CASE turns the invoice type letter into display text. The inner joins
                    // leave out cheques whose index, bank or customer row is missing.
                    MyProcedure.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش'             WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید'             WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید'             WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش'             WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات'             WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی'             WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران'             ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber  FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId ";
                    MyProcedure.CommandText += " Order By dbo.Invoice.InvoiceId ";
                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "CheckDT");

                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Vaseteh names are grouped per invoice. For each id returned by
            // FindDTOVasetehIdGrouped, every FindDTO entry with that InvoiceId adds its
            // CustomerName and ' - '; two entries A and B for invoice 7 give 'A - B - '. An id
            // with no entries gets an empty name. The nested loops take ids times entries steps.
            InvoiceVasetehDA _InvoiceVasetehDA = new InvoiceVasetehDA();
            System.Collections.Generic.IList<InvoiceVasetehDTO> _InvoiceVasetehDTOCollection= _InvoiceVasetehDA .FindDTO("");
            System.Collections.Generic.IList<int> _InvoiceVasetehDTOCollectionSpecial = _InvoiceVasetehDA.FindDTOVasetehIdGrouped("");
            System.Collections.Generic.IList<InvoiceVasetehDTO> _InvoiceVasetehDTOCollectionResultat = new System.Collections.Generic.List<InvoiceVasetehDTO>();
            for (int i = 0; i < _InvoiceVasetehDTOCollectionSpecial.Count;i++ )
            {
                string _CustomerNames="";
                InvoiceVasetehDTO _Buff = new InvoiceVasetehDTO();
                _Buff.InvoiceId = _InvoiceVasetehDTOCollectionSpecial[i];

                for (int j = 0; j < _InvoiceVasetehDTOCollection.Count; j++)
                {
                    if (_InvoiceVasetehDTOCollectionSpecial[i] == _InvoiceVasetehDTOCollection[j].InvoiceId)
                    {
                        _CustomerNames += _InvoiceVasetehDTOCollection[j].CustomerName + " - ";
                    }
                }
                _Buff.CustomerName = _CustomerNames;
                _InvoiceVasetehDTOCollectionResultat.Add(_Buff);
            }
            // Each grouped entry becomes one VasetehDT row keyed by InvoiceId.
            for (int i = 0; i < _InvoiceVasetehDTOCollectionResultat.Count; i++)
            {
                DataRow _Row = _Invoice_DataSet.Tables["VasetehDT"].NewRow();
                _Row["VasetehName"] = _InvoiceVasetehDTOCollectionResultat[i].CustomerName;
                _Row["InvoiceId"] = _InvoiceVasetehDTOCollectionResultat[i].InvoiceId;
                _Invoice_DataSet.Tables["VasetehDT"].Rows.Add(_Row);
            }


            //Ezafat
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;   
                    // Adjustments with AdjustmentTypeId 1 go to EzafatDT; the next query loads
                    // type 2 with the same columns into KosooratDT.
                    MyProcedure.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 1) ";
                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "EzafatDT");

                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            //Kosoorat
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand MyProcedure = new SqlCommand())
                {
                    MyProcedure.Connection = conn;
                    MyProcedure.CommandType = CommandType.Text;
                    MyProcedure.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 2) ";
                    MyProcedure.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter SqlDataAdapter1 = new SqlDataAdapter(MyProcedure))
                        {
                            SqlDataAdapter1.SelectCommand = MyProcedure;
                            SqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            SqlDataAdapter1.Fill(_Invoice_DataSet, "KosooratDT");

                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            // The preview opens only when InvoiceDT has rows. An empty result, including one left
            // by a failed item query, shows a message instead.
            if (_Invoice_DataSet.Tables["InvoiceDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
            }
            else
            { 
                // جایگزینی مقادیر خالی برای جلوگیری از خطای چاپ
                for (int i = 0; i < _Invoice_DataSet.Tables["InvoiceDT"].Rows.Count; i++)
                {
                    // Every blank cell (NULL, empty or only spaces) gets a placeholder: '---' in
                    // string columns and 0 in decimal columns. Blank cells in columns of other
                    // types are left alone.
                    for (int j = 0; j < _Invoice_DataSet.Tables["InvoiceDT"].Columns.Count; j++)
                    {
                        if (_Invoice_DataSet.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (_Invoice_DataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(string))
                                _Invoice_DataSet.Tables["InvoiceDT"].Rows[i][j] = "---";
                            if (_Invoice_DataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(decimal))
                                _Invoice_DataSet.Tables["InvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }

                // checkBox_ForDaraee selects the other preview, which receives the data set and an
                // invoice type: the type of the passed invoice, or F when the form was opened
                // without one. myAdvancedPrintData is not passed to it.
                if (checkBox_ForDaraee.Checked)
                {
                    if (myInvoiceData != null)
                    {
                        InvoicePrintForDaraeePreviewForm _InvoicePrintForDaraeePreviewForm = new InvoicePrintForDaraeePreviewForm(_Invoice_DataSet, myInvoiceData.InvoiceType);
                        _InvoicePrintForDaraeePreviewForm.ShowDialog();
                    }
                    else
                    {
                        InvoicePrintForDaraeePreviewForm _InvoicePrintForDaraeePreviewForm = new InvoicePrintForDaraeePreviewForm(_Invoice_DataSet, 'F');
                        _InvoicePrintForDaraeePreviewForm.ShowDialog();
                    }
                }
                else
                {
                    // UseSampleInvoice decides whether the preview also receives checkBox_Mandeh's
                    // state; both calls pass the data set and myAdvancedPrintData.
                    bool m_UseSample = m_InvoicePrintSettingDA.GetBoolByName("UseSampleInvoice");
                    if (m_UseSample == false)
                    {
                        Invoice1PreviewForm _Invoice1PreviewForm = new Invoice1PreviewForm(_Invoice_DataSet, myAdvancedPrintData, checkBox_Mandeh.Checked );
                        _Invoice1PreviewForm.ShowDialog();
                    }
                    else
                    {
                        Invoice1PreviewForm _Invoice1PreviewForm = new Invoice1PreviewForm(_Invoice_DataSet, myAdvancedPrintData);
                        _Invoice1PreviewForm.ShowDialog();
                    }
                }
            }
            _Invoice_DataSet = null;
            _DataSet1  = null;
        }
        /// <summary>
        /// رویداد تغییر چاپگر
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// رویداد انتخاب نمودن طبقه گزارشات قبلی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Removes the colour page from tabControl2 if it is still there; Load removes it once
            // already.
            TabPage _ColorPage = tabControl2.TabPages["tabPage_Color"];
            if (_ColorPage != null)
            {
                tabControl2.TabPages.Remove(_ColorPage);
            }
        }
        /// <summary>
        /// رویداد مربوط به ذخیره گزارشات
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Writes the current gridEX_Table rows over the layout saved under the selected tab's
            // title.
            SavemyTable();
        }
        /// <summary>
        /// رویداد کلیک روی دکمه ذخیره با نام جدید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool _TakeRepeated = false;
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm();
            // On OK the new name is compared with this user's saved names after trimming and yeh
            // normalisation, and a match stops the save. The tab keys 'LastShow' and
            // 'tabPage_Default' are refused inside the same loop.
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        _TakeRepeated = true;
                        break;
                    }
                }
                if (_TakeRepeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // The two reserved display names are refused as well. Otherwise every gridEX_Table
                // row is copied into a new setup list and inserted, and only a successful insert
                // adds a tab whose key and text are both the new name.
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATACollection = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
                    for (int i = 0; i < gridEX_Table.RowCount; i++)
                    {
                        gridEX_Table.Row = i;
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
                        _AdvancedPrintSetupDATACollection.Add(_AdvancedPrintSetupDATA);
                    }
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", _AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupDATACollection))
                    {
                        tabControl1.TabPages.Add(_AdvancedPrintSetupSaveasEditForm._ReportName, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید " );
                }
                // Ends on the settings page of tabControl2; when that page was not already shown,
                // this runs tabControl2_Selected, which rebuilds comboBox_TarhPrint including the
                // new tab.
                tabControl2.SelectedTab = tabPage_Setting;
                
            }
        }
        /// <summary>
        /// رویداد ویرایش عنوان گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool _TakeRepeated = false;
            // The rename dialog opens with the current tab's title, and the new name goes through
            // the same duplicate and reserved-name checks as in button_SaveAs_Click.
            AdvancedPrintSetupSaveasEditForm _AdvancedPrintSetupSaveasEditForm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (_AdvancedPrintSetupSaveasEditForm.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.IList<string> myReportName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "InvoiceSetting");
                for (int i = 0; i < myReportName.Count; i++)
                {
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "LastShow" || _AdvancedPrintSetupSaveasEditForm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') == myReportName[i].Trim().Replace('ي', 'ی'))
                    {
                        _TakeRepeated = true;
                        break;
                    }
                }
                if (_TakeRepeated)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (_AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && _AdvancedPrintSetupSaveasEditForm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored entry is found by the tab's Name, which equals its title for
                    // saved designs. The tab is looked up by its old Name to change its Name; the
                    // lookup on the next line uses the selected tab's Name, now the new one, and
                    // finds the same tab to change its title.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", tabControl1.SelectedTab.Name, _AdvancedPrintSetupSaveasEditForm._ReportName);
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = _AdvancedPrintSetupSaveasEditForm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = _AdvancedPrintSetupSaveasEditForm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                tabControl2.SelectedTab = tabPage_Setting;
            }
        }
        /// <summary>
        /// رویداد حذف گزارش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            // Only a Yes answer deletes: the saved entry named by the selected tab's Name is
            // removed and the tab goes with it.
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            else
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabPage_Setting;
            }
        }

        /// <summary>
        /// رویدادی برای انتخاب طرح آماده
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the chosen design title as this user's InvoiceRepDefaultName, which Load and
            // tabControl2_Selected use to pick the starting entry.
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// رویداد هنگام تغییر دادن طراح پرینت
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            // Every page change in tabControl2 rebuilds comboBox_TarhPrint from tabControl1's
            // titles and then selects the stored default name again.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0; //آخرین نمایش
            // دریافت نام نمایش پیش فرض کاربر
            string MyBuffer = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
            if (MyBuffer == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;//آخرین نمایش
            }
            else
            {
                // A stored 'آخرین نمایش' selects index 1 here. Any other name is set as the combo
                // text, which selects the matching item when one exists.
                if (MyBuffer.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = MyBuffer;
                }

            }
        }
        /// <summary>
        /// ذخیره تنظیمات در گرید گزارش
        /// </summary>
        private void SavemyTable()
        {
            // Copies every gridEX_Table row, hidden columns included, into AdvancedPrintSetupDATA
            // objects and updates the entry named by the selected tab's Text. Callers are the Save
            // button and both save prompts; it leaves myTableChenged unchanged.
            System.Collections.Generic.IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATACollection = new System.Collections.Generic.List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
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
                _AdvancedPrintSetupDATACollection.Add(_AdvancedPrintSetupDATA);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", tabControl1.SelectedTab.Text, _AdvancedPrintSetupDATACollection);
        }
        /// <summary>
        /// رویداد زمانی که یک طبقه گزارش انتخاب می گردد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Reloads gridEX_Table for the chosen design after clearing myTableChenged.
            // tabPage_Default always gets the built-in list. LastShow loads its saved entry and
            // falls back to the built-in list when nothing is saved. Any other tab loads the entry
            // named by its key.
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    int _HighProp = 1;
                    // A new AdvancedPrintDATA replaces the shared one, so the built-in list starts
                    // from an empty Cust_Print. Title fonts and sort entries held before are
                    // dropped, and button1_Click supplies default fonts while they are null. The
                    // FillList calls below repeat Load's list with the same kit conditions.
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("Radif", "ردیف", "ردیف", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                    FillList("AnbarName", "نام انبار", "نام انبار", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("ProductCode", "کد کالا", "کد کالا", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                    FillList("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, _HighProp++, "IDAutomationHC39M", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                    {
                        FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                    {
                        FillList("SeriSakht", "سری ساخت", "سری ساخت", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("ProductName", "نام کالا", "نام کالا", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                    {
                        FillList("ArzBoresh", "عرض برش", "عرض برش", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Arz", "عرض", "عرض", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        FillList("Tool", "طول", "طول", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("Few", "تعداد", "تعداد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                    {
                        FillList("FewBox", "تعداد جعبه", "تعداد جعبه", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    }
                    if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                    {
                        FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("UOMName", "نام واحد", "نام واحد", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                    FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
                    {
                        FillList("Vazn", "وزن", "وزن", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    }
                    FillList("Price", "قیمت واحد", "قیمت واحد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("SubTotalPrice", "جمع", "جمع", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                    FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("Maliat", "مالیات", "مالیات", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("Avarez", "عوارض", "عوارض", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("TotalPrice", "جمع خالص", "جمع خالص", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    FillList("Makan", "مکان", "مکان", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    FillList("Description", "توضیحات", "توضیحات", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                    {
                        FillList("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                    }
                    if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                    {
                        FillList("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                    }
                    // Display row 0 is made current after the list is shown, and the method
                    // returns so the branches below are skipped.
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                else if (e.TabPage.Name.Trim() == "LastShow")
                {
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATACollection = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", "آخرين نمايش");
                    // An empty result means this user has no saved LastShow layout yet, so the
                    // built-in list is used in the else branch.
                    if (_AdvancedPrintSetupDATACollection.Count > 0)
                    {
                        fillmyTableGridData(_AdvancedPrintSetupDATACollection);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int _HighProp = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, System.Drawing.Color.White.ToArgb());
                        FillList("AnbarName", "نام انبار", "نام انبار", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("ProductCode", "کد کالا", "کد کالا", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, System.Drawing.Color.White.ToArgb());
                        FillList("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, _HighProp++, "IDAutomationHC39M", 10, System.Drawing.Color.Black.ToArgb(), "Regular", "نمونه قلم", 2, 30, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                        {
                            FillList("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                        }
                        FillList("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                        {
                            FillList("SeriSakht", "سری ساخت", "سری ساخت", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 35, System.Drawing.Color.White.ToArgb());
                        }
                        FillList("ProductName", "نام کالا", "نام کالا", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                        {
                            FillList("ArzBoresh", "عرض برش", "عرض برش", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                            FillList("Arz", "عرض", "عرض", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                            FillList("Tool", "طول", "طول", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        }
                        FillList("Few", "تعداد", "تعداد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                        {
                            FillList("FewBox", "تعداد جعبه", "تعداد جعبه", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        }
                        if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                        {
                            FillList("ProductArea", "جمع متراژ", "جمع متراژ", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, System.Drawing.Color.White.ToArgb());
                        }
                        FillList("UOMName", "نام واحد", "نام واحد", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("UnitMoadel", "واحد معادل", "واحد معادل", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, System.Drawing.Color.White.ToArgb());
                        FillList("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("BaseUOMName", "واحد سنجش", "واحد سنجش", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("JozPrice", "قیمت جزء", "قیمت جزء", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
                        {
                            FillList("Vazn", "وزن", "وزن", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        }
                        FillList("Price", "قیمت واحد", "قیمت واحد", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("SubTotalPrice", "جمع", "جمع", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 10, System.Drawing.Color.White.ToArgb());
                        FillList("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("Maliat", "مالیات", "مالیات", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("Avarez", "عوارض", "عوارض", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("TotalPrice", "جمع خالص", "جمع خالص", true, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        FillList("Makan", "مکان", "مکان", false, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        FillList("Description", "توضیحات", "توضیحات", true, _HighProp++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                        {
                            FillList("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, System.Drawing.Color.White.ToArgb());
                        }
                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                        {
                            FillList("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده", false, _HighProp++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25, System.Drawing.Color.White.ToArgb());
                        }
                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    gridEX_Table.Row = 0;
                    return;
                }
                else
                {
                    // User designs are fetched by the selected tab's Name, which equals its title.
                    System.Collections.Generic.IList<AdvancedPrintSetupDATA> _AdvancedPrintSetupDATACollection = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", tabControl1.SelectedTab.Name);
                    fillmyTableGridData(_AdvancedPrintSetupDATACollection);
                }
            }
        }
        /// <summary>
        /// رویداد کلیک روی دکمه تنظیمات چاپ گزارش فاکتور
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            // Opens the print settings dialog modally. Load, button4_Click and button1_Click read
            // those settings again the next time they run.
            InvoicePrintSettingForm MyForm = new InvoicePrintSettingForm();
            MyForm.ShowDialog();
        }
        /// <summary>
        /// رویدآی جهت تغییر متن تخییر داده شده
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Any cell edit marks the layout as changed; the save prompts in
            // tabControl1_Deselecting and InvoiceAdvancedPrintForm_FormClosing read this flag.
            myTableChenged  = true;
        }
        /// <summary>
        /// رویداد سوال سیو اگر طبقه فعال از قبل تغییر یافت
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                // The flag is cleared before asking, so the prompt appears once per round of
                // changes and a No answer discards it. The built-in tabPage_Default layout is
                // never offered for saving. A Yes saves to the tab that is still selected at this
                // moment.
                if (myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }
        /// <summary>
        /// رویداد سوال سیو اگر طبقه فعال از قبل تغییر یافت 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvoiceAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With unsaved layout changes outside tabPage_Default, the first question confirms
            // leaving, and No cancels the close. After a Yes, a second question decides whether
            // SavemyTable writes the layout before the form closes.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        SavemyTable();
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
        /// رویداد تغییر وضعیت نمایش مانده حساب در گزانش
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Mandeh_CheckedChanged(object sender, EventArgs e)
        {
            // The notice appears only when the user checks the box after start-up. Every change,
            // including those made by code, is written to ShowEndMandehInInvoicePrint.
            if (checkBox_Mandeh.Checked && !_FormInit)
            {
                MessageBox.Show("در صورت انتخاب این گزینه ، مانده حساب افراد تا این لحظه به \n شما نشان داده خواهد شد . \n دقت نمائید مانده حساب به تاریخ فاکتور مرتبط نمی باشد .", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
            }
            m_InvoicePrintSettingDA.UpdateBool("ShowEndMandehInInvoicePrint", checkBox_Mandeh.Checked);
        }
        /// <summary>
        /// رویداد تغییر نوع فاکتور
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_FacType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Runs only for user choices. Indexes 0 and 1 are types F and K in button1_Click's
            // mapping, the same two types Load allows. Any other type, or ShowMaliatInvoice being
            // off, hides and unchecks checkBox_ForDaraee.
            if (m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
            {
                if (comboBox_FacType.SelectedIndex == 0 || comboBox_FacType.SelectedIndex == 1)
                {
                    checkBox_ForDaraee.Visible = true;
                }
                else
                {
                    checkBox_ForDaraee.Visible = false;
                    checkBox_ForDaraee.Checked = false;
                }
            }
            else
            {
                checkBox_ForDaraee.Visible = false;
                checkBox_ForDaraee.Checked = false;
            }
        }
        /// <summary>
        /// رویداد تغییر نوع فاکتور
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_FacType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 4 is type Z. For it checkBox_Mandeh is unchecked and hidden, which through
            // checkBox_Mandeh_CheckedChanged also stores false in the settings. Other types show
            // the box again but do not restore its earlier check.
            if (comboBox_FacType.SelectedIndex == 4)
            {
                checkBox_Mandeh.Checked = false;
                checkBox_Mandeh.Visible = false;
            }
            else
            {
                checkBox_Mandeh.Visible = true;
            }
        }
        /// <summary>
        /// رویداد برگشت به تنظیمات پیش فرض
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            // On Yes the layout this user saved under 'آخرین نمایش' (passed through SafeFarsiStr)
            // is deleted. myTableChenged is cleared so InvoiceAdvancedPrintForm_FormClosing does
            // not prompt, and the form closes.
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                return;
            }
            else
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                Close();
            }   
        }
        #endregion

        /// <summary>
        /// Resources پاک کردن
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components, then lets the base form dispose its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// مقدار دهی اولیه به کامپوننت ها
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_NewPage = new System.Windows.Forms.CheckBox();
            this.checkBox_Mandeh = new System.Windows.Forms.CheckBox();
            this.label_FacType = new System.Windows.Forms.Label();
            this.comboBox_FacType = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox_ForDaraee = new System.Windows.Forms.CheckBox();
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
            // tabPage_Sort
            // 
            this.tabPage_Sort.Size = new System.Drawing.Size(767, 138);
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
            this.panel1.Location = new System.Drawing.Point(0, 57);
            this.panel1.Size = new System.Drawing.Size(790, 213);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 33);
            this.tabControl1.Size = new System.Drawing.Size(786, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/09/20";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Size = new System.Drawing.Size(767, 138);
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
            this.gridEX_Where.Size = new System.Drawing.Size(511, 136);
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
            this.tabControl2.Location = new System.Drawing.Point(8, 51);
            this.tabControl2.Size = new System.Drawing.Size(775, 164);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.Size = new System.Drawing.Size(767, 138);
            // 
            // tabPage_Color
            // 
            this.tabPage_Color.Size = new System.Drawing.Size(767, 138);
            // 
            // editBox_TitrColorFont
            // 
            this.editBox_TitrColorFont.Click += new System.EventHandler(this.editBox_TitrColorFont_Click);
            this.editBox_TitrColorFont.ButtonClick += new System.EventHandler(this.editBox_TitrColorFont_ButtonClick);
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
            this.gridEX_Table.Size = new System.Drawing.Size(782, 205);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(778, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_ForDaraee);
            this.panel2.Controls.Add(this.checkBox_Mandeh);
            this.panel2.Controls.Add(this.checkBox_NewPage);
            this.panel2.Controls.Add(this.comboBox_FacType);
            this.panel2.Controls.Add(this.label_FacType);
            this.panel2.Controls.Add(this.button5);
            this.panel2.Location = new System.Drawing.Point(0, 270);
            this.panel2.Size = new System.Drawing.Size(790, 289);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.button5, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.label_FacType, 0);
            this.panel2.Controls.SetChildIndex(this.comboBox_FacType, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_NewPage, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_Mandeh, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_ForDaraee, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(790, 57);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(786, 209);
            // 
            // tabPage_SaveRestore
            // 
            this.tabPage_SaveRestore.Size = new System.Drawing.Size(767, 138);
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
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(432, 253);
            this.progressBar1.Size = new System.Drawing.Size(344, 23);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_NewPage
            // 
            this.checkBox_NewPage.AutoSize = true;
            this.checkBox_NewPage.Location = new System.Drawing.Point(159, 4);
            this.checkBox_NewPage.Name = "checkBox_NewPage";
            this.checkBox_NewPage.Size = new System.Drawing.Size(190, 19);
            this.checkBox_NewPage.TabIndex = 8;
            this.checkBox_NewPage.Text = "شروع هر فاکتور از ابتدای صفحه بعد";
            this.checkBox_NewPage.UseCompatibleTextRendering = true;
            this.checkBox_NewPage.UseVisualStyleBackColor = true;
            // 
            // checkBox_Mandeh
            // 
            this.checkBox_Mandeh.AutoSize = true;
            this.checkBox_Mandeh.Location = new System.Drawing.Point(18, 5);
            this.checkBox_Mandeh.Name = "checkBox_Mandeh";
            this.checkBox_Mandeh.Size = new System.Drawing.Size(117, 19);
            this.checkBox_Mandeh.TabIndex = 9;
            this.checkBox_Mandeh.Text = "نمایش مانده حساب";
            this.checkBox_Mandeh.UseCompatibleTextRendering = true;
            this.checkBox_Mandeh.UseVisualStyleBackColor = true;
            this.checkBox_Mandeh.CheckedChanged += new System.EventHandler(this.checkBox_Mandeh_CheckedChanged);
            // 
            // label_FacType
            // 
            this.label_FacType.AutoSize = true;
            this.label_FacType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FacType.Location = new System.Drawing.Point(526, 6);
            this.label_FacType.Name = "label_FacType";
            this.label_FacType.Size = new System.Drawing.Size(51, 18);
            this.label_FacType.TabIndex = 10;
            this.label_FacType.Text = "نوع فاکتور";
            this.label_FacType.UseCompatibleTextRendering = true;
            // 
            // comboBox_FacType
            // 
            this.comboBox_FacType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FacType.FormattingEnabled = true;
            this.comboBox_FacType.Items.AddRange(new object[] {
            "فروش",
            "خرید",
            "برگشت از فروش",
            "برگشت از خرید",
            "ضایعات",
            "رستوران",
            "مصرفی"});
            this.comboBox_FacType.Location = new System.Drawing.Point(394, 4);
            this.comboBox_FacType.Name = "comboBox_FacType";
            this.comboBox_FacType.Size = new System.Drawing.Size(126, 21);
            this.comboBox_FacType.TabIndex = 11;
            this.comboBox_FacType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_FacType_SelectionChangeCommitted);
            this.comboBox_FacType.SelectedIndexChanged += new System.EventHandler(this.comboBox_FacType_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(311, 253);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(115, 27);
            this.button5.TabIndex = 12;
            this.button5.Text = "تنظيمات چاپ فاكتور";
            this.button5.UseCompatibleTextRendering = true;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // checkBox_ForDaraee
            // 
            this.checkBox_ForDaraee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ForDaraee.AutoSize = true;
            this.checkBox_ForDaraee.Location = new System.Drawing.Point(201, 29);
            this.checkBox_ForDaraee.Name = "checkBox_ForDaraee";
            this.checkBox_ForDaraee.Size = new System.Drawing.Size(148, 19);
            this.checkBox_ForDaraee.TabIndex = 13;
            this.checkBox_ForDaraee.Text = "نمایش بصورت فرم رسمی ";
            this.checkBox_ForDaraee.UseCompatibleTextRendering = true;
            this.checkBox_ForDaraee.UseVisualStyleBackColor = true;
            // 
            // InvoiceAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 581);
            this.Name = "InvoiceAdvancedPrintForm";
            this.Text = "InvoiceAdvancedPrintForm";
            this.Load += new System.EventHandler(this.InvoiceAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceAdvancedPrintForm_FormClosing);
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

        /// <summary>
        /// Read in button1_Click into NewPage.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_NewPage;
        /// <summary>
        /// Bound to the ShowEndMandehInInvoicePrint setting and passed to the preview when
        /// UseSampleInvoice is off.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Mandeh;
        private System.Windows.Forms.Label label_FacType;
        /// <summary>
        /// Item order matches the index-to-type mapping in Load and button1_Click, from index 0 for
        /// F to index 6 for Q.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_FacType;
        /// <summary>
        /// Opens InvoicePrintSettingForm through button5_Click.
        /// </summary>
        private System.Windows.Forms.Button button5;
        /// <summary>
        /// Shown only for types F and K while ShowMaliatInvoice is on; when checked, button1_Click
        /// opens InvoicePrintForDaraeePreviewForm instead of the usual preview.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ForDaraee;
    }
}
