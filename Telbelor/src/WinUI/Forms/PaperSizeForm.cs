/*
 * Dialog for entering or editing one paper size (a name and two decimal dimensions), opened from
 * the paper size list and working directly on that list's shared grid. The parameterless
 * constructor starts in insert mode with an empty record, and the other loads the passed record
 * into the controls for editing. The navigation buttons move the shared grid's current row and
 * reload that record by its id, which switches the form to edit mode. Save checks the name and
 * asks before keeping a repeated one. It then inserts or updates through the data-access object,
 * rebinds the grid and selects the saved row.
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
    /// معرفی و اصلاح سایز کاغذ ، از لیست سایزهای کاغذ باز می شود
    /// </summary>
    public partial class PaperSizeForm : BaseForm1
    {
        /// <summary>
        /// The record being edited: the new object from the first constructor, the caller's object
        /// from the second, or the one GoToRow loaded; Save writes the control values into it.
        /// </summary>
        public PaperSizeDATA PaperSize_Data;
        private PaperSizeDA m_PaperSizeDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع سایز کاغذ جدید ایجاد می گردد
        public PaperSizeForm()
        {
            InitializeComponent();
            NewMode = true;
            m_PaperSizeDA = new PaperSizeDA();
            PaperSize_Data = new PaperSizeDATA();
            this.Text = "معرفی سایز کاغذ";
            textBox_PaperSizeName.Select();
        }

        //دراین تابع سایز کاغذ ارسالی اصلاح می گردد
        public PaperSizeForm(PaperSizeDATA myPaperSize)
        {
            InitializeComponent();
            NewMode = false;
            m_PaperSizeDA = new PaperSizeDA();
            // The caller's object is kept as is, so Save changes it in place and the caller sees
            // those changes.
            PaperSize_Data = myPaperSize;
            this.Text = "اصلاح سایز کاغذ";
            FillForm(PaperSize_Data);
            textBox_PaperSizeName.Select();
        }

        private void FillForm(PaperSizeDATA myPaperSize)
        {
            textBox_PaperSizeName.Text = myPaperSize.PaperSizeName;
            numericEditBox_Tool.Value = myPaperSize.Tool;
            numericEditBox_Arz.Value = myPaperSize.Arz;
        }

        private void ClearMyForm()
        {
            textBox_PaperSizeName.Text = "";
            numericEditBox_Tool.Value = 0;
            numericEditBox_Arz.Value = 0;
        }

        #region نویگیشن
        private void GoToRow(int rowIndex)
        {
            NewMode = false;
            // Setting CurrentCell moves the grid's CurrentRow, and the Next and Previous handlers
            // read their position from it.
            PaperSizeList.dv.CurrentCell = PaperSizeList.dv.Rows[rowIndex].Cells[PaperSizeList.ColumnSearch];
            // The record is reloaded by the id in the selected row rather than read from the
            // grid's cells.
            PaperSize_Data = m_PaperSizeDA.GetById(Convert.ToInt32(PaperSizeList.dv.CurrentRow.Cells["PaperSizeId"].Value));
            FillForm(PaperSize_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PaperSizeList.dv.RowCount > 0)
                GoToRow(PaperSizeList.dv.RowCount - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // The upper bound stops at the last row, so Next does nothing there; with 5 rows,
            // index 4 fails the test 4 < 4.
            if (PaperSizeList.dv.CurrentRow != null && PaperSizeList.dv.CurrentRow.Index < PaperSizeList.dv.RowCount - 1)
                GoToRow(PaperSizeList.dv.CurrentRow.Index + 1);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PaperSizeList.dv.CurrentRow != null && PaperSizeList.dv.CurrentRow.Index > 0)
                GoToRow(PaperSizeList.dv.CurrentRow.Index - 1);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PaperSizeList.dv.RowCount > 0)
                GoToRow(0);
        }
        #endregion

        /// <summary>
        /// Saves the paper size; false when nothing was saved (an empty name, or a repeated name the
        /// user did not confirm). The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            // Trim makes a name of only spaces count as empty; the error mark stays until
            // TextChanged sees non-blank text.
            if (textBox_PaperSizeName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PaperSizeName, "لطفا نام سایز کاغذ را وارد کنید");
                return false;
            }

            //اگر نام سایز کاغذ وارد شده تكراري باشد , با اجازه كاربر ثبت مي كند
            string name = SafeFarsiStr(textBox_PaperSizeName.Text);
            IList<PaperSizeDTO> lstPaperSize = m_PaperSizeDA.FindDTO("");
            // In edit mode the record's own id is excluded. When editing id 5 named A4, a match on
            // id 5 does not prompt, but another id 7 also named A4 does.
            if (lstPaperSize.Any(b => b.PaperSizeName == name && (NewMode || b.PaperSizeId != PaperSize_Data.PaperSizeId)))
            {
                if (MsgBox.ShowMessage(0, "نام سایز کاغذ تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                    return false;
            }

            // Edit mode keeps the existing id, and insert mode replaces it with Insert's return,
            // so the grid search below finds the saved row either way.
            int id = PaperSize_Data.PaperSizeId;
            PaperSize_Data.PaperSizeName = name;
            PaperSize_Data.Tool = Convert.ToDecimal(numericEditBox_Tool.Value);
            PaperSize_Data.Arz = Convert.ToDecimal(numericEditBox_Arz.Value);
            if (NewMode)
            {
                id = m_PaperSizeDA.Insert(PaperSize_Data);
            }
            else
            {
                int Err = 0;
                m_PaperSizeDA.Update(PaperSize_Data, out Err);
                if (Err != 0)
                {
                    // The message tells the user the record was changed by another user.
                    MessageBox.Show("سایز کاغذ مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سایز کاغذ ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an update the form is in insert mode, so the next save inserts unless
                // navigation sets edit mode again.
                NewMode = true;
            }

            //بعد از ثبت یا آپدیت اطلاعات لیست سایزهای کاغذ مجددا پر می شود
            if (PaperSizeList.dv != null && !PaperSizeList.dv.IsDisposed)
            {
                // The grid is rebound with the list's own filter, sort column and sort direction,
                // so its order matches what the list showed before.
                PaperSizeList.dv.DataSource = m_PaperSizeDA.FindDTO(PaperSizeList.myWhereStr + " Order by " + PaperSizeList.ColumnSearch + PaperSizeList._SortMode);
                for (int i = 0; i < PaperSizeList.dv.RowCount; i++)
                {
                    // The loop stops at the first row with the saved id, makes it current and
                    // scrolls it to the top.
                    if (Convert.ToInt32(PaperSizeList.dv.Rows[i].Cells["PaperSizeId"].Value) == id)
                    {
                        PaperSizeList.dv.CurrentCell = PaperSizeList.dv.Rows[i].Cells[PaperSizeList.ColumnSearch];
                        PaperSizeList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open, cleared for the next paper size.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // The form gets a new object, so the next insert fills it and not the object just
                // saved.
                PaperSize_Data = new PaperSizeDATA();   //مهم
                textBox_PaperSizeName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The form closes only after a successful save, so failed validation or a declined
            // duplicate keeps the user's input.
            if (Save())
                this.Close();
        }

        private void textBox_PaperSizeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_PaperSizeName.Text.Trim() != "")
                errorProvider1.SetError(textBox_PaperSizeName, "");
        }

        private void textBox_PaperSizeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus through name, length and width to the save-and-continue button, so
            // the user can enter data from the keyboard alone.
            if (e.KeyCode == Keys.Enter)
                numericEditBox_Tool.Select();
        }

        private void numericEditBox_Tool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                numericEditBox_Arz.Select();
        }

        private void numericEditBox_Arz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }
    }
}
