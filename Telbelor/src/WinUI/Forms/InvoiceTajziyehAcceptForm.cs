using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید سند تجزیه (ProductBuildDefineForm): the product broken down, the quantity and the number
    /// the document will take, shown before it is saved. OK (DialogResult.OK) lets the caller save it;
    /// Cancel leaves it unsaved.
    /// </summary>
    public partial class InvoiceTajziyehAcceptForm : BaseForm1
    {
        private CommonDA m_CommonDA;

        public InvoiceTajziyehAcceptForm(string ProductName, decimal Tedad, int InvoiceNumber)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_ProductValue.Text = ProductName;
            label_TedadValue.Text = m_CommonDA.FixedMyNumber(Tedad.ToString());
            label_NumberValue.Text = InvoiceNumber.ToString();
        }

        private void InvoiceTajziyehAcceptForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
