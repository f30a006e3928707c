using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// نتیجه ثبت (InvoiceDA after saving a waste or consumption invoice, ProductOrderForm after saving
    /// an order): tells the user the number the saved invoice or order was given, with its customer and
    /// amount. It only informs; the caller carries on when it is closed.
    /// </summary>
    public partial class InvoiceResultForm : BaseForm1
    {
        private CommonDA m_CommonDA;

        public InvoiceResultForm(InvoiceData myInvoice)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_Title.Text = "فاکتور با موفقیت ثبت گردید";
            label_Number.Text = "شماره فاکتور :";
            label_NumberValue.Text = myInvoice.InvoiceNumber.ToString();
            label_DateValue.Text = m_CommonDA.MiladiToShamsi(myInvoice.InvoiceDate);
            label_CustomerValue.Text = myInvoice.theCustomer != null ? myInvoice.theCustomer.FullName : "";
            label_TotalPriceValue.Text = String.Format("{0:N0}", myInvoice.TotalPrice);
        }

        public InvoiceResultForm(ProductOrderDATA myProductOrder)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_Title.Text = "سفارش با موفقیت ثبت گردید";
            label_Number.Text = "شماره سفارش :";
            label_NumberValue.Text = myProductOrder.OrderNumber.ToString();
            label_DateValue.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            label_CustomerValue.Text = myProductOrder.TheCustomer != null ? myProductOrder.TheCustomer.FullName : "";
            label_TotalPrice.Visible = false;
            label_TotalPriceValue.Visible = false;
        }

        private void InvoiceResultForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            uiButton2.Visible = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
