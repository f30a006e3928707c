using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The cash change at the till (مابقی مبلغ نقدی), from the invoice and restaurant sale forms: the
    /// payable total is shown, the cash the customer hands over is typed, and the change to give back
    /// (or the amount still short) is shown. Nothing is stored or handed back.
    /// </summary>
    public partial class SpeedInvoice_MablaghDaryaftiForm : BaseForm1
    {
        private decimal _TotalInvoice;

        public SpeedInvoice_MablaghDaryaftiForm(decimal TotalInvoice)
        {
            InitializeComponent();
            this.Text = "مابقی مبلغ نقدی";
            _TotalInvoice = TotalInvoice;
            textBox_Total.Text = string.Format("{0:N0}", TotalInvoice);
            ShowMabaghi();
        }

        private void SpeedInvoice_MablaghDaryaftiForm_Load(object sender, EventArgs e)
        {
            numericEditBox_Daryafti.Select();
        }

        private void numericEditBox_Daryafti_ValueChanged(object sender, EventArgs e)
        {
            ShowMabaghi();
        }

        /// <summary>
        /// Received less payable: the change when it is positive, the shortfall (کسری) when negative.
        /// </summary>
        private void ShowMabaghi()
        {
            decimal myMabaghi = Convert.ToDecimal(numericEditBox_Daryafti.Value) - _TotalInvoice;
            label_Mabaghi.Text = myMabaghi < 0 ? "کسری" : "مابقی";
            textBox_Mabaghi.Text = string.Format("{0:N0}", Math.Abs(myMabaghi));
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
