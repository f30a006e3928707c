/*
 * Shows cake types in a grid and lets the user search, sort, add, edit, delete and pick one. The
 * query state is kept in static fields: myWhereStr is the filter, ColumnSearch is the column and
 * _SortMode is the direction. Every reload joins the three into the string passed to FindDTO, so a
 * handler that changes one of them affects every later reload. The static dv points at the grid
 * and is used by the type-ahead and arrow-key handlers, and it is cleared when the form closes.
 * Window position, size and column widths are stored per user through SetupNetDA; they are read on
 * Load and written on column resize and on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// List form built on BaseList1. It overrides the base toolbar and grid handlers and wires its
    /// own search boxes.
    /// </summary>
    public class CakeTypeList : BaseList1
    {
        /// <summary>
        /// One column name used in three places: the ORDER BY, the Like or equality filter, and the
        /// cell chosen by type-ahead and arrow keys. It is static, so a header click in one
        /// instance changes it for every instance until the constructor or Load resets it.
        /// </summary>
        public static string ColumnSearch = "CakeTypeName";
        /// <summary>
        /// Includes its surrounding spaces because it is appended directly after the column name.
        /// Every check compares against the exact string " ASC ". The constructor never resets it,
        /// so the last direction carries over to the next time the form is opened.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The "(1=1)" clause lets every filter be built by appending "AND (...)" without checking
        /// whether a clause already exists. The value is always followed by " order by ".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Set to a new empty instance in the constructor and replaced by uiButton1_Click with the
        /// record for the selected row.
        /// </summary>
        public CakeTypeDATA CakeType_Data;
        private CakeTypeDA m_CakeTypeDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static alias for dataGridView1. It is set in the constructor and set to null in
        /// FormClosed, and the key and text handlers dereference it without a null check.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Set to true in the constructor. When false, a double-click goes to uiButton1 instead of
        /// opening the edit form.
        /// </summary>
        bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private System.ComponentModel.IContainer components;
        public CakeTypeList()
        {
            InitializeComponent();
            ColumnSearch = "CakeTypeName";
            myWhereStr = " Where (1=1) ";
            DoubleClickIsForEdit = true;
            this.Text = "انواع کیک";
            tabControl1.TabPages[0].Text = "ليست انواع کیک";
            m_CakeTypeDA = new CakeTypeDA();
             
            CakeType_Data = new CakeTypeDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();

            // The grid columns addressed by name below come from the bound table, so the binding
            // has to happen before the header and visibility changes. _SortMode may still be "
            // DESC " from an earlier instance.
            dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CakeTypeId"].Visible = false;
            dataGridView1.Columns["CakeTypeName"].HeaderText = "نوع کیک";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه برای هر کیلو";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;
            // The trimmed, lower-cased host name is the key for a per-machine setting. That
            // setting decides whether the Contain box or the StartWith box gets focus. SendKeys
            // then sends a Left arrow key to whichever box has focus.
            String ComputerNameStr = System.Net.Dns.GetHostName().Trim().ToLower();
            bool shamelActiveInProductSearch = m_MyPcDefaultDA.GetBoolByName(ComputerNameStr, "ShamelActiveInProductSearch");
            if (shamelActiveInProductSearch)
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

 
        /// <summary>
        /// Hides the controls this list does not use, makes the StartWith search the default, and
        /// restores the user's saved layout.
        /// </summary>
        private void CakeTypeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نوع کیک";
            ColumnSearch = "CakeTypeName";
            textBox_StartWith.Select();

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int CakeTypeListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormLeft");
            int CakeTypeListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormTop");
            int CakeTypeListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormHeight");
            int CakeTypeListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormWidth");
            // The saved geometry is applied only when both the stored height and width are
            // positive; otherwise the designer geometry stays. Left and Top are not range-checked
            // and are applied exactly as stored.
            if (CakeTypeListFormHeight > 0 && CakeTypeListFormWidth > 0)
            {
                this.Left = CakeTypeListFormLeft;
                this.Top = CakeTypeListFormTop;
                this.Height = CakeTypeListFormHeight;
                this.Width = CakeTypeListFormWidth;
            }

            // These keys take the form "CakeTypeList" followed by the column name, which matches
            // the keys dataGridView1_ColumnWidthChanged writes. A width of zero or less keeps the
            // default width.
            int Width_CakeTypeName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListCakeTypeName");
            int Width_PriceAddedValue = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeTypeListPriceAddedValue");
            if (Width_CakeTypeName > 0)
            {
                dataGridView1.Columns["CakeTypeName"].Width = Width_CakeTypeName;
            }
            if (Width_PriceAddedValue > 0)
            {
                dataGridView1.Columns["PriceAddedValue"].Width = Width_PriceAddedValue;
            }
        }

        /// <summary>
        /// Opens the new-record dialog modally. Afterwards, uiButton1 is enabled only if the grid
        /// has at least one row.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            CakeTypeForm f = new CakeTypeForm();
            f.ShowDialog();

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
        /// Reads the record again by id before editing. If another user has deleted it, a message
        /// is shown and the grid reloads with the current filter and sort, and no form opens.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeTypeId"].Value);
                CakeTypeDATA m = m_CakeTypeDA.GetById(Id);
                if (m == null)
                {
                    MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                CakeTypeForm f = new CakeTypeForm(m);
                f.ShowDialog();

            }
        }

        /// <summary>
        /// Checks that the record exists before the confirmation and again after it. The
        /// confirmation box can stay open while another user deletes the same row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeTypeId"].Value);
                CakeTypeDATA m = m_CakeTypeDA.GetById(Id);
                if (m == null)
                {
                    MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }


                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RtlReading | System.Windows.Forms.MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    m = m_CakeTypeDA.GetById(Id);
                    if (m == null)
                    {
                        MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                     
                    // Delete returns false when the record cannot be removed, and the user then
                    // sees a message instead of a reload.
                    if (m_CakeTypeDA.Delete(Id))
                    {
                        // The index is captured before rebinding because the new DataSource resets
                        // the current row. Example: with 5 rows and index 4 (the last) deleted,
                        // the reload gives RowCount 4, which equals currentRow, so row 3 is
                        // selected. Deleting index 2 instead selects the new row 2, which is the
                        // row that followed.
                        int currentRow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        int RowCount = dataGridView1.RowCount;
                        if (RowCount != 0)
                        {
                            if (currentRow == RowCount)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[currentRow - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[currentRow].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين نوع کیک را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 is the column header row, so header double-clicks are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit == true)
                    {
                        int Id = 0;
                        Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeTypeId"].Value);
                        CakeTypeDATA m = m_CakeTypeDA.GetById(Id);
                        if (m == null)
                        {
                            MessageBox.Show("نوع کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }

                        CakeTypeForm f = new CakeTypeForm(m);
                        f.ShowDialog();

                    }
                    else
                    {
                        // Selecting uiButton1 and sending Enter runs its click handler, which
                        // loads the current row into CakeType_Data.
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }

        }

        /// <summary>
        /// Chooses the column by position (index 2), not by name. Any exception, including one from
        /// a null e.Value, is swallowed, and the cell then shows its unformatted value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                try
                {
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception )
                {

                }
            }
        }

        /// <summary>
        /// Each header click flips the direction, even when a different column is clicked. Example:
        /// the list sorts ascending by name, and a click on the price header sorts by price
        /// descending.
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
            // Uses the column's Name, not its header text, because this value goes into the SQL
            // and indexes Cells.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (radioButton_Contain.Checked)
            {
                // With Contain mode on, the contains filter is applied again to the newly chosen
                // column. In any other mode the filter resets to all rows, which also drops an
                // earlier EqualTo filter.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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
        /// Scans the rows in grid order and selects and scrolls to the first one whose ColumnSearch
        /// cell starts with the trimmed input. Empty input matches the first row, because every
        /// string starts with the empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }

        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, not only the arrow keys. The navigation keys below then
            // move the selection themselves.
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null)
            {
                // The bounds check keeps the selection from going past the last row; the Up branch
                // does the same at row 0.
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter confirms the selection only when uiButton1 is visible.
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Loads the full record for the selected row. GetById can return null, as the checks in
        /// the other handlers show, and CakeType_Data then becomes null.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeTypeId"].Value);                 
                CakeType_Data = m_CakeTypeDA.GetById(Id);
            }
        }

        /// <summary>
        /// CheckedChanged also fires when the radio button is unchecked, so the handler acts only
        /// on the checked state.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Switching to StartWith mode removes any Contain or EqualTo filter, reloads all
                // rows, and then repeats the prefix jump for text already typed.
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text leaves both the current filter and the grid unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void CakeTypeList_Resize(object sender, EventArgs e)
        {
            // Sets the same fixed splitter position on every resize, which overrides both the
            // designer value and any splitter drag.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the width as soon as it changes, under the same key that Load reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void CakeTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Geometry is saved only when the form is not minimized, because a minimized window
            // reports a position and size that would not restore usefully.
            if (WindowState != FormWindowState.Minimized)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormLeft", Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormTop", Location.Y);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormHeight", this.Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeTypeListFormWidth", this.Width);
            }
            // Clears the static alias so it no longer refers to this form's grid.
            dv = null;
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                // Exact-match filter on the current column. Like the Contain search, it does
                // nothing when the box is empty.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the StartWith box, this box marks only Up and Down as handled, so ordinary
            // typing still reaches it.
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
            // Enter applies the contains filter directly, as button_Biyab does, and is checked
            // even when the grid has no current row.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                }
            }
        }

        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            // Same arrow-key navigation as the Contain box. Only Up and Down are suppressed.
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
            // Enter applies the exact-match filter, as button_BiyabEqual does.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    dataGridView1.DataSource = m_CakeTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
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
            this.panel1.Location = new System.Drawing.Point(0, 482);
            this.panel1.Size = new System.Drawing.Size(763, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(763, 423);
            this.splitContainer1.SplitterDistance = 289;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(457, 387);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(465, 419);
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
            // CakeTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 563);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "CakeTypeList";
            this.Text = "CakeTypeList";
            this.Load += new System.EventHandler(this.CakeTypeList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CakeTypeList_FormClosed);
            this.Resize += new System.EventHandler(this.CakeTypeList_Resize);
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

        #region Dispose

        /// <summary>
        /// Releases the container's components only when called from Dispose and not from a
        /// finalizer, and then always hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
