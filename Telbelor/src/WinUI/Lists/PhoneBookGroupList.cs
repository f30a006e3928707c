/*
 * Shows phone book groups in a grid and lets the user add, edit, delete and search them, with
 * per-user layout kept between sessions. Three fields make up every grid query: myWhereStr (the
 * filter), ColumnSearch (the sort and search column) and _SortMode (the direction). Every refresh
 * passes the same concatenation of them to FindDTO, so any handler that changes one of them
 * changes what all later refreshes return. Form position, size and column widths are read from
 * SetupNetDA on load and written back on close and on each column resize. New, edit and delete go
 * through PhoneBookGroupForm or a confirm box, write through PhoneBookGroupDA, re-query, and then
 * try to restore the selected row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
namespace Telbelor.WinUI.Lists
{
    public class PhoneBookGroupList : Telbelor.WinUI.Lists.BaseList1
    {
        #region Local Variables

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds per-user integer settings looked up by a name key; used here only for window
        /// geometry and column widths.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private PhoneBookGroupDA m_PhoneBookGroupDA;
        /// <summary>
        /// Filled only by uiButton1_Click with the record of the selected row; it stays null until
        /// that button is clicked.
        /// </summary>
        public PhoneBookGroupDATA my_PhoneBookGroup;
        /// <summary>
        /// Column used for ORDER BY, for the LIKE and equality filters, and for the cell selected
        /// after a refresh. It starts as PhoneBookGroupName and changes on a header click. It is
        /// pasted into SQL as is.
        /// </summary>
        private string ColumnSearch;
        /// <summary>
        /// Always begins with " Where (1=1) ", so conditions can be appended with AND without
        /// checking whether one already exists.
        /// </summary>
        private string myWhereStr;
        private ToolStripMenuItem t1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adjusts the size and position of the inherited layout, then attaches this class's
        /// handlers for the buttons, the text box, the radio button and the form's load, close and
        /// resize events.
        /// </summary>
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
            this.panel1.Location = new System.Drawing.Point(0, 388);
            this.panel1.Size = new System.Drawing.Size(752, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);

            this.splitContainer1.Size = new System.Drawing.Size(752, 329);
            this.splitContainer1.SplitterDistance = 283;
            // 
            // textBox_StartWith
            // 

            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);

            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(452, 293);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(460, 325);

            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);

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
            // 
            // PhoneBookGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 469);

            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PhoneBookGroupList";
            this.Text = "PhoneBookGroupList";
            this.Load += new System.EventHandler(this.PhoneBookGroupList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhoneBookGroupList_FormClosed);
            this.Resize += new System.EventHandler(this.PhoneBookGroupList_Resize);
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

        #endregion
        #region Local Methods
        /// <summary>
        /// Holds exactly " ASC " or " DESC ", spaces included. Every check compares against " ASC
        /// ", so any other value counts as descending.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// The grid columns exist only after DataSource is set. The column lookups below therefore
        /// have to follow the first FindDTO call.
        /// </summary>
        public PhoneBookGroupList()
        {
            InitializeComponent();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_PhoneBookGroupDA = new PhoneBookGroupDA();
            this.Text = "گروه دفترچه تلفن";
            this.tabControl1.TabPages[0].Text = "ليست گروه دفترچه تلفن";
            ColumnSearch = "PhoneBookGroupName";
            myWhereStr = " Where (1=1) ";

            // With the initial values the query suffix is " Where (1=1)  Order by
            // PhoneBookGroupName ASC ".
            dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["PhoneBookGroupId"].Visible = false;
            dataGridView1.Columns["PhoneBookGroupName"].HeaderText = "نام گروه";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Shows the header text of the search column, not its internal name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;


        }
        /// <summary>
        /// Hides base-class controls that this list does not use, then restores the saved window
        /// and column layout.
        /// </summary>
        private void PhoneBookGroupList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            int formLeft = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormLeft");
            int formTop = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormTop");
            int formHeight = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormHeight");
            int formWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormWidth");

            // A missing or zero height or width keeps the designer geometry. Left and top are
            // applied only together with a valid size.
            if (formHeight > 0 && formWidth > 0)
            {
                this.Left = formLeft;
                this.Top = formTop;
                this.Height = formHeight;
                this.Width = formWidth;
            }
            // The key is "PhoneBookGroupList" plus the column name, the same form
            // dataGridView1_ColumnWidthChanged writes. Setting Width below raises that event,
            // which writes the same value back.
            int PhoneBookGroupNameWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListPhoneBookGroupName");
            if (PhoneBookGroupNameWidth > 0)
            {
                this.dataGridView1.Columns["PhoneBookGroupName"].Width = PhoneBookGroupNameWidth;
            }
        }
        /// <summary>
        /// Saves location and size under the keys that PhoneBookGroupList_Load reads.
        /// </summary>
        private void PhoneBookGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupListFormWidth", this.Width);
        }
        /// <summary>
        /// Resets the splitter to a fixed 291 on every resize, overriding the designer's 283.
        /// </summary>
        private void PhoneBookGroupList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Persists a column's width on each change. For example, resizing PhoneBookGroupName
        /// stores it under "PhoneBookGroupListPhoneBookGroupName".
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PhoneBookGroupList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// The insert happens only when the dialog returns OK. The re-query keeps the current
        /// filter and sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            PhoneBookGroupForm frmPhoneBookGroup = new PhoneBookGroupForm();
            if (frmPhoneBookGroup.ShowDialog() == DialogResult.OK)
            {
                m_PhoneBookGroupDA.Insert(frmPhoneBookGroup.myPhoneBookGroup);
                dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Re-reads the row's record by id before opening the dialog. If it is gone, the list is
        /// refreshed and the edit ends.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PhoneBookGroupId"].Value);

                PhoneBookGroupDATA myPhoneBookGroup = m_PhoneBookGroupDA.GetById(ID);
                if (myPhoneBookGroup == null)
                {
                    MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                // Captured before the refresh because replacing DataSource resets the current row.
                int idx = dataGridView1.CurrentRow.Index;
                PhoneBookGroupForm frmPhoneBookGroup = new PhoneBookGroupForm(myPhoneBookGroup);


                if (frmPhoneBookGroup.ShowDialog() == DialogResult.OK)
                {
                    int comitFlag = 0;
                    // A nonzero comitFlag means the update was not applied because of a concurrent
                    // change. The user is told, and the grid is refreshed either way.
                    m_PhoneBookGroupDA.Update(frmPhoneBookGroup.myPhoneBookGroup, out comitFlag);
                    if (comitFlag != 0)
                    {
                        MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    int count = dataGridView1.RowCount;
                    if (count != 0)
                    {
                        // If the old index now equals the row count, the last row has gone and the
                        // previous one is selected. For example, idx 5 with 5 rows selects row 4;
                        // otherwise the same index is kept.
                        if (idx == count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[idx - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[idx].Cells[ColumnSearch];
                        }
                    }


                }

            }
        }
        /// <summary>
        /// Checks that the record exists before the confirm box and again after it, because the
        /// dialog can stay open while the row is deleted elsewhere.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PhoneBookGroupId"].Value);
                PhoneBookGroupDATA myPhoneBookGroup = m_PhoneBookGroupDA.GetById(ID);
                if (myPhoneBookGroup == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    myPhoneBookGroup = m_PhoneBookGroupDA.GetById(ID);
                    if (myPhoneBookGroup == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    // Delete returns false when the group cannot be removed; that case shows a
                    // message and keeps the grid unchanged.
                    if (m_PhoneBookGroupDA.Delete(ID))
                    {
                        // Index read before re-binding, then restored with the same end-of-list
                        // rule as the edit path.
                        int idx = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        int count = dataGridView1.RowCount;
                        if (count != 0)
                        {
                            if (idx == count)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[idx - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[idx].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين گروه را نميتوانيد حذف كنيد");
                    }

                }
            }
        }
        /// <summary>
        /// Stores the selected row's full record in my_PhoneBookGroup; nothing happens when no row
        /// is current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PhoneBookGroupId"].Value);
                my_PhoneBookGroup = m_PhoneBookGroupDA.GetById(ID);
            }
        }
        /// <summary>
        /// Client-side jump rather than a filter. It selects and scrolls to the first row, in the
        /// current sort order, whose search-column text starts with the trimmed,
        /// SafeFarsiStr-converted input. Empty input matches row 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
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
        /// <summary>
        /// Choosing start-with mode drops any contain or equal filter, reloads all rows, and then
        /// reapplies the jump for text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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

        /// <summary>
        /// Filters on the server with LIKE '%text%', doubling single quotes. For example, ab'c
        /// becomes '%ab''c%'. Empty text leaves the current filter in place.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            }
        }
        /// <summary>
        /// Same as the contain search but uses an exact equality match on the search column.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            }
        }
        /// <summary>
        /// Each header click flips the direction, even when moving to a different column, and makes
        /// the clicked column the search column. The contain filter is rebuilt on the new column
        /// only when the contain radio is checked; otherwise the filter is cleared, which drops an
        /// equality filter.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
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
            // From here the new column name drives ORDER BY, the filters and the cell selected
            // after refreshes.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1)  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_PhoneBookGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Returns focus to the start-with box so typing resumes the client-side jump.
            textBox_StartWith.Focus();

        }
        #endregion
    }
}
