using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// One more code (barcode) of a product in a store, opened by ProductForm's "other codes" New
    /// button. The form only fills ProductCode_Data; ProductForm checks the code for a repeat and
    /// inserts it when the dialog returns OK. OriginalProductCode is the product's own code, as the
    /// program's imports fill it.
    /// </summary>
    public partial class ProductCodeForm : BaseForm1
    {
        public ProductCodeDATA ProductCode_Data;

        public ProductCodeForm(int _AnbarId, int _ProductId)
        {
            InitializeComponent();
            this.Text = "معرفی کد دیگر کالا";
            ProductCode_Data = new ProductCodeDATA();
            ProductCode_Data.AnbarId = _AnbarId;
            ProductCode_Data.ProductId = _ProductId;
            ProductData myProduct = new ProductDA().GetById(_ProductId);
            if (myProduct != null)
                ProductCode_Data.OriginalProductCode = myProduct.ProductCode;
            textBox_ProductCode.Select();
        }

        private void ProductCodeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The code is required; it is stored trimmed and the dialog closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_ProductCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کد کالا را وارد نمایید");
                return;
            }
            ProductCode_Data.ProductCode = SafeFarsiStr(textBox_ProductCode.Text.Trim());
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_ProductCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductCode, "");
        }
    }
}
