/*
 * Lists SanadComment records in dataGridView1 and lets the user add, edit, delete, sort, seek by
 * prefix and filter by substring. Every reload calls m_SanadCommentDA.FindDTO with one query text,
 * made from myWhereStr, an order by on ColumnSearch and _SortMode. Those three fields are the
 * shared state that the sort and search handlers change before reloading. Edit and delete re-read
 * the row by id first, so a record already removed is reported and the grid reloaded instead of
 * opened. Window placement and column widths are kept per user through m_SetupNetDA, under names
 * joined to the current user's id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Lists
{
    public partial class SanadCommentsList : BaseList1
    {
        #region Fields.

        private SanadCommentDA m_SanadCommentDA;
        /// <summary>
        /// Sort direction, always exactly " ASC " or " DESC " with the spaces, because the label
        /// checks compare against these literal strings and the value is pasted straight after the
        /// column name.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Public, and filled only by uiButton1_Click with a fresh copy of the selected row, so
        /// code outside this form can read the choice after the click.
        /// </summary>
        public SanadCommentDATA mySanadCommentData;
        /// <summary>
        /// Static, so the contain text is shared by every instance and outlives a closed form: the
        /// TextChanged handler stores each keystroke and Load puts it back.
        /// </summary>
        public static string _ContainText = "";
        /// <summary>
        /// Starts as the always-true condition so that filters can be added with " AND (...)"
        /// without checking whether a condition already exists.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Column used for the order by, the LIKE filter and the prefix seek; a header click
        /// replaces it with that column's Name.
        /// </summary>
        private string ColumnSearch = "SanadComment";
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        #endregion Fields.

        #region Constructors

        public SanadCommentsList()
            : base()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_SanadCommentDA = new SanadCommentDA();
            mySanadCommentData = new SanadCommentDATA();
            // First load uses no filter and sorts ascending on SanadComment; the grid's columns
            // exist only after this, so the column lookups below must follow it.
            dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
            dataGridView1.Columns["SanadCommentId"].Visible = false;

            dataGridView1.Columns["SanadComment"].HeaderText = "توضيح كلي سند";
            // Saved widths are rows whose Name is the "ColSanadCommentsList" prefix joined to a
            // column name, for example "ColSanadCommentsListSanadComment".
            IList<ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSanadCommentsList");
            // With no saved rows for this user, only the SanadComment column gets a stored width
            // of 100; the grid's own widths stay for this session.
            if (list.Count == 0)
            {
                // Index starts at 1, so column 0 is neither written here nor sized from settings
                // below.
                for (int myColm = 1; myColm < dataGridView1.ColumnCount; myColm++)
                {
                    if (dataGridView1.Columns[myColm].Name == "SanadComment")
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSanadCommentsList" + dataGridView1.Columns[myColm].Name, 100);
                }
            }
            else
                for (int myColm = 1; myColm < dataGridView1.ColumnCount; myColm++)
                {
                    // Linear match of each grid column against the saved rows; the break stops at
                    // the first row whose name matches.
                    for (int myRow = 0; myRow < list.Count; myRow++)
                    {
                        if ("ColSanadCommentsList" + dataGridView1.Columns[myColm].Name == list[myRow].Name)
                        {
                            dataGridView1.Columns[dataGridView1.Columns[myColm].Name].Width = list[myRow].ColWidth;
                            break;
                        }
                    }
                }
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // uiButton1 is enabled only when there is at least one row to pick; the same check
            // follows each insert and delete.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Restores the contain text, hides toolbar items and the second grid, and applies the
        /// saved window bounds before focus goes to the prefix box.
        /// </summary>
        private void SanadCommentsList_Load(object sender, EventArgs e)
        {
            this.textBox_Contain.Text = _ContainText;
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            this.Text = " توضيحات اسناد";
            label_SearchValue.Text = "توضيح كلي سند";
            this.tabControl1.TabPages[0].Text = "ليست توضيحات";
          
            Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadCommentsListLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadCommentsListtop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadCommentsListHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SanadCommentsListWidth");
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer's size and position stay, and the left and top values are ignored.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft;
                this.Top = myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Double-click on a data row (RowIndex -1 is the header) opens the edit dialog for the
        /// current row; it runs the same steps as Edit_toolStripButton_Click.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                if (e.RowIndex != -1)
                {
                    int sanadCommentId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadCommentId"].Value);
                    // Re-read by id so a row deleted since the grid was loaded is reported and the
                    // grid reloaded instead of opening an empty form.
                    SanadCommentDATA mySanadCommentData = m_SanadCommentDA.GetById(sanadCommentId);
                    if (mySanadCommentData == null)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                        return;
                    }
                    SanadCommentsForm myForm = new SanadCommentsForm(mySanadCommentData);
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        mySanadCommentData = myForm.mySanadComment_Data;
                        int ErrorFlag = 0;
                        // ErrorFlag -1 gets the deleted-by-another-user message, any other nonzero
                        // value the changed-by-another-user message, and 0 none; the grid reloads
                        // in every case.
                        m_SanadCommentDA.Update(mySanadCommentData, out ErrorFlag);
                        if (ErrorFlag == -1)
                        {
                            MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        }
                        else if (ErrorFlag != 0)
                        {
                            MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    }
                }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when SplashForm.myDataBase has an underscore at index 1 or later;
            // one at index 0 gives IndexOf 0 and does not stop the insert.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            SanadCommentsForm myForm = new SanadCommentsForm();
            // Only an OK result inserts; the dialog's mySanadComment_Data is passed to Insert and
            // the grid is reloaded with the current filter and sort.
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                SanadCommentDATA mySanadCommentData = myForm.mySanadComment_Data;
                m_SanadCommentDA.Insert(mySanadCommentData);
                dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int sanadCommentId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadCommentId"].Value);
                SanadCommentDATA mySanadCommentData = m_SanadCommentDA.GetById(sanadCommentId);
                if (mySanadCommentData == null)
                {
                    MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    return;
                }
                SanadCommentsForm myForm = new SanadCommentsForm(mySanadCommentData);


                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    mySanadCommentData = myForm.mySanadComment_Data;
                    int ErrorFlag = 0;
                    m_SanadCommentDA.Update(mySanadCommentData, out ErrorFlag);
                    if (ErrorFlag == -1)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    else if (ErrorFlag != 0)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیحات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                }
            }
        }
        /// <summary>
        /// Same underscore check as New_toolStripButton_Click, then the row is checked, confirmed,
        /// checked again and deleted by id.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            if (dataGridView1.CurrentRow != null)
            {
                int sanadCommentId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadCommentId"].Value);
                SanadCommentDATA mySanadCommentData = m_SanadCommentDA.GetById(sanadCommentId);
                if (mySanadCommentData == null)
                {
                    MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    return;
                }
                DialogResult Result = MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (Result == DialogResult.OK)
                {
                    // Second read after the confirmation, because the row may have been deleted by
                    // someone else while the question was open.
                    mySanadCommentData = m_SanadCommentDA.GetById(sanadCommentId);
                    if (mySanadCommentData == null)
                    {
                        MessageBox.Show("توضیحات مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                        return;
                    }

                    m_SanadCommentDA.Delete(sanadCommentId);
                    dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked: ASC on
        /// SanadComment, then a click on another header, gives DESC on that column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Only in contain mode is the LIKE filter rebuilt for the new column; in prefix mode
            // any previous filter is dropped and all rows return.
            if (this.radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Scans rows from the top and selects and scrolls to the first whose ColumnSearch value
        /// starts with the trimmed text; empty text matches the first row, and no match leaves the
        /// selection as it is.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to uiButton1 and sends a space, which presses the focused button,
            // so Enter picks the current row just like clicking it.
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
                System.Windows.Forms.SendKeys.Send(" ");
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Handled stops the text box from acting on the arrow; the selection moves one
                    // row within the grid's bounds and stays put at the first or last row.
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
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                this.mySanadCommentData = this.m_SanadCommentDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadCommentId"].Value));
            }
        }
        /// <summary>
        /// On switching to prefix mode, reloads with the current myWhereStr, which may still hold a
        /// contain filter, then repeats the prefix seek if text is present.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Applies a substring filter on ColumnSearch; single quotes are doubled so that ab'c
        /// becomes '%ab''c%'. Empty text leaves the previous filter in place.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }
        private void SanadCommentsList_Resize(object sender, EventArgs e)
        {
            // Resizing always puts the splitter back at the fixed distance.
            this.splitContainer1.SplitterDistance = 291;
        }
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = this.textBox_Contain.Text;
        }
        /// <summary>
        /// Saves position and size under per-user names for Load to read back on the next opening.
        /// </summary>
        private void SanadCommentsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadCommentsListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadCommentsListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadCommentsListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadCommentsListWidth", this.Width);
        }
        /// <summary>
        /// Writes the new width as soon as any column changes, under the same prefixed name the
        /// constructor reads.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSanadCommentsList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Arrow keys move the grid selection as in textBox1_KeyDown; Enter with non-empty text
        /// applies the same filter as button_Biyab_Click.
        /// </summary>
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
            if (e.KeyCode == Keys.Return)
                if (this.textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                    dataGridView1.DataSource = m_SanadCommentDA.FindDTO(myWhereStr + " order by  " + ColumnSearch + _SortMode);
                    textBox_StartWith.Select();
                }
        }
        #endregion Methods
    }
}
