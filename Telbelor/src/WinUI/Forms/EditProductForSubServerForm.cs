/*
 * Shows one product's code, name and current sale price, and saves a typed new price for it
 * through ProductDA. The passed ProductData supplies the id and is updated in place only after the
 * save reports success. The caller therefore sees the new price through its own object when the
 * dialog returns OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A branch's (sub-server's) change of a product's sale price, the one edit ProductsList offers a branch
    /// where the product itself cannot be edited: the product is shown and its new sale price saved through
    /// ProductDA.UpdateSalePrice.
    /// </summary>
    public partial class EditProductForSubServerForm : BaseForm1
    {
        private ProductData Product_Data;
        private ProductDA m_ProductDA;
        private Telbelor.DA.CommonDA m_CommonDA;

        public EditProductForSubServerForm(ProductData product_Data)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            Product_Data = product_Data;
            this.Text = "تغییر قیمت فروش کالا";
            label_ProductNameValue.Text = product_Data.ProductCode + "   " + product_Data.ProductName;
            label_SalePriceValue.Text = m_CommonDA.FixedMyNumber(product_Data.SalePrice.ToString());
        }

        private void EditProductForSubServerForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            textBox_NewSalePrice.Select();
        }

        private void textBox_NewSalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (char 8), '/' and '.' get through; '/' is accepted as a
            // decimal separator and turned into '.' on confirm. Pasted text does not raise
            // KeyPress, so the confirm step still has to parse.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        private void textBox_NewSalePrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the confirm button instead of saving directly.
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        private void EditProductForSubServerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            decimal price;
            // '/' is mapped to '.' and the text is parsed with the invariant culture, so '12/5'
            // becomes 12.5. NumberStyles.Number also accepts group commas such as '1,200'. An
            // empty or unparsable entry shows the error and keeps the dialog open.
            if (!decimal.TryParse(textBox_NewSalePrice.Text.Trim().Replace("/", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out price))
            {
                errorProvider1.SetError(textBox_NewSalePrice, "لطفا قیمت فروش را وارد کنید");
                textBox_NewSalePrice.Select();
                return;
            }
            errorProvider1.SetError(textBox_NewSalePrice, "");

            // When UpdateSalePrice returns false, the dialog stays open, ProductData keeps the old
            // price and no message is shown.
            if (m_ProductDA.UpdateSalePrice(Product_Data.ProductId, price))
            {
                Product_Data.SalePrice = price;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
