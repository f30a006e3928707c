/*
 * Edits one guarantee cheque held in my_TazminCheck. One constructor starts a new cheque with
 * today's date and the first bank found; the other loads an existing cheque into the controls. The
 * picker buttons fill myCustomer and Bank_Data through SetCustomer and SetBank. uiButton1_Click
 * checks those fields and the boxes, copies everything back into my_TazminCheck and closes with
 * OK. Dates are shown as Shamsi text and converted by CommonDA in both directions.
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
    /// A guarantee (deposit) cheque of TazminCheckList: received from a customer (In_Out true) or
    /// given to one (false). A guarantee cheque may have no due date: checkBox_SarresidDate, which the
    /// list reads on edit, tells. The list stores my_TazminCheck when the form returns OK.
    /// </summary>
    public partial class TazminCheckForm : BaseForm1
    {
        public TazminCheckDATA my_TazminCheck;
        private CustomerData myCustomer;
        private BanksDATA Bank_Data;
        private CommonDA m_CommonDA;

        public TazminCheckForm(bool In_Out)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            my_TazminCheck = new TazminCheckDATA();
            my_TazminCheck.In_Out = In_Out;
            // A new guarantee cheque is at hand (Amani_Bargashti 1), as the list's first status shows them.
            my_TazminCheck.Amani_Bargashti = true;
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Both boxes start with the same valid date, so the Sarresid box passes
            // maskedEditBox_Validating even if the user never edits it.
            maskedEditBox_SarresidDate.Text = maskedEditBox_SodoorDate.Text;
            IList<BanksDTO> myBanks = new BanksDA().FindDTO("");
            // Only the first bank returned by FindDTO("") is preselected. If there are no banks,
            // Bank_Data stays null and saving is blocked until one is picked.
            if (myBanks.Count > 0) SetBank(new BanksDA().GetById(myBanks[0].BankId));
            SetKind();
        }

        public TazminCheckForm(TazminCheckDATA _TazminCheck)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            my_TazminCheck = _TazminCheck;
            // Ids of 0 or less mean nothing was stored, so those lookups are skipped and the
            // pickers must be used.
            if (my_TazminCheck.CustomerId > 0) SetCustomer(new CustomerDA().GetById(my_TazminCheck.CustomerId));
            if (my_TazminCheck.BankId > 0) SetBank(new BanksDA().GetById(my_TazminCheck.BankId));
            numericEditBox_BackNumber.Value = my_TazminCheck.BackNumber;
            textBox_CheckNumber.Text = my_TazminCheck.CheckNumber;
            textBox_AccountNumber.Text = my_TazminCheck.AccountNumber;
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(my_TazminCheck.SodoorDate);
            // A date of year 1 is a cheque stored without a due date.
            checkBox_SarresidDate.Checked = my_TazminCheck.SarresidDate.Year != 1;
            // When there is no Sarresid date, the box shows the Sodoor date instead of year 1.
            // Checking the box later then starts it from a valid date.
            maskedEditBox_SarresidDate.Text = checkBox_SarresidDate.Checked ? m_CommonDA.MiladiToShamsi(my_TazminCheck.SarresidDate) : maskedEditBox_SodoorDate.Text;
            numericEditBox_Price.Value = my_TazminCheck.Price;
            textBox_Description.Text = my_TazminCheck.Description;
            SetKind();
        }

        /// <summary>
        /// Must run after checkBox_SarresidDate is set in either constructor, because it copies
        /// that state to the box's Enabled flag. BackNumber and its label are shown only when
        /// In_Out is true.
        /// </summary>
        private void SetKind()
        {
            this.Text = my_TazminCheck.In_Out ? "چک تضمینی دریافتی" : "چک تضمینی پرداختی";
            numericEditBox_BackNumber.Visible = my_TazminCheck.In_Out;
            label2.Visible = my_TazminCheck.In_Out;
            maskedEditBox_SarresidDate.Enabled = checkBox_SarresidDate.Checked;
        }

        private void SetCustomer(CustomerData _Customer)
        {
            // A null record leaves the previous selection and text unchanged. A real record also
            // clears any error icon left by a failed save.
            if (_Customer == null) return;
            myCustomer = _Customer;
            textBox_Customer.Text = _Customer.FirstName + ' ' + _Customer.LastName;
            errorProvider1.SetError(textBox_Customer, "");
        }

        private void SetBank(BanksDATA _Bank)
        {
            if (_Bank == null) return;
            Bank_Data = _Bank;
            textBox_BankName.Text = _Bank.BankName;
            errorProvider1.SetError(textBox_BankName, "");
        }

        private void TazminCheckForm_Load(object sender, EventArgs e)
        {
            textBox_CheckNumber.Select();
        }

        private void button_Customer_Click(object sender, EventArgs e)
        {
            CustomersList myForm = new CustomersList(' ', "FullName", false);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SetCustomer(new CustomerDA().GetById(myForm.myCustomerData.CustomerId));
            }
        }

        private void button_Bank_Click(object sender, EventArgs e)
        {
            BankList myForm = new BankList();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SetBank(myForm.Bank_Data);
            }
        }

        private void checkBox_SarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_SarresidDate.Enabled = checkBox_SarresidDate.Checked;
        }

        /// <summary>
        /// Shared by both date boxes. Ten characters is the full length of the "0000/00/00" mask,
        /// so any blank digit fails before ShamsiDateIsTrue is called. Setting Cancel keeps focus
        /// in the box.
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
            // Every rule is checked before returning, so all failing fields show their icons at
            // once rather than one per click.
            errorProvider1.Clear();
            if (myCustomer == null)
            {
                errorProvider1.SetError(textBox_Customer, "لطفا طرف حساب را انتخاب کنید");
                _Error = true;
            }
            if (textBox_CheckNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "لطفا شماره چك را وارد كنيد");
                _Error = true;
            }
            if (Bank_Data == null)
            {
                errorProvider1.SetError(textBox_BankName, "لطفا نام بانك را وارد كنيد");
                _Error = true;
            }
            // Only zero is rejected here; the value is otherwise taken as entered.
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "لطفا مبلغ را وارد كنيد");
                _Error = true;
            }
            // my_TazminCheck is written only after every check passes, so a failed attempt leaves
            // it as it was.
            if (_Error) return;

            my_TazminCheck.CustomerId = myCustomer.CustomerId;
            my_TazminCheck.TheCustomer = myCustomer;
            // A cheque with In_Out false always stores 0 here, whatever the hidden box holds.
            my_TazminCheck.BackNumber = my_TazminCheck.In_Out ? Convert.ToInt32(numericEditBox_BackNumber.Value) : 0;
            my_TazminCheck.CheckNumber = textBox_CheckNumber.Text.Trim();
            my_TazminCheck.BankId = Bank_Data.BankId;
            my_TazminCheck.TheBank = Bank_Data;
            my_TazminCheck.AccountNumber = textBox_AccountNumber.Text.Trim();
            my_TazminCheck.SodoorDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SodoorDate.Text);
            // new DateTime() has Year 1. This is the value the edit constructor reads back as "no
            // Sarresid date", unchecking the box.
            my_TazminCheck.SarresidDate = checkBox_SarresidDate.Checked ? m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text) : new DateTime();
            my_TazminCheck.Price = Convert.ToDecimal(numericEditBox_Price.Value);
            my_TazminCheck.Description = SafeFarsiStr(textBox_Description.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// uiButton2 has CausesValidation false, so this runs even while a date box holds an
        /// invalid date.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
