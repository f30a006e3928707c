/*
 * Collects a product quantity as a count in a secondary unit plus a count in the product's base
 * unit, and returns both through public fields. The constructor loads the product and its
 * secondary units into the combo box, or hides the secondary-unit controls when it has none. As
 * the secondary count or the selected unit changes, a label shows that count multiplied by the
 * unit's conversion factor and named in the base unit. When the base box loses focus, whole
 * multiples of the factor are moved into the secondary count. Clicking OK copies the final values
 * into the public fields for the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms {
    public partial class ShowUOMAfterProductOkForm : BaseForm1 {
        #region :: خصوصیات ::
        private DA.CommonDA m_CommonDA;
        private Pro_UOMDA m_ProUOMDA;
        private ProductDA m_ProductDA;
        ProductData myProduct;
        #endregion
        /// <summary>
        /// Result fields read by the caller after the dialog closes; they are written only in the
        /// OK button's Click handler.
        /// </summary>
        public int _UOMId;
        public decimal _FewUOMId;
        public int _BaseUOMId;
        public decimal _FewBaseUOMId;
        /// <summary>
        /// Currently selected secondary unit record; it stays null when the product has no
        /// secondary units, which turns off the label update and the carry logic.
        /// </summary>
        public Pro_UOMDATA _my_ProUOM;

        #region" ساختار "
        public ShowUOMAfterProductOkForm(int ProductId) {
            InitializeComponent();
            #region==محل تعریف متغیرها
            m_CommonDA = new DA.CommonDA();
            m_ProUOMDA = new Pro_UOMDA();
            m_ProductDA = new ProductDA();
            #endregion
            #region==محل مقداردهی اولیه متغیرها
            // The product must exist, because its name and base-unit name are read right after
            // this call.
            myProduct = m_ProductDA.GetById(ProductId);
            #endregion
            #region==محل مقدار دهی کنترل ها
            label_ProductName.Text = myProduct.ProductName;
            label_FewInUOM.Text = "";
            label_BaseUOMName.Text = myProduct.theUOM.UOMName;
            textBox_FewInOtherUOM.Text = "0";
            textBox_FewInBaseUOM.Text = "0";
            System.Data.DataSet myDataSet = new System.Data.DataSet();
            myDataSet = m_ProUOMDA.FindAllSubUOM(ProductId);
            // The combo binds to the "Pro_UOM" table: its text is UOMName and its value is
            // Pro_UOMId, which later code passes to GetById.
            comboBox_OtherUOM.DataSource = myDataSet.Tables["Pro_UOM"];
            comboBox_OtherUOM.DisplayMember = "UOMName";
            comboBox_OtherUOM.ValueMember = "Pro_UOMId";
            // Selecting the first unit here seeds _my_ProUOM, so the preview label and the carry
            // work before the user touches the combo. With the text "0", the label starts as zero
            // base units.
            if (myDataSet.Tables["Pro_UOM"].Rows.Count > 0) {
                comboBox_OtherUOM.SelectedIndex = 0;
                int Pro_UOMId = Convert.ToInt32(comboBox_OtherUOM.SelectedValue);
                _my_ProUOM = m_ProUOMDA.GetById(Pro_UOMId);
                decimal Few = Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
                label_FewInUOM.Text = m_CommonDA.FixedMyNumber((Few * _my_ProUOM.ConvertionFactor).ToString()) + " " + myProduct.theUOM.UOMName;
                textBox_FewInOtherUOM.Select();
            } else {
                // With no secondary units, only the base-unit entry stays visible, and it takes
                // the focus.
                label_OtherUOM.Visible = false;
                textBox_FewInOtherUOM.Visible = false;
                comboBox_OtherUOM.Visible = false;
                label_FewInUOM.Visible = false;
                textBox_FewInBaseUOM.Select();
            }
            myDataSet = null;
            #endregion
        }
        #endregion
        #region" رویدادهای فرم "
        private void ShowUOMAfterProductOkForm_Load(object sender, EventArgs e) {
            #region==محل ایجاد تغییرات ظاهری
            this.toolStrip1.Visible = false;
            // Hiding the toolbar doesn't reduce the form height by itself, so its height is
            // subtracted to avoid an empty strip.
            this.Height -= this.toolStrip1.Height;
            #endregion

        }
        #endregion
        #region" رخدادهای کنترلها "
        private void textBox_FewInOtherUOM_KeyPress(object sender, KeyPressEventArgs e) {
            // Allows only digits, '.', '/' and backspace (char 8). A slash is later replaced with
            // '.' before parsing, so either can serve as the decimal separator.
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }
        private void textBox_FewInBaseUOM_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8) {
                e.Handled = true;
            }
        }
        private void textBox_FewInOtherUOM_Validating(object sender, CancelEventArgs e) {
            // An empty box becomes "0", so later Convert.ToDecimal calls never see an empty
            // string. Text that fails to parse shows the error and keeps the focus in the box.
            if (textBox_FewInOtherUOM.Text.Trim() != "") {
                try {
                    Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            } else {
                textBox_FewInOtherUOM.Text = "0";
            }
        }
        private void textBox_FewInBaseUOM_Validating(object sender, CancelEventArgs e) {
            if (textBox_FewInBaseUOM.Text.Trim() != "") {
                try {
                    Convert.ToDecimal(textBox_FewInBaseUOM.Text.Replace('/', '.'));
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            } else {
                textBox_FewInBaseUOM.Text = "0";
            }
        }
        private void textBox_FewInOtherUOM_Validated(object sender, EventArgs e) {
            // Runs only after Validating succeeded, so the text is known to parse before it is
            // reformatted.
            textBox_FewInOtherUOM.Text = m_CommonDA.FixedMyNumber(textBox_FewInOtherUOM.Text);
        }
        private void textBox_FewInBaseUOM_Validated(object sender, EventArgs e) {
            textBox_FewInBaseUOM.Text = m_CommonDA.FixedMyNumber(textBox_FewInBaseUOM.Text);
            #region===محل کدهای واحد فرعی
            // Convert.ToInt32 rounds the factor to the nearest integer, so a factor like 0.4
            // rounds to 0 and skips the carry. This also prevents dividing by zero below.
            if (_my_ProUOM != null && Convert.ToInt32(_my_ProUOM.ConvertionFactor) > 0) {
                decimal FewOfMyUOM = Convert.ToDecimal(textBox_FewInBaseUOM.Text.Replace('/', '.'));
                // The carry is computed on the exact decimal quantities. With factor 12 and 30
                // base units, 2 secondary units are carried and 6
                // base units remain.
                int DivideUOM = (int)(FewOfMyUOM / _my_ProUOM.ConvertionFactor);
                // ModUOM is what remains after removing whole factors. With factor 12 and 7.5 base
                // units, DivideUOM is 0 and nothing changes.
                decimal ModUOM = FewOfMyUOM - DivideUOM * _my_ProUOM.ConvertionFactor;
                if (DivideUOM > 0) {
                    decimal FewOfMainUOM = Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
                    FewOfMainUOM = FewOfMainUOM + DivideUOM;
                    textBox_FewInOtherUOM.Text = m_CommonDA.FixedMyNumber(FewOfMainUOM.ToString());
                    textBox_FewInBaseUOM.Text = m_CommonDA.FixedMyNumber(ModUOM.ToString());
                }
            }
            #endregion
        }
        private void textBox_FewInOtherUOM_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                textBox_FewInBaseUOM.Select();
            }
        }
        private void textBox_FewInBaseUOM_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                this.uiButton1.Select();
            }
        }
        private void uiButton1_Click(object sender, EventArgs e) {
            // SelectedValue is null when the combo has no rows, so a product without secondary
            // units returns 0 for the unit id and its count.
            if(comboBox_OtherUOM.SelectedValue != null) {
                int Pro_UOMId = Convert.ToInt32(comboBox_OtherUOM.SelectedValue);
                _my_ProUOM = m_ProUOMDA.GetById(Pro_UOMId);
                // _UOMId holds the Pro_UOMId from the combo, not a plain unit id, while _BaseUOMId
                // below comes from the product itself.
                _UOMId = Convert.ToInt32(comboBox_OtherUOM.SelectedValue);
                _FewUOMId = Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
            } else {
                _my_ProUOM = null;
                _UOMId = 0;
                _FewUOMId = 0;
            }
            
            _BaseUOMId = myProduct.UOMId;
            _FewBaseUOMId = Convert.ToDecimal(textBox_FewInBaseUOM.Text.Replace('/', '.'));
        }
        private void textBox_FewInOtherUOM_TextChanged(object sender, EventArgs e) {
            if (_my_ProUOM == null)
                return;
            try {
                // Replacing an empty text with "0" raises TextChanged again. The Right key then
                // moves the caret past the zero so typing continues after it.
                if (textBox_FewInOtherUOM.Text == "") {
                    textBox_FewInOtherUOM.Text = "0";
                    textBox_FewInOtherUOM.Select();
                    System.Windows.Forms.SendKeys.Send("{RIGHT}");
                }
                // A partial entry such as "." fails to parse; the catch then leaves the label
                // showing its previous value.
                decimal Few = Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
                label_FewInUOM.Text = m_CommonDA.FixedMyNumber((Few * _my_ProUOM.ConvertionFactor).ToString()) + " " + myProduct.theUOM.UOMName;
            } catch (Exception) {

            }
        }
        private void comboBox_OtherUOM_SelectionChangeCommitted(object sender, EventArgs e) {
            // SelectionChangeCommitted fires only on user choice, not on the programmatic
            // SelectedIndex set in the constructor, which seeds _my_ProUOM itself. The preview is
            // recomputed with the new factor: 3 units at factor 12 show 36 base units.
            int Pro_UOMId = Convert.ToInt32(comboBox_OtherUOM.SelectedValue);
            _my_ProUOM = m_ProUOMDA.GetById(Pro_UOMId);
            decimal Few = Convert.ToDecimal(textBox_FewInOtherUOM.Text.Replace('/', '.'));
            label_FewInUOM.Text = m_CommonDA.FixedMyNumber((Few * _my_ProUOM.ConvertionFactor).ToString()) + " " + myProduct.theUOM.UOMName;
            textBox_FewInOtherUOM.Select();
        }
        #endregion
    }
}
