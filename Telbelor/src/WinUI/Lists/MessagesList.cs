/*
 * Lists stored messages in a grid and lets the user add, edit, delete, sort and search them
 * through MessageDA. The grid is always refilled by passing FindDTO one query tail built from
 * three shared fields: the where clause, the sort column and the sort direction. Any handler that
 * changes one of these rebuilds the full string, so later reloads keep the current filter and
 * sort. Header clicks pick the column that is both sorted and searched. The prefix search only
 * moves the selection, while the contains search filters rows in the query.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class MessagesList : BaseList1
    {
        /// <summary>
        /// Serves every query, insert, update and delete on this form; it is created in the
        /// constructor, before any handler can run.
        /// </summary>
        private Telbelor.DA.MessageDA m_MessageDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Name of the grid column that is sorted and searched, and whose cell gets selected when
        /// the code moves the current row.
        /// </summary>
        private string ColumnSearch = "MessageText";
        /// <summary>
        /// Either " ASC " or " DESC "; the surrounding spaces let it be appended straight after the
        /// column name.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Starts with an always-true "(1=1)" so the contains filter can be added with a plain "
        /// AND (...)".
        /// </summary>
        string myWhereStr = " Where (1=1) ";

        public MessagesList()
        {
            InitializeComponent();

            this.Text = "پیامها";
            tabControl1.TabPages[0].Text = "لیست پیامها";

            m_MessageDA = new Telbelor.DA.MessageDA();
            // The first load uses the default where clause and sorts by MessageText in ascending
            // order.
            dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["MessageId"].HeaderText = "کد پیام";
            dataGridView1.Columns["MessageText"].HeaderText = "پیام";

            // The sort label shows one of two texts, depending on the direction in _SortMode.
            if (_SortMode == " ASC ")
            {

                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            label_SearchValue.Text = "پیام";
            ColumnSearch = "MessageText";
            textBox_StartWith.Select();

            panel1.Visible = false;
        }

        private void MessagesList_Load(object sender, EventArgs e)
        {
            // When the database name held by SplashForm has an underscore after its first
            // character, the add, edit, delete and extra menu items are hidden; each action
            // handler below repeats this check, so those actions stay refused even though Enabled
            // is set again further down.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {

                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;

                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;

                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;

                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;

                Sayer_toolStripButton.Visible = false;
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }
            dataGridView2.Visible = false;

            if (!HomePage.CurrentUser_Data.Messages &&
                !HomePage.CurrentUser_Data.SuperVisor)
            {
                this.Close();
            }

            // Each action is enabled by its own permission flag, or by SuperVisor for all of them.
            New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewMessages || HomePage.CurrentUser_Data.SuperVisor;
            Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditMessages || HomePage.CurrentUser_Data.SuperVisor;
            Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteMessages || HomePage.CurrentUser_Data.SuperVisor;

            m_CommonDA = new DA.CommonDA();

            // These items are hidden every time, whatever the database or the user.
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            toolStripSeparator4.Visible = false;
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // The same database-name and permission checks as in Load are repeated here, so
            // clicking the button cannot get past them.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (!HomePage.CurrentUser_Data.NewMessages &&
                !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            var aForm = new Telbelor.WinUI.Forms.MessagesForm();
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                // The new record is saved only when the dialog returns OK, and the grid is then
                // reloaded with the current filter and sort.
                m_MessageDA.Insert(aForm.Message_Data);
                dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Shared by the Edit button and a row double-click; both callers confirm that CurrentRow
        /// is not null before they call it.
        /// </summary>
        private void Edit()
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (!HomePage.CurrentUser_Data.EditMessages &&
                !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int _MessageID = 0;
            _MessageID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MessageId"].Value);
            // Fetches the record again by its id rather than using the grid row, so the dialog
            // opens on the stored data.
            var _Message_Data = m_MessageDA.GetById(_MessageID);
            var aForm = new Telbelor.WinUI.Forms.MessagesForm(_Message_Data);
            if (aForm.ShowDialog() == DialogResult.OK)
            {
                m_MessageDA.Update(aForm.Message_Data);
                dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.DeleteMessages &&
                    !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
                int _MessageID = 0;
                // The id is read before the confirmation dialog, while the current row is still
                // the one the user chose.
                _MessageID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MessageId"].Value);

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    if (m_MessageDA.Delete(_MessageID))
                    {
                        // The row position is saved before the reload so the selection can stay
                        // near the deleted row. Example: with 5 rows, deleting index 4 leaves
                        // RowCount 4, which equals the saved index, so index 3 is selected;
                        // deleting index 2 selects the new row 2, which is the row that followed
                        // the deleted one.
                        int SelectedRowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int RowCount = dataGridView1.RowCount;
                        // If the last row was deleted, nothing is selected.
                        if (RowCount != 0)
                        {
                            if (SelectedRowIndex == RowCount)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[SelectedRowIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين پیام را نميتوانيد حذف كنيد");
                    }
                }
            }

        }


        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 means the header row was double-clicked, so no edit is opened.
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                Edit();

            }
        }


        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when it is a different column. For
            // example, ascending on MessageText followed by a click on MessageId gives descending
            // on MessageId.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The contains filter is rebuilt so that it searches the newly chosen column;
            // otherwise the filter is cleared.
            if (radioButton_Contain.Checked)
            {
                // Single quotes in the typed text are doubled before the text goes inside the
                // quoted Like pattern.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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
        /// Scans the rows from the top and selects the first one whose search-column value starts
        /// with the typed text, then scrolls it to the top of the view. No rows are filtered out,
        /// and an empty prefix matches row 0.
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
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the selection one row within the grid's bounds, so the user can
            // browse without leaving the text box.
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

            // Enter is passed on to uiButton1, but only while that button is visible, by focusing
            // it and sending an Enter key.
            if ((e.KeyCode == Keys.Enter) && (uiButton1.Visible))
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also runs when the button is being unchecked, so it only acts once it
            // becomes checked. It then drops the contains filter, reloads the grid and applies the
            // prefix jump again for any text already typed.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box does nothing, so the previous filter is kept.
            if (textBox_Contain.Text.Length > 0)
            {
                // The pattern is built for the current search column, so after a header click the
                // same text searches a different column.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_MessageDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void MessagesList_Resize(object sender, EventArgs e)
        {
            // Sets the splitter to a fixed position on every resize, in place of the designer's
            // value of 302.
            splitContainer1.SplitterDistance = 291;
        }

    }
}
