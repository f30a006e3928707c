using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The one amount that ManualSanadForm writes into the debit (Bed) or credit (Bes) of every row of the
    /// voucher: it reads _FixedValue after ShowDialog returns OK.
    /// </summary>
    public partial class FixedDecimalValueForm : BaseForm1
    {
        public decimal _FixedValue;

        public FixedDecimalValueForm()
        {
            InitializeComponent();
            this.Text = "مبلغ ثابت براي همه سطرها";
            _FixedValue = 0;
        }

        private void FixedDecimalValueForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            numericEditBox_FixedValue.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _FixedValue = Convert.ToDecimal(numericEditBox_FixedValue.Value);
            this.DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void numericEditBox_FixedValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }
    }
}
