/*
 * Shows a dialog for changing one date: the constructor converts the given DateTime with
 * CommonDA.MiladiToShamsi into a read-only box and a pre-filled editable box. Validating keeps
 * focus on the editable box until its text passes two checks. The OK button's Click converts that
 * text back with ShamsiToMiladi into myNewDate, which the caller reads after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ChangeSpeedInvoiceDateForm : Telbelor.WinUI.Forms.BaseForm1
    {
        DA.CommonDA m_CommonDA;
        /// <summary>
        /// Set only in uiButton1_Click, so it keeps default(DateTime) if the dialog is left through
        /// the cancel button.
        /// </summary>
        public DateTime myNewDate;
        public ChangeSpeedInvoiceDateForm(DateTime _OldDate)
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();

            this.Text = "اصلاح تاریخ فاکتور";
            maskedEditBox_OldDate.Text = m_CommonDA.MiladiToShamsi(_OldDate);
            maskedEditBox_NewDate.Text = maskedEditBox_OldDate.Text;
            maskedEditBox_NewDate.Select();
        }

        private void ChangeSpeedInvoiceDateForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }

        private void maskedEditBox_NewDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask 0000/00/00 fills to 10 characters, so any other length means an incomplete
            // entry; the return skips the second check and shows only one message.
            if (maskedEditBox_NewDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NewDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_NewDate.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NewDate.Select();
                e.Cancel = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            String myNewDateStr;
            myNewDateStr = maskedEditBox_NewDate.Text;
            // Runs only once focus has left the new-date box, so Validating has already accepted
            // this text.
            myNewDate = m_CommonDA.ShamsiToMiladi(myNewDateStr);
        }

    }
}
