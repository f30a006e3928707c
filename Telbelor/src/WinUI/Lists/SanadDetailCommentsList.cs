/*
 * Shows a searchable, sortable grid of sanad detail comments and lets the user add, edit, delete
 * and pick one; every change ends by reloading the grid. Each reload passes FindDTO the same
 * string built from three fields: the filter myWhereStr, the column ColumnSearch and the direction
 * _SortMode. Handlers therefore change those fields first and then requery. Two search boxes share
 * the grid: the starts-with box only moves the current cell within the loaded rows, while the
 * contains box turns myWhereStr into a LIKE filter and queries again. Column widths and window
 * geometry are kept per user through m_SetupNetDA under name keys, and the contains text is static
 * so it carries into the next instance of this form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
namespace Telbelor.WinUI.Lists
{
    public partial class SanadDetailCommentsList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Static so that Load can put back the contains text typed in an earlier instance;
        /// textBox_Contain_TextChanged keeps it current.
        /// </summary>
        public static string _ContainText = "";
        SanadDetailCommentsDA m_SanadDetailCommentDA;
        /// <summary>
        /// Public and filled by uiButton1_Click with the record of the current row, so it can be
        /// read from outside the form.
        /// </summary>
        public SanadDetailCommentDATA mySanadDetailCommentData;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Always " ASC " or " DESC " with spaces on both sides, so it can be appended straight
        /// after the column name.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// The always-true (1=1) lets a condition be appended with AND without checking whether one
        /// is already there.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Serves as the ORDER BY column, the LIKE filter column and the starts-with match column
        /// at once; a header click replaces it with the clicked column's Name.
        /// </summary>
        string ColumnSearch = "SanadDetailComment";

        public SanadDetailCommentsList()
        {
            // Must run first, because every following step uses the grid, labels and buttons it
            // creates.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_SanadDetailCommentDA = new SanadDetailCommentsDA();
            mySanadDetailCommentData = new SanadDetailCommentDATA();
            // The first query string is " Where (1=1)  order by  SanadDetailComment ASC ", built
            // from the three field defaults.
            dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
            // These names must match the columns that FindDTO returns; indexing Columns by a name
            // that is absent throws.
            dataGridView1.Columns["SanadDetailCommentId"].Visible = false;
            dataGridView1.Columns["SanadDetailComment"].HeaderText = "توضيح سطري سند";


            // The stored entries are matched below by comparing each entry's Name with the list
            // key followed by a column name.
            IList<Telbelor.Model.DTO.ListColumnDTO> myList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSanadDetailCommentsList");
            // With nothing stored, a width of 100 is saved for the SanadDetailComment column only;
            // the width shown in the grid is not changed here.
            if (myList.Count == 0)
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    if (dataGridView1.Columns[i].Name == "SanadDetailComment")
                    {
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSanadDetailCommentsList" + dataGridView1.Columns[i].Name, 100);
                    }
                }
            }
            else
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    for (int j = 0; j < myList.Count; j++)
                    {
                        // For the SanadDetailComment column the key compared is
                        // "ColSanadDetailCommentsListSanadDetailComment", the same key
                        // dataGridView1_ColumnWidthChanged writes; the break keeps the first
                        // matching entry.
                        if ("ColSanadDetailCommentsList" + dataGridView1.Columns[i].Name == myList[j].Name)
                        {
                            dataGridView1.Columns[dataGridView1.Columns[i].Name].Width = myList[j].ColWidth; break;
                        }
                    }
                }
            }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // The pick button works only when there is a row to pick; New and Delete repeat this
            // check after they reload.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }
        private void SanadDetailCommentsList_Load(object sender, EventArgs e)
        {
            textBox_Contain.Text = _ContainText;
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            this.Text = " توضيحات اسناد";
            label_SearchValue.Text = "توضيح سطري سند";
            tabControl1.TabPages[0].Text = "ليست توضيحات";
            // Toolbar items inherited from the base list that this list does not use are hidden.
            Sayer_toolStripButton.Visible = false; toolStripSeparator4.Visible = false; toolStripSeparator5.Visible = false;

            int MyOnLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListLeft");
            int MyOnTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListTop");
            int MyOnHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListHeight");
            int MyOnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListWidth");
            // The saved geometry is applied only when both height and width are positive, so a
            // zero or negative saved size keeps the designer's layout.
            if (MyOnHeight > 0 && MyOnWidth > 0)
            {
                this.Left = MyOnLeft;
                this.Top = MyOnTop;
                this.Height = MyOnHeight;
                this.Width = MyOnWidth;
            }
            // Focus starts in the starts-with box, so typing moves through the grid at once.
            textBox_StartWith.Select();
        }
        /// <summary>
        /// A double-click on a data row runs the same flow as the edit button; clicks on the header
        /// row arrive with RowIndex -1 and are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                if (e.RowIndex != -1)
                {
                    int myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadDetailCommentId"].Value);
                    // The record is read again by id before editing; null means it is no longer
                    // stored, so a message is shown, the grid is reloaded and the method returns.
                    SanadDetailCommentDATA MyData = m_SanadDetailCommentDA.GetById(myId);
                    if (MyData == null)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode); return;
                    }
                    Forms.SanadDetailCommentForm MyForm = new Telbelor.WinUI.Forms.SanadDetailCommentForm(MyData);
                    if (MyForm.ShowDialog() == DialogResult.OK)
                    {
                        MyData = MyForm.mySanadDetailComment_Data;
                        int MyErrorCode = 0;
                        // Update reports its outcome through MyErrorCode; any nonzero code shows
                        // the message about a change made by another user, and the grid is
                        // reloaded after OK whether or not an error occurred.
                        m_SanadDetailCommentDA.Update(MyData, out MyErrorCode);
                        if (MyErrorCode != 0)
                            MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        else
                            if (MyErrorCode == -1)
                                MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    }
                }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // When the database name holds an underscore after its first character, the handler
            // returns without doing anything; Delete makes the same check.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            Telbelor.WinUI.Forms.SanadDetailCommentForm MyForm = new Telbelor.WinUI.Forms.SanadDetailCommentForm();
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                SanadDetailCommentDATA MyData = MyForm.mySanadDetailComment_Data;
                // The insert is followed by a reload, so the new row appears under the current
                // filter and sort order.
                m_SanadDetailCommentDA.Insert(MyData);
                dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // Unlike the double-click path, only CurrentRow is checked here, since no row index
            // comes with a toolbar click.
            if (dataGridView1.CurrentRow != null)
            {
                int myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadDetailCommentId"].Value);
                SanadDetailCommentDATA MyData = m_SanadDetailCommentDA.GetById(myId);
                if (MyData == null)
                {
                    MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode); return;
                }
                Telbelor.WinUI.Forms.SanadDetailCommentForm MyForm = new Telbelor.WinUI.Forms.SanadDetailCommentForm(MyData);
                if (MyForm.ShowDialog() == DialogResult.OK)
                {
                    MyData = MyForm.mySanadDetailComment_Data;
                    int MyErrorCode = 0;
                    m_SanadDetailCommentDA.Update(MyData, out MyErrorCode);
                    if (MyErrorCode != 0)
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    else
                        if (MyErrorCode == -1)
                            MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                }
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            if (dataGridView1.CurrentRow != null)
            {
                int myKey = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadDetailCommentId"].Value);
                // This first lookup avoids asking for confirmation about a record that is already
                // gone.
                SanadDetailCommentDATA MyData = m_SanadDetailCommentDA.GetById(myKey);
                if (MyData == null)
                {
                    MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode); return;
                }
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is read again after confirmation because another user may remove
                    // it while the dialog is open.
                    MyData = m_SanadDetailCommentDA.GetById(myKey);
                    if (MyData == null)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode); return;
                    }
                    m_SanadDetailCommentDA.Delete(myKey);
                    dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Each header click flips the direction whatever the column: after sorting A ascending,
        /// clicking B sorts B descending. The click also makes the clicked column the search
        /// column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the filter is rebuilt for the new column; otherwise it is reset to
            // no filter. Single quotes in the result of SafeFarsiStr are doubled so they stay
            // inside the SQL string literal.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Only stores the selected record in mySanadDetailCommentData; nothing in this handler
        /// closes the form.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                mySanadDetailCommentData = m_SanadDetailCommentDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadDetailCommentId"].Value));
        }
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // Reloads with the current myWhereStr, so a contains filter set earlier still
                // narrows the rows before the starts-with jump.
                dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Rows are scanned from the top and the first cell whose text starts with
                        // the trimmed, SafeFarsiStr-processed input wins; the row is also scrolled
                        // to the top of the view.
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i; break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// With empty text nothing happens, so the previous filter and rows stay in place.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
                dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Each keystroke rescans the loaded rows without querying; when no row matches, the
        /// current cell does not move.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i; break;
                }
            }
        }
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to uiButton1 and sends a space, which presses the focused button
            // and so runs uiButton1_Click.
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
                SendKeys.Send(" ");
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Up and Down are marked handled so the text box does not act on them; they
                    // instead move the grid's current cell one row, and nothing moves past the
                    // first or last row.
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }
        private void SanadDetailCommentsList_Resize(object sender, EventArgs e)
        {
            // Resets the splitter on every resize, replacing the 297 set in the designer with 291.
            splitContainer1.SplitterDistance = 291;
        }
        private void SanadDetailCommentsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Written under the same four keys that Load reads, so the next opening restores this
            // position and size.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailCommentsListWidth", this.Width);
        }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saved under the list key plus the column name, the same key the constructor looks
            // for when it restores widths.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSanadDetailCommentsList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Keeps the static copy in step with the box, so it holds the latest text when a new
        /// instance loads.
        /// </summary>
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            // Enter with text applies the contains filter and returns focus to the starts-with
            // box; Enter on an empty box leaves the filter unchanged.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like " + "'%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%'" + ") ";
                dataGridView1.DataSource = m_SanadDetailCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }
    }
}
