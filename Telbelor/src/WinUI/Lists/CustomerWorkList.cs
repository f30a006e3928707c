/*
 * Shows a searchable, sortable grid of customer work records for choosing, adding, editing or
 * deleting one, and remembers the user's window placement and column widths between sessions. The
 * grid is always reloaded by passing a WHERE clause plus an ORDER BY clause to
 * CustomerWorkDA.FindDTO. Header clicks, the two search modes and the edit and delete actions each
 * rebuild that text from three static fields. Because those fields are static, the chosen filter,
 * sort column and direction outlive one form instance and apply the next time the list is opened.
 * Placement and widths go through SetupNetDA as per-user named integers.
 */
using System;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// List form built on BaseList1. It overrides the base toolbar and grid handlers for customer
    /// work records, and exposes the row the user picked through MyCustomerWork.
    /// </summary>
    public class CustomerWorkList : BaseList1
    {
        #region "Variable & Constant"
        CustomerWorkDA m_CustomerWorkDA;
        /// <summary>
        /// Grid column that is sorted, filtered and prefix-searched. It must be a column name that
        /// FindDTO returns, because it is pasted into the SQL text and used to index grid cells.
        /// </summary>
        public static string ColumnSearch = "CustomerWorkName";
        /// <summary>
        /// Sort direction text, " ASC " or " DESC ", with the spaces included so it can be appended
        /// straight after the column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// WHERE clause for the current filter. " Where (1=1) " means no filter, and the (1=1) lets
        /// extra conditions be joined with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Record loaded by uiButton1_Click for the row the user chose.
        /// </summary>
        public CustomerWorkDATA MyCustomerWork;
        /// <summary>
        /// Static alias of dataGridView1, set in the constructor, that the prefix-search and
        /// arrow-key handlers read.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// When true, double-clicking a row opens the edit dialog; otherwise the double-click acts
        /// as choosing the row.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region "Load"
        public CustomerWorkList()
        {
            InitializeComponent();

            this.Text = "نام فعالیت";
            tabControl1.TabPages[0].Text = "ليست نام فعالیت";


            m_CustomerWorkDA = new CustomerWorkDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyCustomerWork = new CustomerWorkDATA();


            // Loads the grid with whatever filter and sort were left in the static fields by a
            // previous instance.
            dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);



            // The id column stays hidden but is still read by edit, delete and choose to find the
            // record.
            dataGridView1.Columns["CustomerWorkId"].Visible = false;

            dataGridView1.Columns["CustomerWorkCode"].HeaderText = "کد نام فعالیت";
            dataGridView1.Columns["CustomerWorkName"].HeaderText = "نام فعالیت";

            // Sets the sort-direction label to match _SortMode; the same two-way choice is
            // repeated after each reload.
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
            // The choose button is enabled only when rows exist, and this check follows every
            // reload in the form. With rows present, focus starts on the first row's search column
            // so arrow keys and prefix search begin from there.
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            // dv must be set before the search text box gets focus, because its handlers
            // dereference dv.
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }

        private void CustomerWorkList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Restores placement saved by CustomerWorkList_FormClosed under the same key names.
            int CustomerWorkListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormLeft");
            int CustomerWorkListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormTop");
            int CustomerWorkListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormHeight");
            int CustomerWorkListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormWidth");
            // Position is applied only when both stored height and width are positive, so a
            // non-positive value keeps the designer size and position.
            if (CustomerWorkListFormHeight > 0 && CustomerWorkListFormWidth > 0)
            {
                this.Left = CustomerWorkListFormLeft;
                this.Top = CustomerWorkListFormTop;
                this.Height = CustomerWorkListFormHeight;
                this.Width = CustomerWorkListFormWidth;
            }

            // Key names are "CustomerWorkList" plus the column name, which is the pattern
            // dataGridView1_ColumnWidthChanged writes. Only these two columns are read back.
            int CustomerWorkListCustomerWorkName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListCustomerWorkName");
            int CustomerWorkListCustomerWorkCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerWorkListCustomerWorkCode");

            if (CustomerWorkListCustomerWorkName > 0)
            {
                dataGridView1.Columns["CustomerWorkName"].Width = CustomerWorkListCustomerWorkName;
            }
            if (CustomerWorkListCustomerWorkCode > 0)
            {
                dataGridView1.Columns["CustomerWorkCode"].Width = CustomerWorkListCustomerWorkCode;
            }
        }
        #endregion

        #region "Other Methode"
        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked. For
        /// example, with Name ASC, clicking the Code header gives Code DESC. The clicked column
        /// also becomes the search column.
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

            // In "contains" mode the filter is rebuilt on the newly clicked column with the
            // existing text, and single quotes are doubled. In any other mode the filter is
            // cleared.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }


            dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                uiButton1.Enabled = true;
            }
            // Focus returns to the prefix box so typing searches the re-sorted column at once.
            textBox_StartWith.Focus();
        }
        #endregion

        #region "Event"
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // New records are refused when SplashForm.myDataBase contains "_" after its first
            // character.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            var frm = new CustomerWorkForm();
            // The grid is not reloaded after the dialog closes; only the choose button state is
            // recalculated from the current rows.
            frm.ShowDialog();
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
                int CustomerWorkId = 0;
                CustomerWorkId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkId"].Value);
                // Re-reads the record by id instead of trusting the grid row, so a row another
                // user already deleted is caught here. In that case the grid is refreshed with the
                // current filter and sort.
                CustomerWorkDATA m_CustomerWorkDTO = m_CustomerWorkDA.GetById(CustomerWorkId);
                if (m_CustomerWorkDTO == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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

                // The dialog gets the freshly read record, and the grid is not reloaded
                // afterwards.
                var frm = new CustomerWorkForm(m_CustomerWorkDTO);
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
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // The same database-name check as New also blocks deletion.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerWorkId = 0;
                CustomerWorkId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkId"].Value);
                CustomerWorkDATA m_CustomerWorkDTO = m_CustomerWorkDA.GetById(CustomerWorkId);
                if (m_CustomerWorkDTO == null)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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

                // Shows a right-to-left OK/Cancel confirmation; only OK proceeds.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    {
                        // Reads the record a second time, because another user may delete it while
                        // the confirmation box is open.
                        m_CustomerWorkDTO = m_CustomerWorkDA.GetById(CustomerWorkId);
                        if (m_CustomerWorkDTO == null)
                        {
                            MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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


                        // Delete returning false leaves the grid as it was and shows a message.
                        if (m_CustomerWorkDA.Delete(CustomerWorkId))
                        {
                            // Saves the deleted row's index before reloading so the selection can
                            // stay nearby.
                            int j = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                            if (_SortMode == " ASC ")
                            {
                                label_NoeSortValue.Text = "صعودی";
                            }
                            else
                            {
                                label_NoeSortValue.Text = "نزولی";
                            }
                            if (dataGridView1.RowCount == 0)
                            {
                                uiButton1.Enabled = false;
                            }
                            else
                            {
                                uiButton1.Enabled = true;
                            }
                            // Keeps the selection at the same position. With 5 rows and the last
                            // one (j = 4) deleted, RowCount becomes 4, so j equals RowCount and
                            // row 3 is selected. Deleting row 1 of 5 selects the new row 1, which
                            // is the row that followed it. An empty grid selects nothing.
                            if (dataGridView1.RowCount == 0)
                            {

                            }
                            else if (j == dataGridView1.RowCount)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[j - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[j].Cells[ColumnSearch];
                            }
                        }
                        else
                        {
                            MessageBox.Show("اين ردیف را نميتوانيد حذف كنيد");
                        }
                    }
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

                        int CustomerWorkId = 0;
                        CustomerWorkId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkId"].Value);
                        CustomerWorkDATA m_CustomerWorkDTO = m_CustomerWorkDA.GetById(CustomerWorkId);
                        if (m_CustomerWorkDTO == null)
                        {
                            MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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


                        var frm = new CustomerWorkForm(m_CustomerWorkDTO);
                        frm.ShowDialog();
                    }
                    else
                    {
                        // Focuses uiButton1 and sends Enter, so the double-click runs the same
                        // path as pressing the choose button.
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }

        /// <summary>
        /// Saves every column's width as it changes, under "CustomerWorkList" plus the column name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void CustomerWorkList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves position and size under the keys CustomerWorkList_Load reads. Location and
            // Size are read at close time, so a maximized or minimized window saves those bounds.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormHeight", Size.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerWorkListFormWidth", Size.Width);
        }

        private void CustomerWorkList_Resize(object sender, EventArgs e)
        {
            // Each resize resets the splitter to a fixed 291 pixels, replacing any distance the
            // user dragged.
            splitContainer1.SplitterDistance = 291;
        }



        #endregion

        /// <summary>
        /// Fills MyCustomerWork from the database using the current row's hidden id. With no
        /// current row, the previous value is kept.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyCustomerWork = m_CustomerWorkDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerWorkId"].Value));
            }


        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set for every key, but SuppressKeyPress is not, so typed characters still
            // reach the text box. Up and Down move the current row by one and stop at the first
            // and last rows.
            e.Handled = true;
            if (dv.CurrentRow == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < (dv.RowCount - 1))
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

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Linear scan that selects the first row, in the current sort order, whose
            // search-column text starts with the trimmed input after SafeFarsiStr. It scrolls that
            // row to the top. With no match, the selection does not move.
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

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this option becomes checked. It drops any "contains" filter so prefix
            // search runs over all rows, then re-applies any prefix already typed.
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty "contains" text leaves the grid and filter unchanged. Otherwise it filters the
            // search column with LIKE '%text%', doubling quotes, and keeps the current sort.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CustomerWorkDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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
        /// Disposes designer components, then lets BaseList1 dispose its own controls.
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
        /// Adjusts the inherited layout and wires this form's handlers for Load, FormClosed,
        /// Resize, the search controls and uiButton1. The grid and toolbar overrides reach their
        /// events through BaseList1.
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
            this.panel1.Location = new System.Drawing.Point(0, 474);
            this.panel1.Size = new System.Drawing.Size(742, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(742, 415);
            this.splitContainer1.SplitterDistance = 281;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(444, 379);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(452, 411);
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
            // CustomerWorkList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 555);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerWorkList";
            this.Text = "CustomerWorkList";
            this.Load += new System.EventHandler(this.CustomerWorkList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CustomerWorkList_FormClosed);
            this.Resize += new System.EventHandler(this.CustomerWorkList_Resize);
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


    }
}
