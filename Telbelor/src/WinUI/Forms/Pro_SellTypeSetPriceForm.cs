/*
 * Edits one product's price for one sale type and hands the result back in myPro_SellTypaData.
 * Both constructors run Init first, which binds the sale types to the combo. The Load handler then
 * selects any stored sale type. The OK path checks the combo and the price text before writing
 * SellTypeId and Price and closing with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A product's price for one sale type. ProductForm opens it with the product for a new price, or with the
    /// stored price to change it, and saves myPro_SellTypaData when it closes with OK.
    /// </summary>
    public partial class Pro_SellTypeSetPriceForm : BaseForm1
    {
        /// <summary>
        /// Gets SellTypeId and Price only after a valid OK; Cancel or Escape leaves both as they
        /// were.
        /// </summary>
        public Pro_SellTypeDATA myPro_SellTypaData;
        private SellTypeDA m_SellTypeDA;
        private CommonDA m_CommonDA;

        public Pro_SellTypeSetPriceForm(ProductData product)
        {
            InitializeComponent();
            Init();
            this.Text = "قیمت گذاری بر اساس نوع فروش";
            myPro_SellTypaData = new Pro_SellTypeDATA();
            myPro_SellTypaData.ProductId = product.ProductId;
            myPro_SellTypaData.theProduct = product;
            label_ProductNameValue.Text = product.ProductName;
        }

        public Pro_SellTypeSetPriceForm(Pro_SellTypeDATA pro_SellTypeData)
        {
            InitializeComponent();
            Init();
            this.Text = "اصلاح قیمت نوع فروش";
            myPro_SellTypaData = pro_SellTypeData;
            label_ProductNameValue.Text = pro_SellTypeData.theProduct.ProductName;
            // The sale type of a stored price stays: another sale type is a new price.
            comboBox_SellType.Enabled = false;
            // Init must run before this line, since Init creates m_CommonDA.
            textBox_Price.Text = m_CommonDA.FixedMyNumber(pro_SellTypeData.Price.ToString());
        }

        private void Init()
        {
            m_SellTypeDA = new SellTypeDA();
            m_CommonDA = new CommonDA();
            comboBox_SellType.DataSource = m_SellTypeDA.FindAllsellType("").Tables["SellType"];
            comboBox_SellType.DisplayMember = "SellTypeName";
            comboBox_SellType.ValueMember = "SellTypeId";
        }

        private void Pro_SellTypeSetPriceForm_Load(object sender, EventArgs e)
        {
            // A value of zero or less means no stored sale type, so the combo keeps its default
            // item.
            if (myPro_SellTypaData.SellTypeId > 0)
            {
                comboBox_SellType.SelectedValue = myPro_SellTypaData.SellTypeId;
            }
        }

        private void textBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace (char 8), '/' and '.', and drops every other key. '/'
            // is allowed because the OK handler reads it as the decimal point.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        private void textBox_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to the OK button; it does not save.
                uiButton1.Select();
            }
        }

        private void Pro_SellTypeSetPriceForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 runs the same checks and save as the OK button, while Escape closes without
                // OK, so the caller stores nothing.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_SellType.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_SellType, "لطفا نوع فروش را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(comboBox_SellType, "");
            decimal price;
            // '/' becomes '.', and parsing ignores the machine's culture, so "12/5" gives 12.5. An
            // empty box or "1/2/3" (read as "1.2.3") fails and stops here. NumberStyles.Number
            // also accepts thousands separators, so a pasted "1,250" gives 1250.
            if (!decimal.TryParse(textBox_Price.Text.Trim().Replace("/", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out price))
            {
                errorProvider1.SetError(textBox_Price, "لطفا قیمت را وارد کنید");
                textBox_Price.Select();
                return;
            }
            errorProvider1.SetError(textBox_Price, "");

            // Both fields are written only after both checks pass. SelectedValue is the SellTypeId
            // column set by ValueMember.
            myPro_SellTypaData.SellTypeId = Convert.ToInt32(comboBox_SellType.SelectedValue);
            myPro_SellTypaData.Price = price;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
