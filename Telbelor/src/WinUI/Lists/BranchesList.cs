/*
 * Shows branches from BranchesDA in a grid and keeps its filter, sort column and sort direction in
 * static fields, which every reload joins into one query string as myWhereStr + " order by " +
 * ColumnSearch + _SortMode. Per-user column visibility and widths go through SetupNetDA under keys
 * of the form "ColBranchesList" + column name: the constructors read them, and the column menu and
 * width changes write them. Window bounds are saved under the BranchesListForm* keys on close and
 * restored on load. Edit and delete look the branch up again by its serial before acting and
 * reload the list when it no longer exists. The start-with search only moves the current row, the
 * contain search rebuilds the filter and queries again, and uiButton1 leaves the chosen branch in
 * Branch_Data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

using System.Drawing.Printing;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The grid, search boxes, labels, panel1 and uiButton1 are not declared here, so they are
    /// members of BaseList1; the protected override handlers replace BaseList1's virtual grid and
    /// toolbar handlers.
    /// </summary>
    public class  BranchesList: BaseList1
    {
          /// <summary>
          /// Static, so every list shares it and a later list starts with the last value; it is
          /// both the ORDER BY column and the column the two search modes look in. After a click on
          /// the BranchName header, for example, a new BranchesList() sorts by BranchName.
          /// </summary>
          public static string ColumnSearch =    "BranchSerial";
        /// <summary>
        /// The value is padded with spaces so it can follow the column name directly, as in "order
        /// by BranchSerial ASC ". The checks compare against the exact string " ASC ", so any other
        /// value is treated as descending.
        /// </summary>
        public static string _SortMode       =   " ASC ";
        /// <summary>
        /// The "(1=1)" base lets the contain search add " AND (...)" without first checking whether
        /// a condition already exists.
        /// </summary>
        public static string myWhereStr      =   " Where (1=1) ";

        /// <summary>
        /// Owns contextMenuStrip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// Set by uiButton1_Click to the selected branch, or to null when there is no current row;
        /// until then it holds the empty BranchesDATA created in the constructor.
        /// </summary>
        public BranchesDATA Branch_Data;
        BranchesDA m_BranchesDA;
        /// <summary>
        /// Each constructor points it at its own grid, so it refers to the grid of the most
        /// recently constructed list; the search handlers and the column menu work through it.
        /// </summary>
        public static DataGridView dv;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        ToolStripMenuItem t1;
        /// <summary>
        /// Only the parameterless constructor sets it to true. Otherwise a double-click presses
        /// uiButton1 instead of opening the editor.
        /// </summary>
        bool DoubleClickIsForEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches this class's handlers to inherited controls and to Load, FormClosed and Resize,
        /// and creates the right-to-left column menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 565);
            this.panel1.Size = new System.Drawing.Size(753, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(753, 506);
            this.splitContainer1.SplitterDistance = 285;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(451, 470);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(459, 502);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // BranchesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 646);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BranchesList";
            this.Text = "BranchesList";
            this.Load += new System.EventHandler(this.BranchesList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchesList_FormClosed);
            this.Resize += new System.EventHandler(this.BranchesList_Resize);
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

        /// <summary>
        /// Opens the list with every branch, names the columns, builds the column menu from the
        /// saved settings and sets double-click to edit.
        /// </summary>
        public BranchesList()
        {
            InitializeComponent();

            this.Text = "شعبات";

            this.tabControl1.TabPages[0].Text = "ليست شعبات";
                 
            m_BranchesDA = new BranchesDA();
            m_SetupNetDA = new SetupNetDA();
            Branch_Data = new BranchesDATA();
            m_CommonDA = new CommonDA();

            // The filter is static (BranchesForm reloads the list with it), so a search of an earlier
            // list is cleared: the list opens with its search box empty.
            myWhereStr = " Where (1=1) ";
            // The columns come from binding, so the name lookups below need the bound rows to
            // expose every listed property. With the defaults the query is " Where (1=1)  order by
            // BranchSerial ASC ".
            dataGridView1.DataSource = m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BranchSerial"].HeaderText = "سریال شعبه";
            dataGridView1.Columns["BranchName"].HeaderText = "نام شعبه";
            dataGridView1.Columns["FullName"].HeaderText = "طرف حساب مرتبط به شعبه";
            dataGridView1.Columns["BranchAddress"].HeaderText = "آدرس شعبه";
            dataGridView1.Columns["BranchIp"].HeaderText = "آی پی شعبه";
            dataGridView1.Columns["BranchPort"].HeaderText = "شماره پورت";
            dataGridView1.Columns["BranchTel1"].HeaderText = "تلفن 1";
            dataGridView1.Columns["BranchTel2"].HeaderText = "تلفن 2";
            dataGridView1.Columns["BranchFax"].HeaderText = "فکس شعبه";
            dataGridView1.Columns["SalePercent"].HeaderText = "درصد از فروش";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";


            dv = dataGridView1;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Holds the current user's saved settings for this list. An empty result means there
            // are none yet, so every listed column is shown and stored as shown with 100 as its
            // value.
            IList<ListColumnDTO> ldto = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBranchesList");
            if (ldto.Count == 0)
            {
                for (int i = 0; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;

                    // The serial item is disabled so the key column can't be hidden; edit, delete
                    // and uiButton1 read the branch from this column.
                    if (t1.Name == "BranchSerial")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        // UpdateId is the same call the width handler makes with a column's Width,
                        // so 100 is stored as this column's width.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                    }
                    // Freshly bound columns are already visible, so only the menu check and the
                    // stored settings are set here. A column not named in these checks gets an
                    // unchecked item and no stored entry.
                    if (t1.Name == "BranchName" ||
                        t1.Name == "FullName" ||
                        t1.Name == "BranchAddress" ||
                        t1.Name == "BranchIp" ||
                        t1.Name == "BranchPort" ||
                        t1.Name == "BranchTel1" ||
                        t1.Name == "BranchTel2" ||
                        t1.Name == "BranchFax" ||
                        t1.Name == "SalePercent" ||
                        t1.Name == "IsActive" )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With saved settings, every column starts hidden and unchecked, and only a
                // matching saved entry brings back its visibility and width. A column with no
                // entry stays hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "BranchSerial")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        // A stored width of 5 or less is rewritten as 100 in the settings. A
                        // stored 3, for example, becomes 100.
                        if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name) <= 5)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                        }
                    }

                    // Matches on the full key, for example "ColBranchesListBranchName", and stops
                    // at the first match.
                    for (int j = 0; j < ldto.Count; j++)
                    {
                        if ("ColBranchesList" + t1.Name == ldto[j].Name)
                        {
                            t1.Checked = ldto[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ldto[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ldto[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            // Right-clicking the grid opens the item list, one checkable item per column.
            dv.ContextMenuStrip = contextMenuStrip1;
               if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
               else
               {
                   label_NoeSortValue.Text = "نزولی";
               }
               if (dataGridView1.RowCount > 0)
               {
                   uiButton1.Enabled = true;
               }
               else
               {
                   uiButton1.Enabled = false;
               }
               // In this mode panel1 is hidden and uiButton1 is disabled whatever the row count,
               // so Enter in the start-with box does not press the button, because the KeyDown
               // check needs panel1 to be visible.
               panel1.Visible = false;
               uiButton1.Enabled = false;
               DoubleClickIsForEdit = true;

                          // Shows which column the search boxes use, then puts the caret in the
                          // start-with box so the user can type at once.
                          label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
                        textBox_StartWith.Select();
        }
        /// <summary>
        /// Opens with a given search and sort column and a first character already typed. It leaves
        /// panel1 visible and DoubleClickIsForEdit false, so a double-click or Enter goes through
        /// uiButton1.
        /// </summary>
        public BranchesList(Char InputChar, string _ColumnSearch)
        {
            InitializeComponent();

            this.Text = "شعبات";

            this.tabControl1.TabPages[0].Text = "ليست شعبات";
            // Set before the first query so the list is already ordered by it; "BranchName", for
            // example, gives "order by BranchName ASC ".
            ColumnSearch = _ColumnSearch;

            m_BranchesDA = new BranchesDA();
            m_SetupNetDA = new SetupNetDA();
            Branch_Data = new BranchesDATA();
            m_CommonDA = new CommonDA();

            // The filter is static (BranchesForm reloads the list with it), so a search of an earlier
            // list is cleared: the list opens with its search box empty.
            myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BranchSerial"].HeaderText = "سریال شعبه";
            dataGridView1.Columns["BranchName"].HeaderText = "نام شعبه";
            dataGridView1.Columns["FullName"].HeaderText = "طرف حساب مرتبط به شعبه";
            dataGridView1.Columns["BranchAddress"].HeaderText = "آدرس شعبه";
            dataGridView1.Columns["BranchIp"].HeaderText = "آی پی شعبه";
            dataGridView1.Columns["BranchPort"].HeaderText = "شماره پورت";
            dataGridView1.Columns["BranchTel1"].HeaderText = "تلفن 1";
            dataGridView1.Columns["BranchTel2"].HeaderText = "تلفن 2";
            dataGridView1.Columns["BranchFax"].HeaderText = "فکس شعبه";
            dataGridView1.Columns["SalePercent"].HeaderText = "درصد از فروش";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";


            dv = dataGridView1;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // The column menu and visibility setup below follows the same rules as the
            // parameterless constructor.
            IList<ListColumnDTO> ldto = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBranchesList");
            if (ldto.Count == 0)
            {
                for (int i = 0; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;

                    if (t1.Name == "BranchSerial")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                    }
                    if (t1.Name == "BranchName" ||
                        t1.Name == "FullName" ||
                        t1.Name == "BranchAddress" ||
                        t1.Name == "BranchIp" ||
                        t1.Name == "BranchPort" ||
                        t1.Name == "BranchTel1" ||
                        t1.Name == "BranchTel2" ||
                        t1.Name == "BranchFax" ||
                        t1.Name == "SalePercent" ||
                        t1.Name == "IsActive" )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "BranchSerial")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, true);
                        // Same rule as in the other constructor: a stored serial width of 5 or
                        // less is reset to 100.
                        if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name) <= 5)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + t1.Name, 100);
                        }
                    }

                    for (int j = 0; j < ldto.Count; j++)
                    {
                        if ("ColBranchesList" + t1.Name == ldto[j].Name)
                        {
                            t1.Checked = ldto[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ldto[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ldto[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dv.ContextMenuStrip = contextMenuStrip1;
               if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
               else
               {
                   label_NoeSortValue.Text = "نزولی";
               }
               if (dataGridView1.RowCount > 0)
               {
                   uiButton1.Enabled = true;
               }
               else
               {
                   uiButton1.Enabled = false;
               }


                          label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
                        textBox_StartWith.Select();

                      // AppendText raises TextChanged, which jumps to the first row starting with
                      // that character. SendKeys then queues a Left-arrow keystroke for whichever
                      // control has focus when it is processed.
                      textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
                      SendKeys.Send("{LEFT}");
        }

        /// <summary>
        /// Hides toolbar items and the second grid that this list does not use. The saved bounds
        /// are applied only when the stored height and width are both positive; otherwise the
        /// designer position and size stay.
        /// </summary>
        private void BranchesList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BranchesListFormLeft");
            int y = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BranchesListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BranchesListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BranchesListFormWidth");

            if (h > 0 && w > 0)
            {
                this.Left = x;
                this.Top = y;
                this.Height = h;
                this.Width = w;
            }
        }

        /// <summary>
        /// Every header click flips the direction, whichever column was clicked, so a newly clicked
        /// column first sorts opposite to the previous one. If the list is sorted ASC by
        /// BranchSerial, for example, a click on BranchName sorts it DESC by BranchName. The
        /// clicked column also becomes the search column.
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
            // In contain mode the LIKE filter is rebuilt on the new column with the current box
            // text, doubling single quotes so "a'b" becomes 'a''b' inside the literal; otherwise
            // the filter is cleared.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_BranchesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Puts focus back in the start-with box so typing continues there.
            textBox_StartWith.Focus();
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header double-clicks are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    myEdit();
                }
                else
                {
                    // Enter on the focused button clicks it, which runs uiButton1_Click; SendKeys
                    // makes this happen after this handler returns.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                 
                }
            }
        }       
        /// <summary>
        /// Callers make sure CurrentRow is not null. The branch is fetched again by serial, so a
        /// row deleted elsewhere shows a message and the grid reloads with the current filter and
        /// sort instead of opening the editor. The editor opens modally, and this method does not
        /// reload the list afterwards.
        /// </summary>
        private void myEdit()
        {
            string _BranchSerial;
            _BranchSerial = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchSerial"].Value);
            BranchesDATA e_dto;
            e_dto = m_BranchesDA.GetByBranchSerial(_BranchSerial);
            if (e_dto == null)
            {
                MessageBox.Show("شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource =m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                return;
            }


            Forms.BranchesForm frm;
            frm = new Forms.BranchesForm(e_dto);
            frm.ShowDialog();

        }

        protected override void New_toolStripButton_Click(object sender, System.EventArgs e)
        {
            // Returns without doing anything when SplashForm.myDataBase has "_" after its first
            // character: "abc_1" gives index 3 and returns, while "_abc" gives 0 and goes on.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;

            Forms.BranchesForm frm;
            frm = new Forms.BranchesForm();
            frm.ShowDialog();
        }


        protected override void Edit_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if(dataGridView1.CurrentRow != null)
            {
            myEdit();
            }
        }

        /// <summary>
        /// Uses the same "_" check as New. The branch is checked once before the confirmation and
        /// again after it, because it can be removed by someone else while the dialog is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, System.EventArgs e)
        {
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;

            if (dataGridView1.CurrentRow != null)
            {
                string _Code;
                _Code = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchSerial"].Value);
                BranchesDATA e_dto;
                e_dto = m_BranchesDA.GetByBranchSerial(_Code);
                if (e_dto == null)
                {
                    MessageBox.Show("شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource =m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    e_dto = m_BranchesDA.GetByBranchSerial(_Code);
                    if (e_dto == null)
                    {
                        MessageBox.Show("شعبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource =m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }
                        return;
                    }
                    // A false result from Delete shows a message that the branch can't be deleted,
                    // and the grid is not reloaded.
                    if (m_BranchesDA.Delete(_Code) == true)
                    {
                        int selectedRowIndex;
                        int count;
                        // The row position is taken before the reload replaces the rows.
                        selectedRowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource =m_BranchesDA.FindDTO( myWhereStr + " order by " + ColumnSearch + _SortMode);
                      
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }


                        count = dataGridView1.RowCount;
                        if (count == 0)
                        {
                            return;
                        }

                        // When the deleted row was the last one, its old index equals the new
                        // count, so the row before it is selected. With 5 rows, deleting index 4
                        // leaves 4 rows and selects index 3, while deleting index 2 selects index
                        // 2, which is now the row that followed.
                        if (selectedRowIndex == count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[selectedRowIndex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[selectedRowIndex].Cells[ColumnSearch];
                        }
                    }
                    else
                    {
                        MessageBox.Show("به دلیل صدور فاکتور به این شعبه ،  شعبه را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// Only the column at index 9 of the grid's column collection goes through FixedMyNumber;
        /// which field that is depends on the column order of the bound rows.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        #region SearchBox
        /// <summary>
        /// Does not query. It scans the rows in their current order and makes the first row whose
        /// search-column text starts with the trimmed box text current, scrolling it to the top.
        /// Empty text matches row 0, since every string starts with "". When the search column is
        /// hidden the cell is taken from BranchSerial, because the current cell must be in a
        /// visible column.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (Convert.ToString(dv.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[dv.Columns[ColumnSearch].Visible ? ColumnSearch : "BranchSerial"];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {

            // A space on the focused button clicks it, so Enter selects the row only while panel1
            // is shown.
            if (e.KeyCode == Keys.Return && panel1.Visible == true)
            {
                uiButton1.Select();
                SendKeys.Send(" ");
            }
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Marking the key handled keeps the text box from acting on the arrows while
                    // the grid row moves. The row does not move past the first or last row.
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[dv.Columns[ColumnSearch].Visible ? ColumnSearch : "BranchSerial"];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[dv.Columns[ColumnSearch].Visible ? ColumnSearch : "BranchSerial"];
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when start-with becomes checked. It clears any contain filter, reloads every
        /// row, and repeats the start-with jump when the box has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_BranchesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (Convert.ToString(dv.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[dv.Columns[ColumnSearch].Visible ? ColumnSearch : "BranchSerial"];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text leaves the filter and the grid as they are. With "ab" on BranchName the
            // filter becomes " Where (1=1) AND (BranchName Like '%ab%') ", and it stays in force
            // for later reloads from delete, edit and header clicks.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_BranchesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode); ;
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }
        #endregion
        private void BranchesList_Resize(object sender, EventArgs e)
        {
           // Every resize puts the splitter back at 291, which overrides the designer value of
           // 285.
           splitContainer1.SplitterDistance = 291;
         }

        /// <summary>
        /// Stores the position and size that BranchesList_Load restores the next time the list
        /// opens.
        /// </summary>
        private void BranchesList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BranchesListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BranchesListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BranchesListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BranchesListFormWidth", this.Width);
        }

        /// <summary>
        /// The item's check mark flips by itself through CheckOnClick, and each case toggles the
        /// matching column. Afterwards the column's visibility and width are both stored under its
        /// key.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "BranchSerial":
                    dv.Columns["BranchSerial"].Visible = !dv.Columns["BranchSerial"].Visible;
                    break;
                case "BranchName":
                    dv.Columns["BranchName"].Visible = !dv.Columns["BranchName"].Visible;
                    break;
                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "BranchAddress":
                    dv.Columns["BranchAddress"].Visible = !dv.Columns["BranchAddress"].Visible;
                    break;
                case "BranchIp":
                    dv.Columns["BranchIp"].Visible = !dv.Columns["BranchIp"].Visible;
                    break;
                case "BranchPort":
                    dv.Columns["BranchPort"].Visible = !dv.Columns["BranchPort"].Visible;
                    break;
                case "BranchTel1":
                    dv.Columns["BranchTel1"].Visible = !dv.Columns["BranchTel1"].Visible;
                    break;
                case "BranchTel2":
                    dv.Columns["BranchTel2"].Visible = !dv.Columns["BranchTel2"].Visible;
                    break;
                case "BranchFax":
                    dv.Columns["BranchFax"].Visible = !dv.Columns["BranchFax"].Visible;
                    break;
                case "SalePercent":
                    dv.Columns["SalePercent"].Visible = !dv.Columns["SalePercent"].Visible;
                    break;
                case "IsActive":
                    dv.Columns["IsActive"].Visible = !dv.Columns["IsActive"].Visible;
                    break;
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Every width change is stored at once, so the next list restores it through the saved
        /// settings.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBranchesList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Fetches the branch again by serial, so Branch_Data can be null when the row no longer
        /// exists in the store as well as when there is no current row.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Branch_Data = m_BranchesDA.GetByBranchSerial(Convert.ToString(dataGridView1.CurrentRow.Cells["BranchSerial"].Value));

            }
            else
            {
                Branch_Data = null;
            }

        }

    }
}
