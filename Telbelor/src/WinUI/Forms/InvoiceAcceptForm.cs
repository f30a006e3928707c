using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید نهایی فاکتور (InvoiceMaliForm): the invoice's amounts after its charges and discounts, and
    /// how it is paid, shown for a last look. OK closes with DialogResult.OK and the caller saves;
    /// Cancel brings the user back to the payment screen, which puts back the charges and discounts the
    /// invoice came with.
    /// </summary>
    public partial class InvoiceAcceptForm : BaseForm1
    {
        public InvoiceAcceptForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            label_CustomerValue.Text = myInvoice.theCustomer != null ? myInvoice.theCustomer.FullName : "";
            label_SubTotalPriceValue.Text = String.Format("{0:N0}", myInvoice.SubTotalPrice);
            label_TotalChargeValue.Text = String.Format("{0:N0}", myInvoice.TotalCharge);
            label_TotalDiscountValue.Text = String.Format("{0:N0}", myInvoice.TotalDiscount);
            label_TotalPriceValue.Text = String.Format("{0:N0}", myInvoice.TotalPrice);
            label_FNaghdValue.Text = String.Format("{0:N0}", myInvoice.FNaghd);
            label_FCartValue.Text = String.Format("{0:N0}", myInvoice.FCart);
            label_FCheckValue.Text = String.Format("{0:N0}", myInvoice.FCheck);
            label_FNesiehValue.Text = String.Format("{0:N0}", myInvoice.FNesieh);
        }

        private void InvoiceAcceptForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
