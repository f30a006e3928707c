using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The late fee of an instalment collected after its due date, asked by GhestItemDA while it
    /// records the collection: the instalment's amount, the days late, the rate per 30 days and the
    /// customer are shown with the fee worked out from them, which the user may change. GhestItemDA
    /// reads LatePrice when the form returns OK; a fee of zero posts no fee voucher.
    /// </summary>
    public partial class GhestDirkardForm : BaseForm1
    {
        public decimal LatePrice;

        public GhestDirkardForm(decimal GhestPrice, int DayDiference, decimal Darsad, string CustomerName, decimal Price_Tafavot)
        {
            InitializeComponent();
            this.Text = "دیرکرد قسط";
            textBox_Customer.Text = CustomerName;
            textBox_Price.Text = string.Format("{0:N0}", GhestPrice);
            textBox_Days.Text = DayDiference.ToString();
            textBox_Darsad.Text = Darsad.ToString();
            LatePrice = Price_Tafavot;
            numericEditBox_LatePrice.Value = LatePrice;
        }

        private void GhestDirkardForm_Load(object sender, EventArgs e)
        {
            numericEditBox_LatePrice.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            LatePrice = Convert.ToDecimal(numericEditBox_LatePrice.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
