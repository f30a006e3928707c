/*
 * Lists common-status records in a grid and lets the user search, sort, add, edit, delete and pick
 * one. Every query is built the same way, from the shared WHERE text in myWhereStr, then " order
 * by ", then ColumnSearch and _SortMode, and is passed to CommonStatusDA.FindDTO. The three search
 * modes and the header-click sort each rewrite part of that static state and requery. The form's
 * position and size and the name-column width are stored per user through SetupNetDA; they are
 * read back on Load and written on close or resize of a column. When the bottom panel is shown,
 * uiButton1 copies the chosen record into CommonStatus_Data.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Builds on BaseList1, which supplies the grid, search boxes, radio buttons, toolbar and the
    /// handlers overridden here.
    /// </summary>
    public class CommonStatusList : BaseList1
    {


        private System.ComponentModel.IContainer components = null;
        #region Definitions
        /// <summary>
        /// Set by uiButton1_Click to the record of the current row; starts as an empty instance
        /// from the constructor.
        /// </summary>
        public CommonStatusDATA CommonStatus_Data;
        private CommonStatusDA m_CommonStatusDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static alias for dataGridView1, set in the constructor and cleared on close; the search
        /// and key handlers work through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Always true after construction, so a double-click opens the edit dialog; the false
        /// branch would instead press uiButton1.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Static, so the column and sort direction outlive one form instance; the constructor's
        /// first query uses whatever values are current at that moment.
        /// </summary>
        static public string ColumnSearch = "CommonStatusName";
        static public string _SortMode = " ASC ";
        /// <summary>
        /// Static WHERE clause; the "(1=1)" start lets each search append " AND (...)" without
        /// checking whether a condition already exists.
        /// </summary>
        static public string myWhereStr = " Where (1=1) ";
        #endregion

        /// <summary>
        /// Reads and writes per-user integer settings by name, such as the form's bounds and column
        /// widths.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Supplies per-machine boolean settings keyed by host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 481);
            this.panel1.Size = new System.Drawing.Size(739, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(739, 422);
            this.splitContainer1.SplitterDistance = 280;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(442, 386);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(450, 418);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // CommonStatusList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 562);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CommonStatusList";
            this.Text = "CommonStatusList";
            this.Load += new System.EventHandler(this.CommonStatusList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommonStatusList_FormClosed);
            this.Resize += new System.EventHandler(this.CommonStatusList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The ShowBottomPanel argument decides whether the pick button and its panel are usable,
        /// which separates a picker from a plain list.
        /// </summary>
        public CommonStatusList(bool ShowBottomPanel)
        {
            this.InitializeComponent();
            DoubleClickIsForEdit = true;
            this.Text = "وضعیت عمومی";
            this.tabControl1.TabPages[0].Text = "ليست وضعیت عمومی";


            m_CommonStatusDA = new CommonStatusDA();
            CommonStatus_Data = new CommonStatusDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA=new MyPcDefaultDA();

            // Clears any filter left by an earlier instance, but _SortMode is kept, so the sort
            // direction carries over.
            myWhereStr = " Where (1=1) ";
            // The Id column must exist in the result because edit, delete and pick all read it,
            // even though it is hidden.
            dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CommonStatusId"].Visible = false;
            dataGridView1.Columns["CommonStatusName"].HeaderText = "نام وضعیت عمومی";


            // The label shows the direction in words; the same two-way check is repeated after
            // every requery that can change the direction.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            dv = dataGridView1;

            // With the panel hidden, Enter in the start-with box does nothing because its handler
            // checks uiButton1.Visible.
            this.panel1.Visible = ShowBottomPanel;
            this.uiButton1.Enabled = ShowBottomPanel;
            // The machine setting is looked up under the trimmed, lowercased host name; if it is
            // false, the cursor starts in the start-with box, otherwise in the contains box.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                this.textBox_StartWith.Select();
                // Sends a Left key to the newly focused box once the message loop runs.
                SendKeys.Send("{LEFT}");
            }


            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }

        private void CommonStatusList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;

            // m_CommonDA is created here and not used again in the handlers shown.
            m_CommonDA = new CommonDA();


            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نام وضعیت عمومی";
            // Resets the search column to the name column on every load, even if a header click on
            // an earlier instance changed it.
            ColumnSearch = "CommonStatusName";

            this.textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            

            // Each saved bound is an integer looked up for the current user.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormWidth");

            // The saved position is applied only when both the saved height and width are
            // positive; otherwise the designer size and position stay.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }

            // Matches the key written by dataGridView1_ColumnWidthChanged, "CommonStatusList" plus
            // the column name, so a resized name column keeps its width.
            int intCommonStatusName= m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CommonStatusListCommonStatusName");
            if (intCommonStatusName > 0)
            {
                dataGridView1.Columns["CommonStatusName"].Width = intCommonStatusName;
            }

        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            CommonStatusForm CommonStatusform = new CommonStatusForm();
            CommonStatusform.ShowDialog();
            // The pick button is enabled only when the grid has at least one row when the dialog
            // closes; the grid is not requeried here.
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CommonStatusId"].Value);
                // Reloads the record by Id so a row deleted by another user is caught; in that
                // case the user is told and the grid is refreshed with the current filter and
                // sort.
                CommonStatusDATA myCommonStatus = m_CommonStatusDA.GetById(myId);
                if (myCommonStatus == null)
                {
                    MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                CommonStatusForm CommonStatusform = new CommonStatusForm(myCommonStatus);
                CommonStatusform.ShowDialog();

            }

        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CommonStatusId"].Value);
                CommonStatusDATA myCommonStatus = m_CommonStatusDA.GetById(myId);
                if (myCommonStatus == null)
                {
                    MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // Deletion goes ahead only when the user confirms in the right-to-left dialog.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // The record is checked again after confirmation, because another user could
                    // delete it while the dialog is open.
                    myCommonStatus = m_CommonStatusDA.GetById(myId);
                    if (myCommonStatus == null)
                    {
                        MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }


                    // A false return shows a message that the record cannot be deleted, and the
                    // grid stays unchanged.
                    if (m_CommonStatusDA.Delete(myId))
                    {
                        // The index of the deleted row is saved before the reload so the cursor
                        // can go back to the same place.
                        int x = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int y = dataGridView1.RowCount;
                        if (y != 0)
                        {
                            // If the deleted row was the last one, x now equals the new count. For
                            // example, with 5 rows and row 4 deleted, y is 4 and x is 4, so row 3
                            // is selected; otherwise the row that moved up into index x is
                            // selected.
                            if (x == y)
                                dataGridView1.CurrentCell = dataGridView1.Rows[x - 1].Cells[ColumnSearch];
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[x].Cells[ColumnSearch];
                            }

                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("اين وضعیت عمومی را نميتوانيد حذف كنيد");
                    }

                }

            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so double-clicks on headers are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    int myId = 0;
                    myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CommonStatusId"].Value);
                    CommonStatusDATA myCommonStatus = m_CommonStatusDA.GetById(myId);
                    if (myCommonStatus == null)
                    {
                        MessageBox.Show("وضعیت عمومی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    CommonStatusForm CommonStatusform = new CommonStatusForm(myCommonStatus);
                    CommonStatusform.ShowDialog();
                }
                else
                {
                    // Focusing uiButton1 and sending Enter presses it, which stores the current
                    // record.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }

            }

        }

        /// <summary>
        /// Each header click flips the direction, whichever column is clicked. Clicking a new
        /// column therefore does not start at ascending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The column's Name, not its header text, becomes the search and ORDER BY column, so
            // it must match a database column name.
            ColumnSearch = dataGridView1.Columns[dataGridView1.Columns[e.ColumnIndex].Name].Name;
            // Only contains mode keeps its filter when re-sorting; start-with and equals modes
            // fall back to all rows.
            if (this.radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Runs on every keystroke. It scans the loaded rows in their current order and selects and
        /// scrolls to the first one whose search-column value starts with the trimmed text; nothing
        /// is requeried.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {


                // A row whose search-column cell is null would throw here, because ToString is
                // called on the cell value.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;

                }
            }

        }

        /// <summary>
        /// Down and Up move the selection one row, staying inside the row range; Return presses the
        /// pick button when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled before the checks, not only the three keys it acts on.
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Return && this.uiButton1.Visible == true)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }

        }

        /// <summary>
        /// Stores the fresh database record for the current row in the public CommonStatus_Data
        /// field; if no row is current, the previous value stays.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CommonStatusId"].Value);
                CommonStatus_Data = m_CommonStatusDA.GetById(myId);
            }
        }



        /// <summary>
        /// Returning to start-with mode drops any contains or equals filter, reloads all rows, and
        /// then reapplies the start-with jump to the existing text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {


                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;

                        }
                    }
                }


            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {

            // An empty contains box leaves the current filter and grid unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }

        }

        /// <summary>
        /// Every resize resets the splitter to a fixed distance.
        /// </summary>
        private void CommonStatusList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each new width under "CommonStatusList" plus the column name; only the name-column
        /// width is read back on load.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CommonStatusList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);

        }

        /// <summary>
        /// Saves the form's current bounds for the current user so that the next load can restore
        /// them.
        /// </summary>
        private void CommonStatusList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CommonStatusListFormWidth", this.Width);
            // Clears the shared static grid reference when this instance closes.
            dv = null;
        }

        /// <summary>
        /// Equality filter on the search column; an empty box leaves the grid unchanged.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {



            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// Up and Down move through the rows without leaving the box, and Return runs the same
        /// contains query as button_Biyab_Click.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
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
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// Same key handling as the contains box, but Return runs the exact-match query used by
        /// button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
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
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_CommonStatusDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
    }



}
