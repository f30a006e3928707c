/*
 * Dialog for registering a discount card for one customer, or for editing an existing card's
 * percentage, active flag and inactivation reason. The first constructor starts in new mode and
 * can fill the card number from a serial-port RFID reader; the second loads a passed
 * CustomerRFIDDATA and locks the card number. On OK, uiButton1_Click checks the input and writes
 * it into the public CustomerRFID_Data field, and FormClosing keeps the dialog open while _Error
 * is set. ReadRFIDCard first confirms that a license card on the reader matches
 * SplashForm._Serial, then reads the card UID and turns it into a decimal string. Checking the
 * welcome-message box prefills an SMS text, which OK inserts as an SMSCenter record.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomerRFIDForm : BaseForm1
    {
        private CustomerRFIDDA m_CustomerRFIDDA;
        /// <summary>
        /// Public so the record built by uiButton1_Click can still be reached once the dialog has
        /// closed.
        /// </summary>
        public CustomerRFIDDATA  CustomerRFID_Data;
        /// <summary>
        /// Set by uiButton1_Click when the card number is empty; FormClosing cancels the close
        /// while it is true, and uiButton2_Click clears it so Cancel can close.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// True only for the first constructor: new cards are always saved active, and only in this
        /// mode can the reader fill the card number.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Customer the card belongs to; supplies FullName for the label and message, CustomerId
        /// for the records and OfficeMobile for the SMS.
        /// </summary>
        private CustomerData _Mycustomer;
        /// <summary>
        /// Reads per-machine settings keyed by the trimmed, lowercased host name, such as the
        /// reader's port name and whether a reader port exists.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// New-card mode: the card number box gets focus and the record is only built when OK is
        /// pressed.
        /// </summary>
        public CustomerRFIDForm(CustomerData _theCust)
        {
            InitializeComponent();

            _Mycustomer = _theCust;
            NewMode = true;

            CustomerRFID_Data = new CustomerRFIDDATA();
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            this.Text = "معرفی کارت تخفیف";
            label_CustomerName.Text = _Mycustomer.FullName;
            // New cards are always active, so the checkbox is checked and hidden; uiButton1_Click
            // ignores it in this mode and sets IsActive to true.
            checkBox_IsActive.Checked = true;
            checkBox_IsActive.Visible = false;
            label_InActiveReason.Visible = false;
            textBox_InActiveReason.Visible = false;
            textBox_RFID.Select();
        }


        /// <summary>
        /// Edit mode: the passed record fills the controls and stays in CustomerRFID_Data, so OK
        /// updates it rather than creating a new one.
        /// </summary>
        public CustomerRFIDForm(CustomerData _theCust, CustomerRFIDDATA  myCustomerRFID)
        {
            InitializeComponent();
            NewMode = false;
            m_CustomerRFIDDA = new CustomerRFIDDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            _Mycustomer = _theCust;

            //کار های مربوط به کارت حاقظه 
            button_ReadRFIDCard.Visible = false;
            // Reading a card would replace the locked card number, so the reader button is both
            // hidden and disabled.
            button_ReadRFIDCard.Enabled = false;
            //کار های مربوط به کارت حاقظه 

            CustomerRFID_Data  =  myCustomerRFID;

            this.Text = "اصلاح کارت تخفیف";
            // FillForm also disables the card number box, so the two lines after it repeat that
            // lock.
            FillForm(CustomerRFID_Data);

            textBox_RFID.ReadOnly = true;
            textBox_RFID.Enabled = false;
            // Setting Checked in FillForm raises CheckedChanged only when the value changes, so
            // the reason fields are hidden here again for an active card.
            if (checkBox_IsActive.Checked)
            {
            label_InActiveReason.Visible = false;
            textBox_InActiveReason.Visible = false;

            }
            textBox_PercentDiscount.Select();
        }

        /// <summary>
        /// Copies a stored card into the controls; the percentage goes through FixedMyNumber so it
        /// looks the same as after the Validated handler.
        /// </summary>
        private void FillForm(CustomerRFIDDATA  myCustomerRFID)
        {
            textBox_RFID.ReadOnly = true;
            textBox_RFID.Enabled = false;
            label_CustomerName.Text = _Mycustomer.FullName;
            textBox_RFID.Text = myCustomerRFID.RFID.ToString();
            textBox_PercentDiscount .Text  = m_CommonDA.FixedMyNumber(myCustomerRFID.TakhfifPersent.ToString());
            checkBox_IsActive.Checked = myCustomerRFID.IsActive;
            textBox_InActiveReason.Text = myCustomerRFID.InActiveReason;
        }

        /// <summary>
        /// Hides the inherited toolbar and shrinks the form by its height so no empty strip is
        /// left; the reader button stays only when SplashForm._Kit contains the CheckMaiferLicense
        /// marker.
        /// </summary>
        private void CustomerRFIDForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") < 0)
                button_ReadRFIDCard.Visible = false;
        }

        /// <summary>
        /// Reads a card only in new mode and only when the marker is found in _Kit at an index
        /// above zero.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
            {
                if (NewMode)
                {
                    ReadRFIDCard();
                }
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form then tries to close, and FormClosing allows
        /// it only if _Error stayed false. An empty card number sets the error; an empty percentage
        /// becomes 0 rather than an error.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_RFID.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_RFID, "لطفا شماره کارت تخفیف را وارد کنید");
            }

            if (textBox_PercentDiscount.Text.Trim() == "")
            {
                textBox_PercentDiscount.Text = "0";
            }

            if (_Error == false)
            {
                if (NewMode)
                {

                    // A fresh object is built on each press, so pressing OK again after an error
                    // starts from clean values.
                    CustomerRFID_Data = new CustomerRFIDDATA();
                    CustomerRFID_Data.RFID = Convert.ToString(textBox_RFID.Text.Trim());
                    CustomerRFID_Data.CustomerId = _Mycustomer.CustomerId;
                    // The key filter accepts '/' as a decimal mark and it is turned into '.', so
                    // "12/5" becomes 12.5.
                    CustomerRFID_Data.TakhfifPersent = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    CustomerRFID_Data.IsActive = true;
                    DateTime mydt = DateTime.Now;
                    // The current time is round-tripped through the Shamsi string and back, so
                    // DefineDate holds what ShamsiToMiladi builds from that string, not
                    // DateTime.Now itself.
                    string MyDate = m_CommonDA.MiladiToShamsi(mydt);
                    CustomerRFID_Data.DefineDate = m_CommonDA.ShamsiToMiladi(MyDate);
                    CustomerRFID_Data.DefineUserId = HomePage.CurrentUser_Data.UserId;
                    CustomerRFID_Data.InActiveReason = textBox_InActiveReason.Text.Trim();

                }
                else
                {
                    // Edit mode updates the existing record; DefineDate and DefineUserId keep
                    // their loaded values.
                    CustomerRFID_Data.RFID = Convert.ToString(textBox_RFID.Text.Trim());
                    CustomerRFID_Data.CustomerId = _Mycustomer.CustomerId;
                    CustomerRFID_Data.TakhfifPersent = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    CustomerRFID_Data.IsActive = checkBox_IsActive.Checked;
                    DateTime mydt = DateTime.Now;
                    string MyDate = m_CommonDA.MiladiToShamsi(mydt);
                    CustomerRFID_Data.InActiveReason = textBox_InActiveReason.Text.Trim();


                }

                //پیام خوش آمدگویی به مشتری کارت مشتریان
                if (checkBox_WellComMessage.Checked == true && textBox_WellComMessage.Text.Trim() != "" && _Mycustomer.OfficeMobile.Trim()!="")
                {
                    // The welcome SMS is stored only when the box is checked, the text is not
                    // blank and the customer has a mobile number; this happens in both modes.
                    SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
                    SMSCenterDATA m_SMSCenterDATA = new SMSCenterDATA();
                    m_SMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    m_SMSCenterDATA.Number = _Mycustomer.OfficeMobile.Trim();
                    m_SMSCenterDATA.Message = textBox_WellComMessage.Text.Trim();
                    // SendSMS false stores the message as not yet sent; this form only inserts the
                    // record and sends nothing itself.
                    m_SMSCenterDATA.SendSMS = false;
                    string mydt = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    m_SMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(mydt);
                    m_SMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    m_SMSCenterDATA.CustomerId = _Mycustomer.CustomerId;

                    m_SMSCenterDA.Insert(m_SMSCenterDATA);
                }
            }
        }

        /// <summary>
        /// Only digits and backspace (char 8) get through, so typed card numbers are numeric; text
        /// set in code, such as a read card ID, does not pass through this filter.
        /// </summary>
        private void textBox_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) == false && (e.KeyChar != (char)8)) { e.Handled = true; }

        }

        /// <summary>
        /// Enter moves focus from the card number to the percentage, then to the active flag, then
        /// to the OK button; this handler and the next two KeyDown handlers form that chain.
        /// </summary>
        private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_PercentDiscount.Select();
            }
        }

        private void textBox_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' and '/' are also allowed as a decimal mark; a minus sign is blocked, so typed
            // values cannot be negative.
            if (e.KeyChar != '.' && e.KeyChar != '/' && char.IsNumber(e.KeyChar) == false && (e.KeyChar != (char)8))
            { e.Handled = true; }
        }

        private void textBox_PercentDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_IsActive.Select();
            }
        }

        private void checkBox_IsActive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Runs when focus leaves the box: blank becomes 0, values above 100 are clamped (150
        /// becomes "100"), and text that does not convert shows the exception message and cancels,
        /// which keeps focus in the box.
        /// </summary>
        private void textBox_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    decimal DarsadTakhfif = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    if (DarsadTakhfif > 100)
                    {
                        textBox_PercentDiscount.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_PercentDiscount.Text = "0";
            }
        }

        /// <summary>
        /// Runs only when Validating did not cancel, so the text is a number no greater than 100
        /// here; FixedMyNumber normalizes how it is shown.
        /// </summary>
        private void textBox_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textBox_PercentDiscount.Text);
        }

        /// <summary>
        /// Clearing _Error lets FormClosing allow the close even after a failed OK.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void CustomerRFIDForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Clears the missing-number error as soon as the box holds non-blank text, including text
        /// set by a card read.
        /// </summary>
        private void textBox_RFID_TextChanged(object sender, EventArgs e)
        {
            if (textBox_RFID.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_RFID, "");
            }
        }

        /// <summary>
        /// Clears any error on the percentage only when the text parses as a non-zero decimal.
        /// </summary>
        private void textBox_PercentDiscount_TextChanged(object sender, EventArgs e)
        {
            decimal PercentValue;
            if (decimal.TryParse(textBox_PercentDiscount.Text.Replace('/', '.'), out PercentValue) && PercentValue != 0)
            {
                errorProvider1.SetError(textBox_PercentDiscount, "");
            }
        }

        /// <summary>
        /// The inactivation reason only matters for an inactive card, so its label and box are
        /// shown only while the box is unchecked.
        /// </summary>
        private void checkBox_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_IsActive.Checked == true)
            {
                label_InActiveReason.Visible = false;
                textBox_InActiveReason.Visible = false;

            }
            else
            {
                label_InActiveReason.Visible = true;
                textBox_InActiveReason.Visible = true;
            }
        }

        //کدهای خواندن کارت
        private string _GetMaiferId()
        {
            // Returns the UID of the card on the reader as a decimal string, or an empty string
            // when no card answers or any call throws. The port name comes from this machine's
            // RFIDCardPortName setting and is opened at 9600 baud.
            string ID = "";
            Byte[] pType = new Byte[3];
            Byte[] pSnr = new Byte[5];

            try
            {
                string _Port = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");

                API.MF_InitComm(_Port, 9600);

                API.MF_Halt(0x00);

                API.MF_Request(0x00, 0x00, ref pType[0]);

                // The three type bytes are joined as decimal strings; only all-zero bytes give
                // "000", which is treated as no card.
                string CardType = "";
                for (int i = 0; i <= 2; i++)
                {
                    CardType = CardType + Convert.ToString(pType[i]);
                }

                if (CardType != "000")
                {
                    CardType = "";

                    API.MF_Anticoll(0x00, ref pSnr[0]);

                    API.MF_ControlBuzzer(0, 10);
                    API.MF_ControlLED(0, 1, 0);

                    string mys = "";

                    int Sn;
                    string GetStr;
                    // Each of the first four serial bytes becomes two uppercase hex digits;
                    // one-digit values get a leading zero, so 0x0A gives "0A".
                    for (Sn = 0; Sn < 4; Sn++)
                    {
                        GetStr = int.Parse(pSnr[Sn].ToString()).ToString("x").ToUpper();
                        if (GetStr.Length == 1) { GetStr = "0" + GetStr; }

                        mys = mys + GetStr;
                    }

                    string Card_UID = "";

                    // Reverses the byte order two hex digits at a time, so "01020304" becomes
                    // "04030201".
                    for (int i = mys.Length; i > 0; )
                    {
                        Card_UID = Card_UID + mys.Substring(i - 2, 2);
                        i = i - 2;
                    }

                    // Parses the reversed hex as a number: "04030201" gives 67305985.
                    ID = Convert.ToString(Convert.ToInt64(Card_UID, 16));

                    // Parsing drops leading zeros, so one "0" is put back for each leading zero
                    // hex digit: "00000010" parses to 16 and becomes "00000016".
                    for (int i = 0; i < Card_UID.Length; i++)
                    {
                        if (Card_UID.Substring(i, 1) == "0")
                        {
                            ID = "0" + ID;
                        }
                        else { break; }
                    }

                    API.MF_ControlLED(0, 0, 0);
                }

                API.MF_ExitComm();


            }
            catch (Exception ex)
            {
                API.MF_ControlLED(0, 0, 1);

                // On failure the result is blank, and ReadRFIDCard still writes it into the card
                // number box.
                ID = "";
                MessageBox.Show(ex.Message);
            }

            return ID;
        }

        private bool _CheckMaiferLicense()
        {
            // Block 5 is read through RFIDManagement.NewRead and must equal SplashForm._Serial
            // exactly; only that match returns true, and every other case shows a message and
            // returns false.
            short FrontBlock = 5;
            bool ReturnValue = false;
            try
            {
                string _Port = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "RFIDCardPortName");

                // A read is tried only when MF_InitComm returns 0.
                int st = API.MF_InitComm(_Port, 9600);
                API.MF_Halt(0x00);

                if (st == 0)
                {
                    RFIDManagement m_RFIDManagement = new RFIDManagement();

                    string mys = m_RFIDManagement.NewRead(FrontBlock);
                    if (mys != "")
                    {
                        if (mys == SplashForm._Serial)
                        {
                            ReturnValue = true;
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 0);
                            // The port is closed in each branch, so the later _GetMaiferId call
                            // opens it afresh with its own MF_InitComm.
                            API.MF_ExitComm();
                        }
                        else
                        {
                            API.MF_ControlBuzzer(0, 10);
                            API.MF_ControlLED(0, 0, 1);
                            API.MF_ExitComm();
                            MessageBox.Show("کارت متعلق به این سریال نیست");
                        }
                    }
                    else
                    {
                        API.MF_ControlBuzzer(0, 10);
                        API.MF_ControlLED(0, 0, 1);
                        API.MF_ExitComm();
                        MessageBox.Show("کارت شناسایی نشد");
                    }
                }
                else
                {
                    API.MF_ExitComm();
                    MessageBox.Show("ارتباط با پورت مقدور نمی باشد");
                }

            }
            catch (Exception ex)
            {
                API.MF_ControlLED(0, 0, 1);

                ReturnValue = false;
                MessageBox.Show(ex.Message);
            }

            return ReturnValue;
        }

        private void ReadRFIDCard()
        {
            // Reads only when this machine's RFIDCardHasPort setting is true, and otherwise asks
            // the user to set up the card settings; the license check must pass before the UID is
            // read.
            bool HasPort = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RFIDCardHasPort");
            if (HasPort == true)
            {
                bool CheckMaiferLicense = _CheckMaiferLicense();
                if (CheckMaiferLicense == true)
                {
                    // An empty ID from a failed read clears the box, so the empty-number check in
                    // uiButton1_Click still applies.
                    textBox_RFID.Text = _GetMaiferId();
                    textBox_PercentDiscount.Select();
                }

            }
            else
            {
                MessageBox.Show("کاربر گرامی \n\nتنظیمات مربوط به کارت را انجام دهید");
            }

        }
        //کدهای خواندن کارت


        private void button_ReadRFIDCard_Click(object sender, EventArgs e)
        {
            ReadRFIDCard();
        }

        private void checkBox_WellComMessage_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box prefills an editable welcome text with the customer's name, the
            // MyName software setting, today's Shamsi date and the current time; unchecking clears
            // it. With no mobile number it only warns and the box stays checked, but
            // uiButton1_Click then skips the SMS.
            if (checkBox_WellComMessage.Checked == true)
            {
                if (_Mycustomer.OfficeMobile.Trim() == "")
                {
                    MessageBox.Show("برای این مشتری شماره موبایل وارد نشده است");
                }
                else
                {
                    SMSCenterDA m_SMSCenterDA = new SMSCenterDA();
                    string HotelName = m_SoftwareSettingDA.GetStringByName("MyName");
                    string Mmessage = _Mycustomer.FullName + " به باشگاه مشتریان " + HotelName + " خوش آمدید ";
                    Mmessage = Mmessage +  "\nمورخه : " + m_CommonDA.MiladiToShamsi(DateTime.Now) + "\n";
                    Mmessage = Mmessage + "ساعت : " + m_CommonDA.CurrentTimeLong();
                    textBox_WellComMessage.Text = Mmessage;
                }
            }
            else
            {
                textBox_WellComMessage.Text = "";
            }
        }

    }







}
