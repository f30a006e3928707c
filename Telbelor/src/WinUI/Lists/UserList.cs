/*
 * Shows the users table in a grid and lets the user add, edit, delete and search users through the
 * UserDA data-access object. Every refresh calls FindDTO with one query string built from the same
 * four fields: the base filter in myWhereStr, the activity filter in WhereSqlIsActive, the sort
 * column in ColumnSearch and the direction in _SortMode. Event handlers change one of these fields
 * and then reload the grid, so the fields are the form's whole filter and sort state. Adding and
 * editing go through modal UserForm dialogs. The selected user is exposed to the caller through
 * the public User_Data field.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;

namespace Telbelor.WinUI.Lists
{
    public partial class UserList : BaseList1
    {
        /// <summary>
        /// Created in each constructor before any radio button is checked, because the activity
        /// handlers query through it as soon as they fire.
        /// </summary>
        UserDA m_UserDA;
        /// <summary>
        /// Filled only by uiButton1_Click with a fresh copy of the selected row's user; stays null
        /// if no row was chosen.
        /// </summary>
        public UserDATA User_Data;
        CommonDA m_CommonDA = null;
        bool _FromModiMiani = false;
        /// <summary>
        /// Serves both as the ORDER BY column and as the grid column that the prefix search
        /// compares against, so it must always name a real grid column.
        /// </summary>
        string ColumnSearch = "UserName";
        /// <summary>
        /// Kept with surrounding spaces because it is concatenated directly after the column name
        /// in the query text.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Base filter that always excludes hidden rows; the (1=1) lets later code append further
        /// AND terms without checking whether a condition already exists.
        /// </summary>
        string myWhereStr = " Where (1=1) AND  (ISNULL(Hidden, 0) = 0) ";
        /// <summary>
        /// Empty until an activity radio button fires; once set it holds a leading AND term, or a
        /// single space for all users.
        /// </summary>
        string WhereSqlIsActive = "";
        public UserList(bool FromModiMiani)
        {
            InitializeComponent();   
            m_UserDA = new UserDA();
            _FromModiMiani = FromModiMiani;
            this.Text = "كاربران";
            tabControl1.TabPages[0].Text = "ليست كاربران";
            // Setting this raises radioButton_IsActive_CheckedChanged, which sets WhereSqlIsActive
            // to active users only and loads the grid once before the next line reloads it.
            radioButton_IsActive.Checked = true;
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            // These column names must match what FindDTO returns; a missing name throws here
            // during construction.
            dataGridView1.Columns["UserId"].Visible = false;
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["UserPassword"].Visible = false;
            dataGridView1.Columns["SuperVisor"].HeaderText = "مدير ؟";
            // _SortMode is still " ASC " at this point, so the label always starts as ascending.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // uiButton1 is enabled only when the initial load returned at least one row; later
            // reloads do not update it.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            label_SearchValue.Text = "نام کاربر";
            textBox_StartWith.Select();
            // This constructor hides panel1 and leaves the toolbar visible; the other constructor
            // does the opposite.
            panel1.Visible = false;
        }
        public UserList(string myChar, bool FromModiMiani)
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            _FromModiMiani = FromModiMiani;
            this.Text = "كاربران";
            tabControl1.TabPages[0].Text = "ليست كاربران";
            radioButton_IsActive.Checked = true;
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["UserId"].Visible = false;
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["UserPassword"].Visible = false;
            dataGridView1.Columns["SuperVisor"].HeaderText = "مدير ؟";
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            // Hides the toolbar, so add, edit and delete remain reachable only by double-clicking
            // a row.
            this.toolStrip1.Visible = false;
            label_SearchValue.Text = "نام کاربر";
            // Appending raises textBox_StartWith_TextChanged, which moves the selection to the
            // first row whose search column starts with myChar.
            textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();
        }
        private void UserList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            // The user-status group is hidden unless the logged-in user has UserStatus or
            // SuperVisor set.
            if (!(HomePage.CurrentUser_Data.UserStatus || HomePage.CurrentUser_Data.SuperVisor))
                uiGroupBox1.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            toolStripSeparator4.Visible = false;
            m_CommonDA = new CommonDA();
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Adding is skipped whenever the database name has an underscore after its first
            // character; Delete_toolStripButton_Click applies the same check.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            UserForm frm = new UserForm(_FromModiMiani);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UserDATA udata = frm.User_Data;
                // The grid is reloaded with the current filter and sort only after the dialog
                // returns OK and the insert has run.
                m_UserDA.Insert(udata);
                dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Shared by the double-click and toolbar edit paths; both callers make sure a current row
        /// exists first.
        /// </summary>
        void Edit()
        {
            int id;
            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UserId"].Value);
            // The user is read again from the database instead of from the grid row, so a user
            // removed elsewhere shows up as null here.
            var _UserDATA = m_UserDA.GetById(id);
            if (_UserDATA == null)
            {
                MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                return;
            }
            if (_UserDATA.SuperVisor == true)//اگر پرسنل یک سوپر وایزر باشد برای ویرایش آن پرسش رمز می شود
            {
                UserPasswordVerifingForm fraactl = new UserPasswordVerifingForm();
                if (fraactl.ShowDialog() == DialogResult.OK)
                {
                    // A supervisor's record opens only when the typed password matches the stored
                    // one; a wrong password shows a warning and nothing is saved.
                    if (fraactl._Password == _UserDATA.UserPassword)
                    {
                        UserForm frm = new UserForm(_UserDATA, _FromModiMiani);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            int RowRoc = 0;
                            // RowRoc comes back from Update; any nonzero value shows the "changed
                            // by another user" message, and the grid is reloaded either way.
                            m_UserDA.Update(frm.User_Data, out RowRoc);
                            if (RowRoc != 0)
                                MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کاربر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                            else if (RowRoc == -1)
                                MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                        }
                    }
                    else
                        MessageBox.Show("رمز صحیح نیست", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                // For a user who is not a supervisor, the editor opens with no password check.
                UserForm frm = new UserForm(_UserDATA, _FromModiMiani);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int RowRoc = 0;
                    m_UserDA.Update(frm.User_Data, out RowRoc);
                    if (RowRoc != 0)
                        MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کاربر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    else if (RowRoc == -1)
                        MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is -1 when the header row is double-clicked, so header clicks never open
            // the editor.
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
                Edit();
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            Edit();
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            if (dataGridView1.CurrentRow != null)
            {
                Int32 UserId = 0;
                UserId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UserId"].Value);
                // The user with id 1 can never be deleted from this form.
                if (UserId == 1)
                {
                    MessageBox.Show("این کاربر را نمی توانید حذف کنید ");
                    return;
                }
                // Deleting the user who is logged in is also refused.
                if (UserId == HomePage.CurrentUser_Data.UserId)
                {
                    MessageBox.Show("شما امکان حذف کاربر جاری یا فعال را ندارید ");
                    return;
                }
                var _UserDATA = m_UserDA.GetById(UserId);
                if (_UserDATA == null)
                {
                    MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The user is read again after confirmation because another user may have
                    // deleted it while the question was on screen.
                    _UserDATA = m_UserDA.GetById(UserId);
                    if (_UserDATA == null)
                    {
                        MessageBox.Show("کاربر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (m_UserDA.Delete(UserId) == true)
                    {
                        // The index is saved before the reload so that a row near the deleted one
                        // can be selected afterwards.
                        int RowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                            label_NoeSortValue.Text = "صعودی";
                        else
                            label_NoeSortValue.Text = "نزولی";
                        int TempRowCount = dataGridView1.RowCount;
                        if (TempRowCount != 0)
                        {
                            // If the last row was deleted, the old index now equals the row count
                            // and would be out of range, so the row above is chosen instead; for
                            // example, deleting index 4 of 5 rows leaves 4 rows and selects index
                            // 3.
                            if (RowIndex == TempRowCount)
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                        }
                    }
                    else
                        MessageBox.Show("اين کاربر را نميتوانيد حذف كنيد");
                }
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            { 
                // Reads the id of the current row and loads that user into User_Data.
                int UserId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["UserId"].Value);
                User_Data = m_UserDA.GetById(UserId);
            }
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when a different column is clicked;
            // from the start, the first click sorts descending.
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the LIKE filter is rebuilt against the newly chosen column, with
            // single quotes doubled in the typed text; otherwise the filter goes back to the base
            // condition.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND  (ISNULL(Hidden, 0) = 0)  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) AND  (ISNULL(Hidden, 0) = 0)  ";
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // Choosing prefix mode drops any contains filter, so all non-hidden rows matching
                // the activity filter are loaded again before the prefix search runs.
                myWhereStr = " Where (1=1) AND  (ISNULL(Hidden, 0) = 0)  ";
                dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr  + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
                // The scan is skipped when the box is empty; otherwise it stops at the first
                // match.
                if (textBox_StartWith.Text.Length > 0)
                    for (int RowNo = 0; RowNo < dataGridView1.RowCount; RowNo++)
                        if (dataGridView1.Rows[RowNo].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[RowNo].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = RowNo;
                            break;
                        }
            }
        }
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Scans rows in order and makes the first row whose search-column text starts with the
            // trimmed input the current cell, scrolled to the top; an empty input matches the
            // first row.
            for (int RowNo = 0; RowNo < dataGridView1.RowCount; RowNo++)
            {
                if (dataGridView1.Rows[RowNo].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowNo].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = RowNo;
                    break;
                }
            }
        }
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contains box leaves the filter and the grid as they are.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND  (ISNULL(Hidden, 0) = 0)  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            }
        }
        private void radioButton_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            // Each switch raises CheckedChanged on both the newly checked and the unchecked
            // button, so every switch runs more than one handler and more than one query.
            if (radioButton_IsActive.Checked == true)
                WhereSqlIsActive = " AND (IsActive = 1 )";
            else
                WhereSqlIsActive = " AND (IsActive = 0 )";
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            textBox_StartWith.Focus();
        }
        private void radioButton_NotActive_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NotActive.Checked == true)
                WhereSqlIsActive = " AND (IsActive = 0 )";
            else
                WhereSqlIsActive = " AND (IsActive = 1 )";
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            textBox_StartWith.Focus();
        }
        private void radioButton_AllUser_CheckedChanged(object sender, EventArgs e)
        {
            // A single space adds no activity condition, so users of every activity state are
            // listed.
            WhereSqlIsActive = " ";
            dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            textBox_StartWith.Focus();
        }
  
        private void UserList_Resize(object sender, EventArgs e)
        {
            // The splitter is reset to this fixed distance on every resize of the form.
            splitContainer1.SplitterDistance = 291;
        }

        private void UserList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt)
            {
                // Ctrl+Alt+L replaces the base filter with one that no longer excludes hidden
                // rows; any other Ctrl+Alt key only reloads with the current filter.
                if (e.KeyCode == Keys.L)
                    myWhereStr = " Where (1=1)  ";
                dataGridView1.DataSource = m_UserDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
            }
        }
    }
}
