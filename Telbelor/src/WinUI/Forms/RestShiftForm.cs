/*
 * Adds or edits a single shift name and keeps the static grid of RestShiftList in step with the
 * database. The constructors set NewMode and the record. Save checks the name, asks before adding
 * a duplicate, then inserts or updates. It then reloads the grid with the list's filter and sort
 * and selects the saved row. The two buttons differ only in whether the form stays open
 * afterwards.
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
    /// معرفی شیفت (RestShiftList): one form adds (parameterless constructor) and edits (constructor
    /// taking a record). The navigation buttons move the shared grid RestShiftList.dv and reload each
    /// record from the database by its id.
    /// </summary>
    public partial class RestShiftForm : BaseForm1
    {
        private RestShiftDA m_RestShiftDA;
        /// <summary>
        /// The record in the form; after a successful save-and-new it is replaced by a new empty
        /// record.
        /// </summary>
        public RestShiftDATA RestShift_Data;
        /// <summary>
        /// True after Save rejects a blank name; false once a non-blank name is typed or checked.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Chooses insert over update in Save and turns on the duplicate check; a navigation step
        /// sets it false and a successful update sets it back to true.
        /// </summary>
        private Boolean NewMode;

        public RestShiftForm()
        {
            InitializeComponent();
            NewMode = true;
            RestShift_Data = new RestShiftDATA();
            m_RestShiftDA = new RestShiftDA();
            this.Text = "معرفی شیفت";
            this.textBox_ShiftName.Select();
        }

        public RestShiftForm(RestShiftDATA myRestShift)
        {
            InitializeComponent();
            NewMode = false;
            m_RestShiftDA = new RestShiftDA();
            RestShift_Data = myRestShift;
            this.Text = "اصلاح شیفت";
            FillForm(this.RestShift_Data);
            this.textBox_ShiftName.Select();
        }

        private void FillForm(RestShiftDATA myRestShift)
        {
            textBox_ShiftName.Text = myRestShift.ShiftName;
        }

        private void ClearMyForm()
        {
            this.textBox_ShiftName.Text = "";
        }

        private void ShowRecord(int _GridIndex)
        {
            NewMode = false;
            // Moving the grid's current cell is what lets Next and Previous read their position
            // from CurrentRow later.
            RestShiftList.dv.CurrentCell = RestShiftList.dv.Rows[_GridIndex].Cells[RestShiftList.ColumnSearch];
            // The record is read again by ShiftId rather than taken from the grid row, so changes
            // saved elsewhere show up.
            int _ID = Convert.ToInt32(RestShiftList.dv.CurrentRow.Cells["ShiftId"].Value);
            RestShift_Data = m_RestShiftDA.GetById(_ID);
            FillForm(RestShift_Data);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestShiftList.dv.RowCount > 0)
            {
                ShowRecord(RestShiftList.dv.RowCount - 1);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Stops at the last row; with 5 rows and index 4 current, Next does nothing.
            if (RestShiftList.dv.CurrentRow != null && RestShiftList.dv.CurrentRow.Index < RestShiftList.dv.RowCount - 1)
            {
                ShowRecord(RestShiftList.dv.CurrentRow.Index + 1);
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            // Stops at index 0.
            if (RestShiftList.dv.CurrentRow != null && RestShiftList.dv.CurrentRow.Index > 0)
            {
                ShowRecord(RestShiftList.dv.CurrentRow.Index - 1);
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestShiftList.dv.RowCount > 0)
            {
                ShowRecord(0);
            }
        }

        private void textBox_ShiftName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ShiftName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_ShiftName, "");
            }
        }

        /// <summary>
        /// Checks and saves the shift; returns false when nothing was saved. A duplicate name of a new
        /// shift is only a question. The list is reloaded and the saved row selected.
        /// </summary>
        private bool Save()
        {
            if (textBox_ShiftName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_ShiftName, "لطفا نام شیفت را وارد کنید"); return false; }

            string name = SafeFarsiStr(textBox_ShiftName.Text);
            // Only new shifts are checked. Every shift is read, and names are compared exactly
            // against the converted text. The user can still accept a duplicate.
            if (NewMode == true && m_RestShiftDA.FindDTO("").Any(s => s.ShiftName == name))
            {
                if (MsgBox.ShowMessage(0, "نام شیفت تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                {
                    return false;
                }
            }

            int _ID = RestShift_Data.ShiftId;
            RestShift_Data.ShiftName = name;
            if (NewMode == true)
            {
                // Insert returns the new ShiftId, which is used below to find the row.
                _ID = m_RestShiftDA.Insert(RestShift_Data);
            }
            else
            {
                int _recordDeleted = 0;
                // A nonzero _recordDeleted shows a message that another user changed the shift,
                // but Save carries on and returns true.
                m_RestShiftDA.Update(RestShift_Data, out _recordDeleted);
                if (_recordDeleted != 0)
                { System.Windows.Forms.MessageBox.Show("شیفت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شیفت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                // After an update the form is in new mode again, so the next save inserts unless
                // navigation loads a record.
                NewMode = true;
            }

            // The query is the list's where clause, then " Order by ", the search column and the
            // sort mode, joined as they are.
            RestShiftList.dv.DataSource = m_RestShiftDA.FindDTO(RestShiftList.myWhereStr + " Order by " + RestShiftList.ColumnSearch + RestShiftList._SortMode);
            // Finds the saved shift by id, makes it current and scrolls it to the top; if the
            // filter hides it, no row is selected here.
            for (int i = 0; i < RestShiftList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(RestShiftList.dv.Rows[i].Cells["ShiftId"].Value) == _ID)
                {
                    RestShiftList.dv.CurrentCell = RestShiftList.dv.Rows[i].Cells[RestShiftList.ColumnSearch];
                    RestShiftList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another shift.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // A new record keeps the next insert from reusing this one's fields.
                RestShift_Data = new RestShiftDATA();
                this.textBox_ShiftName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.Close();
            }
        }
    }
}
