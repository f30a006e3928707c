/*
 * Edits a single product colour record, made of a name and a three-digit numeric code, and keeps
 * the shared grid ProductColorList.dv in step with each save. The constructor that is called
 * decides the mode: the parameterless one prepares a new entry, and the other loads a passed
 * record for editing. The navigation overrides move the grid's current cell and reload that row's
 * record by code through GetByCode. Both save handlers run the same steps: validate, pad the code,
 * query FindDTO for duplicates, Insert or Update, rebind the grid and reselect the saved row.
 * After that, uiButton1 resets the form for another entry and uiButton2 closes it.
 * ProductColor_Data and NewMode carry the state between these steps.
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
    public partial class ProductColorForm : BaseForm1
    {
        /// <summary>
        /// Record the save handlers write into. In edit mode its stored ProductColorCode also names
        /// the row to exclude in the duplicate queries, so it must still hold the value loaded
        /// before the user's changes.
        /// </summary>
        public ProductColorDATA ProductColor_Data;
        private ProductColorDA m_ProductColorDA;
        private bool _Error;
        /// <summary>
        /// True makes a save call Insert, false makes it call Update. The edit constructor and
        /// every navigation button set it to false, and a successful update sets it back to true.
        /// </summary>
        private bool NewMode;
        private CommonDA m_CommonDA;

        /// <summary>
        /// New-entry mode: the code box is pre-filled from RetMaxProductColorCode and stays
        /// enabled.
        /// </summary>
        public ProductColorForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();

            m_ProductColorDA = new ProductColorDA();
            this.Text = "معرفي رنگ";
            ProductColor_Data = new ProductColorDATA();
            textBox_ProductColorCode.Text = m_ProductColorDA.RetMaxProductColorCode();
            // When the data layer returns an empty string, the code box falls back to "001".
            if (textBox_ProductColorCode.Text == "") textBox_ProductColorCode.Text = "001";
            NewMode = true;
        }

        /// <summary>
        /// Edit mode: the code box is disabled, so the stored code cannot be changed from this form
        /// while editing.
        /// </summary>
        public ProductColorForm(ProductColorDATA productColor_Data)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();

            m_ProductColorDA = new ProductColorDA();
            
            this.Text = "اصلاح رنگ";
            NewMode = false;
            textBox_ProductColorCode.Enabled = false;
            ProductColor_Data = productColor_Data;
            FillForm(ProductColor_Data);
        }

        /// <summary>
        /// Setting these texts fires the TextChanged handlers, which clear any error mark on a box
        /// that is now non-empty.
        /// </summary>
        private void FillForm(ProductColorDATA myProductColor)
        {
            textBox_ProductColorName.Text=myProductColor.ProductColorName;
            textBox_ProductColorCode.Text=myProductColor.ProductColorCode;
        }

        /// <summary>
        /// Prepares the boxes for another new entry and re-enables the code box. It does not touch
        /// NewMode; callers set that themselves.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_ProductColorName.Text = "";
            textBox_ProductColorCode.Text = m_ProductColorDA.RetMaxProductColorCode();
            if (textBox_ProductColorCode.Text == "") textBox_ProductColorCode.Text = "001";
            textBox_ProductColorCode.Enabled = true;
        }


        private void ProductColorForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting CurrentCell moves CurrentRow, and the code is then read from the new current
        /// row. The record is reloaded from the data layer rather than taken from the grid cells.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductColorList.dv.RowCount > 0)
            {
                NewMode = false;
                int p = ProductColorList.dv.CurrentRow.Index;
                ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[ProductColorList.dv.RowCount - 1].Cells[ProductColorList.ColumnSearch];
                string code = Convert.ToString(ProductColorList.dv.CurrentRow.Cells["ProductColorCode"].Value);

                ProductColor_Data = m_ProductColorDA.GetByCode(code);
                FillForm(ProductColor_Data);
            }
        }

        /// <summary>
        /// Moves only when there is a following row. With 5 rows and the current index p = 4,
        /// nothing happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductColorList.dv.CurrentRow != null)
            {
                int p = ProductColorList.dv.CurrentRow.Index;
                if (p < ProductColorList.dv.RowCount - 1)
                {
                    NewMode = false;
                    ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[p + 1].Cells[ProductColorList.ColumnSearch];
                    string code = Convert.ToString(ProductColorList.dv.CurrentRow.Cells["ProductColorCode"].Value);

                    ProductColor_Data = m_ProductColorDA.GetByCode(code);
                    FillForm(ProductColor_Data);
                }
            }
        }

        /// <summary>
        /// Moves only when the current row is not the first one (p &gt; 0).
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductColorList.dv.CurrentRow != null)
            {
                int p = ProductColorList.dv.CurrentRow.Index;
                if (p > 0)
                {
                    NewMode = false;
                    ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[p - 1].Cells[ProductColorList.ColumnSearch];
                    string code = Convert.ToString(ProductColorList.dv.CurrentRow.Cells["ProductColorCode"].Value);

                    ProductColor_Data = m_ProductColorDA.GetByCode(code);
                    FillForm(ProductColor_Data);
                }
            }
        
        }

        /// <summary>
        /// Jumps to row 0, but only when the grid has at least one row.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductColorList.dv.RowCount > 0)
            {
                NewMode = false;
                int p = ProductColorList.dv.CurrentRow.Index;
                ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[0].Cells[ProductColorList.ColumnSearch];
                string code = Convert.ToString(ProductColorList.dv.CurrentRow.Cells["ProductColorCode"].Value);

                ProductColor_Data = m_ProductColorDA.GetByCode(code);
                FillForm(ProductColor_Data);
            }
        }

        /// <summary>
        /// Save-and-continue. The name is checked before the code and the handler returns at the
        /// first empty box, so at most one error mark is set per click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textBox_ProductColorName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductColorName, "لطفا نام رنگ را وارد کنید");
                return;
            }
            if (textBox_ProductColorCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductColorCode, "لطفا کد رنگ را وارد کنید");
                return;
            }
           

            // Pads the code to three digits: "7" becomes "007" and "42" becomes "042". MaxLength 3
            // means a three-character code is kept as typed.
            if (textBox_ProductColorCode.Text.Trim().Length == 1)
            {
                textBox_ProductColorCode.Text = "00" + textBox_ProductColorCode.Text;

            }
            else if (textBox_ProductColorCode.Text.Trim().Length == 2)
            {
                textBox_ProductColorCode.Text = "0" + textBox_ProductColorCode.Text;
            }

            // A duplicate name is only a warning that the user may accept. A duplicate code always
            // stops the save through the return statements below.
            bool canSave = true;
            if (NewMode)
            {
                // New mode counts every row with the same name. Single quotes are doubled so that
                // an apostrophe in the name stays inside the SQL string literal.
                IList<ProductColorDTO> sameNameColors = m_ProductColorDA.FindDTO(" where ProductColorName='" + textBox_ProductColorName.Text.Replace("'", "''") + "'");
                if (sameNameColors.Count > 0)
                {
                    string message = "نام رنگ تكراري است . آيا ثبت شود ؟";
                    // OK keeps canSave true and goes on to the code check. Any other answer leaves
                    // the form untouched and saves nothing.
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK) canSave = true;
                    else canSave = false;
                }
                if (canSave)
                {
                    IList<ProductColorDTO> sameCodeColors = m_ProductColorDA.FindDTO(" where ProductColorCode='" + textBox_ProductColorCode.Text.Replace("'", "''") + "'");
                    if (sameCodeColors.Count > 0)
                    {
                        string message = "کد رنگ تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            else
            {
                // Edit mode excludes the row whose code equals the record's stored code, so the
                // record being edited is not reported as a duplicate of itself.
                IList<ProductColorDTO> sameNameColors = m_ProductColorDA.FindDTO(" where ProductColorCode <> '" + ProductColor_Data.ProductColorCode.Replace("'", "''") + "'" +
                    " AND ProductColorName='" + textBox_ProductColorName.Text.Replace("'", "''") + "'");
                if (sameNameColors.Count > 0)
                {
                    string message = "نام رنگ تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK) canSave = true;
                    else canSave = false;
                }
                if (canSave)
                {
                    IList<ProductColorDTO> sameCodeColors = m_ProductColorDA.FindDTO(" where ProductColorCode <> '" + ProductColor_Data.ProductColorCode.Replace("'", "''") + "'" + " AND ProductColorCode='" + textBox_ProductColorCode.Text.Replace("'", "''") + "'");
                    if (sameCodeColors.Count > 0)
                    {
                        string message = "کد رنگ تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            // Reached with canSave false only when the user declined the duplicate-name prompt. In
            // that case nothing is written.
            if (canSave)
            {

                ProductColor_Data.ProductColorName = SafeFarsiStr(textBox_ProductColorName.Text);
                ProductColor_Data.ProductColorCode = SafeFarsiStr(textBox_ProductColorCode.Text);
   
                if (NewMode)
                {
                    m_ProductColorDA.Insert(ProductColor_Data);
                }
                else
                {
                    // A nonzero NetWorkCode shows the message that another user changed this colour. The
                    // rest of the save (list refresh, form reset) still runs.
                    int NetWorkCode = 0;
                    m_ProductColorDA.Update(ProductColor_Data,out NetWorkCode);
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                        "لطفا فرم را بسته و جهت اصلاح رنگ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form goes back to new-entry mode, so the next save from
                    // the cleared form inserts.
                    NewMode = true;
                }

                // Rebinds the grid with the list's current filter (myWhereStr), sort column
                // (ColumnSearch) and direction (_SortMode), so the saved row appears where the
                // list would show it.
                ProductColorList.dv.DataSource = m_ProductColorDA.FindDTO(ProductColorList.myWhereStr + " Order by " +
                  ProductColorList.ColumnSearch + ProductColorList._SortMode);

                // Linear scan for the saved code, which then selects that row and scrolls it to
                // the top. If the filter excludes the saved row, no row matches and the selection
                // stays as the rebind left it.
                for (int i = 0; i < ProductColorList.dv.RowCount; i++)
                {
                    if (Convert.ToString(ProductColorList.dv.Rows[i].Cells["ProductColorCode"].Value) == ProductColor_Data.ProductColorCode)
                    {
                        ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[i].Cells[ProductColorList.ColumnSearch];
                        ProductColorList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

                // A fresh ProductColorDATA keeps the next insert from reusing the object that was
                // just saved.
                ClearMyForm();
                ProductColor_Data = new ProductColorDATA();
                textBox_ProductColorName.Select();
            }
            
        }

        /// <summary>
        /// Clears the error mark only once the text is non-empty; emptying the box again does not
        /// set a new mark.
        /// </summary>
        private void textBox_ProductColorName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductColorName.Text.Trim() != "")
            errorProvider1.SetError(textBox_ProductColorName, "");
        }

        private void textBox_ProductColorCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductColorCode.Text.Trim() != "")
            errorProvider1.SetError(textBox_ProductColorCode, "");

        }

        /// <summary>
        /// Enter moves focus from the name box to the code box.
        /// </summary>
        private void textBox_ProductColorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_ProductColorCode.Select();
            }

        }

        /// <summary>
        /// Enter only focuses the save button; it does not click it.
        /// </summary>
        private void textBox_ProductColorCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }

        }

        /// <summary>
        /// Only digit characters and backspace (char 8) reach the box. char.IsNumber also accepts
        /// digits from other scripts.
        /// </summary>
        private void textBox_ProductColorCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }

        /// <summary>
        /// Same validation, padding, duplicate checks and save as uiButton1_Click. The difference
        /// is that this one closes the form after saving instead of resetting it. After any
        /// validation stop or a declined prompt, the form stays open.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textBox_ProductColorName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductColorName, "لطفا نام رنگ را وارد کنید");
                return;
            }
            if (textBox_ProductColorCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_ProductColorCode, "لطفا کد رنگ را وارد کنید");
                return;
            }


            if (textBox_ProductColorCode.Text.Trim().Length == 1)
            {
                textBox_ProductColorCode.Text = "00" + textBox_ProductColorCode.Text;

            }
            else if (textBox_ProductColorCode.Text.Trim().Length == 2)
            {
                textBox_ProductColorCode.Text = "0" + textBox_ProductColorCode.Text;
            }

            bool canSave = true;
            if (NewMode)
            {
                IList<ProductColorDTO> sameNameColors = m_ProductColorDA.FindDTO(" where ProductColorName='" + textBox_ProductColorName.Text.Replace("'", "''") + "'");
                if (sameNameColors.Count > 0)
                {
                    string message = "نام رنگ تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK) canSave = true;
                    else canSave = false;
                }
                if (canSave)
                {
                    IList<ProductColorDTO> sameCodeColors = m_ProductColorDA.FindDTO(" where ProductColorCode='" + textBox_ProductColorCode.Text.Replace("'", "''") + "'");
                    if (sameCodeColors.Count > 0)
                    {
                        string message = "کد رنگ تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            else
            {
                IList<ProductColorDTO> sameNameColors = m_ProductColorDA.FindDTO(" where ProductColorCode <> '" + ProductColor_Data.ProductColorCode.Replace("'", "''") + "'" +
                    " AND ProductColorName='" + textBox_ProductColorName.Text.Replace("'", "''") + "'");
                if (sameNameColors.Count > 0)
                {
                    string message = "نام رنگ تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK) canSave = true;
                    else canSave = false;
                }
                if (canSave)
                {
                    IList<ProductColorDTO> sameCodeColors = m_ProductColorDA.FindDTO(" where ProductColorCode <> '" + ProductColor_Data.ProductColorCode.Replace("'", "''") + "'" + " AND ProductColorCode='" + textBox_ProductColorCode.Text.Replace("'", "''") + "'");
                    if (sameCodeColors.Count > 0)
                    {
                        string message = "کد رنگ تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            if (canSave)
            {

                ProductColor_Data.ProductColorName = SafeFarsiStr(textBox_ProductColorName.Text);
                ProductColor_Data.ProductColorCode = SafeFarsiStr(textBox_ProductColorCode.Text);

                if (NewMode)
                {
                    m_ProductColorDA.Insert(ProductColor_Data);
                }
                else
                {
                    int NetWorkCode = 0;
                    m_ProductColorDA.Update(ProductColor_Data,out NetWorkCode);
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                        "لطفا فرم را بسته و جهت اصلاح رنگ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }

                ProductColorList.dv.DataSource = m_ProductColorDA.FindDTO(ProductColorList.myWhereStr + " Order by " +
                  ProductColorList.ColumnSearch + ProductColorList._SortMode);

                for (int i = 0; i < ProductColorList.dv.RowCount; i++)
                {
                    if (Convert.ToString(ProductColorList.dv.Rows[i].Cells["ProductColorCode"].Value) == ProductColor_Data.ProductColorCode)
                    {
                        ProductColorList.dv.CurrentCell = ProductColorList.dv.Rows[i].Cells[ProductColorList.ColumnSearch];
                        ProductColorList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // The grid has already been rebound and repositioned by this point, so the list
                // shows the saved row after the form closes.
                this.Close();
            }

        }
    }
}
