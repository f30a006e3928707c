/*
 * Collects an invoice type and a Shamsi date range, checks each date as focus leaves its box, and
 * on confirm converts the range to DateTime and opens NoRakedCustomerAdvancedPrintForm as a modal
 * dialog with those values. The constructor fills in defaults, and the click handler turns the
 * combo choice into a one-letter code and stores it with both dates in the public fields before
 * the dialog opens.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;

using Janus.Windows.GridEX;

using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    public partial class NoRakedCustomerForm : BaseForm1
    {
        #region Members
        CustomerDA m_CustomerDA;
        CommonDA m_CommonDA;
        public DateTime _FromDate;
        public DateTime _ToDate;
        public char _InvoiceType;
        #endregion


        #region Constructor
        public NoRakedCustomerForm()
        {
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_CustomerDA = new CustomerDA();
            comboBox_InvoiceType.SelectedIndex = 0;
            // Kept in step with SelectedIndex 0, which case 0 of the click switch also maps to
            // 'F'.
            _InvoiceType = 'F';
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Keeps the first seven characters, year and month, so the default range starts on day
            // 01 of the current Shamsi month, e.g. yyyy/mm/dd becomes yyyy/mm/01.
            maskedEditBox_FromDate.Text = maskedEditBox_FromDate.Text.Substring(0, 7) + "/01";
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
        }

        private void NoRakedCustomerForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden strip's height so no empty band is left.
            this.Height -= toolStrip1.Height;
        }
        #endregion
             
        #region Events
        #region Textboxes
        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ten characters is a complete 0000/00/00 entry; anything shorter is rejected before
            // the calendar check.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                // Cancelling keeps focus in the box until a valid date is entered.
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Applies the same two checks as the from-date box.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
        }

        #endregion

     
        #region Buttons
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Indices follow the combo's item order; any index outside 0 to 3 leaves the previous
            // code in place.
            switch(comboBox_InvoiceType.SelectedIndex)
            {
                case 0:
                    _InvoiceType = 'F';
                    break;
                case 1:
                    _InvoiceType = 'Y';
                    break;
                case 2:
                    _InvoiceType = 'K';
                    break;
                case 3:
                    _InvoiceType = 'X';
                    break;
            }

            _FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            _ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            Telbelor.WinUI.Forms.AdvancedPrintForm.NoRakedCustomerAdvancedPrintForm forma = new NoRakedCustomerAdvancedPrintForm(_InvoiceType, _FromDate, _ToDate);
            forma.ShowDialog();
        }
        #endregion
        #endregion

    }
}
