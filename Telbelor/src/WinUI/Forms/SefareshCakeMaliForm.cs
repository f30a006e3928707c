/*
 * Lets the user split a cake order's deposit and trust-item total into cash and card parts, and
 * returns that split to the caller. Both constructors run InitForm first, which shows the two
 * totals and loads the account lists. Then one constructor fills the cash fields from the totals
 * and the other restores a stored split. The confirm handler checks each split against its total
 * before writing anything into my_SefareshCakeMaliForm. The caller should read that object only
 * after DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نحوه دریافت بیعانه و ودیعه سفارش کیک (SefareshCakeNewForm's save): the deposit and the trust-item
    /// total are each split into cash and card, the card part with its bank account. Each split must
    /// add up to its total. On confirm the parts are handed back in my_SefareshCakeMaliForm with
    /// DialogResult.OK; a card account stays zero when its card amount is zero.
    /// </summary>
    public partial class SefareshCakeMaliForm : BaseForm1
    {
        /// <summary>
        /// Used only in InitForm, to fill the two card-account lists.
        /// </summary>
        private BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Holds the result. It is written only when both totals match on confirm.
        /// </summary>
        public SefareshCakeMaliFormDATA my_SefareshCakeMaliForm;

        /// <summary>
        /// A new order: each total is offered as cash.
        /// </summary>
        public SefareshCakeMaliForm(decimal Beyaneh, decimal AmaniTotalPrice)
        {
            InitializeComponent();
            // InitForm must run first because it binds the account lists, and the stored-order
            // constructor can only select an account once the lists are bound.
            InitForm(Beyaneh, AmaniTotalPrice);
            my_SefareshCakeMaliForm = new SefareshCakeMaliFormDATA();
            numericEditBox_BeyanehNaghd.Value = Beyaneh;
            // For a new order the card parts stay at their default, so the whole amount starts out
            // as cash.
            numericEditBox_AmaniNaghd.Value = AmaniTotalPrice;
        }

        /// <summary>
        /// A stored order: its cash, card and account values are shown to be changed.
        /// </summary>
        public SefareshCakeMaliForm(decimal Beyaneh, decimal AmaniTotalPrice, SefareshCakeMaliFormDATA mySefareshCakeMaliForm)
        {
            InitializeComponent();
            InitForm(Beyaneh, AmaniTotalPrice);
            my_SefareshCakeMaliForm = mySefareshCakeMaliForm;
            numericEditBox_BeyanehNaghd.Value = mySefareshCakeMaliForm.BeyanehNaghd;
            numericEditBox_BeyanehCart.Value = mySefareshCakeMaliForm.BeyanehCart;
            // An id of zero or below leaves the list on the selection it got from binding.
            if (mySefareshCakeMaliForm.BeyanehCartAccountId > 0)
            {
                comboBox_BeyanehCartAccount.SelectedValue = mySefareshCakeMaliForm.BeyanehCartAccountId;
            }
            numericEditBox_AmaniNaghd.Value = mySefareshCakeMaliForm.AmaniNaghd;
            numericEditBox_AmaniCart.Value = mySefareshCakeMaliForm.AmaniCart;
            if (mySefareshCakeMaliForm.AmaniCartAccountId > 0)
            {
                comboBox_AmaniCartAccount.SelectedValue = mySefareshCakeMaliForm.AmaniCartAccountId;
            }
        }

        private void InitForm(decimal Beyaneh, decimal AmaniTotalPrice)
        {
            m_BankAccountsDA = new BankAccountsDA();
            this.Text = "نحوه دریافت بیعانه و ودیعه";
            numericEditBox_Beyaneh.Value = Beyaneh;
            numericEditBox_AmaniTotalPrice.Value = AmaniTotalPrice;

            // The where clause is passed as text to the data-access call. Each list gets the
            // result of its own call.
            comboBox_BeyanehCartAccount.DataSource = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ").Tables["BankAccounts"];
            comboBox_BeyanehCartAccount.DisplayMember = "AccountNumber";
            comboBox_BeyanehCartAccount.ValueMember = "AccountId";
            comboBox_AmaniCartAccount.DataSource = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 And IsActive = 1 ").Tables["BankAccounts"];
            comboBox_AmaniCartAccount.DisplayMember = "AccountNumber";
            comboBox_AmaniCartAccount.ValueMember = "AccountId";

            // Without a trust item its part of the form has nothing to split.
            uiGroupBox_Amani.Enabled = AmaniTotalPrice > 0;
        }

        private void SefareshCakeMaliForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form is shortened by the hidden toolbar's height so no empty strip is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            decimal BeyanehNaghd = Convert.ToDecimal(numericEditBox_BeyanehNaghd.Value);
            decimal BeyanehCart = Convert.ToDecimal(numericEditBox_BeyanehCart.Value);
            decimal AmaniNaghd = Convert.ToDecimal(numericEditBox_AmaniNaghd.Value);
            decimal AmaniCart = Convert.ToDecimal(numericEditBox_AmaniCart.Value);

            // The parts must equal the total exactly. For example, a total of 300000 split as
            // 200000 + 90000 is rejected. The deposit is checked first. On a mismatch nothing is
            // written and the form stays open with the cash field focused.
            if (BeyanehNaghd + BeyanehCart != Convert.ToDecimal(numericEditBox_Beyaneh.Value))
            {
                MessageBox.Show("مبلغ دریافتی با مبلغ کل برابر نمی باشد");
                numericEditBox_BeyanehNaghd.Select();
                return;
            }
            // With no trust item both parts are normally zero, so 0 + 0 = 0 passes.
            if (AmaniNaghd + AmaniCart != Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value))
            {
                MessageBox.Show("مبلغ دریافتی با مبلغ کل برابر نمی باشد");
                numericEditBox_AmaniNaghd.Select();
                return;
            }

            my_SefareshCakeMaliForm.BeyanehNaghd = BeyanehNaghd;
            my_SefareshCakeMaliForm.BeyanehCart = BeyanehCart;
            // The id is reset to zero first so an earlier id cannot survive. It takes the selected
            // account only when the card part is above zero. For example, a card part of 50000
            // with account 3 selected gives 3, and a card part of 0 gives 0 whatever is selected.
            my_SefareshCakeMaliForm.BeyanehCartAccountId = 0;
            if (BeyanehCart > 0 && comboBox_BeyanehCartAccount.SelectedValue != null)
            {
                my_SefareshCakeMaliForm.BeyanehCartAccountId = Convert.ToInt32(comboBox_BeyanehCartAccount.SelectedValue);
            }
            my_SefareshCakeMaliForm.AmaniNaghd = AmaniNaghd;
            my_SefareshCakeMaliForm.AmaniCart = AmaniCart;
            my_SefareshCakeMaliForm.AmaniCartAccountId = 0;
            if (AmaniCart > 0 && comboBox_AmaniCartAccount.SelectedValue != null)
            {
                my_SefareshCakeMaliForm.AmaniCartAccountId = Convert.ToInt32(comboBox_AmaniCartAccount.SelectedValue);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing to the result holder.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
