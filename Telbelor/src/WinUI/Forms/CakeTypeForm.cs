/*
 * Edits one cake type record, made up of a name and a price added value, through CakeTypeDA, in
 * either new or edit mode as chosen by the constructor. The navigation buttons move the current
 * row of the shared CakeTypeList grid, read that row's CakeTypeId and reload the record into the
 * form. Both save buttons check the name and ask for confirmation when a new record's name already
 * exists. They then insert or update, rebind the list grid with its own filter and sort, and
 * reselect the saved row. uiButton1 then clears the form for another entry, while uiButton2 closes
 * it, and NewMode together with CakeType_Data decides whether a save inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
namespace Telbelor.WinUI.Forms
{
    public partial class CakeTypeForm : BaseForm1
    {
        /// <summary>
        /// Starts in new mode with a blank CakeTypeDATA, so the first save goes through Insert.
        /// </summary>
        public CakeTypeForm()
        {
            InitializeComponent();

            NewMode = true;

            CakeType_Data = new CakeTypeDATA();
            m_CakeTypeDA = new CakeTypeDA();
            m_CommonDA = new CommonDA();
            this.Text = "معرفی نوع کیک";
            textBox_CakeTypeName.Select();
        }

        /// <summary>
        /// Starts in edit mode on the caller's object itself; saving writes the edited name and
        /// price into that same instance before passing it to Update.
        /// </summary>
        public CakeTypeForm(CakeTypeDATA myCakeType)
        {
            InitializeComponent();

            NewMode = false;

            m_CakeTypeDA = new CakeTypeDA();
            CakeType_Data = myCakeType;
            this.Text = "اصلاح نوع کیک";
            FillForm(CakeType_Data);
            textBox_CakeTypeName.Select();
        }

        /// <summary>
        /// Copies the record into the two inputs; the edit constructor and every navigation handler
        /// call it right after loading a record.
        /// </summary>
        void FillForm(CakeTypeDATA myCakeType)
        {
            textBox_CakeTypeName.Text = myCakeType.CakeTypeName;
            this.numericEditBox_PriceAddedValue.Value = myCakeType.PriceAddedValue;
        }

        /// <summary>
        /// Blanks both inputs; uiButton1 calls it after a save so the next entry starts empty.
        /// </summary>
        void ClearMyForm()
        {
            textBox_CakeTypeName.Text = "";
            numericEditBox_PriceAddedValue.Value = 0;

        }
        CakeTypeDA m_CakeTypeDA;
        /// <summary>
        /// The record being edited; its CakeTypeId is both the key used by Update and the id
        /// searched for when reselecting the grid row after a save.
        /// </summary>
        public CakeTypeDATA CakeType_Data;
        /// <summary>
        /// Set by the save handlers when the trimmed name is empty, and cleared again by
        /// TextChanged as soon as non-blank text is typed.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// True means a save calls Insert and false means Update; navigation sets it false and a
        /// completed update sets it back to true.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;

        private void CakeTypeForm_Load(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Jumps to the grid's last row, using the ColumnSearch cell as the current cell, then
        /// loads that row's record by id; the RowCount check keeps an empty grid from being
        /// indexed.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurRow = CakeTypeList.dv.CurrentRow.Index;
                CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[CakeTypeList.dv.RowCount - 1].Cells[CakeTypeList.ColumnSearch];
                int id = Convert.ToInt32(CakeTypeList.dv.CurrentRow.Cells["CakeTypeId"].Value);
                CakeTypeDATA curHead = m_CakeTypeDA.GetById(id);
                CakeType_Data = curHead;
                FillForm(CakeType_Data);
            }
        }
        /// <summary>
        /// Moves down one row only while a current row exists and is not the last; with 5 rows,
        /// index 2 moves to 3 and index 4 stays where it is.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeTypeList.dv.CurrentRow != null)
            {
                int CurRow = CakeTypeList.dv.CurrentRow.Index;
                if (CurRow < CakeTypeList.dv.RowCount - 1)
                {
                    NewMode = false;
                    CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[++CurRow].Cells[CakeTypeList.ColumnSearch];
                    int id = Convert.ToInt32(CakeTypeList.dv.CurrentRow.Cells["CakeTypeId"].Value);
                    CakeTypeDATA curHead = m_CakeTypeDA.GetById(id);
                    CakeType_Data = curHead;
                    FillForm(CakeType_Data);
                }
            }
        }
        /// <summary>
        /// Mirror of Next: it moves up one row, and nothing happens at index 0.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeTypeList.dv.CurrentRow != null)
            {
                int CurRow = CakeTypeList.dv.CurrentRow.Index;
                if (CurRow > 0)
                {
                    NewMode = false;
                    CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[--CurRow].Cells[CakeTypeList.ColumnSearch];
                    int id = Convert.ToInt32(CakeTypeList.dv.CurrentRow.Cells["CakeTypeId"].Value);
                    CakeTypeDATA curHead = m_CakeTypeDA.GetById(id);
                    CakeType_Data = curHead;
                    FillForm(CakeType_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and loads its record, guarded like Last against an empty grid.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurRow = CakeTypeList.dv.CurrentRow.Index;
                CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[0].Cells[CakeTypeList.ColumnSearch];
                int id = Convert.ToInt32(CakeTypeList.dv.CurrentRow.Cells["CakeTypeId"].Value);
                CakeTypeDATA curHead = m_CakeTypeDA.GetById(id);
                CakeType_Data = curHead;
                FillForm(CakeType_Data);
            }

        }

        /// <summary>
        /// Only clears the error; an empty name is flagged by the save buttons, not while typing.
        /// </summary>
        private void textBox_CakeTypeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CakeTypeName.Text.Trim() != "")
            {
                _Error = false;
                this.errorProvider1.SetError(textBox_CakeTypeName, "");
            }
        }

        /// <summary>
        /// Save-and-continue: validates, inserts or updates, refreshes the list, then resets the
        /// form for a new entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_CakeTypeName.Text.Trim() != "")
                _Error = false;
            else
            {
                _Error = true;
                this.errorProvider1.SetError(textBox_CakeTypeName, "لطفا نوع کیک را وارد کنید");
            }


            bool isContinued = true;
            // Fetches rows with exactly this name; each single quote is doubled so a name
            // containing ' still forms a valid literal.
            IList<CakeTypeDTO> hhh = m_CakeTypeDA.FindDTO(" where CakeTypeName='" + textBox_CakeTypeName.Text.Replace("'", "''") + "'");

            // The duplicate prompt appears only for new records, so renaming an existing record to
            // a taken name is not questioned.
            if (hhh.Count > 0 && NewMode)
            {
                string Message = "نوع کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, Message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    isContinued = true;
                else isContinued = false;
            }

            // Saving needs both a non-blank name and no refusal at the duplicate prompt.
            if (_Error == false && isContinued == true)
            {
                // Starts from the current id, which Insert replaces with the new record's id so
                // the search loop below can find the inserted row.
                int cakeTypeId = CakeType_Data.CakeTypeId;
                CakeType_Data.CakeTypeName = SafeFarsiStr(textBox_CakeTypeName.Text);
                CakeType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);

                if (NewMode)
                    cakeTypeId = m_CakeTypeDA.Insert(CakeType_Data);
                else
                {
                    int Wrong;
                    m_CakeTypeDA.Update(CakeType_Data, out Wrong);
                    // A non-zero Wrong from Update only triggers a message box; the grid refresh
                    // and form reset still run afterwards.
                    if (Wrong != 0)
                    {
                        MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع کیک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // Switches back to new mode because the form is about to be cleared and given
                    // a fresh record.
                    NewMode = true;
                }
                // Rebinds the list with its current filter and sort, then scans for the saved id
                // to select that row and scroll it into view.
                CakeTypeList.dv.DataSource = m_CakeTypeDA.FindDTO(CakeTypeList.myWhereStr + " Order by " + CakeTypeList.ColumnSearch + CakeTypeList._SortMode);
                for (int i = 0; i < CakeTypeList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CakeTypeList.dv.Rows[i].Cells["CakeTypeId"].Value) == cakeTypeId)
                    {
                        CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[i].Cells[CakeTypeList.ColumnSearch];
                        CakeTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }



                ClearMyForm();
                // A fresh object, so the next save cannot overwrite the record just saved.
                CakeType_Data = new CakeTypeDATA();
                textBox_CakeTypeName.Select();

            }
        }

        /// <summary>
        /// Same flow as uiButton1, but once the list has been refreshed and the saved row selected,
        /// the form closes.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_CakeTypeName.Text.Trim() != "")
                _Error = false;
            else
            {
                _Error = true;
                this.errorProvider1.SetError(textBox_CakeTypeName, "لطفا نوع کیک را وارد کنید");
            }

            bool isContinued = true;
            IList<CakeTypeDTO> hhh = m_CakeTypeDA.FindDTO(" where CakeTypeName='" + textBox_CakeTypeName.Text.Replace("'", "''") + "'");

            if (hhh.Count > 0 && NewMode)
            {
                string Message = "نوع کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, Message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel
                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    isContinued = true;
                else isContinued = false;
            }

            if (_Error == false && isContinued == true)
            {
                int cakeTypeId = CakeType_Data.CakeTypeId;
                CakeType_Data.CakeTypeName = SafeFarsiStr(textBox_CakeTypeName.Text);
                CakeType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);
                int OldrowsCount = 0;
                int curRow = 0;
                if (NewMode)
                {
                    cakeTypeId = m_CakeTypeDA.Insert(CakeType_Data);
                    OldrowsCount = CakeTypeList.dv.RowCount;
                }
                else
                {
                    int Wrong;
                    m_CakeTypeDA.Update(CakeType_Data, out Wrong);
                    if (Wrong != 0)
                    {
                        MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع کیک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    curRow = CakeTypeList.dv.CurrentRow.Index;
                    NewMode = true;
                }
                CakeTypeList.dv.DataSource = m_CakeTypeDA.FindDTO(CakeTypeList.myWhereStr + " Order by " + CakeTypeList.ColumnSearch + CakeTypeList._SortMode);
                for (int i = 0; i < CakeTypeList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CakeTypeList.dv.Rows[i].Cells["CakeTypeId"].Value) == cakeTypeId)
                    {
                        CakeTypeList.dv.CurrentCell = CakeTypeList.dv.Rows[i].Cells[CakeTypeList.ColumnSearch];
                        CakeTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Closes only after a save has gone through; a blank name or a refused duplicate
                // keeps the form open.
                Close();
            }
        }

        private void numericEditBox_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows minus, plus and space keystrokes so they never reach the price box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;

        }

        /// <summary>
        /// Pressing Enter in the name box moves focus on to the price box.
        /// </summary>
        private void textBox_CakeTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                numericEditBox_PriceAddedValue.Select();
        }
    }
}
