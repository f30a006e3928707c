/*
 * Keeps the cheque being edited in Check_Data and the party, bank and account chosen so far in
 * myCustomer, Bank_Data and myAccount, which SetCustomer, SetBank and SetAccount fill from both
 * constructors and from the picker buttons. myType must be set before Prepare runs, because
 * Prepare both creates the data-access objects the constructors then use and switches the captions
 * and read-only fields. uiButton1_Click checks those fields, checks a paid cheque's number against
 * its account's chequebook, writes the cheque, marks the chequebook leaf and reloads the list's
 * static grid before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Adds or edits one cheque brought over from last year, for AvvaleDorehCheckList: a received
    /// cheque ('F', on the opening voucher of received cheques, DaryaftSanadId 1) from a customer, or
    /// a paid one ('K', on the opening voucher of paid cheques, PardakhtSanadId 2) from our own bank
    /// account to a customer, its number taken from that account's chequebook. In the opening period
    /// the vouchers are not made yet: the cheque is stored on its own (as the list deletes it), and
    /// EndAvvaleDorehForm puts the cheques on the opening vouchers it makes.
    /// </summary>
    public partial class AvvaleDoreCheckInOutForm : BaseForm1
    {
        private const int SanadIdDaryaftAvvaleDoreh = 1;
        private const int SanadIdPardakhtAvvaleDoreh = 2;

        private char myType;
        private CheckDATA Check_Data;
        private bool NewMode;
        private CustomerData myCustomer;
        private BanksDATA Bank_Data;
        private BankAccountsDATA myAccount;
        private CheckDA m_CheckDA;
        private CommonDA m_CommonDA;
        private BanksDA m_BanksDA;
        private CheckNumbersDA m_CheckNumbersDA;

        /// <summary>
        /// Starts a new cheque: both dates default to today, and a bank (received) or the first
        /// account with CustomerId 0 (paid) is preselected so the common case needs no picking.
        /// </summary>
        public AvvaleDoreCheckInOutForm(char CheckType)
        {
            InitializeComponent();
            myType = CheckType;
            Prepare();
            NewMode = true;
            Check_Data = new CheckDATA();
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_SarresidDate.Text = maskedEditBox_SodoorDate.Text;
            if (myType == 'F')
            {
                // An empty filter returns every bank; the first one found is only a default and
                // stays changeable through button_Bank.
                IList<BanksDTO> myBanks = m_BanksDA.FindDTO("");
                if (myBanks.Count > 0) SetBank(m_BanksDA.GetById(myBanks[0].BankId));
            }
            else
            {
                IList<BankAccountsDTO> myAccounts = new BankAccountsDA().FindDTO(" where CustomerId=0");
                if (myAccounts.Count > 0) SetAccount(new BankAccountsDA().GetById(myAccounts[0].AccountId));
            }
        }

        /// <summary>
        /// Opens an existing cheque for editing, filling every control from Check_Data; the dates
        /// are stored in one calendar and shown in the masked boxes through m_CommonDA.
        /// </summary>
        public AvvaleDoreCheckInOutForm(CheckDATA _Check, char CheckType)
        {
            InitializeComponent();
            myType = CheckType;
            Prepare();
            NewMode = false;
            Check_Data = _Check;
            int myCustomerId = myType == 'F' ? Check_Data.CustomerSourceId : Check_Data.CustomerDestId;
            // The party is the source customer for a received cheque and the destination customer
            // for a paid one; an id of 0 means the party is an account, so only its name is shown
            // and myCustomer stays null.
            if (myCustomerId > 0)
            {
                SetCustomer(new CustomerDA().GetById(myCustomerId));
            }
            else
            {
                // A cheque of an account rather than a customer keeps its account.
                SarfaslDATA theSarfasl = myType == 'F' ? Check_Data.theSarfaslSource : Check_Data.theSarfaslDest;
                if (theSarfasl != null) textBox_Customer.Text = theSarfasl.SarfaslName;
            }
            if (myType == 'F')
                SetBank(Check_Data.theBank);
            else
                SetAccount(new BankAccountsDA().GetById(Check_Data.AccountIdSource));
            numericEditBox_BackNumber.Value = Check_Data.BackNumber;
            textBox_ShobeName.Text = Check_Data.BranchName;
            textBox_ShobeCode.Text = Check_Data.BranchNumber;
            textBox_AccountNumber.Text = Check_Data.AccountNumber;
            textBox_CheckNumber.Text = Check_Data.CheckNumber;
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(Check_Data.SodoorDate);
            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(Check_Data.SarresidDate);
            numericEditBox_Price.Value = Check_Data.Price;
            textBox_Description.Text = Check_Data.Comment;
        }

        /// <summary>
        /// Called by both constructors right after myType is set, since everything later relies on
        /// the data-access objects created here.
        /// </summary>
        private void Prepare()
        {
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();
            m_BanksDA = new BanksDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            if (myType == 'F')
            {
                this.Text = "چک دریافتی سال قبل";
                label1.Text = "صاحب چک";
            }
            else
            {
                this.Text = "چک پرداختی سال قبل";
                label1.Text = "گیرنده چک";
                numericEditBox_BackNumber.Visible = false;
                label2.Visible = false;
                // A paid cheque's bank, branch and account are those of our own account.
                textBox_ShobeName.ReadOnly = true;
                textBox_ShobeCode.ReadOnly = true;
                textBox_AccountNumber.ReadOnly = true;
            }
        }

        /// <summary>
        /// A null customer is ignored, so a failed lookup keeps the previous choice; a real one
        /// clears any earlier error on the box.
        /// </summary>
        private void SetCustomer(CustomerData _Customer)
        {
            if (_Customer == null) return;
            myCustomer = _Customer;
            textBox_Customer.Text = _Customer.FirstName + " " + _Customer.LastName;
            errorProvider1.SetError(textBox_Customer, "");
        }

        private void SetBank(BanksDATA _Bank)
        {
            if (_Bank == null) return;
            Bank_Data = _Bank;
            textBox_BankName.Text = _Bank.BankName;
            errorProvider1.SetError(textBox_BankName, "");
        }

        /// <summary>
        /// A paid cheque's bank, branch and account number are copied from the chosen account into
        /// the read-only boxes, so they always match myAccount.
        /// </summary>
        private void SetAccount(BankAccountsDATA _Account)
        {
            if (_Account == null) return;
            myAccount = _Account;
            SetBank(m_BanksDA.GetById(_Account.BankId));
            textBox_ShobeName.Text = _Account.BranchName;
            textBox_ShobeCode.Text = _Account.BranchNumber;
            textBox_AccountNumber.Text = _Account.AccountNumber;
        }

        private void AvvaleDoreCheckInOutForm_Load(object sender, EventArgs e)
        {
            textBox_CheckNumber.Select();
        }

        /// <summary>
        /// The picked customer is reloaded by id so myCustomer holds the full record rather than
        /// the list's row.
        /// </summary>
        private void button_Customer_Click(object sender, EventArgs e)
        {
            CustomersList myForm = new CustomersList(' ', "FullName", false);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SetCustomer(new CustomerDA().GetById(myForm.myCustomerData.CustomerId));
            }
        }

        /// <summary>
        /// A received cheque's bank comes from the bank list, a paid cheque's from our own accounts.
        /// </summary>
        private void button_Bank_Click(object sender, EventArgs e)
        {
            if (myType == 'F')
            {
                BankList myForm = new BankList();
                if (myForm.ShowDialog() == DialogResult.OK) SetBank(myForm.Bank_Data);
            }
            else
            {
                BankAccountList myForm = new BankAccountList(1);
                if (myForm.ShowDialog() == DialogResult.OK) SetAccount(myForm.BankAccount_Data);
            }
        }

        /// <summary>
        /// Shared by both date boxes: anything other than a full 10-character masked text that
        /// m_CommonDA accepts is rejected and focus stays in the box; uiButton2 has
        /// CausesValidation off, so Cancel still works while a date is bad.
        /// </summary>
        private void maskedEditBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control theBox = (Control)sender;
            if (theBox.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(theBox.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                theBox.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool _Error = false;
            errorProvider1.Clear();
            // The party box may hold only an account's name from an edited cheque, in which case
            // myCustomer is null but the cheque is still accepted.
            if (myCustomer == null && textBox_Customer.Text == "")
            {
                errorProvider1.SetError(textBox_Customer, "نام طرف حساب را وارد کنید");
                _Error = true;
            }
            // A paid cheque needs its own account as well as a bank, since the account supplies
            // the chequebook checked below.
            if (Bank_Data == null || (myType == 'K' && myAccount == null))
            {
                errorProvider1.SetError(textBox_BankName, "لطفا نام بانك را وارد كنيد");
                _Error = true;
            }
            if (textBox_CheckNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "لطفا شماره چك را وارد كنيد");
                _Error = true;
            }
            if (textBox_AccountNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_AccountNumber, "لطفا شماره حساب را وارد كنيد");
                _Error = true;
            }
            // A price of zero counts as not entered, so every check must carry a nonzero amount.
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "لطفا مبلغ را وارد كنيد");
                _Error = true;
            }
            if (_Error) return;

            if (myType == 'K')
            {
                // Looks up this account's chequebook leaf with the trimmed number; a null result
                // means the number was never issued in any chequebook of the account.
                CheckNumbersDATA myNumber = m_CheckNumbersDA.GetByAccountIdAndCheckNumberFirstDoreh(myAccount.AccountId, textBox_CheckNumber.Text.Trim());
                if (myNumber == null)
                {
                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است " +
                                              "\nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " +
                                              "\nدسته چک خود را تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // SanadId 0 means the leaf is free and 2 means it already sits on the opening paid
                // voucher, as when editing; any other value, say 57, means another voucher used it
                // and the save is refused.
                if (myNumber.SanadId > 0 && myNumber.SanadId != SanadIdPardakhtAvvaleDoreh)
                {
                    // The voucher number is shown as its first part, with the second appended
                    // after a slash when positive, for example 12 and 3 give 12/3.
                    string mySandNo = myNumber.TheSanad.SanadNumber1.ToString();
                    if (myNumber.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myNumber.TheSanad.SanadNumber2.ToString();
                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                              "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (myCustomer != null)
            {
                // Choosing a customer clears the account id on the same side, so the cheque names
                // exactly one party.
                if (myType == 'F') { Check_Data.CustomerSourceId = myCustomer.CustomerId; Check_Data.SarfaslSourceId = 0; }
                else { Check_Data.CustomerDestId = myCustomer.CustomerId; Check_Data.SarfaslDestId = 0; }
            }
            // The old number and account are kept before Check_Data is overwritten, because the
            // leaf they point to must be released further down.
            string OldCheckNumber = Check_Data.CheckNumber;
            int OldAccountId = Check_Data.AccountIdSource;
            if (myType == 'F')
            {
                Check_Data.DaryaftSanadId = SanadIdDaryaftAvvaleDoreh;
                Check_Data.BackNumber = Convert.ToInt32(numericEditBox_BackNumber.Value);
            }
            else
            {
                Check_Data.PardakhtSanadId = SanadIdPardakhtAvvaleDoreh;
                Check_Data.CustomerSourceId = 1;   //  بنام بانک
                Check_Data.AccountIdSource = myAccount.AccountId;
            }
            Check_Data.BankId = Bank_Data.BankId;
            Check_Data.theBank = Bank_Data;
            Check_Data.BranchName = SafeFarsiStr(textBox_ShobeName.Text.Trim());
            Check_Data.BranchNumber = textBox_ShobeCode.Text.Trim();
            Check_Data.AccountNumber = textBox_AccountNumber.Text.Trim();
            Check_Data.CheckNumber = textBox_CheckNumber.Text.Trim();
            Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SodoorDate.Text);
            Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
            Check_Data.Price = Convert.ToDecimal(numericEditBox_Price.Value);
            Check_Data.Comment = SafeFarsiStr(textBox_Description.Text.Trim());

            if (NewMode)
            {
                // InsertCheck returns the new id; 0 means the insert failed, and the form stays
                // open without touching the chequebook.
                Check_Data.CheckId = m_CheckDA.InsertCheck(Check_Data);
                if (Check_Data.CheckId == 0) return;
            }
            else
            {
                int NetWorkCode;
                m_CheckDA.Update(Check_Data, out NetWorkCode);
                // An update code of -1 means the row is gone, so the form closes with Cancel; any
                // other nonzero code means another user changed it, and the form stays open
                // without saving.
                if (NetWorkCode == -1)
                {
                    MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("چک مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }
            // A paid cheque takes its leaf of the chequebook (the list frees it when the cheque is deleted).
            if (myType == 'K')
            {
                // When an edit moves the cheque to another account or number, the old leaf is set
                // back to 0 before the new one is marked; for example a change from 1001 to 1002
                // frees 1001 and marks 1002 with 2.
                if (!NewMode && (OldAccountId != Check_Data.AccountIdSource || OldCheckNumber != Check_Data.CheckNumber))
                    m_CheckNumbersDA.UpdateSanadId(OldAccountId, OldCheckNumber, 0);
                m_CheckNumbersDA.UpdateSanadId(Check_Data.AccountIdSource, Check_Data.CheckNumber, SanadIdPardakhtAvvaleDoreh);
            }

            // The list shows the voucher's cheques again, in its own order.
            if (AvvaleDorehCheckList.dv != null)
            {
                // The list's static filter and sort column are reused, so the grid keeps the order
                // the user chose; received cheques are those with DaryaftSanadId above 0, paid
                // ones those with PardakhtSanadId above 0.
                if (myType == 'F')
                    AvvaleDorehCheckList.dv.DataSource = m_CheckDA.FindDTODaryaft(" WHERE (dbo.[Check].DaryaftSanadId > 0) ", AvvaleDorehCheckList.myWhereStr, "Order By " + AvvaleDorehCheckList.ColumnSearch + AvvaleDorehCheckList._SortMode);
                else
                    AvvaleDorehCheckList.dv.DataSource = m_CheckDA.FindDTOPardakht(" WHERE (dbo.[Check].PardakhtSanadId > 0) ", AvvaleDorehCheckList.myWhereStr, "Order By " + AvvaleDorehCheckList.ColumnSearch + AvvaleDorehCheckList._SortMode);
            }
            // OK is only reached after the cheque, its chequebook leaf and the list are all
            // updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes without saving; nothing in Check_Data has been written back to storage at this
        /// point.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
