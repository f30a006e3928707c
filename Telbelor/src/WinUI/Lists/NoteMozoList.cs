/*
 * Shows note subjects in an inherited grid and lets the user search, sort, add, edit and delete
 * them through NoteMozoDA. Every reload builds one query from three shared fields: myWhereStr
 * holds the filter, ColumnSearch names the search and sort column, and _SortMode holds the
 * direction. A handler that changes any of these fields must run FindDTO again with all three.
 * Column visibility and widths, and the window's last bounds, are stored per user through
 * SetupNetDA under name-prefixed keys, and are read back in the constructor and the Load handler.
 */
namespace Telbelor.WinUI.Lists
{
    using Janus.Windows.GridEX;
    using Janus.Windows.UI;
    using Janus.Windows.UI.Tab;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Telbelor.WinUI.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;

    public class NoteMozoList : BaseList1
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Names the grid column used for the Like filter, for the order by clause and for the cell
        /// selected when moving between rows, so it must match a column that FindDTO returns.
        /// </summary>
        private string ColumnSearch;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Set only by uiButton1_Click, to the record of the selected row as read again from the
        /// database; it stays null until then.
        /// </summary>
        public NoteMozoDATA My_NoteMozo;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private NoteMozoDA m_NoteMozoDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Double-click opens the edit handler only when this is true.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Holds either " ASC " or " DESC " with spaces around it, so it can follow the column name
        /// directly; every comparison elsewhere tests the exact padded string.
        /// </summary>
        private string _SortMode;
        /// <summary>
        /// Reused as a working reference while the context menu is built; after the constructor it
        /// points to the last menu item added.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Starts with (1=1) so a filter can be appended with AND; it is reset to that alone
        /// whenever no contains filter applies.
        /// </summary>
        private string myWhereStr;

        public NoteMozoList()
        {
            this.ColumnSearch = "NoteMozoName";
            this._SortMode = " ASC ";
            this.myWhereStr = " Where (1=1) ";
            // The three query fields are set before InitializeComponent, and the data-access
            // objects are created after it.
            this.InitializeComponent();
            this.m_CommonDA = new CommonDA();
            this.m_NoteMozoDA = new NoteMozoDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.Text = "موضوع های یادداشت روزانه";
            this.tabControl1.TabPages[0].Text = "ليست موضوع های یادداشت روزانه";
            this.dataGridView2.Visible = false;
            // The first load has no filter and is ordered by NoteMozoName ascending, so the query
            // is " Where (1=1)  order by NoteMozoName ASC ".
            this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
            // The id column is hidden but is still read from the current row by Edit, Delete and
            // uiButton1.
            this.dataGridView1.Columns["NoteMozoId"].Visible = false;
            this.dataGridView1.Columns["NoteMozoName"].HeaderText = "نام موضوع";
            this.dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            this.dataGridView1.Columns["SabtTime"].HeaderText = "ساعت ثبت";
            this.dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            this.dataGridView1.Columns["UserName"].HeaderText = "کاربر";
            // Holds this user's saved column settings. An empty list takes the defaults branch,
            // which writes the settings.
            IList<ListColumnDTO> list = this.m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList");
            if (list.Count == 0)
            {
                // The index starts at 1, so the first column returned by FindDTO gets no menu item
                // and cannot be toggled.
                for (int i = 1; i < this.dataGridView1.ColumnCount; i++)
                {
                    this.t1 = new ToolStripMenuItem();
                    this.t1.CheckOnClick = true;
                    this.t1.Text = this.dataGridView1.Columns[i].HeaderText;
                    this.t1.Name = this.dataGridView1.Columns[i].Name;
                    // The NoteMozoName item is checked and disabled, so the user cannot uncheck
                    // the default search column from the menu.
                    if (this.t1.Name == "NoteMozoName")
                    {
                        this.t1.Enabled = false;
                        this.t1.Checked = true;
                        // Stores the column as visible, with width 100, as this user's default.
                        this.m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + this.t1.Name, true);
                        this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + this.t1.Name, 100);
                    }
                    // The four stamp columns are also checked by default. Any other column gets an
                    // unchecked item but stays visible, because this branch hides no columns.
                    if (((this.t1.Name == "UserName") || (this.t1.Name == "SabtDate")) || ((this.t1.Name == "SabtDay") || (this.t1.Name == "SabtTime")))
                    {
                        this.t1.Checked = true;
                        this.m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + this.t1.Name, true);
                        this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + this.t1.Name, 100);
                    }
                    this.contextMenuStrip1.Items.Add(this.t1);
                }
            }
            else
            {
                // When saved settings exist, every column starts hidden and unchecked. A column is
                // shown only if a saved entry with the key prefix plus its name allows it, so a
                // column with no saved entry stays hidden.
                for (int j = 1; j < this.dataGridView1.ColumnCount; j++)
                {
                    this.t1 = new ToolStripMenuItem();
                    this.t1.CheckOnClick = true;
                    this.t1.Text = this.dataGridView1.Columns[j].HeaderText;
                    this.t1.Name = this.dataGridView1.Columns[j].Name;
                    this.t1.Checked = false;
                    this.dataGridView1.Columns[this.t1.Name].Visible = false;
                    // The NoteMozoName item is again disabled and its column shown, and its stored
                    // flag is written as true.
                    if (this.t1.Name == "NoteMozoName")
                    {
                        this.t1.Enabled = false;
                        this.t1.Checked = true;
                        this.t1.Visible = true;
                        this.dataGridView1.Columns[this.t1.Name].Visible = true;
                        this.m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + this.t1.Name, true);
                    }
                    // Looks for the full key linearly. The first match sets the checked state, the
                    // visibility and the width, and then the search stops.
                    for (int k = 0; k < list.Count; k++)
                    {
                        if (("ColNoteMozoList" + this.t1.Name) == list[k].Name)
                        {
                            this.t1.Checked = list[k].HasShow;
                            this.dataGridView1.Columns[this.t1.Name].Visible = list[k].HasShow;
                            this.dataGridView1.Columns[this.t1.Name].Width = list[k].ColWidth;
                            break;
                        }
                    }
                    this.contextMenuStrip1.Items.Add(this.t1);
                }
            }
            // Right-clicking the grid opens this menu. Its item names equal the column names, and
            // the click handler relies on that.
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // The label for the sort direction is set from _SortMode, as it is after each reload
            // that can change the direction.
            if (this._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // label_SearchValue always shows the header text of the current search and sort
            // column.
            this.label_SearchValue.Text = this.dataGridView1.Columns[this.ColumnSearch].HeaderText;
            // A per-machine setting, keyed by the trimmed lowercase host name, chooses which
            // search box gets focus; SendKeys then sends a Left-arrow keystroke to that box.
            if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Applies a contains filter on ColumnSearch. Empty text leaves the current filter and rows
        /// as they are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                // Single quotes are doubled after SafeFarsiStr, so the text stays inside the SQL
                // string literal.
                this.myWhereStr = " Where (1=1) AND (" + this.ColumnSearch + " Like '%" + base.SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
            }
        }

        /// <summary>
        /// Toggles the clicked column's visibility, then saves that column's new visibility and
        /// current width under its prefixed key.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "NoteMozoName":
                    this.dataGridView1.Columns["NoteMozoName"].Visible = !this.dataGridView1.Columns["NoteMozoName"].Visible;
                    break;

                case "UserName":
                    this.dataGridView1.Columns["UserName"].Visible = !this.dataGridView1.Columns["UserName"].Visible;
                    break;

                case "SabtDate":
                    this.dataGridView1.Columns["SabtDate"].Visible = !this.dataGridView1.Columns["SabtDate"].Visible;
                    break;

                case "SabtDay":
                    this.dataGridView1.Columns["SabtDay"].Visible = !this.dataGridView1.Columns["SabtDay"].Visible;
                    break;

                case "SabtTime":
                    this.dataGridView1.Columns["SabtTime"].Visible = !this.dataGridView1.Columns["SabtTime"].Visible;
                    break;
            }
            // This runs for every item. A name outside the five cases is not toggled, but its
            // current state is still saved.
            this.m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + e.ClickedItem.Name, this.dataGridView1.Columns[e.ClickedItem.Name].Visible);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + e.ClickedItem.Name, this.dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Replaces the value of column index 4 with CommonDA's shamsi text, for display only. The
        /// check is by position, not by name, so a change in column order changes which cell is
        /// converted.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                e.Value = this.m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Any header click flips the direction, even when a different column is clicked, and makes
        /// that column the search and sort column. For example, sorted ascending by NoteMozoName, a
        /// click on UserName gives order by UserName DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this._SortMode == " ASC ")
            {
                this._SortMode = " DESC ";
            }
            else
            {
                this._SortMode = " ASC ";
            }
            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            this.ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            // When Contain mode is on, the existing text filter is rebuilt for the new column;
            // otherwise the filter is cleared and all rows are reloaded.
            if (this.radioButton_Contain.Checked)
            {
                this.myWhereStr = " Where (1=1) AND (" + this.ColumnSearch + " Like '%" + base.SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                this.myWhereStr = " Where (1=1) ";
            }
            this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
            if (this._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // Focus goes back to the prefix box, so typing continues the client-side search on the
            // new column.
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Saves each width change at once under the column's prefixed key, so widths set by
        /// dragging persist between sessions.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNoteMozoList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }

        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.DoubleClickIsForEdit)
            {
                this.Edit_toolStripButton_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the selected record again by its hidden id before opening the form, so a row
        /// deleted elsewhere is reported and the list reloaded instead of edited.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["NoteMozoId"].Value);
                NoteMozoDATA getById = this.m_NoteMozoDA.GetById(id);
                if (getById == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                }
                else
                {
                    // The dialog gets the fresh record. On OK, its My_NoteMozo is passed to
                    // Update, which returns a status in NetWorkCode.
                    NoteMozoForm form = new NoteMozoForm(getById);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        int NetWorkCode;
                        this.m_NoteMozoDA.Update(form.My_NoteMozo, out NetWorkCode);
                        this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                        // A non-zero NetWorkCode is reported as a change made by another user. The list
                        // has already been reloaded by then.
                        if (NetWorkCode != 0)
                        {
                            MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the record twice, once before the confirmation and again after it, because the
        /// row may be deleted elsewhere while the question is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["NoteMozoId"].Value);
                NoteMozoDATA ndata = this.m_NoteMozoDA.GetById(id);
                if (ndata == null)
                {
                    MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                }
                else if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    ndata = this.m_NoteMozoDA.GetById(id);
                    if (ndata == null)
                    {
                        MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                    }
                    else if (this.m_NoteMozoDA.Delete(id))
                    {
                        // The old row index is read before the reload, so the selection can return
                        // to the same position.
                        int index = this.dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                        if (this._SortMode == " ASC ")
                        {
                            this.label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            this.label_NoeSortValue.Text = "نزولی";
                        }
                        int rowCount = this.dataGridView1.RowCount;
                        // For example, deleting the last of 5 rows (index 4) leaves 4 rows, so
                        // index equals rowCount and row 3 is selected. Deleting row 1 of 5 selects
                        // the new row 1, which was row 2. An empty grid gets no selection.
                        if (rowCount != 0)
                        {
                            if (index == rowCount)
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index - 1].Cells[this.ColumnSearch];
                            }
                            else
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[this.ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين موضوع را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the inherited controls and connects this class's handlers. contextMenuStrip1 is
        /// created empty here, and the constructor fills it after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((ISupportInitialize) this.uiGroupBox_SearchType).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Location = new Point(0, 0x191);
            this.panel1.Size = new Size(0x2f9, 0x3b);
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            this.splitContainer1.Location = new Point(0, 0x3b);
            this.splitContainer1.Size = new Size(0x2f9, 0x156);
            this.splitContainer1.SplitterDistance = 0x120;
            this.textBox_StartWith.TextChanged += new EventHandler(this.textBox_StartWith_TextChanged);
            this.tabPage1.Size = new Size(0x1c8, 0x132);
            this.tabControl1.Size = new Size(0x1d0, 0x152);
            this.textBox_Contain.Margin = new Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new KeyEventHandler(this.textBox_Contain_KeyDown);
            this.radioButton_StartWith.CheckedChanged += new EventHandler(this.radioButton_StartWith_CheckedChanged);
            this.button_Biyab.Click += new EventHandler(this.button_Biyab_Click);
            this.textBox_EqualTo.Margin = new Padding(3, 4, 3, 4);
            this.contextMenuStrip1.Font = new Font("Tahoma", 9f);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(0x3d, 4);
            this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2f9, 0x1e2);
            base.Margin = new Padding(6);
            base.Name = "NoteMozoList";
            this.Text = "NoteMozoList";
            base.Load += new EventHandler(this.NoteMozoList_Load);
            base.FormClosed += new FormClosedEventHandler(this.NoteMozoList_FormClosed);
            base.Resize += new EventHandler(this.NoteMozoList_Resize);
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((ISupportInitialize) this.uiGroupBox_SearchType).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// When the window is minimized, RestoreBounds is saved instead of Bounds, so the stored
        /// position is the normal window and not the minimized one.
        /// </summary>
        private void NoteMozoList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Rectangle bounds = (base.WindowState == FormWindowState.Minimized) ? base.RestoreBounds : base.Bounds;
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormLeft", bounds.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormTop", bounds.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormHeight", bounds.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormWidth", bounds.Width);
        }

        /// <summary>
        /// Hides the print and other toolbar buttons with their separators.
        /// </summary>
        private void NoteMozoList_Load(object sender, EventArgs e)
        {
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            int left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormLeft");
            int top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormTop");
            int height = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormHeight");
            int width = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NoteMozoListFormWidth");
            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size and position stay. Left and top are not checked.
            if ((height > 0) && (width > 0))
            {
                base.Left = left;
                base.Top = top;
                base.Height = height;
                base.Width = width;
            }
        }

        /// <summary>
        /// Every resize sets the splitter back to a fixed distance, which overrides any drag by the
        /// user.
        /// </summary>
        private void NoteMozoList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 0x123;
        }

        /// <summary>
        /// Adds the current user and time to the new record before Insert, then reloads with the
        /// current filter and sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            NoteMozoForm form = new NoteMozoForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                form.My_NoteMozo.UserId = HomePage.CurrentUser_Data.UserId;
                string shamsiDate = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                // The current date goes through MiladiToShamsi and then ShamsiToMiladi, and
                // SabtDay is taken from that converted date.
                form.My_NoteMozo.SabtDate = this.m_CommonDA.ShamsiToMiladi(shamsiDate);
                form.My_NoteMozo.SabtTime = this.m_CommonDA.CurrentTimeLong();
                form.My_NoteMozo.SabtDay = this.m_CommonDA.RetDayOfWeak(form.My_NoteMozo.SabtDate);
                this.m_NoteMozoDA.Insert(form.My_NoteMozo);
                this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
            }
        }

        /// <summary>
        /// Runs on both check and uncheck, but acts only when StartWith becomes checked. It clears
        /// any contains filter, reloads, and then selects and scrolls to the first row whose
        /// search-column text starts with the trimmed prefix text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked)
            {
                this.myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < this.dataGridView1.RowCount; i++)
                    {
                        if (this.dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(base.SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[this.ColumnSearch];
                            this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Up and Down move the grid selection while focus stays in the text box; Handled keeps the
        /// key from reaching the text box. At the last row Down does nothing, and at row 0 Up does
        /// nothing.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index < (this.dataGridView1.RowCount - 1))
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index + 1].Cells[this.ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (this.dataGridView1.CurrentRow.Index > 0)
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index - 1].Cells[this.ColumnSearch];
                    }
                }
            }
            // Enter applies the same contains filter as button_Biyab, whether or not a row is
            // selected.
            if ((e.KeyCode == Keys.Return) && (this.textBox_Contain.Text.Length > 0))
            {
                this.myWhereStr = " Where (1=1) AND (" + this.ColumnSearch + " Like '%" + base.SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = this.m_NoteMozoDA.FindDTO(this.myWhereStr + " order by " + this.ColumnSearch + this._SortMode);
            }
        }

        /// <summary>
        /// Searches only the rows already loaded, with no query. The first row whose text starts
        /// with the prefix becomes current and scrolls to the top, and when nothing matches the
        /// selection does not change.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[this.ColumnSearch].Value.ToString().StartsWith(base.SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[this.ColumnSearch];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Copies GetById's result into My_NoteMozo as it is, including null when the row no longer
        /// exists; nothing happens when no row is selected.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["NoteMozoId"].Value);
                this.My_NoteMozo = this.m_NoteMozoDA.GetById(id);
            }
        }
    }
}
