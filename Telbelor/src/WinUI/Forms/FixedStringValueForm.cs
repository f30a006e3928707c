/*
 * Asks for one non-blank line of text and hands it back through _FixedValue with DialogResult OK.
 * A blank entry puts an error on the text box and keeps the dialog open, typing text clears that
 * error, and Enter in the box moves focus to the confirm button.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The one comment line that ManualSanadForm writes into every row of the voucher: it reads _FixedValue
    /// after ShowDialog returns OK.
    /// </summary>
    public partial class FixedStringValueForm : BaseForm1
    {
        public string _FixedValue;

        public FixedStringValueForm()
        {
            InitializeComponent();
            this.Text = "شرح ثابت براي همه سطرها";
            // Starts empty, and stays empty after a cancel, since only the confirm path assigns
            // it.
            _FixedValue = "";
        }

        private void FixedStringValueForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Gives back the space the hidden toolbar took.
            this.Height -= toolStrip1.Height;
            textBox_FixedValue.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Trimmed, so spaces alone count as blank.
            if (textBox_FixedValue.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_FixedValue, "لطفا شرح را وارد کنید");
                return;
            }
            _FixedValue = SafeFarsiStr(textBox_FixedValue.Text);
            this.DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void textBox_FixedValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        private void textBox_FixedValue_TextChanged(object sender, EventArgs e)
        {
            if (textBox_FixedValue.Text.Trim() != "")
                errorProvider1.SetError(textBox_FixedValue, "");
        }
    }
}
