/*
 * Lets the user enter a new product size or edit an existing one by name and two-digit code, and
 * keeps the form in step with the grid on ProductSizeList. Which constructor is used sets NewMode,
 * and NewMode decides whether a save inserts or updates and how the duplicate checks are scoped.
 * The toolbar handlers move the grid's current cell, reload that row's record by its code and show
 * it, and they switch the form to edit mode. Both save buttons validate the input, check for
 * duplicates, write the record, rebind the grid and reselect the saved row; uiButton1 then clears
 * the form for another entry, while uiButton2 closes it.
 */
using System;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductSizeForm : BaseForm1
    {
        #region PublicVariables
        /// <summary>
        /// The record the form reads from and writes to. It is a fresh instance in new mode, the
        /// caller's instance in edit mode, and it is replaced on each navigation and after each
        /// save by uiButton1.
        /// </summary>
        public ProductSizeDATA ProductSize_Data;
        #endregion
        #region PrivateVariables
        private ProductSizeDA m_ProductSizeDA;
        private bool _Error;
        /// <summary>
        /// True makes a save call Insert and check duplicates against all rows; false makes it call
        /// Update and leave out the record's own code from the checks. Navigation sets it to false,
        /// and a completed update sets it back to true.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;
        #endregion

        #region Constructor
        public ProductSizeForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductSizeDA = new ProductSizeDA();
            Text = "معرفي سایز";
            ProductSize_Data = new ProductSizeDATA();
            // Prefills the code with whatever RetMaxProductSizeCode returns; an empty result (for
            // example when the table has no sizes yet) falls back to "01".
            textBox_ProductSizeCode.Text = m_ProductSizeDA.RetMaxProductSizeCode();
            if (textBox_ProductSizeCode.Text == "")
                textBox_ProductSizeCode.Text = "01";
            NewMode = true;
        }

        public ProductSizeForm(ProductSizeDATA productSize_Data)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductSizeDA = new ProductSizeDA();
            Text = "اصلاح سایز";
            NewMode = false;
            // In edit mode the code box is disabled so the record's key stays fixed; ClearMyForm
            // turns it back on after a save.
            textBox_ProductSizeCode.Enabled = false;
            ProductSize_Data = productSize_Data;
            // Must run after ProductSize_Data is assigned, because FillForm reads from the object
            // passed to it.
            FillForm(ProductSize_Data);
        }
        #endregion
        #region GlobalFunctions
        private void FillForm(ProductSizeDATA myProductSize)
        {
            textBox_ProductSizeName.Text = myProductSize.ProductSizeName;
            textBox_ProductSizeCode.Text = myProductSize.ProductSizeCode;
        }

        /// <summary>
        /// Resets the form for a new entry with the same default-code rule as the parameterless
        /// constructor. It does not change NewMode or ProductSize_Data; the save handler does that
        /// itself.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_ProductSizeName.Text = "";
            textBox_ProductSizeCode.Text = m_ProductSizeDA.RetMaxProductSizeCode();
            if (textBox_ProductSizeCode.Text == "")
                textBox_ProductSizeCode.Text = "01";
            textBox_ProductSizeCode.Enabled = true;
        }

        private void ProductSizeForm_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Toolstrip Buttons

        #region Last
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // The guard is needed because on an empty grid CurrentRow is null and Rows[RowCount -
            // 1] would be out of range.
            if (ProductSizeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurrRowIndex = ProductSizeList.dv.CurrentRow.Index;
                // Setting CurrentCell also moves CurrentRow, so the next line reads the code from
                // the newly selected last row rather than from the old one.
                ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[ProductSizeList.dv.RowCount - 1].Cells[ProductSizeList.ColumnSearch];
                string RetProductSizeCode = Convert.ToString(ProductSizeList.dv.CurrentRow.Cells["ProductSizeCode"].Value);
                // The form is refilled from the data layer by code, not from the grid cells, so it
                // shows every field of the stored record.
                ProductSize_Data = m_ProductSizeDA.GetByCode(RetProductSizeCode);
                FillForm(ProductSize_Data);
            }
        }
        #endregion

        #region Next
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            var currentRow = ProductSizeList.dv.CurrentRow;
            if (currentRow != null)
            {
                int CurrRowIndex = currentRow.Index;
                // Stops at the last row. With 5 rows, an index of 4 fails 4 < 4 and nothing
                // changes.
                if (CurrRowIndex < ProductSizeList.dv.RowCount - 1)
                {
                    NewMode = false;
                    ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[CurrRowIndex + 1].Cells[ProductSizeList.ColumnSearch];
                    string RetProductSizeCode = Convert.ToString(ProductSizeList.dv.CurrentRow.Cells["ProductSizeCode"].Value);
                    ProductSize_Data = m_ProductSizeDA.GetByCode(RetProductSizeCode);
                    FillForm(ProductSize_Data);
                }
            }
        }
        #endregion

        #region Previous
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            var currentRow = ProductSizeList.dv.CurrentRow;
            if (currentRow != null)
            {
                int CurrRowIndex = currentRow.Index;
                // Stops at the first row, so index 0 cannot step to -1.
                if (CurrRowIndex > 0)
                {
                    NewMode = false;
                    ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[CurrRowIndex - 1].Cells[ProductSizeList.ColumnSearch];
                    string RetProductSizeCode = Convert.ToString(ProductSizeList.dv.CurrentRow.Cells["ProductSizeCode"].Value);
                    ProductSize_Data = m_ProductSizeDA.GetByCode(RetProductSizeCode);
                    FillForm(ProductSize_Data);
                }
            }
        }

        #endregion

        #region First
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductSizeList.dv.RowCount > 0)
            {
                NewMode = false;
                int currRowIndex = ProductSizeList.dv.CurrentRow.Index;
                ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[0].Cells[ProductSizeList.ColumnSearch];
                string RetProductSizeCode = Convert.ToString(ProductSizeList.dv.CurrentRow.Cells["ProductSizeCode"].Value);
                ProductSize_Data = m_ProductSizeDA.GetByCode(RetProductSizeCode);
                FillForm(ProductSize_Data);
            }
        }
        #endregion

        #endregion

        #region Buttons
        /// <summary>
        /// Saves and keeps the form open. Empty name or code sets an error icon and returns before
        /// any database call; the TextChanged handlers clear that icon once text is typed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_ProductSizeName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductSizeName, "لطفا نام سایز را وارد کنید");
                return;
            }
            if (textBox_ProductSizeCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductSizeCode, "لطفا کد سایز را وارد کنید");
                return;
            }
            // Pads a single-digit code so that codes stay two characters and match the stored
            // form. For example "5" becomes "05", which is also what the duplicate-code query and
            // the grid lookup below compare against.
            if (textBox_ProductSizeCode.Text.Trim().Length == 1)
            {
                textBox_ProductSizeCode.Text = "0" + textBox_ProductSizeCode.Text;
            }
            {
                bool recordInsertable = true;
                if (NewMode)
                {
                    // New mode checks every row for the same name. Single quotes are doubled so
                    // the name fits inside the quoted SQL literal, for example O'Ri becomes
                    // 'O''Ri'.
                    var foundList = m_ProductSizeDA.FindDTO(" where ProductSizeName='" + textBox_ProductSizeName.Text.Replace("'", "''") + "'");
                    if (foundList.Count > 0)
                    {
                        string message = "نام سایز اصلی تكراري است . آيا ثبت شود ؟";
                        // A duplicate name is only a warning: OK keeps recordInsertable true and
                        // Cancel stops the save without a message.
                        if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                            recordInsertable = true;
                        else
                            recordInsertable = false;
                    }
                    if (recordInsertable)
                    {
                        // A duplicate code is never allowed. The handler warns and returns, and
                        // the form keeps its text so the user can change the code.
                        var foundListCode = m_ProductSizeDA.FindDTO(" where ProductSizeCode='" + textBox_ProductSizeCode.Text.Replace("'", "''") + "'");
                        if (foundListCode.Count > 0)
                        {
                            string message = "کد سایز اصلی تكراري است . لطفا اصلاح فرمایید";
                            MsgBox.ShowMessage(0, message, " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            recordInsertable = false;
                            return;
                        }
                    }
                }
                else
                {
                    // Edit mode leaves out the record's original code (taken from
                    // ProductSize_Data, not from the text box), so saving a record under its own
                    // unchanged name does not count as a duplicate of itself.
                    var foundList = m_ProductSizeDA.FindDTO(" where ProductSizeCode <> " + ProductSize_Data.ProductSizeCode + " AND ProductSizeName='" + textBox_ProductSizeName.Text.Replace("'", "''") + "'");
                    if (foundList.Count > 0)
                    {
                        string message = "نام سایز اصلی تكراري است . آيا ثبت شود ؟";
                        if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                            recordInsertable = true;
                        else
                            recordInsertable = false;
                    }
                    if (recordInsertable)
                    {
                        var foundListCode = m_ProductSizeDA.FindDTO(" where ProductSizeCode <> " + ProductSize_Data.ProductSizeCode + " AND ProductSizeCode='" + textBox_ProductSizeCode.Text.Replace("'", "''") + "'");
                        if (foundListCode.Count > 0)
                        {
                            string message = "کد سایز اصلی تكراري است . لطفا اصلاح فرمایید";
                            MsgBox.ShowMessage(0, message, " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            recordInsertable = false;
                            return;
                        }
                    }
                }
                if (recordInsertable)
                {
                    // The text box values are passed through SafeFarsiStr before they are copied
                    // onto the record that Insert or Update receives.
                    ProductSize_Data.ProductSizeName = SafeFarsiStr(textBox_ProductSizeName.Text);
                    ProductSize_Data.ProductSizeCode = SafeFarsiStr(textBox_ProductSizeCode.Text);
                    if (NewMode == true)
                        m_ProductSizeDA.Insert(ProductSize_Data);
                    else
                    {
                        int DbResult = 0;
                        // A nonzero DbResult is reported as another user having changed the size
                        // in the meantime. The handler still goes on to refresh the grid and clear
                        // the form.
                        m_ProductSizeDA.Update(ProductSize_Data, out DbResult);
                        if (DbResult != 0)
                        {
                            MessageBox.Show("سایز مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سایز ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form goes back to new mode, which fits ClearMyForm
                        // below re-enabling the code box and setting a fresh default code.
                        NewMode = true;
                    }
                    // Rebinds the grid with the list's current filter and sort, so the saved row
                    // shows up in its proper place. ColumnSearch and _SortMode are joined directly
                    // into the ORDER BY text.
                    ProductSizeList.dv.DataSource = m_ProductSizeDA.FindDTO(ProductSizeList.myWhereStr + " Order by " + ProductSizeList.ColumnSearch + ProductSizeList._SortMode);
                    for (int i = 0; i < ProductSizeList.dv.RowCount; i++)
                    {
                        // Finds the saved row by its padded code. This must run before
                        // ProductSize_Data is replaced below, because the comparison reads that
                        // object.
                        if (Convert.ToString(ProductSizeList.dv.Rows[i].Cells["ProductSizeCode"].Value) == ProductSize_Data.ProductSizeCode)
                        {
                            ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[i].Cells[ProductSizeList.ColumnSearch];
                            // Scrolls the grid so the saved row is the first visible row, not just
                            // selected while out of view.
                            ProductSizeList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    ClearMyForm();
                    // A new object is needed so the next save does not write into the record that
                    // was just stored.
                    ProductSize_Data = new ProductSizeDATA();
                    // Puts focus back on the name box, where the Enter-key chain (name, then code,
                    // then save) starts.
                    textBox_ProductSizeName.Select();
                }
            }
            
        }

        private void textBox_ProductSizeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductSizeName.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductSizeName, "");
        }

        private void textBox_ProductSizeCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductSizeCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductSizeCode, "");
        }

        private void textBox_ProductSizeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the code box, so the fields can be filled in without
            // the mouse.
            if (e.KeyCode == Keys.Enter)
                textBox_ProductSizeCode.Select();
        }

        private void textBox_ProductSizeCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the code box focuses uiButton1, so the next Enter or Space triggers a save
            // that keeps the form open.
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }

        private void textBox_ProductSizeCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops any character for which char.IsNumber is false. Together with the designer's
            // MaxLength of 2, this keeps the code box to at most two numeric characters.
            if (!char.IsNumber(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// Follows the same validation, duplicate checks, write and grid resync as uiButton1, but
        /// closes the form instead of clearing it for another entry.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)//ثبت 
        {
            _Error = false;
            if (textBox_ProductSizeName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductSizeName, "لطفا نام سایز را وارد کنید");
                return;
            }
            if (textBox_ProductSizeCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductSizeCode, "لطفا کد سایز را وارد کنید");
                return;
            }
            // The same padding as in uiButton1, for example "7" becomes "07", so the code checks
            // and the grid lookup use the stored form.
            if (textBox_ProductSizeCode.Text.Trim().Length == 1)
            {
                textBox_ProductSizeCode.Text = "0" + textBox_ProductSizeCode.Text;
            }
            {
                bool recordInsertable = true;
                if (NewMode)
                {
                    var foundList = m_ProductSizeDA.FindDTO(" where ProductSizeName='" + textBox_ProductSizeName.Text.Replace("'", "''") + "'");
                    if (foundList.Count > 0)
                    {
                        string message = "نام سایز اصلی تكراري است . آيا ثبت شود ؟";
                        if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                            recordInsertable = true;
                        else
                            recordInsertable = false;
                    }
                    if (recordInsertable)
                    {
                        var foundListCode = m_ProductSizeDA.FindDTO(" where ProductSizeCode='" + textBox_ProductSizeCode.Text.Replace("'", "''") + "'");
                        if (foundListCode.Count > 0)
                        {
                            string message = "کد سایز اصلی تكراري است . لطفا اصلاح فرمایید";
                            MsgBox.ShowMessage(0, message, " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            recordInsertable = false;
                            return;
                        }
                    }
                }
                else
                {
                    // As in uiButton1, the record's original code is left out so that an unchanged
                    // name does not match itself.
                    var foundList = m_ProductSizeDA.FindDTO(" where ProductSizeCode <> " + ProductSize_Data.ProductSizeCode + " AND ProductSizeName='" + textBox_ProductSizeName.Text.Replace("'", "''") + "'");
                    if (foundList.Count > 0)
                    {
                        string message = "نام سایز اصلی تكراري است . آيا ثبت شود ؟";
                        if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                            recordInsertable = true;
                        else
                            recordInsertable = false;
                    }
                    if (recordInsertable)
                    {
                        // Any other row already using the entered code blocks the save and returns
                        // with the form still open.
                        var foundListCode = m_ProductSizeDA.FindDTO(" where ProductSizeCode <> " + ProductSize_Data.ProductSizeCode + " AND ProductSizeCode='" + textBox_ProductSizeCode.Text.Replace("'", "''") + "'");
                        if (foundListCode.Count > 0)
                        {
                            string message = "کد سایز اصلی تكراري است . لطفا اصلاح فرمایید";
                            MsgBox.ShowMessage(0, message, " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            recordInsertable = false;
                            return;
                        }
                    }
                }
                if (recordInsertable)
                {
                    ProductSize_Data.ProductSizeName = SafeFarsiStr(textBox_ProductSizeName.Text);
                    ProductSize_Data.ProductSizeCode = SafeFarsiStr(textBox_ProductSizeCode.Text);
                    if (NewMode == true)
                    {
                        m_ProductSizeDA.Insert(ProductSize_Data);
                    }
                    else
                    {
                        int DbResult = 0;
                        m_ProductSizeDA.Update(ProductSize_Data, out DbResult);
                        // Nonzero is reported to the user as a concurrent change by someone else.
                        // The grid refresh and the Close call still run afterwards.
                        if (DbResult != 0)
                        {
                            MessageBox.Show("سایز مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سایز ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // The grid is rebound and the saved row reselected before the form closes, so
                    // the list shows the change right away.
                    ProductSizeList.dv.DataSource = m_ProductSizeDA.FindDTO(ProductSizeList.myWhereStr + " Order by " + ProductSizeList.ColumnSearch + ProductSizeList._SortMode);
                    for (int i = 0; i < ProductSizeList.dv.RowCount; i++)
                    {
                        if (Convert.ToString(ProductSizeList.dv.Rows[i].Cells["ProductSizeCode"].Value) == ProductSize_Data.ProductSizeCode)
                        {
                            ProductSizeList.dv.CurrentCell = ProductSizeList.dv.Rows[i].Cells[ProductSizeList.ColumnSearch];
                            ProductSizeList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    // Closing takes the place of ClearMyForm here, so NewMode and ProductSize_Data
                    // are not reset for another entry.
                    Close();
                }
            }
        }
        #endregion
    }
}
