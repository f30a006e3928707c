/*
 * Six radio-button handlers switch one shared entry form between document kinds, which they number
 * 1 to 6 in SanadType. When its radio becomes checked, a handler does several things in turn. It
 * shows or hides the shared controls. It enables panel1 and panel2 only for a user holding the
 * matching permission flag or SuperVisor. It replaces AutoMaliData with a fresh AutomaliFormDATA
 * dated from maskedEditBox1. It rebinds comboBox_FromSarfasl, and for kinds 1 and 6 also
 * comboBox_ToSarfasl, to bank accounts or active customers. Finally it restores a remembered
 * selection and prints the account codes.
 */
namespace Telbelor.WinUI.Forms
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Newtonsoft.Json;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.Ports;
    using System.Resources;
    using System.Windows.Forms;

    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// Configures the form for SanadType 1, where both account combos list the same active bank
        /// accounts. The from and to codes are printed in two labels.
        /// </summary>
        private void radioButton_BankToBank_CheckedChanged(object sender, EventArgs e)
        {
            // This runs before the Checked test, so button_Ghest is disabled both when this radio
            // is checked and when it is unchecked. Kinds 4 to 6 set it enabled in the same
            // position, so whichever of these handlers runs last decides the button's state.
            this.button_Ghest.Enabled = false;
            if (this.radioButton_BankToBank.Checked)
            {
                // These are the Vaseteh, bon, SMS, email and Sabegheh controls that only the
                // customer kinds 4 to 6 show. checkBox_EmailNoPreview is also unchecked so a
                // hidden option cannot stay switched on.
                this.checkBox_Vaseteh.Visible = false;
                this.comboBox_Vaseteh.Visible = false;
                this.label_VasetehCode.Visible = false;
                this.textBox_VasetehCode.Visible = false;
                this.checkBox_MarkazeHazineh.Visible = false;
                this.label_Bon.Visible = false;
                this.numericEditBox_Bon.Visible = false;
                this.checkBox_SendSMS.Visible = false;
                this.uiGroupBox_SendSMS.Visible = false;
                this.checkBox_EmailNoPreview.Visible = false;
                this.checkBox_EmailNoPreview.Checked = false;
                this.button_Sabegheh.Visible = false;
                this.button_Sabegheh.Enabled = false;
                // Editing is locked only when the user lacks BankToBank and is not SuperVisor. The
                // rest of the handler still runs, so the combos are rebound and the amounts zeroed
                // even for a user who cannot edit.
                if (!HomePage.CurrentUser_Data.BankToBank && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                // A new object is created every time the kind changes, so ids and objects chosen
                // under the previous kind are dropped. SanadDate is the value
                // m_CommonDA.ShamsiToMiladi returns for maskedEditBox1's current text.
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                this.AutoMaliData.SanadType = 1;
                this.comboBox_ToSarfasl.Visible = true;
                this.comboBox_ToSarfasl.Enabled = true;
                this.label2.Text = "از بانك ";
                System.Data.DataSet ds = new System.Data.DataSet();
                // Active rows with CustomerId 0 are listed. AccountId is the ValueMember, so
                // SelectedValue is the account id that the GetById lookups below expect.
                ds = this.m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                this.comboBox_FromSarfasl.DataSource = ds.Tables["BankAccounts"];
                this.comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_FromSarfasl.ValueMember = "AccountId";
                ds = null;
                // A remembered id of 0 or less means there is nothing to restore, so the selection
                // made by the data binding is kept.
                if (_1LastFromSarfasl > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _1LastFromSarfasl;
                }
                this.label4.Visible = true;
                this.label4.Text = "به بانك ";
                System.Data.DataSet set2 = new System.Data.DataSet();
                // The query is run again so the to-combo gets its own table. Binding both combos
                // to one table would give them one shared binding position and move their
                // selections together.
                set2 = this.m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND IsActive = 1 ");
                this.comboBox_ToSarfasl.DataSource = set2.Tables["BankAccounts"];
                this.comboBox_ToSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_ToSarfasl.ValueMember = "AccountId";
                set2 = null;
                if (_1LastToSarfasl > 0)
                {
                    this.comboBox_ToSarfasl.SelectedValue = _1LastToSarfasl;
                }
                this.label3.Text = "مبلغ واريزي";
                this.label_Naghd.Text = "نقد";
                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;
                this.label_KharjCheck.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;
                // All five amount boxes are zeroed, hidden ones included, so no box carries an
                // amount from the previously chosen kind into this document.
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                // The Pos, MultiPos, Sandogh and CartBank controls are hidden for this kind. The
                // handlers for kinds 2 to 5 show some of them again.
                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_SendToPos.Visible = false;
                this.button_MultiPos.Visible = false;
                this.comboBox_Sandogh.Visible = false;
                this.comboBox_CartBank.Visible = false;
                // SelectedValue stays null when the bound table has no rows. In that case the code
                // label is cleared instead of passing a missing id to GetById.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA data = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    this.label_FromSarfaslCode.Text = data.Col_Code + data.Moien_Code + data.Tafzili_Code;
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // The to-code label is made visible here because kinds 2 to 5 hide it.
                this.label_ToSarfaslCode.Visible = true;
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA data2 = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                    // Col_Code, Moien_Code and Tafzili_Code of the chosen to-account are joined
                    // with a single space between each pair.
                    this.label_ToSarfaslCode.Text = data2.Col_Code + " " + data2.Moien_Code + " " + data2.Tafzili_Code;
                }
                else
                {
                    this.label_ToSarfaslCode.Text = "";
                }
            }
        }

        /// <summary>
        /// Configures SanadType 2, which uses a single bank-account combo; label4 and the to-combo
        /// are hidden. The selected account is copied into AutoMaliData as both an id and a loaded
        /// object.
        /// </summary>
        private void radioButton_SandoghToBank_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Ghest.Enabled = false;
            if (this.radioButton_SandoghToBank.Checked)
            {
                this.checkBox_Vaseteh.Visible = false;
                this.comboBox_Vaseteh.Visible = false;
                this.label_VasetehCode.Visible = false;
                this.textBox_VasetehCode.Visible = false;
                this.label_Bon.Visible = false;
                this.numericEditBox_Bon.Visible = false;
                this.checkBox_MarkazeHazineh.Visible = false;
                this.checkBox_SendSMS.Visible = false;
                this.uiGroupBox_SendSMS.Visible = false;
                this.checkBox_EmailNoPreview.Visible = false;
                this.checkBox_EmailNoPreview.Checked = false;
                this.button_Sabegheh.Visible = false;
                this.button_Sabegheh.Enabled = false;
                // Editing is locked unless the user has SandoghToBank or is SuperVisor.
                if (!HomePage.CurrentUser_Data.SandoghToBank && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                this.AutoMaliData.SanadType = 2;
                this.label2.Text = "به بانك ";
                this.label3.Text = "مبلغ واريزي ";
                this.label4.Visible = false;
                this.comboBox_ToSarfasl.Visible = false;
                System.Data.DataSet ds = new System.Data.DataSet();
                // The same active-account query as kind 1 fills the from-combo, but the remembered
                // selection comes from _2LastFromSarfasl. Each kind therefore keeps its own last
                // choice.
                ds = this.m_BankAccountsDA.FindAllPosBank(" where CustomerId=0  And IsActive = 1 ");
                this.comboBox_FromSarfasl.DataSource = ds.Tables["BankAccounts"];
                this.comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_FromSarfasl.ValueMember = "AccountId";
                ds = null;
                if (_2LastFromSarfasl > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _2LastFromSarfasl;
                }
                // This copy happens after the remembered id is restored, so AutoMaliData holds the
                // final selection. With no rows, FromBankAccountId and theFromBankAccount keep
                // whatever the new AutomaliFormDATA starts with.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.FromBankAccountId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    this.AutoMaliData.theFromBankAccount = this.m_BankAccountsDA.GetById(this.AutoMaliData.FromBankAccountId);
                }
                this.label_Naghd.Text = "نقد ";
                // Only the Naghd amount stays visible for this kind; the check, KharjCheck and
                // Takhfif boxes are hidden but still zeroed.
                this.label_Check.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;
                this.numericEditBox_Check.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_SendToPos.Visible = false;
                // comboBox_Sandogh is shown only when it has at least two items. With zero or one
                // item its visibility is left as the previous kind set it, and kinds 1 and 6 set
                // it hidden.
                if (this.comboBox_Sandogh.Items.Count > 1)
                {
                    this.comboBox_Sandogh.Visible = true;
                }
                this.comboBox_CartBank.Visible = false;
                this.button_MultiPos.Visible = false;
                // The account is fetched by id again to build the code label, with spaces between
                // its three parts.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA data = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    this.label_FromSarfaslCode.Text = data.Col_Code + " " + data.Moien_Code + " " + data.Tafzili_Code;
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // There is no to-combo in this kind, so its code label is hidden.
                this.label_ToSarfaslCode.Visible = false;
            }
        }

        /// <summary>
        /// Configures SanadType 3, which is laid out like kind 2 with one bank-account combo. Here
        /// the check amount box is also shown, and the CheckKharji_List is started afresh.
        /// </summary>
        private void radioButton_BankToSandogh_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Ghest.Enabled = false;
            if (this.radioButton_BankToSandogh.Checked)
            {
                this.checkBox_Vaseteh.Visible = false;
                this.comboBox_Vaseteh.Visible = false;
                this.label_VasetehCode.Visible = false;
                this.textBox_VasetehCode.Visible = false;
                this.label_Bon.Visible = false;
                this.numericEditBox_Bon.Visible = false;
                this.checkBox_MarkazeHazineh.Visible = false;
                this.checkBox_SendSMS.Visible = false;
                this.uiGroupBox_SendSMS.Visible = false;
                this.checkBox_EmailNoPreview.Visible = false;
                this.checkBox_EmailNoPreview.Checked = false;
                this.button_Sabegheh.Visible = false;
                this.button_Sabegheh.Enabled = false;
                // Editing is locked unless the user has BankToSandogh or is SuperVisor.
                if (!HomePage.CurrentUser_Data.BankToSandogh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                // CheckKharji_List is replaced with an empty list here and in kind 5 only, so
                // entries gathered under an earlier choice of these kinds are not reused. The
                // other kinds leave the list as it was.
                this.CheckKharji_List = new List<CheckKharjiDTO>();
                this.AutoMaliData.SanadType = 3;
                this.label2.Text = "از بانك ";
                this.comboBox_ToSarfasl.Visible = false;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = this.m_BankAccountsDA.FindAllPosBank(" where CustomerId=0    And IsActive = 1 ");
                this.comboBox_FromSarfasl.DataSource = ds.Tables["BankAccounts"];
                this.comboBox_FromSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_FromSarfasl.ValueMember = "AccountId";
                ds = null;
                // The restored id comes from _3LastFromSarfasl, which is kept apart from the ids
                // of kinds 1 and 2.
                if (_3LastFromSarfasl > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _3LastFromSarfasl;
                }
                // The chosen account's id and loaded row go into AutoMaliData, as in kind 2.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.FromBankAccountId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    this.AutoMaliData.theFromBankAccount = this.m_BankAccountsDA.GetById(this.AutoMaliData.FromBankAccountId);
                }
                this.label4.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;
                // Naghd and the check box are the two visible amounts for this kind, and the check
                // caption is set because other kinds may have left it changed.
                this.label_Check.Visible = true;
                this.label_Check.Text = "چك";
                this.label3.Text = "مبلغ واريزي ";
                this.label_Naghd.Text = "نقد";
                this.numericEditBox_Check.Visible = true;
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_SendToPos.Visible = false;
                // The same two-item rule for comboBox_Sandogh applies as in kind 2.
                if (this.comboBox_Sandogh.Items.Count > 1)
                {
                    this.comboBox_Sandogh.Visible = true;
                }
                this.comboBox_CartBank.Visible = false;
                this.button_MultiPos.Visible = false;
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA data = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    this.label_FromSarfaslCode.Text = data.Col_Code + " " + data.Moien_Code + " " + data.Tafzili_Code;
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // There is no to-combo in this kind, so its code label is hidden.
                this.label_ToSarfaslCode.Visible = false;
            }
        }

        /// <summary>
        /// Configures SanadType 4, in which comboBox_FromSarfasl lists active customers instead of
        /// bank accounts. The controls shown depend on substrings of SplashForm._Kit and on the
        /// SendSMS setting. The else branch runs when this radio is unchecked: it hides the
        /// customer-code controls, and it also resets the Vaseteh controls when the kit could have
        /// shown them.
        /// </summary>
        private void radioButton_GetFromCustomer_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Ghest.Enabled = true;
            if (this.radioButton_GetFromCustomer.Checked)
            {
                // Kit names in SplashForm._Kit turn on optional features. The same three-way test
                // is repeated in the else branch, so the Vaseteh controls are reset there only in
                // the case where this branch could have shown them.
                if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("ResidVaseteh") > 0))
                {
                    this.checkBox_Vaseteh.Visible = true;
                    this.comboBox_Vaseteh.Visible = true;
                    this.label_VasetehCode.Visible = true;
                    this.textBox_VasetehCode.Visible = true;
                }
                else
                {
                    this.checkBox_Vaseteh.Visible = false;
                    this.comboBox_Vaseteh.Visible = false;
                    this.label_VasetehCode.Visible = false;
                    this.textBox_VasetehCode.Visible = false;
                }
                // The customer-code controls shown here are hidden again by the else branch of
                // kinds 4, 5 and 6.
                this.label_CustomerCodeTXT.Visible = true;
                this.textBox_CustomerCode.Visible = true;
                this.button_CustomerCode.Visible = true;
                // The bon entry appears only for kits containing "bon", and its caption is set
                // here because kind 5 gives it a different one.
                if (SplashForm._Kit.IndexOf("bon") > 0)
                {
                    this.label_Bon.Visible = true;
                    this.numericEditBox_Bon.Visible = true;
                    this.label_Bon.Text = "بُن";
                }
                else
                {
                    this.label_Bon.Visible = false;
                    this.numericEditBox_Bon.Visible = false;
                }
                // The SendSMS setting is read again on every check, and it shows or hides the SMS
                // checkbox and its group box together.
                if (!this.m_SoftwareSettingDA.GetBoolByName("SendSMS"))
                {
                    this.uiGroupBox_SendSMS.Visible = false;
                    this.checkBox_SendSMS.Visible = false;
                }
                else
                {
                    this.checkBox_SendSMS.Visible = true;
                    this.uiGroupBox_SendSMS.Visible = true;
                }
                // checkBox_MarkazeHazineh is hidden by every handler in this file.
                this.checkBox_MarkazeHazineh.Visible = false;
                this.checkBox_EmailNoPreview.Visible = true;
                this.button_Sabegheh.Visible = true;
                this.button_Sabegheh.Enabled = true;
                // Editing is locked unless the user has GetFromCustomer or is SuperVisor.
                if (!HomePage.CurrentUser_Data.GetFromCustomer && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                this.AutoMaliData.SanadType = 4;
                this.comboBox_ToSarfasl.Visible = false;
                this.label2.Text = "نام طرف حساب";
                System.Data.DataSet customer = new System.Data.DataSet();
                // CustomerId is the ValueMember, so here comboBox_FromSarfasl.SelectedValue is a
                // customer id, not an account id. The meaning of that value therefore depends on
                // the kind last chosen.
                customer = this.m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                this.comboBox_FromSarfasl.DataSource = customer.Tables["Customer"];
                this.comboBox_FromSarfasl.DisplayMember = "CustomerName";
                this.comboBox_FromSarfasl.ValueMember = "CustomerId";
                customer = null;
                // The remembered customer comes from _4LastFromCustomer, which is kept apart from
                // kind 5's _5LastFromCustomer.
                if (_4LastFromCustomer > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _4LastFromCustomer;
                }
                // The selected customer fills CustomerId, theCustomer and the code textbox. When
                // no customer is selected, only the textbox is cleared.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.CustomerId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    this.AutoMaliData.theCustomer = this.m_CustomerDA.GetById(this.AutoMaliData.CustomerId);
                    this.textBox_CustomerCode.Text = this.AutoMaliData.theCustomer.CustomerCode;
                }
                else
                {
                    this.textBox_CustomerCode.Text = "";
                }
                this.label4.Visible = false;
                // The check amount is reset below, and the discount and cheque-spend amounts are
                // reset here, so neither keeps a value it already had.
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                // KharjCheck stays hidden for this kind, while the check, Takhfif and Pos amounts
                // are shown.
                this.numericEditBox_KharjCheck.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;
                this.numericEditBox_Check.Value = 0;
                this.label_Takhfif.Visible = true;
                this.numericEditBox_Takhfif.Visible = true;
                this.numericEditBox_Pos.Value = 0;
                this.label1_Pos.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.button_SendToPos.Visible = true;
                // MultiPos and SendToPos are shown here, but the CartBank test just below can hide
                // SendToPos again.
                this.button_MultiPos.Visible = true;
                // The same two-item rule for comboBox_Sandogh applies as in kinds 2 and 3.
                if (this.comboBox_Sandogh.Items.Count > 1)
                {
                    this.comboBox_Sandogh.Visible = true;
                }
                // The existing CartBank selection decides whether POS entry is possible. With a
                // selection, the Pos box is enabled and the card-bank combo and send button are
                // shown. With none, both are hidden and the Pos box is disabled, which overrides
                // the button_SendToPos shown just above.
                if (this.comboBox_CartBank.SelectedValue != null)
                {
                    this.numericEditBox_Pos.Enabled = true;
                    this.comboBox_CartBank.Visible = true;
                    this.button_SendToPos.Visible = true;
                }
                else
                {
                    this.comboBox_CartBank.Visible = false;
                    this.numericEditBox_Pos.Enabled = false;
                    this.button_SendToPos.Visible = false;
                }
                // Captions are set even for hidden labels such as label_KharjCheck, so they are
                // correct whenever a later step shows them.
                this.label3.Text = "مبلغ دريافتي";
                this.label_Naghd.Text = "نقد";
                this.label_Check.Text = "چك";
                this.label_KharjCheck.Text = "خرج چك";
                this.label_Takhfif.Text = "تخفيف";
                // Kind 4 prefers the customer's Bes codes and falls back to the Bed codes when
                // Col_Code_Bes is an empty string; kinds 5 and 6 test the Bed codes first. For
                // example, Col_Code_Bes "" with Bed codes "110", "05" and "0032" prints "110 05
                // 0032".
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    CustomerData data = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    if (data.Col_Code_Bes != "")
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bes + " " + data.Moien_Code_Bes + " " + data.Tafzili_Code_Bes;
                    }
                    else
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bed + " " + data.Moien_Code_Bed + " " + data.Tafzili_Code_Bed;
                    }
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // Kind 4 has no to-combo, so the to-code label is hidden.
                this.label_ToSarfaslCode.Visible = false;
            }
            else
            {
                // This branch runs when this radio loses its check. Other controls of this kind
                // stay as they are until the handler of the newly chosen kind resets them.
                this.label_CustomerCodeTXT.Visible = false;
                this.textBox_CustomerCode.Visible = false;
                this.button_CustomerCode.Visible = false;
                if ((SplashForm._Kit.IndexOf("PakhsheSard") > 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") > 0) || (SplashForm._Kit.IndexOf("ResidVaseteh") > 0))
                {
                    // Only the checkbox and combo are reset here. The newly chosen kind's handler
                    // hides label_VasetehCode and textBox_VasetehCode.
                    this.checkBox_Vaseteh.Checked = false;
                    this.checkBox_Vaseteh.Visible = false;
                    this.comboBox_Vaseteh.Visible = false;
                }
            }
        }

        /// <summary>
        /// Configures SanadType 5, laid out like kind 4 with a few differences. The Vaseteh
        /// controls are always hidden, bon gets its own caption and CheckKharji_List is emptied.
        /// KharjCheck is shown, the Bed codes are preferred for the label, and SendToPos is shown
        /// whatever CartBank holds. The else branch hides the customer-code controls when this
        /// radio is unchecked.
        /// </summary>
        private void radioButton_PayToCustomer_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Ghest.Enabled = true;
            if (this.radioButton_PayToCustomer.Checked)
            {
                this.checkBox_Vaseteh.Visible = false;
                this.comboBox_Vaseteh.Visible = false;
                this.label_VasetehCode.Visible = false;
                this.textBox_VasetehCode.Visible = false;
                this.label_CustomerCodeTXT.Visible = true;
                this.textBox_CustomerCode.Visible = true;
                this.button_CustomerCode.Visible = true;
                // The bon entry is shown under the same kit test as kind 4, but with a different
                // caption.
                if (SplashForm._Kit.IndexOf("bon") > 0)
                {
                    this.label_Bon.Visible = true;
                    this.numericEditBox_Bon.Visible = true;
                    this.label_Bon.Text = "خرج بُن";
                }
                else
                {
                    this.label_Bon.Visible = false;
                    this.numericEditBox_Bon.Visible = false;
                }
                if (!this.m_SoftwareSettingDA.GetBoolByName("SendSMS"))
                {
                    this.uiGroupBox_SendSMS.Visible = false;
                    this.checkBox_SendSMS.Visible = false;
                }
                else
                {
                    this.checkBox_SendSMS.Visible = true;
                    this.uiGroupBox_SendSMS.Visible = true;
                }
                this.checkBox_MarkazeHazineh.Visible = false;
                this.checkBox_EmailNoPreview.Visible = true;
                this.button_Sabegheh.Visible = true;
                this.button_Sabegheh.Enabled = true;
                // Editing is locked unless the user has PayToCustomer or is SuperVisor.
                if (!HomePage.CurrentUser_Data.PayToCustomer && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                // The list is emptied as in kind 3, so check entries from an earlier kind 3 or 5
                // document are not carried over.
                this.CheckKharji_List = new List<CheckKharjiDTO>();
                this.AutoMaliData.SanadType = 5;
                this.comboBox_ToSarfasl.Visible = false;
                this.label2.Text = "نام طرف حساب";
                System.Data.DataSet customer = new System.Data.DataSet();
                customer = this.m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                this.comboBox_FromSarfasl.DataSource = customer.Tables["Customer"];
                this.comboBox_FromSarfasl.DisplayMember = "CustomerName";
                this.comboBox_FromSarfasl.ValueMember = "CustomerId";
                customer = null;
                // The remembered customer comes from _5LastFromCustomer, so kinds 4 and 5 each
                // restore their own last customer.
                if (_5LastFromCustomer > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _5LastFromCustomer;
                }
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.CustomerId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    this.AutoMaliData.theCustomer = this.m_CustomerDA.GetById(this.AutoMaliData.CustomerId);
                    this.textBox_CustomerCode.Text = this.AutoMaliData.theCustomer.CustomerCode;
                }
                else
                {
                    this.textBox_CustomerCode.Text = "";
                }
                this.label4.Visible = false;
                // Among the six kinds in this file, only this one shows the KharjCheck box.
                this.numericEditBox_KharjCheck.Visible = true;
                this.label_KharjCheck.Visible = true;
                this.label_Check.Visible = true;
                this.numericEditBox_Check.Visible = true;
                this.label_Takhfif.Visible = true;
                this.numericEditBox_Takhfif.Visible = true;
                this.label3.Text = "مبلغ پرداختي";
                this.label_Naghd.Text = "نقد";
                this.label_Check.Text = "چك";
                this.label_KharjCheck.Text = "خرج چك";
                this.label_Takhfif.Text = "تخفيف";
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                this.label1_Pos.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.button_MultiPos.Visible = true;
                // Unlike kind 4, button_SendToPos stays visible even when no CartBank entry is
                // selected, although the Pos box is then disabled below.
                this.button_SendToPos.Visible = true;
                if (this.comboBox_Sandogh.Items.Count > 1)
                {
                    this.comboBox_Sandogh.Visible = true;
                }
                // A CartBank selection enables the Pos box and shows the combo; without one the
                // combo is hidden and the Pos box is disabled.
                if (this.comboBox_CartBank.SelectedValue != null)
                {
                    this.numericEditBox_Pos.Enabled = true;
                    this.comboBox_CartBank.Visible = true;
                }
                else
                {
                    this.comboBox_CartBank.Visible = false;
                    this.numericEditBox_Pos.Enabled = false;
                }
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    CustomerData data = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    // The Bed codes are tried first, falling back to the Bes codes when
                    // Col_Code_Bed is an empty string; kind 4 uses the opposite order.
                    if (data.Col_Code_Bed != "")
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bed + " " + data.Moien_Code_Bed + " " + data.Tafzili_Code_Bed;
                    }
                    else
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bes + " " + data.Moien_Code_Bes + " " + data.Tafzili_Code_Bes;
                    }
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // Kind 5 has no to-combo, so the to-code label is hidden.
                this.label_ToSarfaslCode.Visible = false;
            }
            else
            {
                // This branch runs when this radio is unchecked, and it hides the customer-code
                // controls the checked branch showed.
                this.label_CustomerCodeTXT.Visible = false;
                this.textBox_CustomerCode.Visible = false;
                this.button_CustomerCode.Visible = false;
            }
        }

        /// <summary>
        /// Configures SanadType 6, in which the from-combo lists active customers and the to-combo
        /// lists active bank accounts. Both selections are copied into AutoMaliData, and only the
        /// Naghd amount is used, under its own caption. The else branch hides the customer-code
        /// controls when this radio is unchecked.
        /// </summary>
        private void radioButton_HavalehCustomer_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Ghest.Enabled = true;
            if (this.radioButton_HavalehCustomer.Checked)
            {
                this.checkBox_Vaseteh.Visible = false;
                this.comboBox_Vaseteh.Visible = false;
                this.label_VasetehCode.Visible = false;
                this.textBox_VasetehCode.Visible = false;
                this.label_CustomerCodeTXT.Visible = true;
                this.textBox_CustomerCode.Visible = true;
                this.button_CustomerCode.Visible = true;
                this.label_Bon.Visible = false;
                this.numericEditBox_Bon.Visible = false;
                if (!this.m_SoftwareSettingDA.GetBoolByName("SendSMS"))
                {
                    this.uiGroupBox_SendSMS.Visible = false;
                    this.checkBox_SendSMS.Visible = false;
                }
                else
                {
                    this.checkBox_SendSMS.Visible = true;
                    this.uiGroupBox_SendSMS.Visible = true;
                }
                this.checkBox_MarkazeHazineh.Visible = false;
                this.checkBox_EmailNoPreview.Visible = true;
                this.button_Sabegheh.Visible = true;
                this.button_Sabegheh.Enabled = true;
                // Editing is locked unless the user has HavaleCustomer or is SuperVisor.
                if (!HomePage.CurrentUser_Data.HavaleCustomer && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.panel1.Enabled = false;
                    this.panel2.Enabled = false;
                }
                else
                {
                    this.panel1.Enabled = true;
                    this.panel2.Enabled = true;
                }
                this.AutoMaliData = new AutomaliFormDATA();
                this.AutoMaliData.SanadDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox1.Text);
                this.AutoMaliData.SanadType = 6;
                this.comboBox_ToSarfasl.Visible = true;
                this.label2.Text = "نام طرف حساب";
                System.Data.DataSet customer = new System.Data.DataSet();
                customer = this.m_CustomerDA.FindAllCustomer(" where (IsActive=1)");
                this.comboBox_FromSarfasl.DataSource = customer.Tables["Customer"];
                this.comboBox_FromSarfasl.DisplayMember = "CustomerName";
                this.comboBox_FromSarfasl.ValueMember = "CustomerId";
                customer = null;
                // _6LastFromSarfasl is restored here as a customer id, because for this kind the
                // combo is bound to customers.
                if (_6LastFromSarfasl > 0)
                {
                    this.comboBox_FromSarfasl.SelectedValue = _6LastFromSarfasl;
                }
                // The selected customer's id, loaded row and code fill AutoMaliData and the
                // textbox, as in kinds 4 and 5.
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.CustomerId = Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue);
                    this.AutoMaliData.theCustomer = this.m_CustomerDA.GetById(this.AutoMaliData.CustomerId);
                    this.textBox_CustomerCode.Text = this.AutoMaliData.theCustomer.CustomerCode;
                }
                else
                {
                    this.textBox_CustomerCode.Text = "";
                }
                this.label4.Visible = true;
                this.label4.Text = "به بانك ";
                System.Data.DataSet set2 = new System.Data.DataSet();
                // The to-combo gets active bank accounts with CustomerId 0. The from-combo is
                // bound to a different table, so the two selections stay independent.
                set2 = this.m_BankAccountsDA.FindAllPosBank(" where CustomerId=0   And IsActive = 1  ");
                this.comboBox_ToSarfasl.DataSource = set2.Tables["BankAccounts"];
                this.comboBox_ToSarfasl.DisplayMember = "AccountNumber";
                this.comboBox_ToSarfasl.ValueMember = "AccountId";
                set2 = null;
                if (_6LastToSarfasl > 0)
                {
                    this.comboBox_ToSarfasl.SelectedValue = _6LastToSarfasl;
                }
                // ToBankAccountId and theToBankAccount are filled only when the to-combo has a
                // selection.
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    this.AutoMaliData.ToBankAccountId = Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue);
                    this.AutoMaliData.theToBankAccount = this.m_BankAccountsDA.GetById(this.AutoMaliData.ToBankAccountId);
                }
                this.label3.Text = "مبلغ واريزي ";
                // Only the Naghd box stays visible for this kind, and its caption is changed.
                // Kinds 1 to 5 set their own Naghd caption, so this caption does not persist.
                this.label_Check.Visible = false;
                this.label_KharjCheck.Visible = false;
                this.label_Takhfif.Visible = false;
                this.label_Naghd.Text = "مبلغ حواله شده ";
                this.numericEditBox_Check.Visible = false;
                this.numericEditBox_KharjCheck.Visible = false;
                this.numericEditBox_Takhfif.Visible = false;
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Check.Value = 0;
                this.numericEditBox_KharjCheck.Value = 0;
                this.numericEditBox_Takhfif.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                this.label1_Pos.Visible = false;
                this.numericEditBox_Pos.Visible = false;
                this.button_MultiPos.Visible = false;
                this.button_SendToPos.Visible = false;
                // comboBox_Sandogh is hidden unconditionally here, unlike the two-item rule used
                // in kinds 2 to 5.
                this.comboBox_Sandogh.Visible = false;
                this.comboBox_CartBank.Visible = false;
                if (this.comboBox_FromSarfasl.SelectedValue != null)
                {
                    CustomerData data = this.m_CustomerDA.GetById(Convert.ToInt32(this.comboBox_FromSarfasl.SelectedValue));
                    // The Bed codes are preferred with a Bes fallback, as in kind 5.
                    if (data.Col_Code_Bed != "")
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bed + " " + data.Moien_Code_Bed + " " + data.Tafzili_Code_Bed;
                    }
                    else
                    {
                        this.label_FromSarfaslCode.Text = data.Col_Code_Bes + " " + data.Moien_Code_Bes + " " + data.Tafzili_Code_Bes;
                    }
                }
                else
                {
                    this.label_FromSarfaslCode.Text = "";
                }
                // The to-code label is shown and filled from the chosen bank account, with spaces
                // between the three code parts, as in kind 1.
                this.label_ToSarfaslCode.Visible = true;
                if (this.comboBox_ToSarfasl.SelectedValue != null)
                {
                    BankAccountsDATA data2 = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.comboBox_ToSarfasl.SelectedValue));
                    this.label_ToSarfaslCode.Text = data2.Col_Code + " " + data2.Moien_Code + " " + data2.Tafzili_Code;
                }
                else
                {
                    this.label_ToSarfaslCode.Text = "";
                }
            }
            else
            {
                // This branch runs when this radio is unchecked, and it hides the customer-code
                // controls the checked branch showed.
                this.label_CustomerCodeTXT.Visible = false;
                this.textBox_CustomerCode.Visible = false;
                this.button_CustomerCode.Visible = false;
            }
        }
    }
}
