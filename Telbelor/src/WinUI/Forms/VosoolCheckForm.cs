/*
 * Lists checks that match a chosen processing type so the user can tick some of them, and keeps
 * running totals of all rows and of the ticked rows. The constructor creates the data-access
 * objects and sets default dates, customer and bank account. Load then applies per-user settings,
 * permissions, saved window geometry and column widths. FillGridByType is the single point that
 * rebuilds the grid: it joins a per-type WHERE clause with the shared filter strings
 * CustomerRange, CheckNumberRange, DateRange and CheckPriceRange, orders by ColumnSearch, binds
 * the result and recomputes the totals. The event handlers change FlagSelection, the selected bank
 * account, cash box and customer, or those filter strings, and then call FillGridByType again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Telbelor.DA;
using System.Data;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class VosoolCheckForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects, all created in the constructor before any of them is used. The
        /// event handlers share them, so none may be replaced while the form is open.
        /// </summary>
        BankAccountsDA m_BankAccountsDA;
        BanksDA m_BanksDA;
        CheckDA m_CheckDA;
        SarfaslDA m_SarfaslDA;
        CustomerDA m_CustomerDA;
        SanadDA m_SanadDA;
        /// <summary>
        /// Holds the list that is currently bound as the grid's DataSource. A branch of
        /// FillGridByType that runs no query leaves this list unchanged, so the previous rows are
        /// bound again.
        /// </summary>
        IList<CheckVosoolDTO> myCheckList;
        /// <summary>
        /// The current listing type, which selects a case in FillGridByType's switch. The
        /// constructor starts it at 1. A value with no matching case runs no query and keeps the
        /// last bound list.
        /// </summary>
        int FlagSelection;
        /// <summary>
        /// The current bank account, cash-box Sarfasl row and customer. Null means nothing is
        /// chosen. FillGridByType adds an account filter only when myBankAccount is not null.
        /// </summary>
        BankAccountsDATA myBankAccount = null;
        SarfaslDATA mySarfasl = null;
        CustomerData myCustomer = null;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Set in the constructor when today's Shamsi date string is not 10 characters long or
        /// fails ShamsiDateIsTrue. The constructor then skips all default setup, and Load shows a
        /// message and exits.
        /// </summary>
        bool _ErrorInSystemDateFormat;

        /// <summary>
        /// Controls created and laid out by InitializeComponent, which must run before any of them
        /// is touched.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SanadDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_SelectCkeckTwoDate;
        private System.Windows.Forms.CheckBox checkBox_InsertCheckNumber;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox_SelectBankOrSandogh;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Todate;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابمعكوسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.TextBox textBox_CustomerName;
        private System.Windows.Forms.CheckBox checkBox_CheckNumber;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton_OdatAzVosoolKharji;
        private System.Windows.Forms.TextBox textBox_CheckNumber;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Button button_EstalemCheckIn;
        private System.Windows.Forms.Button button_EstalemCheckOut;
        private System.Windows.Forms.TextBox textBox_CheckPrice;
        private System.Windows.Forms.CheckBox checkBox_CheckPrice;
        private System.Windows.Forms.Button button_CheckOut;
        private System.Windows.Forms.Button button_CheckInAndKharji;
        private System.Windows.Forms.Button button_MandehOfSarfasl;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// The ORDER BY column used by FillGridByType. Between fills it holds a bare grid column
        /// name. It is qualified with dbo.[Check] only while the query is built, and IsSelect,
        /// which is not a database column, falls back to SarresidDate.
        /// </summary>
        string ColumnSearch = "SarresidDate";
        /// <summary>
        /// SQL fragments that each begin with " AND" and are appended to every type's WHERE clause.
        /// An empty string adds no condition, so all four start out unfiltered.
        /// </summary>
        string DateRange = "";
        string CustomerRange = "";
        string CheckNumberRange = "";
        string CheckPriceRange = "";


        /// <summary>
        /// The _FirstRun flag only decides how the grid gets its first rows: by a due-date window
        /// or by an immediate unfiltered fill.
        /// </summary>
        public VosoolCheckForm(bool _FirstRun)
        {
            // InitializeComponent comes first because every line below writes to designer-created
            // controls.
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            m_BanksDA = new BanksDA();
            m_SarfaslDA = new SarfaslDA();
            m_CheckDA = new CheckDA();
            m_SanadDA = new SanadDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            myCheckList = new List<CheckVosoolDTO>();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // The date box receives today's date converted to Shamsi. The rest of the constructor
            // expects a 10-character form of four-digit year, slash, two-digit month, slash,
            // two-digit day, as the Substring(0, 4) below shows.
            maskedEditBox_SanadDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            checkBox_SelectBankOrSandogh.Text = "انتخاب نام بانك ";
            // Either a wrong length or a failed validity check sets the error flag. The second
            // check runs only when the length is already 10.
            if (maskedEditBox_SanadDate.Text.Length != 10)
                _ErrorInSystemDateFormat = true;
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SanadDate.Text))
                _ErrorInSystemDateFormat = true;

            // When the flag is set, none of the defaults below are applied and the grid is never
            // filled, which leaves Load to report the problem.
            if (!_ErrorInSystemDateFormat)
            {
                // The default range runs from the first day of the current Shamsi year to today.
                // The year's first four characters get "/01/01" appended. Both boxes stay disabled
                // until the two-date checkbox is ticked.
                maskedEditBox_FromDate.Text = maskedEditBox_SanadDate.Text.Substring(0, 4) + "/01/01";
                maskedEditBox_Todate.Text = maskedEditBox_SanadDate.Text;
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_Todate.Enabled = false;
                // The customer controls start disabled. They are enabled elsewhere according to
                // checkBox_Customer.
                textBox_CustomerName.Enabled = false;
                button6.Enabled = false;
                // An empty filter lists all customers, and the first one becomes the default
                // customer. Load may replace it with the customer id saved for the user.
                IList<CustomerDTO> MyCustomers = m_CustomerDA.FindDTO("");
                if (MyCustomers.Count > 0)
                {
                    textBox_CustomerName.Text = MyCustomers[0].FirstName + " " + MyCustomers[0].LastName;
                    myCustomer = m_CustomerDA.GetById(MyCustomers[0].CustomerId);
                }
                // The first bank account becomes the default destination, as in the bank-type
                // radio handlers. With no accounts, myBankAccount stays null and textBox1 keeps
                // its designer text.
                IList<BankAccountsDTO> MyAccounts = m_BankAccountsDA.FindDTO("");
                if (MyAccounts.Count > 0)
                {
                    myBankAccount = m_BankAccountsDA.GetById(MyAccounts[0].AccountId);
                    textBox1.Text = "بانك " + MyAccounts[0].BankName + " ";
                    textBox1.Text += MyAccounts[0].Jari_Hasaneh + " ";
                    textBox1.Text += MyAccounts[0].AccountNumber;
                }
                // The picker buttons follow the bank/cash-box checkbox's designer state here. Load
                // and the radio handlers update them later.
                button1.Enabled = checkBox_SelectBankOrSandogh.Checked;
                button_MandehOfSarfasl.Enabled = checkBox_SelectBankOrSandogh.Checked;

                // Type 1 is the starting listing. The switches in Load and in FillGridByType both
                // read this value.
                FlagSelection = 1;

                // On first run no direct fill happens. Setting the two-date checkbox to true
                // raises CheckedChanged only if it was unchecked before.
                if (_FirstRun)
                {
                    // The first-run window runs from today to today plus a configured number of
                    // days. For example, a setting of 7 makes ToDate seven days after today. A
                    // setting of 0 makes the window today alone.
                    maskedEditBox_FromDate.Text = maskedEditBox_SanadDate.Text;
                    DateTime MyToday = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                    int VosoolDayAfterToday = m_SoftwareSettingDA.GetIdByName("DayOfVosoolCheckInFirstRun");
                    MyToday = MyToday.AddDays(VosoolDayAfterToday);
                    maskedEditBox_Todate.Text = m_CommonDA.MiladiToShamsi(MyToday);
                    checkBox_SelectCkeckTwoDate.Checked = true;

                }
                else
                {
                    // Outside first run the grid is filled at once, with all range strings still
                    // empty, so every check of type 1 is listed.
                    FillGridByType(FlagSelection);
                }

                // Every second row gets a light steel blue background with black text.
                DataGridViewCellStyle MyCellStyleAlternating = new DataGridViewCellStyle();
                MyCellStyleAlternating.BackColor = Color.LightSteelBlue;
                MyCellStyleAlternating.ForeColor = Color.Black;
                dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(MyCellStyleAlternating);
            }
        }

        /// <summary>
        /// Load applies everything that depends on the user: visible buttons, window geometry,
        /// saved checkbox states and column widths. It runs only after the constructor has decided
        /// whether the date format is usable.
        /// </summary>
        private void VosoolCheckForm_Load(object sender, EventArgs e)
        {


            // A bad date format ends the application. The return stops Load from going on to touch
            // controls and settings the constructor never set up.
            if (_ErrorInSystemDateFormat)
            {
                MessageBox.Show("لطفا قالب بندی تاریخ ویندوز را اصلاح فرمایید");
                Application.Exit();
                this.Close();
                return;
            }

            // Selecting the grid gives it focus. Its current row, if any, then has its hidden
            // Comment cell shown in textBox3.
            this.Text = "اعلام وصول چكها";
            dataGridView1.Select();
            if (dataGridView1.CurrentRow != null)
                textBox3.Text = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
            // For these TAG_CODE values the two inquiry buttons are hidden. Any other value leaves
            // them as the designer set them.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    button_EstalemCheckIn.Visible = false;
                    button_EstalemCheckIn.Enabled = false;
                    button_EstalemCheckOut.Visible = false;
                    button_EstalemCheckOut.Visible = false;
                    break;
                default: break;
            }

            // The check-in-and-kharji button stays only for users who have that permission or are
            // supervisors. The check-out button below uses the same rule with its own permission.
            bool MyCheckInAndKharji = HomePage.CurrentUser_Data.CheckInAndKharji || HomePage.CurrentUser_Data.SuperVisor;
            if (MyCheckInAndKharji == false)
            {
                button_CheckInAndKharji.Enabled = false;
                button_CheckInAndKharji.Visible = false;
            }
            bool MyCheckInAndKharjOut = HomePage.CurrentUser_Data.CheckOut || HomePage.CurrentUser_Data.SuperVisor;
            if (MyCheckInAndKharjOut == false)
            {
                button_CheckOut.Enabled = false;
                button_CheckOut.Visible = false;
            }
            checkBox_InsertCheckNumber.Checked = true;

            // The form is shortened by exactly the strip's height, so the space of the hidden
            // strip is removed.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            // Saved window geometry is applied only when both the saved height and width are
            // positive. When either is 0 (for example, nothing saved yet), the designer size and
            // position are kept, along with any saved Left and Top.
            int VosoolCheckFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormLeft");
            int VosoolCheckFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormTop");
            int VosoolCheckFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormHeight");
            int VosoolCheckFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckFormWidth");

            if (VosoolCheckFormHeight > 0 && VosoolCheckFormWidth > 0)
            {
                Left = VosoolCheckFormLeft;
                Top = VosoolCheckFormTop;
                Height = VosoolCheckFormHeight;
                Width = VosoolCheckFormWidth;
            }

            // This variable holds the saved customer id. A positive id is loaded. If no customer
            // is found, the saved customer-filter setting is switched off and the box and name are
            // cleared, so no stale customer is applied.
            int VosoolChecklHSBankId = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckCustomerId");
            if (VosoolChecklHSBankId > 0)
            {
                myCustomer = m_CustomerDA.GetById(VosoolChecklHSBankId);
                if (myCustomer != null)
                    textBox_CustomerName.Text = myCustomer.FirstName + " " + myCustomer.LastName;
                else
                {
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckCustomer", false);
                    checkBox_Customer.Checked = false;
                    textBox_CustomerName.Text = "";
                }
            }


            // The three checkbox states are restored after the customer lookup, so myCustomer is
            // already set if restoring checkBox_Customer raises CheckedChanged. Each assignment
            // raises that event only when the value really changes.
            checkBox_InsertCheckNumber.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckInsertCheckNumber");
            checkBox_SelectCkeckTwoDate.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckTwoDate");
            // This switch saves the current bank/cash-box checkbox state into the setting for the
            // current type; it does not read that setting. Types 1, 3, 4, 6 and 8 share the bank
            // setting, type 2 uses the cash-box setting, and any other type saves nothing.
            checkBox_Customer.Checked = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckCustomer"); switch (FlagSelection)
            {
                case 1:
                case 3:
                case 4:
                case 6:
                case 8:
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank", checkBox_SelectBankOrSandogh.Checked);
                    break;
                case 2:
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectSandogh", checkBox_SelectBankOrSandogh.Checked);
                    break;

            }
       

            // Each column's width is read from a per-user setting named "ColVosoolCheckForm" plus
            // the column name. A missing or non-positive value falls back to 100, so a column with
            // no saved width, such as Price on first use, becomes 100 pixels wide.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                int _ColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColVosoolCheckForm" + dataGridView1.Columns[i].Name);
                if (_ColumnWidth > 0)
                    dataGridView1.Columns[i].Width = _ColumnWidth;
                else
                    dataGridView1.Columns[i].Width = 100;
            }

            // Focus ends on the document date box, not the grid, when the form opens.
            maskedEditBox_SanadDate.Select();

        }

        /// <summary>
        /// Rebuilds the grid for the given type. It normalises ColumnSearch, runs the type's query
        /// with the shared range strings and ordering, and sets which columns are visible. It then
        /// applies read-only flags and headers, turns ColumnSearch back into a bare name, selects
        /// the first row, and resets all four totals.
        /// </summary>
        void FillGridByType(int mySelection)
        {
            // The header-click handler may pass an already qualified name such as
            // "dbo.[Check].BranchName". That does not equal "BranchName", so it is not prefixed a
            // second time. A bare "BranchName" becomes "dbo.[Check].BranchName".
            if (ColumnSearch == "IsSelect")
                ColumnSearch = "SarresidDate";

            else if (ColumnSearch == "BranchName" ||
                ColumnSearch == "BranchNumber" ||
                ColumnSearch == "AccountNumber")
                ColumnSearch = "dbo.[Check]." + ColumnSearch;

            // Each case tests the check's document id columns for zero or positive values and adds
            // the four range strings. A case that shows a different date swaps which date column
            // is visible.
            switch (mySelection)
            {
                case 1://PardakhtNotVosool
                    // With the bank checkbox on and an account set, the query is limited to that
                    // AccountIdSource. With no account but non-empty text, no account filter is
                    // added. With neither, no query runs at all.
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || textBox1.Text.Trim() != "")
                        {
                            if (myBankAccount != null)
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                         " AND VosoolSanadId=0 " +
                                         " AND BargashtSanadId=0" +
                                       string.Format(" AND dbo.[Check].AccountIdSource={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                            else
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                        " AND VosoolSanadId=0 " +
                                        "  AND BargashtSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                        }
                    }
                    else
                        myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                           "  AND BargashtSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = false;
                    dataGridView1.Columns["SanadNumber"].Visible = true;
                    dataGridView1.Columns["SanadDate"].Visible = true;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Types 2 and 3 share one query and column layout. They show the same rows and
                // differ only in the destination picker their radio handlers set up.
                case 2://PardakhtToVosool
                case 3://PardakhtIveVosool
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                    " AND VosoolSanadId=0 " +
                                                                    " AND KharjSanadId=0" +
                                                                    " AND BargashtSanadId=0" +
                                                                    " AND AccountIdDest=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = true;
                    dataGridView1.Columns["SanadDate"].Visible = true;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 4 needs AccountIdDest greater than 0. With the bank checkbox on, the chosen
                // account narrows it further. With the checkbox on but no account set, no query
                // runs and the previous list is bound again.
                case 4://Sandogh
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null)
                            myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                          " AND AccountIdDest>0" +
                                                                          " AND BargashtSanadId=0" +
                                                                          string.Format(" AND AccountIdDest={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    }
                    else
                        myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                      " AND VosoolSanadId=0 " +
                                                                      " AND AccountIdDest>0" +
                                                                      " AND BargashtSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // The range strings are appended inside both OR groups because SQL binds AND
                // tighter than OR. Appended once after the second group, a customer filter would
                // limit only the KharjSanadId rows and let every matching DaryaftSanadId row
                // through.
                case 5://Havalejat
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where " +
                                                                    " ( DaryaftSanadId>0" +
                                                                    " AND BargashtSanadId=0" +
                                                                    " AND  VosoolSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange + ") " +
                                                                    " OR " +
                                                                    "( KharjSanadId >0" +
                                                                    " AND BargashtSanadId=0" +
                                                                    " AND  VosoolSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange + ") ", " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = true;
                    dataGridView1.Columns["SanadDate"].Visible = true;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 6 lists paid checks with a positive VosoolSanadId. It shows VosoolDate in
                // place of the due date and hides the document columns.
                case 6://PardakhtVosool
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null)
                            myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId>0 " +
                                                                          string.Format(" AND dbo.[Check].AccountIdSource={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    }
                    else
                        myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                      " AND VosoolSanadId>0  " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = false;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["VosoolDate"].Visible = true;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 7 has no account filter and lists received checks whose VosoolSanadId is
                // positive.
                case 7://PardakhtOrHavalehVosool
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                   " AND VosoolSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["VosoolDate"].Visible = true;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 8 matches type 4 without the BargashtSanadId=0 condition.
                case 8://SandoghVosool
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null)
                            myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                          " AND AccountIdDest>0" +
                                                                          string.Format(" AND AccountIdDest={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    }
                    else
                        myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                      " AND VosoolSanadId=0 " +
                                                                      " AND AccountIdDest>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);

                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 9 lists received checks with a positive BargashtSanadId and no Vosool id,
                // and shows BargashtDate as the only date column.
                case 9://PardakhtOrHavalehBargashti
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                    " AND VosoolSanadId=0 " +
                                                                    " AND BargashtSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = false;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = true;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 10 lists received checks with a positive KharjSanadId and no Vosool id, and
                // shows both the due date and KharjiDate.
                case 10://PardakhtOrHavalehKharji
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                    " AND VosoolSanadId=0 " +
                                                                    " AND KharjSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = true;
                    break;
                // Unlike the other types, which test VosoolSanadId for 0 or for a positive value,
                // type 11 matches only rows where it equals -1 exactly.
                case 11://PVosoolKharj
                    myCheckList = m_CheckDA.FindDaryaftiForVosoolDTO(" where DaryaftSanadId>0 " +
                                                                    " AND VosoolSanadId=-1 " +
                                                                    " AND KharjSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = true;
                    dataGridView1.Columns["SanadNumber"].Visible = false;
                    dataGridView1.Columns["SanadDate"].Visible = false;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = true;
                    break;
                // Type 12 repeats type 1's query and layout exactly.
                case 12://PardakhtNotVosool
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || textBox1.Text.Trim() != "")
                        {
                            if (myBankAccount != null)
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                          " AND BargashtSanadId=0" +
                                                                          string.Format(" AND dbo.[Check].AccountIdSource={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                            else
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                        " AND VosoolSanadId=0 " +
                                                                        "  AND BargashtSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                        }
                    }
                    else
                        myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                           "  AND BargashtSanadId=0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = false;
                    dataGridView1.Columns["SanadNumber"].Visible = true;
                    dataGridView1.Columns["SanadDate"].Visible = true;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;
                // Type 13 follows type 12 but requires a positive BargashtSanadId instead of 0.
                case 13://PardakhtNotVosoolBargashty
                    if (checkBox_SelectBankOrSandogh.Checked)
                    {
                        if (myBankAccount != null || textBox1.Text.Trim() != "")
                        {
                            if (myBankAccount != null)
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                          " AND BargashtSanadId>0" +
                                                                          string.Format(" AND dbo.[Check].AccountIdSource={0}", myBankAccount.AccountId) + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                            else
                                myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                        " AND VosoolSanadId=0 " +
                                                                        "  AND BargashtSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                        }
                    }
                    else
                        myCheckList = m_CheckDA.FindPardakhtiForVosoolDTO(" where PardakhtSanadId>0 " +
                                                                          " AND VosoolSanadId=0 " +
                                                                           "  AND BargashtSanadId>0 " + CustomerRange + CheckNumberRange + DateRange + CheckPriceRange, " order by " + ColumnSearch);
                    dataGridView1.DataSource = myCheckList;
                    dataGridView1.Columns["BackNumber"].Visible = false;
                    dataGridView1.Columns["SanadNumber"].Visible = true;
                    dataGridView1.Columns["SanadDate"].Visible = true;
                    dataGridView1.Columns["SarresidDate"].Visible = true;
                    dataGridView1.Columns["VosoolDate"].Visible = false;
                    dataGridView1.Columns["BargashtDate"].Visible = false;
                    dataGridView1.Columns["KharjiDate"].Visible = false;
                    break;


            }
            // These settings run for every type, even one with no case above. Columns are looked
            // up by name and the collection indexer returns null for an unknown name, so each name
            // here must be a property of CheckVosoolDTO.
            dataGridView1.Columns["SanadNumber"].ReadOnly = true;
            dataGridView1.Columns["SanadDate"].ReadOnly = true;
            dataGridView1.Columns["BackNumber"].ReadOnly = true;
            dataGridView1.Columns["CustomerName"].ReadOnly = true;
            dataGridView1.Columns["BankName"].ReadOnly = true;
            dataGridView1.Columns["BranchName"].ReadOnly = true;
            dataGridView1.Columns["CheckNumber"].ReadOnly = true;
            dataGridView1.Columns["AccountNumber"].ReadOnly = true;
            dataGridView1.Columns["SarresidDate"].ReadOnly = true;
            dataGridView1.Columns["VosoolDate"].ReadOnly = true;
            dataGridView1.Columns["BargashtDate"].ReadOnly = true;
            dataGridView1.Columns["Price"].ReadOnly = true;
            // IsSelect is the only editable column. Ticks are made there or through the key,
            // double-click and menu handlers.
            dataGridView1.Columns["IsSelect"].ReadOnly = false;

            // CheckId and Comment are hidden but still bound. CheckId lets ticks be restored by id
            // after a resort, and Comment supplies textBox3.
            dataGridView1.Columns["CheckId"].Visible = false;
            dataGridView1.Columns["Comment"].Visible = false;
            dataGridView1.Columns["SodoorDate"].Visible = false;
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridView1.Columns["BackNumber"].HeaderText = "پشت نمره";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            dataGridView1.Columns["BranchName"].HeaderText = "شعبه";
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چك";
            dataGridView1.Columns["AccountNumber"].HeaderText = "شماره حساب";
            dataGridView1.Columns["SarresidDate"].HeaderText = "تاريخ سررسيد";
            dataGridView1.Columns["VosoolDate"].HeaderText = "تاريخ وصول";
            dataGridView1.Columns["BargashtDate"].HeaderText = "تاريخ برگشت";
            dataGridView1.Columns["KharjiDate"].HeaderText = "تاريخ خرجی";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ";
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            // N0 shows prices with group separators and no decimals, so 1500000 displays as
            // 1,500,000 in a culture whose group separator is a comma.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            // Only the qualifying prefix is removed, so ColumnSearch holds bare names again. The
            // header handler's "IsSelect" test and the normalisation at the top of the next call
            // both expect that form.
            if (ColumnSearch.EndsWith("BranchName"))
                ColumnSearch = "BranchName";
            if (ColumnSearch.EndsWith("BranchNumber"))
                ColumnSearch = "BranchNumber";
            if (ColumnSearch.EndsWith("AccountNumber"))
                ColumnSearch = "AccountNumber";


            // The first row's Price cell becomes current and that row's comment is shown. An empty
            // result clears the comment box instead.
            if (dataGridView1.CurrentRow != null && dataGridView1.RowCount > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells["Price"];

                textBox3.Text = dataGridView1.Rows[0].Cells["Comment"].Value.ToString();
            }
            if (dataGridView1.RowCount == 0)
                textBox3.Text = "";
            // The overall totals are recomputed from every bound row. For example, rows of
            // 1,000,000 and 500,000 give 1,500,000 and a count of 2. The ticked totals are set to
            // zero whatever IsSelect values the fresh list holds.
            decimal Jameh;
            Jameh = 0;
            for (int J = 0; J < dataGridView1.RowCount; J++)
                Jameh += Convert.ToDecimal(dataGridView1.Rows[J].Cells["Price"].Value);
            numericEditBox2.Value = Jameh;
            numericEditBox4.Value = dataGridView1.RowCount;
            numericEditBox3.Value = 0;
            numericEditBox5.Value = 0;


        }



    }
}
