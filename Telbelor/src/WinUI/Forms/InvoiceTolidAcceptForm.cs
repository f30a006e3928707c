using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تایید سند تولید (ProductBuildDefineForm): the product built, the quantity, its unit cost and
    /// the number the production document will take, shown before it is saved. OK (DialogResult.OK)
    /// lets the caller save it; Cancel leaves it unsaved.
    /// </summary>
    public partial class InvoiceTolidAcceptForm : BaseForm1
    {
        private CommonDA m_CommonDA;

        public InvoiceTolidAcceptForm(string ProductName, decimal TamamShodeh, decimal TedadTolidi, int InvoiceNumber)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            label_ProductValue.Text = ProductName;
            label_TedadValue.Text = m_CommonDA.FixedMyNumber(TedadTolidi.ToString());
            label_TamamShodehValue.Text = String.Format("{0:N0}", TamamShodeh);
            label_SumValue.Text = String.Format("{0:N0}", TamamShodeh * TedadTolidi);
            label_NumberValue.Text = InvoiceNumber.ToString();
        }

        private void InvoiceTolidAcceptForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
