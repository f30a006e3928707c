/*
 * Asks for a discount percentage. Keystrokes are limited to digits, '.', '/' and backspace. On
 * validation the text is parsed with '/' read as the decimal point, values over 100 are clamped to
 * 100, and the text is reformatted through CommonDA.FixedMyNumber. The OK button stores the value
 * in _DarsadTakhfif for the caller to read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.DA;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliDarsadTakhfifForm : BaseForm1
    {
        /// <summary>
        /// The parsed percentage that the caller reads after an OK result.
        /// </summary>
        public decimal _DarsadTakhfif;
        CommonDA m_CommonDA;
        public InvoiceMaliDarsadTakhfifForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
        }

        private void InvoiceMaliDarsadTakhfifForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
            textBox1.Text = "0";
            textBox1.Select();
        }


        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '.' and '/' always pass. Any other key that is not a digit or backspace (code 8) is
            // dropped.
            if (e.KeyChar != '.' && e.KeyChar != '/')
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                    e.Handled = true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // '/' is read as the decimal point, so "12/5" becomes 12.5.
            this._DarsadTakhfif = Convert.ToDecimal(textBox1.Text.Replace('/', '.'));
        }

        private void textBox1_Validating(object sender, CancelEventArgs e)
        {
            if (textBox1.Text.Trim() != "")
            {
                try
                {
                    _DarsadTakhfif = Convert.ToDecimal(textBox1.Text.Replace('/', '.'));
                    // Only the upper bound is clamped: "150" becomes 100.
                    if (_DarsadTakhfif > 100)
                    {
                        textBox1.Text = "100";
                        _DarsadTakhfif = 100;
                    }
                }
                catch (Exception ex)
                {
                    // Unparsable text shows the error, resets the value to 0 and cancels
                    // validation so focus stays in the box.
                    MessageBox.Show(ex.Message);
                    _DarsadTakhfif = 0;
                    e.Cancel = true;
                }
            }
            else
                textBox1.Text = "0";
        }

        private void textBox1_Validated(object sender, EventArgs e)
        {
            textBox1.Text = m_CommonDA.FixedMyNumber(textBox1.Text);
        }
    }
}
