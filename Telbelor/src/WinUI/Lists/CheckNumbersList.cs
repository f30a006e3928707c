/*
 * Lists stored check numbers for bank accounts in a grid. The user can filter, sort and locate
 * rows, and can add, edit or delete numbers that are not yet used in a voucher. Every reload
 * builds one SQL text from shared fields (myWhereStr, myStatusSTR, myHesabSTR, then ColumnSearch
 * and _SortMode) and passes it to CheckNumbersDA.FindDTO, so each handler changes only its own
 * piece and keeps the others. Column visibility and width, and the window's position and size, are
 * kept per user through SetupNetDA under name keys. They are read in the constructor and Load, and
 * written as they change and on close.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CheckNumbersList : BaseList1
    {
        /// <summary>
        /// Data access for check numbers: list queries, lookup by account and number, and insert,
        /// update and delete.
        /// </summary>
        CheckNumbersDA m_CheckNumbersDA;
        /// <summary>
        /// Used only in the constructor, to fill the account combo box.
        /// </summary>
        BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Per-user settings store, keyed by user id and a name such as "ColCheckNumbersList" plus
        /// a column name, or "CheckNumbersListLeft".
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch field reused for each column-menu item the constructor creates; once it is added
        /// to the menu, nothing else reads it.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Supplies the date and number formatting used in dataGridView1_CellFormatting.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Grid column name that drives both the ORDER BY and the start-with locate. It changes
        /// only on a header click and starts on CheckNumber.
        /// </summary>
        string ColumnSearch = "CheckNumber";
        /// <summary>
        /// Either " ASC " or " DESC ", with surrounding spaces, so it can be appended straight
        /// after the column name in the ORDER BY.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// WHERE clause for the text filter. "(1=1)" is always true, so the status and account
        /// fragments can start with AND whether or not a text filter is active.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Status fragment set by the three radio buttons. A single space means no status filter,
        /// and the concatenated SQL stays valid.
        /// </summary>
        string myStatusSTR = " ";
        /// <summary>
        /// Account fragment set by the account check box and combo box. A single space means no
        /// account filter.
        /// </summary>
        string myHesabSTR = " ";
        public CheckNumbersList()
        {
            // Must run first so that the designer-created grid, combo box and menu exist before
            // the code below binds data to them.
            InitializeComponent();
            m_CheckNumbersDA = new CheckNumbersDA();
            m_BankAccountsDA = new BankAccountsDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            // Only accounts with CustomerId 0 that are active are offered in the account filter.
            DataSet dsaccount = m_BankAccountsDA.FindAllPosBank(" Where (CustomerId=0) AND (IsActive = 1 ) ");
            comboBox_Account.DataSource = dsaccount.Tables["BankAccounts"];
            comboBox_Account.DisplayMember = "AccountNumber";
            comboBox_Account.ValueMember = "AccountId";
            dsaccount = null;
            // The combo box stays disabled until checkBox_Hesab is checked, so choosing an account
            // has no effect while the account filter is off.
            comboBox_Account.Enabled = false;

            // Matches radioButton_SaderNashodeh, which the designer sets as checked. The first
            // load therefore shows only numbers whose SanadId is 0. Example query: " Where (1=1)
            // AND (dbo.CheckNumbers.SanadId=0)   order by CheckNumber ASC ".
            myStatusSTR = " AND (dbo.CheckNumbers.SanadId=0) ";

            // The grid must be bound here, because the header texts below and the column menu are
            // both taken from the grid's columns.
            dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);

            // AccountId is hidden but still read by Edit and Delete as part of the record key.
            dataGridView1.Columns["AccountId"].Visible = false;
            dataGridView1.Columns["Hesab"].HeaderText = "شماره حساب";
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چک";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر صادرکننده";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ چک";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب دریافت کننده";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام سرفصل دریافت کننده";
            dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
            dataGridView1.Columns["BargashtSanadNumber"].HeaderText = "شماره سند برگشتی";
            dataGridView1.Columns["BargashtSanadDate"].HeaderText = "تاریخ برگشت سند";
            dataGridView1.Columns["VosoolSanadNumber"].HeaderText = "شماره سند وصولی";
            dataGridView1.Columns["VosoolSanadDate"].HeaderText = "تاریخ وصول سند";

            // Replaces the instance created a few lines above; both are the same type, created
            // with no arguments.
            m_SetupNetDA = new SetupNetDA();

            // Loads this user's saved column settings. Each entry carries a key name, a HasShow
            // flag and a width.
            IList<ListColumnDTO> ColList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList");
            // With no saved settings, every column named in the list below starts checked and
            // visible, and a record with width 100 is written for each of them, so the next
            // opening takes the else branch.
            if (ColList.Count == 0)
            {
                // Starts at index 1, so column 0 never gets a menu item and is never touched by
                // the saved settings.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    if (t1.Name == "CheckNumber")
                    {
                        // The CheckNumber item is disabled so the user cannot hide it from the
                        // menu; it is still checked and stored as shown.
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + t1.Name, 100);
                    }
                    if (t1.Name == "Hesab" ||
                        t1.Name == "SanadNumber" ||
                        t1.Name == "Description" ||
                        t1.Name == "UserName" ||
                        t1.Name == "Price" ||
                        t1.Name == "FullName" ||
                        t1.Name == "SarfaslName" ||
                        t1.Name == "SanadDate" ||
                        t1.Name == "BargashtSanadNumber" ||
                        t1.Name == "VosoolSanadNumber" ||
                        t1.Name == "BargashtSanadDate" ||
                        t1.Name == "VosoolSanadDate")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + t1.Name, 100);
                    }
                    // Columns not named in the list above still get an item, but it starts
                    // unchecked and no setting is stored for them.
                    contextMenuStrip1.Items.Add(t1);
                }

            }
            else
            {
                // With saved settings, each column first becomes hidden and unchecked. Only a
                // matching saved entry, or the CheckNumber rule, makes it visible again, so a
                // column with no saved entry stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "CheckNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + t1.Name, true);
                    }
                    // Linear search of the saved entries by full key name. The first match sets
                    // the check mark, the visibility and the width, and the loop stops there.
                    for (int j = 0; j < ColList.Count; j++)
                    {
                        if ("ColCheckNumbersList" + t1.Name == ColList[j].Name)
                        {
                            t1.Checked = ColList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColList[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            // Right-clicking the grid opens this menu of columns, which
            // contextMenuStrip1_ItemClicked handles.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // _SortMode is still " ASC " here, so this always shows the ascending label. The same
            // label logic is repeated after each header click.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Shows which column is being searched, using the header text set above rather than
            // the internal column name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
        }
        private void CheckNumbersList_Load(object sender, EventArgs e)
        {
            // Restores the bounds saved by CheckNumbersList_FormClosed.
            int T_Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckNumbersListLeft");
            int T_Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckNumbersListTop");
            int T_Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckNumbersListHeight");
            int T_Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckNumbersListWidth");

            // Bounds are applied only when both saved height and width are positive. For example,
            // a stored height of 0 leaves the form at its designer size of 756 by 620 client area.
            if ((T_Height > 0) && (T_Width > 0))
            {
                this.Left = T_Left;
                this.Top = T_Top;
                this.Height = T_Height;
                this.Width = T_Width;
            }

            this.Text = "لیست دسته چک";
            tabControl1.TabPages[0].Text = "ليست شماره های دسته چک";


            // Hides parts of the shared base-list layout that this list does not use.
            dataGridView2.Visible = false;
            panel1.Visible = false;

            toolStripSeparator5.Visible = false;
            toolStripSeparator4.Visible = false;

            // Other and print actions are both hidden and disabled, so they cannot be reached
            // through the toolbar.
            Sayer_toolStripButton.Visible = false;
            Sayer_toolStripButton.Enabled = false;
            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;

            // Each action is allowed by its own per-user permission flag; SuperVisor allows all
            // three.
            New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewCheckNumbers || HomePage.CurrentUser_Data.SuperVisor);
            Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditCheckNumbers || HomePage.CurrentUser_Data.SuperVisor);
            Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteCheckNumbers || HomePage.CurrentUser_Data.SuperVisor);

        }

        private void CheckNumbersList_Resize(object sender, EventArgs e)
        {
            // Every resize puts the splitter back at a fixed 291 pixels, so the filter panel keeps
            // its width however the form is sized. The designer starts it at 285.
            splitContainer1.SplitterDistance = 291;
        }

        private void CheckNumbersList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves location and size under the keys that CheckNumbersList_Load reads, so the next
            // opening restores them.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckNumbersListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckNumbersListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckNumbersListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckNumbersListWidth", this.Width);
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The columns at indexes 9, 11 and 13 are formatted as dates. These indexes follow the
            // column order returned by FindDTO, so reordering the DTO's columns changes which
            // cells are affected.
            if ((e.ColumnIndex == 9) || (e.ColumnIndex == 11) || (e.ColumnIndex == 13))
            {
                DateTime M_Date = Convert.ToDateTime(e.Value);
                // A date whose year is 1900 or 1 is shown as an empty cell instead of being
                // converted. Year 1 is the year of DateTime.MinValue.
                if (M_Date.Year == 1900 || M_Date.Year == 1)
                {
                    e.Value = "";
                    return;
                }
                // The stored date is shown through CommonDA.MiladiToShamsi rather than in its raw
                // form.
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 6)
            {
                // The cell at index 6 is shown as text produced by CommonDA.FixedMyNumber from the
                // value's string form.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change is stored straight away under "ColCheckNumbersList" plus the
            // column name, which is the same key the constructor reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Menu items are named after grid columns, so each case flips the visibility of the
            // column with the clicked item's name. CheckOnClick has already flipped the item's
            // check mark, so the two stay in step.
            switch (e.ClickedItem.Name)
            {
                case "Hesab":
                    {
                        dataGridView1.Columns["Hesab"].Visible = !dataGridView1.Columns["Hesab"].Visible;
                        break;
                    }
                case "CheckNumber":
                    {
                        dataGridView1.Columns["CheckNumber"].Visible = !dataGridView1.Columns["CheckNumber"].Visible;
                        break;
                    }
                case "SanadNumber":
                    {
                        dataGridView1.Columns["SanadNumber"].Visible = !dataGridView1.Columns["SanadNumber"].Visible;
                        break;
                    }
                case "Description":
                    {
                        dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                        break;
                    }
                case "UserName":
                    {
                        dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                        break;
                    }
                case "Price":
                    {
                        dataGridView1.Columns["Price"].Visible = !dataGridView1.Columns["Price"].Visible;
                        break;
                    }
                case "FullName":
                    {
                        dataGridView1.Columns["FullName"].Visible = !dataGridView1.Columns["FullName"].Visible;
                        break;
                    }
                case "SarfaslName":
                    {
                        dataGridView1.Columns["SarfaslName"].Visible = !dataGridView1.Columns["SarfaslName"].Visible;
                        break;
                    }
                case "SanadDate":
                    {
                        dataGridView1.Columns["SanadDate"].Visible = !dataGridView1.Columns["SanadDate"].Visible;
                        break;
                    }
                case "BargashtSanadNumber":
                    {
                        dataGridView1.Columns["BargashtSanadNumber"].Visible = !dataGridView1.Columns["BargashtSanadNumber"].Visible;
                        break;
                    }
                case "BargashtSanadDate":
                    {
                        dataGridView1.Columns["BargashtSanadDate"].Visible = !dataGridView1.Columns["BargashtSanadDate"].Visible;
                        break;
                    }
                case "VosoolSanadNumber":
                    {
                        dataGridView1.Columns["VosoolSanadNumber"].Visible = !dataGridView1.Columns["VosoolSanadNumber"].Visible;
                        break;
                    }
                case "VosoolSanadDate":
                    {
                        dataGridView1.Columns["VosoolSanadDate"].Visible = !dataGridView1.Columns["VosoolSanadDate"].Visible;
                        break;
                    }
            }
            // Saves the new visibility and current width for the clicked column. For an item
            // outside the switch, the unchanged state is stored.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCheckNumbersList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets Up and Down move the grid's current row while focus stays in the search box.
            // Both need a current row.
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Marking the key handled stops the text box from acting on the arrow key.
                    e.Handled = true;
                    // No move at the last row; the Up branch likewise does nothing at row 0.
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        // Keeps the current cell in the search column, so the selection follows
                        // the column being searched.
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
        }

        /// <summary>
        /// Searches the loaded rows in order without running a query. The first row whose
        /// search-column text starts with the trimmed input becomes current and is scrolled to the
        /// top. If nothing matches, the selection stays as it was. Empty input matches row 0,
        /// because every string starts with an empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // The input goes through SafeFarsiStr, so the typed text and the grid text are
                // compared in that function's form.
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Every header click flips the sort direction, even when a different column is clicked.
        /// For example, with " ASC " on CheckNumber, clicking Price gives " Price DESC ".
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
            // The clicked column also becomes the search column for both text boxes and the
            // arrow-key moves.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In "contains" mode the LIKE filter is rebuilt against the new column, using the text
            // already in textBox_Contain. Otherwise the text filter is cleared.
            if (radioButton_Contain.Checked)
            {
                // Several grid names map to qualified SQL expressions. CheckNumber must match on
                // both the CheckNumbers and [Check] tables. Voucher numbers and dates use
                // SanadNumber1 or SanadDate from Sanad, BargashtSanad or VosoolSanad. Any other
                // column name is inserted as it is.
                if (ColumnSearch == "CheckNumber")
                    myWhereStr = " Where (dbo.CheckNumbers.CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%')  AND  (dbo.[Check].CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "SanadNumber")
                    myWhereStr = " Where (dbo.Sanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "BargashtSanadNumber")
                    myWhereStr = " Where (BargashtSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "VosoolSanadNumber")
                    myWhereStr = " Where (VosoolSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "SanadDate")
                    myWhereStr = " Where (dbo.Sanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "BargashtSanadDate")
                    myWhereStr = " Where (BargashtSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "VosoolSanadDate")
                    myWhereStr = " Where (VosoolSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else
                    myWhereStr = " Where (" + ColumnSearch + " Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            // ORDER BY uses the grid column name unchanged, while the WHERE clause may use the
            // mapped expression above.
            dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus goes back to the start-with box, so typing continues to locate rows in the
            // newly sorted list.
            textBox_StartWith.Select();
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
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
            // Enter applies the "contains" filter. With an empty box, nothing happens and the
            // earlier filter stays in force.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    // Same column-to-expression mapping as in the header-click handler and
                    // button_Biyab_Click. A change to one of these three copies needs the same
                    // change in the other two.
                    if (ColumnSearch == "CheckNumber")
                        myWhereStr = " Where (dbo.CheckNumbers.CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%')  AND  (dbo.[Check].CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "SanadNumber")
                        myWhereStr = " Where (dbo.Sanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "BargashtSanadNumber")
                        myWhereStr = " Where (BargashtSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "VosoolSanadNumber")
                        myWhereStr = " Where (VosoolSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "SanadDate")
                        myWhereStr = " Where (dbo.Sanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "BargashtSanadDate")
                        myWhereStr = " Where (BargashtSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else if (ColumnSearch == "VosoolSanadDate")
                        myWhereStr = " Where (VosoolSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    else
                        myWhereStr = " Where (" + ColumnSearch + " Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                    dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// This event fires on both check and uncheck; only the newly checked state clears the text
        /// filter and reloads.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                // After the reload, the locate from textBox_StartWith_TextChanged runs again on
                // the text already typed, so switching modes keeps the user's place.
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
        /// The button applies the same filter as Enter in textBox_Contain, and likewise does
        /// nothing when the box is empty.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "CheckNumber")
                    myWhereStr = " Where (dbo.CheckNumbers.CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%')  AND  (dbo.[Check].CheckNumber  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "SanadNumber")
                    myWhereStr = " Where (dbo.Sanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "BargashtSanadNumber")
                    myWhereStr = " Where (BargashtSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "VosoolSanadNumber")
                    myWhereStr = " Where (VosoolSanad.SanadNumber1  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "SanadDate")
                    myWhereStr = " Where (dbo.Sanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "BargashtSanadDate")
                    myWhereStr = " Where (BargashtSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else if (ColumnSearch == "VosoolSanadDate")
                    myWhereStr = " Where (VosoolSanad.SanadDate  Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                else
                    myWhereStr = " Where (" + ColumnSearch + " Like '%" + SqlSafeStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Each number from the dialog is looked up by account and number. A number already used in
        /// a voucher is not inserted; a message shows the voucher number. A number already stored
        /// but unused is left as it is, and all other numbers are inserted.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            CheckNumbersForm MyForm = new CheckNumbersForm();
            if (MyForm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < MyForm.my_CheckNumbersDATA.Count; i++)
                {
                    // Both existing branches leave the stored record unchanged. Only a number with
                    // no stored record reaches Insert.
                    CheckNumbersDATA mNumbersDATA = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(MyForm.my_CheckNumbersDATA[i].AccountId, MyForm.my_CheckNumbersDATA[i].CheckNumber);
                    if (mNumbersDATA != null)
                    {
                        if (mNumbersDATA.SanadId > 0)
                        {
                            // The voucher number is shown as SanadNumber1, followed by
                            // "/SanadNumber2" when the second part is positive. For example, 45
                            // and 2 give "45/2", and 45 and 0 give "45".
                            string TheNumber = mNumbersDATA.TheSanad.SanadNumber1.ToString();
                            if (mNumbersDATA.TheSanad.SanadNumber2 > 0)
                                TheNumber = TheNumber + "/" + mNumbersDATA.TheSanad.SanadNumber2.ToString();
                            // One message box appears for each already-used number, so a batch
                            // with several such numbers shows several dialogs in turn.
                            MsgBox.ShowMessageFarsi(0, "کابر گرامی : \n\nاین شماره چک در یک سند ثبت شده است لذا نمی  توانید آنرا وارد نمایید  \nشماره سند = " + TheNumber, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        m_CheckNumbersDA.Insert(MyForm.my_CheckNumbersDATA[i]);
                    }

                }
                // The grid reloads once after the whole batch, with the current filter and sort.
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }

        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The key comes from the hidden AccountId cell and the CheckNumber cell of the
                // current row. The record is fetched again so the checks below use the stored
                // state, not the grid's copy.
                int L_Check_AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                string L_Check_CheckNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["CheckNumber"].Value);
                CheckNumbersDATA FindedCheck = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(L_Check_AccountId, L_Check_CheckNumber);

                // A row that no longer exists is reported and the grid reloads, so the missing row
                // disappears from the list.
                if (FindedCheck == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // A number used in a voucher cannot be edited; the message names the voucher in
                // the same N1/N2 form as in New.
                if (FindedCheck.SanadId > 0)
                {
                    string TheNumber = FindedCheck.TheSanad.SanadNumber1.ToString();
                    if (FindedCheck.TheSanad.SanadNumber2 > 0)
                        TheNumber = TheNumber + "/" + FindedCheck.TheSanad.SanadNumber2.ToString();
                    MsgBox.ShowMessageFarsi(0, "کابر گرامی : \n\nاین شماره چک در یک سند ثبت شده است لذا نمی  توانید آنرا اصلاح نمایید  \nشماره سند = " + TheNumber, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    CheckNumbersForm my_Form = new CheckNumbersForm(FindedCheck);
                    if (my_Form.ShowDialog() == DialogResult.OK)
                    {
                        int R_efectedRow = 0;
                        // Update receives the original account and number as the key and the
                        // dialog's data as the new values. The affected-row count comes back
                        // through R_efectedRow.
                        m_CheckNumbersDA.Update(L_Check_AccountId, L_Check_CheckNumber, my_Form.my_CheckNumberData, out R_efectedRow);
                        if (R_efectedRow != 0)
                        {
                            MessageBox.Show("شماره چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شماره چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // The grid reloads after every confirmed edit, whatever value the count
                        // takes.
                        dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                    }
                }
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Same key read and re-fetch as in Edit, so a row deleted elsewhere or used in a
                // voucher since the last load is caught before deleting.
                int L_Check_AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                string L_Check_CheckNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["CheckNumber"].Value);
                CheckNumbersDATA FindedCheck = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(L_Check_AccountId, L_Check_CheckNumber);

                if (FindedCheck == null)
                {
                    MessageBox.Show("شماره مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (FindedCheck.SanadId > 0)
                {
                    string TheNumber = FindedCheck.TheSanad.SanadNumber1.ToString();
                    if (FindedCheck.TheSanad.SanadNumber2 > 0)
                        TheNumber = TheNumber + "/" + FindedCheck.TheSanad.SanadNumber2.ToString();
                    MsgBox.ShowMessageFarsi(0, "کابر گرامی : \n\nاین شماره چک در یک سند ثبت شده است لذا نمی  توانید آنرا حذف نمایید  \nشماره سند = " + TheNumber, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // Deleting needs explicit confirmation. Any answer other than OK leaves the
                    // record and the grid unchanged.
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        m_CheckNumbersDA.Delete(L_Check_AccountId, L_Check_CheckNumber);
                        dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                    }
                }
            }
        }

        /// <summary>
        /// The three status handlers each fire on both check and uncheck. The Checked guard means
        /// only the newly selected button changes myStatusSTR and reloads, so each switch runs one
        /// query.
        /// </summary>
        private void radioButton_SaderNashodeh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SaderNashodeh.Checked)
            {
                myStatusSTR = " AND (dbo.CheckNumbers.SanadId=0) ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void radioButton_SaderShodeh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SaderShodeh.Checked)
            {
                // "Issued" requires both a voucher link and a positive price in the [Check] table,
                // so a linked number whose price is not positive is excluded.
                myStatusSTR = " AND (dbo.CheckNumbers.SanadId>0) AND (dbo.[Check].Price > 0) ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked)
            {
                // A single space removes the status filter while the concatenated SQL stays valid.
                myStatusSTR = " ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void checkBox_Hesab_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Hesab.Checked)
            {
                // With no selected account, for example when the account list is empty, checking
                // the box leaves the combo disabled and the filter unchanged.
                if (comboBox_Account.SelectedValue != null)
                {
                    comboBox_Account.Enabled = true;

                    // The account id is converted to an integer before it goes into the SQL text.
                    // The current combo value applies as soon as the box is checked.
                    myHesabSTR = " AND (dbo.BankAccounts.AccountId=" + Convert.ToInt32(comboBox_Account.SelectedValue) + ") ";
                    dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
                }
            }
            else
            {
                // Unchecking disables the combo and clears the account filter, then reloads all
                // accounts within the other filters.
                comboBox_Account.Enabled = false;
                myHesabSTR = " ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void comboBox_Account_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During data binding SelectedValue can briefly be a DataRowView instead of the id.
            // Such values, and null, are skipped so Convert.ToInt32 only sees real ids.
            if (comboBox_Account.SelectedValue != null && comboBox_Account.SelectedValue.ToString() != "System.Data.DataRowView")
            {
                myHesabSTR = " AND (dbo.BankAccounts.AccountId=" + Convert.ToInt32(comboBox_Account.SelectedValue) + ") ";
                dataGridView1.DataSource = m_CheckNumbersDA.FindDTO(myWhereStr + myStatusSTR + myHesabSTR + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Passes the text through SafeFarsiStr, then doubles each single quote so the text can sit
        /// inside the quoted LIKE patterns built above. For example, O'Neil becomes O''Neil. A null
        /// result from SafeFarsiStr is returned as null.
        /// </summary>
        private string SqlSafeStr(string value)
        {
            string safe = SafeFarsiStr(value);
            return safe == null ? safe : safe.Replace("'", "''");
        }
    }
}
