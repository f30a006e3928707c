/*
 * Runs one dialog in two modes chosen by the constructor: the parameterless one starts a new
 * chequebook, the other edits an existing cheque number. The account comes from a picker through
 * SetAccount and is kept in myAccount until confirmation. uiButton1_Click validates every field,
 * marking each bad one through errorProvider1, then fills the public result fields and closes with
 * OK. Callers read those fields only after an OK result.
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
    /// Brings a chequebook of one of our own bank accounts into CheckNumbersList. New: the account,
    /// the first leaf's number and the number of leaves give one number a leaf (the first number
    /// counted up, its width kept), handed back in my_CheckNumbersDATA for the list to insert.
    /// Edit: one number's account, number and description, handed back in my_CheckNumberData.
    /// </summary>
    public partial class CheckNumbersForm : BaseForm1
    {
        public CheckNumbersDATA my_CheckNumberData;
        public IList<CheckNumbersDATA> my_CheckNumbersDATA;
        private BankAccountsDATA myAccount;
        private BankAccountsDA m_BankAccountsDA;
        private BanksDA m_BanksDA;
        /// <summary>
        /// Set once by the constructor; decides whether the leaf count is read and whether a list
        /// or the single record is filled.
        /// </summary>
        private bool NewMode;

        public CheckNumbersForm()
        {
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            m_BanksDA = new BanksDA();
            this.Text = "معرفی دسته چک";
            NewMode = true;
            my_CheckNumbersDATA = new List<CheckNumbersDATA>();
            IList<BankAccountsDTO> myAccounts = m_BankAccountsDA.FindDTO(" where CustomerId=0");
            // Preselects the first account the query returns; with none found, myAccount stays
            // null until the user picks one.
            if (myAccounts.Count > 0) SetAccount(m_BankAccountsDA.GetById(myAccounts[0].AccountId));
        }

        public CheckNumbersForm(CheckNumbersDATA _CheckNumber)
        {
            InitializeComponent();
            m_BankAccountsDA = new BankAccountsDA();
            m_BanksDA = new BanksDA();
            this.Text = "اصلاح شماره چک";
            NewMode = false;
            my_CheckNumberData = _CheckNumber;
            // In edit mode the count box is hidden and the count is treated as 1, so only the
            // number and description change.
            SetAccount(m_BankAccountsDA.GetById(_CheckNumber.AccountId));
            textBox_CheckNumber.Text = _CheckNumber.CheckNumber;
            textBox_Description.Text = _CheckNumber.Description;
            numericEditBox_Few.Visible = false;
            label3.Visible = false;
            label2.Text = "شماره چک";
        }

        private void SetAccount(BankAccountsDATA _Account)
        {
            // A null account leaves the current selection and its text unchanged.
            if (_Account == null) return;
            myAccount = _Account;
            textBox_Account.Text = m_BanksDA.GetById(_Account.BankId).BankName + " - " + _Account.AccountNumber;
            // Clears the missing-account error left by a failed confirmation.
            errorProvider1.SetError(textBox_Account, "");
        }

        private void CheckNumbersForm_Load(object sender, EventArgs e)
        {
            textBox_CheckNumber.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            BankAccountList myForm = new BankAccountList(1);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SetAccount(myForm.BankAccount_Data);
                textBox_CheckNumber.Select();
            }
        }

        private void textBox_Account_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) passes through untouched; any other key is swallowed and opens the
            // account picker instead, since the box is read-only.
            if (e.KeyChar == (char)13) return;
            e.Handled = true;
            button1_Click(sender, e);
        }

        private void textBox_CheckNumber_TextChanged(object sender, EventArgs e)
        {
            // Only clears the error; an empty box is flagged again on the next confirmation.
            if (textBox_CheckNumber.Text.Trim() != "") errorProvider1.SetError(textBox_CheckNumber, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool _Error = false;
            string myNumber = textBox_CheckNumber.Text.Trim();
            // Edit mode forces 1, so the count check and the all-digits check never apply there.
            int myFew = NewMode ? Convert.ToInt32(numericEditBox_Few.Value) : 1;
            if (myAccount == null)
            {
                errorProvider1.SetError(textBox_Account, "لطفا حساب بانکی را انتخاب کنید");
                _Error = true;
            }
            if (myNumber == "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "لطفا شماره چك را وارد كنيد");
                _Error = true;
            }
            if (myFew < 1)
            {
                errorProvider1.SetError(numericEditBox_Few, "لطفا تعداد برگ را وارد کنید");
                _Error = true;
            }
            // A series is counted up from its first number, which must then be all digits.
            decimal myFirst = 0;
            // Runs only for several leaves and only when nothing else failed, so myFirst is parsed
            // just when the loop needs it.
            if (myFew > 1 && !_Error && (!decimal.TryParse(myNumber, out myFirst) || myNumber.IndexOfAny(new[] { '.', '-', '+', ',', ' ' }) >= 0))
            {
                errorProvider1.SetError(textBox_CheckNumber, "شماره چک باید عدد باشد");
                _Error = true;
            }
            if (_Error) return;

            if (NewMode)
            {
                // Emptied first so the list holds only the numbers from this confirmation.
                my_CheckNumbersDATA.Clear();
                for (int i = 0; i < myFew; i++)
                {
                    CheckNumbersDATA theNumber = new CheckNumbersDATA();
                    theNumber.AccountId = myAccount.AccountId;
                    // Each later number is myFirst plus i, left-padded with zeros to the typed
                    // width: "000123" with 3 leaves gives "000123", "000124", "000125". PadLeft
                    // never shortens, so "99" with 3 leaves gives "99", "100", "101".
                    theNumber.CheckNumber = i == 0 ? myNumber : (myFirst + i).ToString().PadLeft(myNumber.Length, '0');
                    theNumber.Description = SafeFarsiStr(textBox_Description.Text.Trim());
                    theNumber.UserId = HomePage.CurrentUser_Data.UserId;
                    my_CheckNumbersDATA.Add(theNumber);
                }
            }
            else
            {
                // Changes the caller's object in place, so the caller sees the new values through
                // its own reference.
                my_CheckNumberData.AccountId = myAccount.AccountId;
                my_CheckNumberData.CheckNumber = myNumber;
                my_CheckNumberData.Description = SafeFarsiStr(textBox_Description.Text.Trim());
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
