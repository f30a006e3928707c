/*
 * Adds and edits menu categories and keeps the static grid PPC_ProductMenuCategoryList.dv in step.
 * Navigation moves the grid's current cell and reloads that row from the database by id. Save
 * writes the controls into PPC_ProductMenuCategory_Data, inserts or updates it, then requeries the
 * grid with the list's filter and sort and reselects the saved row. NewMode decides insert or
 * update: it is true after the parameterless constructor and after each update, and false after
 * the editing constructor and after navigation.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی دسته منوی کالا (دسته های فعال ، به ترتیب شماره ، در منوی فروش نمایش داده می شوند) (PPC_ProductMenuCategoryList): one form adds (parameterless constructor) and edits (constructor taking a
    /// record). The navigation buttons move the shared grid PPC_ProductMenuCategoryList.dv and reload each record from the
    /// database by its id.
    /// </summary>
    public partial class PPC_ProductMenuCategoryForm : BaseForm1
    {
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        public PPC_ProductMenuCategoryDATA PPC_ProductMenuCategory_Data;
        private bool _Error = false;
        private Boolean NewMode;

        public PPC_ProductMenuCategoryForm()
        {
            InitializeComponent();
            NewMode = true;
            PPC_ProductMenuCategory_Data = new PPC_ProductMenuCategoryDATA();
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            this.Text = "معرفی دسته";
            checkBox_IsActive.Checked = true;
            this.textBox_CategoryName.Select();
        }

        public PPC_ProductMenuCategoryForm(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategoryDATA)
        {
            InitializeComponent();
            NewMode = false;
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            PPC_ProductMenuCategory_Data = myPPC_ProductMenuCategoryDATA;
            this.Text = "اصلاح دسته";
            checkBox_IsActive.Checked = true;
            FillForm(this.PPC_ProductMenuCategory_Data);
            this.textBox_CategoryName.Select();
        }

        /// <summary>
        /// Only the visible fields are copied; the id stays in PPC_ProductMenuCategory_Data, which
        /// Save reuses for the update.
        /// </summary>
        private void FillForm(PPC_ProductMenuCategoryDATA myPPC_ProductMenuCategoryDATA)
        {
            textBox_CategoryName.Text = myPPC_ProductMenuCategoryDATA.CategoryName;
            integerUpDown_CategoryOrder.Value = myPPC_ProductMenuCategoryDATA.CategoryOrder;
            checkBox_IsActive.Checked = myPPC_ProductMenuCategoryDATA.IsActive;
        }

        /// <summary>
        /// Resets the controls to new-record defaults (active, order 0); the caller also replaces
        /// the data object.
        /// </summary>
        private void ClearMyForm()
        {
            this.textBox_CategoryName.Text = "";
            integerUpDown_CategoryOrder.Value = 0;
            checkBox_IsActive.Checked = true;
        }

        private void ShowRecord(int _GridIndex)
        {
            // Any record reached by navigation is edited, so a later save updates it.
            NewMode = false;
            // Setting CurrentCell first moves CurrentRow to the target row, which the next line
            // reads for the id. The record then comes fresh from GetById, not from the grid cells.
            PPC_ProductMenuCategoryList.dv.CurrentCell = PPC_ProductMenuCategoryList.dv.Rows[_GridIndex].Cells[PPC_ProductMenuCategoryList.ColumnSearch];
            PPC_ProductMenuCategory_Data = m_PPC_ProductMenuCategoryDA.GetById(Convert.ToInt32(PPC_ProductMenuCategoryList.dv.CurrentRow.Cells["PPC_ProductMenuCategoryId"].Value));
            FillForm(PPC_ProductMenuCategory_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // Without this guard, Rows[RowCount - 1] would index an empty grid.
            if (PPC_ProductMenuCategoryList.dv.RowCount > 0)
            {
                ShowRecord(PPC_ProductMenuCategoryList.dv.RowCount - 1);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // With 5 rows and the current row at index 4 nothing moves; from index 2,
            // ShowRecord(3) runs.
            if (PPC_ProductMenuCategoryList.dv.CurrentRow != null && PPC_ProductMenuCategoryList.dv.CurrentRow.Index < PPC_ProductMenuCategoryList.dv.RowCount - 1)
            {
                ShowRecord(PPC_ProductMenuCategoryList.dv.CurrentRow.Index + 1);
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            // At index 0, or with no current row, nothing moves.
            if (PPC_ProductMenuCategoryList.dv.CurrentRow != null && PPC_ProductMenuCategoryList.dv.CurrentRow.Index > 0)
            {
                ShowRecord(PPC_ProductMenuCategoryList.dv.CurrentRow.Index - 1);
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PPC_ProductMenuCategoryList.dv.RowCount > 0)
            {
                ShowRecord(0);
            }
        }

        private void textBox_CategoryName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CategoryName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_CategoryName, "");
            }
        }

        /// <summary>
        /// Checks and saves the record; returns false when nothing was saved. A duplicate name of a
        /// new record is only a question. The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            // A blank or whitespace-only name stops the save with an error mark and returns false,
            // so the buttons neither clear nor close the form.
            if (textBox_CategoryName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_CategoryName, "لطفا نام دسته را وارد کنید"); return false; }


            // The check below compares this converted name exactly against every stored category
            // returned by FindDTO with an empty filter, and only for new records.
            string name = SafeFarsiStr(textBox_CategoryName.Text);
            if (NewMode == true && m_PPC_ProductMenuCategoryDA.FindDTO("").Any(s => s.CategoryName == name))
            {
                // Any answer other than OK, such as "خیر" or closing the box, cancels the save.
                if (MsgBox.ShowMessage(0, "نام دسته تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    return false;
                }
            }

            // Keeps the existing id for updates; for inserts it is replaced by the value Insert
            // returns, and that id is then used to find the row in the grid.
            int _ID = PPC_ProductMenuCategory_Data.PPC_ProductMenuCategoryId;
            PPC_ProductMenuCategory_Data.CategoryName = name;
            PPC_ProductMenuCategory_Data.CategoryOrder = integerUpDown_CategoryOrder.Value;
            PPC_ProductMenuCategory_Data.IsActive = checkBox_IsActive.Checked;
            if (NewMode == true)
            {
                _ID = m_PPC_ProductMenuCategoryDA.Insert(PPC_ProductMenuCategory_Data);
            }
            else
            {
                int NetWorkCode = 0;
                // A non-zero NetWorkCode only shows a message; the method still goes on and
                // returns true.
                m_PPC_ProductMenuCategoryDA.Update(PPC_ProductMenuCategory_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                { System.Windows.Forms.MessageBox.Show("دسته بندی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح دسته بندی ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                // After an update the form is in new mode, so the next save without navigating
                // inserts.
                NewMode = true;
            }

            // Refills the grid with the list's own where clause, sort column and sort direction,
            // so the saved row appears where the list would show it.
            PPC_ProductMenuCategoryList.dv.DataSource = m_PPC_ProductMenuCategoryDA.FindDTO(PPC_ProductMenuCategoryList.myWhereStr + " Order by " + PPC_ProductMenuCategoryList.ColumnSearch + PPC_ProductMenuCategoryList._SortMode);
            for (int i = 0; i < PPC_ProductMenuCategoryList.dv.RowCount; i++)
            {
                // If the saved id is not among the filtered rows, no row is reselected.
                if (Convert.ToInt32(PPC_ProductMenuCategoryList.dv.Rows[i].Cells["PPC_ProductMenuCategoryId"].Value) == _ID)
                {
                    PPC_ProductMenuCategoryList.dv.CurrentCell = PPC_ProductMenuCategoryList.dv.Rows[i].Cells[PPC_ProductMenuCategoryList.ColumnSearch];
                    // Scrolls so the reselected row is the first visible one.
                    PPC_ProductMenuCategoryList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another record.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // A fresh object is needed because the saved one still holds the old id and
                // fields; NewMode is already true, so the next save inserts.
                PPC_ProductMenuCategory_Data = new PPC_ProductMenuCategoryDATA();
                this.textBox_CategoryName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // On a failed or refused save the form stays open with the entered values.
            if (Save())
            {
                this.Close();
            }
        }
    }
}
