/*
 * Fills an accounting-document form from an existing AutomaliFormDATA record, then adjusts the
 * form to the machine, the user and the installed kit. The constructor reads the Sanad number,
 * binds the Sandogh and CartBank combo boxes to data-access queries, and branches on SanadType to
 * show one radio button and copy that type's accounts and amounts into the controls.
 * AutoMaliForm_Load runs after the constructor and relies on what it set: the checked radio
 * button, AutoMaliData and NeweMode. Load creates the POS objects, applies kit, permission,
 * setting and TAG_CODE rules, and sometimes calls CheckTinyPlus. GET_SUITABLE_PM turns a numeric
 * error code into display text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.Net;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using System.Net.Mail;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {

        /// <summary>
        /// Takes the stored record and builds the whole view from it; NeweMode is set false here,
        /// so this path only shows an existing document and never starts a new one.
        /// </summary>
        public AutoMaliForm(AutomaliFormDATA myData)
        {
            // Must come first: every control written below, including the combo boxes and radio
            // buttons, is created by InitializeComponent.
            this.InitializeComponent();
            this.AutoMaliData = myData;
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SanadDA = new SanadDA();
            // Load reads this flag to decide whether to lock comboBox_Vaseteh and whether the
            // Sandogh restriction check applies; false lets that check run.
            this.NeweMode = false;

            this.Text = "اصلاح امو مالي ";


            // Also hidden again in Load, so it stays hidden whatever the constructor or designer
            // leaves behind.
            toolStrip1.Visible = false;





            // These data-access objects serve the queries below; m_SarfaslDA is also used by Load
            // for the Sandogh lookups.
            this.m_CommonDA = new CommonDA();
            this.m_BankAccountsDA = new BankAccountsDA();
            this.m_CustomerDA = new CustomerDA();
            this.m_SarfaslDA = new SarfaslDA();

            //--------------SANAD NO-------------------
            SanadDATA mySanad = this.m_SanadDA.GetById(myData.SanadId);
            // G0 prints the number in general format with no fixed decimals, so SanadNumber1 = 125
            // with SanadNumber2 = 0 shows "125", while SanadNumber2 = 3 shows "125/3".
            if (mySanad.SanadNumber2 == 0)
                this.textBox_SanadNO.Text = string.Format("{0:G0}", mySanad.SanadNumber1);
            else
                this.textBox_SanadNO.Text = string.Format("{0:G0}", mySanad.SanadNumber1) + "/" + string.Format("{0:G0}", mySanad.SanadNumber2);

            //-------------قرار دادن مقادير پيش فرض-------------
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            // The filter keeps rows with Col_Code 101 whose Moien_Code and Tafzili_Code are both
            // empty strings; the returned DataSet must hold a table named "Sarfasl" for the
            // binding below to find it.
            myDataSet = this.m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");

            // DataSource is set before DisplayMember and ValueMember, so once ValueMember is set,
            // SelectedValue reads the SarfaslId of the current row, which after binding is the
            // first row.
            this.comboBox_Sandogh.DataSource = myDataSet.Tables["Sarfasl"];
            this.comboBox_Sandogh.DisplayMember = "SarfaslName";
            this.comboBox_Sandogh.ValueMember = "SarfaslId";

            // SelectedValue stays null when the query returned no rows or no "Sarfasl" table, and
            // the error branch then runs; otherwise there is a first row to fall back on.
            if (this.comboBox_Sandogh.SelectedValue != null)
            {
                // CaschId 0 means no Sandogh is stored, so the first bound row stays selected; a
                // non-zero id selects the matching row.
                if (this.AutoMaliData.CaschId != 0)
                {
                    this.comboBox_Sandogh.SelectedValue = this.AutoMaliData.CaschId;
                }
                // Shown only when there is a real choice, two or more rows. Load tests this
                // Visible flag before locking the combo to the user's own Sandogh.
                if (this.comboBox_Sandogh.Items.Count > 1)
                    this.comboBox_Sandogh.Visible = true;
                else
                    this.comboBox_Sandogh.Visible = false;
            }
            else
            {
                // After the message the constructor still goes on and fills the rest of the form;
                // only the close is postponed.
                MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                // Close is deferred to Load, so the caller's Show or ShowDialog still works and
                // the form is then dismissed.
                this.Load += (s, e) => { this._Closing = true; this.Close(); };
            }


            //--------------cartbank-------------------
            System.Data.DataSet myDataSet2 = new System.Data.DataSet();

            // Only accounts with CustomerId 0, Pos_Connected 1 and IsActive 1 are listed; the
            // result's "BankAccounts" table is bound below with AccountNumber shown and AccountId
            // as the value.
            myDataSet2 = this.m_BankAccountsDA.FindAllPosBank(@" where CustomerId=0 AND Pos_Connected=1   And IsActive = 1 ");

            this.comboBox_CartBank.DataSource = myDataSet2.Tables["BankAccounts"];
            this.comboBox_CartBank.DisplayMember = "AccountNumber";
            this.comboBox_CartBank.ValueMember = "AccountId";

            // The same null rule as for Sandogh: no matching POS account means SelectedValue is
            // null and every card-payment control is turned off.
            if (this.comboBox_CartBank.SelectedValue != null)
            {
                if (this.AutoMaliData.BankAccountPosId != 0)
                {
                    this.comboBox_CartBank.SelectedValue = this.AutoMaliData.BankAccountPosId;
                }
                // The card amount box and the send button are usable only when at least one
                // POS-connected account exists, so a card amount can't be typed without a terminal
                // account to send it to.
                this.numericEditBox_Pos.Enabled = true;
                this.comboBox_CartBank.Visible = true;
                button_SendToPos.Visible = true;
            }
            else
            {
                this.comboBox_CartBank.Visible = false;
                this.numericEditBox_Pos.Enabled = false;
                button_SendToPos.Visible = false;
            }
            // A positive VasetehId checks the box and selects that id. Zero or a negative id
            // disables the combo; Load can also disable it when NeweMode is true.
            if (myData.VasetehId > 0)
            {
                this.checkBox_Vaseteh.Checked = true;
                comboBox_Vaseteh.SelectedValue = myData.VasetehId;
            }
            else
                this.comboBox_Vaseteh.Enabled = false;

            // The stored date is converted to Shamsi text by CommonDA before it goes into the
            // masked box.
            this.maskedEditBox1.Text = this.m_CommonDA.MiladiToShamsi(myData.SanadDate);
            // Each case from 1 to 12 checks its own radio button, hides the other eleven, and
            // copies only the accounts and amounts that type uses. Any other SanadType value
            // matches no case, so no radio button is checked and no amount or comment is filled.
            switch (myData.SanadType)
            {
                //Bank To Bank
                case 1:
                    // Type 1 uses two bank accounts. The source account goes into
                    // comboBox_FromSarfasl and the target account into comboBox_ToSarfasl, by
                    // AccountId.
                    this.radioButton_BankToBank.Checked = true;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromBankAccount.AccountId;
                    // The label joins Col_Code, Moien_Code and Tafzili_Code with single spaces, so
                    // codes A, B and C read "A B C"; an empty code leaves two spaces together.
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromBankAccount.Col_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Moien_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Tafzili_Code;
                    this.comboBox_ToSarfasl.SelectedValue = this.AutoMaliData.theToBankAccount.AccountId;
                    this.label_ToSarfaslCode.Text = this.AutoMaliData.theToBankAccount.Col_Code + " " +
                                                    this.AutoMaliData.theToBankAccount.Moien_Code + " " +
                                                    this.AutoMaliData.theToBankAccount.Tafzili_Code;
                    // The top amount is the sum of its parts: MNaghd 700 plus MCheck 300 shows
                    // 1000, with 700 and 300 in the two boxes below.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCheck);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    // While a check amount is recorded, the source account combo is locked, so the
                    // check stays tied to the account it was written against.
                    if (this.AutoMaliData.MCheck > 0)
                    {
                        this.comboBox_FromSarfasl.Enabled = false;
                    }
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //Sandogh To Bank
                case 2:
                    // Type 2 fills only the source account and the cash amount;
                    // comboBox_ToSarfasl, its label and the check box keep their designer values.
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Checked = true;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;
                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromBankAccount.AccountId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromBankAccount.Col_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Moien_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Tafzili_Code;
                    // Only MNaghd makes up the total here, so the total and the cash box always
                    // show the same number.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //Bank To Sandogh
                case 3:
                    // Type 3 fills the source bank account and splits the amount into cash and
                    // check, like type 1, but sets no target account.
                    this.radioButton_BankToSandogh.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = true;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    // FromBankAccountId is copied from theFromBankAccount before the combo is set,
                    // so the record's flat id matches the account object shown.
                    this.AutoMaliData.FromBankAccountId = this.AutoMaliData.theFromBankAccount.AccountId;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromBankAccount.AccountId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromBankAccount.Col_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Moien_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Tafzili_Code;
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCheck);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    if (this.AutoMaliData.MCheck > 0)
                    {
                        this.comboBox_FromSarfasl.Enabled = false;
                    }
                    this.textBox_Description.Text = myData.Comment;

                    break;
                //از مشتري
                case 4:
                    // Type 4 receives from a customer, so comboBox_FromSarfasl holds a CustomerId
                    // rather than a Sarfasl or account id.
                    this.radioButton_GetFromCustomer.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = true;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    // The flat CustomerId is overwritten from theCustomer, keeping it in step with
                    // the customer object.
                    this.AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theCustomer.CustomerId;
                    // Five parts make the total: MNaghd 100, MCart 50, MCheck 0, MDiscount 10 and
                    // Bon 0 give 160. Each part also fills its own box.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCart + this.AutoMaliData.MCheck + this.AutoMaliData.MDiscount + this.AutoMaliData.Bon);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Pos.Value = (decimal)this.AutoMaliData.MCart;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.numericEditBox_Takhfif.Value = (decimal)this.AutoMaliData.MDiscount;
                    this.numericEditBox_Bon.Value = (decimal)this.AutoMaliData.Bon;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //به مشتري
                case 5:
                    // Type 5 pays a customer and fills the same boxes as type 4, plus the
                    // CheckKharji box.
                    this.radioButton_PayToCustomer.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = true;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theCustomer.CustomerId;
                    // Same as type 4 plus CheckKharji: 100 + 50 + 0 + 20 + 10 + 0 gives 180.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCart + this.AutoMaliData.MCheck + this.AutoMaliData.CheckKharji + this.AutoMaliData.MDiscount + this.AutoMaliData.Bon);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Pos.Value = (decimal)this.AutoMaliData.MCart;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.numericEditBox_KharjCheck.Value = (decimal)this.AutoMaliData.CheckKharji;
                    this.numericEditBox_Takhfif.Value = (decimal)this.AutoMaliData.MDiscount;
                    this.numericEditBox_Bon.Value = (decimal)this.AutoMaliData.Bon;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //از حواله
                //مشتري
                case 6:
                    // Type 6 puts the customer into comboBox_FromSarfasl and a bank account into
                    // comboBox_ToSarfasl; only a cash amount is shown.
                    this.radioButton_HavalehCustomer.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = true;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.AutoMaliData.CustomerId = myData.theCustomer.CustomerId;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theCustomer.CustomerId;
                    this.comboBox_ToSarfasl.SelectedValue = this.AutoMaliData.theToBankAccount.AccountId;
                    this.label_ToSarfaslCode.Text = this.AutoMaliData.theToBankAccount.Col_Code + " " +
                                                    this.AutoMaliData.theToBankAccount.Moien_Code + " " +
                                                    this.AutoMaliData.theToBankAccount.Tafzili_Code;
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //پرداختي به
                case 7:
                    // Type 7 takes its source from theFromSarfasl by SarfaslId.
                    this.radioButton_PayTo.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = true;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromSarfasl.SarfaslId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromSarfasl.Col_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Moien_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Tafzili_Code;
                    // A positive MHazinehId checks checkBox_MarkazeHazineh and selects that id in
                    // comboBox_ToSarfasl; otherwise the target combo keeps its default.
                    if (this.AutoMaliData.MHazinehId > 0)
                    {
                        this.checkBox_MarkazeHazineh.Checked = true;
                        this.comboBox_ToSarfasl.SelectedValue = this.AutoMaliData.MHazinehId;
                    }
                    // Discount and Bon are left out of this total: MNaghd 200, MCart 0, MCheck 100
                    // and CheckKharji 50 give 350.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCart + this.AutoMaliData.MCheck + this.AutoMaliData.CheckKharji);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Pos.Value = (decimal)this.AutoMaliData.MCart;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.numericEditBox_KharjCheck.Value = (decimal)this.AutoMaliData.CheckKharji;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //دريافت از
                case 8:
                    // Type 8 fills the source Sarfasl and three amount parts, with no CheckKharji,
                    // discount or Bon.
                    this.radioButton_GetFrom.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = true;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromSarfasl.SarfaslId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromSarfasl.Col_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Moien_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Tafzili_Code;
                    // For example, MNaghd 300, MCart 200 and MCheck 0 give a total of 500.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCart + this.AutoMaliData.MCheck);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Pos.Value = (decimal)this.AutoMaliData.MCart;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //برداشت
                case 9:
                    // Type 9 uses the source Sarfasl and five amount parts, including CheckKharji
                    // and Bon but not discount.
                    this.radioButton_Bardasht.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = true;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromSarfasl.SarfaslId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromSarfasl.Col_Code + " " +
                                                     this.AutoMaliData.theFromSarfasl.Moien_Code + " " +
                                                     this.AutoMaliData.theFromSarfasl.Tafzili_Code;
                    // For example, MNaghd 100, MCart 0, MCheck 0, CheckKharji 40 and Bon 10 give a
                    // total of 150.
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCart + this.AutoMaliData.MCheck + this.AutoMaliData.CheckKharji + this.AutoMaliData.Bon);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Pos.Value = (decimal)this.AutoMaliData.MCart;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.numericEditBox_KharjCheck.Value = (decimal)this.AutoMaliData.CheckKharji;
                    this.numericEditBox_Bon.Value = (decimal)this.AutoMaliData.Bon;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //کارمزد بانکی
                case 10:
                    // Type 10 puts the bank account into comboBox_FromSarfasl by AccountId. It
                    // fills comboBox_ToSarfasl and its code label from theFromSarfasl, not from a
                    // target object.
                    this.radioButton_BankMozd.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = true;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromBankAccount.AccountId;
                    this.comboBox_ToSarfasl.SelectedValue = this.AutoMaliData.theFromSarfasl.SarfaslId;
                    this.label_ToSarfaslCode.Text = this.AutoMaliData.theFromSarfasl.Col_Code + " " +
                                                    this.AutoMaliData.theFromSarfasl.Moien_Code + " " +
                                                    this.AutoMaliData.theFromSarfasl.Tafzili_Code;
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.textBox_Description.Text = myData.Comment;
                    break;
                //سرمايه گذاري
                case 11:
                    // Type 11 uses the source Sarfasl; the total is cash plus check plus Bon, so
                    // MNaghd 500, MCheck 0 and Bon 20 give 520.
                    this.radioButton_Sarmayeh.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = true;
                    this.radioButton_SendHavalehFromBank.Visible = false;

                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromSarfasl.SarfaslId;
                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromSarfasl.Col_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Moien_Code + " " +
                                                      this.AutoMaliData.theFromSarfasl.Tafzili_Code;
                    this.numericEditBox_MablaghDaryafti.Value = (decimal)(this.AutoMaliData.MNaghd + this.AutoMaliData.MCheck + this.AutoMaliData.Bon);
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Check.Value = (decimal)this.AutoMaliData.MCheck;
                    this.numericEditBox_Bon.Value = (decimal)this.AutoMaliData.Bon;

                    this.textBox_Description.Text = myData.Comment;
                    break;
                //ارسال حواله از بانک به مشتری
                case 12:
                    // Type 12 sends from a bank account to a customer. The account goes into
                    // comboBox_FromSarfasl and the CustomerId into comboBox_ToSarfasl; only a cash
                    // amount is shown.
                    this.radioButton_SendHavalehFromBank.Checked = true;
                    this.radioButton_BankToBank.Visible = false;
                    this.radioButton_SandoghToBank.Visible = false;
                    this.radioButton_BankToSandogh.Visible = false;
                    this.radioButton_GetFromCustomer.Visible = false;
                    this.radioButton_PayToCustomer.Visible = false;
                    this.radioButton_HavalehCustomer.Visible = false;
                    this.radioButton_PayTo.Visible = false;
                    this.radioButton_GetFrom.Visible = false;
                    this.radioButton_Bardasht.Visible = false;
                    this.radioButton_BankMozd.Visible = false;
                    this.radioButton_Sarmayeh.Visible = false;
                    this.radioButton_SendHavalehFromBank.Visible = true;
                    this.AutoMaliData = myData;
                    this.comboBox_FromSarfasl.SelectedValue = this.AutoMaliData.theFromBankAccount.AccountId;

                    this.label_FromSarfaslCode.Text = this.AutoMaliData.theFromBankAccount.Col_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Moien_Code + " " +
                                                      this.AutoMaliData.theFromBankAccount.Tafzili_Code;

                    this.comboBox_ToSarfasl.SelectedValue = this.AutoMaliData.theCustomer.CustomerId;

                    this.numericEditBox_MablaghDaryafti.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.numericEditBox_Naghd.Value = (decimal)this.AutoMaliData.MNaghd;
                    this.textBox_Description.Text = myData.Comment;
                    break;
            }

            // Only the local references are dropped. The combo boxes stay bound to the tables, and
            // each table still refers to its DataSet.
            myDataSet = null;
            myDataSet2 = null;

        }



        /// <summary>
        /// Runs after the constructor, so the checked radio button, AutoMaliData and NeweMode it
        /// reads are those the constructor set. It finishes by moving focus to the date box.
        /// </summary>
        private void AutoMaliForm_Load(object sender, EventArgs e)
        {



            // A new factory is made for each Load; its CardSwiped and PosResultReceived events are
            // routed to this form's handlers before any terminal call can raise them.
            _PcPosFactory = new PcPosFactory();
            _PcPosFactory.CardSwiped += new SSPCardSwipedDelegate(_PcPosFactory_CardSwiped);
            _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);



            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();

            // The customer-code lookup controls stay visible only for types 4 and 5, the two types
            // checked by GetFromCustomer or PayToCustomer.
            if (!this.radioButton_GetFromCustomer.Checked && !this.radioButton_PayToCustomer.Checked)
            {
                label_CustomerCodeTXT.Visible = false;
                textBox_CustomerCode.Visible = false;
                button_CustomerCode.Visible = false;
            }

            this.m_SMSCenterDA = new SMSCenterDA();
            this.m_BankAccountsDA = new BankAccountsDA();
            // button_Ghest is hidden and disabled when "Aghsat" is nowhere in SplashForm._Kit;
            // IndexOf returns -1 in that case.
            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                button_Ghest.Visible = false;
                button_Ghest.Enabled = false;
            }
            // The Vaseteh controls are shown only when one of the three kit names is found at a
            // position greater than 0 in _Kit; otherwise all four are hidden.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 ||
                SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
            {
                checkBox_Vaseteh.Visible = true;
                comboBox_Vaseteh.Visible = true;
                label_VasetehCode.Visible = true;
                textBox_VasetehCode.Visible = true;
                // With NeweMode true the combo is locked. This form sets it false, so the combo
                // keeps the enabled state the constructor gave it from VasetehId.
                if (NeweMode)
                    comboBox_Vaseteh.Enabled = false;
            }
            else
            {
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;
                label_VasetehCode.Visible = false;
                textBox_VasetehCode.Visible = false;
            }

            toolStrip1.Visible = false;

            // The print count comes from a per-machine setting, looked up by the trimmed,
            // lower-cased host name and the key "FewResidPrint".
            integerUpDown1.Value = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewResidPrint");
            button_To.Visible = false;
            // Printing without preview is the default choice each time the form loads.
            radioButton_PrintNoPreview.Checked = true;


            // Each radio button is enabled when the user holds that type's own permission or is
            // SuperVisor; a SuperVisor gets all twelve.
            radioButton_BankToBank.Enabled = HomePage.CurrentUser_Data.BankToBank || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_SandoghToBank.Enabled = HomePage.CurrentUser_Data.SandoghToBank || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_BankToSandogh.Enabled = HomePage.CurrentUser_Data.BankToSandogh || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_GetFromCustomer.Enabled = HomePage.CurrentUser_Data.GetFromCustomer || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_PayToCustomer.Enabled = HomePage.CurrentUser_Data.PayToCustomer || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_HavalehCustomer.Enabled = HomePage.CurrentUser_Data.HavaleCustomer || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_PayTo.Enabled = HomePage.CurrentUser_Data.PayTo || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_GetFrom.Enabled = HomePage.CurrentUser_Data.GetFrom || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_Bardasht.Enabled = HomePage.CurrentUser_Data.Bardasht || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_BankMozd.Enabled = HomePage.CurrentUser_Data.KarmozdBank || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_Sarmayeh.Enabled = HomePage.CurrentUser_Data.Sarmayehgozari || HomePage.CurrentUser_Data.SuperVisor;
            radioButton_SendHavalehFromBank.Enabled = HomePage.CurrentUser_Data.ErsalHavaleh || HomePage.CurrentUser_Data.SuperVisor;

            // Supervisors skip this check. Other users get their own Sandogh Sarfasl looked up by
            // code before the comparison below.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                SarfaslDATA mySnadoghSarfasl = this.m_SarfaslDA.GetSarfaslByCode(HomePage.CurrentUser_Data.SandoghSarfaslCode);
                // The form closes after the message only when all of these hold: the form is in
                // edit mode, a Sandogh is stored, it differs from the user's own, and the user is
                // limited by SelectSandogh.
                if (!NeweMode && AutoMaliData.CaschId > 0 && AutoMaliData.CaschId != mySnadoghSarfasl.SarfaslId && HomePage.CurrentUser_Data.SelectSandogh)
                {
                    MessageBox.Show("از آنجائیکه صندوق شما محدود شده است ، لذا نمی توانید این سند را اصلاح کنید ");
                    this.Close();
                }
            }
            // A limited, non-supervisor user gets the combo set to their own Sandogh and locked.
            // This applies only when the combo is visible, which needs at least two Sandogh rows.
            if (this.comboBox_Sandogh.Visible && HomePage.CurrentUser_Data.SelectSandogh &&
                !HomePage.CurrentUser_Data.SuperVisor)
            {
                SarfaslDATA sarfaslDATA =
                    this.m_SarfaslDA.GetSarfaslByCode(HomePage.CurrentUser_Data.SandoghSarfaslCode);
                this.comboBox_Sandogh.SelectedValue = sarfaslDATA.SarfaslId;
                this.comboBox_Sandogh.Enabled = false;
            }
            // When the "SendSMS" software setting is false, the SMS group and its checkbox are
            // both hidden.
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                this.uiGroupBox_SendSMS.Visible = false;
                checkBox_SendSMS.Visible = false;

            }
            // Codes 10 and 11, and 20 and 21, get the same changes: no installment button, no
            // email-without-preview option, new captions for PayTo and GetFrom, and no
            // MarkazeHazineh checkbox.
            if (HomePage.TAG_CODE == "10" || HomePage.TAG_CODE == "11")
            {
                button_Ghest.Visible = false;
                button_Ghest.Enabled = false;
                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Enabled = false;
                radioButton_PayTo.Text = "هزیــــنه      ";
                radioButton_GetFrom.Text = "درآمــــد     ";
                checkBox_MarkazeHazineh.Visible = false;
            }
            else if (HomePage.TAG_CODE == "12")
            {
                // Code 12 gets the same changes as 10 and 11, except that checkBox_MarkazeHazineh
                // stays visible.
                button_Ghest.Visible = false;
                button_Ghest.Enabled = false;
                checkBox_EmailNoPreview.Visible = false;
                checkBox_EmailNoPreview.Enabled = false;
                radioButton_PayTo.Text = "هزیــــنه      ";
                radioButton_GetFrom.Text = "درآمــــد     ";
            }
            else
                if (HomePage.TAG_CODE == "20" || HomePage.TAG_CODE == "21")
                {
                    button_Ghest.Visible = false;
                    button_Ghest.Enabled = false;
                    checkBox_EmailNoPreview.Visible = false;
                    checkBox_EmailNoPreview.Enabled = false;
                    radioButton_PayTo.Text = "هزیــــنه      ";
                    radioButton_GetFrom.Text = "درآمــــد     ";
                    checkBox_MarkazeHazineh.Visible = false;
                }
                else
                    if (HomePage.TAG_CODE == "22")
                    {
                        // Code 22 matches code 12: the same changes, with the MarkazeHazineh
                        // checkbox left visible.
                        button_Ghest.Visible = false;
                        button_Ghest.Enabled = false;
                        checkBox_EmailNoPreview.Visible = false;
                        checkBox_EmailNoPreview.Enabled = false;
                        radioButton_PayTo.Text = "هزیــــنه      ";
                        radioButton_GetFrom.Text = "درآمــــد     ";
                    }

            // Next(1, 20) returns 1 to 19, so i equals 10 about once in 19 loads. Only then is
            // _NoSagmali set false and CheckTinyPlus called.
            Random iRandom = new Random();
            int i = iRandom.Next(1, 20);

            if (i == 10)
            {
                _NoSagmali = false;
                CheckTinyPlus();
            }
            // Leaves focus on the date box so typing starts there.
            this.maskedEditBox1.Select();

        }



        /// <summary>
        /// Maps an error number to a message that begins with the number itself, so 5 gives "5-
        /// ErrorNetworkInit". Codes 1 and 7 add extra lines of help text after "\n".
        /// </summary>
        private string GET_SUITABLE_PM(int iErrorNbr)
        {
            string functionReturnValue = "";
            // The cases cover 0 to 10; a negative or larger code falls through to the default
            // text.
            switch (iErrorNbr)
            {
                case 0:
                    functionReturnValue = "0- ErrorNone";
                    break;

                case 1:
                    functionReturnValue = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است ";
                    break;

                case 2:
                    functionReturnValue = "2- ErrorMissingKeyUser";
                    break;

                case 3:
                    functionReturnValue = "3- LockChange";
                    break;

                case 4:
                    functionReturnValue = "4- ErrorWriting";
                    break;

                case 5:
                    functionReturnValue = "5- ErrorNetworkInit";
                    break;

                case 6:
                    functionReturnValue = "6- ErrorSendRecieve";
                    break;

                case 7:
                    functionReturnValue = "7- ErrorLoginPermission\nتعداد کاربر تحت شبکه بیشتر از حد مجاز است یا قفل تحت شبکه نمی باشد";
                    break;

                case 8:
                    functionReturnValue = "8- ErrorActiveXListening";
                    break;

                case 9:
                    functionReturnValue = "9- ErrorInvalidData";
                    break;

                case 10:
                    functionReturnValue = "10- ErrorInvalidLock";
                    break;

                // Unlike the numbered cases, this text carries no number prefix, so the original
                // code can't be read back from it.
                default:
                    functionReturnValue = "Unknown  Error";
                    break;
            }
            return functionReturnValue;
        }




    }
}
