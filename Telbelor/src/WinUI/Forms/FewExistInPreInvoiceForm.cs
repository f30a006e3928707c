using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مازاد و کسری کالا با پیش فاکتورها (InvoiceForm): the stock of the current row's product in its
    /// store, the quantity promised in pre-invoices (PreInvoiceDA.FewExistInPreInvoice) and what is
    /// left: stock - promised, a surplus when positive and a shortage when negative. For example a
    /// stock of 10 with 14 in pre-invoices is a shortage of 4.
    /// </summary>
    public partial class FewExistInPreInvoiceForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private PreInvoiceDA m_PreInvoiceDA;
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;

        public FewExistInPreInvoiceForm(Product_AnbarDATA myProduct_Anbar)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();

            ProductData theProduct = m_ProductDA.GetById(myProduct_Anbar.ProductId);
            AnbarDATA theAnbar = m_AnbarDA.GetById(myProduct_Anbar.AnbarId);
            label_ProductValue.Text = theProduct != null ? theProduct.ProductName : "";
            label_AnbarValue.Text = theAnbar != null ? theAnbar.AnbarName : "";

            decimal exist = myProduct_Anbar.Exist;
            decimal inPreInvoice = m_PreInvoiceDA.FewExistInPreInvoice(myProduct_Anbar.AnbarId, myProduct_Anbar.ProductId);
            decimal remain = exist - inPreInvoice;
            label_ExistValue.Text = m_CommonDA.FixedMyNumber(exist.ToString());
            label_PreInvoiceValue.Text = m_CommonDA.FixedMyNumber(inPreInvoice.ToString());
            label_Remain.Text = remain >= 0 ? "مازاد :" : "کسری :";
            label_RemainValue.Text = m_CommonDA.FixedMyNumber(Math.Abs(remain).ToString());
        }

        private void FewExistInPreInvoiceForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            uiButton1.Visible = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
