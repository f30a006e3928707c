/*
 * Dialog where the user picks one of three radio options and an end date for the calling code. The
 * constructor seeds the date box with MiladiToShamsi for the current time. The OK click copies the
 * choice and the date into the two public fields, which the caller reads after the dialog closes.
 * Choosing FIFO hides the date box and resets it, and the Validating handler blocks leaving the
 * box until its text passes both checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class TaraznamehEndmojodiTypeForm : BaseForm1
    {
        //(0-LastKharid),(1-AveKharid),(2-FIFO)
        CommonDA m_CommonDA;
        /// <summary>
        /// Read by the caller: 0, 1 or 2 per the mapping above. It stays 0 unless the OK handler
        /// sets it.
        /// </summary>
        public int _SelectedType = 0;
        /// <summary>
        /// Set in the constructor, so it holds a date even if OK is never clicked.
        /// </summary>
        public string _EndShamsiDate = "";

        public TaraznamehEndmojodiTypeForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            maskedEditBox_DateEnd.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            _EndShamsiDate = maskedEditBox_DateEnd.Text;
        }

        
        private void TaraznamehEndmojodiTypeForm_Load(object sender, EventArgs e)
        {
            // Shrinking the form by the toolbar's height keeps an empty band from showing where
            // the hidden toolbar was.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The average option shows its notice first and then records 1.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if(radioButton_AveKharid.Checked)
            {
                MsgBox.ShowMessageFarsi( 0 , "کاربر گرامی : \n\nجهت اصلاح قیمت میانگین خرید کالاها \nاز مسیر کالا- سایر - اصلاح قیمت میانگین خرید \nاقدام نمایید" , " " , "تایید" , "" , "" , MessageBoxButtons.OK , MessageBoxIcon.Information , MessageBoxDefaultButton.Button1);
              _SelectedType = 1;
            }
            else if (radioButton_LastKharid.Checked)
              _SelectedType = 0;
            else if(radioButton_FIFO.Checked)
              _SelectedType = 2;

            // Taken for every choice; with FIFO the box already holds today's date.
            _EndShamsiDate = maskedEditBox_DateEnd.Text;    
        }

        private void radioButton_FIFO_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FIFO.Checked)
            {
                label_DateEnd.Visible = false;
                maskedEditBox_DateEnd.Visible = false;
                // Resetting the hidden box keeps a stale typed date out of _EndShamsiDate.
                maskedEditBox_DateEnd.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                _EndShamsiDate = maskedEditBox_DateEnd.Text;
            }
            else
            {
                label_DateEnd.Visible = true;
                maskedEditBox_DateEnd.Visible = true;
            }
        }

        private void maskedEditBox_DateEnd_Validating(object sender, CancelEventArgs e)
        {
            // A full value of the 0000/00/00 mask, such as 1394/01/02, has 10 characters, so any
            // other length is rejected.
            if (maskedEditBox_DateEnd.Text.Length != 10)  // Shamsi Date is Clear
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_DateEnd.Select();
                e.Cancel = true;
                return;
            }
            // The right length alone is not enough; the text is rejected whenever ShamsiDateIsTrue
            // returns false.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_DateEnd.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_DateEnd.Select();
                e.Cancel = true;
            }
        }
    }
}
