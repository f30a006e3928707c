/*
 * Shows a searchable, sortable grid of CakeMaghzType records and lets the user add, edit, delete
 * or pick one. Every reload goes through FindDTO with the same string: the static filter
 * myWhereStr, then " order by ", then the static column ColumnSearch and the static direction
 * _SortMode. The search boxes and column headers rewrite those statics and reload, so the last
 * query shape carries over to the next instance of the window. Window bounds and column widths are
 * read per user from SetupNetDA on load and written back on close or resize of a column.
 */
namespace Telbelor.WinUI.Lists
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.WinUI.Forms;
    using System.Net;

    public class CakeMaghzTypeList : BaseList1
    {
        private IContainer components;
        /// <summary>
        /// Filled by uiButton1_Click with the full record of the grid's current row.
        /// </summary>
        public CakeMaghzTypeDATA CakeMaghzType_Data;
        private CakeMaghzTypeDA m_CakeMaghzTypeDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static column used for the search, the sort, and the cell selected when moving between
        /// rows. Header clicks change it, and the constructor and Load reset it to the name column.
        /// </summary>
        public static string ColumnSearch = "CakeMaghzTypeName";
        /// <summary>
        /// Static alias of dataGridView1, used by the prefix search and arrow-key handlers; it is
        /// set in the constructor and cleared to null in FormClosed.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Carries spaces on both sides so it can be appended straight after the column name. The
        /// checks against " ASC " depend on this exact text, spaces included.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starts with the always-true "(1=1)" so each search can append its condition with " AND
        /// (...)" without checking whether a filter already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.panel1.Location = new System.Drawing.Point(0, 513);
            this.panel1.Size = new System.Drawing.Size(811, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(811, 454);
            this.splitContainer1.SplitterDistance = 307;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(487, 418);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(495, 450);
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
            // CakeMaghzTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 594);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "CakeMaghzTypeList";
            this.Text = "CakeMaghzTypeList";
            this.Load += new System.EventHandler(this.CakeMaghzTypeList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CakeMaghzTypeList_FormClosed);
            this.Resize += new System.EventHandler(this.CakeMaghzTypeList_Resize);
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

        public CakeMaghzTypeList()
        {
            InitializeComponent();
            ColumnSearch = "CakeMaghzTypeName";
            myWhereStr = " Where (1=1) ";

            DoubleClickIsForEdit = true;
            Text ="انواع مغز / میوه";
            this.tabControl1.TabPages[0].Text = "ليست انواع مغز / میوه";
            m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
            CakeMaghzType_Data = new CakeMaghzTypeDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            // The sort direction is static, so this first load reuses the one the previous
            // instance of this window left behind; the filter and sort column are reset above.
            dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CakeMaghzTypeId"].Visible = false;
            dataGridView1.Columns["CakeMaghzTypeName"].HeaderText = "نوع مغز / میوه";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه برای هر کیلو";

          


            // Shows the ascending or descending label to match whatever direction _SortMode holds
            // at this point.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;

            // Reads a per-machine flag keyed by the trimmed, lowercased host name to decide which
            // search box gets the initial focus; the Left key is queued to that box through
            // SendKeys.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                this.textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Doubles each single quote so typed text stays inside the quoted SQL literal it is placed
        /// in, for example a'b becomes a''b; null passes through unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void CakeMaghzTypeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نوع مغز / میوه";
            // Resets the search column each time the window loads, but the sort direction keeps
            // its static value.
            ColumnSearch = "CakeMaghzTypeName";
            this.textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            // Settings are stored per user id under fixed names, and these four names match the
            // ones FormClosed writes.
            int formLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormLeft");
            int formTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormTop");
            int formHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormHeight");
            int formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormWidth");
            // The saved bounds are applied only if both height and width are positive. A zero or
            // negative value for either one keeps the designer size and position.
            if ((formHeight > 0) && (formWidth > 0))
            {
                Left = formLeft;
                Top = formTop;
                this.Height = formHeight;
                this.Width = formWidth;
            }
            // These keys are "CakeMaghzTypeList" plus the column name, the same pattern
            // dataGridView1_ColumnWidthChanged uses when it saves a width.
            int WidthCakeMaghzTypeName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListCakeMaghzTypeName");
            int WidthPriceAddedValue = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListPriceAddedValue");
            if (WidthCakeMaghzTypeName > 0) { dataGridView1.Columns["CakeMaghzTypeName"].Width = WidthCakeMaghzTypeName; }
            if (WidthPriceAddedValue > 0) { dataGridView1.Columns["PriceAddedValue"].Width = WidthPriceAddedValue; }
        
        }

        /// <summary>
        /// Opens the entry dialog modally and does not reload the grid afterwards. It only enables
        /// the pick button when the grid holds at least one row.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            var cakeMaghzTypeForm = new CakeMaghzTypeForm();
            var result = cakeMaghzTypeForm.ShowDialog();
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
                int editCakeMaghzTypeId = 0;
                editCakeMaghzTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeMaghzTypeId"].Value);

                // Loads the record again by id before editing, because another user may have
                // removed it since the grid was filled. A null result shows a message and reloads
                // with the current filter and sort.
                CakeMaghzTypeDATA findEditCakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(editCakeMaghzTypeId);
                if (findEditCakeMaghzType_Data == null)
                {
                    MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    
                    var cakeMaghzTypeForm = new CakeMaghzTypeForm(findEditCakeMaghzType_Data);
                    var result = cakeMaghzTypeForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deletes the current row after confirmation, then reloads and keeps the cursor near where
        /// it was.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int DeleteCakeMaghzTypeId = 0;

                DeleteCakeMaghzTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                CakeMaghzTypeDATA findDeleteCakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(DeleteCakeMaghzTypeId);
                if (findDeleteCakeMaghzType_Data == null)
                {
                    MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    var result = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                                 MessageBoxButtons.OKCancel,
                                 MessageBoxIcon.Question,
                                 MessageBoxDefaultButton.Button1,
                                 (MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign));
                    if (result == DialogResult.OK)
                    {     
                        // Checks that the record still exists a second time, because it may have
                        // been deleted while the confirmation dialog was open.
                        findDeleteCakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(DeleteCakeMaghzTypeId);
                        if (findDeleteCakeMaghzType_Data == null)
                        {
                            MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        }
                        else
                        {
                            {
                                if (m_CakeMaghzTypeDA.Delete(DeleteCakeMaghzTypeId))
                                {
                                    // Read before the reload, while the grid still holds the old
                                    // rows, so the index points at the position of the deleted
                                    // row.
                                    int CurrentRowIndexValue = dataGridView1.CurrentRow.Index;

                                    dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                                    if (_SortMode == " ASC ")
                                    {
                                        label_NoeSortValue.Text = "صعودی";
                                    }
                                    else
                                    {
                                        label_NoeSortValue.Text = "نزولی";
                                    }
                                    int dataGridView1RowCounts = dataGridView1.RowCount;
                                    if (dataGridView1RowCounts != 0)
                                    {
                                        // If the deleted row was last, the index now equals the
                                        // row count, so the row before it is selected instead.
                                        // Example: 5 rows, the row at index 4 is deleted, the
                                        // reload gives 4 rows, and row 3 is selected. Otherwise
                                        // the same index now holds the row that followed the
                                        // deleted one.
                                        if (CurrentRowIndexValue == dataGridView1RowCounts)
                                        {
                                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndexValue - 1].Cells[ColumnSearch];
                                        } 
                                        else
                                        {
                                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndexValue].Cells[ColumnSearch];
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached when Delete returns false, which happens even though
                                    // the record was found just before.
                                    MessageBox.Show("اين نوع مغز / میوه را نميتوانيد حذف كنيد");
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Passes the value in the column at index 2 through FixedMyNumber for display. Any
            // exception, including one from a null value, is swallowed, so the cell then shows its
            // raw value.
            if (e.ColumnIndex == 2)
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
            // A RowIndex of -1 is the column header row, so double clicks on headers are ignored
            // here.
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                if (DoubleClickIsForEdit == true)
                {
                    int editCakeMaghzTypeId = 0;
                    editCakeMaghzTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeMaghzTypeId"].Value);

                    CakeMaghzTypeDATA findEditCakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(editCakeMaghzTypeId);
                    if (findEditCakeMaghzType_Data == null)
                    {
                        MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    }
                    else
                    {
                       
                        var cakeMaghzTypeForm = new CakeMaghzTypeForm(findEditCakeMaghzType_Data);
                        var result = cakeMaghzTypeForm.ShowDialog();
                    }
                }
                else
                {
                    // When double click is not set for editing, it acts as a pick by pressing
                    // uiButton1 through a queued Enter key.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Every header click flips the direction, even when the clicked column differs from the
        /// last one. Example: the grid is ascending on the name column and the user clicks
        /// PriceAddedValue, so it reloads descending on PriceAddedValue.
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
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // A "contains" search is rebuilt for the new column using the text already typed. Any
            // other search mode drops its filter, because prefix search runs on the grid rather
            // than in the query.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Prefix search runs only on rows already loaded. It scans from the top, selects the first
        /// cell in ColumnSearch whose text starts with the typed text, and scrolls that row to the
        /// top of the view.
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

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, then treats Up and Down as moving the grid selection
            // within its bounds. Enter presses the pick button through SendKeys when that button
            // is visible.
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
            if (e.KeyCode == Keys.Enter)
            {
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Stores the freshly loaded record for the current row in CakeMaghzType_Data. It stays
        /// unchanged when no row is current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                var _cakeMaghzTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                CakeMaghzType_Data = m_CakeMaghzTypeDA.GetById(_cakeMaghzTypeId);
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the box is checked and when it is cleared, so this runs
        /// only on checking. It removes any query filter, reloads, and then repeats the prefix
        /// search with the text already in the box.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
            // Empty text does nothing, so the previous filter and rows stay in place.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void CakeMaghzTypeList_Resize(object sender, EventArgs e)
        {
            // Puts the splitter back to a fixed distance after every resize, overriding the 307
            // set in InitializeComponent.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under "CakeMaghzTypeList" plus the column name, the key Load
            // reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void CakeMaghzTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are skipped while minimized, because a minimized window's location and size
            // are not its restored bounds.
            if (WindowState != FormWindowState.Minimized)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormLeft", Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormTop", Location.Y);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormHeight", this.Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeMaghzTypeListFormWidth", this.Width);
            }
            // Clears the static grid alias so it no longer refers to this closed window's grid.
            dv = null;
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Exact-match filter on ColumnSearch. Unlike the contains search, it compares the
                // whole value with "=".
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys move the grid selection only when a row is current. Enter is handled
            // outside that check, so it applies the contains filter even on an empty grid.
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
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                    dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the contains box: Up and Down move the selection, and Enter applies the
            // exact-match filter when the box is not empty.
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
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                    dataGridView1.DataSource = m_CakeMaghzTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
    }
}
