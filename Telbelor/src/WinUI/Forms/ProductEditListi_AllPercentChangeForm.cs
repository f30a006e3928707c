/*
 * Asks for one number and hands it back to the caller through a public field after OK. In percent
 * mode the value goes to _AllDiscount and must be at most 100. In count mode it goes to _NewFew
 * with no upper bound. Enter in the box and F3 on the form run the same check as the OK button.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// One value for every row of a list: a discount percent (ProductListiEditForm, isPercent true), read back as
    /// _AllDiscount, or a count (ProductOrderForm), read back as _NewFew, after OK.
    /// </summary>
    public partial class ProductEditListi_AllPercentChangeForm : BaseForm1
    {
        public decimal _AllDiscount;
        public decimal _NewFew;
        /// <summary>
        /// Set once in the constructor. It picks the captions, the error texts, the 100 limit and
        /// which field receives the result.
        /// </summary>
        private bool IsPercent;

        public ProductEditListi_AllPercentChangeForm(bool isPercent)
        {
            InitializeComponent();
            IsPercent = isPercent;
            if (IsPercent)
            {
                this.Text = "تغییر درصد تخفیف همه سطرها";
                label_Value.Text = "درصد تخفیف :";
            }
            else
            {
                this.Text = "تغییر تعداد همه سطرها";
                label_Value.Text = "تعداد :";
            }
        }

        private void ProductEditListi_AllPercentChangeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            textBox_Value.Select();
        }

        private void textBox_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8), '/' and '.' can be typed. A '/' is accepted as a decimal
            // point and turned into '.' before parsing.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        private void textBox_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1_Click(sender, e);
            }
        }

        private void ProductEditListi_AllPercentChangeForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            decimal value;
            // Parsed with the invariant culture after '/' becomes '.', so "12/5" gives 12.5. Empty
            // text, or two separators as in "1.2.3", fails and shows the error.
            if (!decimal.TryParse(textBox_Value.Text.Trim().Replace("/", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                errorProvider1.SetError(textBox_Value, IsPercent ? "لطفا درصد تخفیف را وارد کنید" : "لطفا تعداد را وارد کنید");
                textBox_Value.Select();
                return;
            }
            if (IsPercent && value > 100)
            {
                errorProvider1.SetError(textBox_Value, "درصد تخفیف نمی تواند بیشتر از 100 باشد");
                textBox_Value.Select();
                return;
            }
            errorProvider1.SetError(textBox_Value, "");

            // Only one of the two fields is written; the other keeps its earlier value.
            if (IsPercent) _AllDiscount = value;
            else _NewFew = value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
