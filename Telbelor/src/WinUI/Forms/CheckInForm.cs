/*
 * Drives a dialog that collects one cheque and, on save, copies it into a row of CheckList.dv. It
 * appends a row when myrow is -1 and otherwise overwrites the row it was opened on. Each
 * constructor stores its voucher object and calls Prepare, which sets _Pardakht, _HasSarfasl and
 * _HasCustomer and shows or hides controls. Only after that do NewCheck or FillForm fill the
 * fields, because both branch on those flags. Load binds the account combo and shows the remaining
 * amount. The save buttons run SaveCheck, which validates the fields, checks a paid cheque's
 * number against chequebooks and earlier cheques, and writes the row; NextCheck then resets the
 * form so a series can be entered without reopening it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Enters or edits one cheque of a voucher's cheque list (CheckList). It writes the cheque into
    /// the list's grid (CheckList.dv); the list hands the rows back to the voucher, which stores them.
    /// An automatic voucher (AutomaliFormDATA) picks the kind by SanadType: 4, 8 and 11 receive a
    /// cheque, 1, 3, 5, 7, 9 and 30 pay one (1 and 3 from the voucher's own bank account, 30 to a
    /// chosen customer). A manual voucher (SanadDATA) receives a cheque when CheckIn is true and pays
    /// one otherwise, and ties it to one of the voucher's accounts passed in the "Sarfasl" table.
    /// </summary>
    public partial class CheckInForm : BaseForm1
    {
        /// <summary>
        /// Each constructor sets one of these two and leaves the other null. The null test on
        /// AutoMali_Data then decides which voucher path every method follows.
        /// </summary>
        private AutomaliFormDATA AutoMali_Data;
        private SanadDATA MySanad_Data;
        /// <summary>
        /// Read only on the manual voucher path; an automatic voucher's direction comes from its
        /// SanadType instead.
        /// </summary>
        private bool _CheckIn;
        /// <summary>
        /// On the manual voucher path this must hold a "Sarfasl" table with SarfaslName, SarfaslId
        /// and BedBes columns. Load binds the table to the account combo, and ShowMandeh reads
        /// BedBes from the selected row.
        /// </summary>
        private System.Data.DataSet _myds;
        /// <summary>
        /// True for a paid cheque: it is written from a bank account of our own and its number must
        /// be in a chequebook of that account.
        /// </summary>
        private bool _Pardakht;
        /// <summary>
        /// A manual voucher's cheque is tied to one of its accounts; a group cheque voucher's to a
        /// payee customer.
        /// </summary>
        private bool _HasSarfasl, _HasCustomer;

        /// <summary>
        /// Supplies the row's BankId and BankName. It comes from the bank list for a received
        /// cheque and from the chosen account's bank for a paid one.
        /// </summary>
        private BanksDATA Bank_Data;
        /// <summary>
        /// The source account of a paid cheque. SaveCheck reads its AccountId for the chequebook
        /// lookup and for the row, so it must be set before a paid cheque is saved.
        /// </summary>
        private BankAccountsDATA myAccount;
        /// <summary>
        /// The payee on a type 30 voucher. It stays null until one is chosen, and SaveCheck refuses
        /// to save while it is null.
        /// </summary>
        private CustomerData myCustomerDest;

        private BanksDA m_BankDA;
        private BankAccountsDA m_BankAccountsDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Set by any failed test in SaveCheck and cleared by the change handlers of the fields.
        /// SaveCheck stops before writing anything while it is true.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// -1 appends a new grid row; any other value is the grid row being edited.
        /// </summary>
        private int myrow = -1;
        /// <summary>
        /// Left out of the repeated-number lookup, so an edited cheque does not match itself.
        /// </summary>
        private int _CurrentCheckId;
        /// <summary>
        /// The voucher account of the edited cheque, chosen in the account box when the form loads.
        /// </summary>
        private int _SarfaslId;

        /// <summary>
        /// New cheque for an automatic voucher. Prepare must run before NewCheck, since NewCheck
        /// branches on the _Pardakht that Prepare sets.
        /// </summary>
        public CheckInForm(AutomaliFormDATA _AutoMaliData)
        {
            InitializeComponent();
            AutoMali_Data = _AutoMaliData;
            Prepare();
            NewCheck(AutoMali_Data.SanadDate);
        }

        /// <summary>
        /// Edits the cheque shown in grid row "row" of CheckList.dv; FillForm records that index in
        /// myrow so that SaveCheck overwrites the row.
        /// </summary>
        public CheckInForm(AutomaliFormDATA _AutoMaliData, CheckDATA myCheck, int row)
        {
            InitializeComponent();
            AutoMali_Data = _AutoMaliData;
            Prepare();
            FillForm(myCheck, row);
        }

        /// <summary>
        /// _CheckIn and _myds are stored before Prepare because Prepare reads _CheckIn to decide
        /// _Pardakht.
        /// </summary>
        public CheckInForm(SanadDATA _Sanad, bool CheckIn, System.Data.DataSet myds)
        {
            InitializeComponent();
            MySanad_Data = _Sanad;
            _CheckIn = CheckIn;
            _myds = myds;
            Prepare();
            NewCheck(MySanad_Data.SanadDate);
        }

        /// <summary>
        /// Edit path for a manual voucher; as with the other constructors, the fields are filled
        /// only after Prepare has set the flags.
        /// </summary>
        public CheckInForm(SanadDATA _Sanad, bool CheckIn, CheckDATA myCheck, System.Data.DataSet myds, int row)
        {
            InitializeComponent();
            MySanad_Data = _Sanad;
            _CheckIn = CheckIn;
            _myds = myds;
            Prepare();
            FillForm(myCheck, row);
        }

        /// <summary>
        /// Sets the form up for the kind of cheque: a received cheque shows the back number and the
        /// bank list; a paid cheque takes bank, branch and account from a bank account.
        /// </summary>
        private void Prepare()
        {
            Bank_Data = new BanksDATA();
            m_BankDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // Any type other than 4, 8 or 11 counts as paid. For example, SanadType 8 gives false
            // (received) and SanadType 5 gives true (paid).
            if (AutoMali_Data != null)
                _Pardakht = AutoMali_Data.SanadType != 4 && AutoMali_Data.SanadType != 8 && AutoMali_Data.SanadType != 11;
            else
                _Pardakht = !_CheckIn;

            // For a paid cheque, bank and branch come from the chosen account, so the branch boxes
            // are locked and the back number and bank list button are hidden.
            if (_Pardakht)
            {
                Text = "فرم پرداخت چك";
                numericEditBox_BackNumber.Visible = false;
                label9.Visible = false;
                button1.Visible = false;
                textBox_ShobeName.ReadOnly = true;
                textBox_ShobeCode.ReadOnly = true;
                textBox_ShobeName.BackColor = textBox_BankName.BackColor;
                textBox_ShobeCode.BackColor = textBox_BankName.BackColor;
                // Types 1 and 3 pay from the voucher's own source account, which the user chose on
                // the voucher; it cannot be changed here.
                if (AutoMali_Data != null && (AutoMali_Data.SanadType == 1 || AutoMali_Data.SanadType == 3))
                {
                    button2.Visible = false;
                    textBox_AccountNumber.ReadOnly = true;
                }
            }
            else
            {
                Text = "فرم دريافت چك";
                button_PrintCheck.Visible = false;
                button2.Visible = false;
            }

            // The owner (received) or payee (paid) account of a manual voucher is one of the
            // voucher's own lines; a group cheque voucher (type 30) names a payee customer.
            _HasCustomer = AutoMali_Data != null && AutoMali_Data.SanadType == 30;
            // Only a manual voucher carries the Sarfasl table, so the account combo and the
            // remaining-amount box (numericEditBox5) exist only on that path.
            _HasSarfasl = MySanad_Data != null;
            textBox_Customer.Visible = button3.Visible = _HasCustomer;
            comboBox_Sarfasl.Visible = _HasSarfasl;
            label_Sarfasl.Visible = _HasCustomer || _HasSarfasl;
            numericEditBox5.Visible = label12.Visible = _HasSarfasl;
            label_Sarfasl.Text = _Pardakht ? "گیرنده چک" : "صاحب چک";
        }

        /// <summary>
        /// A new cheque: both dates default to the voucher date; a received cheque gets the first
        /// bank, a paid cheque the voucher's account (types 1 and 3) or the first account of our own.
        /// </summary>
        private void NewCheck(DateTime SanadDate)
        {
            // Both dates are stored as Shamsi text; MiladiToShamsi converts the voucher's
            // DateTime.
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(SanadDate);
            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(SanadDate);
            if (!_Pardakht)
            {
                // The first bank the lookup returns becomes the default. With no banks, the name
                // stays empty and SaveCheck will ask for one.
                IList<BanksDTO> myBanks = m_BankDA.FindDTO("");
                if (myBanks.Count > 0)
                {
                    Bank_Data = m_BankDA.GetById(myBanks[0].BankId);
                    textBox_BankName.Text = Bank_Data.BankName;
                }
            }
            else if (AutoMali_Data != null && (AutoMali_Data.SanadType == 1 || AutoMali_Data.SanadType == 3))
            {
                SetAccount(m_BankAccountsDA.GetById(AutoMali_Data.FromBankAccountId));
            }
            else
            {
                // Only accounts with CustomerId 0 are offered as the default. The first becomes
                // the default, and if there are none the account fields stay empty.
                IList<BankAccountsDTO> myAccounts = m_BankAccountsDA.FindDTO(" where CustomerId=0");
                if (myAccounts.Count > 0)
                {
                    SetAccount(m_BankAccountsDA.GetById(myAccounts[0].AccountId));
                }
            }
        }

        private void FillForm(CheckDATA myCheck, int row)
        {
            // Kept so that the repeated-number lookup in SaveCheck leaves out this cheque; a new
            // cheque keeps 0.
            _CurrentCheckId = myCheck.CheckId;
            myrow = row;
            Bank_Data = myCheck.theBank;
            // The cheque's BankId is copied onto its bank object, so the row written back keeps
            // the cheque's bank id.
            Bank_Data.BankId = myCheck.BankId;
            // For types 1 and 3, the account is always reloaded from the voucher's
            // FromBankAccountId, whatever AccountIdSource the cheque holds.
            if (_Pardakht)
            {
                if (AutoMali_Data != null && (AutoMali_Data.SanadType == 1 || AutoMali_Data.SanadType == 3))
                    myAccount = m_BankAccountsDA.GetById(AutoMali_Data.FromBankAccountId);
                else
                    myAccount = m_BankAccountsDA.GetById(myCheck.AccountIdSource);
            }
            maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(myCheck.SodoorDate);
            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(myCheck.SarresidDate);
            textBox_BankName.Text = Bank_Data.BankName;
            textBox_ShobeName.Text = myCheck.BranchName;
            textBox_ShobeCode.Text = myCheck.BranchNumber;
            numericEditBox_BackNumber.Value = myCheck.BackNumber;
            textBox_AccountNumber.Text = myCheck.AccountNumber;
            textBox_CheckNumber.Text = myCheck.CheckNumber;
            numericEditBox_Price.Value = myCheck.Price;
            textBox_Description.Text = myCheck.Comment;
            if (_HasCustomer && myCheck.CustomerDestId > 0)
            {
                SetCustomer(new CustomerDA().GetById(myCheck.CustomerDestId));
            }
            // Only the id is recorded here; the combo is not bound until Load, which uses it to
            // preselect the account.
            if (_HasSarfasl)
            {
                // The account of the row being edited is held in the list's hidden column.
                _SarfaslId = Convert.ToInt32(CheckList.dv.Rows[row].Cells[_Pardakht ? "SarfaslDestId" : "SarfaslSourceId"].Value);
            }
        }

        /// <summary>
        /// A null account returns early, so the earlier account and fields are kept. Otherwise the
        /// bank is looked up from the account's BankId, and all four boxes are filled together so
        /// they match myAccount.
        /// </summary>
        private void SetAccount(BankAccountsDATA _Account)
        {
            if (_Account == null) return;
            myAccount = _Account;
            Bank_Data = m_BankDA.GetById(_Account.BankId);
            textBox_BankName.Text = Bank_Data.BankName;
            textBox_ShobeName.Text = _Account.BranchName;
            textBox_ShobeCode.Text = _Account.BranchNumber;
            textBox_AccountNumber.Text = _Account.AccountNumber;
        }

        /// <summary>
        /// A null customer returns early and keeps the earlier choice. Otherwise picking a customer
        /// also clears the missing-payee error mark.
        /// </summary>
        private void SetCustomer(CustomerData _Customer)
        {
            if (_Customer == null) return;
            myCustomerDest = _Customer;
            textBox_Customer.Text = _Customer.FirstName + ' ' + _Customer.LastName;
            errorProvider1.SetError(textBox_Customer, "");
        }

        /// <summary>
        /// The combo is bound here rather than in Prepare, because FillForm must first have
        /// recorded _SarfaslId.
        /// </summary>
        private void CheckInForm_Load(object sender, EventArgs e)
        {
            if (_HasSarfasl)
            {
                comboBox_Sarfasl.DataSource = _myds.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";
                // A recorded id reselects the edited cheque's account; a new cheque defaults to
                // the table's first row when there is one.
                if (_SarfaslId > 0) comboBox_Sarfasl.SelectedValue = _SarfaslId;
                else if (comboBox_Sarfasl.Items.Count > 0) comboBox_Sarfasl.SelectedIndex = 0;
            }
            // label8 shows the result of GetFigures for the amount, followed by the UnitMali
            // setting. numericEditBox2_ValueChanged rebuilds the same text whenever the amount
            // changes.
            label8.Text = m_CommonDA.GetFigures(numericEditBox_Price.Value.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
            ShowMandeh();
            maskedEditBox_SodoorDate.Select();

            // For the TAG_CODE values listed below, the print button is hidden and disabled
            // whatever kind of cheque this is.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    button_PrintCheck.Visible = false;
                    button_PrintCheck.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The chosen account's amount on the voucher less the cheques the list already ties to it
        /// (the edited row left out).
        /// </summary>
        private void ShowMandeh()
        {
            // Returns without changes when there is no account combo or nothing is selected, so
            // numericEditBox5 keeps its last value.
            if (!_HasSarfasl || comboBox_Sarfasl.SelectedIndex < 0) return;
            DataRowView mySarfasl = (DataRowView)comboBox_Sarfasl.SelectedItem;
            decimal myMandeh = Convert.ToDecimal(mySarfasl["BedBes"]);
            // The voucher account is the payee (SarfaslDestId) for a paid cheque and the owner
            // (SarfaslSourceId) for a received one, matching the column that SaveCheck fills.
            string myColumn = _Pardakht ? "SarfaslDestId" : "SarfaslSourceId";
            for (int i = 0; i < CheckList.dv.RowCount; i++)
            {
                // Example: BedBes 1000000, rows 0 and 2 tied to this id at 300000 and 200000, and
                // myrow 2. Only row 0 is subtracted, which gives 700000; the edited row's old
                // amount is skipped because it is about to be replaced.
                if (i != myrow && Convert.ToInt32(CheckList.dv.Rows[i].Cells[myColumn].Value) == Convert.ToInt32(mySarfasl["SarfaslId"]))
                    myMandeh -= Convert.ToDecimal(CheckList.dv.Rows[i].Cells["Price"].Value);
            }
            numericEditBox5.Value = myMandeh;
        }

        private void comboBox_Sarfasl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any choice clears the combo's error mark, and the remaining amount is recomputed for
            // the new account.
            if (comboBox_Sarfasl.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Sarfasl, "");
                _Error = false;
            }
            ShowMandeh();
        }

        /// <summary>
        /// Bank list for a received cheque; this button is hidden for a paid cheque.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BankList myForm = new BankList();
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                Bank_Data = myForm.Bank_Data;
                textBox_BankName.Text = Bank_Data.BankName;
                textBox_ShobeName.Select();
            }
        }

        /// <summary>
        /// Picking an account replaces bank, branch and account number together, keeping them
        /// consistent with myAccount for the chequebook test.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            BankAccountList myForm = new BankAccountList(1);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                myAccount = myForm.BankAccount_Data;
                Bank_Data = myForm.BankAccount_Data.theBank;
                textBox_BankName.Text = Bank_Data.BankName;
                textBox_ShobeName.Text = myForm.BankAccount_Data.BranchName;
                textBox_ShobeCode.Text = myForm.BankAccount_Data.BranchNumber;
                textBox_AccountNumber.Text = myForm.BankAccount_Data.AccountNumber;
                numericEditBox_Price.Select();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // A space is passed as the starting character, so the list opens the same way as when
            // typing.
            CustomerSelect(' ');
        }

        private void textBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through. Any other key is swallowed and opens the customer list with
            // that key as its first character.
            if (e.KeyChar == (char)13) return;
            e.Handled = true;
            CustomerSelect(e.KeyChar);
        }

        private void CustomerSelect(char InputChar)
        {
            CustomersList myForm = new CustomersList(InputChar, "FullName", false);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SetCustomer(new CustomerDA().GetById(myForm.myCustomerData.CustomerId));
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox_BankName.Text != "")
            {
                errorProvider1.SetError(textBox_BankName, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Save and keep the form open for the next cheque.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (SaveCheck()) NextCheck();
        }

        /// <summary>
        /// Save and close.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (SaveCheck())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the fields and writes the cheque into the list's grid. A paid cheque's number must
        /// stand in a chequebook of its account and not be used on another voucher.
        /// </summary>
        private bool SaveCheck()
        {
            // Every test runs before the single return, so all missing fields get their error
            // marks at once.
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

            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "لطفا مبلغ را وارد كنيد");
                _Error = true;
            }

            if (_HasCustomer && myCustomerDest == null)
            {
                errorProvider1.SetError(textBox_Customer, "لطفا گیرنده چک را وارد كنيد");
                _Error = true;
            }

            if (_HasSarfasl && comboBox_Sarfasl.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Sarfasl, "لطفا " + label_Sarfasl.Text + " را وارد كنيد");
                _Error = true;
            }

            // _Error may also still be true from an earlier failed save if no change handler has
            // since reset it.
            if (_Error == true) return false;

            if (_Pardakht)
            {
                // Zero stands for a voucher with no id yet, which the test below treats as a
                // different voucher.
                int mySanadId = AutoMali_Data != null ? AutoMali_Data.SanadId : MySanad_Data.SanadId;
                // Looks up the chequebook entry of this number under the chosen account. No entry
                // means the number is not in any chequebook defined for that account.
                CheckNumbersDATA myData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(myAccount.AccountId, textBox_CheckNumber.Text.Trim());
                if (myData == null)
                {
                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است " +
                                              "\nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " +
                                              "\nدسته چک خود را تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A number already on a voucher may stay only on the voucher being edited.
                if (myData.SanadId > 0 && (mySanadId == 0 || mySanadId != myData.SanadId))
                {
                    string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                    if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();

                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                              "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Other cheques with the same number, leaving out _CurrentCheckId, only raise a
                // question. Answering yes saves anyway; answering no marks the box and stops.
                if (new CheckDA().IsExistForCheckNumber(textBox_CheckNumber.Text, _CurrentCheckId))
                {
                    if (MsgBox.ShowMessage(0, "کاربر گرامی : \nشماره چک نوشته شده ، قبلا صادر شده است " +
                                     "\nآیا می خواهید ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                    {
                        errorProvider1.SetError(textBox_CheckNumber, "شماره چک تکراری است");
                        return false;
                    }
                }
                errorProvider1.SetError(textBox_CheckNumber, "");
            }

            // Writes go through CurrentRow, so the current cell is moved first to the target row,
            // whether new or edited.
            DataGridView dv = CheckList.dv;
            if (myrow == -1)
            {
                // The new row is made current through its BankName cell and starts with CheckId 0.
                dv.Rows.Add();
                dv.CurrentCell = dv.Rows[dv.RowCount - 1].Cells["BankName"];
                dv.CurrentRow.Cells["CheckId"].Value = 0;
            }
            else
            {
                dv.CurrentCell = dv.Rows[myrow].Cells["BankName"];
            }

            DataGridViewRow theRow = dv.CurrentRow;
            // A paid cheque records its source account; a received cheque records its back number
            // instead.
            if (_Pardakht)
                theRow.Cells["AccountId"].Value = myAccount.AccountId;
            else
                theRow.Cells["BackNumber"].Value = numericEditBox_BackNumber.Value;
            // Dates go into the row as the Shamsi text from the boxes, not as DateTime values.
            theRow.Cells["SodoorDate"].Value = maskedEditBox_SodoorDate.Text;
            theRow.Cells["BankId"].Value = Bank_Data.BankId;
            theRow.Cells["BankName"].Value = Bank_Data.BankName;
            theRow.Cells["BranchName"].Value = textBox_ShobeName.Text;
            theRow.Cells["BranchNumber"].Value = textBox_ShobeCode.Text;
            theRow.Cells["AccountNumber"].Value = textBox_AccountNumber.Text;
            theRow.Cells["CheckNumber"].Value = textBox_CheckNumber.Text;
            theRow.Cells["SarresidDate"].Value = maskedEditBox_SarresidDate.Text;
            theRow.Cells["Price"].Value = numericEditBox_Price.Value;
            theRow.Cells["Comment"].Value = textBox_Description.Text;
            if (_HasCustomer)
            {
                theRow.Cells["CustomerDestId"].Value = myCustomerDest.CustomerId;
                theRow.Cells["CustomerName"].Value = textBox_Customer.Text;
            }
            if (_HasSarfasl)
            {
                // The chosen account fills one column and the other is set to 0. For example, a
                // paid cheque gets SarfaslDestId = chosen id and SarfaslSourceId = 0; ShowMandeh
                // then counts it against that account.
                theRow.Cells[_Pardakht ? "SarfaslDestId" : "SarfaslSourceId"].Value = Convert.ToInt32(comboBox_Sarfasl.SelectedValue);
                theRow.Cells[_Pardakht ? "SarfaslSourceId" : "SarfaslDestId"].Value = 0;
                theRow.Cells["SarfaslName"].Value = comboBox_Sarfasl.Text;
            }
            return true;
        }

        /// <summary>
        /// Clears the form for the next cheque of a series: the due date moves a month on and the
        /// cheque and back numbers one on, as the software settings ask; amount and description are
        /// cleared, bank, branch and account kept.
        /// </summary>
        private void NextCheck()
        {
            // The due date is converted to Gregorian, moved one month with AddMonths, and
            // converted back, so each next cheque of a series falls due a month later.
            if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate") == true)
            {
                DateTime myOld = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
                maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(myOld.AddMonths(1));
            }

            if (m_SoftwareSettingDA.GetBoolByName(_Pardakht ? "AddCheckOut" : "AddCheckIn") == true)
            {
                try
                {
                    // Example: 1005 becomes 1006. Text that does not convert to a decimal makes
                    // the conversion throw, and the box is cleared.
                    textBox_CheckNumber.Text = Convert.ToString(Convert.ToDecimal(textBox_CheckNumber.Text) + 1);
                }
                catch (Exception)
                {
                    textBox_CheckNumber.Text = "";
                }
            }
            else
            {
                textBox_CheckNumber.Text = "";
            }

            // The back number is stepped only for a received cheque, since a paid cheque hides
            // that box.
            if (!_Pardakht && m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumber") == true)
            {
                numericEditBox_BackNumber.Value = Convert.ToInt32(numericEditBox_BackNumber.Value) + 1;
            }

            numericEditBox_Price.Value = 0;
            textBox_Description.Text = "";
            // Returns to new-cheque mode, so the next SaveCheck appends a row and the
            // repeated-number test excludes nothing.
            _CurrentCheckId = 0;
            myrow = -1;
            // With myrow now -1, the row just saved is counted, so the remaining amount drops by
            // its price.
            ShowMandeh();
            maskedEditBox_SarresidDate.Select();
        }

        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter from the issue date, a received cheque goes on to the back number and a
            // paid cheque straight to the due date.
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_BackNumber.Visible == true)
                {
                    numericEditBox_BackNumber.Select();
                    return;
                }
                maskedEditBox_SarresidDate.Select();
            }
        }

        private void maskedEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // On Enter from the due date, a paid cheque skips to the cheque number and a
                // received cheque goes to the bank name.
                if (numericEditBox_BackNumber.Visible == false)
                {
                    textBox_CheckNumber.Select();
                }
                else
                {
                    textBox_BankName.Select();
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_CheckNumber.Select();
            }
        }

        private void numericEditBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) maskedEditBox_SarresidDate.Select();
        }

        private void numericEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_Description.Select();
        }

        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Select();
        }

        /// <summary>
        /// Any key in the read-only bank name box of a received cheque opens the bank list.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Acts only while button1 is visible, which is for a received cheque; a paid cheque's
            // bank name is left to its account.
            if (button1.Visible)
            {
                BankList myForm = new BankList();
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    Bank_Data = myForm.Bank_Data;
                    textBox_BankName.Text = Bank_Data.BankName;
                    textBox_CheckNumber.Select();
                }
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_ShobeCode.Select();
        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_AccountNumber.Select();
        }

        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A date must be exactly 10 characters and pass ShamsiDateIsTrue. Otherwise e.Cancel
            // keeps focus in the box until the date is corrected.
            if (maskedEditBox_SodoorDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SodoorDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SodoorDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SarresidDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SarresidDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidDate.Select();
                e.Cancel = true;
            }
        }

        private void numericEditBox2_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Price.Value) > 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "");
                _Error = false;
            }
            // m_CommonDA is null until Prepare runs, so a value change raised before then skips
            // rebuilding the label.
            if (m_CommonDA != null)
                label8.Text = m_CommonDA.GetFigures(numericEditBox_Price.Value.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and '/' (47) may be typed into the account number.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != 47)
            {
                e.Handled = true;
            }

            // A paid cheque's account number comes only from the account list.
            if (button2.Visible)
            {
                // Enter is swallowed too, and every key opens the account list, so the number can
                // only change through a chosen account.
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                }
                button2_Click(sender, e);
            }
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            if (textBox_AccountNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_AccountNumber, "");
                _Error = false;
            }
        }

        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericEditBox_Price.Select();
        }

        private void numericEditBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sign keys and space are swallowed in the back number box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ') { e.Handled = true; }
        }

        private void textBox_CheckNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CheckNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "");
                _Error = false;
            }
        }

        private void textBox_CheckNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_BackNumber.Visible == true)
                {
                    textBox_ShobeName.Select();
                    return;
                }
                textBox_AccountNumber.Select();
            }
        }

        private void button_PrintCheck_Click(object sender, EventArgs e)
        {
            // The print form gets the due date converted to Gregorian and the amount as a decimal.
            PrintCheckForm myForm = new PrintCheckForm(m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text), Convert.ToDecimal(numericEditBox_Price.Value));
            myForm.ShowDialog();
        }

        /// <summary>
        /// '+' multiplies the amount by 1000 and '-' by 100, while it still fits the box.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ') { e.Handled = true; }
            if (e.KeyChar == '+')
            {
                // Example: 2500 with '+' gives 2500000, seven characters, which is accepted. A
                // product longer than 13 characters leaves the amount unchanged. Sending END puts
                // the caret after the new value.
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value) * 100).Length <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }
    }
}
