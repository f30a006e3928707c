/*
 * Sets up and keeps in step the From and To account pickers of the voucher form. It also shows the
 * matching account codes and maps keyboard shortcuts to pickers and dialogs. The voucher type in
 * AutoMaliData.SanadType decides whether each combo holds bank accounts, customers or sarfasl
 * rows. The selection, key-press and customer-search handlers switch on it, so AutoMaliData must
 * be set before any of them runs. The bank-remittance radio handler sets it to a new object of
 * type 12 and fills both combos. Each handler then looks up the selected id through the matching
 * DA class and writes its Col, Moien and Tafzili codes, joined by spaces, into a label. The
 * _Closing flag decides in FormClosing whether the form may close; several handlers set it, and
 * none resets it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.Model.Data;

using PosInterface;
using System.Drawing.Printing;
using Kiccc.Ing.PcPos.Serial;
using PcPosClassLibrary;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        #region Variable And Properies
        /// <summary>
        /// Data-access helpers are created once with the form and shared by all handlers below.
        /// Lookups by id call GetById again each time instead of keeping the earlier result.
        /// </summary>
        private CommonDA m_CommonDA = new CommonDA();
        private BankAccountsDA m_BankAccountsDA = new BankAccountsDA();
        private CustomerDA m_CustomerDA = new CustomerDA();
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        /// <summary>
        /// An empty dataset created once and handed, as the same instance, to DynamicSearchList
        /// each time a sarfasl is picked for voucher types 7, 8, 9 and 11.
        /// </summary>
        private System.Data.DataSet _SearchDataset = new System.Data.DataSet();

        #region
        /// <summary>
        /// These ids are static, so they outlive one form instance and are shared by every
        /// AutoMaliForm. They are read when the bank-remittance radio is checked, and only a
        /// positive value causes a reselection; 0 leaves the combo's default row.
        /// </summary>
        public static int _12LastFromSarfasl = 0;
        public static int _12LastToSarfasl = 0;
        /// <summary>
        /// FormClosing cancels the close while this is false. It becomes true through
        /// uiButton2_Click and through valid selections in the From, To, Sandogh and CartBank
        /// combos, and no code here sets it back to false.
        /// </summary>
        private bool _Closing = false;   
        #endregion
        #endregion
        private void radioButton_SendHavalehFromBank_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck, so the installment button is disabled either
            // way. F10 checks this Enabled state, so the shortcut stops working too.
            button_Ghest.Enabled = false;
            if (radioButton_SendHavalehFromBank.Checked)
            {   
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible =false ;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;
                label_CustomerCodeTXT.Visible = true;
                textBox_CustomerCode.Visible = true;
                button_CustomerCode.Visible = true;
                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;
                // The SMS group and checkbox appear only when the "SendSMS" software setting is
                // true; otherwise both are hidden.
                if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
                {
                    uiGroupBox_SendSMS.Visible = false;
                    checkBox_SendSMS.Visible =false;

                }
                else
                {
                    checkBox_SendSMS.Visible = true;
                    uiGroupBox_SendSMS.Visible = true;

                }
                checkBox_MarkazeHazineh.Visible = false;
                
                checkBox_EmailNoPreview.Visible = true;
                button_Sabegheh.Visible = true;
                button_Sabegheh.Enabled = true;
                // Both panels stay editable if the user has ErsalHavaleh rights or is a
                // supervisor; they are locked only when both flags are false.
                if (HomePage.CurrentUser_Data.ErsalHavaleh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    panel1.Enabled = false;
                    panel2.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    panel2.Enabled = true;
                }          
                // A new AutomaliFormDATA drops everything set for the previous voucher type.
                // SanadType 12 then routes the selection, key-press and Ctrl+F8 handlers to bank
                // accounts in From and customers in To. The Shamsi date text in maskedEditBox1 is
                // converted to Miladi for SanadDate.
                AutoMaliData = new AutomaliFormDATA();
                AutoMaliData.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                AutoMaliData.SanadType = 12;
                label2.Text = "از بانك ";
                System.Data.DataSet newDataset = new System.Data.DataSet();
                // From holds only active bank accounts whose CustomerId is 0, bound from the
                // "BankAccounts" table with AccountNumber shown and AccountId as value.
                newDataset = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                comboBox_FromSarfasl.DataSource = newDataset.Tables["BankAccounts"];
                comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                comboBox_FromSarfasl.ValueMember = "AccountId";
                newDataset = null;
                if (_12LastFromSarfasl > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _12LastFromSarfasl;
                }
                // SelectedValue is null when no active account exists. In that case
                // FromBankAccountId and theFromBankAccount keep their defaults from the new
                // object.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    AutoMaliData.FromBankAccountId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    AutoMaliData.theFromBankAccount = this.m_BankAccountsDA.GetById(this.AutoMaliData.FromBankAccountId);
                }
                this.label4.Visible = true;
                this.label4.Text = "به طرف حساب ";
                comboBox_ToSarfasl.Visible = true;
                System.Data.DataSet newDataset1 = new System.Data.DataSet();
                // To is bound to all active customers from the "Customer" table, showing
                // CustomerName with CustomerId as value.
                newDataset1 = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                comboBox_ToSarfasl.DataSource = newDataset1.Tables["Customer"];
                comboBox_ToSarfasl.DisplayMember = "CustomerName";
                comboBox_ToSarfasl.ValueMember = "CustomerId";
                newDataset1 = null;
                if (_12LastToSarfasl > 0)
                {
                    this.comboBox_ToSarfasl.SelectedValue = _12LastToSarfasl;
                }
                // AutoMaliData's customer follows whatever To ends up selecting, either the
                // remembered id or the list's default row. The customer code box is cleared when
                // To is empty.
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                     AutoMaliData.CustomerId = Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue);
                    AutoMaliData.theCustomer = this.m_CustomerDA.GetById(this.AutoMaliData.CustomerId);
                    this.textBox_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                }
                else
                {
                    this.textBox_CustomerCode.Text = "";
                }
                
                // In remittance mode only the cash amount field stays visible under a new caption.
                // Every amount box is reset to 0 so values entered for another voucher type do not
                // carry over.
                this.label3.Text = "مبلغ حواله ";
                this.label_Check.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;
                numericEditBox_Check.Visible = false;
                numericEditBox_KharjCheck.Visible = false;
                numericEditBox_Takhfif.Visible = false;
                this.label_Naghd.Text = "مبلغ ارسال شده ";
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                // The POS amount, its buttons and the cash-box and card-bank combos are hidden as
                // well, so F12 can still focus CartBank only if it remains enabled.
                numericEditBox_Pos.Value = 0;
                label1_Pos.Visible = false;
                numericEditBox_Pos.Visible = false;
                button_MultiPos.Visible = false;
                button_SendToPos.Visible = false;
                comboBox_Sandogh.Visible = false;
                comboBox_CartBank.Visible = false;
                // The account is looked up again by id. For example, codes Col "10", Moien "205"
                // and Tafzili "3001" produce the label "10 205 3001".
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA theBankAccounts = m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    label_FromSarfaslCode.Text = theBankAccounts.Col_Code + " "
                    + theBankAccounts.Moien_Code + " " +
                    theBankAccounts.Tafzili_Code;
                }
                else
                {
                    label_FromSarfaslCode.Text = "";
                }
                this.label_ToSarfaslCode.Visible = true;
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    CustomerData theCustomer = m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                    // The _Bed codes are shown when Col_Code_Bed is not empty; otherwise the _Bes
                    // codes are used. An empty Col_Code_Bed therefore gives a label like "20 410
                    // 77" built from the _Bes fields.
                    if (theCustomer.Col_Code_Bed != "")
                    {
                        this.label_ToSarfaslCode.Text = theCustomer.Col_Code_Bed + " "
                        + theCustomer.Moien_Code_Bed + " " +
                        theCustomer.Tafzili_Code_Bed;
                    }
                    else
                    {
                        this.label_ToSarfaslCode.Text = theCustomer.Col_Code_Bes + " "
                        + theCustomer.Moien_Code_Bes + " " +
                        theCustomer.Tafzili_Code_Bes;
                    }
                }
                else
                {
                    label_ToSarfaslCode.Text = "";
                }

            }
            
            else
            {
                // Unchecking only hides the customer-code controls. The combos, labels and
                // AutoMaliData stay as the remittance setup left them until another radio handler
                // resets them.
                label_CustomerCodeTXT.Visible = false;
                textBox_CustomerCode.Visible = false;
                button_CustomerCode.Visible = false;
            }
        }

      
        private void label_Mandeh_Click(object sender, EventArgs e)
        {

        }

        private void label_Mandeh_TextChanged(object sender, EventArgs e)
        {
             
        }

        private void numericEditBox_Mandeh_ValueChanged(object sender, EventArgs e)
        {
            // The error icon on the balance box is cleared only when the balance reaches 0. A
            // non-zero value leaves any existing error unchanged.
            if (Convert.ToDecimal(numericEditBox_Mandeh.Value) == 0)
            {
                this.errorProvider1.SetError(this.numericEditBox_Mandeh, "");
            }
        }

        private void AutoMaliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any POS device objects are shut down first: cancelTrans then Close on the Pasargad
            // one, and Dispose on the IranKish one.
            if (PasargadPos != null)
            {
                PasargadPos.cancelTrans();
                PasargadPos.Close();
            }
            if (IranKishPos != null)
            {
                IranKishPos.Dispose();
               
            }
            // The close goes through only when _Closing is true; otherwise e.Cancel keeps the form
            // open.
            e.Cancel = this._Closing ? false : true;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // This button's click is the explicit way to allow closing; the close itself happens
            // elsewhere.
            this._Closing = true;
        }

        private void numericEditBox_Total_ValueChanged(object sender, EventArgs e)
        {
            // Math.Abs drops the sign, so a total of -1500 is spelled the same as 1500. The
            // spelled figure is followed by the "UnitMali" unit from the invoice print settings,
            // with a space on each side.
            label_TotalTextFarsi.Text = m_CommonDA.GetFigures(
            Math.Abs(Convert.ToDecimal(numericEditBox_Total.Value)).ToString())
             + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        private void Ghest()
        {
            if (comboBox_FromSarfasl.SelectedValue != null)
            {
                // The id always comes from the From combo, together with whether the
                // pay-to-customer radio is checked; GhestForm is shown modally. When From has no
                // selection, a message box is shown instead.
                int custid =Convert.ToInt32(comboBox_FromSarfasl.SelectedValue);
                GhestForm gh =new GhestForm(custid,radioButton_PayToCustomer.Checked);
                gh.ShowDialog();
            }
            else
            {
                MessageBox.Show("طرف حسابي تعريف نكرده ايد ");
            }
        }

        private void button_Ghest_Click(object sender, EventArgs e)
        {
            Ghest();
        }



        private void uiGroupBox3_Click(object sender, EventArgs e)
        {

        }

        private void comboBox_Sandogh_TextChanged(object sender, EventArgs e)
        {
            // Any non-blank cash-box text clears its error and also allows the form to close.
            if (this.comboBox_Sandogh.Text.Trim() != "")
            {
                this.errorProvider1.SetError(this.comboBox_Sandogh, "");
                this._Closing = true;

            }
        }

        private void comboBox_CartBank_TextChanged(object sender, EventArgs e)
        {
            // The card-bank error is cleared, and closing allowed, only when a positive POS amount
            // is entered and a bank is chosen; with a POS amount of 0 nothing changes.
            if (Convert.ToDecimal(numericEditBox_Pos.Value) > 0 && this.comboBox_CartBank.Text.Trim() != "")
            {
                this.errorProvider1.SetError(this.comboBox_CartBank, "");
                this._Closing = true;
            }
        }

        private void comboBox_FromSarfasl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The voucher type decides which table the From id belongs to. Types 1, 2, 3, 10 and
            // 12 use bank accounts; 4 to 6 use customers; 7, 8, 9 and 11 use sarfasl. Any other
            // type leaves the label as it was.
            switch (AutoMaliData.SanadType)
            {
               
                case 1:
                case 2:
                case 3:
                case 10:
                case 12:

                    if (this.comboBox_FromSarfasl.SelectedValue != null)
                    {
                        BankAccountsDATA theBankAccounts = m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                        label_FromSarfaslCode.Text = theBankAccounts.Col_Code + " "
                        + theBankAccounts.Moien_Code + " " +
                        theBankAccounts.Tafzili_Code;

                    }
                    else
                    {
                        label_FromSarfaslCode.Text = "";
                    }
                    break;
                // For type 4 the customer's _Bes codes come first and _Bed is the fallback, the
                // reverse of types 5 and 6. The code box is updated, but AutoMaliData.CustomerId
                // is not changed here.
                case 4:
                    if (this.comboBox_FromSarfasl.SelectedValue != null)
                    {
                        CustomerData theCustomer = m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                        this.textBox_CustomerCode.Text = theCustomer.CustomerCode;
                        if (theCustomer.Col_Code_Bes != "")
                        {
                            this.label_FromSarfaslCode.Text = theCustomer.Col_Code_Bes + " "
                            + theCustomer.Moien_Code_Bes + " " +
                            theCustomer.Tafzili_Code_Bes;
                        }
                        else
                        {
                            this.label_FromSarfaslCode.Text = theCustomer.Col_Code_Bed + " "
                        + theCustomer.Moien_Code_Bed + " " +
                        theCustomer.Tafzili_Code_Bed;
                        }


                    }
                    else
                    {
                        label_FromSarfaslCode.Text = "";
                    }
                    break;

                case 5:
                case 6:
                    // Types 5 and 6 show the _Bed codes and fall back to _Bes when Col_Code_Bed is
                    // empty.
                    if (this.comboBox_FromSarfasl.SelectedValue != null)
                    {
                        CustomerData theCustomer = m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                        this.textBox_CustomerCode.Text = theCustomer.CustomerCode;
                        if (theCustomer.Col_Code_Bed != "")
                        {
                            this.label_FromSarfaslCode.Text = theCustomer.Col_Code_Bed + " "
                            + theCustomer.Moien_Code_Bed + " " +
                            theCustomer.Tafzili_Code_Bed;
                        }
                        else
                        {
                            this.label_FromSarfaslCode.Text = theCustomer.Col_Code_Bes + " "
                            + theCustomer.Moien_Code_Bes + " " +
                            theCustomer.Tafzili_Code_Bes;
                        }



                    }
                    else
                    {
                        label_FromSarfaslCode.Text = "";
                    }
                    break;


                case 7:
                case 8:
                case 9:
                case 11:
                    // For these types the From value is a sarfasl id, looked up through SarfaslDA
                    // for its three codes.
                    if (this.comboBox_FromSarfasl.SelectedValue != null)
                    {
                        SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                        label_FromSarfaslCode.Text = theSarfasl.Col_Code + " "
                        + theSarfasl.Moien_Code + " " +
                        theSarfasl.Tafzili_Code;

                    }
                    else
                    {
                        label_FromSarfaslCode.Text = "";
                    }
                    break;
            }




        }



        

        private void comboBox_ToSarfasl_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The To combo's meaning also depends on the voucher type. Types 1 and 6 show
            // bank-account codes; 2, 3, 4, 5 and 8 hide the code label; 7 shows the raw id; 9, 10
            // and 11 show sarfasl codes; 12 shows the customer's codes. Types not listed leave the
            // label untouched.
            switch (AutoMaliData.SanadType)
            {
                case 1:
                case 6:
                    label_ToSarfaslCode.Visible = true;
                    if (this.comboBox_ToSarfasl.SelectedValue != null)
                    {
                        BankAccountsDATA theBankAccounts = m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                        label_ToSarfaslCode.Text = theBankAccounts.Col_Code + " "
                        + theBankAccounts.Moien_Code + " " +
                        theBankAccounts.Tafzili_Code;

                    }
                    else
                    {
                        label_ToSarfaslCode.Text = "";
                    }
                    break;
                case 2:
                case 3:
                    label_ToSarfaslCode.Visible = false;
                    break;
                case 4:
                    label_ToSarfaslCode.Visible = false;
                    break;
                case 5:
                    label_ToSarfaslCode.Visible = false;
                    break;


                // For type 7 the selected value itself is shown and saved as MHazinehId. With no
                // selection, MHazinehId is reset to 0, so a stale id does not remain.
                case 7:
                    label_ToSarfaslCode.Visible = true;
                    if (this.comboBox_ToSarfasl.SelectedValue != null)
                    {
                        label_ToSarfaslCode.Text = Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue).ToString();
                        this.AutoMaliData.MHazinehId = Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue);

                    }
                    else
                    {
                        label_ToSarfaslCode.Text = "";
                        AutoMaliData.MHazinehId = 0;
                    }
                    break;

                case 8:
                    label_ToSarfaslCode.Visible = false;
                    break;
                case 9:
                case 10:
                case 11:
                    label_ToSarfaslCode.Visible = true;
                    if (this.comboBox_ToSarfasl.SelectedValue != null)
                    {
                        SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));

                        this.label_ToSarfaslCode.Text = theSarfasl.Col_Code + " "
                        + theSarfasl.Moien_Code + " " +
                        theSarfasl.Tafzili_Code;

                    }
                    else
                    {
                        label_ToSarfaslCode.Text = "";
                    }
                    break;

                // For type 12 the customer code box and label are refreshed with _Bed codes
                // preferred. Both are cleared when nothing is selected, and
                // AutoMaliData.CustomerId is not changed by this handler.
                case 12:
                    label_ToSarfaslCode.Visible = true;
                    if (this.comboBox_ToSarfasl.SelectedValue != null)
                    {
                        CustomerData theCustomer = m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                        this.textBox_CustomerCode.Text = theCustomer.CustomerCode;
                        if (theCustomer.Col_Code_Bed != "")
                        {


                            label_ToSarfaslCode.Text = theCustomer.Col_Code_Bed + " "
                            + theCustomer.Moien_Code_Bed + " " +
                            theCustomer.Tafzili_Code_Bed;
                        }
                        else
                        {
                            this.label_ToSarfaslCode.Text = theCustomer.Col_Code_Bes + " "
                            + theCustomer.Moien_Code_Bes + " " +
                            theCustomer.Tafzili_Code_Bes;
                        }

                    }
                    else
                    {
                        label_ToSarfaslCode.Text = "";
                        textBox_CustomerCode.Text = "";
                    }
                    break;
            }
        }

        private void comboBox_FromSarfasl_SelectedValueChanged(object sender, EventArgs e)
        {
            // Because SelectedValueChanged is also raised when code sets DataSource or
            // SelectedValue, filling or restoring the combo can clear the error and allow closing,
            // not only a user pick.
            if (this.comboBox_FromSarfasl.SelectedValue != null)
            {
                this._Closing = true;
                this.errorProvider1.SetError(this.comboBox_FromSarfasl, "");
            }
        }

        private void comboBox_ToSarfasl_SelectedValueChanged(object sender, EventArgs e)
        {
            // This is the same rule for To: any non-null selection clears its error icon and sets
            // _Closing, which allows the form to close.
            if (this.comboBox_ToSarfasl.SelectedValue != null)
            {
                this._Closing = true;
                this.errorProvider1.SetError(this.comboBox_ToSarfasl, "");
            }
        }

        private void نمایشدفترمعینطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Under the three customer-based radios the customer id is in From; in bank-remittance
            // mode it is in To. With no selection the ledger form opens without an id, and with
            // any other radio nothing opens.
            if (radioButton_HavalehCustomer.Checked ||
                radioButton_GetFromCustomer.Checked || radioButton_PayToCustomer.Checked)
            {
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm theForm
                    = new AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    theForm.ShowDialog();

                }
                else
                {
                    AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm theForm
                    = new AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm();
                    theForm.ShowDialog();
                }
            }
            else if (radioButton_SendHavalehFromBank.Checked)
            {
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm theForm
                    = new AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                    theForm.ShowDialog();

                }
                else
                {
                    AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm theForm
                    = new AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm();
                    theForm.ShowDialog();
                }
            }
        }

        
        void AutoMaliForm_MouseClick(object sender, MouseEventArgs e)
        {
         
        }

        private void AutoMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
           
            if (e.KeyCode == Keys.F9)
            {
                // F9 focuses To and sends F4, the standard key that drops a combo's list open.
                this.comboBox_ToSarfasl.Select();
                SendKeys.Send("{F4}");
            }
            // F12 does the same for the card-bank combo, but only while that combo is enabled.
            if (e.KeyCode == Keys.F12)
            {
                if (this.comboBox_CartBank.Enabled)
                {
                    this.comboBox_CartBank.Select();
                    SendKeys.Send("{F4}");
                }
            }
            if (e.KeyCode == Keys.F11)
            {
                this.numericEditBox_MablaghDaryafti.Select();
            }
            // F10 is marked handled so it does not reach the form's default menu handling. It
            // opens the installment dialog only when the button is enabled, so it is inert after
            // the remittance radio handler runs.
            if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;

                if (button_Ghest.Enabled)
                {
                    this.Ghest();
                }
            }


            if (e.Control )
            {
                if (e.KeyCode == Keys.F4)
                {
                    e.Handled = true;
                    // Ctrl+F4 is honoured only while the history button is visible.
                    if (button_Sabegheh.Visible)
                    {
                        Sabegheh();
                    }
                }
                // Ctrl+R and Ctrl+P run the same pair of flips, so both keys switch between
                // printing with and without preview.
                if (e.KeyCode == Keys.R)
                {
                    this.radioButton_PrintWithPreview.Checked = !this.radioButton_PrintWithPreview.Checked;
                    this.radioButton_PrintNoPreview.Checked = !this.radioButton_PrintNoPreview.Checked;
                }
                if (e.KeyCode == Keys.P)
                {
                    this.radioButton_PrintNoPreview.Checked = !this.radioButton_PrintNoPreview.Checked;
                    this.radioButton_PrintWithPreview.Checked = !this.radioButton_PrintWithPreview.Checked;
                }
                if (e.KeyCode == Keys.D)
                {
                    this.checkBox_PrintCheckList.Checked = !this.checkBox_PrintCheckList.Checked;
                }
                if (e.KeyCode == Keys.W)
                {
                    this.checkBox_SendSMS.Checked = !this.checkBox_SendSMS.Checked;
                }
                if (e.KeyCode == Keys.E)
                {
                    this.checkBox_EmailNoPreview.Checked = !this.checkBox_EmailNoPreview.Checked;
                }
                // Ctrl+F8 searches customers by code; FindCustomerWithCode decides which combo
                // receives the result.
                if (e.KeyCode == Keys.F8)
                {
                    FindCustomerWithCode();
                }

                

            }

          
        }

        // Ctrl+F8: the customer goes into the combo that holds customers for this voucher type
        // (From for 4 to 6, To for 12); other types hold no customer.
        private void FindCustomerWithCode()
        {
            // The target combo is chosen first, but for any type other than 4, 5, 6 or 12 the
            // method returns before touching it. For example, type 7 returns at once and type 12
            // writes to To.
            ComboBox theCombo = AutoMaliData.SanadType == 12 ? this.comboBox_ToSarfasl : this.comboBox_FromSarfasl;
            if (AutoMaliData.SanadType != 12 && (AutoMaliData.SanadType < 4 || AutoMaliData.SanadType > 6))
                return;
            // The picker is modal, and the chosen customer is read from its myCustomerData only
            // when it returns OK.
            Telbelor.WinUI.Lists.CustomersList MyCustomersList = new Telbelor.WinUI.Lists.CustomersList(' ', "CustomerCode", false);
            if (MyCustomersList.ShowDialog() == DialogResult.OK)
            {
                // The combo is rebound to every active customer before the picked id is selected.
                // If that id is not among them, SelectedValue stays null and AutoMaliData keeps
                // its earlier customer.
                System.Data.DataSet ds = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                theCombo.DataSource = ds.Tables["Customer"];
                theCombo.DisplayMember = "CustomerName";
                theCombo.ValueMember = "CustomerId";
                theCombo.SelectedValue = MyCustomersList.myCustomerData.CustomerId;
                if (theCombo.SelectedValue != null)
                {
                    AutoMaliData.CustomerId = MyCustomersList.myCustomerData.CustomerId;
                    AutoMaliData.theCustomer = MyCustomersList.myCustomerData;
                }
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // matching handler is called directly to refresh the code label and customer code
                // box.
                if (AutoMaliData.SanadType == 12)
                    comboBox_ToSarfasl_SelectionChangeCommitted(theCombo, EventArgs.Empty);
                else
                    comboBox_FromSarfasl_SelectionChangeCommitted(theCombo, EventArgs.Empty);
            }
        }

        private void button_Sayer_Click(object sender, EventArgs e)
        {
            
        }

       

        private void معرفیطرفحسابجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The customer list opens with no arguments, and its result is not used to change any
            // selection here.
            Telbelor.WinUI.Lists.CustomersList theForm = new Telbelor.WinUI.Lists.CustomersList();
            theForm.ShowDialog();
        }



        private void تسویهفاکتورخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The invoice settlement form follows the same rule as the ledger menu: the customer
            // comes from From for the customer radios and from To for bank remittance, and opens
            // without an id when none is selected.
            if (radioButton_HavalehCustomer.Checked ||
                radioButton_GetFromCustomer.Checked || radioButton_PayToCustomer.Checked)
            {
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    InvoicesTasviehForm theForm
                    = new InvoicesTasviehForm(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    theForm.ShowDialog();

                }
                else
                {
                    InvoicesTasviehForm theForm
                    = new InvoicesTasviehForm();
                    theForm.ShowDialog();
                }
            }
            else if (radioButton_SendHavalehFromBank.Checked)
            {
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    InvoicesTasviehForm theForm
                    = new InvoicesTasviehForm(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                    theForm.ShowDialog();

                }
                else
                {
                    InvoicesTasviehForm theForm
                    = new InvoicesTasviehForm();
                    theForm.ShowDialog();
                }
            }
        }

        private void comboBox_FromSarfasl_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter is left to normal processing. Every other key is swallowed so it never edits
            // the combo text and instead opens a picker for the current voucher type.
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            switch (AutoMaliData.SanadType)
            {
                
             
                case 1:
                case 2:
                case 3:
                case 10:
                case 12:
                    // The bank picker is created with 1 rather than the typed character. Both
                    // outcomes rebind the active-account list, and only an OK with a non-null
                    // BankAccount_Data moves the selection to that account.
                    Telbelor.WinUI.Lists.BankAccountList theForm = new Telbelor.WinUI.Lists.BankAccountList(1);
                    if (theForm.ShowDialog() == DialogResult.OK)
                    {
                       
                        System.Data.DataSet newDataset = new System.Data.DataSet();
                        newDataset = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                        this.comboBox_FromSarfasl.DataSource = newDataset.Tables["BankAccounts"];
                        comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                        comboBox_FromSarfasl.ValueMember = "AccountId";
                        newDataset = null;
                        if (theForm.BankAccount_Data != null)
                        {
                            this.comboBox_FromSarfasl.SelectedValue = theForm.BankAccount_Data.AccountId;
                        }
                        
                      

                    }
                    else
                    {
                        System.Data.DataSet newDataset = new System.Data.DataSet();
                        newDataset = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ");
                        this.comboBox_FromSarfasl.DataSource = newDataset.Tables["BankAccounts"];
                        comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                        comboBox_FromSarfasl.ValueMember = "AccountId";
                        newDataset = null;
                    }
                    

                    // After a cancel, the label reflects whatever row the rebound list selects by
                    // default, or is cleared when there are no accounts.
                    if (this.comboBox_FromSarfasl.SelectedValue != null)
                    {
                        BankAccountsDATA theBankAccounts = m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                        label_FromSarfaslCode.Text = theBankAccounts.Col_Code + " "
                        + theBankAccounts.Moien_Code + " " +
                        theBankAccounts.Tafzili_Code;

                    }
                    else
                    {
                        label_FromSarfaslCode.Text = "";
                    }
                        break;
                case 4:
                case 5:
                case 6:
                    // The typed character is passed to the customer picker, which searches by
                    // "FullName". The combo is always refilled with active customers, whichever
                    // way the picker closes.
                    Telbelor.WinUI.Lists.CustomersList theCustomerForm =
                    new Telbelor.WinUI.Lists.CustomersList(e.KeyChar, "FullName", false);
                    if (theCustomerForm.ShowDialog() == DialogResult.OK)
                    {
                        
                            System.Data.DataSet newDataset = new System.Data.DataSet();
                            newDataset = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                            this.comboBox_FromSarfasl.DataSource = newDataset.Tables["Customer"];
                            comboBox_FromSarfasl.DisplayMember = "CustomerName";
                            comboBox_FromSarfasl.ValueMember = "CustomerId";
                            newDataset = null;
                            this.comboBox_FromSarfasl.SelectedValue = theCustomerForm.myCustomerData.CustomerId;
                            // After OK, AutoMaliData takes the picked customer only when that id
                            // exists in the active list. The label prefers _Bes codes, as type 4
                            // does in SelectionChangeCommitted.
                            if (this.comboBox_FromSarfasl.SelectedValue != null)
                            {
                                AutoMaliData.CustomerId = theCustomerForm.myCustomerData.CustomerId;
                                AutoMaliData.theCustomer = theCustomerForm.myCustomerData;
                                this.textBox_CustomerCode.Text = AutoMaliData.theCustomer.CustomerCode;
                                if (AutoMaliData.theCustomer.Col_Code_Bes != "")
                                {
                                    this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " "
                                    + AutoMaliData.theCustomer.Moien_Code_Bes + " " +
                                    AutoMaliData.theCustomer.Tafzili_Code_Bes;
                                }
                                else
                                {
                                    this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " "
                                    + AutoMaliData.theCustomer.Moien_Code_Bed + " " +
                                    AutoMaliData.theCustomer.Tafzili_Code_Bed;
                                }

                            }
                            else
                            {
                                this.label_FromSarfaslCode.Text = "";
                                this.textBox_CustomerCode.Text = "";
                            }
                    }
                    else
                    {
                        System.Data.DataSet newDataset = new System.Data.DataSet();
                        newDataset = m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                        this.comboBox_FromSarfasl.DataSource = newDataset.Tables["Customer"];
                        comboBox_FromSarfasl.DisplayMember = "CustomerName";
                        comboBox_FromSarfasl.ValueMember = "CustomerId";
                        newDataset = null;
                        // After a cancel, AutoMaliData follows the combo's default row and loads
                        // that customer by id. Both the label and code box are cleared when the
                        // list is empty.
                        if (this.comboBox_FromSarfasl.SelectedValue != null)
                        {
                            AutoMaliData.CustomerId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                            AutoMaliData.theCustomer = this.m_CustomerDA.GetById(this.AutoMaliData.CustomerId);
                            // The picker's customer replaces the id-based lookup only when it is
                            // the same customer as the combo selection.
                            if (theCustomerForm.myCustomerData != null && theCustomerForm.myCustomerData.CustomerId == AutoMaliData.CustomerId)
                                AutoMaliData.theCustomer = theCustomerForm.myCustomerData;
                            // The label shows the _Bes codes unless Col_Code_Bes is empty, in
                            // which case the _Bed codes are used.
                            if (AutoMaliData.theCustomer.Col_Code_Bes != "")
                            {
                                this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bes + " "
                                + AutoMaliData.theCustomer.Moien_Code_Bes + " " +
                                AutoMaliData.theCustomer.Tafzili_Code_Bes;
                            }
                            else
                            {
                                this.label_FromSarfaslCode.Text = AutoMaliData.theCustomer.Col_Code_Bed + " "
                                + AutoMaliData.theCustomer.Moien_Code_Bed + " " +
                                AutoMaliData.theCustomer.Tafzili_Code_Bed;
                            }
                        }
                        else
                        {
                            this.label_FromSarfaslCode.Text = "";
                            this.textBox_CustomerCode.Text = "";
                        }
                    }
                    break;
                case 7:
                case 8:
                case 9:
                case 11:
                    // The sarfasl search gets the typed character, the shared _SearchDataset, the
                    // table and column names, and their display captions. The combo is not rebound
                    // here, so it must already hold sarfasl rows.
                    Telbelor.WinUI.Lists.DynamicSearchList theSarfaslForm = new Telbelor.WinUI.Lists.DynamicSearchList(e.KeyChar, _SearchDataset, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");

                    // The selection moves only on OK with a positive _ret. If that id is not in
                    // the combo, SelectedValue is null and the label is cleared; voucher types not
                    // listed in this switch simply swallow the key.
                    if (theSarfaslForm.ShowDialog() == DialogResult.OK && theSarfaslForm._ret > 0)
                    {
                        this.comboBox_FromSarfasl.SelectedValue = theSarfaslForm._ret;
                        if (this.comboBox_FromSarfasl.SelectedValue != null)
                        {
                            SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                            label_FromSarfaslCode.Text = theSarfasl.Col_Code + " "
                            + theSarfasl.Moien_Code + " " +
                            theSarfasl.Tafzili_Code;

                        }
                        else
                        {
                            label_FromSarfaslCode.Text = "";
                        }
                    }
                    break;
            }

        }
         
    }
}
