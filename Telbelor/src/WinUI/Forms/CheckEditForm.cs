/*
 * The constructor copies the cheque into the boxes and shows its dates in Shamsi form. For a paid
 * cheque it hides the back number and the bank picker and makes branch and account read-only. OK
 * checks the required fields and, for a paid cheque whose number changed, the chequebook. It then
 * asks for confirmation and writes the boxes back into Check_Data. Update reports a clash through
 * NetWorkCode. Only after a clean save are the chequebook leaves moved.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Corrects a stored cheque's particulars for EditCheck_In_OutList: dates and cheque number, and
    /// for a received cheque also its back number, bank, branch and account. A paid cheque's bank,
    /// branch and account are those of our own account, and its new number must stand unused in
    /// that account's chequebook. The amount belongs to the voucher and is only shown.
    /// </summary>
    public partial class CheckEditForm : BaseForm1
    {
        /// <summary>
        /// The cheque being edited; the boxes are written into it and it is passed to
        /// CheckDA.Update.
        /// </summary>
        private CheckDATA Check_Data;
        /// <summary>
        /// True for a paid (issued) cheque.
        /// </summary>
        private bool _CheckOut;
        /// <summary>
        /// The cheque's bank until one is picked from BankList; its BankId is saved with the
        /// cheque.
        /// </summary>
        private BanksDATA Bank_Data;
        private CheckDA m_CheckDA;
        private CommonDA m_CommonDA;
        private CheckNumbersDA m_CheckNumbersDA;

        public CheckEditForm(CheckDATA _Check, bool CheckOut)
        {
            InitializeComponent();
            m_CheckDA = new CheckDA();
            m_CommonDA = new CommonDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            Check_Data = _Check;
            _CheckOut = CheckOut;
            Bank_Data = Check_Data.theBank;
            // BankId is copied onto the bank object so that saving Bank_Data.BankId keeps the
            // cheque's own bank when the user picks none.
            Bank_Data.BankId = Check_Data.BankId;

            if (_CheckOut)
            {
                this.Text = "اصلاح چك پرداختي";
                numericEditBox_BackNumber.Visible = false;
                label3.Visible = false;
                button1.Visible = false;
                textBox_ShobeName.ReadOnly = true;
                textBox_ShobeCode.ReadOnly = true;
                textBox_AccountNumber.ReadOnly = true;
            }
            else
            {
                this.Text = "اصلاح چك دريافتي";
            }

            // Dates are shown in Shamsi form and turned back to Gregorian with ShamsiToMiladi when
            // saved.
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(Check_Data.SodoorDate);
            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(Check_Data.SarresidDate);
            numericEditBox_BackNumber.Value = Check_Data.BackNumber;
            textBox_BankName.Text = Bank_Data.BankName;
            textBox_ShobeName.Text = Check_Data.BranchName;
            textBox_ShobeCode.Text = Check_Data.BranchNumber;
            textBox_AccountNumber.Text = Check_Data.AccountNumber;
            textBox_CheckNumber.Text = Check_Data.CheckNumber;
            numericEditBox_Price.Value = Check_Data.Price;
        }

        private void CheckEditForm_Load(object sender, EventArgs e)
        {
            maskedEditBox_SodoorDate.Select();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            BankList myForm = new BankList();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                Bank_Data = myForm.Bank_Data;
                textBox_BankName.Text = Bank_Data.BankName;
                // Clears the mark that a failed OK may have left on the bank name.
                errorProvider1.SetError(textBox_BankName, "");
            }
        }

        /// <summary>
        /// Shared by both date boxes: the text must have exactly ten characters and pass
        /// ShamsiDateIsTrue. Setting Cancel keeps focus in the box until it is corrected.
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
            // All three required fields are checked before returning, so every empty one is marked
            // at once; Clear drops marks from an earlier attempt.
            errorProvider1.Clear();
            if (textBox_AccountNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_AccountNumber, "لطفا شماره حساب را وارد كنيد");
                _Error = true;
            }
            if (textBox_BankName.Text == "")
            {
                errorProvider1.SetError(textBox_BankName, "لطفا نام بانك را وارد كنيد");
                _Error = true;
            }
            if (textBox_CheckNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "لطفا شماره چك را وارد كنيد");
                _Error = true;
            }
            if (_Error) return;

            string OldCheckNumber = Check_Data.CheckNumber;
            string NewCheckNumber = textBox_CheckNumber.Text.Trim();
            // A received cheque's number is saved without any chequebook check.
            bool NumberChanged = _CheckOut && NewCheckNumber != OldCheckNumber;
            if (NumberChanged)
            {
                // The new number is looked up in the chequebook of the account the cheque is drawn
                // on, AccountIdSource.
                CheckNumbersDATA myData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(Check_Data.AccountIdSource, NewCheckNumber);
                if (myData == null)
                {
                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است " +
                                              "\nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " +
                                              "\nدسته چک خود را تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A leaf with a SanadId already belongs to a voucher. The voucher number is shown
                // as "125/2" when its sub-number is set, and as "125" otherwise.
                if (myData.SanadId > 0)
                {
                    string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                    if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();
                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                              "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The edit is confirmed before it is saved; answered No, nothing is saved and the form
            // stays open.
            if (MsgBox.ShowMessage(0, "آیا از اصلاح این چک مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.Yes)
                return;
            Check_Data.SodoorDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SodoorDate.Text);
            Check_Data.SarresidDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
            Check_Data.BackNumber = Convert.ToInt32(numericEditBox_BackNumber.Value);
            Check_Data.BankId = Bank_Data.BankId;
            Check_Data.theBank = Bank_Data;
            // Only the branch name goes through SafeFarsiStr; the branch code and account number
            // are saved as typed.
            Check_Data.BranchName = SafeFarsiStr(textBox_ShobeName.Text);
            Check_Data.BranchNumber = textBox_ShobeCode.Text;
            Check_Data.AccountNumber = textBox_AccountNumber.Text;
            Check_Data.CheckNumber = NewCheckNumber;

            int NetWorkCode;
            m_CheckDA.Update(Check_Data, out NetWorkCode);
            // With -1 the form closes with Cancel. Any other nonzero code leaves the form open, so
            // the user can close it and reopen a fresh copy.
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
            // The chequebook follows the paid cheque's number: the old leaf is freed, the new one
            // taken by the cheque's voucher.
            if (NumberChanged)
            {
                // This runs only after a clean Update, so a failed save leaves both leaves as they
                // were. The old leaf's SanadId is reset to 0 and the new leaf takes the cheque's
                // PardakhtSanadId.
                m_CheckNumbersDA.UpdateSanadId(Check_Data.AccountIdSource, OldCheckNumber, 0);
                m_CheckNumbersDA.UpdateSanadId(Check_Data.AccountIdSource, NewCheckNumber, Check_Data.PardakhtSanadId);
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
