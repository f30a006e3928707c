/*
 * Collects a non-blank reason for a customer not ordering and writes the trimmed text into the
 * Reason of a data object. The caller can read that object afterwards through
 * MyNoSefareshOfCustomerReasonDATA. Both buttons carry a DialogResult, so a click also starts
 * closing the form. The confirm handler runs before FormClosing and sets _Error, which FormClosing
 * uses to cancel the close when the box was blank.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class NoSefareshOfCustomerReasonForm :BaseForm1
    {
        /// <summary>
        /// Written only by the two button handlers and read by FormClosing; true keeps the dialog
        /// open so the user can type a reason.
        /// </summary>
        bool _Error;
        public NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReasonDATA;
        public NoSefareshOfCustomerReasonForm()
        {
            InitializeComponent();
            MyNoSefareshOfCustomerReasonDATA = new NoSefareshOfCustomerReasonDATA();
            textBox_Reason.Select();
        }

        /// <summary>
        /// Keeps the caller's object rather than a copy, so a confirmed reason is written straight
        /// into the instance that was passed in, and its current Reason is shown for editing.
        /// </summary>
        public NoSefareshOfCustomerReasonForm(NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason)
        {
            InitializeComponent();
            MyNoSefareshOfCustomerReasonDATA = MyNoSefareshOfCustomerReason;
            textBox_Reason.Text = MyNoSefareshOfCustomerReasonDATA.Reason;
            textBox_Reason.Select();
        }

        private void NoSefareshOfCustomerReasonForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cleared so that Cancel or Esc always closes, even after an earlier blank confirm
            // left _Error true.
            _Error = false;
        }

        private void NoSefareshOfCustomerReasonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }


        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if(textBox_Reason.Text.Trim() =="")
            {
                errorProvider1.SetError(textBox_Reason, "لطفا علت عدم سفارش را وارد نمایید");
                _Error = true;
                return;
            }
            // The trimmed value is stored, so "  late  " becomes "late"; Reason is left unchanged
            // when the text is blank.
            MyNoSefareshOfCustomerReasonDATA.Reason = textBox_Reason.Text.Trim();
        }

        private void textBox_Reason_TextChanged(object sender, EventArgs e)
        {
                        if (textBox_Reason.Text.Trim() != "")
                errorProvider1.SetError(textBox_Reason, "");

        }
    }
}
