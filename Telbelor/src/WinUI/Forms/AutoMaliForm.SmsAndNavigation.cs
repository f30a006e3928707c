/*
 * Handles keyboard navigation, account and customer lookups and payment-amount bookkeeping for
 * AutoMaliForm, plus SMS queuing and the display of card-reader answers. The ToSarfasl key handler
 * chooses a lookup dialog by AutoMaliData.SanadType, rebinds comboBox_ToSarfasl to bank accounts
 * or active customers, and shows the chosen record's three codes in label_ToSarfaslCode. The
 * amount boxes share textBox_Preview, which shows a value with group separators on Enter and hides
 * on Leave. The Bon value-change handler recomputes myTotalMandeh from all payment boxes, and the
 * F2 key reads it back. SendSMSToOneCustomer adds balance text and inserts SMS center rows marked
 * SendSMS false. The POS handlers show device answers, and ResponseReady moves to the UI thread
 * and acts only on the first answer.
 */
namespace Telbelor.WinUI.Forms
{
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.DA;
    using Telbelor.WinUI.Lists;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using System.Collections;
    using TosanProtocol;
    using System.Net;
    using System.Net.NetworkInformation;

    using System.Drawing.Printing;
    using Intek.PcPosLibrary;

    using SSP1126.PcPos.BaseClasses;
    using SSP1126.PcPos.Infrastructure;



    public partial class AutoMaliForm : BaseForm1
    {

        //if the value of sanadtype is 10 it is just for "Sarfasl"
        private void comboBox_ToSarfasl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through without opening any lookup, so the KeyDown handler's focus move
            // is the only effect of that key.
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            // Every other key is swallowed so it never edits the combo text. Instead it opens a
            // lookup, and in cases 10 and 12 the key is passed to the dialog as its first search
            // character.
            e.Handled = true;
            //------------------------------------
            switch (AutoMaliData.SanadType)
            {
                // Types 1 and 6 choose a bank account. The combo is rebound to accounts with
                // CustomerId 0 and IsActive 1 on both the OK and the cancel path, so the list is
                // refreshed even when the dialog is dismissed. After a cancel, the selection is
                // whatever the new binding leaves.
                case 1:
                case 6:
                    BankAccountList f3 = new BankAccountList(1);
                    if (f3.ShowDialog() == DialogResult.OK)
                    {
                        System.Data.DataSet myBankAccounts = new System.Data.DataSet();
                        myBankAccounts = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ");
                        comboBox_ToSarfasl.DataSource = myBankAccounts.Tables["BankAccounts"];
                        comboBox_ToSarfasl.DisplayMember = "AccountNumber";
                        comboBox_ToSarfasl.ValueMember = "AccountId";
                        myBankAccounts =null;

                        // BankAccount_Data can be null after OK. In that case the selection set by
                        // the rebinding is kept.
                        if (f3.BankAccount_Data != null)
                            comboBox_ToSarfasl.SelectedValue = f3.BankAccount_Data.AccountId;
                    }
                    else
                    {
                        System.Data.DataSet myBankAccounts = new System.Data.DataSet();
                        myBankAccounts = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                        comboBox_ToSarfasl.DataSource = myBankAccounts.Tables["BankAccounts"];
                        comboBox_ToSarfasl.DisplayMember = "AccountNumber";
                        comboBox_ToSarfasl.ValueMember = "AccountId";
                        myBankAccounts = null;
                    }

                    label_ToSarfaslCode.Visible = true;

                    // SelectedValue is null when nothing is selected, for example when the bound
                    // table has no rows. The label is then cleared instead of loading an account
                    // by id.
                    if (comboBox_ToSarfasl.SelectedValue != null)
                    {
                        BankAccountsDATA myBankAccounts_Data;
                        myBankAccounts_Data = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_ToSarfasl.SelectedValue));
                        // The label joins Col_Code, Moien_Code and Tafzili_Code with single
                        // spaces. For example, codes 1, 12 and 305 display as "1 12 305".
                        label_ToSarfaslCode.Text = myBankAccounts_Data.Col_Code + " " + myBankAccounts_Data.Moien_Code + " " + myBankAccounts_Data.Tafzili_Code;
                    }
                    else
                        label_ToSarfaslCode.Text = "";

                    break;

                // DynamicSearchList searches the Sarfasl table of _SearchDataset by Sarfaslcode
                // and SarfaslName. Only a positive _ret is applied, so a cancel or a zero result
                // changes nothing. The combo is not rebound here, so the id must already be in its
                // list.
                case 10:
                    DynamicSearchList f1 = new DynamicSearchList(e.KeyChar, _SearchDataset,"Sarfasl","SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                    if (f1.ShowDialog() == DialogResult.OK)
                    {
                        if (f1._ret > 0)
                        {
                            comboBox_ToSarfasl.SelectedValue = f1._ret;
                            // If the returned id is not among the combo's values, SelectedValue
                            // comes back null and the label is cleared.
                            if (comboBox_ToSarfasl.SelectedValue != null)
                            {
                                SarfaslDATA mySarfasl_Data;
                                mySarfasl_Data = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_ToSarfasl.SelectedValue));
                                label_ToSarfaslCode.Text = mySarfasl_Data.Col_Code + " " + mySarfasl_Data.Moien_Code + " " + mySarfasl_Data.Tafzili_Code;
                            }
                            else
                                label_ToSarfaslCode.Text = "";
                        }
                    }
                    break;
                // Case 12 chooses a customer, and the combo is rebound to every active customer.
                // After OK, the customer returned by the dialog fills AutoMaliData.CustomerId and
                // theCustomer. After a cancel, the customer the rebinding selects is loaded by id
                // instead.
                case 12://Tarafhesab Hazineh
                    CustomersList f2 = new CustomersList(e.KeyChar, "FullName", false);
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        System.Data.DataSet myCustomer_Tbl_Dts = new System.Data.DataSet();
                        myCustomer_Tbl_Dts = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                        comboBox_ToSarfasl.DataSource = myCustomer_Tbl_Dts.Tables["Customer"];
                        comboBox_ToSarfasl.DisplayMember = "CustomerName";
                        comboBox_ToSarfasl.ValueMember = "CustomerId";
                        myCustomer_Tbl_Dts = null;

                        comboBox_ToSarfasl.SelectedValue = f2.myCustomerData.CustomerId;

                        if (comboBox_ToSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.CustomerId = f2.myCustomerData.CustomerId;
                            AutoMaliData.theCustomer = f2.myCustomerData;
                            textBox_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                            // The label shows the Bes codes. When Col_Code_Bes is empty it falls
                            // back to the Bed codes, so one of the two sets is always displayed.
                            if (AutoMaliData.theCustomer.Col_Code_Bes != "")
                                label_ToSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " " + AutoMaliData.theCustomer.Moien_Code_Bes + " " + AutoMaliData.theCustomer.Tafzili_Code_Bes;
                            else
                                label_ToSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " " + AutoMaliData.theCustomer.Moien_Code_Bed + " " + AutoMaliData.theCustomer.Tafzili_Code_Bed;
                        }
                        else
                        {
                            // With no selection, only the label and the customer code box are
                            // cleared. AutoMaliData.CustomerId and theCustomer keep their earlier
                            // values.
                            label_ToSarfaslCode.Text = "";
                            textBox_CustomerCode.Text = "";
                        }
                    }
                    else
                    {
                        System.Data.DataSet myCustomer_Tbl_Dts = new System.Data.DataSet();
                        myCustomer_Tbl_Dts = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                        comboBox_ToSarfasl.DataSource = myCustomer_Tbl_Dts.Tables["Customer"];
                        comboBox_ToSarfasl.DisplayMember = "CustomerName";
                        comboBox_ToSarfasl.ValueMember = "CustomerId";
                        myCustomer_Tbl_Dts = null;

                        if (comboBox_ToSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.CustomerId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                            AutoMaliData.theCustomer = m_CustomerDA.GetById(AutoMaliData.CustomerId);
                            textBox_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;

                            if (AutoMaliData.theCustomer.Col_Code_Bes != "")
                                label_ToSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " " + AutoMaliData.theCustomer.Moien_Code_Bes + " " + AutoMaliData.theCustomer.Tafzili_Code_Bes;
                            else
                                label_ToSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " " + AutoMaliData.theCustomer.Moien_Code_Bed + " " + AutoMaliData.theCustomer.Tafzili_Code_Bed;
                        }
                        else
                        {
                            label_ToSarfaslCode.Text = "";
                            textBox_CustomerCode.Text = "";
                        }
                       
                    }
                    break;
                case 11://Tarafhesab Daramad
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enter moves focus to comboBox_ToSarfasl while it is shown. Otherwise focus goes straight
        /// to the received-amount box.
        /// </summary>
        private void comboBox_FromSarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (comboBox_ToSarfasl.Visible==true)
                {
                    comboBox_ToSarfasl.Select();
                }
                else
                {
                    numericEditBox_MablaghDaryafti.Select();
                }
            }
        }

        private void comboBox_ToSarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Naghd.Select();
            }
        }

        /// <summary>
        /// Shows the history form for the customer tied to the current operation. The three
        /// customer radio modes read the id from comboBox_FromSarfasl, and SendHavalehFromBank
        /// reads it from comboBox_ToSarfasl. Any other mode, or an empty selection, opens nothing.
        /// The combo value is used directly as a CustomerId.
        /// </summary>
        private void Sabegheh()
        {
            if (radioButton_GetFromCustomer.Checked == true || radioButton_PayToCustomer.Checked == true || radioButton_HavalehCustomer.Checked == true)
            {
                if (comboBox_FromSarfasl.SelectedValue != null)
                {
                    Int32 CustomerId=Convert.ToInt32( comboBox_FromSarfasl.SelectedValue);
                    CustomerData myCustomerData=m_CustomerDA.GetById(CustomerId);
                    CustomerSabeghehForm f = new CustomerSabeghehForm(myCustomerData);
                    f.ShowDialog();
                }
            }
            else if (radioButton_SendHavalehFromBank.Checked == true)
            {
                if (comboBox_ToSarfasl.SelectedValue != null)
                {
                    Int32 CustomerId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
                    CustomerData myCustomerData = m_CustomerDA.GetById(CustomerId);
                    CustomerSabeghehForm f = new CustomerSabeghehForm(myCustomerData);
                    f.ShowDialog();
                }
            }
        }

        private void button_Sabegheh_Click(object sender, EventArgs e)
        {
            Sabegheh();
        }

        private void textBox_Description_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The discount is the received amount times the percent from the dialog divided by 100.
        /// For example, 2,000,000 at 5 gives 100,000. A cancel leaves the discount box unchanged.
        /// The First toolbar button also calls this method.
        /// </summary>
        private void TakhfifClick()
        {
            InvoiceMaliDarsadTakhfifForm f = new InvoiceMaliDarsadTakhfifForm();
            if (f.ShowDialog()==DialogResult.OK)
            {
                numericEditBox_Takhfif.Value = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value) * f._DarsadTakhfif / 100;
            }
        }
        
        private void numericEditBox_Takhfif_ButtonClick(object sender, EventArgs e)
        {
            TakhfifClick();
        }

        /// <summary>
        /// Builds the SMS text for one customer and records it. An empty OfficeMobile only shows a
        /// warning. With SendSMS on, NahveErsalSMS 0 does nothing here and 1 queues rows. Every
        /// other combination, including SendSMS off, shows the settings instructions. The caller's
        /// text arguments are extended locally.
        /// </summary>
        public void SendSMSToOneCustomer(CustomerData theCustomer, string _SMSText, string _SMSTextJanebi, bool _SendToMobileJanebi)
        {
            if (theCustomer.OfficeMobile == "")
            {
                MsgBox.ShowMessage(0, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName +
                    " شماره موبایلی ثبت نشده است ", "اخطار  ", "تائید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            }
            else
            {
                // With sending on and mode 0, this branch is empty, so no message and no row is
                // produced.
                if (m_SoftwareSettingDA.GetBoolByName("SendSMS")==true &&
                  m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 0)
                {
                }

                else if (m_SoftwareSettingDA.GetBoolByName("SendSMS")==true&&
                   m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                {
                    // The sender number is read again on each call into the form field. If it is
                    // empty, a settings message is shown and nothing is queued.
                    _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                    if (_ShomarehFerestandeh == "")
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید ." +
                            "\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .",
                            "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        string[] DestinationTell = new string[1];
                        string[] MessageNotes = new string[1];

                        decimal myMandeh;
                        // A positive balance is reported as the customer owing (بدهکار). A
                        // negative one is reported as a credit (بستانکار) using Math.Abs, so
                        // -250000 prints as "250,000" followed by the UnitMali setting. Zero gets
                        // its own sentence. N0 uses the current culture's group separator. Both
                        // the customer text and the extra-numbers text get a matching sentence.
                        if (checkBox_SendMandeh.Checked == true)
                        {
                            myMandeh = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                            if (myMandeh > 0)
                            {
                                _SMSText += "اکنون شما مبلغ " + string.Format("{0:N0}", myMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                                _SMSTextJanebi += "اکنون " + theCustomer.FirstName + " " + theCustomer.LastName + " مبلغ " + string.Format("{0:N0}", myMandeh) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشد . ";
                            }
                            else if (myMandeh < 0)
                            {
                                _SMSText += "اکنون شما مبلغ " + string.Format("{0:N0}", Math.Abs(myMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                                _SMSTextJanebi += "اکنون " + theCustomer.FirstName + " " + theCustomer.LastName + " مبلغ " + string.Format("{0:N0}", Math.Abs(myMandeh)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشد . ";
                            }
                            else
                            {
                                _SMSText += " مانده حساب شما صفر می باشد . ";
                                _SMSTextJanebi += "مانده حساب " + theCustomer.FirstName + " " + theCustomer.LastName + " صفر می باشد.";
                            }
                        }

                        // The MyName setting is added after a newline to both texts. It is
                        // therefore the last line of each message, except for the user name that
                        // may be added later to the extra text.
                        _SMSText += "\n" + m_SoftwareSettingDA.GetStringByName("MyName");
                        _SMSTextJanebi += "\n" + m_SoftwareSettingDA.GetStringByName("MyName");


                        DestinationTell[0] = theCustomer.OfficeMobile;
                        MessageNotes[0] = _SMSText;

                        //---Send SMS ---------------
                        try
                        {
                            // The customer's message becomes one SMSCenter row with SendSMS false.
                            // InsertDate is DateTime.Now passed through MiladiToShamsi and then
                            // back through ShamsiToMiladi. InsertTime comes from CurrentTimeLong.
                            SMSCenterDATA mySMSCenterData = new SMSCenterDATA();
                            mySMSCenterData.UserId = HomePage.CurrentUser_Data.UserId;
                            mySMSCenterData.Number = theCustomer.OfficeMobile;
                            mySMSCenterData.Message = _SMSText;
                            mySMSCenterData.SendSMS = false;
                            string myShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                            mySMSCenterData.InsertDate = m_CommonDA.ShamsiToMiladi(myShamsi);
                            mySMSCenterData.InsertTime = m_CommonDA.CurrentTimeLong();
                            mySMSCenterData.CustomerId = theCustomer.CustomerId;
                            m_SMSCenterDA.Insert(mySMSCenterData);
                            // Copies go to the extra numbers only when the caller asks for them,
                            // this PC's SmsToMobileJanebi setting is true and the customer's own
                            // SmsToMobileJanebi flag is true. The PC setting is keyed by the
                            // trimmed, lower-cased host name. m_MyPcDefaultDA is created here on
                            // first use.
                            if (_SendToMobileJanebi == true)
                            {
                                if (m_MyPcDefaultDA == null)
                                {
                                    m_MyPcDefaultDA = new DA.MyPcDefaultDA();
                                }
                                bool _SmsToMobileJanebiPC = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                                if ((_SmsToMobileJanebiPC == true) && (theCustomer.SmsToMobileJanebi == true))
                                {
                                    // The user name is added once, before the loop, so every extra
                                    // number receives identical text.
                                    _SMSTextJanebi += "  کاربر:" + HomePage.CurrentUser_Data.UserName;
                                    Telbelor.DA.MobileNumberDA myMobile_DA = new DA.MobileNumberDA();
                                    IList<MobileNumberDTO> allmobile = myMobile_DA.FindDTO("");
                                    // Each number returned by FindDTO gets its own row with the
                                    // same CustomerId and a fresh timestamp. With no numbers,
                                    // nothing extra is queued.
                                    if (allmobile.Count > 0)
                                    {
                                        string[] JanebiTell = new string[allmobile.Count];
                                        string[] JanebiNotes = new string[allmobile.Count];
                                        for (int i = 0; i < allmobile.Count; i++)
                                        {
                                            JanebiTell[i] = allmobile[i].MobileNumber;
                                            JanebiNotes[i] = _SMSTextJanebi;
                                            mySMSCenterData = new SMSCenterDATA();
                                            mySMSCenterData.UserId = HomePage.CurrentUser_Data.UserId;
                                            mySMSCenterData.Number = JanebiTell[i];
                                            mySMSCenterData.Message = JanebiNotes[i];
                                            mySMSCenterData.SendSMS = false;
                                            myShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            mySMSCenterData.InsertDate = m_CommonDA.ShamsiToMiladi(myShamsi);
                                            mySMSCenterData.InsertTime = m_CommonDA.CurrentTimeLong();
                                            mySMSCenterData.CustomerId = theCustomer.CustomerId;
                                            m_SMSCenterDA.Insert(mySMSCenterData);
                                        }
                                    }
                                }
                            }




                        }
                        catch (Exception ex)
                        {
                            // Any exception during the inserts shows its message and ends the
                            // method. Inserts that follow the failure in the loop are not
                            // attempted.
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                }
                else
                {
                    // This branch covers SendSMS off and any NahveErsalSMS value other than 0 and
                    // 1.
                    MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
            }
        }

        /// <summary>
        /// Every amount box follows the same Enter/Leave pair on the shared textBox_Preview. Enter
        /// shows the value formatted with N0, so 1234567 reads "1,234,567", and Leave hides the box
        /// again.
        /// </summary>
        private void numericEditBox_MablaghDaryafti_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_MablaghDaryafti.Value);
        }

        private void numericEditBox_MablaghDaryafti_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_Naghd_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Naghd.Value);
        }

        private void numericEditBox_Naghd_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_Pos_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Pos.Value);
        }

        private void numericEditBox_Pos_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_Check_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Check.Value);
        }

        private void numericEditBox_Check_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_KharjCheck_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_KharjCheck.Value);
        }

        private void numericEditBox_KharjCheck_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_Takhfif_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Takhfif.Value);
        }

        private void numericEditBox_Takhfif_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// The navigation toolbar buttons are reused as shortcuts. Previous calls CheckButtonClick
        /// only while numericEditBox_Check is visible, Next calls CkeckKharjClick only while
        /// numericEditBox_KharjCheck is visible, and First calls TakhfifClick only while the
        /// discount box is visible.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (numericEditBox_Check.Visible == true)
            {
                CheckButtonClick();
            }
        }
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (numericEditBox_KharjCheck.Visible == true)
            {
                CkeckKharjClick();
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (numericEditBox_Takhfif.Visible == true)
            {
                TakhfifClick();
            }
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // The combo is selected first so the F4 queued by SendKeys reaches it. F4 on a
            // WinForms combo box opens its drop-down list.
            comboBox_FromSarfasl.Select();
            SendKeys.Send("{F4}");
        }

        private void comboBox_ToSarfasl_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps button_To shown and hidden together with comboBox_ToSarfasl.
            button_To.Visible = comboBox_ToSarfasl.Visible;

        }

        private void numericEditBox_KharjCheck_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        private void numericEditBox_Check_KeyDown(object sender, KeyEventArgs e)
        {
   
        }

        private void radioButton_PrintNoPreview_CheckedChanged(object sender, EventArgs e)
        {
            // The print-count label and integerUpDown1 are visible only while
            // print-without-preview is checked.
            label_FewPrint.Visible = radioButton_PrintNoPreview.Checked;
            integerUpDown1.Visible = radioButton_PrintNoPreview.Checked;
        }

        private void radioButton_PrintWithPreview_CheckedChanged(object sender, EventArgs e)
        {
   
        }

        private void integerUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Every change of the count is written straight away under FewResidPrint, keyed by the
            // trimmed, lower-cased host name, so each PC keeps its own count.
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewResidPrint", Convert.ToInt32(integerUpDown1.Value));
        }

        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
          
            // Enter moves focus to the operation radio button that is checked, enabled and
            // visible, tested in the order listed. If none qualifies, focus does not move.
            if (e.KeyCode == Keys.Enter)
            {
                if (radioButton_BankToBank.Enabled == true && radioButton_BankToBank.Visible == true && radioButton_BankToBank.Checked == true)
                        radioButton_BankToBank.Select();
                else if (radioButton_SandoghToBank.Enabled == true && radioButton_SandoghToBank.Visible == true && radioButton_SandoghToBank.Checked == true)
                        radioButton_SandoghToBank.Select();

                else if (radioButton_BankToSandogh.Enabled == true && radioButton_BankToSandogh.Visible == true && radioButton_BankToSandogh.Checked == true)
                        radioButton_BankToSandogh.Select();

                else if (radioButton_GetFromCustomer.Enabled == true && radioButton_GetFromCustomer.Visible == true && radioButton_GetFromCustomer.Checked == true)
                        radioButton_GetFromCustomer.Select();

                else if (radioButton_PayToCustomer.Enabled == true && radioButton_PayToCustomer.Visible == true && radioButton_PayToCustomer.Checked == true)
                        radioButton_PayToCustomer.Select();

                else if (radioButton_HavalehCustomer.Enabled == true && radioButton_HavalehCustomer.Visible == true && radioButton_HavalehCustomer.Checked == true)
                        radioButton_HavalehCustomer.Select();

                else if (radioButton_PayTo.Enabled == true && radioButton_PayTo.Visible == true && radioButton_PayTo.Checked == true)
                        radioButton_PayTo.Select();

                else if (radioButton_GetFrom.Enabled == true && radioButton_GetFrom.Visible == true && radioButton_GetFrom.Checked == true)
                        radioButton_GetFrom.Select();

                else if (radioButton_Bardasht.Enabled == true && radioButton_Bardasht.Visible == true && radioButton_Bardasht.Checked == true)
                        radioButton_Bardasht.Select();

                else if (radioButton_BankMozd.Enabled == true && radioButton_BankMozd.Visible == true && radioButton_BankMozd.Checked == true)
                        radioButton_BankMozd.Select();

                else if (radioButton_Sarmayeh.Enabled == true && radioButton_Sarmayeh.Visible == true && radioButton_Sarmayeh.Checked == true)
                        radioButton_Sarmayeh.Select();

                else if (radioButton_SendHavalehFromBank.Enabled == true && radioButton_SendHavalehFromBank.Visible == true && radioButton_SendHavalehFromBank.Checked == true)
                        radioButton_SendHavalehFromBank.Select();
            }
        }

        private void checkBox_MarkazeHazineh_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is enabled only while checkBox_MarkazeHazineh is checked. MHazinehId
            // follows its selection in that state and is reset to 0 when the box is unchecked or
            // nothing is selected.
            comboBox_ToSarfasl.Enabled = checkBox_MarkazeHazineh.Checked;
            if (comboBox_ToSarfasl.SelectedValue != null && checkBox_MarkazeHazineh.Checked==true)
            {
                AutoMaliData.MHazinehId = Convert.ToInt32(comboBox_ToSarfasl.SelectedValue);
            }
            else
            {
                AutoMaliData.MHazinehId = 0;
            }
        }

        private void numericEditBox_Bon_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Bon.Value);
        }

        private void numericEditBox_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Plus, minus and space are all swallowed. Plus multiplies the value by 1000 and minus
            // by 100, so 25 followed by plus becomes 25,000. Space only blocks the character. 43
            // and 45 are the codes of '+' and '-'.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
                if ((int)e.KeyChar == 43)
                {
                    // The scaled value is applied only if its decimal string, including any sign
                    // and fraction digits, is at most 13 characters long. Otherwise the value
                    // stays as it was.
                    if (Convert.ToString(Convert.ToDecimal(numericEditBox_Bon.Value) * 1000).Length <= 13)
                        numericEditBox_Bon.Value = Convert.ToDecimal(numericEditBox_Bon.Value) * 1000;
                }
                else if ((int)e.KeyChar == 45)
                {
                    if (Convert.ToString(Convert.ToDecimal(numericEditBox_Bon.Value) * 100).Length <= 13)
                    {
                        numericEditBox_Bon.Value = Convert.ToDecimal(numericEditBox_Bon.Value) * 100;
                    }
                }
            }
        }

        private void numericEditBox_Bon_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the description box. F2 fills Bon with myTotalMandeh when that is
            // zero or more, then moves focus to uiButton1 in every case, even when the balance is
            // negative.
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Description.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (myTotalMandeh >= 0)
                {
                    numericEditBox_Bon.Value = myTotalMandeh;
                }
                uiButton1.Select();
            }
        }

        private void numericEditBox_Bon_ValueChanged(object sender, EventArgs e)
        {
            AutoMaliData.Bon = Convert.ToDecimal(numericEditBox_Bon.Value);
            AutoMaliData.TotalPrice = Convert.ToDecimal(numericEditBox_MablaghDaryafti.Value);
            // The remaining balance is the received amount minus the sum of the cash, POS, cheque,
            // kharj cheque, discount and Bon boxes. For example, 1,000,000 received with 600,000
            // cash and 100,000 Bon gives 300,000. Total shows the same sum. The result is kept in
            // myTotalMandeh for the F2 key.
            myTotalMandeh = AutoMaliData.TotalPrice - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value));
            numericEditBox_Mandeh.Value = myTotalMandeh;
            numericEditBox_Total.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjCheck.Value) + Convert.ToDecimal(numericEditBox_Takhfif.Value) + Convert.ToDecimal(numericEditBox_Bon.Value);
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Bon.Value);

            // A Bon of zero or more sets _Closing and clears the error marker on the box. A
            // negative value leaves both unchanged.
            if (Convert.ToDecimal(numericEditBox_Bon.Value) >= 0)
            {
                _Closing = true;
                errorProvider1.SetError(numericEditBox_Bon, "");
            }
        }

        #region Methods

        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            bool isInit = TransactionMediaInitialization(ComPort, PosIP);
            if (isInit)
                return false;

            _PcPosFactory.Initialization(ResponseLanguage.Persian, 0, AsyncType.NonAsync);
            return false;
        }

        /// <summary>
        /// The port or address is set only for the matching media type, RS232 for ComPort and TPC
        /// for PosIP. Initialization then runs with Persian responses in non-async mode, and the
        /// method returns false.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == MediaType.RS232)
                _PcPosFactory.SetCom(ComPort);
            if (_mediaType == MediaType.TPC)
                _PcPosFactory.SetLan(PosIP);

            _PcPosFactory.Initialization(ResponseLanguage.Persian, 0, AsyncType.NonAsync);
            return false;
        }

        private void _PcPosFactory_CardSwiped(PosResult posResult)
        {
        }

        private void _PcPosFactory_PosResultReceived(PosResult posResult)
        {
            // Null results are ignored. Otherwise only ResponseDescription is shown.
            if (posResult == null) return;

            MessageBox.Show(posResult.ResponseDescription);
        }

        #endregion Methods

        private void PurchaseResultReceived(PosResult posResult)
        {

        }

        private void ResponseReady(string raw_response)
        {
            // Device answers may arrive on another thread, so the method re-invokes itself on
            // txt_raw_resp's UI thread before touching any control.
            if (this.txt_raw_resp.InvokeRequired)
              this.txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
            else
            {
                // Only the first answer is handled. Later answers are dropped while the flag stays
                // true.
                if (!this.ParsianFinished)
                {
                    // Set before the message, because MessageBox.Show's loop can deliver another
                    // answer (another Invoke) while the box is open.
                    this.ParsianFinished = true;
                    this.txt_raw_resp.Text = raw_response;
                    this.txt_resp = this.Parsian_PCPOS.Response.GetParsedResp(raw_response);
                    // Spaces are removed, the text up to the first carriage return is kept, and
                    // its first three characters are dropped. For example, "ABC00\rX" leaves "00",
                    // which counts as success. A result shorter than three characters becomes
                    // empty and is reported as a failure.
                    this.txt_resp = this.txt_resp.Replace(" ", "");
                    int Index = this.txt_resp.IndexOf("\r");
                    string Res = Index >= 0 ? this.txt_resp.Substring(0, Index) : this.txt_resp;
                    Res = Res.Length >= 3 ? Res.Substring(3) : "";
                    if (Res == "00")
                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                    else
                        MessageBox.Show("تراکنش با شکست مواجهه شد");
                  
                }
             
            }


        }

        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            // An error shows its message and returns without calling Finish or Close.
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string Ref = e.recievedData.ReferenceNumber;
            // The reference number is shown only when it is non-empty. The device is then finished
            // and closed in either case.
            if (Ref != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + Ref, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            // A null result is ignored. Otherwise its ResponseDescription is shown.
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
