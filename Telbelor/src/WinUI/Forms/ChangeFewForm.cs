/*
 * Edits a decimal quantity seeded from the caller's value. KeyPress lets only digits, '.', '/' and
 * backspace through, Validating checks that the text parses with '/' read as '.', and Validated
 * reformats it via CommonDA.FixedMyNumber. The OK click parses the text again into _NewFew.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تغییر تعداد سطر جاری فاکتور رستوران (RestaurantForoshForm): the old quantity is shown and
    /// the new one typed; on OK the caller reads _NewFew.
    /// </summary>
    public partial class ChangeFewForm : BaseForm1
    {
        #region Variables
        CommonDA m_CommonDA;
        public decimal _NewFew;
        #endregion

        public ChangeFewForm(decimal OldFew)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_OldFewValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(OldFew));
            textBox_Few.Text = m_CommonDA.FixedMyNumber(Convert.ToString(OldFew));
            // Seeding _NewFew with the old value means it is still the old value if OK is never
            // clicked.
            _NewFew = OldFew;
            textBox_Few.Select();
        }

        private void ChangeFewForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height.
            Height = Height - toolStrip1.Height;
        }

        private void textBox_Few_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_Few.Text.Trim() != "")
            {
                try
                {
                    // The parsed value is thrown away; a failure shows the error and cancels,
                    // keeping focus in the box.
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
                // Blank input becomes "0", so the OK parse yields zero.
                textBox_Few.Text = "0";
            }
        }

        private void textBox_Few_Validated(object sender, EventArgs e)
        {
            textBox_Few.Text = m_CommonDA.FixedMyNumber(textBox_Few.Text);
        }

        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, allowed so the user can delete.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _NewFew = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
        }
    }
}
