/*
 * Edits one stock count and saves it. Either constructor runs InitializeComponent and then Init,
 * which creates the DA objects and binds the store combo. The edit constructor then fills the
 * controls from the stored count. The grid is the working copy of the lines: rows come from
 * FillForm, from button_Add_Click (one typed product at a time), or from FillAllProductsOfAnbar
 * (every product of the chosen store). uiButton1_Click checks the dates and rows, rebuilds
 * AnbarGardani_Data from the controls, inserts or updates it through AnbarGardaniDA, refreshes
 * AnbarGardaniList's static grid when it is open, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A stock count: its date, description and (when HasExistDate) the date its stock is read at, and its lines:
    /// a product of a store, the stock the program holds (Exist) and the count (Shomaresh).
    /// AnbarGardaniList's New opens it empty, its Edit with the count; HomePage's list edit of the stock opens it
    /// with every product of the chosen store already listed.
    /// </summary>
    public partial class AnbarGardaniForm : BaseForm1
    {
        /// <summary>
        /// The count being edited. On save its header fields and item list are overwritten from the
        /// controls, and after an insert it also holds the new AnbarGardaniId.
        /// </summary>
        public AnbarGardaniDATA AnbarGardani_Data;
        private AnbarGardaniDA m_AnbarGardaniDA;
        private AnbarDA m_AnbarDA;
        private ProductDA m_ProductDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Chooses Insert or Update in uiButton1_Click; only the constructors set it.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// True (HomePage's list edit): the lines are every product of the chosen store.
        /// </summary>
        private bool AllProductsOfAnbar;

        public AnbarGardaniForm(bool allProductsOfAnbar)
        {
            InitializeComponent();
            // Init must run before the lines below, because they call m_CommonDA, which Init
            // creates.
            Init();

            this.Text = "انبارگردانی جدید";
            NewMode = true;
            AllProductsOfAnbar = allProductsOfAnbar;
            AnbarGardani_Data = new AnbarGardaniDATA();
            // Both date boxes start at today as text from MiladiToShamsi. The stock date stays
            // disabled to match the unchecked checkbox.
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ExistDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ExistDate.Enabled = false;
        }

        public AnbarGardaniForm(AnbarGardaniDATA anbarGardani_Data)
        {
            InitializeComponent();
            // Init comes before FillForm, which uses every DA object that Init creates.
            Init();

            this.Text = "اصلاح انبارگردانی";
            NewMode = false;
            AnbarGardani_Data = anbarGardani_Data;
            FillForm(AnbarGardani_Data);
        }

        private void Init()
        {
            m_AnbarGardaniDA = new AnbarGardaniDA();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();

            // SelectedValue is the AnbarId of the chosen row and Text is its AnbarName;
            // button_Add_Click uses both.
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
        }

        private void FillForm(AnbarGardaniDATA myAnbarGardani)
        {
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(myAnbarGardani.SabtDate);
            textBox_Description.Text = myAnbarGardani.Description;
            checkBox_HasExistDate.Checked = myAnbarGardani.HasExistDate;
            // With no stock date, the box still shows today but stays disabled, so checking the
            // box starts from today's date.
            maskedEditBox_ExistDate.Text = myAnbarGardani.HasExistDate ? m_CommonDA.MiladiToShamsi(myAnbarGardani.ExistDate) : m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ExistDate.Enabled = myAnbarGardani.HasExistDate;

            // Clears the grid first so the stored items are the only lines.
            dataGridView1.Rows.Clear();
            foreach (AnbarGardaniItemDATA item in myAnbarGardani.TheAnbarGardaniItem)
            {
                // Names come from the item's loaded Product_Anbar. When a name there is null, it
                // is read by id instead.
                string anbarName = item.TheProduct_Anbar.TheAnbar.AnbarName;
                if (anbarName == null) anbarName = m_AnbarDA.GetById(item.AnbarId).AnbarName;
                string productName = item.TheProduct_Anbar.TheProduct.ProductName;
                if (productName == null) productName = m_ProductDA.GetById(item.ProductId).ProductName;
                AddRow(item.AnbarId, item.ProductId, anbarName, item.ProductCode, item.ProductFanniCode, productName, item.Exist, item.Shomaresh);
            }
        }

        private void AddRow(int anbarId, int productId, string anbarName, string productCode, string productFanniCode, string productName, decimal exist, decimal shomaresh)
        {
            int i = dataGridView1.Rows.Add();
            DataGridViewRow r = dataGridView1.Rows[i];
            r.Cells["AnbarId"].Value = anbarId;
            r.Cells["ProductId"].Value = productId;
            r.Cells["AnbarName"].Value = anbarName;
            r.Cells["ProductCode"].Value = productCode;
            r.Cells["ProductFanniCode"].Value = productFanniCode;
            r.Cells["ProductName"].Value = productName;
            r.Cells["Exist"].Value = exist;
            r.Cells["Shomaresh"].Value = shomaresh;
        }

        /// <summary>
        /// The stock of a product in a store: at the count's stock date when it has one, else as it stands.
        /// </summary>
        private decimal ExistOf(int anbarId, int productId)
        {
            // The dated balance is used only when the checkbox is on and the date text passes
            // ShamsiDateIsTrue. An unchecked box or invalid text falls back to the current Exist.
            if (checkBox_HasExistDate.Checked && m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ExistDate.Text))
            {
                return m_Product_AnbarDA.MandehOfProductAnbarAtDate(anbarId, productId, m_CommonDA.ShamsiToMiladi(maskedEditBox_ExistDate.Text));
            }
            Product_AnbarDATA pa = m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, productId);
            // A store and product pair with no record counts as stock 0.
            return pa == null ? 0 : pa.Exist;
        }

        private void FillAllProductsOfAnbar()
        {
            dataGridView1.Rows.Clear();
            // With no store chosen, the grid stays empty.
            if (comboBox_Anbar.SelectedValue == null) return;
            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);

            // Loads every store and product pair ordered by ProductCode and keeps the chosen
            // store's pairs. The loop makes one ExistOf call and one GetById call per kept
            // product.
            IList<Product_AnbarDTO> list = m_Product_AnbarDA.FindDTO(" ORDER BY dbo.Product.ProductCode ");
            foreach (Product_AnbarDTO p in list)
            {
                if (p.AnbarId != anbarId) continue;
                decimal exist = ExistOf(anbarId, p.ProductId);
                // The count starts equal to the stock, so a line left untouched saves with no
                // difference between Exist and Shomaresh.
                AddRow(anbarId, p.ProductId, p.AnbarName, p.ProductCode, m_ProductDA.GetById(p.ProductId).ProductFanniCode, p.ProductName, exist, exist);
            }
        }

        private void AnbarGardaniForm_Load(object sender, EventArgs e)
        {
            // In the all-products mode, the grid is filled for whichever store the combo shows
            // when the form loads.
            if (AllProductsOfAnbar)
            {
                FillAllProductsOfAnbar();
            }
        }

        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Refilling clears the grid, so any counts typed so far for the previous store are
            // dropped.
            if (AllProductsOfAnbar)
            {
                FillAllProductsOfAnbar();
            }
        }

        private void checkBox_HasExistDate_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables the box. Lines already in the grid keep the Exist they were given when
            // added.
            maskedEditBox_ExistDate.Enabled = checkBox_HasExistDate.Checked;
        }

        /// <summary>
        /// Adds the product of the typed code in the chosen store, with its stock; a product counted twice is
        /// one line.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            // Clears the code error left from an earlier attempt before validating again.
            errorProvider1.SetError(textBox_ProductCode, "");
            if (textBox_ProductCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کد کالا را وارد کنید");
                return;
            }
            if (comboBox_Anbar.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Anbar, "لطفا انبار را انتخاب کنید");
                return;
            }
            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            // The code is looked up in the chosen store first as SafeFarsiStr returns it. When
            // that finds nothing, it is looked up again as typed.
            ProductData product = m_ProductDA.GetByCode(SafeFarsiStr(textBox_ProductCode.Text.Trim()), anbarId);
            if (product == null)
            {
                product = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim(), anbarId);
            }
            if (product == null)
            {
                errorProvider1.SetError(textBox_ProductCode, "کالایی با این کد در انبار انتخاب شده وجود ندارد");
                return;
            }

            decimal shomaresh = 0;
            // A slash is read as the decimal point, so "12/5" parses as 12.5. Text that does not
            // parse leaves shomaresh at 0, because TryParse sets its out value to 0 on failure.
            decimal.TryParse(textBox_Shomaresh.Text.Trim().Replace("/", "."), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out shomaresh);

            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // A product already listed for this store keeps its single row, and its count is
                // replaced, not added: counting 3 and then 5 of the same code leaves 5.
                if (Convert.ToInt32(r.Cells["AnbarId"].Value) == anbarId && Convert.ToInt32(r.Cells["ProductId"].Value) == product.ProductId)
                {
                    r.Cells["Shomaresh"].Value = shomaresh;
                    // Moves the grid's current cell to the updated count so the user sees which
                    // line changed.
                    dataGridView1.CurrentCell = r.Cells["Shomaresh"];
                    textBox_ProductCode.Text = "";
                    textBox_Shomaresh.Text = "";
                    textBox_ProductCode.Select();
                    return;
                }
            }

            // The new row takes the store name from the combo's text and the code as the user
            // typed it. Its stock comes from ExistOf at the current stock-date setting.
            AddRow(anbarId, product.ProductId, comboBox_Anbar.Text, textBox_ProductCode.Text.Trim(), product.ProductFanniCode, product.ProductName,
                ExistOf(anbarId, product.ProductId), shomaresh);
            textBox_ProductCode.Text = "";
            textBox_Shomaresh.Text = "";
            // Focus returns to the code box so the next product can be typed at once.
            textBox_ProductCode.Select();
        }

        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the code box moves to the count box. Enter there adds the line, which
                // gives a keyboard-only entry loop.
                textBox_Shomaresh.Select();
            }
        }

        private void textBox_Shomaresh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Add_Click(sender, e);
            }
        }

        private void textBox_Shomaresh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (char 8), '/' and '.' reach the box, matching the separators
            // button_Add_Click accepts.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the display text of the two decimal columns is changed through FixedMyNumber.
            // The cell values stay decimal, so uiButton1_Click still reads numbers.
            if ((dataGridView1.Columns[e.ColumnIndex].Name == "Exist" || dataGridView1.Columns[e.ColumnIndex].Name == "Shomaresh") && e.Value != null)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                e.FormattingApplied = true;
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("لطفا عدد وارد کنید");
            // Cancelling keeps the cell in edit mode until its text converts to the column's
            // decimal ValueType.
            e.Cancel = true;
        }

        private void AnbarGardaniForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 runs the same save as the confirm button.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Saves the count (insert or update through AnbarGardaniDA) and closes; the list is shown again
        /// with its own filter.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so the loop below reads the typed count and not
            // the old value.
            dataGridView1.EndEdit();

            // Validation runs in screen order: count date, then stock date (only when checked),
            // then at least one row. Each failure marks and focuses its control and stops the
            // save.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SabtDate.Text))
            {
                errorProvider1.SetError(maskedEditBox_SabtDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SabtDate.Select();
                return;
            }
            errorProvider1.SetError(maskedEditBox_SabtDate, "");
            if (checkBox_HasExistDate.Checked && !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ExistDate.Text))
            {
                errorProvider1.SetError(maskedEditBox_ExistDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ExistDate.Select();
                return;
            }
            errorProvider1.SetError(maskedEditBox_ExistDate, "");
            if (dataGridView1.Rows.Count == 0)
            {
                errorProvider1.SetError(textBox_ProductCode, "لطفا کالاهای شمارش شده را وارد کنید");
                textBox_ProductCode.Select();
                return;
            }
            errorProvider1.SetError(textBox_ProductCode, "");

            AnbarGardani_Data.SabtDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SabtDate.Text);
            AnbarGardani_Data.UserId = HomePage.CurrentUser_Data.UserId;
            AnbarGardani_Data.Description = SafeFarsiStr(textBox_Description.Text);
            AnbarGardani_Data.HasExistDate = checkBox_HasExistDate.Checked;
            // Without a stock date, ExistDate is still filled, with today's date, so the field
            // always has a value.
            AnbarGardani_Data.ExistDate = checkBox_HasExistDate.Checked ? m_CommonDA.ShamsiToMiladi(maskedEditBox_ExistDate.Text) : DateTime.Now.Date;

            // The item list is rebuilt from the grid on every save, so rows the user deleted from
            // the grid are no longer among the count's items.
            AnbarGardani_Data.TheAnbarGardaniItem = new List<AnbarGardaniItemDATA>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                AnbarGardaniItemDATA item = new AnbarGardaniItemDATA();
                item.AnbarId = Convert.ToInt32(r.Cells["AnbarId"].Value);
                item.ProductId = Convert.ToInt32(r.Cells["ProductId"].Value);
                item.ProductCode = Convert.ToString(r.Cells["ProductCode"].Value);
                item.ProductFanniCode = Convert.ToString(r.Cells["ProductFanniCode"].Value);
                item.Exist = Convert.ToDecimal(r.Cells["Exist"].Value);
                item.Shomaresh = Convert.ToDecimal(r.Cells["Shomaresh"].Value);
                AnbarGardani_Data.TheAnbarGardaniItem.Add(item);
            }

            if (NewMode)
            {
                // Insert returns the new id. A result of 0 leaves the form open with nothing more
                // done.
                AnbarGardani_Data.AnbarGardaniId = m_AnbarGardaniDA.Insert(AnbarGardani_Data);
                if (AnbarGardani_Data.AnbarGardaniId == 0)
                {
                    return;
                }
            }
            else
            {
                int NetWorkCode = 0;
                // A nonzero NetWorkCode means the count was changed by another user. The message
                // asks the user to reopen the form, and nothing after this runs.
                m_AnbarGardaniDA.Update(AnbarGardani_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح انبارگردانی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    return;
                }
            }

            // The list form's grid is reloaded only when it exists and is not disposed, using its
            // stored filter, sort column and sort mode.
            if (AnbarGardaniList.dv != null && !AnbarGardaniList.dv.IsDisposed)
            {
                AnbarGardaniList.dv.DataSource = m_AnbarGardaniDA.FindDTO(AnbarGardaniList.myWhereStr + " order by " +
                    AnbarGardaniList.ColumnSearch + AnbarGardaniList._SortMode);

                for (int i = 0; i < AnbarGardaniList.dv.RowCount; i++)
                {
                    // Reselects the saved count in the list by its AnbarGardaniId, placing the
                    // current cell in the list's search column.
                    if (Convert.ToInt32(AnbarGardaniList.dv.Rows[i].Cells["AnbarGardaniId"].Value) == AnbarGardani_Data.AnbarGardaniId)
                    {
                        AnbarGardaniList.dv.CurrentCell = AnbarGardaniList.dv.Rows[i].Cells[AnbarGardaniList.ColumnSearch];
                        break;
                    }
                }
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Closes without saving and without setting DialogResult.
            this.Close();
        }
    }
}
