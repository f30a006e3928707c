/*
 * Small dialog that asks for a decimal quantity and leaves it in _Few when the OK button is
 * clicked. The constructor's character picks the label text. Keystrokes are filtered, the text is
 * checked when the box loses focus, and it is reformatted through FixedMyNumber.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductPlusFewInInvoiceForm : BaseForm1
    {
        #region Variables
        CommonDA m_CommonDA;
        /// <summary>
        /// Set only in uiButton1_Click, so it stays 0 when the dialog is cancelled.
        /// </summary>
        public decimal _Few;
        #endregion
        public ProductPlusFewInInvoiceForm(char ch)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            // Any character other than '+' or '-' keeps the label text from the designer.
            switch (ch)
            {
                case '+':
                    label1.Text = "اضافه کردن تعداد :";
                    break;
                case '-':
                    label1.Text = "کم کردن تعداد :";
                    break;
            }
            textBox_Few.Text = "0";
            textBox_Few.Select();
        }

        private void ProductPlusFewInInvoiceForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hides the tool strip and shrinks the form by its height.
            Height = Height - toolStrip1.Height;
        }

        private void textBox_Few_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_Few.Text.Trim() != "")
            {
                try
                {
                // '/' is swapped for '.' before parsing, so "2/5" is parsed as "2.5". A parse
                // failure shows the exception message and keeps focus in the box.
                Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_Few.Text = "0";
            }
        }

        private void textBox_Few_Validated(object sender, EventArgs e)
        {
            textBox_Few.Text = m_CommonDA.FixedMyNumber(textBox_Few.Text);
        }

        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            try
            {
            // If FixedMyNumber throws, the exception is ignored and the text stays as typed.
            textBox_Few.Text = m_CommonDA.FixedMyNumber(textBox_Few.Text);
            }
            catch(Exception )
            { }
        }

        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.', '/' and backspace only.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Uses the same '/' to '.' swap as the Validating handler.
            _Few = Convert.ToDecimal(textBox_Few.Text.Replace('/','.'));
        }
    }
}
