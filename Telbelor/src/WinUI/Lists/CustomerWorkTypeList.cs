/*
 * Shows a searchable, sortable list of customer work types in a grid and lets the user add, edit,
 * delete or pick one, storing the picked record in MyCustomerWorkType when uiButton1 is clicked.
 * Every reload builds one query string from myWhereStr, " Order by ", ColumnSearch and _SortMode
 * and passes it to CustomerWorkTypeDA.FindDTO, so the header click, the contain search and the
 * start-with radio button all change those shared static fields before reloading. The prefix
 * search never queries the database; it only moves the current cell within rows already loaded.
 * Window bounds and column widths are saved per user through SetupNetDA on close and on column
 * resize, and read back in Load.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CustomerWorkTypeList : BaseList1
    {
        CustomerWorkTypeDA m_CustomerWorkTypeDA;
        /// <summary>
        /// Filled by uiButton1_Click with a fresh read of the current row's record; until then it
        /// holds the empty object created in the constructor.
        /// </summary>
        public CustomerWorkTypeDATA MyCustomerWorkType;
        /// <summary>
        /// Static, so the search column, sort direction and filter outlive a closed form and are
        /// reused by the next instance's first load; ColumnSearch must be a real grid column name
        /// because it indexes Cells and Columns throughout.
        /// </summary>
        public static string ColumnSearch = "CustomerWorkTypeName";
        public static string _SortMode = " ASC ";
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Static reference to the grid, set in the constructor; the key and text handlers work
        /// through it, so it points at the grid of the most recently constructed instance.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Never set to true in this class, so a double-click takes the pick path in
        /// dataGridView1_CellDoubleClick.
        /// </summary>
        bool DoubleClickIsForEdit = false;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Loads the grid before Load runs, using whatever filter and sort the static fields hold,
        /// then hides the id column and renames the two visible headers.
        /// </summary>
        public CustomerWorkTypeList()
        {
            InitializeComponent();
            this.Text = "نوع فعالیت";
            tabControl1.TabPages[0].Text = "ليست نوع فعالیت";

            m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyCustomerWorkType = new CustomerWorkTypeDATA();

            // The query text is the where clause, then the order clause, then the direction, e.g.
            // " Where (1=1)  Order by CustomerWorkTypeName ASC ".
            dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CustomerWorkTypeId"].Visible = false;
            dataGridView1.Columns["CustomerWorkTypeCode"].HeaderText = "کد نوع فعالیت";
            dataGridView1.Columns["CustomerWorkTypeName"].HeaderText = "نام نوع فعالیت";

            // The sort label shows one of two texts depending only on whether _SortMode is exactly
            // " ASC ".
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            // With no rows there is nothing to pick, so the pick button stays disabled; otherwise
            // the first row's search-column cell becomes current so the prefix search and arrow
            // keys start from a valid row.
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }

            dv = dataGridView1;
            // The search label shows the header text of the active search column, not its internal
            // name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Hides toolbar items this list does not use, then restores saved window bounds and column
        /// widths for the current user.
        /// </summary>
        private void CustomerWorkTypeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int tempWindowLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormLeft");
            int tempWindowTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormTop");
            int tempWindowHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormHeight");
            int tempWindowWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormWidth");

            // Bounds are applied only when both saved height and width are positive, so a user
            // with no saved values keeps the designer size; left and top are taken as stored.
            if (tempWindowHeight > 0 && tempWindowWidth > 0)
            {
                this.Left = tempWindowLeft;
                this.Top = tempWindowTop;
                this.Height = tempWindowHeight;
                this.Width = tempWindowWidth;
            }

            // These keys match the ones written by dataGridView1_ColumnWidthChanged, which
            // prefixes "CustomerWorkTypeList" to the column name; a width of zero or less is
            // ignored.
            int tempWidth2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListCustomerWorkTypeName");
            int tempCode2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListCustomerWorkTypeCode");

            if (tempWidth2 > 0)
                dataGridView1.Columns["CustomerWorkTypeName"].Width = tempWidth2;
            if (tempCode2 > 0)
                dataGridView1.Columns["CustomerWorkTypeCode"].Width = tempCode2;
        }

        /// <summary>
        /// Any header click flips the direction, even on a different column: with " ASC " active,
        /// clicking the code header reloads ordered by CustomerWorkTypeCode DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // When contain search is active the filter is rebuilt on the newly chosen column with
            // the same text; otherwise the filter is cleared so the whole list shows.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                uiButton1.Enabled = true;
            }
            // Focus returns to the prefix box so the user can type straight away in the new
            // column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Does nothing when the database name holds an underscore past its first character; the
        /// same check guards delete.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            CustomerWorkTypeForm myForm = new CustomerWorkTypeForm();
            myForm.ShowDialog();
            // The grid is not reloaded here; the pick button state is recomputed from the rows
            // already shown.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else uiButton1.Enabled = false;
        }

        /// <summary>
        /// Re-reads the record by id before opening the editor; if it no longer exists, the user is
        /// told, the grid is reloaded with the current filter and sort, and no editor opens.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int currentrowhandle = 0;
                currentrowhandle = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                CustomerWorkTypeDATA tempCustomerWorkTypeDATA = m_CustomerWorkTypeDA.GetById(currentrowhandle);
                if (tempCustomerWorkTypeDATA == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.RowCount == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    else
                    {
                        uiButton1.Enabled = true;
                    }
                    return;
                }
                CustomerWorkTypeForm pricelistform = new CustomerWorkTypeForm(tempCustomerWorkTypeDATA);
                pricelistform.ShowDialog();
                if (dataGridView1.RowCount == 0)
                {
                    uiButton1.Enabled = false;
                }
                else
                {
                    uiButton1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reads the record once before asking for confirmation and once after, so a row removed
        /// while the prompt was open is reported and the grid refreshed instead of being deleted.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;


            if (dataGridView1.CurrentRow != null)
            {
                int currentrowhandle = 0;
                currentrowhandle = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                CustomerWorkTypeDATA tempCustomerWorkTypeDATA = m_CustomerWorkTypeDA.GetById(currentrowhandle);
                if (tempCustomerWorkTypeDATA == null)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.RowCount == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    else
                    {
                        uiButton1.Enabled = true;
                    }
                    return;
                }

                DialogResult result1 = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (result1 == DialogResult.OK)
                {
                    tempCustomerWorkTypeDATA = m_CustomerWorkTypeDA.GetById(currentrowhandle);
                    if (tempCustomerWorkTypeDATA == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.RowCount == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        else
                        {
                            uiButton1.Enabled = true;
                        }
                        return;
                    }

                    if (m_CustomerWorkTypeDA.Delete(currentrowhandle))
                    {
                        // The index is taken before the reload, because rebinding the grid resets
                        // the current row.
                        int tempCurrentIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        if (dataGridView1.RowCount == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        else
                        {
                            uiButton1.Enabled = true;
                        }
                        // Keeps the cursor near the removed row: with 5 rows and index 4 deleted,
                        // 4 rows remain and index 4 equals the count, so row 3 is chosen; deleting
                        // index 2 leaves index 2, now the next row.
                        int tempRowCount = dataGridView1.RowCount;
                        if (tempRowCount != 0)
                        {
                            if (tempCurrentIndex == tempRowCount)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[tempCurrentIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[tempCurrentIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين ردیف را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// Row index -1 is a header double-click, which is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    {
                        int currentrowhandle = 0;
                        currentrowhandle = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                        CustomerWorkTypeDATA tempCustomerWorkTypeDATA = m_CustomerWorkTypeDA.GetById(currentrowhandle);
                        if (tempCustomerWorkTypeDATA == null)
                        {
                            MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                            if (dataGridView1.RowCount == 0)
                            {
                                uiButton1.Enabled = false;
                            }
                            else
                            {
                                uiButton1.Enabled = true;
                            }
                            return;
                        }
                        CustomerWorkTypeForm pricelistform = new CustomerWorkTypeForm(tempCustomerWorkTypeDATA);
                        pricelistform.ShowDialog();
                    }
                }
                else
                {
                    // Focusing the pick button and sending Enter presses it, so a double-click
                    // behaves like choosing the current row through uiButton1_Click.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Saves the new width under "CustomerWorkTypeList" plus the column name, the key Load
        /// reads back for the name and code columns.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Writes the four bounds keys that Load reads, using the form's location and size at
        /// closing time.
        /// </summary>
        private void CustomerWorkTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkTypeListFormWidth", this.Width);
        }

        private void CustomerWorkTypeList_Resize(object sender, EventArgs e)
        {
            // Every resize forces the splitter back to a fixed distance, so a splitter the user
            // moves is reset on the next resize.
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Loads a fresh copy of the selected record by its hidden id into MyCustomerWorkType; with
        /// no current row the field keeps its earlier value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyCustomerWorkType = m_CustomerWorkTypeDA.GetById(Convert.ToInt32
                    (dataGridView1.CurrentRow.Cells["CustomerWorkTypeId"].Value));
            }
        }

        /// <summary>
        /// Up and Down move the current row by one while keeping the cell in the search column; the
        /// index checks stop at the first and last rows, and nothing happens when no row is
        /// current.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow == null)
                return;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Moves to and scrolls to the first row whose search-column value starts with the trimmed
        /// text; rows come in the current sort order, and an empty box matches row 0 because every
        /// string starts with an empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr((textBox_StartWith.Text).Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Choosing start-with search drops any contain filter, reloads the full list and reapplies
        /// the prefix jump to the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount == 0)
                {
                    uiButton1.Enabled = false;
                }
                else
                {
                    uiButton1.Enabled = true;
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr((textBox_StartWith.Text).Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a contain filter on the active search column and reloads; with an empty box the
        /// filter and grid are left unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CustomerWorkTypeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount == 0)
                {
                    uiButton1.Enabled = false;
                }
                else
                {
                    uiButton1.Enabled = true;
                }
            }
        }
    }
}
