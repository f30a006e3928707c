/*
 * Edits one production or breakdown formula in a dialog and saves it through the data-access
 * classes. Either constructor runs InitializeComponent and Init first, so the store lists and
 * data-access objects exist before anything else touches them. The edit constructor then fills the
 * header and the grid from the passed TolidFormulaDATA. Lines are added one at a time through
 * button_Add_Click into the grid. On confirm, uiButton1_Click validates, rebuilds the formula's
 * header and item list from the controls and grid, and calls Insert or Update depending on
 * NewMode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A production formula (TypeLine 'T': the product made from the lines) or a breakdown formula ('J': the
    /// product broken into the lines): the product with its store and a comment, and the lines of product, store
    /// and quantity. Saved through TolidFormulaDA; the cost accounts and inner formulas a formula already has are
    /// kept as they are.
    /// </summary>
    public partial class TolidFormulaForm : BaseForm1
    {
        /// <summary>
        /// Holds the formula being edited; after the form closes with DialogResult.OK, the caller
        /// can read the saved values here, including the new TolidFormulaId after an insert.
        /// </summary>
        public TolidFormulaDATA TolidFormula_Data;
        private TolidFormulaDA m_TolidFormulaDA;
        private AnbarDA m_AnbarDA;
        private ProductDA m_ProductDA;
        /// <summary>
        /// Chooses the window title in SetTitle and whether confirm calls Insert or Update.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// Starts an empty formula of the given kind; SetTitle needs TypeLine and NewMode set
        /// before it runs.
        /// </summary>
        public TolidFormulaForm(char typeLine)
        {
            InitializeComponent();
            Init();
            NewMode = true;
            TolidFormula_Data = new TolidFormulaDATA();
            TolidFormula_Data.TypeLine = typeLine;
            SetTitle();
        }

        /// <summary>
        /// Store and product names for each existing line are looked up by id here, because the
        /// item data carries only ids, code, quantity and description.
        /// </summary>
        public TolidFormulaForm(TolidFormulaDATA tolidFormula_Data)
        {
            InitializeComponent();
            Init();
            NewMode = false;
            TolidFormula_Data = tolidFormula_Data;
            SetTitle();

            textBox_ProductCode.Text = TolidFormula_Data.ProductCode;
            label_ProductNameValue.Text = TolidFormula_Data.TheProduct.ProductName;
            textBox_Comment.Text = TolidFormula_Data.Comment;
            foreach (TolidFormulaItemDATA item in TolidFormula_Data.TheTolidFormulaItem)
            {
                string anbarName = m_AnbarDA.GetById(item.AnbarId).AnbarName;
                string productName = m_ProductDA.GetById(item.ProductId).ProductName;
                AddRow(item.AnbarId, item.ProductId, anbarName, item.ProductCode, productName, item.Few, item.Description);
            }
        }

        /// <summary>
        /// Only 'J' gets the breakdown titles; any other TypeLine value is shown as a production
        /// formula.
        /// </summary>
        private void SetTitle()
        {
            if (TolidFormula_Data.TypeLine == 'J')
            {
                this.Text = NewMode ? "فرمول تجزیه جدید" : "اصلاح فرمول تجزیه";
                label_ProductCode.Text = "کد کالای تجزیه شونده :";
            }
            else
            {
                this.Text = NewMode ? "فرمول تولید جدید" : "اصلاح فرمول تولید";
                label_ProductCode.Text = "کد کالای تولیدی :";
            }
        }

        /// <summary>
        /// Each combo gets its own table from a separate FindAllAnbar call, so the two do not share
        /// one binding position and picking a store in one does not move the other.
        /// </summary>
        private void Init()
        {
            m_TolidFormulaDA = new TolidFormulaDA();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();

            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            comboBox_ItemAnbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_ItemAnbar.DisplayMember = "AnbarName";
            comboBox_ItemAnbar.ValueMember = "AnbarId";
        }

        /// <summary>
        /// The header store is selected here rather than in the constructor, because the combo's
        /// data binding takes effect only once the form is loaded.
        /// </summary>
        private void TolidFormulaForm_Load(object sender, EventArgs e)
        {
            if (!NewMode)
            {
                comboBox_Anbar.SelectedValue = TolidFormula_Data.AnbarId;
            }
        }

        /// <summary>
        /// Cell names match the column Name values set in the designer; AnbarId and ProductId sit
        /// in hidden columns so confirm can read the ids back without a lookup.
        /// </summary>
        private void AddRow(int anbarId, int productId, string anbarName, string productCode, string productName, decimal few, string description)
        {
            int i = dataGridView1.Rows.Add();
            DataGridViewRow r = dataGridView1.Rows[i];
            r.Cells["AnbarId"].Value = anbarId;
            r.Cells["ProductId"].Value = productId;
            r.Cells["AnbarName"].Value = anbarName;
            r.Cells["ProductCode"].Value = productCode;
            r.Cells["ProductName"].Value = productName;
            r.Cells["Few"].Value = few;
            r.Cells["Description"].Value = description;
        }

        /// <summary>
        /// The product is looked up by trimmed code within the selected header store; an unknown
        /// code clears the name label instead of raising an error.
        /// </summary>
        private void textBox_ProductCode_Leave(object sender, EventArgs e)
        {
            ProductData product = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim(), Convert.ToInt32(comboBox_Anbar.SelectedValue));
            label_ProductNameValue.Text = product == null ? "" : product.ProductName;
        }

        /// <summary>
        /// Both errors are cleared first, so only the current problem shows. Checks run in order:
        /// code, quantity, then whether the product exists in the chosen line store.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            errorProvider1.SetError(textBox_ItemProductCode, "");
            errorProvider1.SetError(textBox_Few, "");
            if (textBox_ItemProductCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ItemProductCode, "لطفا کد کالا را وارد کنید");
                return;
            }
            decimal few = 0;
            // A '/' typed as the decimal mark is turned into '.' and parsed with the invariant
            // culture, so "2/5" becomes 2.5. A failed parse leaves few at 0, which the next check
            // rejects along with negatives.
            decimal.TryParse(textBox_Few.Text.Trim().Replace("/", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out few);
            if (few <= 0)
            {
                errorProvider1.SetError(textBox_Few, "لطفا تعداد را وارد کنید");
                return;
            }
            int anbarId = Convert.ToInt32(comboBox_ItemAnbar.SelectedValue);
            ProductData product = m_ProductDA.GetByCode(textBox_ItemProductCode.Text.Trim(), anbarId);
            if (product == null)
            {
                errorProvider1.SetError(textBox_ItemProductCode, "کالایی با این کد در انبار انتخاب شده وجود ندارد");
                return;
            }
            // The store name is taken from the combo's display text, so the row shows what the
            // user picked.
            AddRow(anbarId, product.ProductId, comboBox_ItemAnbar.Text, textBox_ItemProductCode.Text.Trim(), product.ProductName, few, "");
            textBox_ItemProductCode.Text = "";
            textBox_Few.Text = "";
            textBox_ItemProductCode.Select();
        }

        /// <summary>
        /// Pressing Enter moves from the line code to the quantity, and Enter in the quantity adds
        /// the line, so lines can be entered from the keyboard alone.
        /// </summary>
        private void textBox_ItemProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Few.Select();
            }
        }

        private void textBox_Few_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Add_Click(sender, e);
            }
        }

        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, backspace (char 8), '/' and '.', matching the characters the
            // parse in button_Add_Click accepts.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        /// <summary>
        /// Raised when a value typed into the decimal Few column cannot be converted; cancelling
        /// keeps the cell in edit until a number is entered.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("لطفا عدد وارد کنید");
            e.Cancel = true;
        }

        /// <summary>
        /// F3 confirms the same way as the confirm button, and Esc closes without saving.
        /// </summary>
        private void TolidFormulaForm_KeyDown(object sender, KeyEventArgs e)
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
            // Commits a grid cell still being edited, so a changed quantity or description is
            // included in the items built below.
            dataGridView1.EndEdit();

            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            ProductData product = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim(), anbarId);
            if (product == null)
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کد کالا را بطور صحیح وارد کنید");
                textBox_ProductCode.Select();
                return;
            }
            errorProvider1.SetError(textBox_ProductCode, "");
            if (dataGridView1.Rows.Count == 0)
            {
                errorProvider1.SetError(textBox_ItemProductCode, "لطفا اقلام فرمول را وارد کنید");
                textBox_ItemProductCode.Select();
                return;
            }
            errorProvider1.SetError(textBox_ItemProductCode, "");

            // A product has one formula of each kind.
            TolidFormulaDATA other = m_TolidFormulaDA.GetByProductId(product.ProductId, TolidFormula_Data.TypeLine);
            // In new mode TolidFormulaId is 0, so any existing formula of this kind for the
            // product blocks the save. When editing, only a different formula does; for example,
            // editing id 7 while the product's formula is id 7 passes.
            if (other != null && other.TolidFormulaId > 0 && other.TolidFormulaId != TolidFormula_Data.TolidFormulaId)
            {
                MsgBox.ShowMessage(0, "برای این کالا قبلا فرمول تعریف شده است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                textBox_ProductCode.Select();
                return;
            }

            TolidFormula_Data.AnbarId = anbarId;
            TolidFormula_Data.ProductId = product.ProductId;
            TolidFormula_Data.ProductCode = textBox_ProductCode.Text.Trim();
            TolidFormula_Data.UOMId = product.UOMId;
            TolidFormula_Data.Comment = SafeFarsiStr(textBox_Comment.Text);
            TolidFormula_Data.UserId = HomePage.CurrentUser_Data.UserId;

            // The item list is rebuilt from the grid, so rows deleted or edited there replace the
            // previous items entirely.
            TolidFormula_Data.TheTolidFormulaItem = new List<TolidFormulaItemDATA>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                TolidFormulaItemDATA item = new TolidFormulaItemDATA();
                item.AnbarId = Convert.ToInt32(r.Cells["AnbarId"].Value);
                item.ProductId = Convert.ToInt32(r.Cells["ProductId"].Value);
                item.ProductCode = Convert.ToString(r.Cells["ProductCode"].Value);
                // The unit is read from the product itself; unit and base unit are the same, so
                // FewInUOM simply equals Few with no conversion.
                int uom = m_ProductDA.GetById(item.ProductId).UOMId;
                item.UOMId = uom;
                item.BaseUOMId = uom;
                item.Few = Convert.ToDecimal(r.Cells["Few"].Value);
                item.FewInUOM = item.Few;
                item.Description = Convert.ToString(r.Cells["Description"].Value);
                TolidFormula_Data.TheTolidFormulaItem.Add(item);
            }

            if (NewMode)
            {
                // Insert returns the new id; 0 means nothing was saved, so the form stays open and
                // no OK result is returned.
                TolidFormula_Data.TolidFormulaId = m_TolidFormulaDA.Insert(TolidFormula_Data);
                if (TolidFormula_Data.TolidFormulaId == 0)
                {
                    return;
                }
            }
            else
            {
                int NetWorkCode = 0;
                m_TolidFormulaDA.Update(TolidFormula_Data, out NetWorkCode);
                // A nonzero NetWorkCode from Update means another user changed the formula, and
                // the form stays open without an OK result.
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("فرمول مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح فرمول ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
