/*
 * A dialog that creates or edits one sub unit of measure for a product, filling a Pro_UOMDATA with
 * the chosen unit, conversion factor, sale price, product code, row discount percent and
 * Masrafkonandeh price. The constructor taking a ProductData prepares a new entry, while the one
 * taking a Pro_UOMDATA and a stock amount loads an existing entry, locks the unit and factor, and
 * shows the stock in the sub unit. The confirm click checks the inputs and copies them into
 * myPro_UOMDATA only when the _Error flag is clear. FormClosing reads the same flag to cancel
 * closing, and the text-changed handlers clear it again as fields become valid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class SubUOMFrom : BaseForm1
    {
        /// <summary>
        /// The result the caller reads after the dialog closes; in edit mode it is the very
        /// instance passed in, so the confirm click writes onto the caller's object.
        /// </summary>
        public Pro_UOMDATA myPro_UOMDATA = null;
        /// <summary>
        /// Base unit id of the product, set only by the ProductData constructor; the confirm click
        /// rejects a sub unit equal to it, and elsewhere it keeps its default of 0.
        /// </summary>
        private Int32 previuosUOMId;
        private UOMDA m_UOMDA = null;
        /// <summary>
        /// Shared error flag: set by the checks in uiButton1_Click, cleared by the changed handlers
        /// and by Cancel, and read by SubUOMFrom_FormClosing to block closing.
        /// </summary>
        private Boolean _Error = false;
        private CommonDA m_CommonDA = null;
        /// <summary>
        /// Set only by the ProductData constructor; button_AutoCodeForSUbUOM_Click reads its
        /// ProductId, and that button is hidden in edit mode.
        /// </summary>
        private ProductData _myProduct = null;

        public SubUOMFrom()
        {
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
        }

        public SubUOMFrom(ProductData myProduct)
        {
            InitializeComponent();

            this.m_CommonDA = new CommonDA();
            this.m_UOMDA = new UOMDA();
            this.Text = "معرفي واحد فرعي";
            // Kept so a later confirm can refuse the product's own base unit as its sub unit.
            this.previuosUOMId = myProduct.theUOM.UOMId;

            // No stock amount is passed for a new entry, so the stock row is hidden.
            label_Exist.Visible = false;
            textBox_Exist.Visible = false;

            _myProduct = myProduct;

            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theDataSet = m_UOMDA.FindUOM();
            // The combo is bound to the "UOM" table with UOMName shown and UOMId as value; the
            // same binding is repeated in the edit constructor and in comboBox_SubUOM_KeyPress.
            comboBox_SubUOM.DataSource = theDataSet.Tables["UOM"];
            comboBox_SubUOM.DisplayMember = "UOMName";
            comboBox_SubUOM.ValueMember = "UOMId";
            theDataSet = null;

            this.myPro_UOMDATA = new Pro_UOMDATA();
            textBox2.Text = myProduct.theUOM.UOMName;
            numericEditBox3.Value = myProduct.SalePrice;

            // Starting at "0" means the confirm click treats the factor as not yet entered until
            // the user types one.
            textBox_FewInUOM.Text = "0";
            textBox_PercentDiscount.Text = "0";

            textBox_FewInUOM.Select();
        }

        public SubUOMFrom(Pro_UOMDATA MyProUOM, Decimal _ExistByBaseUOM)
        {
            InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_UOMDA = new UOMDA();
            this.Text = "اصلاح واحد فرعي";
            this.myPro_UOMDATA = MyProUOM;
            button_AutoCodeForSUbUOM.Visible = false;

            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theDataSet = m_UOMDA.FindUOM();

            comboBox_SubUOM.DataSource = theDataSet.Tables["UOM"];
            comboBox_SubUOM.DisplayMember = "UOMName";
            comboBox_SubUOM.ValueMember = "UOMId";
            theDataSet = null;

            // SelectedValue is set after DataSource so the row with this UOMId can be found; unit
            // and factor then cannot be changed in edit mode.
            comboBox_SubUOM.SelectedValue = MyProUOM.UOMId;
            comboBox_SubUOM.Enabled = false;
            textBox_FewInUOM.Enabled = false;

            textBox_FewInUOM.Text = m_CommonDA.FixedMyNumber(this.myPro_UOMDATA.ConvertionFactor.ToString());


            numericEditBox2.Value = this.myPro_UOMDATA.SalePrice;
            numericEditBox_MasrafkonandehPrice.Value = myPro_UOMDATA.MasrafkonandehPrice;
            this.textBox_ProductCode.Text = this.myPro_UOMDATA.ProductCode;
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(this.myPro_UOMDATA.PercentDiscount.ToString());


            // This constructor gets no ProductData, so the base unit name and base price are
            // loaded from the stored product by ProductId.
            ProductDA myProductDA = new ProductDA();
            ProductData myProduct = myProductDA.GetById(MyProUOM.ProductId);
            textBox2.Text = myProduct.theUOM.UOMName;
            numericEditBox3.Value = myProduct.SalePrice;

            // Stock given in base units is divided by the factor, e.g. 120 base units with a
            // factor of 12 shows 10 in the sub unit.
            decimal _ExsitInUOMSub = _ExistByBaseUOM / myPro_UOMDATA.ConvertionFactor;
            textBox_Exist.Text = m_CommonDA.FixedMyNumber(_ExsitInUOMSub.ToString());

            numericEditBox2.Select();
        }

        private void SubUOMFrom_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The form shrinks by the toolbar's height so no empty band is left where the hidden
            // toolbar was.
            this.Height = this.Height - this.toolStrip1.Height;

            // The Masrafkonandeh price row stays visible only when SplashForm._Kit contains at
            // least one of the three names; the confirm click still copies that box's value either
            // way.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("ResidVaseteh") < 0)
            {
                label_MasrafkonandehPrice.Visible = false;
                numericEditBox_MasrafkonandehPrice.Visible = false;
            }
        }

        /// <summary>
        /// Because uiButton1 has DialogResult OK, the form tries to close after this handler runs,
        /// and FormClosing cancels that when any check here has set _Error.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.comboBox_SubUOM.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(comboBox_SubUOM, "لطفا واحدی را انتخاب کنید");
            }

            if (this.textBox_FewInUOM.Text.Trim() == "0" || this.textBox_FewInUOM.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(textBox_FewInUOM, "لطفا مقدار را وارد کنید");
            }

            // For example, with a base unit id of 3, picking the unit with id 3 is refused.
            if (Convert.ToInt32(comboBox_SubUOM.SelectedValue) == previuosUOMId)
            {
                this._Error = true;
                MessageBox.Show("واحد فرعی نمیتواند همان واحد سنجش باشد ، لطفا واحد دیگری انتخاب نمایید");
            }

            if (this._Error == false)
            {
                this.myPro_UOMDATA.UOMId = Convert.ToInt32(this.comboBox_SubUOM.SelectedValue);
                // '/' is turned into '.' before parsing, since the key filter accepts both, so
                // "2/5" is stored as 2.5.
                this.myPro_UOMDATA.ConvertionFactor = Convert.ToDecimal(this.textBox_FewInUOM.Text.Replace('/', '.'));

                this.myPro_UOMDATA.SalePrice = Convert.ToDecimal(this.numericEditBox2.Value);

                this.myPro_UOMDATA.ProductCode = this.textBox_ProductCode.Text.Trim();

                this.myPro_UOMDATA.PercentDiscount = Convert.ToDecimal(this.textBox_PercentDiscount.Text.Replace('/', '.'));
                myPro_UOMDATA.MasrafkonandehPrice = Convert.ToDecimal(numericEditBox_MasrafkonandehPrice.Value);
            }
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void numericEditBox2_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox3_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void numericEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.numericEditBox2.Select();
            }
        }

        /// <summary>
        /// Enter moves focus along the chain factor, sale price, product code, then the confirm
        /// button.
        /// </summary>
        private void numericEditBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_ProductCode.Select();
            }
        }

        private void SubUOMFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the dialog open after a failed confirm; Cancel clears the flag first so this
            // lets it close.
            e.Cancel = this._Error;
        }

        private void numericEditBox2_ValueChanged(object sender, EventArgs e)
        {
            // A zero price changes nothing; any other value clears this field's error and the
            // shared flag as a whole.
            if (Convert.ToDecimal(this.numericEditBox2.Value) != 0)
            {
                this.errorProvider1.SetError(this.numericEditBox2, "");
                this._Error = false;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this._Error = false;
            this.Close();
        }

        /// <summary>
        /// Every typed character is swallowed and passed to UOMList as its starting text; both
        /// branches rebind the combo from a fresh FindUOM so units added in that list appear, and
        /// only OK selects the unit it returns.
        /// </summary>
        private void comboBox_SubUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            UOMList frm = new UOMList(e.KeyChar.ToString());
            System.Data.DataSet theDataSet;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                theDataSet = new System.Data.DataSet();
                theDataSet = m_UOMDA.FindUOM();
                comboBox_SubUOM.DataSource = theDataSet.Tables["UOM"];
                comboBox_SubUOM.DisplayMember = "UOMName";
                comboBox_SubUOM.ValueMember = "UOMId";
                theDataSet = null;

                comboBox_SubUOM.SelectedValue = frm.UOM_Data.UOMId;

                textBox_FewInUOM.Select();
            }
            else
            {
                System.Data.DataSet theDataSet2;
                theDataSet2 = new System.Data.DataSet();
                theDataSet2 = m_UOMDA.FindUOM();
                comboBox_SubUOM.DataSource = theDataSet2.Tables["UOM"];
                comboBox_SubUOM.DisplayMember = "UOMName";
                comboBox_SubUOM.ValueMember = "UOMId";
                theDataSet2 = null;
            }
        }

        private void comboBox_SubUOM_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_SubUOM.Text.Trim() != "")
            {
                this.errorProvider1.SetError(comboBox_SubUOM, "");
                _Error = false;
            }
        }

        private void textBox_FewInUOM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.numericEditBox2.Select();
            }
        }

        private void textBox_FewInUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '.', '/' and backspace (char 8); Char.IsNumber also accepts
            // numeric characters outside the Latin digits.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Non-empty text must parse as a decimal after '/' becomes '.'; on failure the exception
        /// message is shown and validation is cancelled so focus stays here, while empty text
        /// becomes "0".
        /// </summary>
        private void textBox_FewInUOM_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBox_FewInUOM.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(this.textBox_FewInUOM.Text.Replace('/', '.'));
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_FewInUOM.Text = "0";
            }
        }

        private void textBox_FewInUOM_Validated(object sender, EventArgs e)
        {
            // Runs only after Validating succeeded, so the text is known to parse.
            this.textBox_FewInUOM.Text = m_CommonDA.FixedMyNumber(this.textBox_FewInUOM.Text);
        }

        private void textBox_FewInUOM_TextChanged(object sender, EventArgs e)
        {
            // Clears the error only once the text is neither empty nor "0", matching the test in
            // the confirm click.
            if (this.textBox_FewInUOM.Text.Trim() != "0" && this.textBox_FewInUOM.Text.Trim() != "")
            {
                this.errorProvider1.SetError(textBox_FewInUOM, "");
                _Error = false;
            }
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            // Shown only when both unit names are present; the message asks how many base units
            // one sub unit equals.
            if (this.comboBox_SubUOM.Text.Trim() != "" && this.textBox2.Text.Trim() != "")
                MsgBox.ShowMessage(0, "راهنمایی : مقدار در واحد جدید \n " + "یک " + this.comboBox_SubUOM.Text.Trim() + " معادل چند " + this.textBox2.Text.Trim() + " است .\n\n",
                     "راهنمایی", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        private void button_NewSalePrice_Click(object sender, EventArgs e)
        {
            if (this.comboBox_SubUOM.Text.Trim() != "" && this.textBox2.Text.Trim() != "")
                MsgBox.ShowMessage(0, "راهنمایی : قیمت فروش \n " + "قیمت فروش کالای انتخاب شده بر حسب واحد " + this.comboBox_SubUOM.Text.Trim() + " چقدر می باشد ؟ \n\n",
                     "راهنمایی", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
            }
        }

        /// <summary>
        /// Builds the code from the factor text followed by the product id, padding to an even
        /// length; e.g. factor "12" and id 345 give "12345", length 5 is odd, so the code becomes
        /// "012345".
        /// </summary>
        private void button_AutoCodeForSUbUOM_Click(object sender, EventArgs e)
        {
            if (textBox_FewInUOM.Text.Trim() == "")
            {
                MessageBox.Show("کاربر گرامی \n\nابتدا تعداد در واحد را مشخص نمایید");
                return;
            }

            string AutoCode = textBox_FewInUOM.Text.Trim() + _myProduct.ProductId.ToString();
            long reminderValue = 0;
            Math.DivRem((long)AutoCode.Length, 2L, out reminderValue);

            if (reminderValue != 0)
                AutoCode = "0" + AutoCode.ToString();

            // The length is checked after padding, so any accepted code has an even length of at
            // most 16.
            if (AutoCode.Length > 16)
            {
                MessageBox.Show("کاربر گرامی \n\nطول کد کالا نمی تواند بیشتر از 17 رقم باشد ");
                return;
            }

            textBox_ProductCode.Text = AutoCode;
        }

        private void textBox_PercentDiscount_Validated(object sender, EventArgs e)
        {
            this.textBox_PercentDiscount.Text = this.m_CommonDA.FixedMyNumber(this.textBox_PercentDiscount.Text);
        }

        private void textBox_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBox_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    Decimal _NewDiscountPer = Convert.ToDecimal(this.textBox_PercentDiscount.Text.Replace('/', '.'));
                    // Values above 100 are clamped to "100"; a parse failure cancels validation as
                    // for the factor, and empty text becomes "0".
                    if (_NewDiscountPer > 100)
                    {
                        this.textBox_PercentDiscount.Text = "100";
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_PercentDiscount.Text = "0";
            }
        }

        private void textBox_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the factor box, so '/' may stand for the decimal point here too.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
