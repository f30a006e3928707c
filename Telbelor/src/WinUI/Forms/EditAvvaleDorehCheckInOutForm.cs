/*
 * Turns the dialog's fields into an EditAvvaledorehCheckDTO for a received ('F') or paid cheque
 * and writes it into EditAvvaledorehCheckList's static list, then rebinds that list's grid. The
 * first constructor is for a new cheque and defaults both dates to today's Shamsi date and the
 * first bank returned; the second fills the fields from the passed DTO and row. Prepare has to run
 * after InitializeComponent and before any date conversion, because it creates m_CommonDA. The
 * customer and bank exist only as objects picked through lookup dialogs, and the read-only text
 * boxes just display them.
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
    /// One row of EditAvvaledorehCheckList, the list of last year's received ('F') or paid ('K')
    /// cheques being gathered: a new cheque is added to the list's rows (EditAvvaledorehCheckList.myList),
    /// an edited one put back in its row. The list holds the rows; nothing is stored here.
    /// </summary>
    public partial class EditAvvaleDorehCheckInOutForm : BaseForm1
    {
        /// <summary>
        /// 'F' gives the received layout; any other char hides the back number and saves BackNumber
        /// as 0.
        /// </summary>
        private char myType;
        /// <summary>
        /// -1 marks a new cheque; in edit mode this is the row to replace, and an index outside the
        /// list makes the save append instead.
        /// </summary>
        private int myRow = -1;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Set only by SetCustomer and SetBank; while either is null, saving shows an error on that
        /// field.
        /// </summary>
        private CustomerData myCustomer;
        private BanksDATA Bank_Data;

        public EditAvvaleDorehCheckInOutForm(char CheckType)
        {
            InitializeComponent();
            myType = CheckType;
            // Must precede the next line, which uses the m_CommonDA that Prepare creates.
            Prepare();
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_SarresidDate.Text = maskedEditBox_SodoorDate.Text;
            IList<BanksDTO> myBanks = new BanksDA().FindDTO("");
            // With no banks the bank stays unset, so OK will flag it until one is chosen.
            if (myBanks.Count > 0) SetBank(new BanksDA().GetById(myBanks[0].BankId));
        }

        public EditAvvaleDorehCheckInOutForm(EditAvvaledorehCheckDTO _Check, char CheckType, int Row)
        {
            InitializeComponent();
            myType = CheckType;
            myRow = Row;
            Prepare();
            // An id of 0 or less skips the lookup and leaves the field empty, so the user must
            // pick a value before saving.
            if (_Check.CustomerId > 0) SetCustomer(new CustomerDA().GetById(_Check.CustomerId));
            if (_Check.BankId > 0) SetBank(new BanksDA().GetById(_Check.BankId));
            numericEditBox_BackNumber.Value = _Check.BackNumber;
            textBox_ShobeName.Text = _Check.BranchName;
            textBox_ShobeCode.Text = _Check.BranchNumber;
            textBox_AccountNumber.Text = _Check.AccountNumber;
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(_Check.SodoorDate);
            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(_Check.SarresidDate);
            numericEditBox_Price.Value = _Check.Price;
            textBox_Description.Text = _Check.Comment;
            // The list hands over the row without its cheque number, which is read from its grid.
            textBox_CheckNumber.Text = Convert.ToString(EditAvvaledorehCheckList.dv.Rows[Row].Cells["CheckNumber"].Value);
        }

        /// <summary>
        /// The title and the counterparty label depend on the type; paid cheques also lose the
        /// back-number box and its label.
        /// </summary>
        private void Prepare()
        {
            m_CommonDA = new CommonDA();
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
            }
        }

        private void SetCustomer(CustomerData _Customer)
        {
            // A null from the lookup keeps whatever was chosen before.
            if (_Customer == null) return;
            myCustomer = _Customer;
            textBox_Customer.Text = _Customer.FirstName + " " + _Customer.LastName;
            // Clears an error icon left by an earlier failed save.
            errorProvider1.SetError(textBox_Customer, "");
        }

        private void SetBank(BanksDATA _Bank)
        {
            if (_Bank == null) return;
            Bank_Data = _Bank;
            textBox_BankName.Text = _Bank.BankName;
            errorProvider1.SetError(textBox_BankName, "");
        }

        private void EditAvvaleDorehCheckInOutForm_Load(object sender, EventArgs e)
        {
            textBox_CheckNumber.Select();
        }

        private void button_Customer_Click(object sender, EventArgs e)
        {
            CustomersList myForm = new CustomersList(' ', "FullName", false);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                // The chosen customer is loaded again by id rather than taken from the list form.
                SetCustomer(new CustomerDA().GetById(myForm.myCustomerData.CustomerId));
            }
        }

        private void button_Bank_Click(object sender, EventArgs e)
        {
            BankList myForm = new BankList();
            if (myForm.ShowDialog() == DialogResult.OK) SetBank(myForm.Bank_Data);
        }

        /// <summary>
        /// Both date boxes share this handler; a full "0000/00/00" entry is 10 characters, and
        /// cancelling keeps focus in the box. The cancel button has CausesValidation off, so it can
        /// still close the form.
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

        /// <summary>
        /// Errors are cleared first and every check runs before returning, so all missing fields
        /// are flagged at once.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool _Error = false;
            errorProvider1.Clear();
            if (myCustomer == null)
            {
                errorProvider1.SetError(textBox_Customer, "نام طرف حساب را وارد کنید");
                _Error = true;
            }
            if (Bank_Data == null)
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
            // Only zero is rejected here; the box's own settings decide what else can be entered.
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "لطفا مبلغ را وارد كنيد");
                _Error = true;
            }
            if (_Error) return;

            EditAvvaledorehCheckDTO theCheck = new EditAvvaledorehCheckDTO();
            // A paid cheque always stores 0, whatever the hidden box holds.
            theCheck.BackNumber = myType == 'F' ? Convert.ToInt32(numericEditBox_BackNumber.Value) : 0;
            theCheck.SodoorDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SodoorDate.Text);
            theCheck.CustomerId = myCustomer.CustomerId;
            theCheck.CustomerName = textBox_Customer.Text;
            theCheck.BankId = Bank_Data.BankId;
            theCheck.BankName = Bank_Data.BankName;
            theCheck.BranchName = SafeFarsiStr(textBox_ShobeName.Text.Trim());
            theCheck.BranchNumber = textBox_ShobeCode.Text.Trim();
            theCheck.CheckNumber = textBox_CheckNumber.Text.Trim();
            theCheck.AccountNumber = textBox_AccountNumber.Text.Trim();
            theCheck.SarresidDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
            theCheck.Price = Convert.ToDecimal(numericEditBox_Price.Value);
            theCheck.Comment = SafeFarsiStr(textBox_Description.Text.Trim());
            // Replaces the edited row when its index is valid, otherwise appends.
            if (myRow >= 0 && myRow < EditAvvaledorehCheckList.myList.Count)
                EditAvvaledorehCheckList.myList[myRow] = theCheck;
            else
                EditAvvaledorehCheckList.myList.Add(theCheck);

            // The grid is bound to the list object itself, so it is bound again to show the change.
            EditAvvaledorehCheckList.dv.DataSource = null;
            EditAvvaledorehCheckList.dv.DataSource = EditAvvaledorehCheckList.myList;
            // Tells the caller the list was changed.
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
