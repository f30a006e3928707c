/*
 * Lets the user add a new warehouse or edit an existing one, and keeps the shared warehouse grid
 * `AnbarList.dv` in step with what was saved. The constructor that is given a record fills the
 * fields and starts in update mode. The other constructor starts in new mode with an empty record.
 * `Save` checks the name, warns about duplicates, and inserts or updates through `AnbarDA`. It
 * then reloads the grid and reselects the saved row. The navigation buttons move the grid's
 * current row and reload that warehouse, so `NewMode` and `Anbar_Data` always describe the record
 * the next save will write.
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
    /// معرفی و اصلاح انبار ، از لیست انبارها باز می شود
    /// </summary>
    public partial class AnbarForm : BaseForm1
    {
        /// <summary>
        /// The record that `Save` writes into. It is replaced when the user navigates and after
        /// save-and-new.
        /// </summary>
        public AnbarDATA Anbar_Data;
        private AnbarDA m_AnbarDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع انبار جدید ایجاد می گردد
        public AnbarForm()
        {
            InitializeComponent();
            NewMode = true;
            m_AnbarDA = new AnbarDA();
            Anbar_Data = new AnbarDATA();
            this.Text = "معرفی انبار";
            textBox_AnbarName.Select();
        }

        //دراین تابع انبار ارسالی اصلاح می گردد
        public AnbarForm(AnbarDATA myAnbar)
        {
            InitializeComponent();
            NewMode = false;
            m_AnbarDA = new AnbarDA();
            Anbar_Data = myAnbar;
            this.Text = "اصلاح انبار";
            // Edit mode shows the passed record's stored values before the name box takes focus.
            FillForm(Anbar_Data);
            textBox_AnbarName.Select();
        }

        private void FillForm(AnbarDATA myAnbar)
        {
            textBox_AnbarName.Text = myAnbar.AnbarName;
            textBox_AnbarAddress.Text = myAnbar.AnbarAddress;
            textBox_Description.Text = myAnbar.Description;
        }

        private void ClearMyForm()
        {
            textBox_AnbarName.Text = "";
            textBox_AnbarAddress.Text = "";
            textBox_Description.Text = "";
        }

        #region نویگیشن
        // Going to a row of the list loads that warehouse again by its id, and the next save updates it.
        private void GoToRow(int rowIndex)
        {
            NewMode = false;
            // Moving the current cell also moves `CurrentRow`, which the Next and Previous
            // handlers read for their next step.
            AnbarList.dv.CurrentCell = AnbarList.dv.Rows[rowIndex].Cells[AnbarList.ColumnSearch];
            int AnbarId = Convert.ToInt32(AnbarList.dv.CurrentRow.Cells["AnbarId"].Value);
            // The record is fetched again by id, so the form edits stored data rather than the
            // grid's row values.
            Anbar_Data = m_AnbarDA.GetById(AnbarId);
            FillForm(Anbar_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AnbarList.dv.RowCount > 0)
                GoToRow(AnbarList.dv.RowCount - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // This stops at the last row: with 3 rows and current index 2, 2 < 2 is false, so
            // nothing moves.
            if (AnbarList.dv.CurrentRow != null && AnbarList.dv.CurrentRow.Index < AnbarList.dv.RowCount - 1)
                GoToRow(AnbarList.dv.CurrentRow.Index + 1);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AnbarList.dv.CurrentRow != null && AnbarList.dv.CurrentRow.Index > 0)
                GoToRow(AnbarList.dv.CurrentRow.Index - 1);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AnbarList.dv.RowCount > 0)
                GoToRow(0);
        }
        #endregion

        /// <summary>
        /// Saves the warehouse; returns false when nothing was saved (an empty name, or a repeated
        /// name the user did not confirm). The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            // Trimming makes a name of only spaces count as empty. The error mark stays until the
            // name handler sees non-blank text.
            if (textBox_AnbarName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_AnbarName, "لطفا نام انبار را وارد کنید");
                return false;
            }

            //اگر نام انبار وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            string name = SafeFarsiStr(textBox_AnbarName.Text);
            // In new mode any warehouse with the same name counts as a duplicate. In edit mode the
            // record's own row is excluded: editing id 5 named "A" clashes with id 7 named "A",
            // but not with itself.
            IList<AnbarDTO> lstAnbar = m_AnbarDA.FindDTO("");
            if (lstAnbar.Any(a => a.AnbarName == name && (NewMode || a.AnbarId != Anbar_Data.AnbarId)))
            {
                string message = "نام انبار تكراري است . آيا ثبت شود ؟";
                // Only OK continues. Any other result leaves the form unchanged and returns false.
                if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    return false;
            }

            // In edit mode `id` stays the record's own id. A new record takes the id returned by
            // `Insert`. This id is used to find the row again after the reload.
            int id = Anbar_Data.AnbarId;
            Anbar_Data.AnbarName = name;
            Anbar_Data.AnbarAddress = SafeFarsiStr(textBox_AnbarAddress.Text);
            Anbar_Data.Description = SafeFarsiStr(textBox_Description.Text);
            if (NewMode)
            {
                id = m_AnbarDA.Insert(Anbar_Data);
            }
            else
            {
                int Err = 0;
                m_AnbarDA.Update(Anbar_Data, out Err);
                // A nonzero `Err` only shows the message. `Save` still goes on to reload the list
                // and return true.
                if (Err != 0)
                {
                    MessageBox.Show("انبار مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح انبار ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form returns to new mode, so the next save inserts.
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست انبارها مجددا پر می شود
            if (AnbarList.dv != null)
            {
                // The grid is reloaded with the list's own filter, sort column and sort direction,
                // so its view is kept.
                AnbarList.dv.DataSource = m_AnbarDA.FindDTO(AnbarList.myWhereStr + " order by " + AnbarList.ColumnSearch + AnbarList._SortMode);
                for (int i = 0; i < AnbarList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(AnbarList.dv.Rows[i].Cells["AnbarId"].Value) == id)
                    {
                        AnbarList.dv.CurrentCell = AnbarList.dv.Rows[i].Cells[AnbarList.ColumnSearch];
                        // The saved row is scrolled into view as well as selected.
                        AnbarList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open, cleared for the next warehouse.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // A fresh record keeps the next insert from reusing the object just saved.
                Anbar_Data = new AnbarDATA();   //مهم
                textBox_AnbarName.Select();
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

        private void textBox_AnbarName_TextChanged(object sender, EventArgs e)
        {
            // The name error is cleared only once real text is typed. Blank edits leave it
            // showing.
            if (textBox_AnbarName.Text.Trim() != "")
                errorProvider1.SetError(textBox_AnbarName, "");
        }

        private void textBox_AnbarName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus in a chain: name, then address, then description, then the
            // save-and-new button.
            if (e.KeyCode == Keys.Enter)
                textBox_AnbarAddress.Select();
        }

        private void textBox_AnbarAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textBox_Description.Select();
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }
    }
}
