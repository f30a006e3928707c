/*
 * Lists rooms in a grid where the user can sort by clicking a header, jump to a row by prefix or
 * filter by substring, and open forms to add, edit, delete, print or change a room's status. Every
 * grid refresh goes through FindDTO with myWhereStr as the WHERE clause, ColumnSearch as the ORDER
 * BY column and _SortMode as the direction. Those three are static, so every RoomList instance
 * shares them and a reopened form keeps them. Window geometry is read per user on Load and written
 * back on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class RoomList : BaseList1
    {
        /// <summary>
        /// Filled by uiButton1_Click with the room of the current grid row; until then it holds the
        /// empty RoomDATA made in the constructor.
        /// </summary>
        public Telbelor.Model.Data.RoomDATA Room_Data;
        Telbelor.DA.RoomDA m_RoomDA;
        /// <summary>
        /// Grid column used both for ORDER BY and for the prefix and substring searches; a header
        /// click replaces it with that column's Name.
        /// </summary>
        public static string ColumnSearch = "RoomNumber";
        /// <summary>
        /// Toggled between " ASC " and " DESC " on each header click; the surrounding spaces let it
        /// be appended straight after the column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Base filter; (1=1) is always true, so the contains search can append its condition with
        /// AND, and the default lists every room.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Set in the constructor to this form's grid; the prefix-search and arrow-key handlers
        /// read rows through it.
        /// </summary>
        public static DataGridView dv;
        Telbelor.DA.SetupNetDA m_SetupNetDA;


        public RoomList()
        {
            InitializeComponent();
            this.Text = "اتاق ها";
            tabControl1.TabPages[0].Text = "ليست اتاق ها";
            m_RoomDA = new Telbelor.DA.RoomDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            Room_Data = new RoomDATA();
            // The first load uses the current static filter and sort, so a reopened list shows the
            // last ordering chosen; the header captions below look up columns by the names FindDTO
            // returns.
            dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
            dataGridView1.Columns["RoomPriceInOneDay"].HeaderText = "قیمت یک شب";
            dataGridView1.Columns["FewTakht"].HeaderText = "تعداد تخت";
            dataGridView1.Columns["RoomStatus"].HeaderText = "وضعیت اتاق";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            dv = dataGridView1;
            // Hides the bottom panel and disables uiButton1, the button whose Click loads the
            // selected room.
            panel1.Visible = false;
            uiButton1.Enabled = false;
        }

        private void RoomList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStripSeparator5.Visible = false;
            // Saved geometry is per user and stored under these keys; RoomList_FormClosed writes
            // the same keys.
            int ListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RoomListFormLeft");
            int ListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RoomListFormTop");
            int ListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RoomListFormHeight");
            int ListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RoomListFormWidth");
            // Geometry is applied only when both the saved height and width are positive;
            // otherwise the designer size and position stay.
            if (ListFormHeight > 0 && ListFormWidth > 0)
            {
                this.Left = ListFormLeft;
                this.Top = ListFormTop;
                this.Height = ListFormHeight;
                this.Width = ListFormWidth;
            }
            label_SearchValue.Text = "شماره اتاق";

            // Only the first extra menu item is kept, renamed for the status change; the other
            // extra items and a separator are disposed so they leave the menu.
            this.ToolStripMenuItem_Sayer1.Text = "تغییر وضعیت اتاق";
            ToolStripMenuItem_Sayer2.Dispose();
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            toolStripSeparator4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();
            Telbelor.DA.SanadDA m_SanadDA = new SanadDA();
            // When IsFirstDoreh returns true, the new, edit, delete and extra buttons are hidden
            // and disabled, and so is the status item, which leaves only search and print.
            if (m_SanadDA.IsFirstDoreh() == true)
            {
                New_toolStripButton.Visible = false;
                this.New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                this.Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                this.Delete_toolStripButton.Enabled = false;
                Sayer_toolStripButton.Visible = false;
                this.Sayer_toolStripButton.Enabled = false;
                this.ToolStripMenuItem_Sayer1.Enabled = false;
            }
            textBox_StartWith.Select();
        }

        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {

            // The room is reloaded by number instead of being read from the grid, so the check
            // sees the current database row; a null result means it is gone, and the grid is
            // refreshed to drop it.
            if (dataGridView1.CurrentRow != null)
            {
                string roomNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["RoomNumber"].Value);
                RoomDATA roomData = m_RoomDA.GetByRoomNumber(roomNumber);
                if (roomData == null)
                {
                    MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // A room with status 1 cannot be changed: a warning is shown and the dialog never
                // opens.
                if (roomData.RoomStatus == 1)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاز آنجائیکه این اتاق به اجاره رفته است ، تا زمانیکه این اتاق تسویه حساب نکرده باشد نمی توانید وضعیت آنرا تغییر دهید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                RoomStatusChangeForm f = new RoomStatusChangeForm(roomData);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's choice maps to stored codes: 0 stays 0, 1 becomes 2 and 2
                    // becomes 3, so this path never writes status 1. Any other value writes
                    // nothing, but the grid is still refreshed.
                    switch (f.NewRoomStatus)
                    {
                        case 0:
                            m_RoomDA.UpdateRoomStatus(roomData.RoomNumber, 0);
                            break;
                        case 1:
                            m_RoomDA.UpdateRoomStatus(roomData.RoomNumber, 2);
                            break;
                        case 2:
                            m_RoomDA.UpdateRoomStatus(roomData.RoomNumber, 3);
                            break;
                        default:
                            break;
                    }
                    dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        #region كنترل رويدادهاي جدول

        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked: with
        /// ASC on RoomNumber, clicking Description sorts Description DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC "; else _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode the filter is rebuilt on the new column, with single quotes doubled
            // for the SQL literal (O'Brien becomes O''Brien); otherwise the filter resets to all
            // rows.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی"; else label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row and is ignored. The action runs through keyboard
            // input: uiButton1 gets focus and an Enter key press is queued for it.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
             }
        }

        #endregion

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Returns without opening the form when the database name holds an underscore after
            // its first character; IndexOf returning 0 or -1 lets it through.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            RoomForm f = new RoomForm();
            f.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // The room is re-fetched by number and a missing room is handled as in the status
            // action; the loaded data goes to RoomForm, and the grid is not refreshed after the
            // form closes.
            if (dataGridView1.CurrentRow != null)
            {
                string roomNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["RoomNumber"].Value);
                RoomDATA roomData = m_RoomDA.GetByRoomNumber(roomNumber);
                if (roomData == null)
                {
                    MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                RoomForm f = new RoomForm(roomData);
                f.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same database-name guard as the new-room button.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;

            if (dataGridView1.CurrentRow != null)
            {
                string roomNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["RoomNumber"].Value);
                RoomDATA roomData = m_RoomDA.GetByRoomNumber(roomNumber);
                if (roomData == null)
                {
                    MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // The room is fetched again after confirmation because it may have been deleted
                // while the question was open; both checks refresh the grid when the room is
                // missing.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    roomData = m_RoomDA.GetByRoomNumber(roomNumber);
                    if (roomData == null)
                    {
                        MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    // After a delete the grid reloads and the cursor stays near its old place:
                    // with 5 rows and index 4 deleted, count becomes 4 and equals the index, so
                    // row 3 is selected; deleting index 2 selects the new row 2. An empty grid
                    // gets no selection.
                    if (m_RoomDA.Delete(roomNumber) == true)
                    {
                        int index = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        int count = dataGridView1.RowCount;
                        if (count != 0)
                            if (index == count)
                                dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                    }
                    else MessageBox.Show("اين اتاق را نميتوانيد حذف كنيد");
                }
            }
        }

        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            RoomAdvancedPrintForm f = new RoomAdvancedPrintForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Loads the full record for the current row's room number into Room_Data.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string roomNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["RoomNumber"].Value);
            Room_Data = m_RoomDA.GetByRoomNumber(roomNumber);
        }

        /// <summary>
        /// Scans rows in display order and selects the first whose search-column value starts with
        /// the trimmed, SafeFarsiStr-converted text, scrolling that row to the top; with no match
        /// the selection does not change, and an empty box matches the first row.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Every key is marked handled; Down and Up move the current cell one row within bounds and
        /// keep it in the search column.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Switching to prefix mode drops the contains filter, reloads all rows and reapplies any
        /// prefix text with the same first-match scan the text box uses.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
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
        /// Builds the contains filter on the current search column and reloads; with an empty box
        /// the previous filter and grid stay as they are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_RoomDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Forces the splitter to 291 pixels on every resize, so the left pane keeps a fixed width.
        /// </summary>
        private void RoomList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores location and size under the same per-user keys that RoomList_Load reads.
        /// </summary>
        private void RoomList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RoomListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RoomListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RoomListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RoomListFormWidth", this.Width);
        }

    }
}
