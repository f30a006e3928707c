/*
 * Lists meeting subjects in a grid and lets the user search, sort, add, edit, delete and pick one.
 * The grid is always filled by passing m_MeetingSubjectDA.FindDTO a SQL tail built from three
 * static fields: the WHERE text in myWhereStr, then "order by", the column in ColumnSearch and the
 * direction in _SortMode. The search boxes, radio button and column-header clicks rewrite these
 * fields and reload, so each reload keeps the current filter and sort. Because the fields are
 * static, they outlive the form and are shared by every open instance. Window bounds and column
 * widths are stored per user through m_SetupNetDA: they are written on close or resize and read
 * back on load.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class MeetingSubjectList : BaseList1
    {
        /// <summary>
        /// Shared by every instance and kept after the form closes, so a new instance's constructor
        /// queries with whatever column and direction the last one left. _SortMode holds " ASC " or
        /// " DESC " with surrounding spaces, and the comparisons depend on that exact text.
        /// </summary>
        public static string ColumnSearch = "Subject", _SortMode = " ASC ";
        /// <summary>
        /// Holds the record picked through uiButton1_Click, so a caller can read the chosen subject
        /// after the list closes.
        /// </summary>
        public MeetingSubjectDATA MeetingSubject_Data;
        MeetingSubjectDA m_MeetingSubjectDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Static handle to dataGridView1, used by the search-box handlers. FormClosed sets it to
        /// null, so those handlers rely on a live instance having set it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// The always-true "(1=1)" lets each filter append its condition with " AND (...)" and
        /// never has to check whether one came before.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Set to true in the constructor, so a double-click opens the edit dialog and does not
        /// pick a row.
        /// </summary>
        bool DoubleClickIsForEdit;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        public MeetingSubjectList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_MeetingSubjectDA = new MeetingSubjectDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            DoubleClickIsForEdit = true;
            Text = "موضوعها";
            tabControl1.TabPages[0].Text = "ليست موضوعها";
            MeetingSubject_Data = new MeetingSubjectDATA();
            // Loads the grid before Load runs, using the static filter and sort as they currently
            // stand.
            dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
            dataGridView1.Columns["MeetingSubjectId"].Visible = false;
            dataGridView1.Columns["Subject"].HeaderText = "موضوع";
            // Shows the ascending caption for " ASC " and the descending one for any other value.
            if (MeetingSubjectList._SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            dv = dataGridView1;
            // Uses the lower-cased machine name as the key for per-computer defaults.
            string TerminalId = Dns.GetHostName().Trim().ToLower();
            // The per-computer flag decides which search box gets the caret. Sending LEFT puts the
            // caret in the chosen box so typing can start there.
            if (m_MyPcDefaultDA.GetBoolByName(TerminalId, "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }
        private void MeetingSubjectList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "موضوع";
            // Resets the search column to Subject. The grid was already loaded in the constructor
            // with the previous value.
            MeetingSubjectList.ColumnSearch = "Subject";
            textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int MeetingSubjectListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormLeft");
            int MeetingSubjectListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormTop");
            int MeetingSubjectListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormHeight");
            int MeetingSubjectListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormWidth");
            // Bounds are restored only when a saved height and width both exist and are positive.
            // A value of 0 or less means the first run, and the designer size is kept.
            if (MeetingSubjectListFormHeight > 0 && MeetingSubjectListFormWidth > 0)
            {
                this.Left = MeetingSubjectListFormLeft;
                this.Top = MeetingSubjectListFormTop;
                this.Height = MeetingSubjectListFormHeight;
                this.Width = MeetingSubjectListFormWidth;
            }
            // The setting name matches the key dataGridView1_ColumnWidthChanged builds
            // ("MeetingSubjectList" + column name), so a width saved there comes back here.
            int MeetingSubjectListSubject = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListSubject");
            if (MeetingSubjectListSubject > 0)
            { dataGridView1.Columns["Subject"].Width = MeetingSubjectListSubject; }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            MeetingSubjectForm MeetingSubjectFormfrm = new MeetingSubjectForm();
            MeetingSubjectFormfrm.ShowDialog();
            // The grid is not reloaded after the dialog; uiButton1 is enabled only if the grid
            // already has rows.
            if (dataGridView1.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingSubjectId"].Value);
                // Reads the record again from the database before editing. A null result means it
                // is gone, so the grid reloads with the current filter and the method stops.
                MeetingSubjectDATA MeetingSubject_Data2 = m_MeetingSubjectDA.GetById(Id);
                if (MeetingSubject_Data2 == null)
                {
                    MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                    return;
                }
                MeetingSubjectForm MeetingSubjectFormfrm = new MeetingSubjectForm(MeetingSubject_Data2);
                MeetingSubjectFormfrm.ShowDialog();
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingSubjectId"].Value);
                // The first check stops the delete prompt from being shown for a record that is
                // already gone.
                MeetingSubjectDATA MeetingSubject_Data2 = m_MeetingSubjectDA.GetById(Id);
                if (MeetingSubject_Data2 == null)
                {
                    MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Checks again after confirmation, because the record may have been deleted
                    // while the prompt was open.
                    MeetingSubject_Data2 = m_MeetingSubjectDA.GetById(Id);
                    if (MeetingSubject_Data2 == null)
                    {
                        MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                        return;
                    }
                    if (m_MeetingSubjectDA.Delete(Id))
                    {
                        // Saves the position before the reload, then moves the selection to keep
                        // it near the deleted row.
                        int OldRowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                        if (MeetingSubjectList._SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
                        else { label_NoeSortValue.Text = "نزولی"; }
                        int NewRowCount = dataGridView1.RowCount;
                        if (NewRowCount != 0)
                        {
                            // For example, with 5 rows and the last row (index 4) deleted, the new
                            // count is 4. Index 4 would be out of range, so row 3 is selected.
                            // Otherwise the same index now holds the row that followed the deleted
                            // one.
                            if (OldRowIndex == NewRowCount)
                            { dataGridView1.CurrentCell = dataGridView1.Rows[OldRowIndex - 1].Cells[MeetingSubjectList.ColumnSearch]; }
                            else
                            { dataGridView1.CurrentCell = dataGridView1.Rows[OldRowIndex].Cells[MeetingSubjectList.ColumnSearch]; }
                        }
                    }
                    else
                    {
                        // Reached when Delete returns false.
                        MessageBox.Show("اين موضوع را نميتوانيد حذف كنيد");
                    }
                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header double-clicks are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    int Id = 0;
                    Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingSubjectId"].Value);
                    MeetingSubjectDATA MeetingSubject_Data2 = m_MeetingSubjectDA.GetById(Id);
                    if (MeetingSubject_Data2 == null)
                    {
                        MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                        return;
                    }
                    MeetingSubjectForm MeetingSubjectFormfrm = new MeetingSubjectForm(MeetingSubject_Data2);
                    MeetingSubjectFormfrm.ShowDialog();
                }
                else
                {
                    // Pressing uiButton1 by keystroke runs uiButton1_Click, which stores the
                    // current row in MeetingSubject_Data.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, whichever column is clicked. For example,
            // ASC on Subject followed by a click on another column gives DESC on that column.
            if (MeetingSubjectList._SortMode == " ASC ") { MeetingSubjectList._SortMode = " DESC "; } else { MeetingSubjectList._SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            MeetingSubjectList.ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode, the LIKE filter is rebuilt on the newly clicked column. In any
            // other mode, the filter is reset to all rows, which drops an equals filter.
            if (radioButton_Contain.Checked)
            { MeetingSubjectList.myWhereStr = " Where (1=1) AND (" + MeetingSubjectList.ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') "; }
            else
            { MeetingSubjectList.myWhereStr = " Where (1=1) "; }
            dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
            if (MeetingSubjectList._SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            // Focus goes back to the prefix box so typing continues the search.
            textBox_StartWith.Focus();
        }
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Finds the first row, in the current display order, whose search-column text starts
            // with the typed prefix. It selects that row and scrolls it to the top. An empty
            // prefix matches the first row, and no match leaves the selection as it was.
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled before checking which key it is.
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null)
            {
                // Up and Down move the grid selection while focus stays in the text box. The first
                // and last rows are limits, so there is no wrap-around.
                if (dv.CurrentRow.Index < (dv.RowCount - 1))
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            // Enter picks the current row by pressing uiButton1, but only while that button is
            // visible.
            if (e.KeyCode == Keys.Enter && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Reloads the record by id, so MeetingSubject_Data is null if the record was
                // deleted elsewhere.
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingSubjectId"].Value);
                MeetingSubject_Data = m_MeetingSubjectDA.GetById(Id);
            }
        }
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // Switching to prefix mode clears any contains or equals filter so all rows are
                // shown. The existing prefix search then runs again on the reloaded grid.
                MeetingSubjectList.myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box does nothing and keeps the previous filter.
            if (textBox_Contain.Text.Length > 0)
            {
                // Matches rows whose search column contains the text anywhere: the value is
                // wrapped in % on both sides.
                MeetingSubjectList.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
            }
        }
        private void MeetingSubjectList_Resize(object sender, EventArgs e)
        { splitContainer1.SplitterDistance = 291; }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves each width as soon as it changes, under a per-user key built from the column
            // name.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingSubjectList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        private void MeetingSubjectList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingSubjectListFormWidth", this.Width);
            // Clears the static grid handle once this form's settings are saved.
            dv = null;
        }
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Exact-match filter: only rows whose search column equals the typed text are
                // shown.
                MeetingSubjectList.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);
            }
        }
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow navigation works only when the grid has a current row. Enter is checked
            // separately, so it works even on an empty grid.
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < (dv.RowCount - 1))
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Enter runs the same contains search as button_Biyab.
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    MeetingSubjectList.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < (dv.RowCount - 1))
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    // Enter runs the same exact-match search as button_BiyabEqual, and an empty
                    // box keeps the previous filter.
                    MeetingSubjectList.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                    dataGridView1.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
    }
}
