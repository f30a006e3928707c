/*
 * Lists discount cards (card number, discount percent and status) in a grid and lets the user
 * search, sort and pick one. The filter, sort column and direction live in the static strings
 * myWhereStr, ColumnSearch and _SortMode, and every reload passes myWhereStr + " order by " +
 * ColumnSearch + _SortMode to FindDTO. Because these fields are static, they carry over to the
 * next time the list is opened. The starts-with search never queries again: it only moves the
 * selection inside the already loaded grid through dv. The contains search rebuilds myWhereStr and
 * reloads. Load applies permissions and restores the stored window and column sizes per user, and
 * FormClosed saves the window geometry.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using System.Net;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public partial class CustomerRFIDList : BaseList1
    {
        /// <summary>
        /// Name of the grid column used for searching and sorting; header clicks replace it with
        /// the clicked column's name.
        /// </summary>
        public static string ColumnSearch = "RFID";
        /// <summary>
        /// Sort direction text, padded with spaces so it can be appended straight after the column
        /// name in the order-by clause.
        /// </summary>
        public static string _SortMode = " ASC ";

        /// <summary>
        /// The always-true condition lets each search clause start with AND without checking
        /// whether a condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Holds the record picked through uiButton1; it becomes null if GetById finds no row for
        /// the selected number.
        /// </summary>
        public CustomerRFIDDATA My_CustomerRFID;
        private CustomerRFIDDA m_CustomerRFIDDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static link to this form's grid, used by the search handlers; it points to the grid of
        /// the list constructed most recently.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit = false;

        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;

        public CustomerRFIDList()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            this.Text = "مدیریت کارت های تخفیف";
            tabControl1.TabPages[0].Text = "ليست کارت های تخفیف";

            m_CustomerRFIDDA = new CustomerRFIDDA();

            My_CustomerRFID = new CustomerRFIDDATA();

            m_SetupNetDA = new SetupNetDA();

            m_MyPcDefaultDA = new MyPcDefaultDA();

            // Loads rows with whatever filter and sort are still held in the static fields, so a
            // reopened list starts with the previous direction and filter.
            dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["RFID"].HeaderText = "شماره کارت تخفیف";
            dataGridView1.Columns["TakhfifPersent"].HeaderText = "درصد تخفیف";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";


            // Shows the sort direction label, choosing between the two texts by the exact padded
            // value of _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            dv = dataGridView1;


            panel1.Visible = false;
            uiButton1.Enabled = false;

            // A per-machine flag, looked up by the trimmed, lower-cased host name, chooses which
            // search box gets the caret at start-up.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");

            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        private void CustomerRFIDList_Load(object sender, EventArgs e)
        {
            // Only users with the card-list right or supervisors may keep the form open.
            if (!HomePage.CurrentUser_Data.CustomerRFID && !HomePage.CurrentUser_Data.SuperVisor)
            {
                this.Close();
            }


            // Each toolbar action is enabled by its own right, and the supervisor flag overrides
            // all three.
            New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDNew || HomePage.CurrentUser_Data.SuperVisor);
            Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDEdit || HomePage.CurrentUser_Data.SuperVisor);
            Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.CustomerRFIDDelete || HomePage.CurrentUser_Data.SuperVisor);


            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();

            Print_toolStripButton.Visible = false;

            label_SearchValue.Text = "شماره کارت تخفیف";
            // Resets the search column to the card number, although the rows loaded in the
            // constructor keep the order of the previous ColumnSearch.
            ColumnSearch = "RFID";

            textBox_StartWith.Select();

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;


            // Geometry values are stored per user under fixed names and written back in
            // CustomerRFIDList_FormClosed.
            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListTop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListWidth");

            // The stored position and size are applied only when both the height and the width are
            // positive, so the designer's size applies until valid values have been saved.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft;
                this.Top = myTop;

                this.Height = myHeight;
                this.Width = myWidth;
            }

            // Column widths are read under "CustomerRFIDList" plus the column name, the same keys
            // written by dataGridView1_ColumnWidthChanged; for example, the RFID column uses
            // "CustomerRFIDListRFID".
            int rfidFill = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListRFID");
            int takhfifPersentFill = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListTakhfifPersent");
            int isActiveFill = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListIsActive");


            if (rfidFill > 0)
            {
                dataGridView1.Columns["RFID"].Width = rfidFill;
            }
            if (takhfifPersentFill > 0)
            {
                dataGridView1.Columns["TakhfifPersent"].Width = takhfifPersentFill;
            }
            if (isActiveFill > 0)
            {
                dataGridView1.Columns["IsActive"].Width = isActiveFill;
            }
        }

        /// <summary>
        /// Enables the pick button only when the grid has at least one row.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string idFind = "";
                idFind = Convert.ToString(dataGridView1.CurrentRow.Cells["RFID"].Value);
                // Reads the record again by card number to detect a row removed by someone else
                // since the grid was loaded.
                CustomerRFIDDATA newData = m_CustomerRFIDDA.GetById(idFind);

                // A missing record shows the notice and reloads the grid with the current filter
                // and sort.
                if (newData == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
            }




        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string idFind = "";
                idFind = Convert.ToString(dataGridView1.CurrentRow.Cells["RFID"].Value);
                CustomerRFIDDATA newData = m_CustomerRFIDDA.GetById(idFind);

                if (newData == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }



                // The custom dialog asks for confirmation, and only OK continues.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is checked again after confirmation, because it may have been
                    // removed while the dialog was open.
                    newData = m_CustomerRFIDDA.GetById(idFind);

                    if (newData == null)
                    {
                        MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                }




            }
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the second column goes through FixedMyNumber; any exception, including a null
            // cell value failing on ToString, leaves the displayed value unchanged.
            if (e.ColumnIndex == 1)
            {
                try
                {
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception)
                {

                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // RowIndex -1 is the header row, so double-clicking a header does nothing here.
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit)
                    {
                        string idFind = "";
                        idFind = Convert.ToString(dataGridView1.CurrentRow.Cells["RFID"].Value);
                        CustomerRFIDDATA newData = m_CustomerRFIDDA.GetById(idFind);

                        if (newData == null)
                        {
                            MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }


                    }
                    else
                    {
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }




                }
            }

        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, whichever column is clicked; for example,
            // ASC on RFID followed by a click on TakhfifPersent gives TakhfifPersent DESC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            // The clicked column becomes both the search label and the column used for searching
            // and sorting.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode, the filter is rebuilt against the new column as Like '%x%', where
            // x is SafeFarsiStr of the box text with each single quote doubled. In starts-with
            // mode, the filter is dropped.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);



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
        /// Scans the rows from the top and selects and scrolls to the first one whose search-column
        /// text starts with the typed text; the grid itself is not filtered.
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
        /// Up and Down move the selection one row within the grid's bounds while focus stays in the
        /// text box, and Return triggers the pick button through a simulated Enter key.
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

            if (e.KeyCode == Keys.Return)
            {
                if (uiButton1.Visible)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Reads the selected card again by its number into My_CustomerRFID, so the caller gets the
        /// current stored record rather than the grid's copy.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string rfid = "";

                rfid = Convert.ToString(dataGridView1.CurrentRow.Cells["RFID"].Value);
                My_CustomerRFID = m_CustomerRFIDDA.GetById(rfid);


            }
        }

        /// <summary>
        /// CheckedChanged also fires when the button is cleared, so the Checked test limits this to
        /// switching into starts-with mode.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Clears any contains filter, reloads all rows, then jumps to the first match for the
            // starts-with text, if there is any.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contains box leaves the current filter and rows as they are.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CustomerRFIDDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// The splitter is forced back to 291 on every resize, replacing the designer's 283 and any
        /// position the user dragged to.
        /// </summary>
        private void CustomerRFIDList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each width change at once under "CustomerRFIDList" plus the column name, which is
        /// the key Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerRFIDList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores the location and outer size for the current user; Load restores them only if both
        /// stored dimensions are positive.
        /// </summary>
        private void CustomerRFIDList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListLeft", this.Location.X);

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListTop", this.Location.Y);

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListHeight", this.Height);

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerRFIDListWidth", this.Width);
        }
    }
}
