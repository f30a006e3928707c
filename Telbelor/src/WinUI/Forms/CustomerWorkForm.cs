/*
 * Edits one customer-work record (a name plus a digits-only code), either as a new entry or as a
 * change to an existing one, and keeps the rows of Lists.CustomerWorkList.dv in step with it. The
 * constructor chosen sets NewMode, which decides whether a save calls Insert or Update on the
 * form's CustomerWorkDA instance. The inherited toolbar buttons step through the list rows, reload
 * the record by its CustomerWorkId and switch the form to edit mode. Both save buttons validate
 * the text boxes, check for duplicate names and codes through FindDTO, store the record, then
 * rebind the list and reselect the saved row. One then clears the form for another entry; the
 * other closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using DTO = Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class CustomerWorkForm : Forms.BaseForm1
    {
        /// <summary>
        /// Record whose fields are written from the text boxes on save; navigation replaces it with
        /// the row loaded by GetById, and a save that keeps the form open replaces it with a fresh
        /// instance.
        /// </summary>
        public CustomerWorkDATA MyCustomerWork;
        CustomerWorkDA m_CustomerWorkDA;
        bool _Error = false; // flag to catch erroneous user/sys input




        /// <summary>
        /// True means the next save inserts MyCustomerWork; false means it updates the record with
        /// MyCustomerWork.CustomerWorkId.
        /// </summary>
        bool NewMode;

        /// <summary>
        /// New-entry constructor: starts in insert mode with an empty record and pre-fills the code
        /// box from RetCustomerWorkCode.
        /// </summary>
        public CustomerWorkForm()
        {
            InitializeComponent();
            m_CustomerWorkDA = new CustomerWorkDA();
            this.Text = "معرفی نام فعالیت";
            NewMode = true;
            MyCustomerWork = new CustomerWorkDATA();
            textBox_CustomerWorkCode.Text = m_CustomerWorkDA.RetCustomerWorkCode();
            // When RetCustomerWorkCode returns an empty string, the code box falls back to "1", so
            // it never starts empty.
            if (textBox_CustomerWorkCode.Text == "")
            { textBox_CustomerWorkCode.Text = "1"; }
            textBox_CustomerWorkName.Select();
        }
        /// <summary>
        /// Edit constructor: uses the caller's record object itself, shows its code and name, and
        /// saves through Update.
        /// </summary>
        public CustomerWorkForm(CustomerWorkDATA _MyCustomerWork)
        {
            InitializeComponent();
            m_CustomerWorkDA = new CustomerWorkDA();
            this.Text = "اصلاح نام فعالیت";
            NewMode = false;
            MyCustomerWork = _MyCustomerWork;
            FillForm(MyCustomerWork);
            textBox_CustomerWorkName.Select();
        }
        /// <summary>
        /// Copies only the code and name into the text boxes; the id stays on the record object and
        /// is what edit-mode duplicate checks and Update rely on.
        /// </summary>
        private void FillForm(CustomerWorkDATA _MyCustomerWork)
        {
            textBox_CustomerWorkCode.Text = _MyCustomerWork.CustomerWorkCode;
            textBox_CustomerWorkName.Text = _MyCustomerWork.CustomerWorkName;
        }


        /// <summary>
        /// Resets the boxes for the next insert, using the same "1" fallback for the code as the
        /// new-entry constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_CustomerWorkName.Text = "";
            textBox_CustomerWorkCode.Text = m_CustomerWorkDA.RetCustomerWorkCode();
            if (textBox_CustomerWorkCode.Text == "")
            { textBox_CustomerWorkCode.Text = "1"; }

        }
        private void CustomerWorkForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the last row of the list and loads that record for editing; with no rows the
        /// form is left unchanged.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.CustomerWorkList.dv.RowCount > 0)
            {
                NewMode = false;
                int v = Lists.CustomerWorkList.dv.CurrentRow.Index;

                // Setting CurrentCell first makes CurrentRow point at the target row, so the id
                // read on the next line belongs to that row and not to the one selected before.
                Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[Lists.CustomerWorkList.dv.RowCount - 1].Cells[Lists.CustomerWorkList.ColumnSearch];
                int i = Convert.ToInt32(Lists.CustomerWorkList.dv.CurrentRow.Cells["CustomerWorkId"].Value);
                MyCustomerWork = m_CustomerWorkDA.GetById(i);
                FillForm(MyCustomerWork);
            }
        }

        /// <summary>
        /// Moves one row down and loads that record. With RowCount 5 and the current row at index
        /// 3, the check 3 &lt; 4 passes and row 4 is loaded; at index 4 nothing happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.CustomerWorkList.dv.CurrentRow != null)
            {
                int currentRow = Lists.CustomerWorkList.dv.CurrentRow.Index;
                if (currentRow < Lists.CustomerWorkList.dv.RowCount - 1)
                {
                    NewMode = false;
                    Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[currentRow + 1].Cells[Lists.CustomerWorkList.ColumnSearch];
                    int i = Convert.ToInt32(Lists.CustomerWorkList.dv.CurrentRow.Cells["CustomerWorkId"].Value);
                    MyCustomerWork = m_CustomerWorkDA.GetById(i);
                    FillForm(MyCustomerWork);
                }
            }
        }

        /// <summary>
        /// Moves one row up and loads that record; at index 0, or with no current row, nothing
        /// changes.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.CustomerWorkList.dv.CurrentRow != null)
            {
                int currentRow = Lists.CustomerWorkList.dv.CurrentRow.Index;
                if (currentRow > 0)
                {
                    NewMode = false;
                    Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[currentRow - 1].Cells[Lists.CustomerWorkList.ColumnSearch];
                    int i = Convert.ToInt32(Lists.CustomerWorkList.dv.CurrentRow.Cells["CustomerWorkId"].Value);
                    MyCustomerWork = m_CustomerWorkDA.GetById(i);
                    FillForm(MyCustomerWork);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and loads it for editing, in the same order of steps as the last-row
        /// handler.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.CustomerWorkList.dv.RowCount > 0)
            {
                NewMode = false;
                int v = Lists.CustomerWorkList.dv.CurrentRow.Index;

                Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[0].Cells[Lists.CustomerWorkList.ColumnSearch];
                int i = Convert.ToInt32(Lists.CustomerWorkList.dv.CurrentRow.Cells["CustomerWorkId"].Value);
                MyCustomerWork = m_CustomerWorkDA.GetById(i);
                FillForm(MyCustomerWork);
            }
        }

        /// <summary>
        /// Save-and-continue: validates, checks for duplicates, inserts or updates, refreshes the
        /// list, then clears the form for another new entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Empty or whitespace-only fields stop the save and mark the box through
            // errorProvider1; the TextChanged handlers clear that mark once text is typed.
            if (textBox_CustomerWorkName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CustomerWorkName, "لطفا نام فعالیت را وارد کنید");
                return;
            }
            if (textBox_CustomerWorkCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CustomerWorkCode, "لطفا کد نام فعالیت را وارد کنید");
                return;
            }
            bool ss = true;
            if (NewMode)
            {
                // In insert mode every stored row is compared. Single quotes in the name are
                // doubled so that the text stays inside the quoted literal of the where clause.
                IList<DTO.CustomerWorkDTO> arr = m_CustomerWorkDA.FindDTO(" where CustomerWorkName='" + textBox_CustomerWorkName.Text.Replace("'", "''") + "'");
                if (arr.Count > 0)
                {
                    string msg = ("نام فعالیت تكراري است . آيا ثبت شود ؟");
                    // A duplicate name is only a warning: returning DialogResult.OK keeps ss true
                    // and the save goes on; any other answer sets ss false.
                    if (MsgBox.ShowMessage(0, msg, " ",
                     "بله", "خیر", "", MessageBoxButtons.OKCancel,
                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    { ss = true; }
                    else { ss = false; }

                }
                // The code check runs only if the name step did not cancel. A duplicate code
                // always stops the save, with no option to go on.
                if (ss)
                {
                    IList<DTO.CustomerWorkDTO> arr2 = m_CustomerWorkDA.FindDTO(" where CustomerWorkCode='" + textBox_CustomerWorkCode.Text.Replace("'", "''") + "'");
                    if (arr2.Count > 0)
                    {
                        string msg = ("کد نام فعالیت تكراري است . لطفا اصلاح فرمایید");
                        MsgBox.ShowMessage(0, msg, " ",
                         "تایید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        ss = false;
                        return;
                    }
                }
            }
            else
            {
                // In edit mode the record's own id is excluded, so an unchanged name or code does
                // not count as a duplicate. For example, editing id 7 with code "12" is blocked
                // only if some other row, say id 9, also has "12".
                IList<DTO.CustomerWorkDTO> arr = m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + MyCustomerWork.CustomerWorkId + " AND CustomerWorkName='" + textBox_CustomerWorkName.Text.Replace("'", "''") + "'");
                if (arr.Count > 0)
                {
                    string msg = ("نام فعالیت تكراري است . آيا ثبت شود ؟");
                    if (MsgBox.ShowMessage(0, msg, " ",
                     "بله", "خیر", "", MessageBoxButtons.OKCancel,
                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    { ss = true; }
                    else { ss = false; }

                }
                if (ss)
                {
                    IList<DTO.CustomerWorkDTO> arr2 = m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + MyCustomerWork.CustomerWorkId + " AND CustomerWorkCode='" + textBox_CustomerWorkCode.Text.Replace("'", "''") + "'");
                    if (arr2.Count > 0)
                    {
                        string msg = ("کد نام فعالیت تكراري است . لطفا اصلاح فرمایید");
                        MsgBox.ShowMessage(0, msg, " ",
                         "تایید", "", "", MessageBoxButtons.OK,
                         MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        ss = false;
                        return;
                    }
                }
            }



            // ss is false here only when the duplicate-name question was refused; then nothing is
            // stored and the form keeps its text.
            if (ss)
            { 

            // For an edit this is the existing id; for an insert it is replaced by the id Insert
            // returns, and the list refresh below uses it to find the saved row.
            int _CustomerWorkId = MyCustomerWork.CustomerWorkId;
            // Both values pass through SafeFarsiStr before they are stored, so what is saved can
            // differ from the raw box text.
            MyCustomerWork.CustomerWorkName = SafeFarsiStr(textBox_CustomerWorkName.Text);
            MyCustomerWork.CustomerWorkCode = SafeFarsiStr(textBox_CustomerWorkCode.Text);
            if (NewMode)
            {//Add New  
                _CustomerWorkId = m_CustomerWorkDA.Insert(MyCustomerWork);
            }
            else
            {//Edit
                int Versionnew = 0;
                // A nonzero Versionnew from Update only makes the form show a message box; the
                // flow below still runs and the form is cleared.
                m_CustomerWorkDA.Update(MyCustomerWork, out Versionnew);
                if (Versionnew != 0)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // After an edit the form goes back to insert mode, because ClearMyForm below
                // prepares an empty entry with a new code.
                NewMode = true;

            }
            // Rebinds the list with its own current filter (myWhereStr) and sort (ColumnSearch
            // plus _SortMode), so the saved row appears where that ordering puts it.
            Lists.CustomerWorkList.dv.DataSource = m_CustomerWorkDA.FindDTO(Lists.CustomerWorkList.myWhereStr + " Order by " + Lists.CustomerWorkList.ColumnSearch + Lists.CustomerWorkList._SortMode);
            // Finds the saved row by id, makes it current and scrolls it to the top; if the list
            // filter excludes it, no row is selected or scrolled.
            for (int i = 0; i < Lists.CustomerWorkList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(Lists.CustomerWorkList.dv.Rows[i].Cells["CustomerWorkId"].Value) == _CustomerWorkId)
                {
                    Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[i].Cells[Lists.CustomerWorkList.ColumnSearch];
                    Lists.CustomerWorkList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
                // Clears the boxes and replaces MyCustomerWork, so the next save cannot overwrite
                // the record just stored.
                ClearMyForm();
                MyCustomerWork = new CustomerWorkDATA();
                textBox_CustomerWorkName.Select();

            }
        }

        /// <summary>
        /// Save-and-close: the same validation, duplicate checks, store and list refresh as
        /// uiButton1, but the form closes instead of clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_CustomerWorkName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CustomerWorkName, "لطفا نام فعالیت را وارد کنید");
                return;
            }

            if (textBox_CustomerWorkCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CustomerWorkCode, "لطفا کد نام فعالیت را وارد کنید");
                return;
            }

            bool ss = true;
            if (NewMode)
            {
                IList<DTO.CustomerWorkDTO> arr = m_CustomerWorkDA.FindDTO(" where CustomerWorkName='" + textBox_CustomerWorkName.Text.Replace("'", "''") + "'");
                if (arr.Count > 0)
                {
                    string msg = ("نام فعالیت تكراري است . آيا ثبت شود ؟");
                    if (MsgBox.ShowMessage(0, msg, " ",
                        "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    { ss = true; }
                    else { ss = false; }

                }
                if (ss)
                {
                    IList<DTO.CustomerWorkDTO> arr2 = m_CustomerWorkDA.FindDTO(" where CustomerWorkCode='" + textBox_CustomerWorkCode.Text.Replace("'", "''") + "'");
                    if (arr2.Count > 0)
                    {
                        string msg = ("کد نام فعالیت تكراري است . لطفا اصلاح فرمایید");
                        MsgBox.ShowMessage(0, msg, " ",
                            "تایید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        ss = false;
                        return;
                    }
                }
            }
            else
            {
                IList<DTO.CustomerWorkDTO> arr = m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + MyCustomerWork.CustomerWorkId + " AND CustomerWorkName='" + textBox_CustomerWorkName.Text.Replace("'", "''") + "'");
                if (arr.Count > 0)
                {
                    string msg = ("نام فعالیت تكراري است . آيا ثبت شود ؟");
                    if (MsgBox.ShowMessage(0, msg, " ",
                        "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    { ss = true; }
                    else { ss = false; }

                }
                if (ss)
                {
                    IList<DTO.CustomerWorkDTO> arr2 = m_CustomerWorkDA.FindDTO(" where CustomerWorkId <> " + MyCustomerWork.CustomerWorkId + " AND CustomerWorkCode='" + textBox_CustomerWorkCode.Text.Replace("'", "''") + "'");
                    if (arr2.Count > 0)
                    {
                        string msg = ("کد نام فعالیت تكراري است . لطفا اصلاح فرمایید");
                        MsgBox.ShowMessage(0, msg, " ",
                            "تایید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        ss = false;
                        return;
                    }
                }
            }


            if (ss)
            {
           
            int _CustomerWorkId = MyCustomerWork.CustomerWorkId;
            MyCustomerWork.CustomerWorkName = SafeFarsiStr(textBox_CustomerWorkName.Text);
            MyCustomerWork.CustomerWorkCode = SafeFarsiStr(textBox_CustomerWorkCode.Text);
            if (NewMode)
            {//Add New  
                _CustomerWorkId = m_CustomerWorkDA.Insert(MyCustomerWork);
            }
            else
            {//Edit
                int Versionnew = 0;
                m_CustomerWorkDA.Update(MyCustomerWork, out Versionnew);
                if (Versionnew != 0)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // NewMode is reset here as in uiButton1, although the form closes right after.
                NewMode = true;
            }
            Lists.CustomerWorkList.dv.DataSource = m_CustomerWorkDA.FindDTO(Lists.CustomerWorkList.myWhereStr + " Order by " + Lists.CustomerWorkList.ColumnSearch + Lists.CustomerWorkList._SortMode);
            for (int i = 0; i < Lists.CustomerWorkList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(Lists.CustomerWorkList.dv.Rows[i].Cells["CustomerWorkId"].Value) == _CustomerWorkId)
                {
                    Lists.CustomerWorkList.dv.CurrentCell = Lists.CustomerWorkList.dv.Rows[i].Cells[Lists.CustomerWorkList.ColumnSearch];
                    Lists.CustomerWorkList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            // Close runs only inside the ss branch, so a refused duplicate-name question leaves
            // the form open.
            this.Close();
        }
        }

        /// <summary>
        /// Removes the error mark set by a failed save once the name box has non-blank text; blank
        /// text leaves any mark in place.
        /// </summary>
        private void textBox_CustomerWorkName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CustomerWorkName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CustomerWorkName, "");
            }
        }

        private void textBox_CustomerWorkCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CustomerWorkCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CustomerWorkCode, "");
            }
        }

        /// <summary>
        /// Drops every typed character that char.IsNumber rejects, so only digits reach the code
        /// box from the keyboard.
        /// </summary>
        private void textBox_CustomerWorkCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Return in the name box keeps the focus on the name box.
        /// </summary>
        private void textBox_CustomerWorkName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_CustomerWorkName.Select();
            }
        }

        /// <summary>
        /// Return in the code box moves the focus to the name box.
        /// </summary>
        private void textBox_CustomerWorkCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_CustomerWorkName.Select();
            }
        }
    }
}
