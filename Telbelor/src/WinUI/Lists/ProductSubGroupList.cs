/*
 * Shows the sub-groups of one product main group in a read-only grid, where the user can search,
 * sort, add, edit and delete them and pick one row. A constructor loads the main group and queries
 * its sub-groups. The query's filter and ORDER BY are built from static state. The constructor
 * then sets up the columns and the select button. Load restores the window bounds and column
 * widths saved for the current user, and ColumnWidthChanged and FormClosed write them back. Sort
 * column, sort direction, filter and grid reference are static, so they carry over to the next
 * instance of this list. After uiButton1 is clicked, callers read the chosen sub-group from
 * ProSub_Data.
 */
namespace Telbelor.WinUI.Lists
{
        using Forms;
        using System;
        using System.ComponentModel;
        using System.Windows.Forms;
        using Telbelor.DA;
        using Telbelor.Model.Data;

    public class ProductSubGroupList : BaseList1
    {
        // Methods
        public ProductSubGroupList()
        {
            this.InitializeComponent();
            this.m_SetupNetDA = new SetupNetDA();
        }

        /// <summary>
        /// Builds the list for the given main group. It fills the grid at once, so Load can later
        /// size columns that already exist.
        /// </summary>
        public ProductSubGroupList(ProductMainGroupDATA Main_Data)
        {
            this.InitializeComponent();
            base.tabControl1.TabPages[0].Text = "ليست گروههاي فرعي " + Main_Data.ProductMainGroupName;
            this.Text = "گروههاي فرعي";
            this.m_SubGroupDA = new ProductSubGroupDA();
            this.m_MainGroupDA = new ProductMainGroupDA();
            this.ProSub_Data = new ProductSubGroupDATA();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_CommonDA = new CommonDA();
            // Only the filter is reset here. The static ColumnSearch and _SortMode keep whatever
            // the previous instance left, so the first query may be ordered by another column or
            // in descending order.
            myWhereStr = " ";
            this.ProSub_Data.ProductMainGroupId = Main_Data.ProductMainGroupId;
            // The full main-group record is kept because New_toolStripButton_Click passes it to
            // the editor form.
            this.ProSub_Data.TheProductMainGroup = this.m_MainGroupDA.GetById(this.ProSub_Data.ProductMainGroupId);
            // For main group 7, sorted ascending by name, the query text is " where
            // dbo.ProductSubGroup.ProductMainGroupId=7  Order by ProductSubGroupName ASC ".
            base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            base.dataGridView1.Columns["ProductSubGroupId"].Visible = false;
            base.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "نام";
            base.dataGridView1.Columns["ProductSubGroupCode"].HeaderText = "کد";
            if (_SortMode == " ASC ")
            {
                base.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                base.label_NoeSortValue.Text = "نزولی";
            }
            for (int i = 0; i < base.dataGridView1.ColumnCount; i++)
            {
                base.dataGridView1.Columns[i].ReadOnly = true;
            }
            // With no rows there is nothing to pick, so the select button is disabled.
            if (base.dataGridView1.RowCount == 0)
            {
                base.uiButton1.Enabled = false;
            }
            else
            {
                // Puts the current cell on the search column of the first row, which the prefix
                // search and arrow-key handlers move from.
                base.dataGridView1.CurrentCell = base.dataGridView1.Rows[0].Cells[ColumnSearch];
                base.dataGridView1.Select();
                base.uiButton1.Enabled = true;
            }
            // dv is static, so it points at the grid of the most recently constructed list.
            dv = base.dataGridView1;
            base.label_SearchValue.Text = "نام";
            base.textBox_StartWith.Select();
        }

        /// <summary>
        /// Same setup as the other constructor, but it also seeds the prefix box with myChar. The
        /// list can then open already positioned on the first name that starts with that character.
        /// </summary>
        public ProductSubGroupList(ProductMainGroupDATA Main_Data, string myChar)
        {
            this.InitializeComponent();
            base.tabControl1.TabPages[0].Text = "ليست گروههاي فرعي " + Main_Data.ProductMainGroupName;
            this.Text = "گروههاي فرعي";
            this.m_SubGroupDA = new ProductSubGroupDA();
            this.m_MainGroupDA = new ProductMainGroupDA();
            this.ProSub_Data = new ProductSubGroupDATA();
            this.m_SetupNetDA = new SetupNetDA();
            myWhereStr = " ";
            this.ProSub_Data.ProductMainGroupId = Main_Data.ProductMainGroupId;
            this.ProSub_Data.TheProductMainGroup = this.m_MainGroupDA.GetById(this.ProSub_Data.ProductMainGroupId);
            base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            base.dataGridView1.Columns["ProductSubGroupId"].Visible = false;
            base.dataGridView1.Columns["ProductSubGroupName"].HeaderText = "نام";
            base.dataGridView1.Columns["ProductSubGroupCode"].HeaderText = "کد";
            if (_SortMode == " ASC ")
            {
                base.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                base.label_NoeSortValue.Text = "نزولی";
            }
            for (int i = 0; i < base.dataGridView1.ColumnCount; i++)
            {
                base.dataGridView1.Columns[i].ReadOnly = true;
            }
            if (base.dataGridView1.RowCount == 0)
            {
                base.uiButton1.Enabled = false;
            }
            else
            {
                base.dataGridView1.CurrentCell = base.dataGridView1.Rows[0].Cells[ColumnSearch];
                base.dataGridView1.Select();
                base.uiButton1.Enabled = true;
            }
            dv = base.dataGridView1;
            base.label_SearchValue.Text = "نام";
            // AppendText changes the text and so raises TextChanged, which runs the prefix search
            // before the box gets focus.
            base.textBox_StartWith.AppendText(myChar);
            base.textBox_StartWith.Select();
        }

        // <summary>
        // Clean up any resources being used.
        // </summary>
        // <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Note: Required by the Windows Form Designer
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.uiGroupBox_SearchType.BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();

            //panel1
            this.panel1.Location = new System.Drawing.Point(0, 447);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(659, 45);


           //uiButton2
            this.uiButton2.Location = new System.Drawing.Point(120, 2);
            this.uiButton2.Size = new System.Drawing.Size(111, 39);

            //uiButton1
            this.uiButton1.Location = new System.Drawing.Point(9, 2);
            this.uiButton1.Size = new System.Drawing.Size(107, 39);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);


            //splitContainer1
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Size = new System.Drawing.Size(659, 388);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.SplitterWidth = 2;

            //textBox_StartWith
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);

            //tabPage1
            this.tabPage1.Size = new System.Drawing.Size(354, 352);

            //tabControl1
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(362, 384);

            //radioButton_StartWith
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);

            //button_Biyab
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);

            //ProductSubGroupList
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 514);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "ProductSubGroupList";
            this.Text = "ProductSubGroupList";
            this.Load += new System.EventHandler(this.ProductSubGroupList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductSubGroupList_FormClosed);
            this.Resize += new System.EventHandler(this.ProductSubGroupList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.uiGroupBox_SearchType.EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Hides toolbar items this list does not use, then restores the layout saved per user
        /// under keys that start with "ProductSubGroupList".
        /// </summary>
        private void ProductSubGroupList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.m_CommonDA = new CommonDA();
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            int Current_Left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormLeft");
            int Current_Top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormTop");
            int Current_Heigh = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormHeight");
            int Current_Width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormWidth");
            // Position and size are applied only when both saved height and width are positive.
            // Otherwise the designer bounds stay.
            if ((Current_Heigh > 0) && (Current_Width > 0))
            {
                base.Left = Current_Left;
                base.Top = Current_Top;
                base.Height = Current_Heigh;
                base.Width = Current_Width;
            }
            int Current_ProductSubGroupName = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListProductSubGroupName");
            int Current_ProductSubGroupCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListProductSubGroupCode");
            // A saved width of zero or less leaves the column at its default width.
            if (Current_ProductSubGroupName > 0)
            {
                this.dataGridView1.Columns["ProductSubGroupName"].Width = Current_ProductSubGroupName;
            }
            if (Current_ProductSubGroupCode > 0)
            {
                this.dataGridView1.Columns["ProductSubGroupCode"].Width = Current_ProductSubGroupCode;
            }
        }

        /// <summary>
        /// Makes the clicked column both the search column and the sort column, then reloads the
        /// grid.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even on a different column. From ASC,
            // clicking the code header gives DESC ordered by code.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            base.label_SearchValue.Text = base.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = base.dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the LIKE filter is rebuilt for the new column, so the same search
            // text now matches against that column.
            if (base.radioButton_Contain.Checked)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(base.textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = "  ";
            }
            base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                base.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                base.label_NoeSortValue.Text = "نزولی";
            }
            base.textBox_StartWith.Focus();
        }

        /// <summary>
        /// RowIndex -1 is the header row, so double-clicking a header does nothing here.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((base.dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                // DoubleClickIsForEdit is private and is read only here. Unless it is set, a
                // double-click takes the else branch.
                if (this.DoubleClickIsForEdit)
                {
                    int PG_Id = 0;
                    PG_Id = Convert.ToInt32(base.dataGridView1.CurrentRow.Cells["ProductSubGroupId"].Value);
                    ProductSubGroupDATA Pro_Sub_Data = this.m_SubGroupDA.GetById(PG_Id);
                    if (Pro_Sub_Data == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    }
                    else
                    {
                        new ProductSubGroupForm(Pro_Sub_Data).ShowDialog();
                    }
                }
                else
                {
                    // Selecting uiButton1 and sending Enter presses that button, which stores the
                    // row in ProSub_Data the same way a click does.
                    base.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Opens the editor for a new sub-group under the current main group, then sets the select
        /// button from the grid's row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // When the database name has an underscore after its first character, adding does
            // nothing.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
            }
            else
            {
                new ProductSubGroupForm(this.ProSub_Data.TheProductMainGroup).ShowDialog();
                if (base.dataGridView1.RowCount > 0)
                {
                    base.uiButton1.Enabled = true;
                }
                else
                {
                    base.uiButton1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Re-reads the row by id before editing. If another user has deleted it, the grid is
        /// reloaded with the current query instead of opening the editor.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (base.dataGridView1.CurrentRow != null)
            {
                int PG_Id = 0;
                PG_Id = Convert.ToInt32(base.dataGridView1.CurrentRow.Cells["ProductSubGroupId"].Value);
                ProductSubGroupDATA Pro_Sub_Data = this.m_SubGroupDA.GetById(PG_Id);
                if (Pro_Sub_Data == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                }
                else
                {
                    new ProductSubGroupForm(Pro_Sub_Data).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Deleting is skipped under the same database-name condition as New, and it asks for
        /// confirmation.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
            }
            else
            {
                if (base.dataGridView1.CurrentRow != null)
                {
                    int PG_Id = Convert.ToInt32(base.dataGridView1.CurrentRow.Cells["ProductSubGroupId"].Value);
                    ProductSubGroupDATA Pro_Sub_Data = this.m_SubGroupDA.GetById(PG_Id);
                    if (Pro_Sub_Data == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    }
                    else
                    {
                        int Time_PG_Id = PG_Id;
                        // The sub-group with id 1 is never deleted. A message is shown instead.
                        if (Time_PG_Id == 1)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین گروه رزور شده است و نمیتوانید آنرا حذف نمایید . \nمی توانید نام آنرا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        else if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        {
                            // The record is read again after the confirmation box, because it may
                            // have been deleted while the box was open.
                            Pro_Sub_Data = this.m_SubGroupDA.GetById(PG_Id);
                            if (Pro_Sub_Data == null)
                            {
                                MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                            }
                            else if (this.m_SubGroupDA.Delete(PG_Id))
                            {
                                // The row index is taken before the reload, so the selection can
                                // return to the same spot.
                                int Current_Row = base.dataGridView1.CurrentRow.Index;
                                base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                                int T_RowCount = base.dataGridView1.RowCount;
                                if (T_RowCount != 0)
                                {
                                    // If the last row was deleted, the index now equals the row
                                    // count and the previous row is selected. Deleting index 4 of
                                    // 5 leaves 4 rows and selects row 3. Deleting index 2 of 5
                                    // selects the new row 2, which is the one that followed.
                                    if (Current_Row == T_RowCount)
                                    {
                                        base.dataGridView1.CurrentCell = base.dataGridView1.Rows[Current_Row - 1].Cells[ColumnSearch];
                                    }
                                    else
                                    {
                                        base.dataGridView1.CurrentCell = base.dataGridView1.Rows[Current_Row].Cells[ColumnSearch];
                                    }
                                }
                                else
                                {
                                    base.uiButton1.Enabled = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("اين گروه را نميتوان حذف كرد");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the selected sub-group in ProSub_Data for the caller, or null when no row is
        /// current. GetById is used, so the stored value is the database record rather than the
        /// grid row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (base.dataGridView1.CurrentRow != null)
            {
                this.ProSub_Data = this.m_SubGroupDA.GetById(Convert.ToInt32(base.dataGridView1.CurrentRow.Cells["ProductSubGroupId"].Value));
            }
            else
            {
                this.ProSub_Data = null;
            }
        }
        /// <summary>
        /// Lets the Up and Down keys move the grid selection while focus stays in the prefix box.
        /// The current cell stays on the search column.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set before any check, so every key is marked handled, even when the grid
            // has no current row.
            e.Handled = true;
            if (dv.CurrentRow == null)
            {
                return;
            }
            // The bounds checks keep the selection at the first and last rows instead of indexing
            // past them.
            if (e.KeyCode == Keys.Down && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
        /// <summary>
        /// Selects and scrolls to the top the first row whose search-column value starts with the
        /// trimmed text. With rows "xa", "abc", "abd", typing "ab" selects "abc". Empty text
        /// matches the first row.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(base.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Contains search filters the database query on the current search column. With an empty
        /// box nothing happens and the previous filter stays.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (base.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(base.textBox_Contain.Text) + "%') ";
                base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Returning to prefix mode drops the contains filter, reloads the full list and re-applies
        /// the prefix box's text. The Checked test ignores the event raised when the radio button
        /// is unchecked.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (base.radioButton_StartWith.Checked)
            {
                myWhereStr = "  ";
                base.dataGridView1.DataSource = this.m_SubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + this.ProSub_Data.ProductMainGroupId + myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (base.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(base.textBox_StartWith.Text.Trim())))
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
        /// Keeps the splitter at the same distance InitializeComponent sets, whatever the new form
        /// size.
        /// </summary>
        private void ProductSubGroupList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the width under "ProductSubGroupList" plus the column name. For the two sized
        /// columns these are the keys Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSubGroupList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves the bounds on close under the four keys Load uses to restore them.
        /// </summary>
        private void ProductSubGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSubGroupListFormWidth", this.Width);
        }

        // Fields
        public static string ColumnSearch = "ProductSubGroupName";
        private IContainer components;
        /// <summary>
        /// Chooses whether a double-click opens the editor or picks the row.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Shared by all instances and assigned by every constructor, so the key and text handlers
        /// work on the most recently constructed list's grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Extra WHERE clause placed between the main-group condition and ORDER BY. It holds blank
        /// text or an AND ... LIKE clause.
        /// </summary>
        public static string myWhereStr = " ";
        private ProductMainGroupDA m_MainGroupDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private ProductSubGroupDA m_SubGroupDA;
        /// <summary>
        /// Holds the main-group id used in every query. After a selection it is replaced by the
        /// chosen record, or null.
        /// </summary>
        public ProductSubGroupDATA ProSub_Data;
        /// <summary>
        /// Either " ASC " or " DESC ", with spaces, so it can be appended directly after the column
        /// name in the ORDER BY.
        /// </summary>
        public static string _SortMode = " ASC ";
        
    }
}
