/*
 * Shows a grid of customer rows limited by the condition Vaseteh=1, lets the user find a row by
 * prefix or by substring in one chosen column, and puts that row's CustomerId in VasetehId when
 * uiButton1 is clicked. Every reload sends one query string to CustomerDA.FindDTO, built from
 * three shared fields: myWhereStr, " Order by ", ColumnSearch and _SortMode. Column visibility and
 * width, and the form's position and size, are saved per user through SetupNetDA under names that
 * start with "VasetehList". The constructors read the saved column settings and build the column
 * menu, Load restores the form's bounds, and FormClosed writes them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public class VasetehList : BaseList1
    {
        /// <summary>
        /// Holds the designer components so that Dispose can release them, including
        /// contextMenuStrip1, which is created with this container.
        /// </summary>
        private IContainer components = null;

        private ContextMenuStrip contextMenuStrip1;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Set only in uiButton1_Click, so it keeps its old value (0 on a new form) when no row was
        /// current at that time.
        /// </summary>
        public int VasetehId;
        /// <summary>
        /// Another name for dataGridView1, assigned in the constructors after the first data
        /// binding; the handlers use it and dataGridView1 interchangeably.
        /// </summary>
        private DataGridView dv;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch reference reused for each column menu item the constructors build; after
        /// construction it points at the last item added.
        /// </summary>
        private ToolStripMenuItem t1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Location = new System.Drawing.Point(0, 488);
            panel1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            panel1.Size = new System.Drawing.Size(875, 57);
            // 
            // uiButton1
            // 
            ((System.Windows.Forms.Control)(this.uiButton1)).Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new System.Drawing.Point(0, 59);
            splitContainer1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            splitContainer1.SplitterDistance = 291;
            splitContainer1.SplitterWidth = 2;
            splitContainer1.Size = new System.Drawing.Size(875, 429);
            // 
            // textBox_StartWith
            // 
            textBox_StartWith.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            tabPage1.Size = new System.Drawing.Size(570, 393);
            // 
            // tabControl1
            // 
            tabControl1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            tabControl1.Size = new System.Drawing.Size(578, 425);
            // 
            // radioButton_StartWith
            // 
            radioButton_StartWith.Checked = true;
            radioButton_StartWith.TabStop = true;
            radioButton_StartWith.CheckedChanged +=
                new EventHandler(radioButton_StartWith_CheckedChanged);

            button_Biyab.Click += new EventHandler(button_Biyab_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // VasetehList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(875, 567);
            Margin = new System.Windows.Forms.Padding(8, 10, 8, 10);
            this.Name = "VasetehList";
            this.Text = "VasetehList";
            this.Load += new System.EventHandler(this.VasetehList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehList_FormClosed);
            this.Resize += new System.EventHandler(this.VasetehList_Resize);

            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            uiGroupBox_SearchType.ResumeLayout(false);
            uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Column used for prefix search, substring filter and ordering; header clicks replace it
        /// with the clicked column's Name.
        /// </summary>
        private string ColumnSearch = "FullName";
        /// <summary>
        /// The spaces are part of the value: it is appended straight after the column name, and
        /// every comparison checks for exactly " ASC ".
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Base filter that header clicks and button_Biyab_Click rebuild. For example, the first
        /// load sends " Where (Vaseteh=1)  Order by FullName ASC ".
        /// </summary>
        private string myWhereStr = " Where (Vaseteh=1) ";
        /// <summary>
        /// Binds the data, sets header texts, then applies the saved column settings or the
        /// first-run defaults, and builds one check item per column in the context menu.
        /// </summary>
        public VasetehList()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            ColumnSearch = "FullName";
            // Must run before the column lookups below, which index columns by DTO property name;
            // a missing name would throw there.
            dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView1.Columns["FullName"].HeaderText = "نام و نام خانوادگی";
            dataGridView1.Columns["FirstName"].HeaderText = "نام";
            dataGridView1.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبايل";
            dataGridView1.Columns["RegionName"].HeaderText = "نام منطقه";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            // The search label always shows the header text of the current ColumnSearch column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;
            IList<ListColumnDTO> ColuList;
            // Saved per-user column entries; an entry's Name is "VasetehList" plus the column
            // name, which the matching loop below relies on.
            ColuList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "VasetehList");
            // No saved entries: hide three columns, show the rest, and check only the two fixed
            // columns in the menu.
            if (ColuList.Count == 0)
            {
                dataGridView1.Columns["OfficeTel"].Visible = false;
                dataGridView1.Columns["OfficeMobile"].Visible = false;
                dataGridView1.Columns["Address"].Visible = false;
                // Starts at index 1, so the first grid column never gets a menu item.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        // Stores the two fixed columns as visible with width 100. The next time
                        // the form opens, the list is not empty and the saved-settings branch runs
                        // instead.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VasetehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    contextMenuStrip1.Items.Add(t1);

                }
            }
            else
            {
                // Saved-settings branch: every column starts hidden and unchecked, and only a
                // matching saved entry, or being CustomerCode or FullName, makes it visible. If
                // only the two entries written on first run exist, Email, Address and the others
                // open hidden, unlike on first run.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    // Linear search by full name; the first matching entry wins and the loop
                    // stops.
                    for (int j = 0; j < ColuList.Count; j++)
                    {
                        if ("VasetehList" + t1.Name == ColuList[j].Name)
                        {
                            t1.Checked = ColuList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColuList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColuList[j].ColWidth;

                            // The fixed columns stay visible and checked even if their saved
                            // HasShow is false; only the saved width is kept.
                            if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                                break;
                            }
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);

                }
            }

            dv.ContextMenuStrip = contextMenuStrip1;

            // With no rows there is nothing to pick, so the accept button is disabled.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Same setup as the default constructor; it also puts MyText into the prefix box at the
        /// end.
        /// </summary>
        public VasetehList(string MyText)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            ColumnSearch = "FullName";
            dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView1.Columns["FullName"].HeaderText = "نام و نام خانوادگی";
            dataGridView1.Columns["FirstName"].HeaderText = "نام";
            dataGridView1.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبايل";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["RegionName"].HeaderText = "نام منطقه";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;
            IList<ListColumnDTO> ColuList;
            ColuList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "VasetehList");
            if (ColuList.Count == 0)
            {
                dataGridView1.Columns["OfficeTel"].Visible = false;
                dataGridView1.Columns["OfficeMobile"].Visible = false;
                dataGridView1.Columns["Address"].Visible = false;
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VasetehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    contextMenuStrip1.Items.Add(t1);

                }
            }
            else
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    for (int j = 0; j < ColuList.Count; j++)
                    {
                        if ("VasetehList" + t1.Name == ColuList[j].Name)
                        {
                            t1.Checked = ColuList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColuList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColuList[j].ColWidth;

                            if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                                break;
                            }
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);

                }
            }
            dv.ContextMenuStrip = contextMenuStrip1;

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Appending changes the text, which raises TextChanged, so the grid jumps to the first
            // row starting with MyText.
            textBox_StartWith.AppendText(MyText);
        }

        /// <summary>
        /// Restores the saved bounds, then hides the editing parts of the inherited UI and sets
        /// this form's title, tab text and accept button.
        /// </summary>
        private void VasetehList_Load(object sender, EventArgs e)
        {
            int VasetehListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehListFormLeft");
            int VasetehListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehListFormTop");
            int VasetehListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehListFormHeight");
            int VasetehListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehListFormWidth");
            // Bounds are applied only when the saved height and width are both positive; otherwise
            // the designer size and position stay.
            if (VasetehListFormHeight > 0 && VasetehListFormWidth > 0)
            {
                this.Left = VasetehListFormLeft;
                this.Top = VasetehListFormTop;
                this.Height = VasetehListFormHeight;
                this.Width = VasetehListFormWidth;
            }

            // IndexOf greater than 0 means an underscore at some position after the first
            // character of the database name; then the new, edit and delete commands and some menu
            // items are hidden and disabled.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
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
            // The whole toolbar is hidden whatever the database name, while the menu items above
            // are affected only in the underscore case.
            toolStrip1.Visible = false;
            Text = "واسطه ها";
            // Pressing Enter anywhere in the form clicks uiButton1; the double-click handler
            // relies on this.
            AcceptButton = uiButton1;
            tabControl1.TabPages[0].Text = "انتخاب واسطه";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// Each header click flips the sort direction and makes the clicked column the search
        /// column. For example, with FullName ascending, a click on Email reloads by Email
        /// descending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender,
                    DataGridViewCellMouseEventArgs e)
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
            // In substring mode the filter is rebuilt on the new column with the current text;
            // single quotes are doubled inside the literal.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (Vaseteh=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (Vaseteh=1) ";
            }
            dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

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
        /// RowIndex -1 is the header row, so only a data row counts; the Enter key sent to the
        /// selected button clicks it, as if the user had accepted.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Reads the hidden CustomerId cell of the current row; Convert.ToInt32 turns the cell's
        /// boxed value into VasetehId.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                VasetehId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
            }
        }
        /// <summary>
        /// Scans the rows from the top and makes current the first row whose ColumnSearch value
        /// starts with the trimmed text, compared case-sensitively by the current culture. Empty
        /// text matches the first row, because every string starts with an empty string.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // Fallback if ColumnSearch was ever null: search FirstName and label it to match.
                if (ColumnSearch == null)
                {
                    label_SearchValue.Text = "نام";
                    ColumnSearch = "FirstName";
                }
                if ((dv.Rows[i].Cells[ColumnSearch].Value.ToString()).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Handled is set without SuppressKeyPress, so typed characters still reach the box; only
        /// Up and Down move the current cell.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                {
                    // Moves one row down and stays in the search column; on the last row nothing
                    // happens.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            if (e.KeyCode == Keys.Up)
                if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
                {
                    // Moves one row up; on the first row nothing happens.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
        }

        /// <summary>
        /// Empty text does nothing, so the previous filter and grid contents stay.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Substring filter on the current search column, for example column Email and text
                // ab gives " Where (Vaseteh=1) AND (Email Like '%ab%') ".
                myWhereStr = " Where (Vaseteh=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Fires for both checking and unchecking; only the checked case acts. It drops any
        /// substring filter, reloads, and repeats the prefix jump from textBox1_TextChanged when
        /// there is text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (Vaseteh=1) ";
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "نام";
                            ColumnSearch = "FirstName";
                        }
                        if ((dv.Rows[i].Cells[ColumnSearch].Value.ToString()).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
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
        /// Keeps the left panel at the designer width of 291 after every resize.
        /// </summary>
        private void VasetehList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves a column's new width as soon as it changes, under the same key the constructors
        /// match when they restore widths.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                                "VasetehList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Shows or hides the clicked column by its name; CheckOnClick already flips the item's
        /// check mark, so the two stay in step. CustomerCode has no case, but its item is disabled,
        /// so it cannot be clicked.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "FirstName":
                    {
                        dv.Columns["FirstName"].Visible = !dv.Columns["FirstName"].Visible;
                        break;
                    }
                case "LastName":
                    {
                        dv.Columns["LastName"].Visible = !dv.Columns["LastName"].Visible;

                        break;
                    }
                case "FullName":
                    {
                        dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;

                        break;
                    }
                case "OfficeTel":
                    {
                        dv.Columns["OfficeTel"].Visible = !dv.Columns["OfficeTel"].Visible;

                        break;
                    }
                case "OfficeMobile":
                    {
                        dv.Columns["OfficeMobile"].Visible = !dv.Columns["OfficeMobile"].Visible;

                        break;
                    }
                case "Address":
                    {
                        dv.Columns["Address"].Visible = !dv.Columns["Address"].Visible;

                        break;
                    }
                case "Description":
                    {
                        dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;

                        break;
                    }
                case "Email":
                    {
                        dv.Columns["Email"].Visible = !dv.Columns["Email"].Visible;

                        break;
                    }
                case "RegionName":
                    {
                        dv.Columns["RegionName"].Visible = !dv.Columns["RegionName"].Visible;

                        break;
                    }
           }

           // Saves the resulting visibility and the current width, so the saved-settings branch of
           // the constructor restores both next time.
           m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VasetehList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
           m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Writes the position and size that VasetehList_Load reads back under the same four names.
        /// </summary>
        private void VasetehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                                "VasetehListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                                "VasetehListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                                "VasetehListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId,
                                                "VasetehListFormWidth", Width);
        }
    }
}
