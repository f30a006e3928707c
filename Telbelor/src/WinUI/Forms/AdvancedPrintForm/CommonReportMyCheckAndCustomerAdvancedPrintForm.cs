/*
 * Lets the user lay out, filter, sort and print a report of checks, in one of two modes chosen by
 * the constructor's Customer_MyCheck flag; each mode has its own setting key, SQL text and column
 * set. Load fills three grids: gridEX_Table holds the report columns, gridEX_Sort the sort fields
 * and gridEX_Where the conditions. It then adds one tabControl1 tab per saved column layout and
 * restores saved conditions, after any due-date range passed to the constructor. button1_Click
 * reads all three grids back into myAdvancedPrintData, builds a parameterised WHERE clause and an
 * ORDER BY, fills the dataset and opens the preview. The save, rename and delete handlers store
 * layouts per user. myTableChenged, myTableChangedByUser and myWhereChanged record unsaved edits,
 * so switching tabs and closing the form can offer to save them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.Data;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.Model.PrintDTO;
using Telbelor.DA;
using System.Drawing.Printing;



namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CommonReportMyCheckAndCustomerAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region ******************************************************************************** Variables
        /// <summary>
        /// Carries the column list (Cust_Print), the sort list (Cust_PrintSort), the print options
        /// and the title fonts to the preview form. Selecting the default tab, or an empty
        /// last-view layout, replaces it with a new instance, so any value set on the old one is
        /// lost.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        System.Globalization.PersianCalendar farsiDate;
        /// <summary>
        /// Created in Load in both modes and used for ShamsiToMiladi. The condition-grid handlers
        /// and the due-date rows depend on it, so they must not run before Load.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Chooses between two parallel branches in almost every handler. True uses the
        /// CustomerCheckSetting and CustomerCheckRepDefaultName keys and the customer query; false
        /// uses MyCheckSetting, MyCheckRepDefaultName and the UNION query.
        /// </summary>
        bool Customer_MyCheck = false;
        /// <summary>
        /// When true, Load writes two condition rows from SarresidFrom and SarresidTo into rows 0
        /// and 1, and the restored saved conditions start at row 2.
        /// </summary>
        bool HasSarresidDate = false;
        /// <summary>
        /// Only read when Customer_MyCheck is true. CustomerId 0 selects all customers (any
        /// CustomerSourceId above zero); a positive id limits the report to that one customer and
        /// puts the name in the title.
        /// </summary>
        CustomerData theCustomer;
        /// <summary>
        /// 0 adds the VosoolSanadId &gt; 0 filter and 1 adds VosoolSanadId = 0, together with a
        /// matching title word. Any other value adds neither, so checks of every status are listed.
        /// </summary>
        int CheckStatus;
        /// <summary>
        /// Shamsi date strings passed to ShamsiToMiladi. Only the first 10 characters of the
        /// converted value's text go into the condition.
        /// </summary>
        string SarresidFrom;
        string SarresidTo;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Set by every cell change in gridEX_Table. Cleared when a tabControl1 tab is selected,
        /// when the save prompt on tab deselect is shown, and by the back-to-default button.
        /// Deselecting and FormClosing read it to decide whether to offer a save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false while Load fills the grids and switches tabs, so those programmatic changes
        /// never raise the save prompt. It is set true once, at the end of Load.
        /// </summary>
        bool myTableChangedByUser;
        /// <summary>
        /// Raised by condition edits and by the two row-delete menu overrides. While it is true,
        /// FormClosing writes the condition rows back to storage.
        /// </summary>
        bool myWhereChanged;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        #endregion
        /// <summary>
        /// Only stores the caller's arguments and creates the data objects used to read and save
        /// layouts. The other data-access objects are created in Load, so handlers that use them
        /// rely on Load having run.
        /// </summary>
        public CommonReportMyCheckAndCustomerAdvancedPrintForm(bool _Customer_MyCheck, CustomerData _theCustomer, int _CheckStatus, bool _HasSarresidDate, string _SarresidFrom, string _SarresidTo)
        {
            // Creates the controls and wires the Load, FormClosing, tab and grid handlers from the
            // designer part before any field is set.
            InitializeComponent();

            // Load appends the default columns and sort entries to this instance, so it must exist
            // before Load runs.
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
            Customer_MyCheck = _Customer_MyCheck;
            HasSarresidDate = _HasSarresidDate;
            theCustomer = _theCustomer;
            CheckStatus = _CheckStatus;
            SarresidFrom = _SarresidFrom;
            SarresidTo = _SarresidTo;
        }
        #region ******************************************************************************** Events
        /// <summary>
        /// Runs in this order: print options, printer, mode-specific title and grids, saved layout
        /// tabs, default tab choice, due-date rows, saved conditions, and finally the change flags
        /// are reset. The flags must come last, because tab selection and grid filling above fire
        /// the handlers that set them.
        /// </summary>
        private void CommonReportMyCheckAndCustomerAdvancedPrintForm_Load(object sender, EventArgs e1)
        {
            // Created here rather than in the constructor, so
            // comboBox_TarhPrint_SelectionChangeCommitted, tabControl2_Selected and button4_Click
            // depend on Load having run first.
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            #region Setting
            // The line, orientation and margin options come from the software settings by name and
            // are shared by every report that reads the same names.
            this.checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            this.checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            this.checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            this.integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            this.integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Height values are clamped to a minimum and the clamped value is written back, so the
            // correction is kept. For example, a stored title height of 3 becomes 5, is saved as
            // 5, and the next Load reads 5 unchanged.
            int iReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (iReportTitrHeight < 5)
            {
                iReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", iReportTitrHeight);
            }
            this.integerUpDown_ReportTitrHeight.Value = iReportTitrHeight;
            // Same clamp for row height with a floor of 7: a stored 0 is shown and saved as 7.
            int iRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (iRowHeight < 7)
            {
                iRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", iRowHeight);
            }
            this.integerUpDown_RowHeight.Value = iRowHeight;
            int iBottomHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            // Floor of 10 for the bottom height: a stored 4 is shown and saved as 10, while 12 is
            // left as it is.
            if (iBottomHeight < 10)//کاربران قبلی برای این فیلد عدد وارد شده است که باید نادیده گرفته شود
            {
                iBottomHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", iBottomHeight);
            }
            this.integerUpDown_BottomHeight.Value = iBottomHeight;
            // Column title height uses a floor of 7, with the same write-back as the other
            // heights.
            int iReportColTitleHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (iReportColTitleHeight < 7)
            {
                iReportColTitleHeight = 7;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", iReportColTitleHeight);
            }
            this.integerUpDown_ReportColTitleHeight.Value = iReportColTitleHeight;
            #endregion
            #region Printer
            // Printer and paper are stored per machine, keyed by the host name after trimming and
            // lower-casing, so host names that differ only in case read the same record.
            this.textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            this.textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            #region Setting***
            // Anchors are set here at run time, so these controls stay pinned to the right edge
            // (and stretch where Left is also set) when the form is resized.
            tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.checkBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.textBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.checkBox_HorizentileLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.checkBox_VerticalLine.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button_Save.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button_SaveAs.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button_EditTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button_DeleteTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.comboBox_TarhPrint.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            #endregion
            #endregion
            // The customer-check branch. The other branch repeats most of these steps, so a change
            // to the shared steps has to be made in both.
            if (Customer_MyCheck)
            {
                // The title is built in parts: a fixed prefix, then a status word only when
                // CheckStatus is 0 or 1, then either a generic word for all customers or the
                // chosen customer's first and last name joined by a space.
                this.Text = "گزارش چکهاي ";
                switch (CheckStatus)
                {
                    case 0:
                        this.Text += "وصول شده ";
                        break;
                    case 1:
                        this.Text += "وصول نشده ";
                        break;
                }
                // CustomerId 0 means no single customer was chosen; the WHERE clause built in
                // button1_Click uses the same rule.
                if (theCustomer.CustomerId == 0)
                {
                    this.Text += "اشخاص";
                }
                else
                {
                    this.Text = this.Text + theCustomer.FirstName + " " + theCustomer.LastName;
                }

                m_CommonDA = new CommonDA();
                farsiDate = new System.Globalization.PersianCalendar();
                // Hides the internal name, font-name and direction columns from the user and gives
                // GhalamSize an ellipsis button.
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

                // The save/restore tab is removed only when present; then the colour tab is
                // removed, and the settings tab is left selected.
                TabPage te = tabControl2.TabPages["tabPage_SaveRestore"];
                if (te != null)
                    tabControl2.TabPages.Remove(te);
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                // Gives the Col column ten labelled choices with keys 1 to 10; for example l = 0
                // adds key 1 with the label ending in "1".
                for (int l = 0; l < 10; l++)
                {
                    gridEX_Table.RootTable.Columns["Col"].ValueList.Add(l + 1, "ستون " + (l + 1).ToString());
                }

                #region Fill Table Columns
                // row++ passes the current value and then increments, so the columns get positions
                // 1, 2, 3 ... in the listed order: Radif 1, BackNumber 2, up to Comment 13. The
                // later arguments are visibility, font name, size, ARGB colour, style, sample
                // text, JahateNamayesh (2 for every column) and width.
                int row = 1;
                FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("BackNumber", "پشت نمره", "پشت نمره", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                // Passes the default columns now held in myAdvancedPrintData.Cust_Print to
                // fillmyTableGrid.
                fillmyTableGrid(myAdvancedPrintData);
                #endregion
                #region Fill Sort Coulumns
                // Only SarresidDate has its selection flag set, and every entry has NoeSort 1,
                // which button1_Click turns into ASC. Unless the user changes it, the report is
                // ordered by SarresidDate ascending.
                row = 1;
                FillListSort("BackNumber", "پشت نمره", false, row++, 1);
                FillListSort("CheckNumber", "شماره چک", false, row++, 1);
                FillListSort("BankName", "نام بانک", false, row++, 1);
                FillListSort("BranchName", "شعبه", false, row++, 1);
                FillListSort("AccountNumber", "شماره حساب", false, row++, 1);
                FillListSort("CustomerName", "نام طرف حساب", false, row++, 1);
                FillListSort("SodoorDate", "تاریخ صدور", false, row++, 1);
                FillListSort("SarresidDate", "تاریخ سررسید", true, row++, 1);
                FillListSort("VosoolDate", "تاریخ وصول", false, row++, 1);
                FillListSort("Price", "مبلغ چک", false, row++, 1);
                fillmyGridSort(myAdvancedPrintData);
                #endregion

                // SarresidDate is the only field offered in the condition grid, which is why the
                // operator lists elsewhere only handle that field.
                this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");

                // Clearing the selection first means that setting LastShow raises the Selected
                // event even if LastShow was already the current tab, so the last-view layout is
                // always loaded.
                this.tabControl1.SelectedTab = null;
                this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];
                // Each saved layout name becomes a tab whose key and text are both that name. The
                // last-view name is skipped because LastShow already stands for it, and the
                // comparison replaces Arabic yeh (ي) with Persian yeh (ی) so that both spellings
                // match.
                IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting");
                for (int i = 0; i < fillitList.Count; i++)
                { if ((fillitList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")) tabControl1.TabPages.Add(fillitList[i], fillitList[i]); }

                #region regions "Show Default"
                // The combo lists the tab texts in tab order, so index 0 is always the first tab.
                this.comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                this.comboBox_TarhPrint.SelectedIndex = 0;
                // The stored default name picks the starting tab. Empty keeps index 0; the Persian
                // default name selects tabPage_Default; the Persian last-view name selects
                // LastShow; any other name selects the tab with that key. The combo then shows the
                // stored text.
                string e = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerCheckRepDefaultName");
                if (e == "")
                    this.comboBox_TarhPrint.SelectedIndex = 0;
                else
                {
                    if (e.Trim().Replace('ي', 'ی') == "پیش فرض")
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    else if (e.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    else
                        tabControl1.SelectedTab = tabControl1.TabPages[e.Trim()];
                    this.comboBox_TarhPrint.Text = e;
                }
                #endregion
            }
            else
            {
                // The own-check branch builds the same prefix and status word and ends the title
                // with a fixed word instead of a customer name.
                this.Text = "گزارش چکهاي ";
                switch (CheckStatus)
                {
                    case 0:
                        this.Text += "وصول شده ";
                        break;
                    case 1:
                        this.Text += "وصول نشده ";
                        break;
                }
                this.Text += "خودمان";
                m_CommonDA = new CommonDA();
                farsiDate = new System.Globalization.PersianCalendar();
                gridEX_Table.RootTable.Columns["ColName"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
                gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
                gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;

                TabPage te = tabControl2.TabPages["tabPage_SaveRestore"];
                if (te != null)
                    tabControl2.TabPages.Remove(te);
                tabControl2.TabPages.Remove(tabControl2.TabPages["tabPage_Color"]);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];

                for (int l = 0; l < 10; l++)
                {
                    gridEX_Table.RootTable.Columns["Col"].ValueList.Add(l + 1, "ستون " + (l + 1).ToString());
                }

                #region Fill Table Columns
                // Same defaults as the customer branch but without BackNumber, so the positions
                // shift: CheckNumber 2, BankName 3, up to Comment 12.
                int row = 1;
                FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                fillmyTableGrid(myAdvancedPrintData);
                #endregion
                #region Fill Sort Coulumns
                // The sort list keeps BackNumber in this mode too; it is unselected by default, so
                // it only reaches the ORDER BY if the user selects it.
                row = 1;
                FillListSort("BackNumber", "پشت نمره", false, row++, 1);
                FillListSort("CheckNumber", "شماره چک", false, row++, 1);
                FillListSort("BankName", "نام بانک", false, row++, 1);
                FillListSort("BranchName", "شعبه", false, row++, 1);
                FillListSort("AccountNumber", "شماره حساب", false, row++, 1);
                FillListSort("CustomerName", "نام طرف حساب", false, row++, 1);
                FillListSort("SodoorDate", "تاریخ صدور", false, row++, 1);
                FillListSort("SarresidDate", "تاریخ سررسید", true, row++, 1);
                FillListSort("VosoolDate", "تاریخ وصول", false, row++, 1);
                FillListSort("Price", "مبلغ چک", false, row++, 1);
                fillmyGridSort(myAdvancedPrintData);
                #endregion
                this.gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("SarresidDate", "تاریخ سررسید");
                this.tabControl1.SelectedTab = null;
                this.tabControl1.SelectedTab = this.tabControl1.TabPages["LastShow"];
                // Saved layouts are read under MyCheckSetting, so the two modes never see each
                // other's layouts.
                IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MyCheckSetting");
                for (int i = 0; i < fillitList.Count; i++)
                { if ((fillitList[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")) tabControl1.TabPages.Add(fillitList[i], fillitList[i]); }
                #region regions "Show Default"
                this.comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                this.comboBox_TarhPrint.SelectedIndex = 0;
                string e = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MyCheckRepDefaultName");
                if (e == "")
                    this.comboBox_TarhPrint.SelectedIndex = 0;
                else
                {
                    if (e.Trim().Replace('ي', 'ی') == "پیش فرض")
                        tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                    else if (e.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                        tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                    else
                        tabControl1.SelectedTab = tabControl1.TabPages[e.Trim()];
                    this.comboBox_TarhPrint.Text = e;
                }
                #endregion
            }
            // Starting fonts for the description and title text. The description values are
            // replaced at the end of Load from the invoice print settings, while the title values
            // keep these.
            this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            this.myAdvancedPrintData.TozihateTitrFontSize = 8;
            this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            this.myAdvancedPrintData.TitrFontName = "Tahoma";
            this.myAdvancedPrintData.TitrFontSize = 8;
            this.myAdvancedPrintData.TitrFontStyle = "Bold";
            this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // A due-date range from the caller becomes two complete rows: SarresidFrom with the
            // greater-or-equal wording and SarresidTo with the less-or-equal wording. Each
            // ConditionText has the form SarresidDate >='V', where V is the first 10 characters of
            // the converted date; button1_Click later parses that form with its regex.
            if (HasSarresidDate)
            {
                gridEX_Where.Row = 0;
                gridEX_Where.SetValue("FieldName", "SarresidDate");
                gridEX_Where.SetValue("Condition", "بزرگتر مساوی");
                gridEX_Where.SetValue("ConditionValue", SarresidFrom);
                gridEX_Where.SetValue("ConditionText", "SarresidDate >='" + m_CommonDA.ShamsiToMiladi(SarresidFrom).ToString().Substring(0, 10) + "'");
                // AddItem adds the row being edited, so the next Row index points at the following
                // row.
                gridEX_Where.AddItem();
                gridEX_Where.Row = 1;
                gridEX_Where.SetValue("FieldName", "SarresidDate");
                gridEX_Where.SetValue("Condition", "كوچكتر مساوی");
                gridEX_Where.SetValue("ConditionValue", SarresidTo);
                gridEX_Where.SetValue("ConditionText", "SarresidDate <='" + m_CommonDA.ShamsiToMiladi(SarresidTo).ToString().Substring(0, 10) + "'");
                gridEX_Where.AddItem();
            }

            int i2;
            // Restored rows start after the two date rows when a range was passed. For example,
            // with HasSarresidDate true and three saved conditions, they go to rows 2, 3 and 4,
            // and Row ends at 5.
            int whereStart = HasSarresidDate ? 2 : 0;
            if (Customer_MyCheck)
            {
                // Saved conditions are stored per user and mode key, not per layout, so every
                // layout tab of a mode shares the same restored conditions.
                IList<AdvancedPrintSetupSaveDetailDATA> te = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting");
                for (i2 = 0; i2 < te.Count; i2++)
                {
                    gridEX_Where.Row = whereStart + i2;
                    // The operator list is cleared and, for SarresidDate, refilled with the four
                    // operator keys before the stored Condition is set, so the stored key has a
                    // matching entry. For any other field the list stays empty.
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    switch (te[i2].FieldName)
                    {
                        case "SarresidDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                    }
                    gridEX_Where.SetValue("FieldName", te[i2].FieldName);
                    gridEX_Where.SetValue("Condition", te[i2].Condition);
                    gridEX_Where.SetValue("ConditionValue", te[i2].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", te[i2].ConditionText);
                    gridEX_Where.SetValue("IdValue", te[i2].IdValue);
                    gridEX_Where.AddItem();
                }
                // Leaves the condition grid on the row after the last restored one.
                gridEX_Where.Row = whereStart + i2;
            }
            else
            {
                IList<AdvancedPrintSetupSaveDetailDATA> te = m_AdvancedPrintSetupSaveDetailDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MyCheckSetting");
                for (i2 = 0; i2 < te.Count; i2++)
                {
                    gridEX_Where.Row = whereStart + i2;
                    gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    switch (te[i2].FieldName)
                    {
                        case "SarresidDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                    }
                    gridEX_Where.SetValue("FieldName", te[i2].FieldName);
                    gridEX_Where.SetValue("Condition", te[i2].Condition);
                    gridEX_Where.SetValue("ConditionValue", te[i2].ConditionValue);
                    gridEX_Where.SetValue("ConditionText", te[i2].ConditionText);
                    gridEX_Where.SetValue("IdValue", te[i2].IdValue);
                    gridEX_Where.AddItem();
                }
                gridEX_Where.Row = whereStart + i2;
            }
            // Focuses the column grid on its first row, third column (index 2).
            gridEX_Table.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            // Only from here on do column-grid edits count as user changes. Both change flags are
            // cleared, so the filling and tab switching done above are not treated as unsaved
            // edits.
            myTableChangedByUser = true;
            myTableChenged = false;
            myWhereChanged = false;

            #region GhalamTozihateTitr
            // Builds a FontStyle from the stored text. "bold" sets Bold, "regular" then resets to
            // Regular, and italic, strikeout and underline are OR-ed in. For example, "Bold,
            // Underline" gives Bold|Underline, and a text with none of the words stays Regular.
            FontStyle fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                fontstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                fontstyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                fontstyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                fontstyle |= FontStyle.Underline;

            // A stored size of 0 falls back to 10 and an empty font name falls back to Tahoma; the
            // size is then truncated to int, so 10.5 is stored as 10.
            Single ghalamsizeTozihateTitr = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (ghalamsizeTozihateTitr == 0) ghalamsizeTozihateTitr = 10;
            string ghalamnameTozihateTitr = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (ghalamnameTozihateTitr == "") ghalamnameTozihateTitr = "Tahoma";

            int forecolorcodeTozihateTitrr = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = ghalamnameTozihateTitr;
            myAdvancedPrintData.TozihateTitrFontSize = (int)ghalamsizeTozihateTitr;
            // FontStyle.ToString writes combined flags as a comma list, for example "Bold,
            // Italic", which the parsing above reads back the same way.
            myAdvancedPrintData.TozihateTitrFontStyle = fontstyle.ToString();
            myAdvancedPrintData.TozihateTitrColorCode = forecolorcodeTozihateTitrr;
            #endregion
        }

        /// <summary>
        /// Appends one sort entry to Cust_PrintSort. _Prioty is stored as Perioty; NoeSort 1
        /// produces ASC in button1_Click and any other value produces DESC.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO stDTO = new AdvancedPrintSortDTO();
            stDTO.FieldName = _FieldName;
            stDTO.Onvan = _Onvan;
            stDTO.Entekhab = _Entekhab;
            stDTO.Perioty = _Prioty;
            stDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(stDTO);
        }
        /// <summary>
        /// Appends one report column to Cust_Print. _Col is the position choice shown through the
        /// Col value list, and _Pahana is stored as Pahna, the width that button1_Click and the
        /// save handlers read back from the grid.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana)
        {
            AdvancedTablePrintDTO stDTO = new AdvancedTablePrintDTO();
            stDTO.FieldName = _FieldName;
            stDTO.ColName = _ColName;
            stDTO.OnvaneTitr = _OnvaneTitr;
            stDTO.Namayesh = _Namayesh;
            stDTO.Col = _Col;
            stDTO.GhalamName = _GhalamName;
            stDTO.GhalamSize = _GhalamSize;
            stDTO.GhalamForeColorCode = _GhalamForeColorCode;
            stDTO.GhalamStyle = _GhalamStyle;
            stDTO.NemonehGhalam = _NemonehGhalam;
            stDTO.JahateNamayesh = _JahateNamayesh;
            stDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(stDTO);
        }
        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads the column, condition and sort grids into myAdvancedPrintData, builds and runs the
        /// query, replaces blank values, and opens the preview modally. It stops early when no
        /// column is visible, when the query returns no rows, or when _NoPrinterDefine is set.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_NoPrinterDefine) return;
            // Stops at the first row whose Namayesh is checked. Moving Row is a side effect, so
            // the current row is left on that row, or on the last row if none is checked.
            bool entekhabsoton = false;
            for (int i2 = 0; i2 < this.gridEX_Table.RowCount; i2++)
            {
                this.gridEX_Table.Row = i2;
                entekhabsoton= Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                if(entekhabsoton)
                    break;
            }
            if(!entekhabsoton)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // Fills in Tahoma 8 bold black when a font name or style is null, which happens after
            // the default or empty last-view tab has replaced myAdvancedPrintData.
            if (this.myAdvancedPrintData.TozihateTitrFontName == null || this.myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                #region TozihateTitrSetting
                this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                this.myAdvancedPrintData.TozihateTitrFontSize = 8;
                this.myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
                #endregion
            }
            if (this.myAdvancedPrintData.TitrFontName == null || this.myAdvancedPrintData.TitrFontStyle == null)
            {
                #region TozihateTitrSetting
                this.myAdvancedPrintData.TitrFontName = "Tahoma";
                this.myAdvancedPrintData.TitrFontSize = 8;
                this.myAdvancedPrintData.TitrFontStyle = "Bold";
                this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
                #endregion
            }
            #region Print Setting
            // Copies the current values of the option controls, so edits made after Load are what
            // the preview receives.
            myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;
            myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;
            #endregion
            #region CustPrintField
            // Cust_Print is rebuilt from the grid rather than reused, so the preview gets the
            // user's edits instead of the defaults set in Load. Convert.ToInt32 turns an empty
            // numeric cell into 0.
            this.myAdvancedPrintData.Cust_Print.Clear();
            for (int i2 = 0; i2 < this.gridEX_Table.RowCount; i2++)
            {
                this.gridEX_Table.Row = i2;
                AdvancedTablePrintDTO stDTO = new AdvancedTablePrintDTO();
                stDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                stDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                stDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                stDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                stDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                stDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                stDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                stDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                stDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                stDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                stDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                this.myAdvancedPrintData.Cust_Print.Add(stDTO);
            }
            #endregion
            #region CustPrintColor
            // No colour rules are sent; the colour tab was removed in Load.
            this.myAdvancedPrintData.CustPrintColor = "";
            #endregion
            #region CustPrintWhere
            // Two WHERE texts for the two halves of the own-check UNION: prstr uses dbo.[Check]
            // and peystr uses the Check_1 alias. Both start with (1=1) AND, so every later part
            // can be appended as "X AND ", and one trailing " AND " (5 characters) is cut at the
            // end.
            string prstr = " Where (1=1) AND ";
            string peystr = " Where (1=1) AND ";
            this.myAdvancedPrintData.CustPrintWhere = "";
            if (Customer_MyCheck)
            {
                // In the customer mode the fixed filters go straight into CustPrintWhere, which
                // therefore always starts with WHERE and is never empty; prstr and peystr are not
                // used in this mode.
                this.myAdvancedPrintData.CustPrintWhere = " WHERE  (dbo.[Check].DaryaftSanadId > 0) AND (dbo.[Check].SarfaslSourceId = 0) AND ";
                if (theCustomer.CustomerId > 0)
                {
                    // A positive customer id is written into the text as a quoted literal compared
                    // with CustomerSourceId.
                    this.myAdvancedPrintData.CustPrintWhere += " (dbo.[Check].CustomerSourceId ='" + theCustomer.CustomerId + "') AND ";
                }
                else
                {
                    this.myAdvancedPrintData.CustPrintWhere += " ( dbo.[Check].CustomerSourceId > 0 ) AND ";
                }
                switch (CheckStatus)
                {
                    case 0:
                        this.myAdvancedPrintData.CustPrintWhere += " (dbo.[Check].VosoolSanadId >0 ) AND ";
                        break;
                    case 1:
                        this.myAdvancedPrintData.CustPrintWhere += " (dbo.[Check].VosoolSanadId =0 ) AND ";
                        break;
                }
            }
            else
            {
                // Own-check filters: the same conditions are written twice, once for each table
                // name used in the UNION.
                prstr += "  (dbo.[Check].CustomerSourceId = 1) AND  (dbo.[Check].PardakhtSanadId > 0) AND (dbo.[Check].SarfaslDestId = 0) AND ";
                peystr += "  (Check_1.CustomerSourceId = 1) AND  (Check_1.PardakhtSanadId > 0) AND (Check_1.SarfaslDestId = 0) AND ";
                switch (CheckStatus)
                {
                    case 0:
                        prstr += " ( dbo.[Check].VosoolSanadId >0 ) AND ";
                        peystr += " ( Check_1.VosoolSanadId >0 ) AND ";
                        break;
                    case 1:
                        prstr += " ( dbo.[Check].VosoolSanadId = 0 ) AND ";
                        peystr += " ( Check_1.VosoolSanadId = 0 ) AND ";
                        break;
                }
            }
            // Rows missing any of the four condition cells are deleted before the clause is built,
            // so only complete rows reach the regex step.
            for (int i = 0; i < this.gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || this.gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                {
                    this.gridEX_Where.CurrentRow.Delete();
                }
            }
            // Each ConditionText is split by the regex into column name, operator (<>, >=, <= or
            // =) and the quoted value without its quotes. The value becomes a parameter instead of
            // literal text. For example, SarresidDate >= 'V' becomes "( SarresidDate >=
            // @WhereValue0) AND " with @WhereValue0 = V. Text that does not match the pattern is
            // skipped without a message.
            List<SqlParameter> whereParameters = new List<SqlParameter>();
            for (int i = 0; i < this.gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                if (this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    Match conditionMatch = Regex.Match(this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text, @"^\s*(\w+)\s*(<>|>=|<=|=)\s*'([^']*)'\s*$");
                    if (conditionMatch.Success)
                    {
                        // The parameter name is numbered by how many were accepted so far, so the
                        // names stay unique (@WhereValue0, @WhereValue1, ...) even when rows are
                        // skipped.
                        string parameterName = "@WhereValue" + whereParameters.Count.ToString();
                        this.myAdvancedPrintData.CustPrintWhere += "( " + conditionMatch.Groups[1].Value + " " + conditionMatch.Groups[2].Value + " " + parameterName + ") AND ";
                        whereParameters.Add(new SqlParameter(parameterName, conditionMatch.Groups[3].Value));
                    }
                }
            }
            // Cuts the trailing " AND ". In the own-check mode the condition text is appended to
            // both prstr and peystr, so each parameter appears once in each half of the UNION and
            // takes the same value. When no condition was accepted, only the fixed texts are
            // trimmed.
            if (this.myAdvancedPrintData.CustPrintWhere.Length > 0)
            {
                this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere.Substring(0, this.myAdvancedPrintData.CustPrintWhere.Length - 5);
                prstr = prstr + this.myAdvancedPrintData.CustPrintWhere;
                peystr = peystr + this.myAdvancedPrintData.CustPrintWhere;
            }
            else
            {
                prstr = prstr.Substring(0, prstr.Length - 5);
                peystr = peystr.Substring(0, peystr.Length - 5);
            }
            // Keeps one empty row so that the user still has a row in which to enter a condition.
            if (this.gridEX_Where.RowCount == 0)
            {
                this.gridEX_Where.AddItem();
            }
            #endregion
            #region CustPrintSort
            // Each selected sort row adds "Field ASC ," or "Field DESC ,". If any was added, the
            // final two characters " ," are cut. For example, SarresidDate ascending and Price
            // descending give " Order By SarresidDate ASC ,Price DESC". With no selection it
            // becomes a single space, so nothing is appended to the query.
            this.myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                this.gridEX_Sort.Row = i;
                if (Convert.ToBoolean(this.gridEX_Sort.GetValue("Entekhab")) == true)
                {
                    if (Convert.ToInt32(this.gridEX_Sort.GetValue("NoeSort")) == 1)
                        this.myAdvancedPrintData.CustPrintSortStr += this.gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    else
                        this.myAdvancedPrintData.CustPrintSortStr += this.gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                }
            }
            // Checking for ASC also matches DESC, since DESC contains ASC; either way this tells
            // whether at least one sort field was added.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 ||
                myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                this.myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                this.myAdvancedPrintData.CustPrintSortStr = " ";
            }
            #endregion
            CommonReportMyCheckAndCustomer_DataSet dstPrint = new CommonReportMyCheckAndCustomer_DataSet();
            string constr = SplashForm.ConStr;
            using (SqlConnection con = new SqlConnection(constr))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                if (Customer_MyCheck)
                {
                    // Customer query: checks joined to Customer through CustomerSourceId and to
                    // Banks, with the customer's full name aliased as CustomerName. The selected
                    // names match the FieldName keys given to FillList; Radif is not a query
                    // column.
                    cmd.CommandText = @"SELECT     dbo.[Check].CheckNumber, dbo.Banks.BankName,  dbo.[Check].BranchName, dbo.[Check].AccountNumber, 
                      dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, 
                      dbo.Customer.CustomerCode, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate,  
                      dbo.[Check].VosoolDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].BackNumber 
FROM         dbo.[Check] INNER JOIN
                      dbo.Customer ON dbo.[Check].CustomerSourceId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " + myAdvancedPrintData.CustPrintWhere;
                }
                else
                {
                    // Own-check query: a UNION of checks joined to Customer through CustomerDestId
                    // (filtered by prstr) and checks joined to Sarfasl through SarfaslDestId
                    // (filtered by peystr). SarfaslName and SarfaslCode are aliased as
                    // CustomerName and CustomerCode, so both halves fill the same dataset columns.
                    cmd.CommandText = @"SELECT     dbo.[Check].CheckNumber, dbo.Banks.BankName,  dbo.[Check].BranchName, dbo.[Check].AccountNumber, 
                      dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, 
                      dbo.Customer.CustomerCode, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate,  
                      dbo.[Check].VosoolDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].BackNumber 
FROM         dbo.[Check] INNER JOIN
                      dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " + prstr +
                       @" UNION
SELECT     TOP (100) PERCENT Check_1.CheckNumber, Banks_1.BankName,  Check_1.BranchName, Check_1.AccountNumber,
                      dbo.Sarfasl.SarfaslName AS CustomerName, dbo.Sarfasl.SarfaslCode 
                      AS CustomerCode, Check_1.SodoorDate, Check_1.SarresidDate, 
                      Check_1.VosoolDate, Check_1.Price, Check_1.Comment, Check_1.BackNumber 
FROM         dbo.[Check] AS Check_1 INNER JOIN
                      dbo.Sarfasl ON Check_1.SarfaslDestId = dbo.Sarfasl.SarfaslId INNER JOIN
                      dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId " + peystr;
                }
                // The ORDER BY is appended after the whole statement, so in the UNION it sorts the
                // combined rows.
                cmd.CommandText += myAdvancedPrintData.CustPrintSortStr;
                cmd.Parameters.Clear();
                // Adds the parameters named in the WHERE text; the regex step above only ever adds
                // names that it also wrote into that text.
                cmd.Parameters.AddRange(whereParameters.ToArray());
                try
                {
                    con.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        da.SelectCommand = cmd;
                        // A CommandTimeout of 0 lets the fill run without a time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(dstPrint, "CommonReportMyCheckAndCustomerDT");
                    }
                }
                catch (Exception err)
                { MsgBox.ShowMessage(0, err.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
            }

            if(dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Rows.Count==0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            #region Khali hay NUll
            // DBNull converts to an empty string, so nulls count as blank too. Blank string cells
            // become "---" and blank decimal cells become 0; columns of other types keep their
            // blank value.
            for (int r = 0; r < dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Rows.Count; r++)
            {
                for (int c = 0; c < dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Columns.Count; c++)
                {
                    if (dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Rows[r][c].ToString().Trim() == "")
                    {
                        if (dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Columns[c].DataType == typeof(string))
                        {
                            dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Rows[r][c] = "---";
                        }
                        if (dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Columns[c].DataType == typeof(decimal))
                        {
                            dstPrint.Tables["CommonReportMyCheckAndCustomerDT"].Rows[r][c] = 0;
                        }
                    }
                }
            }


            #endregion

            // The preview is modal and receives the dataset, the settings, the mode flag and this
            // form's title.
            CommonReportMyCheckCustomerCheckPreviewForm fr = new CommonReportMyCheckCustomerCheckPreviewForm(dstPrint, myAdvancedPrintData, Customer_MyCheck, this.Text);
            fr.ShowDialog();
            dstPrint = null;
        }

        /// <summary>
        /// Overwrites the layout stored for the selected tab and replaces the stored conditions for
        /// the mode, using the grids as they are now.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Saves the current column grid under a new name and adds a tab for it. The name is
        /// rejected if it matches LastShow or tabPage_Default, if it duplicates a saved name once
        /// Arabic yeh is replaced with Persian yeh, or if it is the Persian last-view or default
        /// name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            if (Customer_MyCheck)
            {


                bool _Name_Tekrari = false;
                AdvancedPrintSetupSaveasEditForm frms = new AdvancedPrintSetupSaveasEditForm();
                if (frms.ShowDialog() == DialogResult.OK)
                {
                    IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting");
                    for (int i = 0; i < fillitList.Count; i++)
                    {
                        if (frms._ReportName.Trim() == "LastShow" || frms._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        // Comparing after the yeh replacement means a name typed with either
                        // keyboard form counts as a duplicate of the same name saved with the
                        // other form.
                        if (frms._ReportName.Trim().Replace('ي', 'ی') == fillitList[i].Trim().Replace('ي', 'ی'))
                        {
                            _Name_Tekrari = true;
                            break;
                        }
                    }
                    if (_Name_Tekrari)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }


                    if (frms._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frms._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> CustPrint = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < this.gridEX_Table.RowCount; i++)
                        {
                            this.gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA stDTO = new AdvancedPrintSetupDATA();
                            stDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                            stDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                            stDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                            stDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                            stDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                            stDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                            stDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                            stDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                            stDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                            stDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                            stDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                            CustPrint.Add(stDTO);
                        }
                        // The new tab gets the name as both key and text, the same way Load builds
                        // the saved-layout tabs, so later lookups by Name find it. The combo is
                        // rebuilt from the tabs the next time tabControl2_Selected runs.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", frms._ReportName, CustPrint))
                        {
                            tabControl1.TabPages.Add(frms._ReportName, frms._ReportName);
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
                    // Returns the lower tab control to the settings page after every save attempt
                    // that got past the duplicate check.
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else
            {
                bool _Name_Tekrari = false;
                AdvancedPrintSetupSaveasEditForm frms = new AdvancedPrintSetupSaveasEditForm();
                if (frms.ShowDialog() == DialogResult.OK)
                {
                    // Own-check mode: same validation and saving as above, under MyCheckSetting.
                    IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MyCheckSetting");
                    for (int i = 0; i < fillitList.Count; i++)
                    {
                        if (frms._ReportName.Trim() == "LastShow" || frms._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (frms._ReportName.Trim().Replace('ي', 'ی') == fillitList[i].Trim().Replace('ي', 'ی'))
                        {
                            _Name_Tekrari = true;
                            break;
                        }
                    }
                    if (_Name_Tekrari)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }


                    if (frms._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frms._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> CustPrint = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < this.gridEX_Table.RowCount; i++)
                        {
                            this.gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA stDTO = new AdvancedPrintSetupDATA();
                            stDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                            stDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                            stDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                            stDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                            stDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                            stDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                            stDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                            stDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                            stDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                            stDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                            stDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                            CustPrint.Add(stDTO);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", frms._ReportName, CustPrint))
                        {
                            tabControl1.TabPages.Add(frms._ReportName, frms._ReportName);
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
        }
        /// <summary>
        /// Renames the selected layout. The dialog is filled with the current tab text, the new
        /// name goes through the same checks as Save As, and the stored record is found by the
        /// tab's current Name.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            if (Customer_MyCheck)
            {
                bool _Name_Tekrari = false;
                AdvancedPrintSetupSaveasEditForm frms = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                if (frms.ShowDialog() == DialogResult.OK)
                {
                    IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting");
                    for (int i = 0; i < fillitList.Count; i++)
                    {
                        if (frms._ReportName.Trim() == "LastShow" || frms._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (frms._ReportName.Trim().Replace('ي', 'ی') == fillitList[i].Trim().Replace('ي', 'ی'))
                        {
                            _Name_Tekrari = true;
                            break;
                        }
                    }
                    if (_Name_Tekrari)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }


                    if (frms._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frms._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", tabControl1.SelectedTab.Name, frms._ReportName);
                        // Once the Name changes, SelectedTab.Name already holds the new name, and
                        // the next lookup by it still finds this same tab, so its Text is updated
                        // too.
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frms._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frms._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else
            {
                bool _Name_Tekrari = false;
                // Own-check mode: same rename steps, under MyCheckSetting.
                AdvancedPrintSetupSaveasEditForm frms = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
                if (frms.ShowDialog() == DialogResult.OK)
                {
                    IList<string> fillitList = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "MyCheckSetting");
                    for (int i = 0; i < fillitList.Count; i++)
                    {
                        if (frms._ReportName.Trim() == "LastShow" || frms._ReportName.Trim() == "tabPage_Default")
                        {
                            MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                            return;
                        }
                        if (frms._ReportName.Trim().Replace('ي', 'ی') == fillitList[i].Trim().Replace('ي', 'ی'))
                        {
                            _Name_Tekrari = true;
                            break;
                        }
                    }
                    if (_Name_Tekrari)
                    {
                        MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                        return;
                    }


                    if (frms._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frms._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", tabControl1.SelectedTab.Name, frms._ReportName);
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frms._ReportName;
                        tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frms._ReportName;
                    }
                    else
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                    }
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }
        /// <summary>
        /// After confirmation, deletes the stored layout keyed by the selected tab's Name and
        /// removes that tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (Customer_MyCheck)
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
            else
            {
                if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", tabControl1.SelectedTab.Name);
                    tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                    tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
                }
            }
        }

        /// <summary>
        /// Saves the chosen layout name as the user's default. Load and tabControl2_Selected read
        /// it back to pick the starting tab and the combo entry.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Customer_MyCheck)
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "CustomerCheckRepDefaultName", this.comboBox_TarhPrint.Text);
            }
            else
            {
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "MyCheckRepDefaultName", this.comboBox_TarhPrint.Text);
            }
        }

        /// <summary>
        /// Rebuilds the layout combo from the current tabs each time a page of tabControl2 is
        /// selected, so layouts added, renamed or deleted since then are listed. The last-view name
        /// maps to index 1, which holds the second tab's text.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            if (Customer_MyCheck)
            {
                this.comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                this.comboBox_TarhPrint.SelectedIndex = 0;
                string e2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "CustomerCheckRepDefaultName");
                if (e2 == "")
                    this.comboBox_TarhPrint.SelectedIndex = 0;
                else if (e2.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    this.comboBox_TarhPrint.SelectedIndex = 1;
                else
                    this.comboBox_TarhPrint.Text = e2;
            }
            else
            {
                this.comboBox_TarhPrint.Items.Clear();
                for (int i = 0; i < tabControl1.TabPages.Count; i++)
                    this.comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
                this.comboBox_TarhPrint.SelectedIndex = 0;
                string e2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "MyCheckRepDefaultName");
                if (e2 == "")
                    this.comboBox_TarhPrint.SelectedIndex = 0;
                else if (e2.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                    this.comboBox_TarhPrint.SelectedIndex = 1;
                else
                    this.comboBox_TarhPrint.Text = e2;
            }
        }
        /// <summary>
        /// Collects every column row and only the complete condition rows. The layout is stored
        /// under the selected tab's Text, and the conditions under the user and mode alone, so they
        /// are shared by all layouts of that mode.
        /// </summary>
        private void SavemyTable()
        {
            #region Tarh
            IList<AdvancedPrintSetupDATA> CustPrint = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;
                AdvancedPrintSetupDATA stDTO = new AdvancedPrintSetupDATA();
                stDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                stDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                stDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                stDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                stDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                stDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                stDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                stDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                stDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                stDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                stDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));
                CustPrint.Add(stDTO);
            }
            #endregion
            #region ShartHa
            IList<AdvancedPrintSetupSaveDetailDATA> te = new List<AdvancedPrintSetupSaveDetailDATA>();
            for (int i = 0; i < this.gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                AdvancedPrintSetupSaveDetailDATA srtdto = new AdvancedPrintSetupSaveDetailDATA();
                // A row is stored only when all four cells are filled, the same test button1_Click
                // uses before deleting rows.
                if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    srtdto.FieldName = Convert.ToString(this.gridEX_Where.GetValue("FieldName"));
                    srtdto.Condition = Convert.ToString(this.gridEX_Where.GetValue("Condition"));
                    srtdto.ConditionValue = Convert.ToString(this.gridEX_Where.GetValue("ConditionValue"));
                    srtdto.ConditionText = Convert.ToString(this.gridEX_Where.GetValue("ConditionText"));
                    srtdto.IdValue = Convert.ToString(this.gridEX_Where.GetValue("IdValue"));
                    te.Add(srtdto);
                }
            }
            #endregion
            if (Customer_MyCheck)
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", tabControl1.SelectedTab.Text, CustPrint);
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", te);
            }
            else
            {
                m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", tabControl1.SelectedTab.Text, CustPrint);
                m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", te);
            }
        }

        /// <summary>
        /// Loads the layout of the newly selected tab into gridEX_Table and clears the
        /// unsaved-change flag. The default tab is rebuilt from code; LastShow loads the stored
        /// last-view layout or falls back to the code defaults; any other tab loads the layout
        /// stored under its Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (Customer_MyCheck)
            {
                if (e.TabPage != null)
                {
                    this.myTableChenged = false;
                    #region tabPageDefault
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();

                        int row = 1;
                        // A fresh AdvancedPrintDATA discards the earlier settings, including the
                        // description fonts, which is why button1_Click falls back to Tahoma when
                        // it finds those fonts null.
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("BackNumber", "پشت نمره", "پشت نمره", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        fillmyTableGrid(myAdvancedPrintData);
                        gridEX_Table.Row = 0;
                    }
                    #endregion
                    #region LastShow
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        // The last-view layout is read by a fixed Persian name; an empty result
                        // rebuilds the same defaults as the default tab.
                        IList<AdvancedPrintSetupDATA> _myCustPrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", "آخرين نمايش");
                        if (_myCustPrint.Count > 0)
                        {
                            fillmyTableGridData(_myCustPrint);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int row = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            FillList("BackNumber", "پشت نمره", "پشت نمره", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    #endregion
                    else
                    {
                        IList<AdvancedPrintSetupDATA> _myCustPrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(_myCustPrint);
                    }
                }
            }
            else
            {
                // Own-check mode: same steps, with the column set that has no BackNumber and
                // layouts under MyCheckSetting.
                if (e.TabPage != null)
                {
                    this.myTableChenged = false;
                    #region tabPageDefault
                    if (e.TabPage.Name.Trim() == "tabPage_Default")
                    {
                        gridEX_Table.ClearItems();

                        int row = 1;
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                        FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                        FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                        FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                        fillmyTableGrid(myAdvancedPrintData);
                        gridEX_Table.Row = 0;
                    }
                    #endregion
                    #region LastShow
                    else if (e.TabPage.Name.Trim() == "LastShow")
                    {
                        IList<AdvancedPrintSetupDATA> _myCustPrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", "آخرين نمايش");
                        if (_myCustPrint.Count > 0)
                        {
                            fillmyTableGridData(_myCustPrint);
                        }
                        else
                        {
                            gridEX_Table.ClearItems();
                            int row = 1;
                            myAdvancedPrintData = new AdvancedPrintDATA();
                            FillList("Radif", "ردیف", "ردیف", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15);
                            FillList("CheckNumber", "شماره چک", "شماره چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BankName", "نام بانک", "نام بانک", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 25);
                            FillList("BranchName", "شعبه", "شعبه", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("AccountNumber", "شماره حساب", "شماره حساب", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("CustomerName", "نام طرف حساب", "نام طرف حساب", true, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", false, row++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("SodoorDate", "تاریخ صدور", "تاریخ صدور", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("SarresidDate", "تاریخ سررسید", "تاریخ سررسید", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("VosoolDate", "تاریخ وصول", "تاریخ وصول", false, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            FillList("Price", "مبلغ چک", "مبلغ چک", true, row++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 30);
                            FillList("Comment", "توضیحات چک", "توضیحات", false, row++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20);
                            fillmyTableGrid(myAdvancedPrintData);
                        }
                        gridEX_Table.Row = 0;
                    }
                    #endregion
                    else
                    {
                        IList<AdvancedPrintSetupDATA> _myCustPrint = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", tabControl1.SelectedTab.Name);
                        fillmyTableGridData(_myCustPrint);
                    }
                }
            }
        }
        /// <summary>
        /// Opens a font dialog set to the stored description-title font, style and colour, using
        /// the same parsing and fallbacks as the end of Load. On OK, it stores the choice both in
        /// myAdvancedPrintData and in the invoice print settings, so the next Load reads it.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {

            #region GhalamTozihateTitr
            FontStyle fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                fontstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                fontstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                fontstyle |= FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                fontstyle |= FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                fontstyle |= FontStyle.Underline;

            Single ghalamsizeTozihateTitr = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (ghalamsizeTozihateTitr == 0) ghalamsizeTozihateTitr = 10;
            string ghalamnameTozihateTitr = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (ghalamnameTozihateTitr == "") ghalamnameTozihateTitr = "Tahoma";

            int forecolorcodeTozihateTitrr = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(ghalamnameTozihateTitr, ghalamsizeTozihateTitr, fontstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = Color.FromArgb(forecolorcodeTozihateTitrr);
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to the nearest even number, so 10.5 is stored as 10 and
                // 11.5 as 12.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = (fontDialog1.Font.Style).ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
            #endregion

        }
        /// <summary>
        /// Any change marks the conditions for saving on close. A FieldName change adds the
        /// SarresidDate operator keys; EditingCell clears the list before editing, so they are not
        /// added twice. A ConditionValue change rebuilds ConditionText once both the field and the
        /// operator are set.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myWhereChanged = true;

            if (e.Column.Key == "FieldName")
            {
                string te = Convert.ToString(this.gridEX_Where.GetValue("FieldName"));
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "")
                    return;
                else
                {
                    // Builds "Field Op 'V'", where Op is the stored operator key and V is the
                    // first 10 characters of the converted date. For example, SarresidDate with >=
                    // gives SarresidDate >= 'V', which matches the regex in button1_Click.
                    gridEX_Where.SetValue("ConditionText", Convert.ToString(this.gridEX_Where.GetValue("FieldName")) + " " + Convert.ToString(this.gridEX_Where.GetValue("Condition")) + " '" + m_CommonDA.ShamsiToMiladi((string)this.gridEX_Where.GetValue("ConditionValue")).ToString().Substring(0, 10) + "'");
                }
            }
        }
        /// <summary>
        /// Only a ConditionValue button click on a row with a field and an operator opens the
        /// picker, and only for SarresidDate. The picker's prompt text joins the field and operator
        /// cell texts.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string te = ((string)gridEX_Where.GetValue("FieldName")).ToString();
                switch (te)
                {
                    case "SarresidDate":
                        #region
                        IList<string> listTarikhArray = new List<string>();
                        AdvancedPrintColorButtonClickForm frm2 = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 10, 3, listTarikhArray);
                        if (frm2.ShowDialog() == DialogResult.OK)
                        {
                            string _TarikhValue = frm2.retValue.ToString();
                            gridEX_Where.SetValue("ConditionValue", _TarikhValue);
                            // After the picked value is written, the current column moves to the
                            // first column and back to ConditionValue, and then Enter is sent to
                            // that cell.
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            SendKeys.Send("{ENTER}");
                        }
                        #endregion
                        break;
                }
            }


        }
        /// <summary>
        /// Before a FieldName or Condition cell is edited, the operator list is cleared and
        /// refilled for the row's current field, so it only holds the operators for that field; for
        /// any field other than SarresidDate it stays empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(this.gridEX_Where.GetValue("FieldName")))
                {
                    case "SarresidDate":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                }
            }
        }
        /// <summary>
        /// Removes the colour tab only if it is still present; Load has already removed it.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage te = tabControl2.TabPages["tabPage_Color"];
            if (te != null)
                tabControl2.TabPages.Remove(te);
        }
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }
        /// <summary>
        /// Raised before the selection moves, so a Yes here makes SavemyTable store the layout of
        /// the tab being left. The flag is cleared before asking, so the prompt appears once per
        /// batch of edits. Leaving the default tab never prompts.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                this.myTableChenged = false;
                if (MessageBox.Show("آیا تغییرات اعمال شده ، ذخیره گردد ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    SavemyTable();
            }
        }
        /// <summary>
        /// With unsaved column edits on a tab other than the default, the user is asked first
        /// whether to leave: No cancels the close, Yes leads to a second question about saving.
        /// </summary>
        private void CommonReportMyCheckAndCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MessageBox.Show("آیا میخواهید از این فرم خارج شوید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (MessageBox.Show("آیا از تغییرات اعمال شده ، ذخیره گردد ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                        SavemyTable();
                }
                else
                    e.Cancel = true;
            }
            #region Where Save
            // This step runs whenever myWhereChanged is set, whether or not the close was
            // cancelled above, and stores only the complete condition rows under the mode's key.
            if (myWhereChanged)
            {
                IList<AdvancedPrintSetupSaveDetailDATA> te = new List<AdvancedPrintSetupSaveDetailDATA>();
                for (int i = 0; i < this.gridEX_Where.RowCount; i++)
                {
                    this.gridEX_Where.Row = i;
                    AdvancedPrintSetupSaveDetailDATA srtdto = new AdvancedPrintSetupSaveDetailDATA();
                    if (this.gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && this.gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text != "" && this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        srtdto.FieldName = Convert.ToString(this.gridEX_Where.GetValue("FieldName"));
                        srtdto.Condition = Convert.ToString(this.gridEX_Where.GetValue("Condition"));
                        srtdto.ConditionValue = Convert.ToString(this.gridEX_Where.GetValue("ConditionValue"));
                        srtdto.ConditionText = Convert.ToString(this.gridEX_Where.GetValue("ConditionText"));
                        srtdto.IdValue = Convert.ToString(this.gridEX_Where.GetValue("IdValue"));
                        te.Add(srtdto);
                    }
                }
                if (Customer_MyCheck)
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerCheckSetting", te);
                else
                    m_AdvancedPrintSetupSaveDetailDA.Insert(HomePage.CurrentUser_Data.UserId, "MyCheckSetting", te);
            }
            #endregion
        }
        /// <summary>
        /// Runs the base delete, then marks the conditions as changed so that closing the form
        /// stores the shorter set.
        /// </summary>
        protected override void toolStripMenuItem_WhereAllRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereAllRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        /// <summary>
        /// Same as the delete-all override, for deleting a single condition row.
        /// </summary>
        protected override void toolStripMenuItem_WhereOneRowDel_Click(object sender, EventArgs e)
        {
            base.toolStripMenuItem_WhereOneRowDel_Click(sender, e);
            myWhereChanged = true;
        }
        /// <summary>
        /// After confirmation, deletes the stored last-view layout for the current mode and clears
        /// the column-change flag, so FormClosing does not ask to save it again. It then closes the
        /// form; changed conditions are still saved by FormClosing.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, Customer_MyCheck ? "CustomerCheckSetting" : "MyCheckSetting", SafeFarsiStr("آخرین نمایش"));
                this.myTableChenged = false;
                Close();
            }
        }

        #endregion
    }
}
