/*
 * Collects the details of one check and writes them into a row of the static grid
 * InvoiceCheckList.dv, either as a received check (invoice types F, X, R) or as a paid check drawn
 * on a bank account picked from BankAccountList (types K, Y). One constructor opens the form for a
 * new check with a default bank or account and both dates set from the invoice date; the other
 * opens it for an existing grid row, filling every control from a CheckDATA and remembering that
 * row's index and check id. Both save buttons run the same required-field checks and, for payment
 * types, look the number up in the defined check books and among stored checks before writing the
 * current grid row. "Save and new" then clears or advances the fields for the next check and keeps
 * the form open, while "save and exit" does the same and closes it. Pressing Enter moves focus
 * along a chain that depends on the type, and the form-wide _Error flag is set by the save code
 * and cleared by the field change handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceCheckInForm : BaseForm1
    {
        public IList<CheckDATA> myCheckData;
        /// <summary>
        /// Selects every type-dependent branch: 'F', 'X' and 'R' take the receipt branches and 'K'
        /// and 'Y' the payment branches. Any other character matches no case, so the constructors
        /// set no title or defaults, and the save code picks a grid row but writes no cells to it.
        /// </summary>
        private char myInvoiceType;

        /// <summary>
        /// Bank written to the BankId and BankName cells on save; it is set by the constructors, by
        /// the BankList dialog, or from the theBank of a chosen account.
        /// </summary>
        private BanksDATA Bank_Data;
        /// <summary>
        /// Only the payment types use it: its AccountId keys the check-book lookup and fills the
        /// AccountId cell. It is set by the constructors or by the BankAccountList dialog in
        /// button2_Click and textBox5_KeyPress.
        /// </summary>
        private BankAccountsDATA myAccount;

        private BanksDA m_BankDA;
        private BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Created in the Load handler rather than in a constructor, so the save handlers, which
        /// read settings through it, depend on Load having run first.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// A single flag for the whole form. The save handlers set it to true on any failed check
        /// and stop there; the change handlers of bank name, account number, check number and price
        /// set it back to false, and clear that field's error icon, once their field has a value.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Grid row being edited; -1 means the next save appends a new row. The edit constructor
        /// sets it to the passed row, and every successful save resets it to -1 so that later saves
        /// append.
        /// </summary>
        private int myrow = -1;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Id of the check being edited, 0 for a new one; it is passed with the check number to
        /// IsCheckReapeted and reset to 0 after "save and new".
        /// </summary>
        private int _CurrentCheckId;
        /// <summary>
        /// Compared with the SanadId stored on the check-book entry. When it is 0, any entry
        /// already tied to a sanad is rejected; when it is nonzero, only an entry tied to a
        /// different sanad is rejected.
        /// </summary>
        private int myInvoiceSanadId;

        /// <summary>
        /// Only builds the controls; every field keeps its default, so myInvoiceType is '\0' and
        /// matches none of the type cases.
        /// </summary>
        public InvoiceCheckInForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Opens the form for a new check. It creates the data-access objects, stores the invoice
        /// id, list and type, then sets the title, visible controls and defaults by type; in both
        /// branches the issue and due dates start as the invoice date converted with
        /// MiladiToShamsi.
        /// </summary>
        public InvoiceCheckInForm(int _InvoiceSanadId, IList<CheckDATA> myData, char InvoiceType, DateTime InvoiceDate)
        {
            InitializeComponent();

            Bank_Data = new BanksDATA();
            m_BankDA = new BanksDA();
            m_CommonDA = new CommonDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CheckNumbersDA = new CheckNumbersDA();


            myInvoiceSanadId = _InvoiceSanadId;
            myCheckData = myData;
            myInvoiceType = InvoiceType;

            switch (myInvoiceType)
            {
                // Receipt branch: the print button and the account picker button2 are hidden and
                // the back-number box is shown. The default bank is the first row FindDTO("")
                // returns, loaded again in full by GetById; if there are no banks the name stays
                // empty, and saving then stops on the bank-name check.
                case 'F'://دريافت فاكتور فروش
                case 'X'://دريافت فاكتور فروش در فرمول نويسي
                case 'R'://دريافت فاكتور مرجوعي
                    Text = "فرم دريافت چك";
                    button_PrintCheck.Visible = false;
                    numericEditBox_BackNumber.Visible = true;
                    label9.Visible = true;
                    IList<BanksDTO> myData1 = m_BankDA.FindDTO("");
                    if (myData1.Count > 0)
                    {
                        Bank_Data = m_BankDA.GetById(myData1[0].BankId);
                        textBox_BankName.Text = Bank_Data.BankName;
                    }
                    button2.Visible = false;
                    maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(InvoiceDate);
                    maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(InvoiceDate);
                    break;
                // Payment branch: the back number and the bank picker button1 are hidden, and the
                // branch name and code become read-only, tinted like the bank name box, because
                // they are filled from the chosen account rather than typed.
                case 'K'://پرداخت فاكتور خريد
                case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                    
                    Text = "فرم پرداخت چك";
                    numericEditBox_BackNumber.Visible = false;
                    label9.Visible = false;
                    textBox_ShobeName.ReadOnly = true;
                    textBox_ShobeCode.ReadOnly = true;
                    textBox_ShobeName.BackColor = textBox_BankName.BackColor;
                    textBox_ShobeCode.BackColor = textBox_BankName.BackColor;
                    // The filter is passed as a where clause; the first matching account and its
                    // bank are loaded and shown. If no account matches, myAccount stays null and
                    // the bank, branch and account fields stay empty.
                    IList<BankAccountsDTO> myData2 = m_BankAccountsDA.FindDTO(" where CustomerId=0");
                    if (myData2.Count > 0)
                    {
                        myAccount = m_BankAccountsDA.GetById(myData2[0].AccountId);
                        Bank_Data = m_BankDA.GetById(myData2[0].BankId);

                        textBox_BankName.Text = Bank_Data.BankName;
                        textBox_ShobeName.Text = myData2[0].BranchName;
                        textBox_ShobeCode.Text = myData2[0].BranchNumber;
                        textBox_AccountNumber.Text = myData2[0].AccountNumber;
                    }
                    button1.Visible = false;
                    maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(InvoiceDate);
                    maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(InvoiceDate);
                    break;
            }
        }


        /// <summary>
        /// Opens the form to edit the check shown in grid row `row`. It creates the data-access
        /// objects it needs apart from m_BankDA, which only the other constructor uses, and copies
        /// the check's bank, dates, branch, numbers, price and comment into the controls, with the
        /// dates converted to Shamsi text.
        /// </summary>
        public InvoiceCheckInForm(int _InvoiceSanadId, IList<CheckDATA> myData, CheckDATA myCheck, int row, char InvoiceType)
        {

            InitializeComponent();
             
 
            m_BankAccountsDA = new BankAccountsDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CommonDA = new CommonDA();
            m_CheckNumbersDA = new CheckNumbersDA();

            myInvoiceSanadId = _InvoiceSanadId;
            myCheckData = myData;
            myInvoiceType = InvoiceType;
            // Kept so that IsCheckReapeted receives this check's id rather than 0 when the number
            // is checked again on save.
            _CurrentCheckId = myCheck.CheckId;

            switch (myInvoiceType)
            {
                case 'F'://دريافت فاكتور فروش
                case 'X'://دريافت فاكتور فروش در فرمول نويسي
                case 'R'://دريافت فاكتور مرجوعي
                    Text = "فرم دريافت چك";
                    button_PrintCheck.Visible = false;
                    numericEditBox_BackNumber.Visible = true;
                    label9.Visible = true;                    
                    button2.Visible = false;
                    
                    Bank_Data = myCheck.theBank;
                    Bank_Data.BankId = myCheck.theBank.BankId;
                    maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(myCheck.SodoorDate);
                    maskedEditBox_SarresidDate.Text  = m_CommonDA.MiladiToShamsi(myCheck.SarresidDate);
                    textBox_BankName.Text = myCheck.theBank.BankName;
                    textBox_ShobeName.Text = myCheck.BranchName;
                    textBox_ShobeCode.Text = myCheck.BranchNumber;
                    numericEditBox_BackNumber.Value = myCheck.BackNumber;
                    textBox_AccountNumber.Text = myCheck.AccountNumber;
                    textBox_CheckNumber.Text = myCheck.CheckNumber;
                    numericEditBox_Price.Value = myCheck.Price;
                    textBox_Description.Text = myCheck.Comment;
                    // Setting the row makes the next save overwrite this grid row instead of
                    // appending a new one.
                    myrow = row;
                    break;
                case 'K'://پرداخت فاكتور خريد
                case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                    
                    Text = "فرم پرداخت چك";
                    numericEditBox_BackNumber.Visible = false;
                    label9.Visible = false;
                    button1.Visible = false;
                    textBox_ShobeName.ReadOnly = true;
                    textBox_ShobeCode.ReadOnly = true;
                    textBox_ShobeName.BackColor = textBox_BankName.BackColor;
                    textBox_ShobeCode.BackColor = textBox_BankName.BackColor;
                    // The account is reloaded from AccountIdSource so that the payment save path
                    // has an AccountId for the check-book lookup and the AccountId cell. The back
                    // number is filled here even though its box is hidden for this type.
                    myAccount = m_BankAccountsDA.GetById(myCheck.AccountIdSource);
                    Bank_Data = myCheck.theBank;
                    Bank_Data.BankId = myCheck.theBank.BankId;
                    maskedEditBox_SodoorDate.Text = m_CommonDA.MiladiToShamsi(myCheck.SodoorDate);
                    maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(myCheck.SarresidDate);
                    textBox_BankName.Text = myCheck.theBank.BankName;
                    textBox_ShobeName.Text = myCheck.BranchName;
                    textBox_ShobeCode.Text = myCheck.BranchNumber;
                    numericEditBox_BackNumber.Value = myCheck.BackNumber;
                    textBox_AccountNumber.Text = myCheck.AccountNumber;
                    textBox_CheckNumber.Text = myCheck.CheckNumber;
                    numericEditBox_Price.Value = myCheck.Price;
                    textBox_Description.Text = myCheck.Comment;
                    myrow = row;

                    break;
            }


        }

        /// <summary>
        /// Creates the settings object the save handlers rely on, shows in label8 the GetFigures
        /// text for the current price followed by the UnitMali print setting, and puts focus on the
        /// issue date. For TAG_CODE values 10, 11, 12, 21 and 22 the print button is hidden and
        /// disabled; other codes keep what the constructor chose.
        /// </summary>
        private void InvoiceCheckInForm_Load(object sender, EventArgs e)
        {
            m_SoftwareSettingDA = new SoftwareSettingDA();

            label8.Text = m_CommonDA.GetFigures(numericEditBox_Price.Value.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            maskedEditBox_SodoorDate.Select();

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
        /// Bank picker for received checks. Only an OK result replaces Bank_Data and the shown
        /// name; focus then moves to the branch name.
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
        /// The bank name box is read-only, so this runs when code sets the name. A non-empty name
        /// removes its error icon and clears _Error.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox_BankName.Text != "")
            {
                errorProvider1.SetError(textBox_BankName, "");
                _Error = false;
            }
        }

        private void numericEditBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Account picker for paid checks. On OK, both myAccount and Bank_Data are taken from the
        /// chosen account (the bank from its theBank), the branch and account fields are filled
        /// from it, and focus moves to the price.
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

        /// <summary>
        /// Creates a new CheckDA for each call and returns IsExistForCheckNumber for the untrimmed
        /// number and the given check id (0 for a new check). Only the payment types call it.
        /// </summary>
        private bool IsCheckReapeted(string _CheckNumber, int _CheckId)
        {
            CheckDA myCheckDA = new CheckDA();
            return myCheckDA.IsExistForCheckNumber(_CheckNumber, _CheckId);

        }

        /// <summary>
        /// "Save and new": runs the required-field checks, the payment-only check-book and
        /// duplicate checks, writes the grid row, then prepares the form for another check and
        /// keeps it open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // All four checks run before the early return, so every missing field gets its error
            // icon at once. Account and check numbers are trimmed before the test, the bank name
            // is not, and a price of 0 counts as missing.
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

            // The return also happens while _Error is still true from an earlier attempt, until
            // one of the change handlers has cleared it.
            if (_Error == true) return;

            CheckNumbersDATA myData;

            switch (myInvoiceType)
            {
                case 'K'://پرداخت فاكتور خريد
                case 'Y'://پرداخت فاكتور خريد در فرمول نويسي

                    // Looks up the check-book entry for the selected account and the trimmed
                    // number; this needs myAccount to be set. A null result means the number is
                    // not in any check book defined for the account, and the message points the
                    // user to where check books are defined.
                    myData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(myAccount.AccountId, textBox_CheckNumber.Text.Trim());

                    if (myData == null)
                    {
                        MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است " +
                                                  "\nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " +
                                                  "\nدسته چک خود را تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                    }
                    else
                    {

                        // A SanadId above 0 means the entry is already tied to a sanad. With
                        // myInvoiceSanadId 0 that is always rejected; otherwise it is rejected
                        // only for a different sanad. The shown number is SanadNumber1, plus "/"
                        // and SanadNumber2 when that is above 0: 15 and 2 give "15/2", while 15
                        // and 0 give "15".
                        if (myData.SanadId > 0)
                        {
                            if (myInvoiceSanadId == 0)
                            {
                                string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                                if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();

                                MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                                          "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                _Error = true;
                            }
                            else
                            {
                                if (myInvoiceSanadId != myData.SanadId)
                                {
                                    string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                                    if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();

                                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                                              "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    _Error = true;
                                }
                            }
                        }
                    }

                    break;
            }

            if (_Error == false)
            {
                switch (myInvoiceType)
                {
                    case 'K'://پرداخت فاكتور خريد
                    case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                        // If a stored check already has this number, the user is asked whether to
                        // save it anyway; No sets the duplicate icon and _Error, and Yes clears
                        // both. When no stored check has the number, the icon and flag are
                        // cleared.
                        if (IsCheckReapeted(textBox_CheckNumber.Text, _CurrentCheckId) == true)
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \nشماره چک نوشته شده ، قبلا صادر شده است " +
                                             "\nآیا می خواهید ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                            {
                                errorProvider1.SetError(textBox_CheckNumber, "شماره چک تکراری است");
                                _Error = true;
                            }
                            else
                            {
                                errorProvider1.SetError(textBox_CheckNumber, "");
                                _Error = false;
                            }
                        else
                        {
                            errorProvider1.SetError(textBox_CheckNumber, "");
                            _Error = false;
                        }

                        break;
                }
            }



            if (_Error == false)
            {
                // A new row is appended, and its BankName cell is made the current cell so that it
                // becomes CurrentRow; when editing, row myrow is selected the same way. Every cell
                // write below goes through CurrentRow, so this selection has to come first.
                if (myrow == -1)
                {
                    InvoiceCheckList.dv.Rows.Add();
                    InvoiceCheckList.dv.CurrentCell = InvoiceCheckList.dv.Rows[InvoiceCheckList.dv.RowCount - 1].Cells["BankName"];
                }
                else
                {
                    InvoiceCheckList.dv.CurrentCell = InvoiceCheckList.dv.Rows[myrow].Cells["BankName"];
                }

                switch (myInvoiceType)
                {
                    case 'F'://دريافت فاكتور فروش
                    case 'X'://دريافت فاكتور فروش در فرمول نويسي
                    case 'R'://دريافت فاكتور مرجوعي
                        // Only received checks carry a back number. The dates are written as the
                        // masked Shamsi text and the price as the box's Value.
                        InvoiceCheckList.dv.CurrentRow.Cells["BackNumber"].Value = numericEditBox_BackNumber.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["SodoorDate"].Value = maskedEditBox_SodoorDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankId"].Value = Bank_Data.BankId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankName"].Value = Bank_Data.BankName;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchName"].Value = textBox_ShobeName.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchNumber"].Value = textBox_ShobeCode.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountNumber"].Value = textBox_AccountNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["CheckNumber"].Value = textBox_CheckNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["SarresidDate"].Value = maskedEditBox_SarresidDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["Price"].Value = numericEditBox_Price.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["Comment"].Value = textBox_Description.Text;

                        #region "افزايش تاريخ سررسيد"
                        // Moves the due date one month ahead by editing the "yyyy/mm/dd" text,
                        // which relies on the mask and the 10-character check in Validating. Month
                        // 12 rolls over to month 01 of the next year: "1402/12/15" becomes
                        // "1403/01/15"; "1402/05/09" becomes "1402/06/09", with the month padded
                        // back to two digits.
                        if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate") == true)
                        {
                            //افزايش تاريخ سررسيد                            
                            string myInt = maskedEditBox_SarresidDate.Text;
                            string myy = myInt.Substring(0, 4);
                            string mym = myInt.Substring(5, 2);
                            string myd = myInt.Substring(8, 2);


                            if (mym == "12")
                            {
                                int y = Convert.ToInt32(myy) + 1;
                                myy = Convert.ToString(y);
                                mym = "01";
                            }
                            else
                            {
                                int m = Convert.ToInt32(mym) + 1;
                                mym = Convert.ToString(m);
                                if (mym.Length == 1) mym = "0" + mym;
                            }

                            string myINtnew = myy + "/" + mym + "/" + myd;
                            // When ShamsiDateIsTrue rejects the new date and the day is 31 or 30,
                            // day 30 and then day 29 are tried: "1402/06/31" becomes "1402/07/31",
                            // and if that is rejected, "1402/07/30". If both are rejected a
                            // message is shown; for any other day the field simply keeps its old
                            // value.
                            if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                            {
                                maskedEditBox_SarresidDate.Text = myINtnew;
                            }
                            else
                            {
                                if (myd == "31" || myd == "30")
                                {
                                    myINtnew = myy + "/" + mym + "/30";
                                    if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                                    {
                                        maskedEditBox_SarresidDate.Text = myINtnew;
                                    }
                                    else
                                    {
                                        myINtnew = myy + "/" + mym + "/29";
                                        if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                                        {
                                            maskedEditBox_SarresidDate.Text = myINtnew;
                                        }
                                        else
                                        {
                                            MessageBox.Show("تاریخ سررسید قابل افزایش نمی باشد");
                                        }
                                    }

                                }
                            }
                        }
                        #endregion

                        #region "افزايش شماره چک در فرماي جديد"

                        // With AddCheckIn on, the next number is the old one parsed as a decimal
                        // plus 1: "100245" becomes "100246", and leading zeros are lost, so "0012"
                        // becomes "13". Text that does not parse, and the setting being off, both
                        // leave the box empty.
                        if (m_SoftwareSettingDA.GetBoolByName("AddCheckIn") == true)
                        {
                            try
                            {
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
                        #endregion

                        #region "افزايش پشت نمره در فرم جديد"

                        // With AutoAddCheckBackNumber on, the back number goes up by 1; an
                        // exception from reading the setting or from the conversion sets it to 0.
                        try
                        {
                            bool AutoAddCheckBackNumber = m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumber");

                            if (AutoAddCheckBackNumber == true)
                            {
                                numericEditBox_BackNumber.Value = Convert.ToInt32(numericEditBox_BackNumber.Value) + 1;
                            }
                        }
                        catch (Exception)
                        {
                            numericEditBox_BackNumber.Value = 0;
                        }
                        
                        #endregion


                        // Price, description, check id and row are reset while bank, branch,
                        // account and dates are kept, so the next check of a series only needs its
                        // number and amount; focus returns to the due date.
                        numericEditBox_Price.Value = 0;
                        textBox_Description.Text = "";
                        _CurrentCheckId = 0;

                        myrow = -1;
                        maskedEditBox_SarresidDate.Select();
                        break;

                    case 'K'://پرداخت فاكتور خريد
                    case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                        // Paid checks store AccountId in place of the back number.
                        InvoiceCheckList.dv.CurrentRow.Cells["SodoorDate"].Value = maskedEditBox_SodoorDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountId"].Value = myAccount.AccountId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankId"].Value = Bank_Data.BankId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankName"].Value = Bank_Data.BankName;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchName"].Value = textBox_ShobeName.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchNumber"].Value = textBox_ShobeCode.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountNumber"].Value = textBox_AccountNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["CheckNumber"].Value = textBox_CheckNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["SarresidDate"].Value = maskedEditBox_SarresidDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["Price"].Value = numericEditBox_Price.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["Comment"].Value = textBox_Description.Text;

                        #region "افزايش تاريخ سررسيد"
                        if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate") == true)
                        {
                            //افزايش تاريخ سررسيد                            
                            string myInt = maskedEditBox_SarresidDate.Text;
                            string myy = myInt.Substring(0,4);
                            string mym = myInt.Substring(5,2);
                            string myd = myInt.Substring(8, 2);


                            if (mym == "12")
                            {
                                int y = Convert.ToInt32(myy) + 1;
                                myy = Convert.ToString(y);
                                mym = "01";
                            }
                            else
                            {
                                int m = Convert.ToInt32(mym) + 1;
                                mym = Convert.ToString(m);
                                if (mym.Length == 1) mym = "0" + mym;
                            }

                            string myINtnew = myy + "/" +  mym + "/" +  myd;
                            if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                            {
                                maskedEditBox_SarresidDate.Text = myINtnew;
                            }
                            else
                            {
                                if (myd == "31" || myd == "30")
                                {
                                    myINtnew = myy + "/" + mym + "/30";
                                    if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                                    {
                                        maskedEditBox_SarresidDate.Text = myINtnew;
                                    }
                                    else
                                    {
                                        myINtnew = myy + "/" + mym + "/29";
                                        if (m_CommonDA.ShamsiDateIsTrue(myINtnew) == true)
                                        {
                                            maskedEditBox_SarresidDate.Text = myINtnew;
                                        }
                                        else
                                        {
                                            MessageBox.Show("تاریخ سررسید قابل افزایش نمی باشد");
                                        }
                                    }

                                }
                            }
                        }
                        #endregion

                        #region "افزايش شماره چک در فرماي جديد"

                        // Same rule as the received-check branch, but controlled by the
                        // AddCheckOut setting.
                        if (m_SoftwareSettingDA.GetBoolByName("AddCheckOut") == true)
                        {
                            try
                            {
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
                        #endregion

                        numericEditBox_Price.Value = 0;
                        textBox_Description.Text = "";
                        _CurrentCheckId = 0;

                        myrow = -1;
                        maskedEditBox_SarresidDate.Select();
                        break;
                }
            }
        }

        /// <summary>
        /// "Save and exit": the same validation and row write as uiButton1_Click, followed by
        /// Close. The received-check branch advances the due date through DateTime rather than by
        /// editing the text, focus targets differ, and _CurrentCheckId is not reset because the
        /// form closes.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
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

            if (_Error == true) return;

            CheckNumbersDATA myData;
            switch (myInvoiceType)
            {
                case 'K'://پرداخت فاكتور خريد
                case 'Y'://پرداخت فاكتور خريد در فرمول نويسي

                    myData = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(myAccount.AccountId, textBox_CheckNumber.Text.Trim());

                    if (myData == null)
                    {
                        MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده برای این حساب بانکی تعریف نشده است " +
                                                  "\nمی توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک " +
                                                  "\nدسته چک خود را تعریف نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _Error = true;
                    }
                    else
                    {

                        if (myData.SanadId > 0)
                        {
                            if (myInvoiceSanadId == 0)
                            {
                                string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                                if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();

                                MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                                          "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                _Error = true;
                            }
                            else
                            {
                                if (myInvoiceSanadId != myData.SanadId)
                                {
                                    string mySandNo = myData.TheSanad.SanadNumber1.ToString();
                                    if (myData.TheSanad.SanadNumber2 > 0) mySandNo += "/" + myData.TheSanad.SanadNumber2.ToString();

                                    MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\nشماره چک وارد شده قبلا در یک سند استفاده شده است " +
                                                              "\nشماره سند = " + mySandNo, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    _Error = true;
                                }
                            }
                        }
                    }

                    break;
            }

            if (_Error == false)
            {
                switch (myInvoiceType)
                {
                    case 'K'://پرداخت فاكتور خريد
                    case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                        if (IsCheckReapeted(textBox_CheckNumber.Text, _CurrentCheckId) == true)
                            if (MsgBox.ShowMessage(0, "کاربر گرامی : \nشماره چک نوشته شده ، قبلا صادر شده است " +
                                             "\nآیا می خواهید ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                            {
                                errorProvider1.SetError(textBox_CheckNumber, "شماره چک تکراری است");
                                _Error = true;
                            }
                            else
                            {
                                errorProvider1.SetError(textBox_CheckNumber, "");
                                _Error = false;
                            }
                        else
                        {
                            errorProvider1.SetError(textBox_CheckNumber, "");
                            _Error = false;
                        }

                        break;
                }
            }



            if (_Error == false)
            {
                if (myrow == -1)
                {
                    InvoiceCheckList.dv.Rows.Add();
                    InvoiceCheckList.dv.CurrentCell = InvoiceCheckList.dv.Rows[InvoiceCheckList.dv.RowCount - 1].Cells["BankName"];
                }
                else
                {
                    InvoiceCheckList.dv.CurrentCell = InvoiceCheckList.dv.Rows[myrow].Cells["BankName"];
                }

                switch (myInvoiceType)
                {
                    case 'F'://دريافت فاكتور فروش
                    case 'X'://دريافت فاكتور فروش در فرمول نويسي
                    case 'R'://دريافت فاكتور مرجوعي
                        InvoiceCheckList.dv.CurrentRow.Cells["BackNumber"].Value = numericEditBox_BackNumber.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["SodoorDate"].Value = maskedEditBox_SodoorDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankId"].Value = Bank_Data.BankId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankName"].Value = Bank_Data.BankName;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchName"].Value = textBox_ShobeName.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchNumber"].Value = textBox_ShobeCode.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountNumber"].Value = textBox_AccountNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["CheckNumber"].Value = textBox_CheckNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["SarresidDate"].Value = maskedEditBox_SarresidDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["Price"].Value = numericEditBox_Price.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["Comment"].Value = textBox_Description.Text;

                        #region "افزايش تاريخ سررسيد"
                        // Converts the due date with ShamsiToMiladi, adds one Gregorian month with
                        // AddMonths, and converts back. AddMonths clamps the day to the end of the
                        // target month (January 31 plus one month gives February 28 or 29), and
                        // the Shamsi result is one Gregorian month later, which need not be the
                        // same Shamsi day number.
                        if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate") == true)
                        {
                            //افزايش تاريخ سررسيد
                            DateTime myOld = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
                            DateTime myNew = myOld.AddMonths(1);
                            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(myNew);
                        }
                        #endregion

                        #region "افزايش شماره چک در فرماي جديد"

                        if (m_SoftwareSettingDA.GetBoolByName("AddCheckIn") == true)
                        {
                            try
                            {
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
                        #endregion
                        #region "افزايش پشت نمره در فرم جديد"

                        try
                        {
                            bool AutoAddCheckBackNumber = m_SoftwareSettingDA.GetBoolByName("AutoAddCheckBackNumber");

                            if (AutoAddCheckBackNumber == true)
                            {
                                numericEditBox_BackNumber.Value = Convert.ToInt32(numericEditBox_BackNumber.Value) + 1;
                            }
                        }
                        catch (Exception)
                        {
                            numericEditBox_BackNumber.Value = 0;
                        }

                        #endregion
                        numericEditBox_Price.Value = 0;
                        textBox_Description.Text = "";


                        myrow = -1;
                        textBox_CheckNumber.Select();

                        break;

                    case 'K'://پرداخت فاكتور خريد
                    case 'Y'://پرداخت فاكتور خريد در فرمول نويسي
                        InvoiceCheckList.dv.CurrentRow.Cells["SodoorDate"].Value = maskedEditBox_SodoorDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountId"].Value = myAccount.AccountId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankId"].Value = Bank_Data.BankId;
                        InvoiceCheckList.dv.CurrentRow.Cells["BankName"].Value = Bank_Data.BankName;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchName"].Value = textBox_ShobeName.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["BranchNumber"].Value = textBox_ShobeCode.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["AccountNumber"].Value = textBox_AccountNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["CheckNumber"].Value = textBox_CheckNumber.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["SarresidDate"].Value = maskedEditBox_SarresidDate.Text;
                        InvoiceCheckList.dv.CurrentRow.Cells["Price"].Value = numericEditBox_Price.Value;
                        InvoiceCheckList.dv.CurrentRow.Cells["Comment"].Value = textBox_Description.Text;

                        #region "افزايش تاريخ سررسيد"
                        if (m_SoftwareSettingDA.GetBoolByName("AutoIncSarresidDate") == true)
                        {
                            //افزايش تاريخ سررسيد
                            DateTime myOld = m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text);
                            DateTime myNew = myOld.AddMonths(1);
                            maskedEditBox_SarresidDate.Text = m_CommonDA.MiladiToShamsi(myNew);
                        }
                        #endregion
                        #region "افزايش شماره چک در فرماي جديد"

                        if (m_SoftwareSettingDA.GetBoolByName("AddCheckOut") == true)
                        {
                            try
                            {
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
                        #endregion
                        numericEditBox_Price.Value = 0;
                        textBox_Description.Text = "";

                        myrow = -1;
                        numericEditBox_Price.Select();
                        break;
                }

                // Reached only when every check passed, so a failed save leaves the form open with
                // its error icons.
                Close();
            }

        }

        /// <summary>
        /// Enter on the issue date goes to the back number when it is visible, which is only for
        /// received checks, and otherwise to the due date.
        /// </summary>
        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Enter on the due date goes to the check number for paid checks and to the bank name for
        /// received checks, where a key press opens the bank picker.
        /// </summary>
        private void maskedEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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

        /// <summary>
        /// Enter on the bank name moves on to the check number.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_CheckNumber.Select();
            }
        }

        /// <summary>
        /// Enter on the back number goes to the due date, which continues the received-check chain.
        /// </summary>
        private void numericEditBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) maskedEditBox_SarresidDate.Select();
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on the price goes to the description.
        /// </summary>
        private void numericEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_Description.Select();
        }

        /// <summary>
        /// Enter on the description only focuses the "save and new" button; it does not click it.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Select();
        }

        /// <summary>
        /// The bank name box is read-only, so for received checks any key pressed in it opens
        /// BankList, and choosing OK sets the bank and moves to the check number. Payment types
        /// hide button1, so this does nothing for them.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (button1.Visible)
            {
                if (myInvoiceType == 'F' || myInvoiceType == 'X' || myInvoiceType == 'R')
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
        }

        /// <summary>
        /// Enter on the branch name goes to the branch code.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_ShobeCode.Select();
        }

        /// <summary>
        /// Enter on the branch code goes to the account number.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_AccountNumber.Select();
        }

        private void maskedEditBox3_Click(object sender, EventArgs e)
        {

        }

        private void maskedEditBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_BackNumber.Visible == true)
                {
                    numericEditBox_BackNumber.Select();
                    return;
                }
                numericEditBox_Price.Select();
            }
        }

        /// <summary>
        /// The issue date must be 10 characters of text and pass ShamsiDateIsTrue; otherwise a
        /// message is shown, the box is reselected, and cancelling the event keeps focus in it.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SodoorDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SodoorDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SodoorDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_SodoorDate.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Same rule as the issue date, applied to the due date, which both save paths later parse
        /// by position.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SarresidDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SarresidDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_SarresidDate.Select();
                    e.Cancel = true;

                }
            }
        }

        private void InvoiceCheckInForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// A price above 0 removes its error icon and clears _Error; label8 is rebuilt from
        /// GetFigures and the UnitMali setting on every change, including the resets done after a
        /// save.
        /// </summary>
        private void numericEditBox2_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Price.Value) > 0)
            {
                errorProvider1.SetError(numericEditBox_Price, "");
                _Error = false;
            }

            label8.Text = m_CommonDA.GetFigures(numericEditBox_Price.Value.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        /// <summary>
        /// Every key except digits, backspace (8) and '/' (47) is suppressed. For paid checks every
        /// key is suppressed and the account picker opens instead, so the account number always
        /// comes from a chosen account; OK fills the account fields and moves to the price.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != 47)
            {
                e.Handled = true;
            }

            if (myInvoiceType == 'K'|| myInvoiceType == 'Y')
            {
                if (e.KeyChar == (char)13)
                {
                    e.Handled = true;
                }
                e.Handled = true;
                BankAccountList myForm2 = new BankAccountList(1);
                if (myForm2.ShowDialog() == DialogResult.OK)
                {
                    myAccount = myForm2.BankAccount_Data;
                    Bank_Data = myForm2.BankAccount_Data.theBank;

                    textBox_BankName.Text = Bank_Data.BankName;
                    textBox_ShobeName.Text = myForm2.BankAccount_Data.BranchName;
                    textBox_ShobeCode.Text = myForm2.BankAccount_Data.BranchNumber;
                    textBox_AccountNumber.Text = myForm2.BankAccount_Data.AccountNumber;

                    numericEditBox_Price.Select();
                }
            }
        }

        /// <summary>
        /// A non-blank account number removes its error icon and clears _Error.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            if (textBox_AccountNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_AccountNumber, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Enter on the account number goes to the price.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) numericEditBox_Price.Select();
        }

        /// <summary>
        /// Stops '-', '+' and space from being typed into the back number.
        /// </summary>
        private void numericEditBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ') { e.Handled = true; }
        }

        /// <summary>
        /// A non-blank check number removes its error icon and clears _Error, including when the
        /// save code sets the next number.
        /// </summary>
        private void textBox_CheckNumber_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CheckNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CheckNumber, "");
                _Error = false;
            }

        }

        /// <summary>
        /// Enter on the check number goes to the branch name for received checks and to the account
        /// number for paid checks, where the account picker opens on a key press.
        /// </summary>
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

        /// <summary>
        /// Opens PrintCheckForm modally with the due date converted to Miladi and the price; it
        /// saves nothing and writes nothing to the grid.
        /// </summary>
        private void button_PrintCheck_Click(object sender, EventArgs e)
        {
            PrintCheckForm myForm = new PrintCheckForm(m_CommonDA.ShamsiToMiladi(maskedEditBox_SarresidDate.Text), Convert.ToDecimal(numericEditBox_Price.Value));
            myForm.ShowDialog();
        }

        /// <summary>
        /// '+' and '-' work as amount shortcuts and are never typed: '+' multiplies the price by
        /// 1000 and '-' by 100, so 25 becomes 25000 or 2500. The product is applied only if its
        /// text fits the box's 13-character limit, so 10000000000 times 1000 (14 digits) is
        /// ignored. Sending END puts the caret after the new value.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ') { e.Handled = true; }
            if (e.KeyChar == '+')
            {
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
