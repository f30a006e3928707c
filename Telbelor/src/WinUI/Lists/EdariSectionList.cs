/*
 * Shows the administrative sections (EdariSection records) in a searchable, sortable grid, lets
 * the user add, edit or delete them, and can hand the chosen row back through a public field.
 * Every load or reload calls m_EdariSectionDA.FindDTO with myWhereStr + " Order by " +
 * ColumnSearch + _SortMode, so the filter, sort column and direction stay in static fields and
 * carry over to the next instance. Column visibility and width, plus the window bounds, are saved
 * per user through SetupNetDA under names built from "ColEdariSectionList" or
 * "EdariSectionListForm" and read back on construction and load. The static dv points at the
 * latest grid, and the prefix search handlers use it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// A list form built on BaseList1, whose grid, panels, search boxes and toolbar buttons this
    /// class configures and whose grid and toolbar handlers it overrides.
    /// </summary>
    public class EdariSectionList : BaseList1
    {
        /// <summary>
        /// Container for components created in InitializeComponent, such as contextMenuStrip1;
        /// Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Name of the grid column that searching, sorting and the current cell use. It is static,
        /// so a header click here changes the column for every later instance.
        /// </summary>
        public static string ColumnSearch = "EdariSectionName";
        /// <summary>
        /// Sort direction appended to the query, either " ASC " or " DESC ". The spaces matter: the
        /// string is concatenated straight after the column name, and the labels compare it against
        /// exactly " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Base filter for every query. " Where (1=1) " matches all rows and lets a clause be
        /// appended with AND; button_Biyab_Click and the header click replace it with a Like
        /// filter.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets sizes for controls inherited from BaseList1, creates the column menu, and wires the
        /// click, text, key, load, close and resize handlers that this class defines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 497);
            this.panel1.Size = new System.Drawing.Size(743, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(743, 438);
            this.splitContainer1.SplitterDistance = 281;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(445, 402);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(453, 434);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // EdariSectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 578);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariSectionList";
            this.Text = "EdariSectionList";
            this.Load += new System.EventHandler(this.EdariSectionList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariSectionList_FormClosed);
            this.Resize += new System.EventHandler(this.EdariSectionList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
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

        /// <summary>
        /// Column chooser shown on the grid's right-click. It holds one checkable item per grid
        /// column, and the item's Name equals the column Name.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Scratch field that the constructors reuse while building each menu item; after
        /// construction it refers to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
       
        /// <summary>
        /// Data access for section rows: FindDTO for the list, GetById for a single record, Delete
        /// for removal.
        /// </summary>
        EdariSectionDA m_EdariSectionDA;
        /// <summary>
        /// Holds the record picked through uiButton1_Click, which is public so the code that opened
        /// this form can read it.
        /// </summary>
        public EdariSectionDATA EdariSection_Data;
        /// <summary>
        /// Static alias for the most recently constructed grid; the prefix search and arrow-key
        /// handlers go through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Never assigned in this class, so it stays false and a double-click acts as the select
        /// button.
        /// </summary>
        bool DoubleClickIsForEdit;
        /// <summary>
        /// Created in the Load handler; no other member here uses it.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store for column visibility (UpdateBool), widths and window bounds
        /// (UpdateId / GetIdByName).
        /// </summary>
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Picker/list constructor. ShowBotoomPanel shows or hides the bottom panel and its select
        /// button. The grid is loaded with the saved filter and sort, column layout is restored
        /// from the user's settings, and focus lands in the starts-with box.
        /// </summary>
        public EdariSectionList(bool ShowBotoomPanel)
        {
            this.InitializeComponent();
            this.tabControl1.TabPages[0].Text = "ليست بخش اداری";
            this.Text = "بخش اداری";

            m_EdariSectionDA = new EdariSectionDA();
            EdariSection_Data = new EdariSectionDATA();
            m_SetupNetDA = new SetupNetDA();

            // Hidden bottom panel means no select button, so uiButton1 also starts disabled in
            // that case. Later code re-enables it when rows exist.
            this.panel1.Visible = ShowBotoomPanel;
            this.uiButton1.Enabled = ShowBotoomPanel;

            // With the starting statics the query is " Where (1=1)  Order by EdariSectionName ASC
            // ".
            dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count == 0)
            {
                this.uiButton1.Enabled = false;
            }

            // These four column names must exist in the DTO; indexing a missing name would throw
            // here.
            dataGridView1.Columns["EdariSectionId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["EdariSectionName"].HeaderText = "نام بخش اداری";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            // Stored settings for this list; an empty result means the user has never saved a
            // layout for it.
            IList<ListColumnDTO> ColList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList");

            // First run: every known column is shown by default, and each is written to the store
            // as visible with width 100 so the next opening takes the else path.
            if (ColList.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // The id column cannot be hidden: its menu item is checked and disabled.
                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                            
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, 100);
                    }

                    // Any column other than these four and the id keeps its menu item unchecked,
                    // and its grid visibility is left unchanged.
                    if (t1.Name == "EdariSectionName" || t1.Name == "Description" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                            
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved-layout path: each column starts hidden and unchecked and becomes visible
                // only if a stored entry named "ColEdariSectionList" + column name says so. A
                // column with no stored entry stays hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;

                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The id column is forced visible and recorded as visible before the stored
                    // entries are applied.
                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                    }

                    // Linear match of the prefixed name against the stored entries; the first
                    // match sets check state, visibility and width, and the loop stops there.
                    for (int j = 0; j < ColList.Count; j++)
                    {
                        if ("ColEdariSectionList" + t1.Name == ColList[j].Name)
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

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The label shows the ascending text only when _SortMode is exactly " ASC "; any other
            // value shows the descending text.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // The grid is for browsing only, so no cell can be edited in place.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            if (dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                // CurrentCell cannot be set to a cell in a hidden column (the grid throws), so the
                // first row's search cell is selected only when that column is visible.
                if (dataGridView1.Columns[ColumnSearch].Visible)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                }
                dataGridView1.Select();

                this.uiButton1.Enabled = true;
            }

            // Later search handlers act on this grid through the static dv.
            dv = dataGridView1;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // فوكوس در تكست باكس قرار خواهد گرفت
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Same setup as the other constructor, but the bottom panel keeps its designer visibility,
        /// and the character that opened the list is put in the starts-with box. AppendText raises
        /// TextChanged, so the grid jumps at once to the first row starting with myChar.
        /// </summary>
        public EdariSectionList(string myChar)
        {
            this.InitializeComponent();
            this.tabControl1.TabPages[0].Text = "ليست بخش اداری";
            this.Text = "بخش اداری";

            m_EdariSectionDA = new EdariSectionDA();
            EdariSection_Data = new EdariSectionDATA();
            m_SetupNetDA = new SetupNetDA();

            // Uses the statics left by any earlier instance, so a filter or sort chosen before
            // still applies.
            dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count == 0)
            {
                uiButton1.Enabled = false;
            }

            dataGridView1.Columns["EdariSectionId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["EdariSectionName"].HeaderText = "نام بخش اداری";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            IList<ListColumnDTO> ColList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList");

            if (ColList.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                            
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, 100);
                    }

                    if (t1.Name == "EdariSectionName" || t1.Name == "Description" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                            
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // A column with no stored entry stays hidden, as in the other constructor.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;

                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "EdariSectionId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariSectionList" + t1.Name, true);
                    }

                    for (int j = 0; j < ColList.Count; j++)
                    {
                        if ("ColEdariSectionList" + t1.Name == ColList[j].Name)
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

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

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

            // uiButton1 ends enabled exactly when rows exist, whatever the earlier check set.
            if (dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                if (dataGridView1.Columns[ColumnSearch].Visible)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                }
                dataGridView1.Select();

                this.uiButton1.Enabled = true;
            }

            dv = dataGridView1;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // فوكوس در تكست باكس قرار خواهد گرفت
            this.textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Hides the second grid, the print and other toolbar buttons and their separators, then
        /// restores the saved window bounds.
        /// </summary>
        private void EdariSectionList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.m_CommonDA = new CommonDA();
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;

            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormWidth");

            // A never-saved setting reads back as zero or less, so the designer size is kept
            // unless both height and width are positive. Left and top are applied only together
            // with the size.
            if (_Height > 0 && _Width > 0)
            {
                this.Left = Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }
        }

        /// <summary>
        /// Saves position and size under the user's id so the Load handler can restore them next
        /// time.
        /// </summary>
        private void EdariSectionList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When minimized, Bounds gives the minimized placement, so RestoreBounds is used to
            // keep the normal size and position.
            Rectangle _Bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormLeft", _Bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormTop", _Bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormHeight", _Bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariSectionListFormWidth", _Bounds.Width);
        }

        /// <summary>
        /// Saves each width change under "ColEdariSectionList" + column name, the same key the
        /// constructors read.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ColEdariSectionList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Toggles the clicked column's visibility, then saves both its new visibility and current
        /// width. CheckOnClick has already flipped the item's check, so the check and the column
        /// stay in step.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "EdariSectionId":
                    dataGridView1.Columns["EdariSectionId"].Visible = !dataGridView1.Columns["EdariSectionId"].Visible;
                    break;
                case "EdariSectionName":
                    dataGridView1.Columns["EdariSectionName"].Visible = !dataGridView1.Columns["EdariSectionName"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                // Any other name only saves the current state; the lookup below uses that name, so
                // it must be a grid column.
                default:
                    break;
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId
                , "ColEdariSectionList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                , "ColEdariSectionList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Contains search on the current ColumnSearch. For the text O'Neil the result of
        /// SafeFarsiStr has its quote doubled to O''Neil inside the Like '%...%' clause. An empty
        /// box does nothing and keeps the earlier filter.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                // The filter is stored in the static myWhereStr, so sorting and refreshes after
                // this keep it.
                dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Runs only when starts-with becomes checked: the Like filter is cleared, all rows are
        /// reloaded, and the grid moves to the first row whose search column starts with the box's
        /// trimmed text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    this.uiButton1.Enabled = false;
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    // Rows are scanned top to bottom, so the match found is the first in the
                    // current sort order.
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
        /// Moves the current cell to the first row whose search column starts with the trimmed text
        /// and scrolls it to the top; rows are never filtered out. An empty box matches the first
        /// row because every string starts with the empty string.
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
        /// Up and Down move the grid's current row by one while the text box keeps focus. Moves
        /// stop at the first and last rows, and nothing happens when no row is current.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (dv.CurrentRow == null)
            {
                return;
            }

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
        /// Loads the full record for the current row into EdariSection_Data; with no current row
        /// the earlier value is kept.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                EdariSection_Data = m_EdariSectionDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionId"].Value));
            }
        }

        /// <summary>
        /// Double-click on a data row (RowIndex -1 is the header). In edit mode it reloads the
        /// record, handles the case of another user having deleted it, then opens the edit dialog.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    int _PrecedingId = 0;
                    _PrecedingId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionId"].Value);

                    EdariSectionDATA ETemp = m_EdariSectionDA.GetById(_PrecedingId);

                    if (ETemp == null)
                    {
                        // The record is gone, so the user is told and the grid is reloaded with
                        // the same filter and sort to drop the row.
                        MessageBox.Show("بخش اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.Rows.Count == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }

                        return;
                    }

                    EdariSectionForm frm = new EdariSectionForm(ETemp);
                    frm.ShowDialog();
                }
                else
                {
                    // Selecting uiButton1 and sending Enter makes the double-click act as a press
                    // of the select button.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Deletes the current section after confirmation. It does nothing when
        /// SplashForm.myDataBase has an underscore after its first character.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            { return; }
            
            if (dataGridView1.CurrentRow != null)
            {
                int _PrecedingId = 0;
                _PrecedingId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionId"].Value);

                // Checked twice, before and after the question, because the record can vanish
                // while the confirmation box is open.
                EdariSectionDATA ETemp = m_EdariSectionDA.GetById(_PrecedingId);

                if (ETemp == null)
                {
                    MessageBox.Show("بخش اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count == 0)
                    {
                        this.uiButton1.Enabled = false;
                    }

                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    ETemp = m_EdariSectionDA.GetById(_PrecedingId);

                    if (ETemp == null)
                    {
                        MessageBox.Show("بخش اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.Rows.Count == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }

                        return;
                    }

                    // When Delete returns false, the list is left as is and the user is told the
                    // section cannot be deleted.
                    if (m_EdariSectionDA.Delete(_PrecedingId))
                    {
                        // مكان ليست سطر جاري جدول
                        int RecordPosition = dataGridView1.CurrentRow.Index;

                        dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.Rows.Count == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }

                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        // Keeps the cursor at the same index, or one up when the last row was
                        // deleted. Example: 5 rows, delete index 4, 4 remain, RecordPosition 4
                        // equals GsRows 4, so row 3 is selected.
                        int GsRows = dataGridView1.RowCount;
                        if (GsRows != 0)
                        {
                            if (RecordPosition == GsRows)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[RecordPosition - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[RecordPosition].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين بخش اداری را نميتوانيد حذف كنيد");
                    }

                }
            }
        }

        /// <summary>
        /// Reloads the current record to confirm it still exists, then opens it in EdariSectionForm
        /// as a modal dialog.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _PrecedingId = 0;
                _PrecedingId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSectionId"].Value);

                EdariSectionDATA ETemp = m_EdariSectionDA.GetById(_PrecedingId);

                if (ETemp == null)
                {
                    MessageBox.Show("بخش اداری مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count == 0)
                    {
                        this.uiButton1.Enabled = false;
                    }

                    return;
                }

                EdariSectionForm frm = new EdariSectionForm(ETemp);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens an empty EdariSectionForm for a new section, with the same underscore check on
        /// SplashForm.myDataBase as Delete. Afterwards the select button follows the grid's current
        /// row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            { return; }

            EdariSectionForm frm = new EdariSectionForm();
            frm.ShowDialog();

            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Each header click flips the direction, even when the column changes, and makes the
        /// clicked column the search column. Example: ASC on EdariSectionName, click Description,
        /// and the list reloads ordered by Description DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode the Like filter is rebuilt for the new column from the same text;
            // otherwise the filter is reset to all rows.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_EdariSectionDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count == 0)
            {
                this.uiButton1.Enabled = false;
            }


            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the starts-with box so typing continues the prefix search on the
            // new column.
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Every resize sets the splitter back to 291, so the left pane keeps a fixed width.
        /// </summary>
        private void EdariSectionList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

    }
}
