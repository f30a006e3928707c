/*
 * Prints a cost-center ledger. The user picks an expense center, a filter mode (whole ledger, one
 * date, a date range or a document-number range) and the column layout held in gridEX_Table.
 * button1_Click queries the detail rows and works out opening debit and credit totals for
 * everything before the filter's start. It can also rewrite each row's description with its
 * account hierarchy, then hands everything to MHazinehPreviewForm. Column layouts are saved per
 * user under "MHazinehSetting", and each saved layout appears as a tab in tabControl1; selecting a
 * tab loads it into the grid. Two flags track unsaved grid edits, and they drive the save prompts
 * when the user leaves a tab or closes the form.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MHazinehAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Shared print settings object. FillList and FillListSort append to its Cust_Print and
        /// Cust_PrintSort lists, and button1_Click fills in the rest before the preview. Selecting
        /// the default tab replaces it with a fresh instance.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData;

        /// <summary>
        /// m_CommonDA and m_SoftwareSettingDA are created in the constructor and created again in
        /// Load. m_SetupNetDA, m_MyPcDefaultDA and m_InvoicePrintSettingDA are created only in
        /// Load, so any handler that uses them depends on Load having run first.
        /// </summary>
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// Set by gridEX_Table_CellValueChanged. Cleared by tabControl1_Selected, by
        /// tabControl1_Deselecting before it prompts, and by button_BackToDefault_Click.
        /// </summary>
        private bool myTableChenged;//برای پیگیری تغییر جدول پایین
        /// <summary>
        /// Stays false until the end of Load sets it. Until then, tab switches made by the code
        /// itself never raise the save prompt in tabControl1_Deselecting.
        /// </summary>
        private bool myTableChangedByUser;//برای پیگیری تغییر جدول پایین بر اثر دستکاری کاربر
        /// <summary>
        /// Holds the font name, size, style and color of the TozihateTitr text. Load and
        /// button4_Click read these values, and button4_Click writes them back.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Binds the expense-center combo and puts the first center's id into the read-only code
        /// box. Everything else is set up in Load.
        /// </summary>
        public MHazinehAdvancedPrintForm()
        {
            InitializeComponent();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            // Today's date as Shamsi text. button1_Click later copies it into ReportDate.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The combo shows ExpenseCenterName and yields ExpenseCenterId as its value. The
            // dataset object created on the first line is replaced straight away by the query
            // result.
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            myDataSet = m_ExpenseCenterDA.FindExpenseCenterDataSet(" ");
            comboBox_Customer.DataSource = myDataSet.Tables["ExpenseCenter"];
            comboBox_Customer.DisplayMember = "ExpenseCenterName";
            comboBox_Customer.ValueMember = "ExpenseCenterId";
            myDataSet = null;

            // After binding, the combo selects its first row, so SelectedValue is null only when
            // there are no centers. The code box then stays empty, and button1_Click refuses to
            // print with an empty code.
            if (comboBox_Customer.SelectedValue != null)
            {
                ExpenseCenterDATA myDATA = m_ExpenseCenterDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_CustomerCode.Text = myDATA.ExpenseCenterId.ToString();
            }
            else
                textBox_CustomerCode.Text = "";
        }
        /// <summary>
        /// Loads print settings, applies the form's fixed defaults, seeds the default column
        /// layout, builds the saved-layout tabs and selects the user's preferred layout. Finally it
        /// turns on change tracking. The order matters: myTableChangedByUser is set last so that
        /// the tab selections made here never ask to save.
        /// </summary>
        private void MHazinehAdvancedPrintForm_Load(object sender, System.EventArgs e)
        {
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // These two line checkboxes are set again to true further down, so the stored values
            // only survive here until then.
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");

            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");

            // Each height has a lower bound, and a stored value below it is raised and written
            // back. For example, a stored title height of 3 becomes 5 in the settings store. The
            // title height control is still set to 20 later in this method.
            int titerValue = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (titerValue < 5)
            {
                titerValue = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", titerValue);
            }
            integerUpDown_ReportTitrHeight.Value = titerValue;


            int RowValue = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowValue < 7)
            {
                RowValue = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowValue);
            }
            integerUpDown_RowHeight.Value = RowValue;


            int BottomValue = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (BottomValue < 10)
            {
                BottomValue = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", BottomValue);
            }
            integerUpDown_BottomHeight.Value = BottomValue;


            int ReportColTitleHeightValue = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ReportColTitleHeightValue < 7)
            {
                ReportColTitleHeightValue = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ReportColTitleHeightValue);
            }
            integerUpDown_ReportColTitleHeight.Value = ReportColTitleHeightValue;



            // Printer and paper size are stored per machine, keyed by the trimmed lower-case host
            // name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Top and right anchors keep the right-to-left controls in place when the form is
            // resized. Controls that also have a left anchor stretch with the form.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_NoShowBedBes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ManghoolZero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_ShowSanadId.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            checkBox_WithColMoien.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_WithoutMovaghat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkBox_WithSatriComment.Anchor = AnchorStyles.Top | AnchorStyles.Right;


            uiGroupBox_NoeDaftar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            uiGroupBox_Filter.Anchor = AnchorStyles.Top | AnchorStyles.Right;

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

            // These controls stay hidden on this form, so the TozihateTitr text read from textBox1
            // in button1_Click is whatever that hidden box holds.
            checkBox1.Visible = false;
            integerUpDown_ReportTitrHeight.Value = 20;
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            this.Text = "  دفتر مراکز هزینه   ";


            m_CommonDA = new CommonDA();
            checkBox1.Checked = false;
            // Forces both grid lines and the line-comment description option on, overriding the
            // values loaded above.
            checkBox_HorizentileLine.Checked = true;
            checkBox_VerticalLine.Checked = true;
            checkBox_WithSatriComment.Checked = true;           

            // The "ShomarehSabet" setting decides whether the fixed document-id option is shown at
            // all. When it is shown, it starts checked.
            if (m_SoftwareSettingDA.GetBoolByName("ShomarehSabet"))
            {
                checkBox_ShowSanadId.Checked = true;
                checkBox_ShowSanadId.Visible = true;
            }
            else
            {
               checkBox_ShowSanadId.Checked = false;
               checkBox_ShowSanadId.Visible = false;
            }

            // Gives the GhalamSize column an ellipsis button.
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;

            // The color and sort pages are removed from this form, which leaves the filter page
            // (tabPage_Where) as the one to select.
            TabPage myColor = tabControl2.TabPages["tabPage_Color"];
            if (myColor != null)
                tabControl2.TabPages.Remove(myColor);

            TabPage mySort = tabControl2.TabPages["tabPage_Sort"];
            if (mySort != null)
                tabControl2.TabPages.Remove(mySort);

            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // Default filter dates come from today's Shamsi date in yyyy/mm/dd form. The range
            // start keeps the first 8 characters, "yyyy/mm/", and appends "01", giving the first
            // day of the current month. The range end is today.
            maskedEditBox_OneDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_TwoDate1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 8) + "01";
            maskedEditBox_TwoDate2.Text = maskedEditBox_OneDate.Text;
            // The document-number range starts at 1 to 100, so switching to that mode gives a
            // usable range at once.
            numericEditBox_SanadNumber1.Value = 1;
            numericEditBox_SanadNumber2.Value = 100;
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];

            // Seeds the seven default columns. prioty runs from 1 to 7 and becomes each row's Col
            // value. The same list is rebuilt in tabControl1_Selected for the default tab and for
            // an empty last-show layout.
            int prioty = 1;
            FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("SanadNumber", "شماره سند", "شماره سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("SanadDate", "تاریخ", "تاریخ", true, prioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Sharh", "شرح", "شرح", true, prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("Bed", "بدهکار", "بدهکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
            FillList("Bes", "بستانکار", "بستانکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
            FillList("Mandeh", "باقیمانده", "باقیمانده", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
            fillmyTableGrid(myAdvancedPrintData);

            // Seeds two sort entries even though the sort page was removed. The data object
            // carries them regardless.
            prioty = 1;
            FillListSort("SanadNumber1", "شماره سند", false, prioty++, 1);
            FillListSort("SanadDate", "تاریخ سند", false, prioty++, 1);

            fillmyGridSort(myAdvancedPrintData);

            // Placeholder title fonts. The TozihateTitr values are replaced at the end of this
            // method with the stored invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();


            // Clearing the selection and then selecting LastShow guarantees a real change, so
            // tabControl1_Selected fires and loads the last-show layout even if that tab was
            // already selected.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];

            // Adds a tab for each of the user's saved layout names, with the name used as both tab
            // key and text. Names are compared after replacing Arabic yeh with Persian yeh, so a
            // last-show entry stored in either spelling is skipped instead of duplicating the
            // LastShow tab.
            IList<string> myPrintSetup = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehSetting");
            for (int i = 0; i < myPrintSetup.Count; i++)
            {
                if (myPrintSetup[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                    tabControl1.TabPages.Add(myPrintSetup[i], myPrintSetup[i]);

            }

            // The layout combo mirrors the tab texts in tab order.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            // The user's stored preferred layout chooses the starting tab. The reserved default
            // and last-show names map to the built-in tabs, and any other name is looked up by its
            // trimmed tab key. An empty stored value keeps the first combo entry.
            string myValue = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehRepDefaultName");
            if (myValue == "") comboBox_TarhPrint.SelectedIndex = 0;
            else
            {
                if (myValue.Trim().Replace('ي', 'ی') == "پیش فرض")
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                else if (myValue.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                else
                    tabControl1.SelectedTab = tabControl1.TabPages[myValue.Trim()];
                comboBox_TarhPrint.Text = myValue;
            }

            // Checking ShowAll runs radioButton_ShowAll_CheckedChanged, which disables all the
            // date and number inputs.
            gridEX_Where.Visible = false;
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            radioButton_ShowAll.Checked = true;

            // Change tracking starts only from this point, after all the layout loading done by
            // the code itself.
            myTableChangedByUser = true;
            myTableChenged = false;

            // Builds a FontStyle from the stored style text by searching for keywords. "bold" sets
            // Bold, and a later "regular" resets it to Regular. Italic, strikeout and underline
            // are OR-ed on top. For example, "Bold, Italic" gives Bold | Italic.
            FontStyle mytyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                mytyle = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                mytyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                mytyle = mytyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                mytyle = mytyle | FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                mytyle = mytyle | FontStyle.Underline;


            // A stored size of 0 falls back to 10, and an empty name falls back to Tahoma.
            float mySize;
            mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) mySize = 10;
            string myName;
            myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") myName = "Tahoma";
            int myColor1 = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = myName;
            // The cast truncates, so a stored size of 10.5 becomes 10.
            myAdvancedPrintData.TozihateTitrFontSize = (int)mySize;
            myAdvancedPrintData.TozihateTitrFontStyle = (mytyle).ToString();
            myAdvancedPrintData.TozihateTitrColorCode = myColor1;
        }
        /// <summary>
        /// Appends one sort entry to Cust_PrintSort. Perioty orders the entries and NoeSort is
        /// stored as given.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myRowOfTable = new AdvancedPrintSortDTO();
            myRowOfTable.FieldName = _FieldName;
            myRowOfTable.Onvan = _Onvan;
            myRowOfTable.Entekhab = _Entekhab;
            myRowOfTable.Perioty = _Prioty;
            myRowOfTable.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myRowOfTable);

        }
        /// <summary>
        /// Appends one column definition to Cust_Print, with _Col setting its column position.
        /// Callers then pass the list to fillmyTableGrid to show it in gridEX_Table.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myRowOfTable = new AdvancedTablePrintDTO();
            myRowOfTable.FieldName = _FieldName;
            myRowOfTable.ColName = _ColName;
            myRowOfTable.OnvaneTitr = _OnvaneTitr;
            myRowOfTable.Namayesh = _Namayesh;
            myRowOfTable.Col = _Col;
            myRowOfTable.GhalamName = _GhalamName;
            myRowOfTable.GhalamSize = _GhalamSize;
            myRowOfTable.GhalamForeColorCode = _GhalamForeColorCode;
            myRowOfTable.GhalamStyle = _GhalamStyle;
            myRowOfTable.NemonehGhalam = _NemonehGhalam;
            myRowOfTable.JahateNamayesh = _JahateNamayesh;
            myRowOfTable.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myRowOfTable);
        }

        /// <summary>
        /// Removes the color page if it is still present. Load has already removed it, so normally
        /// nothing happens here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            TabPage myColor = tabControl2.TabPages["tabPage_Color"];
            if (myColor != null)
                tabControl2.TabPages.Remove(myColor);
        }
        /// <summary>
        /// Each filter radio handler acts only when its own button becomes checked. The sibling
        /// that gets unchecked does nothing, so exactly one mode's inputs end up enabled. This one
        /// enables the single date and focuses it.
        /// </summary>
        private void radioButton_ShowOnDate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_ShowOnDate.Checked)
            {
                maskedEditBox_OneDate.Enabled = radioButton_ShowOnDate.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowOnDate.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowOnDate.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowOnDate.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowOnDate.Checked;
                maskedEditBox_OneDate.Select();
            }
        }
        /// <summary>
        /// The whole-ledger mode needs no input, so every date and number box is disabled and
        /// nothing gets focus.
        /// </summary>
        private void radioButton_ShowAll_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_ShowAll.Checked)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowAll.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowAll.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowAll.Checked;
            }
        }
        /// <summary>
        /// Enables both range dates, disables the single date and the number boxes, and focuses the
        /// range start.
        /// </summary>
        private void radioButton_ShowTwoDate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_ShowTwoDate.Checked)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate1.Enabled = radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate2.Enabled = radioButton_ShowTwoDate.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowTwoDate.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate1.Select();
            }

        }
        /// <summary>
        /// Enables only the two document-number boxes and focuses the lower bound.
        /// </summary>
        private void radioButton_ShowTwoSanadNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButton_ShowTwoSanadNumber.Checked)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber1.Enabled = radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber2.Enabled = radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber1.Select();
            }

        }

        /// <summary>
        /// The mask "0000/00/00" produces 10 characters when it is complete. Text that is shorter,
        /// or that ShamsiDateIsTrue rejects, shows a message, reselects the box and cancels
        /// validation, which keeps focus here. The two range-date handlers below follow the same
        /// rule.
        /// </summary>
        private void maskedEditBox_OneDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_OneDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_OneDate.Select();
                e.Cancel = true;
            }
            else
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_OneDate.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_OneDate.Select();
                    e.Cancel = true;
                }
        }
        private void maskedEditBox_TwoDate1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate1.Select();
                e.Cancel = true;
            }
            else
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate1.Select();
                    e.Cancel = true;
                }
        }
        private void maskedEditBox_TwoDate2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate2.Select();
                e.Cancel = true;
            }
            else
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TwoDate2.Select();
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Builds the report. It checks that a printer is defined, that at least one column is
        /// visible and that a center is chosen. It then copies form settings into
        /// myAdvancedPrintData, rebuilds the column list from the grid, and queries and filters the
        /// rows. It computes opening totals, optionally rewrites descriptions, and opens the
        /// preview modally.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (_NoPrinterDefine)
                return;


            // Stops at the first row whose Namayesh is true. If no row is true, ans stays false
            // and printing is refused.
            bool ans = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                ans = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (ans)
                    break;
            }

            if (!ans)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // The error icon set here is cleared by textBox_CustomerCode_TextChanged once the code
            // is non-empty.
            if (textBox_CustomerCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerCode, "سرفصلی انتخاب نشده است ");
                return;
            }

            // Fallback title fonts for the case where the current data object has no font
            // settings, for example after the default tab has replaced it.
            if ((myAdvancedPrintData.TozihateTitrFontName == null) || (myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if ((myAdvancedPrintData.TitrFontName == null) || (myAdvancedPrintData.TitrFontStyle == null))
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

            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;//پرینتر انتخابی که قبل از چاپ بر روی فرم تغییرخواهد کرد
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;//قطع کاغذی که قبل از چاپ بر روی فرم تغییر خواهد کرد
            myAdvancedPrintData.SarfaslName = comboBox_Customer.Text;
            myAdvancedPrintData.SarfaslCode = textBox_CustomerCode.Text.Trim();
            myAdvancedPrintData.ProgramSharh = checkBox_WithSatriComment.Checked;
            myAdvancedPrintData.NoShowBedBes = checkBox_NoShowBedBes.Checked;
            myAdvancedPrintData.ManghoolZero = checkBox_ManghoolZero.Checked;

            myAdvancedPrintData.ShowSanadId = checkBox_ShowSanadId.Checked;

            myAdvancedPrintData.RoozBaHesabKol = checkBox_WithColMoien.Checked;


            //جدول انتهایی

            myAdvancedPrintData.Cust_Print.Clear();
            // Rebuilds Cust_Print from whatever the user now has in the grid. Moving
            // gridEX_Table.Row on each pass leaves the grid's current row on the last row.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO myrow = new AdvancedTablePrintDTO();
                myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myAdvancedPrintData.Cust_Print.Add(myrow);
            }
            // Title background color is taken from the color editor box.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            string query;
            query = "";
            // The typed dataset receives the rows in its "MHazinehDT" table, and the preview form
            // reads them from there.
            DataSet.MHazineh_DataSet myDataSet = new DataSet.MHazineh_DataSet();
            string conStr = SplashForm.ConStr;
            using (SqlConnection MyCon = new SqlConnection(conStr))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = MyCon;
                cmd.CommandType = CommandType.Text;


                // Selects every voucher detail row for the chosen expense center, joined to its
                // voucher and to its account by the three codes. SanadNumber is text: "12" when
                // sanadnumber2 is 0, and "12/3" when it is 3. Sharh starts as the account name and
                // may be rewritten below.
                cmd.CommandText = "SELECT     dbo.Sanad.SanadId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))     " +
                                  "ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,      " +
                                  "dbo.Sanad.SanadDate, dbo.SanadDetail.CommentLine, dbo.Sanad.Comment, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes,      " +
                                  "dbo.Sarfasl.SarfaslName AS Sharh , dbo.Sarfasl.Col_Code, dbo.Sarfasl.Moien_Code,    dbo.Sarfasl.Tafzili_Code    " +
                                  "FROM         dbo.SanadDetail INNER JOIN     dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId INNER JOIN     " +
                                  "dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code AND dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND      " +
                                  "dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code LEFT OUTER JOIN     dbo.ExpenseCenter ON dbo.SanadDetail.ExpenseCenterId" +
                                  " = dbo.ExpenseCenter.ExpenseCenterId      WHERE     (dbo.SanadDetail.ExpenseCenterId = " + Convert.ToInt32(comboBox_Customer.SelectedValue) + " ) ";


                // Keeps only vouchers with End_Save = 1 when the user excludes temporary vouchers.
                if (checkBox_WithoutMovaghat.Checked)
                    cmd.CommandText += "  AND (dbo.Sanad.End_Save = 1) ";
                query = "";
                // Adds the filter for the chosen mode. Date modes convert the Shamsi text to
                // Gregorian and embed the first ten characters of its text form as a quoted
                // literal. The number mode compares SanadNumber1 with the two bounds, and both
                // bounds are inclusive.
                if (radioButton_ShowAll.Checked)
                    query = "";
                else
                    if (radioButton_ShowOnDate.Checked)
                        query = " AND dbo.Sanad.SanadDate='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                    else
                        if (radioButton_ShowTwoDate.Checked)
                            query = " AND dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "' AND dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                        else
                            if (radioButton_ShowTwoSanadNumber.Checked)
                                query = " AND dbo.Sanad.SanadNumber1>='" + numericEditBox_SanadNumber1.Value.ToString() + "' AND dbo.Sanad.SanadNumber1<='" + numericEditBox_SanadNumber2.Value.ToString() + "'";
                cmd.CommandText += query;

                // Rows come out in date order, then by both document numbers.
                cmd.CommandText += " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2 ";

                cmd.Parameters.Clear();

                // CommandTimeout 0 removes the time limit on the fill. A failure is shown in a
                // message box, and execution then continues to the row check below.
                try
                {
                    MyCon.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(myDataSet, "MHazinehDT");
                    }//using SqlDataAdapter
                }//try
                catch (Exception eR)
                {
                    MsgBox.ShowMessage(0, eR.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }//using SqlCommand

            // With no rows the preview is skipped.
            if ((myDataSet.Tables["MHazinehDT"].Rows.Count == 0) || (myDataSet.Tables["MHazinehDT"].Rows.Count == 0))
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Opening totals are the center's debit and credit before the filter's start: before
            // the single date, before the range start date, or below the lower document number.
            // The whole-ledger mode has no earlier rows, so both stay 0. The temporary-voucher
            // option is passed along so these sums match the main query.
            decimal _Bed, _Bes;
            _Bed = 0;
            _Bes = 0;

            if (radioButton_ShowAll.Checked)
            {
                _Bed = 0;
                _Bes = 0;
            }
            else
                if (radioButton_ShowOnDate.Checked)
                {
                    _Bed = m_ExpenseCenterDA.SumBedOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')", Convert.ToInt32(comboBox_Customer.SelectedValue));
                    _Bes = m_ExpenseCenterDA.SumBesOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')", Convert.ToInt32(comboBox_Customer.SelectedValue));
                }
                else
                    if (radioButton_ShowTwoDate.Checked)
                    {
                        _Bed = m_ExpenseCenterDA.SumBedOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ", Convert.ToInt32(comboBox_Customer.SelectedValue));
                        _Bes = m_ExpenseCenterDA.SumBesOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (Sanad.SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ", Convert.ToInt32(comboBox_Customer.SelectedValue));
                    }
                    else
                        if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            _Bed = m_ExpenseCenterDA.SumBedOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (dbo.Sanad.SanadNumber1 < '" + numericEditBox_SanadNumber1.Value.ToString() + "')", Convert.ToInt32(comboBox_Customer.SelectedValue));
                            _Bes = m_ExpenseCenterDA.SumBesOfMHazineh(checkBox_WithoutMovaghat.Checked, " AND  (dbo.Sanad.SanadNumber1 < '" + numericEditBox_SanadNumber1.Value.ToString() + "')", Convert.ToInt32(comboBox_Customer.SelectedValue));
                        }

            // Rewrites each Sharh as a hierarchy. It starts with the Col name, adds " - " and the
            // Moien name when a Moien code exists, and adds " - " and the original account name
            // when a Tafzili code also exists. For example, it gives "Col - Moien - account". With
            // no Moien code, only the Col name remains.
            if (checkBox_WithColMoien.Checked)
            {
                SarfaslDA mysarfasl = new SarfaslDA();
                for (int i = 0; i < myDataSet.Tables["MHazinehDT"].Rows.Count; i++)
                {
                    string mycol_code = myDataSet.Tables["MHazinehDT"].Rows[i]["Col_Code"].ToString();
                    string mySharh = mysarfasl.GetColNameByCode(mycol_code);

                    if (myDataSet.Tables["MHazinehDT"].Rows[i]["Moien_Code"].ToString() != "")
                    {
                        string mymoien_code = myDataSet.Tables["MHazinehDT"].Rows[i]["Moien_Code"].ToString();
                        string mymoienName = mysarfasl.GetMoienNameByCode(mycol_code, mymoien_code);
                        mySharh = mySharh + " - " + mymoienName;
                        if (myDataSet.Tables["MHazinehDT"].Rows[i]["Tafzili_Code"].ToString() != "")
                        {
                            mySharh = mySharh + " - " + myDataSet.Tables["MHazinehDT"].Rows[i]["Sharh"].ToString();
                        }
                    }

                    myDataSet.Tables["MHazinehDT"].Rows[i]["Sharh"] = mySharh;

                }
            }

            // The preview receives the rows, the settings and the two opening totals. ShowDialog
            // blocks until it closes.
            CrystalForm.MHazinehPreviewForm myChap = new CrystalForm.MHazinehPreviewForm(myDataSet, myAdvancedPrintData, _Bed, _Bes);
            myChap.ShowDialog();

            myDataSet = null;
        }
        /// <summary>
        /// Clears the "no account selected" error set by button1_Click as soon as a code appears.
        /// </summary>
        private void textBox_CustomerCode_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox_CustomerCode.Text.Trim() != "") errorProvider1.SetError(textBox_CustomerCode, "");

        }

        /// <summary>
        /// Overwrites the stored layout of the current tab, identified by its text.
        /// </summary>
        private void button_Save_Click(object sender, System.EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Saves the grid as a new named layout. It rejects the built-in tab keys, any name
        /// matching an existing one after yeh normalisation, and the reserved last-show and default
        /// display names. A tab is added only when the insert succeeds. The settings page of
        /// tabControl2 is selected afterwards.
        /// </summary>
        private void button_SaveAs_Click(object sender, System.EventArgs e)
        {
            bool ans = false;
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm();
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myPrintSetup = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehSetting");
                for (int i = 0; i < myPrintSetup.Count; i++)
                {
                    if ((f._ReportName.Trim() == "LastShow") || (f._ReportName.Trim() == "tabPage_Default"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (f._ReportName.Trim().Replace('ي', 'ی') == myPrintSetup[i].Trim().Replace('ي', 'ی'))
                    {
                        ans = true;
                        break;
                    }
                }
                if (ans)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if ((f._ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش") || (f._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    else
                    {
                        IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();
                            myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                            myData.Add(myrow);
                        }

                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", f._ReportName, myData))
                            tabControl1.TabPages.Add(f._ReportName, f._ReportName);
                        else MessageBox.Show("خطا در ذخیره");


                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

            }
        }
        /// <summary>
        /// Renames the selected layout, with the same name checks as Save As. The stored record is
        /// renamed from the tab's current Name to the new name. The tab's Name is changed first, so
        /// the second lookup finds it under the new key.
        /// </summary>
        private void button_EditTitle_Click(object sender, System.EventArgs e)
        {
            bool ans = false;
            AdvancedPrintSetupSaveasEditForm f = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myPrintSetup = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MHazinehSetting");
                for (int i = 0; i < myPrintSetup.Count; i++)
                {
                    if ((f._ReportName.Trim() == "LastShow") || (f._ReportName.Trim() == "tabPage_Default"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (f._ReportName.Trim().Replace('ي', 'ی') == myPrintSetup[i].Trim().Replace('ي', 'ی'))
                    {
                        ans = true;
                        break;
                    }
                }
                if (ans)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                else
                {
                    if ((f._ReportName.Trim().Replace('ي', 'ی') == "آخرین نمایش") || (f._ReportName.Trim().Replace('ي', 'ی') == "پیش فرض"))
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    else
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", tabControl1.SelectedTab.Name, f._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = f._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = f._ReportName;
                    }
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// The built-in default and last-show tabs cannot be deleted. After confirmation, the
        /// stored layout is deleted by tab key and its tab is removed.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, System.EventArgs e)
        {
            if ((tabControl1.SelectedTab == null) || (tabControl1.SelectedTab.Name.Trim() == "tabPage_Default") || (tabControl1.SelectedTab.Name.Trim() == "LastShow"))
                return;
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }

        }
        /// <summary>
        /// Stores the chosen layout name as this user's preferred layout, which Load reads on the
        /// next opening.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MHazinehRepDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Refreshes the layout combo whenever a tabControl2 page is selected, because tabs may
        /// have been added, renamed or removed. A stored last-show preference selects combo index
        /// 1, the second tab. Any other stored name is set as the combo text.
        /// </summary>
        private void tabControl2_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string myValue = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MHazinehRepDefaultName");
            if (myValue == "") { comboBox_TarhPrint.SelectedIndex = 0; }
            else
            {
                if (myValue.Trim().Replace('ي', 'ی') == "آخرین نمایش") comboBox_TarhPrint.SelectedIndex = 1;
                else comboBox_TarhPrint.Text = myValue;
            }
        }
        /// <summary>
        /// Writes every grid row to the user's stored layout named by the selected tab's text. It
        /// is called by Save, by tabControl1_Deselecting while the tab being left is still
        /// selected, and by FormClosing.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myData = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA myrow = new AdvancedPrintSetupDATA();
                myrow.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myrow.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myrow.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myrow.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myrow.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myrow.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myrow.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myrow.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myrow.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myrow.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myrow.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                myData.Add(myrow);
            }

            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", tabControl1.SelectedTab.Text, myData);
        }


        /// <summary>
        /// Loads the layout that belongs to the newly selected tab into the grid. The default tab
        /// always gets the built-in seven columns on a fresh data object. The last-show tab loads
        /// its stored rows, or those defaults when nothing is stored. Any other tab loads the
        /// layout stored under its key.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;// برای آنکه جدول نمیخواهد اطلاعاتش ذخیره شوند

                int prioty;

                if (e.TabPage.Name.Trim() == "tabPage_Default")
                {
                    gridEX_Table.ClearItems();
                    prioty = 1;
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("SanadNumber", "شماره سند", "شماره سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("SanadDate", "تاریخ", "تاریخ", true, prioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Sharh", "شرح", "شرح", true, prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("Bed", "بدهکار", "بدهکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                    FillList("Bes", "بستانکار", "بستانکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    FillList("Mandeh", "باقیمانده", "باقیمانده", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);

                    gridEX_Table.Row = 0;

                }
                else
                    if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", "آخرين نمايش");
                        if (myAdvancedPrintSetupData.Count > 0)
                        {
                            fillmyTableGridData(myAdvancedPrintSetupData);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            prioty = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("SanadId", "شماره ثابت سند", "شماره ثابت سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                            FillList("SanadNumber", "شماره سند", "شماره سند", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("SanadDate", "تاریخ", "تاریخ", true, prioty++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                            FillList("Sharh", "شرح", "شرح", true, prioty++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                            FillList("Bed", "بدهکار", "بدهکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 20, Color.White.ToArgb());
                            FillList("Bes", "بستانکار", "بستانکار", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                            FillList("Mandeh", "باقیمانده", "باقیمانده", true, prioty++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    else
                    {
                        IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(myAdvancedPrintSetupData);
                    }

            }
        }

        /// <summary>
        /// Opens a font dialog preset from the stored TozihateTitr settings, decoded the same way
        /// as in Load. On OK, the choice goes into myAdvancedPrintData and the settings store. The
        /// size is rounded to even, so 10.5 becomes 10 and 11.5 becomes 12. The button is hidden by
        /// Load.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            FontStyle mytyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                mytyle = System.Drawing.FontStyle.Bold;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                mytyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                mytyle = mytyle | FontStyle.Italic;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                mytyle = mytyle | FontStyle.Strikeout;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                mytyle = mytyle | FontStyle.Underline;


            float mySize;
            mySize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (mySize == 0) mySize = 10;
            string myName;
            myName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myName == "") myName = "Tahoma";
            int myColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(myName, mySize, mytyle);

            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(myColor);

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
        /// Keeps the code box in step with the combo. button1_Click uses an empty code to refuse
        /// printing.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                ExpenseCenterDATA myDATA = m_ExpenseCenterDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_CustomerCode.Text = myDATA.ExpenseCenterId.ToString();
            }
            else
                textBox_CustomerCode.Text = "";
        }

        /// <summary>
        /// Any cell edit marks the layout as unsaved.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Asks to save only when tracking is on, there are unsaved edits and the tab being left is
        /// not the default one. The flag is cleared before asking, so answering No discards the
        /// pending prompt. Yes saves to the tab being left, because it is still the selected tab.
        /// </summary>
        private void tabControl1_Deselecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
        {
            if ((e.TabPage != null) && (myTableChangedByUser) && (myTableChenged) && (e.TabPage.Name.Trim() != "tabPage_Default"))
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    SavemyTable();
                }
            }
        }
        /// <summary>
        /// With unsaved edits on a tab other than the default one, the user first confirms leaving,
        /// and No cancels the close. Yes then offers to save to the selected tab before the form
        /// closes.
        /// </summary>
        private void MHazinehAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((myTableChangedByUser) && (myTableChenged) && (tabControl1.SelectedTab.Name.Trim() != "tabPage_Default"))
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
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
        /// After confirmation, deletes the stored last-show layout and clears the unsaved flag so
        /// that FormClosing does not prompt. The form then closes, so the next opening falls back
        /// to the default columns for LastShow.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MHazinehSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }

        }
    }
}
