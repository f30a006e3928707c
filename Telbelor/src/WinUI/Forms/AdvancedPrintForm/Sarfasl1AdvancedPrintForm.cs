/*
 * Lets the user set up and launch an advanced print of account ledgers. The three-argument
 * constructor records the report kind (0 to 4) and the starting account, binds the expense-center
 * list, shows or hides the filter and option controls for that kind, and can preselect an account
 * level and account. Load reads layout and per-machine printer settings and builds the default
 * column list (FillList) and sort list (FillListSort) in myAdvancedPrintData. It then lists the
 * user's saved layouts in tabControl1 and comboBox_TarhPrint and selects the stored default. Load
 * uses myAdvancedPrintData, which only the three-argument constructor creates.
 * radioButton_Kol_CheckedChanged rebinds comboBox_Sarfasl to accounts that have only a Col_Code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class Sarfasl1AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Holds the column entries (Cust_Print), the sort entries (Cust_PrintSort) and the title
        /// font settings built in Load. Only the three-argument constructor creates it.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Report kind passed to the constructor. It picks the title and visible controls. In Load,
        /// 0 selects its own column set and setting keys, and every other value shares one set.
        /// </summary>
        private int TypeofReport;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// This flag and the next are set only at the end of Load, after the grid and the layout
        /// tabs are filled.
        /// </summary>
        private bool myTableChenged;
        private bool myTableChangedByUser;
        /// <summary>
        /// Account passed to the constructor. When _RizeHesab is true, its SarfaslCode length picks
        /// the level radio button. The local of the same name in radioButton_Kol_CheckedChanged
        /// does not change this field.
        /// </summary>
        private SarfaslDATA _theSarfasl;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private int _MHazinehId;
        /// <summary>
        /// Dataset last bound to comboBox_Sarfasl by radioButton_Kol_CheckedChanged. It is kept
        /// after the local reference is dropped.
        /// </summary>
        private System.Data.DataSet _SearchDataset;
        private IList<string> LastSilmilarSarfaslCodeList;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox_ShowKolInOneRow;
        private System.Windows.Forms.CheckBox checkBox_NoShowBedBes;
        private System.Windows.Forms.CheckBox checkBox_ManghoolZero;
        private System.Windows.Forms.CheckBox checkBox_SharhBaTozihat;
        private System.Windows.Forms.CheckBox checkBox_ProgramSharh;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeDaftar;
        private System.Windows.Forms.RadioButton radioButton_Tafzili;
        private System.Windows.Forms.RadioButton radioButton_Moein;
        private System.Windows.Forms.RadioButton radioButton_Kol;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private NumericEditBox numericEditBox_SanadNumber2;
        private NumericEditBox numericEditBox_SanadNumber1;
        private MaskedEditBox maskedEditBox_TwoDate2;
        private MaskedEditBox maskedEditBox_TwoDate1;
        private MaskedEditBox maskedEditBox_OneDate;
        private System.Windows.Forms.RadioButton radioButton_ShowTwoSanadNumber;
        private System.Windows.Forms.RadioButton radioButton_ShowTwoDate;
        private System.Windows.Forms.RadioButton radioButton_ShowOnDate;
        private System.Windows.Forms.RadioButton radioButton_ShowAll;
        private System.Windows.Forms.TextBox textBox_SarfaslCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox checkBox_ShowSanadId;
        private System.Windows.Forms.CheckBox checkBox_RoozNoMovaghat;
        private System.Windows.Forms.CheckBox checkBox_RoozBaSharh;
        private System.Windows.Forms.CheckBox checkBox_RoozBaHesabKol;
        private System.Windows.Forms.RadioButton radioButton_RoozMamoli;
        private System.Windows.Forms.RadioButton radioButton_RoozHesabKolOneDay;
        private System.Windows.Forms.RadioButton radioButton_RoozHesabKolOneRow;
        private System.Windows.Forms.ComboBox comboBox_Sarfasl;
        private System.Windows.Forms.ComboBox comboBox_MHazineh;
        private System.Windows.Forms.CheckBox checkBox_MHazineh;
        private System.Windows.Forms.RadioButton radioButton_Edgham;
        private System.Windows.Forms.CheckBox checkBox_Edgham;
        private System.Windows.Forms.CheckBox checkBox_AsnadEdgham;
        private System.Windows.Forms.CheckBox checkBox_GroupByDate;
        private System.Windows.Forms.CheckBox checkBox_SimilarSarfaslCode;
        private CheckedComboBox checkedComboBox1;
        private string _MHazinehSTR = "";

        #region Public Methodes
        /// <summary>
        /// Creates only the print-setup data access object. myAdvancedPrintData, TypeofReport and
        /// the other data access fields keep their defaults.
        /// </summary>
        public Sarfasl1AdvancedPrintForm()
        {
            InitializeComponent();
            this.m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        }
        /// <summary>
        /// mytype selects one of five control setups (0 to 4). Any other value matches no case and
        /// leaves the controls as the designer set them. _RizeHesab makes the form preselect
        /// TheSarfasl's level and account.
        /// </summary>
        public Sarfasl1AdvancedPrintForm(int mytype, SarfaslDATA TheSarfasl, bool _RizeHesab)
        {
            InitializeComponent();
            this.m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            this.myAdvancedPrintData = new AdvancedPrintDATA();
            this.m_SarfaslDA = new SarfaslDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CommonDA = new CommonDA();
            this.m_ExpenseCenterDA = new ExpenseCenterDA();
            TypeofReport = mytype;
            _theSarfasl = TheSarfasl;
            // maskedEditBox1 comes from the base form and starts at today's date as converted by
            // MiladiToShamsi.
            this.maskedEditBox1.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            System.Data.DataSet SetfacturDataS = new System.Data.DataSet();
            // An empty filter string is passed to the expense-center query. The "ExpenseCenter"
            // table of the result becomes the combo's data source.
            SetfacturDataS = this.m_ExpenseCenterDA.FindExpenseCenterDataSet("");
            this.comboBox_MHazineh.DataSource = SetfacturDataS.Tables["ExpenseCenter"];
            this.comboBox_MHazineh.DisplayMember = "ExpenseCenterName";
            this.comboBox_MHazineh.ValueMember = "ExpenseCenterId";
            // Only the local reference is cleared; the combo keeps its reference to the bound
            // table.
            SetfacturDataS = null;

            // Each case sets the window title and which options are visible or preselected. Case 0
            // hides the level group and selects RoozMamoli with the single-date filter. Cases 1 to
            // 4 hide all Rooz options and select ShowAll. Cases 2 to 4 also hide Kol and Tafzili
            // and check Moein, leaving only that level. Every case hides the similar-code checkbox
            // and the checked combo.
            switch (TypeofReport)
            {

                case 0:
                    this.Text = "دفتر روزنامه ";
                    this.uiGroupBox_NoeDaftar.Visible = false;
                    radioButton_RoozMamoli.Checked = true;
                    checkBox_ShowKolInOneRow.Visible = false;
                    checkBox_SharhBaTozihat.Visible = false;
                    checkBox_ProgramSharh.Visible = false;
                    radioButton_ShowOnDate.Checked = true;
                    checkBox_MHazineh.Visible = false;
                    comboBox_MHazineh.Visible = false;
                    checkBox_AsnadEdgham.Visible = false;
                    checkBox_Edgham.Visible = true;
                    checkBox_GroupByDate.Visible = false;
                    this.checkBox_SimilarSarfaslCode.Visible = false;
                    this.checkedComboBox1.Visible = false;
                    break;
                case 1:
                    this.Text = "دفاتر حسابداری ";
                    radioButton_RoozMamoli.Visible = false;
                    radioButton_RoozHesabKolOneRow.Visible = false;
                    radioButton_RoozHesabKolOneDay.Visible = false;
                    radioButton_Edgham.Visible = false;
                    checkBox_RoozBaHesabKol.Visible = false;
                    checkBox_RoozBaSharh.Visible = false;
                    checkBox_RoozNoMovaghat.Visible = false;
                    radioButton_ShowAll.Checked = true;
                    radioButton_Kol.Checked = true;
                    checkBox_AsnadEdgham.Visible = true;
                    checkBox_Edgham.Visible = true;
                    this.checkBox_SimilarSarfaslCode.Visible = false;
                    this.checkedComboBox1.Visible = false;
                    break;
                case 2:
                    this.Text = "دفتر معین اشخاص";
                    radioButton_RoozMamoli.Visible = false;
                    radioButton_RoozHesabKolOneRow.Visible = false;
                    radioButton_RoozHesabKolOneDay.Visible = false;
                    radioButton_Edgham.Visible = false;
                    checkBox_RoozBaHesabKol.Visible = false;
                    checkBox_RoozBaSharh.Visible = false;
                    checkBox_RoozNoMovaghat.Visible = false;
                    checkBox_ShowKolInOneRow.Visible = false;
                    radioButton_ShowAll.Checked = true;
                    radioButton_Kol.Visible = false;
                    radioButton_Tafzili.Visible = false;
                    radioButton_Moein.Checked = true;
                    checkBox_AsnadEdgham.Visible = false;
                    checkBox_Edgham.Visible = false;
                    // Among cases 2 to 4, only this case hides the group-by-date option.
                    checkBox_GroupByDate.Visible = false;
                    this.checkBox_SimilarSarfaslCode.Visible = false;
                    this.checkedComboBox1.Visible = false;
                    break;
                case 3:
                    this.Text = "دفتر معین صندوق";
                    radioButton_RoozMamoli.Visible = false;
                    radioButton_RoozHesabKolOneRow.Visible = false;
                    radioButton_RoozHesabKolOneDay.Visible = false;
                    radioButton_Edgham.Visible = false;
                    checkBox_RoozBaHesabKol.Visible = false;
                    checkBox_RoozBaSharh.Visible = false;
                    checkBox_RoozNoMovaghat.Visible = false;
                    checkBox_ShowKolInOneRow.Visible = false;
                    radioButton_ShowAll.Checked = true;
                    radioButton_Kol.Visible = false;
                    radioButton_Tafzili.Visible = false;
                    radioButton_Moein.Checked = true;
                    checkBox_AsnadEdgham.Visible = false;
                    checkBox_Edgham.Visible = false;
                    this.checkBox_SimilarSarfaslCode.Visible = false;
                    this.checkedComboBox1.Visible = false;
                    break;
                case 4:
                    this.Text = "دفتر معین بانک ";
                    radioButton_RoozMamoli.Visible = false;
                    radioButton_RoozHesabKolOneRow.Visible = false;
                    radioButton_RoozHesabKolOneDay.Visible = false;
                    radioButton_Edgham.Visible = false;
                    checkBox_RoozBaHesabKol.Visible = false;
                    checkBox_RoozBaSharh.Visible = false;
                    checkBox_RoozNoMovaghat.Visible = false;
                    checkBox_ShowKolInOneRow.Visible = false;
                    radioButton_ShowAll.Checked = true;
                    radioButton_Kol.Visible = false;
                    radioButton_Tafzili.Visible = false;
                    radioButton_Moein.Checked = true;
                    checkBox_AsnadEdgham.Visible = false;
                    checkBox_Edgham.Visible = false;
                    this.checkBox_SimilarSarfaslCode.Visible = false;
                    this.checkedComboBox1.Visible = false;
                    break;

            }
            // The account level follows the code length: 3 checks Kol, 7 checks Moein and 11
            // checks Tafzili. For example, a 7-character code checks Moein. Any other length
            // leaves the radio button chosen by the switch above.
            if (_RizeHesab == true)
            {
                switch (_theSarfasl.SarfaslCode.Length)
                {
                    case 3:
                        radioButton_Kol.Checked = true;
                        break;
                    case 7:
                        radioButton_Moein.Checked = true;
                        break;
                    case 11:
                        radioButton_Tafzili.Checked = true;
                        break;
                }
                // The combo selects by SarfaslId within whatever list is bound at this point. The
                // code box below is filled straight from _theSarfasl, so it does not depend on
                // that list holding the id.
                this.comboBox_Sarfasl.SelectedValue = _theSarfasl.SarfaslId;
                textBox_SarfaslCode.Text = _theSarfasl.SarfaslCode;
            }
        }
        /// <summary>
        /// Runs after the constructor. It loads print settings, sets anchors, fixes default options
        /// and date ranges, builds the default columns and sorts, lists the saved layouts, selects
        /// the user's default layout, and then applies the kit checks last.
        /// </summary>
        private void Sarfasl1AdvancedPrintForm_Load(object sender, EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.checkedComboBox1.Text = "";
            // The line and orientation checkboxes and the margins start from stored software
            // settings. The line checkboxes are overwritten further down.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            int m_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // Each height setting has a floor: 5 for the title height, 7 for row and column-title
            // heights, and 10 for the bottom height. A smaller stored value is raised to the floor
            // and written back. For example, a stored RowHeight of 0 is saved as 7 and shown as 7.
            if (m_ReportTitrHeight < 5)
            {
                m_ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", m_ReportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = m_ReportTitrHeight;
            int m_RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (m_RowHeight < 7)
            {
                m_RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", m_RowHeight);
            }
            this.integerUpDown_RowHeight.Value = m_RowHeight;
            int m_BottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (m_BottomHeight < 10)
            {
                m_BottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", m_BottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = m_BottomHeight;
            int m_ReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (m_ReportColTitleHeight < 7)
            {
                m_ReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", m_ReportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = m_ReportColTitleHeight;
            // Printer and paper defaults are looked up by the host name, trimmed and lowercased,
            // so each machine keeps its own pair.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Controls anchored only Top and Right stay pinned to the right edge when the form is
            // resized. Controls also anchored Left stretch with it.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_HorizentileLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_VerticalLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            checkBox_SharhBaTozihat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ProgramSharh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowKolInOneRow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_NoShowBedBes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ManghoolZero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowSanadId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            radioButton_RoozMamoli.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            radioButton_RoozHesabKolOneRow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            radioButton_RoozHesabKolOneDay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_RoozBaHesabKol.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_RoozBaSharh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_RoozNoMovaghat.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            uiGroupBox_NoeDaftar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiGroupBox_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            button_Save.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_SaveAs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_EditTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button_DeleteTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboBox_TarhPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            checkBox1.Visible = false;
            // The title height shown is set to 20 here, after the stored value was clamped and
            // displayed above.
            integerUpDown_ReportTitrHeight.Value = 20;
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;

            // This title replaces the per-type title that the constructor set.
            this.Text = "  گزارش دفاتر حسابداری   ";

            // A new CommonDA replaces the one the constructor created.
            m_CommonDA = new CommonDA();

            // Both line options are turned on here, replacing the values read from settings at the
            // top of Load.
            checkBox_HorizentileLine.Checked = true;
            checkBox_VerticalLine.Checked = true;

            checkBox_SharhBaTozihat.Checked = false;
            checkBox_ProgramSharh.Checked = true;

            // The ShomarehSabet setting controls both the visibility and the checked state of the
            // show-SanadId option, so a hidden box is never left checked.
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet") == true)
            {
                checkBox_ShowSanadId.Checked = true;
                checkBox_ShowSanadId.Visible = true;
            }
            else
            {
                checkBox_ShowSanadId.Checked = false;
                checkBox_ShowSanadId.Visible = false;
            }

            this.gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
            TabPage tabpage4;
            // The key indexer returns null when a page is missing, so each removal only happens if
            // the tab is still present.
            tabpage4 = tabControl2.TabPages["tabPage_Color"];
            if (tabpage4 != null)
            {
                tabControl2.TabPages.Remove(tabpage4);
            }
            tabpage4 = tabControl2.TabPages["tabPage_Sort"];
            if (tabpage4 != null)
            {
                tabControl2.TabPages.Remove(tabpage4);
            }

            this.maskedEditBox_OneDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The range start keeps the first eight characters of today's converted date and
            // appends "01". The range end copies the single-date value.
            this.maskedEditBox_TwoDate1.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 8) + "01";
            this.maskedEditBox_TwoDate2.Text = this.maskedEditBox_OneDate.Text;

            // The document-number range defaults to 1 through 100.
            this.numericEditBox_SanadNumber1.Value = 1;
            this.numericEditBox_SanadNumber2.Value = 100;

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // itabindex is post-incremented, so the columns get positions 1 to 7 in call order.
            // Type 0 puts Col_Code between SanadDate and Sharh. Other types instead end with
            // Mandeh. Sharh, Bed, Bes and Mandeh use display direction 3, and the other columns
            // use 2.
            int itabindex = 1;
            if (TypeofReport == 0) // Dafatr Roznameh
            {
                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                FillList("SanadNumber", "شماره سند", "شماره سند", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("SanadDate", "تاریخ", "تاریخ", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("Col_Code", "شماره دفتر کل", "شماره دفتر کل", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("Sharh", "شرح", "شرح", true, itabindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                FillList("Bed", "بدهکار", "بدهکار", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                FillList("Bes", "بستانکار", "بستانکار", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
            }
            else // Dafater Hesabdari
            {

                FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                FillList("SanadNumber", "شماره سند", "شماره سند", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("SanadDate", "تاریخ", "تاریخ", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                FillList("Sharh", "شرح", "شرح", true, itabindex++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                FillList("Bed", "بدهکار", "بدهکار", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                FillList("Bes", "بستانکار", "بستانکار", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                FillList("Mandeh", "باقیمانده", "باقیمانده", true, itabindex++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

            }
            // The grid is filled only after every column entry has been appended to Cust_Print.
            fillmyTableGrid(myAdvancedPrintData);



            // The counter restarts so that the two sort entries get priorities 1 and 2.
            itabindex = 1;
            FillListSort("SanadNumber1", "شماره سند", false, itabindex++, 1);
            FillListSort("SanadDate", "تاریخ سند", false, itabindex++, 1);
            fillmyGridSort(myAdvancedPrintData);

            // These title defaults are overwritten later in Load by the stored TozihateTitr
            // settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();





            // Clearing the selection first makes the next assignment an actual change of tab, even
            // when LastShow was already selected.
            this.tabControl1.SelectedTab = null;
            this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];




            // Saved layout names are read per user under a key that depends on whether
            // TypeofReport is 0.
            IList<string> MyList = new List<string>();
            if (this.TypeofReport == 0)
            {
                MyList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslRoozSetting");
            }
            else
            {
                MyList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "SarfaslSetting");
            }
            for (int i = 0; i < MyList.Count; i++)
            {
                // The name compared here is the one later mapped to the fixed LastShow page. It is
                // skipped so that page is not added twice. Arabic yeh is replaced with Persian yeh
                // before comparing, so both spellings match.
                if (MyList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    // The layout name serves as both key and text, so the key lookup by name
                    // further down finds this page.
                    tabControl1.TabPages.Add(MyList[i], MyList[i]);
                }
            }
            // The combo is rebuilt from the tab texts in tab order, so combo index i names tab i.
            this.comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            this.comboBox_TarhPrint.SelectedIndex = 0;




            // The default layout name is stored per user under a key that depends on TypeofReport.
            // An empty name keeps the first entry. The two reserved names map to the fixed default
            // and LastShow pages. Any other name is looked up as a tab key after trimming.
            string repDefaultName = "";
            if (this.TypeofReport == 0)
            {
                repDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslRoozRepDefaultName");
            }
            else
            {
                repDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SarfaslRepDefaultName");
            }

            if (repDefaultName == "")
            {
                this.comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (repDefaultName.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["tabPage_Default"];
                }
                else if (repDefaultName.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];
                }
                else
                {
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages[repDefaultName.Trim()];
                }
                // The combo text is set to the stored name as read, without trimming or yeh
                // normalization.
                this.comboBox_TarhPrint.Text = repDefaultName;
            }

            this.gridEX_Where.Visible = false;

            // The table grid's current cell starts at row 0, column 2.
            this.gridEX_Table.Row = 0;
            this.gridEX_Table.Col = 2;


            myTableChangedByUser = true;
            myTableChenged = false;



            // The stored style string is checked for each keyword in turn. "bold" sets Bold, and
            // "regular" then resets to Regular, dropping Bold if both appear. "italic",
            // "strikeout" and "underline" are OR-ed on. For example, "Bold, Italic" gives Bold |
            // Italic.
            FontStyle FontStyleValue = FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                FontStyleValue = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                FontStyleValue = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                FontStyleValue = FontStyleValue | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleValue = FontStyleValue | FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                FontStyleValue = FontStyleValue | FontStyle.Underline;
            }

            // A stored size of 0 becomes 10, and an empty font name becomes Tahoma. The int cast
            // drops any fraction, so 10.5 becomes 10.
            float fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fontSize == 0)
            {
                fontSize = 10;
            }
            string fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
            {
                fontName = "Tahoma";
            }
            // The colour code is used as stored, with no fallback.
            int ColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = fontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)fontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = FontStyleValue.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = ColorCode;









            // Kit feature checks run last, so they override visibility set by the constructor.
            // Without "mhaz" in the kit string, the expense-center filter is hidden. Without
            // "merge", all three merge controls are hidden and disabled, including
            // checkBox_Edgham, which the constructor made visible.
            if (SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                this.checkBox_MHazineh.Visible = false;
                this.comboBox_MHazineh.Visible = false;
            }

            if (SplashForm._Kit.IndexOf("merge") < 0)
            {
                this.radioButton_Edgham.Visible = false;
                this.radioButton_Edgham.Enabled = false;
                this.checkBox_Edgham.Visible = false;
                this.checkBox_Edgham.Enabled = false;
                this.checkBox_AsnadEdgham.Visible = false;
                this.checkBox_AsnadEdgham.Enabled = false;
            }
        }
        /// <summary>
        /// Appends one sort entry to Cust_PrintSort, so the call order decides the list order. Load
        /// passes NoeSort 1 for both entries.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedTablePrintDTO = new AdvancedPrintSortDTO();

            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.Onvan = _Onvan;
            myAdvancedTablePrintDTO.Entekhab = _Entekhab;
            myAdvancedTablePrintDTO.Perioty = _Prioty;
            myAdvancedTablePrintDTO.NoeSort = _NoeSort;

            this.myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedTablePrintDTO);
        }
        /// <summary>
        /// Copies the given values into a new column entry and appends it to Cust_Print, so the
        /// call order decides the list order. The position comes from the caller's _Col.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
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
            this.myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }
        #endregion
        #region Private Methodes
        /// <summary>
        /// Removes the colour tab if it is still there. Load hides checkBox1.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage tabpage4;
            tabpage4 = tabControl2.TabPages["tabPage_Color"];
            if (tabpage4 != null)
            {
                tabControl2.TabPages.Remove(tabpage4);
            }
        }
        private void button_SarfaslName_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// When Kol becomes checked, the similar-code option is cleared and hidden, and the checked
        /// combo is emptied and hidden. comboBox_Sarfasl is rebound to accounts whose Col_Code is
        /// set and whose Moien_Code and Tafzili_Code are empty. The code box then shows the
        /// selected account's code, or is cleared when the list is empty. This depends on
        /// m_SarfaslDA, which the three-argument constructor creates.
        /// </summary>
        private void radioButton_Kol_CheckedChanged(object sender, EventArgs e)
        {

            if (this.radioButton_Kol.Checked == true)
            {
                this.checkBox_SimilarSarfaslCode.Checked = false;
                this.checkedComboBox1.DropDownList.ClearItems();
                this.checkedComboBox1.Text = "";
                this.checkBox_SimilarSarfaslCode.Visible = false;
                this.checkedComboBox1.Visible = false;

                System.Data.DataSet SetfacturDataS = new System.Data.DataSet();
                SetfacturDataS = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code='' and Tafzili_Code='' ");
                comboBox_Sarfasl.DataSource = SetfacturDataS.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";

                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    // The account is looked up by the selected id to get its code. This local
                    // shadows the _theSarfasl field and leaves it unchanged.
                    Telbelor.Model.Data.SarfaslDATA _theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    this.textBox_SarfaslCode.Text = _theSarfasl.SarfaslCode;
                }
                else
                {
                    this.textBox_SarfaslCode.Text = "";
                }
                this._SearchDataset = SetfacturDataS;
                SetfacturDataS = null;
            }
            // This line runs on both check and uncheck, so ShowKolInOneRow is enabled exactly
            // while Kol is checked.
            this.checkBox_ShowKolInOneRow.Enabled = radioButton_Kol.Checked;
        }
    }
}
