/*
 * Lists owner groups in an upper grid and, for the row entered, their member items in a lower
 * grid, with add, edit and delete through MalekGroupForm. Every reload of the upper grid goes
 * through FindDTO with the shared myWhereStr filter plus an ORDER BY on ColumnSearch and
 * _SortMode, so header clicks, search boxes and toolbar actions all change those three fields and
 * then rebind. When the upper grid comes back empty, RefreshDataGridViewDown(0) is called because
 * no row can be entered to refresh the lower grid. Form position, size and column widths are saved
 * per user through SetupNetDA on close or resize and read back in Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class MalekGroupList : BaseList1
    {
        MalekGroupItemsDA m_MalekGroupItemsDA;
        MalekGroupDA m_MalekGroupDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// The constant "(1=1)" lets every filter be appended as " AND (...)" and lets an
        /// unfiltered query share the same shape.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Grid column name used at once for the SQL filter, the ORDER BY, the prefix jump and
        /// which cell becomes current after navigation.
        /// </summary>
        string ColumnSearch = "MalekGroupName";
        /// <summary>
        /// Compared literally against " ASC " everywhere, so the surrounding spaces must stay.
        /// </summary>
        string _SortMode = " ASC ";

        public MalekGroupDATA my_MalekGroup;


        #region Form Events
        public MalekGroupList(bool ShowButtom)
        {
            InitializeComponent();
            this.Text = "گروه مالکین";
            tabControl1.TabPages[0].Text = "ليست گروه مالکین";

            m_MalekGroupDA = new MalekGroupDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_MalekGroupItemsDA = new MalekGroupItemsDA();

            my_MalekGroup = new MalekGroupDATA();

            // Columns only exist after binding, so the header and visibility setup below must
            // follow this call.
            dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount == 0)
            {
                RefreshDataGridViewDown(0);
            }

            dataGridView1.Columns["MalekGroupId"].Visible = false;
            dataGridView1.Columns["MalekGroupName"].HeaderText = "نام گروه مالکین";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";


            // Shows the header of the column that searching and sorting currently use.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Hiding panel1 also makes uiButton1 report Visible as false, which stops the Return
            // key in textBox_StartWith from pressing it.
            if (ShowButtom == false)
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // A per-computer setting, keyed by the lowercased host name, picks which search box
            // gets focus; the queued Left keystroke goes to that box once the message loop runs.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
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

        private void MalekGroupList_Load(object sender, EventArgs e)
        {
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;


            //تنظيمات اندازه و محل فرم
            int FormLeft;
            int FormTop;
            int FormHeight;
            int FormWidth;

            FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormLeft");
            FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormTop");
            FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormHeight");
            FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormWidth");
            // Saved placement is applied only when both stored height and width are positive;
            // otherwise the designer size and location stay.
            if ((FormHeight > 0) && (FormWidth > 0))
            {
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }

            int MalekGroupName;
            int Description;

            // These keys are "MalekGroupList" plus a column name, the same form
            // dataGridView1_ColumnWidthChanged writes, so widths set by the user come back here.
            MalekGroupName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListMalekGroupName");
            Description = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekGroupListDescription");

            if (MalekGroupName > 0)
            {
                dataGridView1.Columns["MalekGroupName"].Width = MalekGroupName;
            }
            if (Description > 0)
            {
                dataGridView1.Columns["Description"].Width = Description;
            }

        }
        #endregion

        #region ToolStrip Events
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            MalekGroupForm f = new MalekGroupForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                m_MalekGroupDA.Insert(f.my_MalekGroup);
                dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    RefreshDataGridViewDown(0);
                }
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int m_id = 0;
                m_id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MalekGroupId"].Value);

                // GetById returning null means the row is gone from the store, so the grid is
                // reloaded and editing stops.
                MalekGroupDATA myMalekGroup = m_MalekGroupDA.GetById(m_id);
                if (myMalekGroup == null)
                {
                    MessageBox.Show("گروه مالکین مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                    return;
                }

                MalekGroupForm f = new MalekGroupForm(myMalekGroup);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    int mInnerCount = 0;
                    // A nonzero mInnerCount shows a network-error message and returns without
                    // reloading the grid.
                    m_MalekGroupDA.Update(f.my_MalekGroup, out mInnerCount);
                    if (mInnerCount != 0)
                    {
                        MessageBox.Show("گروه مالکین مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه مالکین ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        return;
                    }
                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                }
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int m_id = 0;
                m_id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MalekGroupId"].Value);

                MalekGroupDATA myMalekGroup = m_MalekGroupDA.GetById(m_id);
                if (myMalekGroup == null)
                {
                    MessageBox.Show("گروه مالکین مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف گروه ماکین انتخاب شده مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The group is read again after the confirmation dialog, because it may have
                    // been deleted while the dialog was open.
                    myMalekGroup = m_MalekGroupDA.GetById(m_id);
                    if (myMalekGroup == null)
                    {
                        MessageBox.Show("گروه مالکین مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount == 0)
                        {
                            RefreshDataGridViewDown(0);
                        }
                        return;
                    }

                    m_MalekGroupDA.Delete(m_id);

                    // The row index is taken before rebinding, since the new DataSource resets the
                    // current row.
                    int indexi = dataGridView1.CurrentRow.Index;

                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }

                    int rowcount = dataGridView1.RowCount;
                    if (rowcount != 0)
                    {
                        // Keeps the cursor near the deleted row: with 5 rows, deleting index 4
                        // leaves 4 rows, so indexi equals rowcount and row 3 is chosen; deleting
                        // index 2 selects the new row 2, the one that followed.
                        if (indexi == rowcount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[indexi - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[indexi].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        #endregion


        #region DataGridView1  [MalekGroup]  Events

        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is skipped, so only real rows refresh the lower grid.
            if (e.RowIndex >= 0)
            {
                int MalekGroupId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["MalekGroupId"].Value);
                RefreshDataGridViewDown(MalekGroupId);
            }
        }

        void RefreshDataGridViewDown(int MalekGroupId)
        {
            // The id is an int, so only digits reach the WHERE clause.
            dataGridView2.DataSource = m_MalekGroupItemsDA.FindDTO(" WHERE     (dbo.MalekGroupItems.MalekGroupId = " + MalekGroupId + ")");            
            // Column setup is repeated after every rebind, so the hidden and retitled columns stay
            // that way whatever source is bound.
            dataGridView2.Columns["MalekGroupItemsId"].Visible = false;
            dataGridView2.Columns["MalekGroupId"].Visible = false;
            dataGridView2.Columns["MalekId"].Visible = false;
            dataGridView2.Columns["MalekCode"].HeaderText = "کد مالک";
            dataGridView2.Columns["MalekFullName"].HeaderText = "نام مالک";
            dataGridView2.Columns["MalekTel"].HeaderText = "تلفن مالک";
            dataGridView2.Columns["MalekMobile"].HeaderText = "موبایل مالک";
            dataGridView2.Columns["Address"].HeaderText = "آدرس مالک";
        }


        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        #endregion
        #region UI-Components Events (button1  ||  dataGridView1(ColumnHeaderMouseClick))  Events

        protected override void dataGridView1_ColumnHeaderMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {
            // Any header click flips the direction, even for a different column: sorted ascending
            // by name, a click on Description gives descending by Description.
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In Contain mode the LIKE filter is rebuilt against the newly clicked column; in any
            // other mode the filter is cleared, which also drops an equal-to filter.
            if (radioButton_Contain.Checked)
            {
                // Single quotes are doubled so the text stays inside the SQL string literal.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount == 0)
            {
                RefreshDataGridViewDown(0);
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the prefix box so typing can continue right after sorting.
            textBox_StartWith.Focus();

        }

        #endregion

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Nothing is filtered here: the first loaded row whose search-column text starts with
            // the trimmed input becomes current and is scrolled to the top. An empty box matches
            // row 0, since every string starts with an empty string.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }

        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set for every key; Up and Down move the current row one step, staying
            // within the grid.
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                // Selecting the button and sending Enter clicks it, which loads my_MalekGroup from
                // the current row.
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int MalekGroupId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MalekGroupId"].Value);
                // The group is read again by id, so my_MalekGroup holds stored values rather than
                // the grid cells.
                my_MalekGroup = m_MalekGroupDA.GetById(MalekGroupId);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on uncheck; only the checked case clears the filter,
            // reloads and repeats the prefix jump from textBox_StartWith_TextChanged.
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    RefreshDataGridViewDown(0);
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // With an empty box the current filter stays. Example: search column MalekGroupName
            // and text ab'c give " Where (1=1) AND (MalekGroupName Like '%ab''c%') ", after
            // SafeFarsiStr.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    RefreshDataGridViewDown(0);
                }
            }
        }

        private void MalekGroupList_Resize(object sender, EventArgs e)
        {
            // The splitter is pinned to a fixed distance on every resize, so resizing never
            // changes the pane split.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves under "MalekGroupList" plus the column name, e.g. "MalekGroupListDescription",
            // which Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void MalekGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These four keys are the ones Load reads to restore placement on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekGroupListFormWidth", this.Width);
            
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Exact-match filter on the search column; an empty box leaves the current filter
                // unchanged.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount == 0)
                {
                    RefreshDataGridViewDown(0);
                }
            }
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are handled only when a row is current; other keys pass through so
            // typing still works.
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Return applies the same LIKE filter as button_Biyab_Click.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                }
            }

        }

        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            // Return applies the same exact-match filter as button_BiyabEqual_Click.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                    dataGridView1.DataSource = m_MalekGroupDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                    {
                        RefreshDataGridViewDown(0);
                    }
                }
            }

        }

    }
}
