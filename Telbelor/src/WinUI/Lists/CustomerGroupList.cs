/*
 * Shows customer groups in a searchable, sortable grid and lets the user add, edit, delete or pick
 * one. The constructor loads rows by passing the static filter and sort fields to
 * CustomerGroupDA.FindDTO. The column-header click, the radio button and the find button rebuild
 * those fields and reload the grid. Typing in the starts-with box only moves the current row and
 * does not query again. Form bounds and column widths are stored per user through SetupNetDA: they
 * are read in Load and written on close and on column resize, and the read and write paths use the
 * same key names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;



namespace Telbelor.WinUI.Lists
{
     

    
     
    /// <summary>
    /// List form built on BaseList1, which provides the grid, search boxes, toolbar and uiButton1
    /// referenced below.
    /// </summary>
    public class CustomerGroupList : BaseList1
    {
        #region Fiels
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data access for customer groups. Every grid reload and every lookup by id goes through
        /// it.
        /// </summary>
        private CustomerGroupDA m_CustomerGroupDA;
        /// <summary>
        /// Public result of a pick. It holds a fresh empty instance until uiButton1_Click replaces
        /// it with the group in the current row.
        /// </summary>
        public  CustomerGroupDATA MyCustomerGroup;
        /// <summary>
        /// Column used for ordering, for the filter and for the starts-with search. It is static,
        /// so the choice carries over to the next instance of this form.
        /// </summary>
        public static string ColumnSearch = "CustomerGroupName";
        /// <summary>
        /// Sort direction appended to the ORDER BY clause, either " ASC " or " DESC ". The label
        /// texts are chosen by comparing against exactly these strings.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// WHERE clause reused on every reload. With (1=1) as its base, extra conditions can always
        /// be appended with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Static alias of dataGridView1, set in the constructor. The key and text handlers work
        /// through it.
        /// </summary>
        public static DataGridView dv ;

        /// <summary>
        /// Read only in dataGridView1_CellDoubleClick. While it is false, a double-click picks the
        /// row instead of opening the edit form.
        /// </summary>
        private bool DoubleClickIsForEdit = false;


        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        #endregion


        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes controls inherited from BaseList1 and hooks this form's handlers to them. Layout
        /// is suspended around the changes so it is applied only once.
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
            this.panel1.Location = new System.Drawing.Point(0, 499);
            this.panel1.Size = new System.Drawing.Size(775, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(775, 440);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(465, 404);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(473, 436);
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
            // CustomerGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 580);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerGroupList";
            this.Text = "CustomerGroupList";
            this.Load += new System.EventHandler(this.CustomerGroupList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerGroupList_FormClosed);
            this.Resize += new System.EventHandler(this.CustomerGroupList_Resize);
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

      
        #region Constructor
        /// <summary>
        /// The grid is filled here rather than in Load, so the column headers and the first-row
        /// selection are already set when Load applies the saved widths.
        /// </summary>
        public CustomerGroupList()
        {
            InitializeComponent();

            #region Set Form Properties Here
            
            this.Text = "گروه مشتریان";
            this.tabControl1.TabPages[0].Text = "ليست گروه مشتریان";
            #endregion

         
            
            #region Initial business objects
            m_CustomerGroupDA = new CustomerGroupDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyCustomerGroup = new CustomerGroupDATA();
            #endregion

            #region Set dataGridview
            // Uses the static filter and sort. A reopened form therefore shows the last filter and
            // order used in this process.
            dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );


            // The id column stays in the grid, hidden, because the edit, delete and pick handlers
            // read CustomerGroupId from the current row.
            dataGridView1.Columns["CustomerGroupId"].Visible = false;
            dataGridView1.Columns["CustomerGroupCode"].HeaderText = "کد گروه مشتری";
            dataGridView1.Columns["CustomerGroupName"].HeaderText = "نام گروه مشتری";
            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }

            // The pick button is usable only when there is a row to pick. This same check follows
            // every reload in this class.
            if (dataGridView1.RowCount == 0)
            {
                 uiButton1.Enabled = false;
            }
            else
            {
                // Placing the current cell in the search column lets the up and down keys and the
                // starts-with search move within that column right away.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                 uiButton1.Enabled = true;
            }
            dv = dataGridView1;
            // The label shows the header text of the column being searched, not its internal name.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            this.textBox_StartWith.Select();
            #endregion

        }

        #endregion


        /// <summary>
        /// Hides toolbar items this list does not use, then restores the form bounds and the two
        /// column widths saved for the current user.
        /// </summary>
        private void CustomerGroupList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            Int32 iLeft, iTop, iHeight, iWidth;

            iLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormLeft");
            iTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormTop");
            iHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormHeight");
            iWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormWidth");

            // Bounds are applied only when both stored height and width are positive, so missing
            // settings leave the designer size unchanged.
            if (iHeight > 0 && iWidth > 0)
            {
                this.Left = iLeft;
                this.Top = iTop;
                this.Height = iHeight;
                this.Width = iWidth;
            }



            iWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListCustomerGroupName");

            Int32 iWidthCustomerGroupCode ;
            iWidthCustomerGroupCode= m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerGroupListCustomerGroupCode");
         

            // Each width is applied only when positive. The keys are "CustomerGroupList" plus the
            // column name, the same keys that dataGridView1_ColumnWidthChanged writes.
            if (iWidth > 0)
            {
                dataGridView1.Columns["CustomerGroupName"].Width = iWidth;
            }
            if (iWidthCustomerGroupCode > 0)
            {
                dataGridView1.Columns["CustomerGroupCode"].Width = iWidthCustomerGroupCode;
            }





        }

        /// <summary>
        /// Every header click flips the direction and also switches the search column. For example,
        /// if the list is ascending by name and the user clicks the code header, it reloads
        /// descending by code.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            { _SortMode = " DESC "; }
            else { _SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the LIKE filter is rebuilt for the new column, with single quotes
            // doubled so the text stays inside the SQL literal. Otherwise the filter is cleared.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" +
                                 ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                uiButton1.Enabled = true;
            }
            textBox_StartWith.Focus();
        }


        /// <summary>
        /// Returns without action when the database name held by SplashForm has an underscore past
        /// its first character. The delete handler makes the same check.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            CustomerGroupForm frm = new CustomerGroupForm();
            frm.ShowDialog();
            // Only the pick button state is refreshed after the dialog. The grid is not reloaded
            // here.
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
        /// Re-reads the group by id before editing. If it is gone, the user is told, the grid is
        /// reloaded and no form opens.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerGroupId"].Value);
                CustomerGroupDATA myLocalCustomerGroup = m_CustomerGroupDA.GetById(id);
                if (myLocalCustomerGroup == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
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
                CustomerGroupForm frm = new CustomerGroupForm(myLocalCustomerGroup);
                frm.ShowDialog();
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
        /// Checks for the record twice, once before and once after the confirmation, because
        /// another user may delete it while the question is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                Int32 id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerGroupId"].Value);
                CustomerGroupDATA myLocalCustomerGroup = m_CustomerGroupDA.GetById(id);
                if (myLocalCustomerGroup == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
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
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    myLocalCustomerGroup = m_CustomerGroupDA.GetById(id);
                    if (myLocalCustomerGroup == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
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
                    if (m_CustomerGroupDA.Delete(id))
                    {

                        // Saves the old row index before the reload so the selection can stay near
                        // the deleted row.
                        int i = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
                        if (_SortMode == " ASC ")
                        { label_NoeSortValue.Text = "صعودی"; }
                        else { label_NoeSortValue.Text = "نزولی"; }
                        if (dataGridView1.RowCount == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        else
                        {
                            uiButton1.Enabled = true;
                        }
                        int n = dataGridView1.RowCount;
                        if (n != 0)
                        {
                            // If the deleted row was the last one, the new last row is selected
                            // instead. For example, with 5 rows, deleting index 4 leaves n = 4, so
                            // row 3 is selected. Otherwise the row that moved up into index i is
                            // selected.
                            if (i == n)
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[ColumnSearch];
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("اين گروه را نميتوانيد حذف كنيد");
                    }
                }
            }
        }
    
        /// <summary>
        /// A RowIndex of -1 means the header was double-clicked, which is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    Int32 id = 0;
                    id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerGroupId"].Value);
                    CustomerGroupDATA myLocalCustomerGroup = m_CustomerGroupDA.GetById(id);
                    if (myLocalCustomerGroup == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode );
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
                    CustomerGroupForm frm = new CustomerGroupForm(myLocalCustomerGroup);
                    frm.ShowDialog();
                }
                else
                {
                    // Gives focus to the pick button and sends Enter to it. This runs the same
                    // pick path as uiButton1_Click and any handling the base form ties to that
                    // button.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }

            }

        }

        /// <summary>
        /// When the form is minimized, RestoreBounds is saved instead of the minimized position, so
        /// the next Load does not restore a minimized rectangle.
        /// </summary>
        private void CustomerGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Drawing.Rectangle b = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormLeft", b.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormTop", b.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormHeight", b.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerGroupListFormWidth", b.Width);
        }

        /// <summary>
        /// Sets the splitter back to a fixed distance on every resize, so the left pane keeps its
        /// width.
        /// </summary>
        private void CustomerGroupList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Loads the full record again by id rather than building it from the grid cells. If no row
        /// is current, MyCustomerGroup keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyCustomerGroup = m_CustomerGroupDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerGroupId"].Value));
            }
        }

        /// <summary>
        /// Every key is marked handled before any other check. Up and Down then move the grid's
        /// current row within the search column and stop at the first and last row.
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
        /// Scans rows in their displayed order and jumps to the first whose search-column text
        /// starts with the trimmed input. Because every string starts with an empty string,
        /// clearing the box selects row 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < dv.RowCount; i++)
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
        /// Switching back to starts-with mode drops any contains filter, reloads the full list, and
        /// then repeats the starts-with jump for the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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
        /// An empty contains box leaves both the filter and the grid unchanged. Otherwise a LIKE
        /// filter on the current search column is built with quotes doubled, and the grid is
        /// reloaded.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" +
                                 ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CustomerGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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
        /// Saves the new width under "CustomerGroupList" plus the column name, which Load reads
        /// back for the name and code columns.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerGroupList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }
    }
}
