/*
 * Checks a hardware lock before the form is used, and builds the form in one of four starting
 * modes. CheckTinyPlus finds the lock either locally or, when SplashForm._Network is set, through
 * a path from DataBaseDA. It then reads the lock's error code and data through myBookPlus, and
 * every failure sets _NoSagmali, disconnects, shows a message and exits the application. Each
 * constructor first runs the same setup: controls, data-access objects, a fresh AutoMaliData, a
 * date, and the cash-box and POS-bank combo boxes. Three constructors then narrow the transaction
 * radio buttons to one direction and preload the customer, account-code label and amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.Model;


namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// checking the lock
        /// </summary>
        private void CheckTinyPlus()
        {
            // The local and network branches differ only in how the lock is found: FindFirstTPlus
            // takes the user key and both safe keys, while FindNetTPlus takes the database's lock
            // path and the user key. After that, both branches run the same chain of checks in the
            // same order.
            if (SplashForm._Network == false)
            {
                myBookPlus.FindFirstTPlus(userkeytxt, strSafeKey1, strSafeKey2);
                // The error code is compared as text after ToString, so only the exact strings "0"
                // and "1" pass. Any other value, for example "5", goes to the failure branch, and
                // TinyPlussErroCode("5") supplies the message text.
                string myErrorCode = "";
                myErrorCode = myBookPlus.GetTPlusErrorCode().ToString();
                if (myErrorCode != "1" && myErrorCode != "0")
                {
                    // Every failure path does the same steps in the same order: set _NoSagmali,
                    // release the lock connection, show a modal right-to-left message, exit the
                    // application, close the form and return. The return keeps the remaining
                    // checks from querying a lock that is already disconnected.
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, this.TinyPlussErroCode(myErrorCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
                else if (myErrorCode == "1")
                {
                    this.CheckTinyHID();
                    return;
                }

                // CheckQuery's result gates the rest of the chain. A false result ends the check
                // here with the structure message, before any lock data is read.
                bool myFimite = CheckQuery();
                if (myFimite == false)
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "ساختار قفل به هم ریخته است", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }

                // The product code read from the lock is trimmed and must equal the expected
                // literal exactly, including case. If it differs, the lock is rejected with the
                // ownership message.
                if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.enumProdCode).ToString().Trim() != "Feriwelvevik")
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }
                string myTahatMojavez = "";
                // The user-count field only has to be non-blank after trimming; its value is not
                // otherwise checked. An empty field is rejected with the same ownership message
                // used for a wrong product code.
                myTahatMojavez = myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.enumNumUser1).ToString().Trim();
                if (myTahatMojavez.Trim().Length == 0)
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }
            }
            else
            {
                //بررسی قفل در شبکه
                DataBaseDA myDAWelvevikDataBase = new DataBaseDA();
                myBookPlus.FindNetTPlus(myDAWelvevikDataBase.myLockPath, userkeytxt);
                string myErrorCode = "";
                myErrorCode = myBookPlus.GetTPlusErrorCode().ToString();
                // Same code rules as the local branch: "1" defers to CheckTinyHID, "0" continues,
                // and anything else fails with the text from TinyPlussErroCode.
                if (myErrorCode != "1" && myErrorCode != "0")
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, this.TinyPlussErroCode(myErrorCode), "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit();
                    this.Close();
                    return;
                }
                else if (myErrorCode == "1")
                {
                    this.CheckTinyHID();
                    return;
                }
                // Mirrors the local branch from here on. The structure check comes first, then the
                // product code, then the user-count field, each failing with the same exit
                // sequence.
                bool myFimite = CheckQuery();
                if (myFimite == false)
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "ساختار قفل به هم ریخته است", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }

                if (myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.enumProdCode).ToString().Trim() != "Feriwelvevik")
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }
                string myTahatMojavez = "";
                // A whitespace-only value trims to length zero and is rejected like an empty one.
                myTahatMojavez = myBookPlus.GetTPlusData(TINYLib.EnumTPlusData.enumNumUser1).ToString().Trim();
                if (myTahatMojavez.Trim().Length == 0)
                {
                    _NoSagmali = true;
                    myBookPlus.DisconnectFromTPlus();
                    MsgBox.ShowMessage(0, "این قفل متعلق به شرکت نمونه نمی باشد", "خطای قفل ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    System.Windows.Forms.Application.Exit(); this.Close();
                    return;
                }
            }
        }
 
        // The lock structure check's own logic is not in the first commit, so it refuses.
        private bool CheckQuery()
        {
            // Because this returns a constant, the result of the structure check in CheckTinyPlus
            // does not depend on the lock's contents.
            return false;
        }

        #region Public Warper Date
        TextBox txt_raw_resp = new TextBox();
        string txt_resp = "";
        /// <summary>
        /// These strings are the arguments handed to the lock lookups. The local search uses all
        /// three, and the network search uses only userkeytxt.
        /// </summary>
        string userkeytxt = "USER_KEY_PLACEHOLDER";
        string strSafeKey1 = "SAFE_KEY_1_PLACEHOLDER";
        string strSafeKey2 = "SAFE_KEY_2_PLACEHOLDER";
        #endregion

        #region constructors
        /// <summary>
        /// Constructor for newing Sanad
        /// </summary>
        public AutoMaliForm()
        {
            // InitializeComponent must run first, because every later step writes to
            // designer-created controls such as maskedEditBox1 and the combo boxes.
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SanadDA = new SanadDA();

            // The default constructor leaves every transaction radio button visible and only
            // preselects GetFromCustomer, near the end.
            NeweMode = true;
            this.Text = "امور مالي";


            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            AutoMaliData = new AutomaliFormDATA();
            this.CheckKharji_List = new List<CheckKharjiDTO>();
            // The total-in-words label starts as the zero text followed by the currency unit named
            // in the invoice print settings under "UnitMali".
            label_TotalTextFarsi.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            // The date is taken as today, formatted as Shamsi text for the masked box, then
            // converted back into AutoMaliData.SanadDate. This way the stored date is the one
            // parsed from what the box shows.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            System.Data.DataSet dsSarfasl = new System.Data.DataSet();

            // Loads the Sarfasl rows whose Col_Code is 101 and whose Moien_Code and Tafzili_Code
            // are empty, binding names for display and SarfaslId as the value.
            dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            // A null SelectedValue after binding means no row could be selected, which is treated
            // as a database problem that closes the form. With exactly one row the combo is
            // hidden, since there is nothing to choose; with two or more it is shown.
            if (comboBox_Sandogh.SelectedValue != null)
            {
                if (comboBox_Sandogh.Items.Count > 1) comboBox_Sandogh.Visible = true;
                else comboBox_Sandogh.Visible = false;
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                this.Close();
            }

            System.Data.DataSet dsBankPos = new System.Data.DataSet();
            // Only active accounts with CustomerId 0 and Pos_Connected 1 are offered. If at least
            // one exists, the POS amount box, account combo and send button are enabled or shown;
            // otherwise all three are disabled or hidden.
            dsBankPos = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = dsBankPos.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_CartBank.Visible = true;
                button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                button_SendToPos.Visible = false;
            }

            // All four constructors hide label15 and the sanad-number box.
            label15.Visible = false;
            textBox_SanadNO.Visible = false;

            this.radioButton_GetFromCustomer.Checked = true;
            // Nulling these locals only drops the local references. The tables stay bound as the
            // combo boxes' DataSource.
            dsSarfasl = null; dsBankPos = null;
        }

        /// <summary>
        /// Constructor for Seal Sanad From Customers List
        /// </summary>
        public AutoMaliForm(bool DaryaftOrPardakht, CustomerData MyCustomerFromCustomerList)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new  BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();

            AutoMaliData = new AutomaliFormDATA();
            this.CheckKharji_List = new List<CheckKharjiDTO>();
            label_TotalTextFarsi.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);

            System.Data.DataSet dsSarfasl = new System.Data.DataSet();
            dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            if (comboBox_Sandogh.SelectedValue != null) 
            {
                if (comboBox_Sandogh.Items.Count > 1) comboBox_Sandogh.Visible = true;
                else comboBox_Sandogh.Visible = false;
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                this.Close();
            }

            System.Data.DataSet dsBankPos = new System.Data.DataSet();
            dsBankPos = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = dsBankPos.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_CartBank.Visible = true;
                button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                button_SendToPos.Visible = false;
            }

            label15.Visible = false;
            textBox_SanadNO.Visible = false;

            this.Text = "امور مالي";

            NeweMode = true;
            // In the receive case, GetFromCustomer is checked and every other listed radio button
            // is hidden, so the user cannot switch the transaction type.
            if (DaryaftOrPardakht)
            {
                this.radioButton_BankToBank.Visible = false;
                this.radioButton_SandoghToBank.Visible = false;
                this.radioButton_BankToSandogh.Visible = false;

                this.radioButton_GetFromCustomer.Checked = true;
                this.radioButton_PayToCustomer.Visible = false;
                this.radioButton_HavalehCustomer.Visible = false;
                this.radioButton_PayTo.Visible = false;
                this.radioButton_GetFrom.Visible = false;
                this.radioButton_Bardasht.Visible = false;
                this.radioButton_BankMozd.Visible = false;
                this.radioButton_Sarmayeh.Visible = false;
                this.radioButton_SendHavalehFromBank.Visible = false;
            }
            else
            {
                // In the pay case, PayToCustomer is checked and GetFromCustomer and the rest of
                // the listed radio buttons are hidden.
                this.radioButton_BankToBank.Visible = false;
                this.radioButton_SandoghToBank.Visible = false;
                this.radioButton_BankToSandogh.Visible = false;

                this.radioButton_GetFromCustomer.Visible = false;
                this.radioButton_PayToCustomer.Checked = true;
                this.radioButton_HavalehCustomer.Visible = false;
                this.radioButton_PayTo.Visible = false;
                this.radioButton_GetFrom.Visible = false;
                this.radioButton_Bardasht.Visible = false;
                this.radioButton_BankMozd.Visible = false;
                this.radioButton_Sarmayeh.Visible = false;
                this.radioButton_SendHavalehFromBank.Visible = false;
            }

            // The customer is stored both as an id and as the full object. The from-account combo
            // is then selected by that same CustomerId, and the customer code is copied into its
            // text box.
            AutoMaliData.CustomerId = MyCustomerFromCustomerList.CustomerId;
            AutoMaliData.theCustomer = MyCustomerFromCustomerList;
            this.comboBox_FromSarfasl.SelectedValue = AutoMaliData.theCustomer.CustomerId;
            this.textBox_CustomerCode.Text = MyCustomerFromCustomerList.CustomerCode;
            // The account-code label shows the three codes joined by spaces. Receiving prefers the
            // Bes codes and falls back to the Bed codes when Col_Code_Bes is empty; paying prefers
            // Bed and falls back to Bes. Example: receiving with Col_Code_Bes "" and Bed codes
            // "201", "3", "7" shows "201 3 7". A null Col_Code_Bes is not equal to "", so the Bes
            // branch is still taken.
            if (DaryaftOrPardakht)
            {
                if (MyCustomerFromCustomerList.Col_Code_Bes != "")
                {
                    this.label_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bes + " " +
                                                   MyCustomerFromCustomerList.Moien_Code_Bes + " " +
                                                   MyCustomerFromCustomerList.Tafzili_Code_Bes;
                }
                else
                {
                    this.label_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bed + " " +
                                                 MyCustomerFromCustomerList.Moien_Code_Bed + " " +
                                                 MyCustomerFromCustomerList.Tafzili_Code_Bed;
                }
            }
            else
            {
                if (MyCustomerFromCustomerList.Col_Code_Bed != "")
                {
                    this.label_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bed + " " +
                                                   MyCustomerFromCustomerList.Moien_Code_Bed + " " +
                                                   MyCustomerFromCustomerList.Tafzili_Code_Bed;
                }
                else
                {
                    this.label_FromSarfaslCode.Text = MyCustomerFromCustomerList.Col_Code_Bes + " " +
                                                 MyCustomerFromCustomerList.Moien_Code_Bes + " " +
                                                 MyCustomerFromCustomerList.Tafzili_Code_Bes;
                }

            }

            // When starting from a customer, the amount always begins at zero.
            numericEditBox_MablaghDaryafti.Value = 0;
            dsSarfasl = null; dsBankPos = null;

        }
        
        /// <summary>
        /// Constructor For creating sanad from tasviyeh
        /// </summary>
        /// <param name="myInvoiceFromTasvieh"></param>
        public AutoMaliForm(InvoiceData myInvoiceFromTasvieh)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();

            _InvoiceFromInvoiceTasvieh = myInvoiceFromTasvieh;

            AutoMaliData = new AutomaliFormDATA();
            this.CheckKharji_List = new List<CheckKharjiDTO>();
            label_TotalTextFarsi.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);

            System.Data.DataSet dsSarfasl = new System.Data.DataSet();
            dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            if (comboBox_Sandogh.SelectedValue != null)
            {
                if (comboBox_Sandogh.Items.Count > 1) comboBox_Sandogh.Visible = true;
                else comboBox_Sandogh.Visible = false;
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                this.Close();
            }

            System.Data.DataSet dsBankPos = new System.Data.DataSet();
            dsBankPos = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = dsBankPos.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_CartBank.Visible = true;
                button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                button_SendToPos.Visible = false;
            }

            label15.Visible = false;
            textBox_SanadNO.Visible = false;

            this.Text = "امور مالي";

            NeweMode = true;
            // Invoice types 'X', 'R' and 'F' select the receive layout, and 'K' and 'Y' select the
            // pay layout. Any other type matches neither case, so the radio buttons keep their
            // designer state.
            switch (myInvoiceFromTasvieh.InvoiceType)
            {
                case 'X':
                case 'R':
                case 'F':
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Checked = true;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;
                    break;
                case 'K':
                case 'Y':
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Checked = true;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;
                    break;
            }

            AutoMaliData.CustomerId = myInvoiceFromTasvieh.CustomerId;
            // The customer object comes from the invoice and is dereferenced right away, so the
            // invoice must carry a non-null theCustomer.
            AutoMaliData.theCustomer = myInvoiceFromTasvieh.theCustomer;
            this.comboBox_FromSarfasl.SelectedValue = AutoMaliData.theCustomer.CustomerId;
            this.textBox_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;

            // The same type-to-direction mapping picks which code set the label prefers: Bes first
            // for 'X', 'R' and 'F', Bed first for 'K' and 'Y'. Each falls back to the other set
            // when its Col_Code is empty. For any other type the label keeps its designer text.
            switch (myInvoiceFromTasvieh.InvoiceType)
            {
                case 'X':
                case 'R':
                case 'F':

                    if (AutoMaliData.theCustomer.Col_Code_Bes != "")
                    {
                        this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " " +
                                                       AutoMaliData.theCustomer.Moien_Code_Bes + " " +
                                                       AutoMaliData.theCustomer.Tafzili_Code_Bes;
                    }
                    else
                    {
                        this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " " +
                                                     AutoMaliData.theCustomer.Moien_Code_Bed + " " +
                                                     AutoMaliData.theCustomer.Tafzili_Code_Bed;
                    }

                    break;

                case 'K':
                case 'Y':
                    if (AutoMaliData.theCustomer.Col_Code_Bed != "")
                    {
                        this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " " +
                                                       AutoMaliData.theCustomer.Moien_Code_Bed + " " +
                                                       AutoMaliData.theCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " " +
                                                     AutoMaliData.theCustomer.Moien_Code_Bes + " " +
                                                     AutoMaliData.theCustomer.Tafzili_Code_Bes;
                    }
                    break;
            }

            // The amount is prefilled with the invoice's FNesieh value.
            numericEditBox_MablaghDaryafti.Value = myInvoiceFromTasvieh.FNesieh;
            dsSarfasl = null; dsBankPos = null;
        }
        
        /// <summary>
        /// Constructor For creating sanadTahator from taxAdvantage
        /// </summary>
        /// <param name="TaxAdvantageData"></param>
        public AutoMaliForm(TaxAdvantageDATA TaxAdvantageData)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();

            // The record is kept in _FromTaxAdvantage, and the sanad looked up by its
            // TahatorSanadId is kept in TahatorSanad. Its date, rather than today's, seeds the
            // date box and AutoMaliData.SanadDate.
            _FromTaxAdvantage = TaxAdvantageData;

            AutoMaliData = new AutomaliFormDATA();
            this.CheckKharji_List = new List<CheckKharjiDTO>();
            label_TotalTextFarsi.Text = "صفر  " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");

            TahatorSanad = m_SanadDA.GetById(this._FromTaxAdvantage.TahatorSanadId);
            this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(TahatorSanad.SanadDate);

            AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);

            System.Data.DataSet dsSarfasl = new System.Data.DataSet();
            dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            if (comboBox_Sandogh.SelectedValue != null)
            {
                if (comboBox_Sandogh.Items.Count > 1) comboBox_Sandogh.Visible = true;
                else comboBox_Sandogh.Visible = false;
            }
            else
            {
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                this.Close();
            }

            System.Data.DataSet dsBankPos = new System.Data.DataSet();
            dsBankPos = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ");
            comboBox_CartBank.DataSource = dsBankPos.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            if (comboBox_CartBank.SelectedValue != null)
            {
                numericEditBox_Pos.Enabled = true;
                comboBox_CartBank.Visible = true;
                button_SendToPos.Visible = true;
            }
            else
            {
                comboBox_CartBank.Visible = false;
                numericEditBox_Pos.Enabled = false;
                button_SendToPos.Visible = false;
            }

            label15.Visible = false;
            textBox_SanadNO.Visible = false;

            this.Text = "امور مالي";

            NeweMode = true;
            // For a settlement record, NeweMode is cleared and the date is replaced by the date of
            // the sanad found by TasviyehSanadId. This overwrites the date just taken from
            // TahatorSanad.
            if(this._FromTaxAdvantage.IsTasviyeh)
            {
                NeweMode = false;
                SanadDATA myTasvieyhSanad = m_SanadDA.GetById(this._FromTaxAdvantage.TasviyehSanadId);
                this.maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(myTasvieyhSanad.SanadDate);
                AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
            }
              

            // A positive FinalSum selects paying, with that value as the amount. Zero or a
            // negative value selects receiving, with the absolute value. For example, FinalSum
            // -250000 gives a receipt of 250000, and 0 gives a receipt of 0.
            if (this._FromTaxAdvantage.FinalSum > 0)
            {
                this.radioButton_BankToBank.Visible = false;
                this.radioButton_SandoghToBank.Visible = false;
                this.radioButton_BankToSandogh.Visible = false;

                this.radioButton_GetFromCustomer.Visible = false;
                this.radioButton_PayToCustomer.Checked = true;
                this.radioButton_HavalehCustomer.Visible = false;
                this.radioButton_PayTo.Visible = false;
                this.radioButton_GetFrom.Visible = false;
                this.radioButton_Bardasht.Visible = false;
                this.radioButton_BankMozd.Visible = false;
                this.radioButton_Sarmayeh.Visible = false;
                this.radioButton_SendHavalehFromBank.Visible = false;
                numericEditBox_MablaghDaryafti.Value = this._FromTaxAdvantage.FinalSum;

            }
            else
            {
                this.radioButton_BankToBank.Visible = false;
                this.radioButton_SandoghToBank.Visible = false;
                this.radioButton_BankToSandogh.Visible = false;

                this.radioButton_GetFromCustomer.Checked = true;
                this.radioButton_PayToCustomer.Visible = false;
                this.radioButton_HavalehCustomer.Visible = false;
                this.radioButton_PayTo.Visible = false;
                this.radioButton_GetFrom.Visible = false;
                this.radioButton_Bardasht.Visible = false;
                this.radioButton_BankMozd.Visible = false;
                this.radioButton_Sarmayeh.Visible = false;
                this.radioButton_SendHavalehFromBank.Visible = false;
                numericEditBox_MablaghDaryafti.Value = Math.Abs(this._FromTaxAdvantage.FinalSum);
            }

            // The amount, the from-account combo and its button are disabled, so the values
            // derived from the record cannot be edited.
            numericEditBox_MablaghDaryafti.Enabled = false;
            comboBox_FromSarfasl.Enabled = false;
            button_From.Enabled = false;

            // The counter-account is the customer id stored under the setting
            // "DefaultCustomerIdForTahator". Only an id above zero is looked up.
            int SarfaslDefaultForExitTaxAdvantage = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            if (SarfaslDefaultForExitTaxAdvantage > 0)
            {
                // CustomerId is assigned before the lookup succeeds, so it holds the setting's id
                // even when no such customer is found.
                AutoMaliData.CustomerId = SarfaslDefaultForExitTaxAdvantage; 
                CustomerData theCustomer = m_CustomerDA.GetById(SarfaslDefaultForExitTaxAdvantage);
                if (theCustomer != null)
                {
                    AutoMaliData.theCustomer = theCustomer;
                    this.comboBox_FromSarfasl.SelectedValue = AutoMaliData.theCustomer.CustomerId;
                }
                else
                {
                    MessageBox.Show("مشتري پيش فرض تهاتر يافت نشد");
                    // Instead of closing immediately, the close is attached to the Load event. The
                    // form therefore closes as soon as it loads, with _Closing set to true
                    // beforehand.
                    this.Load += delegate { this._Closing = true; this.Close(); };
                }
            }
            else
            {
                // A missing or non-positive setting gets the same message and deferred close as a
                // customer id that cannot be found.
                MessageBox.Show("مشتري پيش فرض تهاتر يافت نشد");
                this.Load += delegate { this._Closing = true; this.Close(); };
            }
            dsSarfasl = null; dsBankPos = null;
        }
        #endregion
    }
}
