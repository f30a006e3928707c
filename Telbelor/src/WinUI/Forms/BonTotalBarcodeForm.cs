using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// بارکد بن تخفیف (InvoiceForm, "use voucher"): the voucher printed on an earlier receipt is read
    /// with the barcode reader or typed. Its layout is the Shamsi date (yyyyMMdd), the time (HHmmss)
    /// and the invoice number; on OK the caller reads MyTotalBatcode.
    /// </summary>
    public partial class BonTotalBarcodeForm : BaseForm1
    {
        public string MyTotalBatcode;

        public BonTotalBarcodeForm()
        {
            InitializeComponent();
            MyTotalBatcode = "";
            textBox_Barcode.Select();
        }

        private void BonTotalBarcodeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void textBox_Barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 13) e.Handled = true;
        }

        private void textBox_Barcode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Barcode.Text.Trim() != "")
                errorProvider1.SetError(textBox_Barcode, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_Barcode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Barcode, "لطفا بارکد بن را وارد کنید");
                return;
            }
            MyTotalBatcode = textBox_Barcode.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
