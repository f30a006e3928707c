/*
 * Inserts a new relation (Nesbat) or edits an existing one through NesbatDA, keeping the record in
 * Nesbat_Data and choosing insert or update by NewMode. The form works directly on NesbatList's
 * static grid dv and its myWhereStr, ColumnSearch and _SortMode. The navigation buttons move that
 * grid's current row and load the record by its NesbatId. Save checks for an empty or repeated
 * name, writes the record, then reloads the list and reselects the saved row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح نسبت ، از لیست نسبتها باز می شود
    /// </summary>
    public partial class NesbatForm : BaseForm1
    {
        /// <summary>
        /// Holds the record being inserted or edited. It is replaced on navigation and after a
        /// save-and-new, and any fields the form does not show are saved back as they were loaded.
        /// </summary>
        public NesbatDATA Nesbat_Data;
        private NesbatDA m_NesbatDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع نسبت جدید ایجاد می گردد
        public NesbatForm()
        {
            InitializeComponent();
            NewMode = true;
            m_NesbatDA = new NesbatDA();
            Nesbat_Data = new NesbatDATA();
            this.Text = "معرفی نسبت";
            // Gives the name box focus as soon as the form opens.
            textBox_NesbatName.Select();
        }

        //دراین تابع نسبت ارسالی اصلاح می گردد
        public NesbatForm(NesbatDATA myNesbat)
        {
            InitializeComponent();
            NewMode = false;
            m_NesbatDA = new NesbatDA();
            Nesbat_Data = myNesbat;
            this.Text = "اصلاح نسبت";
            FillForm(Nesbat_Data);
            textBox_NesbatName.Select();
        }

        private void FillForm(NesbatDATA myNesbat)
        {
            textBox_NesbatName.Text = myNesbat.NesbatName;
        }

        private void ClearMyForm()
        {
            textBox_NesbatName.Text = "";
        }

        #region نویگیشن
        /// <summary>
        /// Switches the form to edit mode and moves the list's current cell to the given row. It
        /// then reloads the record from the database by that row's NesbatId, so the form shows
        /// stored values rather than grid cells. The navigation handlers rely on NesbatList.dv
        /// being set.
        /// </summary>
        private void GoToRow(int rowIndex)
        {
            NewMode = false;
            NesbatList.dv.CurrentCell = NesbatList.dv.Rows[rowIndex].Cells[NesbatList.ColumnSearch];
            Nesbat_Data = m_NesbatDA.GetById(Convert.ToInt32(NesbatList.dv.CurrentRow.Cells["NesbatId"].Value));
            FillForm(Nesbat_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (NesbatList.dv.RowCount > 0)
                GoToRow(NesbatList.dv.RowCount - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // When there is no current row, or the current row is the last one, nothing happens.
            // Previous behaves the same way at the first row.
            if (NesbatList.dv.CurrentRow != null && NesbatList.dv.CurrentRow.Index < NesbatList.dv.RowCount - 1)
                GoToRow(NesbatList.dv.CurrentRow.Index + 1);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (NesbatList.dv.CurrentRow != null && NesbatList.dv.CurrentRow.Index > 0)
                GoToRow(NesbatList.dv.CurrentRow.Index - 1);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (NesbatList.dv.RowCount > 0)
                GoToRow(0);
        }
        #endregion

        /// <summary>
        /// Saves the relation; false when nothing was saved (an empty name, or a repeated name the
        /// user did not confirm). The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            if (textBox_NesbatName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_NesbatName, "لطفا نام نسبت را وارد کنید");
                return false;
            }

            //اگر نام نسبت وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            string name = SafeFarsiStr(textBox_NesbatName.Text);
            // Every relation is fetched so that the name can be tested in memory. The test is an
            // exact match against the name after SafeFarsiStr.
            IList<NesbatDTO> lstNesbat = m_NesbatDA.FindDTO("");
            // In edit mode the record's own id is excluded. For example, re-saving record 5 under
            // its unchanged name gives no prompt, but choosing a name another record already has
            // does.
            if (lstNesbat.Any(b => b.NesbatName == name && (NewMode || b.NesbatId != Nesbat_Data.NesbatId)))
            {
                if (MsgBox.ShowMessage(0, "نام نسبت تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    return false;
            }

            // In edit mode id is the current record's id; Insert replaces it with the new id.
            // Either way it is used to reselect the saved row in the list below.
            int id = Nesbat_Data.NesbatId;
            Nesbat_Data.NesbatName = name;
            if (NewMode)
            {
                id = m_NesbatDA.Insert(Nesbat_Data);
            }
            else
            {
                int Err = 0;
                // A nonzero Err means the update did not apply because another user changed the
                // record. The message is shown, and Save still goes on to reload the list and
                // return true.
                m_NesbatDA.Update(Nesbat_Data, out Err);
                if (Err != 0)
                {
                    MessageBox.Show("نسبت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نسبت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form is back in insert mode, so the next Save inserts. This
                // is why the save-and-new button replaces Nesbat_Data.
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست نسبتها مجددا پر می شود
            if (NesbatList.dv != null && !NesbatList.dv.IsDisposed)
            {
                // The list is reloaded with its own filter and sort order, so its rows stay as the
                // user arranged them. The loop then selects and scrolls to the row whose NesbatId
                // equals id; if the filter hides that row, the selection is left as the reload set
                // it.
                NesbatList.dv.DataSource = m_NesbatDA.FindDTO(NesbatList.myWhereStr + " order by " + NesbatList.ColumnSearch + NesbatList._SortMode);
                for (int i = 0; i < NesbatList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(NesbatList.dv.Rows[i].Cells["NesbatId"].Value) == id)
                    {
                        NesbatList.dv.CurrentCell = NesbatList.dv.Rows[i].Cells[NesbatList.ColumnSearch];
                        NesbatList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open, cleared for the next relation.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // Without a fresh object the next insert would reuse the saved one, with its id
                // and any other fields it carries.
                Nesbat_Data = new NesbatDATA();   //مهم
                textBox_NesbatName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
                this.Close();
        }

        private void textBox_NesbatName_TextChanged(object sender, EventArgs e)
        {
            // The error is cleared only once the name is non-blank; typing only spaces keeps it.
            if (textBox_NesbatName.Text.Trim() != "")
                errorProvider1.SetError(textBox_NesbatName, "");
        }

        private void textBox_NesbatName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the save-and-new button rather than saving, so a second Enter
            // or a click saves.
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }
    }
}
