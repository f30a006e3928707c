using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Asks for the new date of the opening voucher. SanadList reads NewFirstDate after OK,
    /// checks that no voucher is dated before it and saves it.
    /// </summary>
    public partial class EditSanadEftetahiyehDateForm : Telbelor.WinUI.Forms.BaseForm1
    {
        DA.CommonDA m_CommonDA;
        /// <summary>
        /// Set only by the confirm button.
        /// </summary>
        public DateTime NewFirstDate;

        public EditSanadEftetahiyehDateForm(DateTime _OldDate)
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();

            this.Text = "اصلاح تاریخ سند افتتاحیه";
            maskedEditBox_OldDate.Text = m_CommonDA.MiladiToShamsi(_OldDate);
            maskedEditBox_NewDate.Text = maskedEditBox_OldDate.Text;
            maskedEditBox_NewDate.Select();
        }

        private void EditSanadEftetahiyehDateForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }

        private bool DateIsTrue()
        {
            return maskedEditBox_NewDate.Text.Length == 10 && m_CommonDA.ShamsiDateIsTrue(maskedEditBox_NewDate.Text);
        }

        private void maskedEditBox_NewDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!DateIsTrue())
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NewDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A wrong date keeps the form open (the button's OK result is taken back).
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!DateIsTrue())
            {
                this.DialogResult = DialogResult.None;
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NewDate.Select();
                return;
            }
            NewFirstDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_NewDate.Text);
        }
    }
}
