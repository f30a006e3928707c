/*
 * Adds and edits distribution-center records (a name and a numeric code) and keeps the grid in
 * PakhshCenterList in step with the saved data. The parameterless constructor starts in new mode
 * with a suggested code. The other constructor edits a passed record. The toolbar overrides walk
 * that grid's rows and reload the chosen record by id. Both buttons validate the fields and check
 * the database for duplicates. A duplicate name is only a warning, but a duplicate code blocks the
 * save. They then insert or update, requery the grid and reselect the saved row. NewMode and
 * MyPakhshCenter carry the state between these steps: the confirm button clears the form for
 * another entry, while the other button closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class PakhshCenterForm : BaseForm1
    {
        /// <summary>
        /// The record the buttons save; it is replaced by navigation and, after a save, by a fresh
        /// empty object, so the next save never writes into a record that was already stored.
        /// </summary>
        public PakhshCenterDATA MyPakhshCenter;
        private PakhshCenterDA m_PakhshCenterDA;
        /// <summary>
        /// Chooses between Insert and Update and decides whether the duplicate queries exclude the
        /// record's own id; navigation sets it false and every completed save leaves it true.
        /// </summary>
        private bool NewMode;
        public PakhshCenterForm()
        {
            InitializeComponent();
            m_PakhshCenterDA = new PakhshCenterDA();
            this.Text = "معرفی مرکز پخش";
            NewMode = true;
            MyPakhshCenter = new PakhshCenterDATA();
            // The code field starts with the value the data layer suggests; when that comes back
            // empty, numbering starts at "1".
            textBox_PakhshCenterCode.Text = m_PakhshCenterDA.RetPakhshCenterCode();
            if (textBox_PakhshCenterCode.Text == "")
                textBox_PakhshCenterCode.Text = "1";
            textBox_PakhshCenterName.Select();
        }
        /// <summary>
        /// Edit mode keeps a reference to the caller's object, so the name and code saved later are
        /// written into that same instance.
        /// </summary>
        public PakhshCenterForm(PakhshCenterDATA _MyPakhshCenter)
        {
            InitializeComponent();
            m_PakhshCenterDA = new PakhshCenterDA();
            this.Text = "اصلاح مرکز پخش";
            NewMode = false;
            MyPakhshCenter = _MyPakhshCenter;
            FillForm(MyPakhshCenter);
            textBox_PakhshCenterName.Select();
        }
        /// <summary>
        /// Copies only the two text fields; it changes neither NewMode nor MyPakhshCenter, so
        /// callers must set those themselves.
        /// </summary>
        private void FillForm(PakhshCenterDATA _MyPakhshCenter)
        {
            textBox_PakhshCenterCode.Text = _MyPakhshCenter.PakhshCenterCode;
            textBox_PakhshCenterName.Text = _MyPakhshCenter.PakhshCenterName;
        }
        /// <summary>
        /// Asks the data layer again for a suggested code instead of reusing the value from
        /// construction, with the same fallback to "1".
        /// </summary>
        private void ClearMyForm()
        {
            textBox_PakhshCenterName.Text = "";
            textBox_PakhshCenterCode.Text = m_PakhshCenterDA.RetPakhshCenterCode();
            if (textBox_PakhshCenterCode.Text == "")
                textBox_PakhshCenterCode.Text = "1";
        }
        private void PakhshCenterForm_Load(object sender, EventArgs e)
        {
        }

        #region نویگیشن
        /// <summary>
        /// Needs at least one row; setting CurrentCell moves CurrentRow, which the next line reads
        /// to get the id, and the record is then reloaded from the database with GetById rather
        /// than taken from the grid cells.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PakhshCenterList.dv.RowCount > 0)
            {
                NewMode = false;
                int _OldRowIndex = PakhshCenterList.dv.CurrentRow.Index;
                PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[PakhshCenterList.dv.RowCount - 1].Cells[PakhshCenterList.ColumnSearch];
                int MasirIDYabi = Convert.ToInt32(PakhshCenterList.dv.CurrentRow.Cells["PakhshCenterId"].Value);
                MyPakhshCenter = m_PakhshCenterDA.GetById(MasirIDYabi);
                FillForm(MyPakhshCenter);
            }
        }
        /// <summary>
        /// Moves only when a current row exists and is not the last; with 5 rows and index 4
        /// current, nothing happens and the form keeps its contents and mode.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PakhshCenterList.dv.CurrentRow != null)
            {
                int _OldRowIndex = PakhshCenterList.dv.CurrentRow.Index;
                if (_OldRowIndex < PakhshCenterList.dv.RowCount - 1)
                {
                    NewMode = false;
                    PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[_OldRowIndex + 1].Cells[PakhshCenterList.ColumnSearch];
                    int PakhshCenterIdYabi = Convert.ToInt32(PakhshCenterList.dv.CurrentRow.Cells["PakhshCenterId"].Value);
                    MyPakhshCenter = m_PakhshCenterDA.GetById(PakhshCenterIdYabi);
                    FillForm(MyPakhshCenter);
                }
            }
        }
        /// <summary>
        /// Mirror of Next: row 0 has no predecessor, so at index 0 the click does nothing.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PakhshCenterList.dv.CurrentRow != null)
            {
                int _OldRowIndex = PakhshCenterList.dv.CurrentRow.Index;
                if (_OldRowIndex > 0)
                {
                    NewMode = false;
                    PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[_OldRowIndex - 1].Cells[PakhshCenterList.ColumnSearch];
                    int MasirIDYabi = Convert.ToInt32(PakhshCenterList.dv.CurrentRow.Cells["PakhshCenterId"].Value);
                    MyPakhshCenter = m_PakhshCenterDA.GetById(MasirIDYabi);
                    FillForm(MyPakhshCenter);
                }
            }
        }
        /// <summary>
        /// Same steps as Last, but targets row 0.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (PakhshCenterList.dv.RowCount > 0)
            {
                NewMode = false;
                int _OldRowIndex = PakhshCenterList.dv.CurrentRow.Index;
                PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[0].Cells[PakhshCenterList.ColumnSearch];
                int PakhshCenterIdYabi = Convert.ToInt32(PakhshCenterList.dv.CurrentRow.Cells["PakhshCenterId"].Value);
                MyPakhshCenter = m_PakhshCenterDA.GetById(PakhshCenterIdYabi);
                FillForm(MyPakhshCenter);
            }
        }
        #endregion

        /// <summary>
        /// Checks the name first, then the code; each blank field sets an error icon and returns
        /// before any query, so at most one icon is added per click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_PakhshCenterName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PakhshCenterName, "لطفا نام مرکز پخش را وارد کنید");
                return;
            }
            if (textBox_PakhshCenterCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PakhshCenterCode, "لطفا کد مرکز پخش را وارد کنید");
                return;
            }

            ///چک کردن مقادیر تکراری
            bool can_continue = true;
            // New records are compared with every stored row; an edited record excludes its own id
            // below so that its unchanged name or code is not reported as a duplicate.
            if (NewMode)
            {
                // Single quotes are doubled to fit inside the quoted SQL literal, so O'Neil is
                // sent as O''Neil; the comparison uses the untrimmed text box value.
                IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenter = m_PakhshCenterDA.FindDTO(" where PakhshCenterName='" + textBox_PakhshCenterName.Text.Replace("'", "''") + "'");
                // A matching name only warns: OK keeps can_continue true, and any other answer
                // sets it false, which skips the code check and the save while leaving the form as
                // it is.
                if (All_PakhshCenter.Count > 0)
                {
                    string _MyMessage = "نام مرکز پخش  تكراري است . آيا ثبت شود ؟";
                    DialogResult MyDialogResult;
                    MyDialogResult = MsgBox.ShowMessage(0, _MyMessage, " ","بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (MyDialogResult == DialogResult.OK)
                        can_continue = true;
                    else
                        can_continue = false;
                }
                if (can_continue)
                {
                    // A matching code is a hard stop: after the warning the method returns,
                    // keeping the form and mode unchanged so the user can edit the code.
                    IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenterId = m_PakhshCenterDA.FindDTO(" where PakhshCenterCode='" + textBox_PakhshCenterCode.Text.Replace("'", "''") + "'");
                    if (All_PakhshCenterId.Count > 0)
                    {
                        string _MyMessage = "کد مرکز پخش  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, _MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        can_continue = false;
                        return;
                    }
                }
            }
            else
            {
                // PakhshCenterId is concatenated as a number, giving for example " where
                // PakhshCenterId <> 7 AND PakhshCenterName='…'".
                IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenter = m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + MyPakhshCenter.PakhshCenterId + " AND PakhshCenterName='" + textBox_PakhshCenterName.Text.Replace("'", "''") + "'");
                if (All_PakhshCenter.Count > 0)
                {
                    string _MyMessage = "نام مرکز پخش  تكراري است . آيا ثبت شود ؟";
                    DialogResult MyDialogResult;
                    MyDialogResult = MsgBox.ShowMessage(0, _MyMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (MyDialogResult == DialogResult.OK)
                        can_continue = true;
                    else
                        can_continue = false;
                }
                if (can_continue)
                {
                    IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenterId = m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + MyPakhshCenter.PakhshCenterId + " AND PakhshCenterCode='" + textBox_PakhshCenterCode.Text.Replace("'", "''") + "'");
                    if (All_PakhshCenterId.Count > 0)
                    {
                        string _MyMessage = "کد مرکز پخش  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, _MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        can_continue = false;
                        return;
                    }
                }
            }
            if (can_continue)
            {
                // Starts as the current record's id and, in new mode, is replaced by the id Insert
                // returns; it is used below to find the saved row in the requeried grid.
                int ID = MyPakhshCenter.PakhshCenterId;
                // Both fields pass through SafeFarsiStr and are stored as it returns them, so the
                // stored value can differ from what the duplicate queries above compared.
                MyPakhshCenter.PakhshCenterName = SafeFarsiStr(textBox_PakhshCenterName.Text);
                MyPakhshCenter.PakhshCenterCode = SafeFarsiStr(textBox_PakhshCenterCode.Text);
                if (NewMode)
                {
                    ID = m_PakhshCenterDA.Insert(MyPakhshCenter);
                }
                else
                {
                    int EfectedRows = 0;
                    // Update reports its row count through the out parameter, which decides
                    // whether the message below is shown.
                    m_PakhshCenterDA.Update(MyPakhshCenter, out EfectedRows);
                    if (EfectedRows != 0)
                        System.Windows.Forms.MessageBox.Show("مرکز پخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مرکز پخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    // After an update the form returns to new mode, so the cleared form that
                    // follows produces an insert on the next save.
                    NewMode = true;
                }
                // Requeries with the list's own filter and its sort column and mode, so the grid
                // shows the saved change in the user's current order; rebinding resets the
                // selection, which the loop restores.
                PakhshCenterList.dv.DataSource = m_PakhshCenterDA.FindDTO(PakhshCenterList.myWhereStr + " Order by " + PakhshCenterList.ColumnSearch + PakhshCenterList._SortMode);

                // Linear search by id; when the saved record falls outside the list's filter, no
                // row matches and the selection stays wherever rebinding left it.
                for (int i = 0; i < PakhshCenterList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(PakhshCenterList.dv.Rows[i].Cells["PakhshCenterId"].Value) == ID)
                    {
                        PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[i].Cells[PakhshCenterList.ColumnSearch];
                        // Scrolls the saved row to the top of the visible area as well as
                        // selecting it.
                        PakhshCenterList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

                ///پاک کردن اطلاعات روی فرم
                ClearMyForm();
                 
                // A fresh object, so the next entry inserts a new record instead of reusing the
                // one just saved.
                MyPakhshCenter = new PakhshCenterDATA();
                textBox_PakhshCenterName.Select();
            }
        }
        /// <summary>
        /// Removes the code's error icon once the text is non-blank; clearing the box again does
        /// not bring the icon back until the next save attempt.
        /// </summary>
        private void textBox_PakhshCenterCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_PakhshCenterCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_PakhshCenterCode, "");
            }
        }
        /// <summary>
        /// Same rule for the name field.
        /// </summary>
        private void textBox_PakhshCenterName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_PakhshCenterName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_PakhshCenterName, "");
            }
        }
        /// <summary>
        /// Enter in the code box moves focus to the name box, matching the name-then-code tab
        /// order.
        /// </summary>
        private void textBox_PakhshCenterCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textBox_PakhshCenterName.Select();
        }
        /// <summary>
        /// Enter in the name box only focuses the confirm button; the user presses it to save.
        /// </summary>
        private void textBox_PakhshCenterName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }
        /// <summary>
        /// Same validation, duplicate checks, save and grid refresh as uiButton1_Click, but after a
        /// save it closes the form instead of clearing it; a change to either handler has to be
        /// copied to the other.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_PakhshCenterName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PakhshCenterName, "لطفا نام مرکز پخش را وارد کنید");
                return;
            }
            if (textBox_PakhshCenterCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_PakhshCenterCode, "لطفا کد مرکز پخش را وارد کنید");
                return;
            }

            bool can_continue = true;
            if (NewMode)
            {
                IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenter = m_PakhshCenterDA.FindDTO(" where PakhshCenterName='" + textBox_PakhshCenterName.Text.Replace("'", "''") + "'");
                if (All_PakhshCenter.Count > 0)
                {
                    string _MyMessage = "نام مرکز پخش  تكراري است . آيا ثبت شود ؟";
                    DialogResult MyDialogResult;
                    MyDialogResult = MsgBox.ShowMessage(0, _MyMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (MyDialogResult == DialogResult.OK)
                        can_continue = true;
                    else
                        can_continue = false;
                }
                if (can_continue)
                {
                    IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenterId = m_PakhshCenterDA.FindDTO(" where PakhshCenterCode='" + textBox_PakhshCenterCode.Text.Replace("'", "''") + "'");
                    if (All_PakhshCenterId.Count > 0)
                    {
                        string _MyMessage = "کد مرکز پخش  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, _MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        can_continue = false;
                        return;
                    }
                }
            }
            else
            {
                IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenter = m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + MyPakhshCenter.PakhshCenterId + " AND PakhshCenterName='" + textBox_PakhshCenterName.Text.Replace("'", "''") + "'");
                if (All_PakhshCenter.Count > 0)
                {
                    string _MyMessage = "نام مرکز پخش  تكراري است . آيا ثبت شود ؟";
                    DialogResult MyDialogResult;
                    MyDialogResult = MsgBox.ShowMessage(0, _MyMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    if (MyDialogResult == DialogResult.OK)
                        can_continue = true;
                    else
                        can_continue = false;
                }
                if (can_continue)
                {
                    IList<Telbelor.Model.DTO.PakhshCenterDTO> All_PakhshCenterId = m_PakhshCenterDA.FindDTO(" where PakhshCenterId <> " + MyPakhshCenter.PakhshCenterId + " AND PakhshCenterCode='" + textBox_PakhshCenterCode.Text.Replace("'", "''") + "'");
                    if (All_PakhshCenterId.Count > 0)
                    {
                        string _MyMessage = "کد مرکز پخش  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, _MyMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        can_continue = false;
                        return;
                    }
                }

            }
            // Reached only when the name warning was accepted or no duplicate name was found.
            if (can_continue)
            {
                int ID = MyPakhshCenter.PakhshCenterId;
                MyPakhshCenter.PakhshCenterName = SafeFarsiStr(textBox_PakhshCenterName.Text);
                MyPakhshCenter.PakhshCenterCode = SafeFarsiStr(textBox_PakhshCenterCode.Text);
                if (NewMode)
                {
                    ID = m_PakhshCenterDA.Insert(MyPakhshCenter);
                }
                else
                {
                    int EfectedRows = 0;
                    m_PakhshCenterDA.Update(MyPakhshCenter, out EfectedRows);
                    if (EfectedRows != 0)
                        System.Windows.Forms.MessageBox.Show("مرکز پخش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مرکز پخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    // Set as in uiButton1_Click, although the form closes right after.
                    NewMode = true;
                }
                PakhshCenterList.dv.DataSource = m_PakhshCenterDA.FindDTO(PakhshCenterList.myWhereStr + " Order by " + PakhshCenterList.ColumnSearch + PakhshCenterList._SortMode);
                for (int i = 0; i < PakhshCenterList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(PakhshCenterList.dv.Rows[i].Cells["PakhshCenterId"].Value) == ID)
                    {
                        PakhshCenterList.dv.CurrentCell = PakhshCenterList.dv.Rows[i].Cells[PakhshCenterList.ColumnSearch];
                        PakhshCenterList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

                // Closes only after a save; a declined name warning or a blank field leaves the
                // form open.
                this.Close();
            }
        }
        /// <summary>
        /// Drops every typed character that Char.IsNumber rejects, so only numeric characters reach
        /// the code box from the keyboard.
        /// </summary>
        private void textBox_PakhshCenterCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar))
                e.Handled = true;
        }
    }
}
