using System;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A product's opening stock in one store and its opening purchase price, for ProductsList,
    /// which reads NewFirstExist and NewAvePrice when the form returns OK and stores them with the
    /// opening vouchers (Product_AnbarDA.UpdateFirstFewAvePrice).
    /// </summary>
    public partial class ProductAvvaledorehFewEditForm : BaseForm1
    {
        public decimal NewAvePrice;
        public decimal NewFirstExist;

        public ProductAvvaledorehFewEditForm(Product_AnbarDATA myProduct_Anbar)
        {
            InitializeComponent();
            this.Text = "اصلاح موجودی اول دوره کالا";
            label_Name.Text = myProduct_Anbar.TheProduct.ProductName + " - " + myProduct_Anbar.TheAnbar.AnbarName;
            NewFirstExist = myProduct_Anbar.FirstExist;
            NewAvePrice = myProduct_Anbar.TheProduct.FirstPurchasePrice;
            numericEditBox_FirstExist.Value = NewFirstExist;
            numericEditBox_Price.Value = NewAvePrice;
        }

        private void ProductAvvaledorehFewEditForm_Load(object sender, EventArgs e)
        {
            numericEditBox_FirstExist.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            NewFirstExist = Convert.ToDecimal(numericEditBox_FirstExist.Value);
            NewAvePrice = Convert.ToDecimal(numericEditBox_Price.Value);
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
