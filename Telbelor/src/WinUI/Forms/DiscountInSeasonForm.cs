/*
 * Collects one seasonal discount rule and saves it through DiscountInSeasonsDA, either as a new
 * record or as an update of an existing one. The rule covers a main group, a sub group, one
 * product, or all items, and it has a percent, a date range, an active flag and an optional
 * sale-price band. Each of the three constructors builds the same data-access objects, then sets
 * the controls for free entry, for one product passed in, or for an existing record.
 * comboBox_DiscountType_SelectedIndexChanged rebinds the value combo whenever the type index
 * changes, and the product handlers keep the product-code box matched to the selected product.
 * uiButton1_Click checks the input, copies it into DiscountInSeasons_DATA and writes it. The
 * _ERROR flag lets FormClosing keep the form open after a failed check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class DiscountInSeasonForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers, created separately by every constructor; the CommonDA instance also
        /// converts dates and formats numbers for display.
        /// </summary>
        Telbelor.DA.DiscountInSeasonsDA m_DiscountInSeasonsDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.ProductMainGroupDA m_ProductMainGroupDA;
        Telbelor.DA.ProductSubGroupDA m_ProductSubGroupDA;
        Telbelor.ProductDA m_ProductDA;
        /// <summary>
        /// _ERROR is set by a failed save check and read by FormClosing to block closing; _NewMode
        /// picks Insert over Update; _IsFromInvoice marks the one-product constructor, which locks
        /// the target, closes after saving and can show the repeat-discount button.
        /// </summary>
        bool _ERROR = false, _NewMode = false, _IsFromInvoice = false;
        /// <summary>
        /// The record being edited or filled; in edit mode it is the object the caller passed, and
        /// after each insert it is replaced by a fresh instance.
        /// </summary>
        public Telbelor.Model.Data.DiscountInSeasonsDATA DiscountInSeasons_DATA;
        /// <summary>
        /// Free-entry mode: the type starts at main group, the discount is active, the percent is
        /// zero and both dates are today.
        /// </summary>
        public DiscountInSeasonForm()
        {
            InitializeComponent();

            m_DiscountInSeasonsDA = new Telbelor.DA.DiscountInSeasonsDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new Telbelor.ProductDA();
            DiscountInSeasons_DATA = new Model.Data.DiscountInSeasonsDATA();

            Text = "تعریف تخفیف فصلی";

            _NewMode = true;
            // Setting the index already raises the SelectedIndexChanged handler wired in
            // InitializeComponent, which binds the value combo; the lines below then bind the
            // main-group list directly.
            comboBox_DiscountType.SelectedIndex = 0;
            checkBox_IsActive.Checked = true;

            System.Data.DataSet myDataset = new System.Data.DataSet();
            myDataset = m_ProductMainGroupDA.FindAllMain();
            comboBox_DiscountTypeValue.DataSource = myDataset.Tables["ProductMainGroup"];
            comboBox_DiscountTypeValue.DisplayMember = "ProductMainGroupName";
            comboBox_DiscountTypeValue.ValueMember = "ProductMainGroupId";
            myDataset = null;


            textBox_PercentDiscount.Text = "0";
            // Dates are shown in the masked text format produced by CommonDA.MiladiToShamsi and
            // are converted back with ShamsiToMiladi on save.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_ProductCode.Visible = false;
            // The sale-price band starts disabled and follows checkBox_DiscountBySalePrice through
            // its CheckedChanged handler.
            uiGroupBox_DiscountBySalePrice.Enabled = false;
        }
        /// <summary>
        /// One-product mode: the type is fixed at index 2 (single product), the given product is
        /// preselected, and the type, value and code controls are disabled so only dates, percent,
        /// flags and price band can change.
        /// </summary>
        public DiscountInSeasonForm(Model.Data.Product_AnbarDATA myProduct)
        {
            InitializeComponent();
            m_DiscountInSeasonsDA = new Telbelor.DA.DiscountInSeasonsDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new Telbelor.ProductDA();
            DiscountInSeasons_DATA = new Model.Data.DiscountInSeasonsDATA();

            Text = "تعریف تخفیف فصلی";
            uiButton1.Text = "تایید  F3";

            _NewMode = true;
            _IsFromInvoice = true;
            // Index 2 makes the type handler bind the product list first; the explicit binding
            // below then sets the data source again before the product is selected.
            comboBox_DiscountType.SelectedIndex = 2;
            checkBox_IsActive.Checked = true;

            comboBox_DiscountTypeValue.Visible = true;
            System.Data.DataSet myDataset = new System.Data.DataSet();
            myDataset = m_ProductDA.FindAllProductWithoutAnbar("");
            comboBox_DiscountTypeValue.DataSource = myDataset.Tables["Product"];
            comboBox_DiscountTypeValue.DisplayMember = "ProductName";
            comboBox_DiscountTypeValue.ValueMember = "ProductId";
            myDataset = null;

            // If this ProductId is not in the bound list, SelectedValue stays null and the code
            // box is left empty by the check below.
            comboBox_DiscountTypeValue.SelectedValue = myProduct.ProductId;
            textBox_ProductCode.Visible = true;
            textBox_ProductCode.Refresh();
            if (comboBox_DiscountTypeValue.SelectedValue != null)
            {
                textBox_ProductCode.Text = myProduct.TheProduct.ProductCode;
            }

            textBox_PercentDiscount.Text = "0";
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            uiGroupBox_DiscountBySalePrice.Enabled = false;
            comboBox_DiscountType.Enabled = false;
            comboBox_DiscountTypeValue.Enabled = false;
            textBox_ProductCode.Enabled = false;
        }
        /// <summary>
        /// Edit mode: the controls are filled from an existing record, and saving calls Update
        /// instead of Insert and then closes the form.
        /// </summary>
        public DiscountInSeasonForm(Model.Data.DiscountInSeasonsDATA MyDiscountInSeasons_DATA)
        {
            InitializeComponent();
            m_DiscountInSeasonsDA = new Telbelor.DA.DiscountInSeasonsDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_ProductMainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            m_ProductSubGroupDA = new Telbelor.DA.ProductSubGroupDA();
            m_ProductDA = new Telbelor.ProductDA();
            DiscountInSeasons_DATA = MyDiscountInSeasons_DATA;

            textBox_ProductCode.Visible = false;

            Text = "اصلاح تخفیف فصلی";
            uiButton1.Text = "تایید  F3";

            _NewMode = false;
            // The stored DiscountType is used directly as the combo index, so it must be 0 to 3 to
            // match the four designer items. Setting it runs the type handler before the switch
            // below.
            comboBox_DiscountType.SelectedIndex = DiscountInSeasons_DATA.DiscountType;
            checkBox_IsActive.Checked = DiscountInSeasons_DATA.IsActive;
            System.Data.DataSet myDataset;
            // Rebinding here and then setting SelectedValue makes the stored target the selection,
            // rather than the first row the type handler may have chosen.
            switch (comboBox_DiscountType.SelectedIndex)
            {
                case 0:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = new System.Data.DataSet();
                    myDataset = m_ProductMainGroupDA.FindAllMain();
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["ProductMainGroup"];
                    comboBox_DiscountTypeValue.DisplayMember = "ProductMainGroupName";
                    comboBox_DiscountTypeValue.ValueMember = "ProductMainGroupId";
                    myDataset = null;

                    comboBox_DiscountTypeValue.SelectedValue = DiscountInSeasons_DATA.DiscountTypeValue;
                    break;
                case 1:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = new System.Data.DataSet();
                    myDataset = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["ProductSubGroup"];
                    comboBox_DiscountTypeValue.DisplayMember = "MainSub";
                    comboBox_DiscountTypeValue.ValueMember = "ProductSubGroupId";
                    myDataset = null;

                    comboBox_DiscountTypeValue.SelectedValue = DiscountInSeasons_DATA.DiscountTypeValue;
                    break;
                case 2:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = m_ProductDA.FindAllProductWithoutAnbar("");
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["Product"];
                    comboBox_DiscountTypeValue.DisplayMember = "ProductName";
                    comboBox_DiscountTypeValue.ValueMember = "ProductId";

                    comboBox_DiscountTypeValue.SelectedValue = DiscountInSeasons_DATA.DiscountTypeValue;
                    // Product code is looked up by id so the code box matches the stored product;
                    // when the stored id is absent from the list, the previous code text stays.
                    if (comboBox_DiscountTypeValue.SelectedValue != null)
                    {
                        Telbelor.ProductData myThisProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue));
                        textBox_ProductCode.Text = myThisProductData.ProductCode;
                    }
                    textBox_ProductCode.Visible = true;
                    break;
                case 3:
                    comboBox_DiscountTypeValue.Visible = false;
                    break;
            }
            // The percent is shown through FixedMyNumber, the same formatting the Validated
            // handler applies after each edit.
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(DiscountInSeasons_DATA.DiscountPercent.ToString());
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DiscountInSeasons_DATA.FromDate);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DiscountInSeasons_DATA.ToDate);
            // The band's enabled state copies the stored flag here because the CheckedChanged
            // handler only runs on an actual change.
            checkBox_DiscountBySalePrice.Checked = DiscountInSeasons_DATA.DiscountBySalePrice;
            uiGroupBox_DiscountBySalePrice.Enabled = checkBox_DiscountBySalePrice.Checked;
            numericEditBox_DiscountLowerThan.Value = DiscountInSeasons_DATA.SalePriceLowerChecker;
            numericEditBox_DiscountUpperThan.Value = DiscountInSeasons_DATA.SalePriceUpperChecker;

        }
        /// <summary>
        /// Hides the inherited tool strip and shrinks the form by its height. The repeat-discount
        /// button stays visible only in one-product mode and only for a supervisor user.
        /// </summary>
        private void DiscountInSeasonForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            if (!_IsFromInvoice)
            {
                button_RepeatDiscount.Visible = false;
            }
            else
            {
                if (!HomePage.CurrentUser_Data.SuperVisor)
                {
                    button_RepeatDiscount.Visible = false;
                }
            }


        }
        /// <summary>
        /// Only digits, '.', '/' and backspace (char 8) get through. '/' is accepted as a decimal
        /// mark and is turned into '.' before every conversion.
        /// </summary>
        private void textBox_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar == '.') || (e.KeyChar == '/') || (char.IsNumber(e.KeyChar)) || (e.KeyChar == Convert.ToChar(8))))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// An empty box becomes "0". Text that fails to convert shows the exception message and
        /// cancels validation, which keeps focus in the box. Values above 100 are clamped, so "150"
        /// becomes "100" while "12/5" stays and converts to 12.5.
        /// </summary>
        private void textBox_PercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_PercentDiscount.Text.Trim() != "")
            {
                try
                {
                    decimal myVal = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
                    if (myVal > 100)
                    {
                        textBox_PercentDiscount.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }

            }
            else
            {
                textBox_PercentDiscount.Text = "0";
            }
        }
        /// <summary>
        /// Runs only after Validating succeeded, so the text already converts; FixedMyNumber
        /// reformats it for display.
        /// </summary>
        private void textBox_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textBox_PercentDiscount.Text);
        }
        /// <summary>
        /// A filled mask "0000/00/00" is exactly ten characters, so any other length means an
        /// incomplete date. A complete one must still pass ShamsiDateIsTrue. Cancelling keeps focus
        /// on the box until it is corrected.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_FromDate.Select(); e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_FromDate.Select(); e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two checks as the from-date box. No check here compares the two dates with each
        /// other.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_ToDate.Select(); e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید"); maskedEditBox_ToDate.Select(); e.Cancel = true;
            }
        }

        /// <summary>
        /// The Enter key chain runs from-date, to-date, percent and then the save button.
        /// </summary>
        private void maskedEditBox_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_ToDate.Select();
            }

        }
        private void maskedEditBox_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_PercentDiscount.Select();
            }

        }
        private void textBox_PercentDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }

        }

        private void comboBox_DiscountType_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds the value combo to the list that matches the chosen type: main groups (0), sub
        /// groups ordered by main then sub name (1), products (2), or nothing for all items (3).
        /// The product-code box is shown only for type 2.
        /// </summary>
        private void comboBox_DiscountType_SelectedIndexChanged(object sender, EventArgs e)
        {

            System.Data.DataSet myDataset;
            switch (comboBox_DiscountType.SelectedIndex)
            {
                case 0:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = new System.Data.DataSet();
                    myDataset = m_ProductMainGroupDA.FindAllMain();
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["ProductMainGroup"];
                    comboBox_DiscountTypeValue.DisplayMember = "ProductMainGroupName";
                    comboBox_DiscountTypeValue.ValueMember = "ProductMainGroupId";
                    myDataset = null;

                    textBox_ProductCode.Visible = false;
                    textBox_ProductCode.Refresh();
                    break;
                case 1:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = new System.Data.DataSet();
                    myDataset = m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["ProductSubGroup"];
                    comboBox_DiscountTypeValue.DisplayMember = "MainSub";
                    comboBox_DiscountTypeValue.ValueMember = "ProductSubGroupId";
                    myDataset = null;

                    textBox_ProductCode.Visible = false;
                    textBox_ProductCode.Refresh();
                    break;
                // Setting DataSource before ValueMember can raise the value combo's
                // SelectedIndexChanged while SelectedValue is still a row object; that handler
                // skips that case.
                case 2:
                    comboBox_DiscountTypeValue.Visible = true;
                    myDataset = m_ProductDA.FindAllProductWithoutAnbar("");
                    comboBox_DiscountTypeValue.DataSource = myDataset.Tables["Product"];
                    comboBox_DiscountTypeValue.DisplayMember = "ProductName";
                    comboBox_DiscountTypeValue.ValueMember = "ProductId";
                    myDataset = null;
                    textBox_ProductCode.Visible = true;
                    textBox_ProductCode.Refresh();

                    // Fills the code of the first bound product, or of whatever SelectedValue
                    // holds once ValueMember is set.
                    if (comboBox_DiscountTypeValue.SelectedValue != null)
                    {
                        Telbelor.ProductData myThisProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue));
                        textBox_ProductCode.Text = myThisProductData.ProductCode;
                    }
                    break;
                case 3:
                    comboBox_DiscountTypeValue.Visible = false;
                    textBox_ProductCode.Visible = false;
                    textBox_ProductCode.Refresh();
                    break;
            }




        }

        /// <summary>
        /// Saves the form. A zero percent, or an upper price below the lower one, marks the
        /// control, sets _ERROR and stops. Otherwise every control is copied into
        /// DiscountInSeasons_DATA and the record is inserted or updated.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _ERROR = false;

            // Relies on the percent text having passed Validating; "0" (the reset value) fails
            // this check.
            if (Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.')) == 0)
            {
                _ERROR = true;
                errorProvider1.SetError(textBox_PercentDiscount, "لطفا درصد تخفیف را وارد نمایید");
                return;
            }
            // Equal bounds pass. For example, lower 1000 and upper 500 fail here, while 500 and
            // 500 are saved.
            if (Convert.ToDecimal(numericEditBox_DiscountUpperThan.Value) < Convert.ToDecimal(numericEditBox_DiscountLowerThan.Value))
            {
                _ERROR = true;
                errorProvider1.SetError(numericEditBox_DiscountUpperThan, "حد بالایی قیمت نباید کوچکتر از حد پایینی باشد");
                return;
            }


            DiscountInSeasons_DATA.DiscountType = comboBox_DiscountType.SelectedIndex;
            // For type 3 the value combo is hidden, yet its SelectedValue is still converted here;
            // the display text below is blanked for that type.
            DiscountInSeasons_DATA.DiscountTypeValue = Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue);

            DiscountInSeasons_DATA.FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DiscountInSeasons_DATA.ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            DiscountInSeasons_DATA.DiscountPercent = Convert.ToDecimal(textBox_PercentDiscount.Text.Replace('/', '.'));
            DiscountInSeasons_DATA.DiscountTypeText = comboBox_DiscountType.Text;
            DiscountInSeasons_DATA.IsActive = checkBox_IsActive.Checked;

            // Type 3 has no target, so no target name is stored.
            if (comboBox_DiscountType.SelectedIndex != 3)
            {
                DiscountInSeasons_DATA.DiscountTypeValueText = comboBox_DiscountTypeValue.Text;
            }
            else
            {
                DiscountInSeasons_DATA.DiscountTypeValueText = "";
            }

            DiscountInSeasons_DATA.DiscountBySalePrice = checkBox_DiscountBySalePrice.Checked;
            DiscountInSeasons_DATA.SalePriceLowerChecker = Convert.ToDecimal(numericEditBox_DiscountLowerThan.Value);
            DiscountInSeasons_DATA.SalePriceUpperChecker = Convert.ToDecimal(numericEditBox_DiscountUpperThan.Value);
            // A band of 0 to 0 turns the price-sensitive flag off even when the checkbox is
            // ticked.
            if ((Convert.ToDecimal(numericEditBox_DiscountLowerThan.Value) == 0) && (Convert.ToDecimal(numericEditBox_DiscountUpperThan.Value) == 0))
            {
                DiscountInSeasons_DATA.DiscountBySalePrice = false;
            }
            // New records are inserted and the form stays open for the next entry, except in
            // one-product mode, which closes after one insert.
            if (_NewMode)
            {
                m_DiscountInSeasonsDA.Insert(DiscountInSeasons_DATA);
                // A fresh instance stops the next save from writing into the object just inserted.
                DiscountInSeasons_DATA = new Telbelor.Model.Data.DiscountInSeasonsDATA();
                if (comboBox_DiscountType.SelectedIndex == 2)
                {
                    textBox_ProductCode.Select();
                }
                else
                {
                    comboBox_DiscountType.Select();
                }
                if (_IsFromInvoice)
                {
                    this.Close();
                }

            }
            else
            {
                int myResult = 0;
                // Update returns a status through myResult; any nonzero value shows a message that
                // another user changed the row. The form closes in both cases.
                m_DiscountInSeasonsDA.Update(DiscountInSeasons_DATA, out myResult);
                if (myResult != 0)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n\nردیف مورد نظر توسط کاربر دیگری تغییر داده شده است ", "خطای شبکه ");
                }
                this.Close();
            }
            // Runs after Close in the branches above as well, leaving the next entry at zero
            // percent.
            textBox_PercentDiscount.Text = "0";

        }

        /// <summary>
        /// Clears the percent error mark once the text parses to a value above zero; it does not
        /// touch _ERROR.
        /// </summary>
        private void textBox_PercentDiscount_TextChanged(object sender, EventArgs e)
        {
            decimal myPercent;
            if (decimal.TryParse(textBox_PercentDiscount.Text.Replace('/', '.'), out myPercent) && myPercent > 0)
            {
                errorProvider1.SetError(textBox_PercentDiscount, "");
            }
        }

        /// <summary>
        /// Keeps the form open while the last save check failed. The start of a save, the cancel
        /// button and a valid upper bound clear the flag.
        /// </summary>
        private void DiscountInSeasonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _ERROR;
        }

        /// <summary>
        /// Clearing _ERROR here lets the cancel button, or Esc through CancelButton, close the form
        /// even after a failed save.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _ERROR = false;
        }

        /// <summary>
        /// In product mode, typing in the value combo opens a product search dialog seeded with the
        /// typed character instead of searching the list. Enter passes through unchanged.
        /// </summary>
        private void comboBox_DiscountTypeValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (comboBox_DiscountType.SelectedIndex == 2)
            {
                if (e.KeyChar == Convert.ToChar(Keys.Enter))
                {
                    return;
                }
                // Handling the key stops the combo from using it for its own item search.
                e.Handled = true;
                InInvoiceSearchProductList myInInvoiceSearchProductList = new Lists.InInvoiceSearchProductList(-1, "ProductName", e.KeyChar, 'F', false, false);
                if (myInInvoiceSearchProductList.ShowDialog() == DialogResult.OK)
                {
                    Model.Data.Product_AnbarDATA myProduct = myInInvoiceSearchProductList.myProductAnbar_Data;
                    // Selecting the value also raises SelectedIndexChanged, which looks up the
                    // same code by id; the line below sets it from the dialog's data.
                    comboBox_DiscountTypeValue.SelectedValue = myProduct.ProductId;
                    textBox_ProductCode.Text = myProduct.TheProduct.ProductCode;

                }

            }
        }

        /// <summary>
        /// Keeps the code box matched to the chosen product, only in product mode.
        /// </summary>
        private void comboBox_DiscountTypeValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DiscountType.SelectedIndex == 2)
            {
                if (comboBox_DiscountTypeValue.SelectedValue != null)
                {
                    // During rebinding SelectedValue can be a DataRowView whose ToString is the
                    // type name; converting that to an int would throw, so it is skipped.
                    if (!comboBox_DiscountTypeValue.SelectedValue.ToString().Equals("System.Data.DataRowView"))
                    {
                        Telbelor.ProductData myThisProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue));
                        textBox_ProductCode.Text = myThisProductData.ProductCode;
                    }
                }
            }
        }

        /// <summary>
        /// The lower and upper price boxes can be edited only while the checkbox is ticked.
        /// </summary>
        private void checkBox_DiscountBySalePrice_CheckedChanged(object sender, EventArgs e)
        {
            uiGroupBox_DiscountBySalePrice.Enabled = checkBox_DiscountBySalePrice.Checked;
        }

        /// <summary>
        /// Clears the upper-bound mark and _ERROR only when upper is strictly above lower, e.g.
        /// lower 500 and upper 800; equal values leave the mark until the next save attempt.
        /// </summary>
        private void numericEditBox_DiscountUpperThan_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_DiscountUpperThan.Value) > Convert.ToDecimal(numericEditBox_DiscountLowerThan.Value))
            {
                _ERROR = false;
                errorProvider1.SetError(numericEditBox_DiscountUpperThan, "");
            }
        }

        /// <summary>
        /// Enter moves from lower to upper bound, then on to the percent box.
        /// </summary>
        private void numericEditBox_DiscountLowerThan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_DiscountUpperThan.Select();
            }
        }

        private void numericEditBox_DiscountUpperThan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_PercentDiscount.Select();
            }
        }

        /// <summary>
        /// Enter with a product code looks it up and selects that product in the combo. An unknown
        /// code shows a message. Focus moves to the from-date either way, but an empty box does
        /// nothing.
        /// </summary>
        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_ProductCode.Text.Trim() == "")
                {
                    return;
                }
                // Selecting the found id raises the combo's SelectedIndexChanged, which rewrites
                // the code box from the database record.
                Telbelor.ProductData myProData = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim());
                if (myProData != null)
                {
                    comboBox_DiscountTypeValue.SelectedValue = myProData.ProductId;
                }
                else
                {
                    MessageBox.Show("کد کالا یافت نشد");
                }
                maskedEditBox_FromDate.Select();


            }
        }

        /// <summary>
        /// Lists every active discount that would also reach the selected product. It does nothing
        /// unless the type is single product and a product is selected.
        /// </summary>
        private void button_RepeatDiscount_Click(object sender, EventArgs e)
        {
            if (comboBox_DiscountType.SelectedIndex == 2)
            {
                if (comboBox_DiscountTypeValue.SelectedValue != null)
                {
                    int ProductId = Convert.ToInt32(comboBox_DiscountTypeValue.SelectedValue);
                    Telbelor.ProductData myProData = m_ProductDA.GetById(ProductId);
                    IList<DiscountInSeasonsDTO> RepeatedDisc = new List<DiscountInSeasonsDTO>();
                    // Only rows with IsActive=1 are fetched. Dates are not filtered, so expired
                    // but active rules are listed too.
                    IList<DiscountInSeasonsDTO> tmpUserSave = m_DiscountInSeasonsDA.FindDTO(" Where IsActive=1 ");
                    // Each active rule is matched by its own type. For a product in sub group 7
                    // under main group 3, a type 0 rule with value 3, a type 1 rule with value 7,
                    // a type 2 rule with this product's id and every type 3 rule are collected.
                    for (int i = 0; i < tmpUserSave.Count; i++)
                    {
                        switch (tmpUserSave[i].DiscountType)
                        {
                            case 0:
                                // The product's main group is reached through its sub group, so
                                // the product must have a sub group loaded.
                                if (tmpUserSave[i].DiscountTypeValue == myProData.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                {
                                    RepeatedDisc.Add(tmpUserSave[i]);
                                    continue;
                                }
                                break;
                            case 1:
                                if (tmpUserSave[i].DiscountTypeValue == myProData.theProductSubGroup.ProductSubGroupId)
                                {
                                    RepeatedDisc.Add(tmpUserSave[i]);
                                    continue;
                                }
                                break;

                            case 2:
                                if (tmpUserSave[i].DiscountTypeValue == ProductId)
                                {
                                    RepeatedDisc.Add(tmpUserSave[i]);
                                    continue;
                                }
                                break;
                            // An all-items rule applies to every product, so it is always
                            // collected.
                            case 3:
                                RepeatedDisc.Add(tmpUserSave[i]);
                                continue;
                        }
                    }

                    // Matches open in DiscountRepeatedList as a modal dialog; with no match, a
                    // message says no active discount exists for this product.
                    if (RepeatedDisc.Count > 0)
                    {
                        DiscountRepeatedList FORM = new DiscountRepeatedList(RepeatedDisc);
                        FORM.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("تخفیف فعال در مورد این کالا وجود ندارد ");
                    }

                }

            }
        }
    }
}
