/*
 * Shows a searchable, sortable grid of vaseteh groups loaded through VasetehGroupDA.FindDTO, and
 * lets the user add, edit, delete and pick one. Every reload builds its query from three static
 * fields: myWhereStr for the filter, ColumnSearch for the sort and search column, and _SortMode
 * for the direction. Because they are static, each handler reuses the current filter and order,
 * and later instances of the form start from them too. Window bounds and column widths are read
 * per user from SetupNetDA on load and written back when they change or the form closes. After
 * every reload uiButton1 is enabled only when the grid has rows, and clicking it stores the
 * selected row's record in MyVasetehGroup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    public class VasetehGroupList : BaseList1
    {
        /// <summary>
        /// Data access for the list: FindDTO fills the grid from a query string, GetById reloads
        /// one record, and Delete removes one and reports success.
        /// </summary>
        private VasetehGroupDA m_VasetehGroupDA;

        /// <summary>
        /// Starts as an empty VasetehGroupDATA and is replaced by uiButton1_Click with the selected
        /// row's record from GetById.
        /// </summary>
        public VasetehGroupDATA MyVasetehGroup;

        /// <summary>
        /// Static alias of dataGridView1, set at the end of the constructor; the type-ahead
        /// handlers move through it, so a newer instance replaces the grid they act on.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Nothing here assigns it, so it stays false and a double-click takes the select-and-Enter
        /// path.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings keyed by name: GetIdByName reads an int, and UpdateId writes one.
        /// </summary>
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// The column that is both sorted on and searched; a header click sets it to that column's
        /// Name.
        /// </summary>
        public static string ColumnSearch ="VasetehGroupName";
        /// <summary>
        /// Padded with spaces because it is appended right after the column name in the ORDER BY
        /// text, and it is compared to " ASC " exactly, so the padding must stay.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The "(1=1)" base lets a search condition be appended with AND without checking whether
        /// one already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        public VasetehGroupList()
        {
            InitializeComponent();

            this.Text = "گروه واسطه";
            tabControl1.TabPages[0].Text = "ليست گروه واسطه";

            m_VasetehGroupDA = new VasetehGroupDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();

            MyVasetehGroup = new VasetehGroupDATA();

            // With the defaults, the query is " Where (1=1)  Order by VasetehGroupName ASC ". The
            // lines below index columns by name, so the result must contain VasetehGroupId,
            // VasetehGroupCode and VasetehGroupName.
            dataGridView1.DataSource = m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["VasetehGroupId"].Visible = false;
            dataGridView1.Columns["VasetehGroupCode"].HeaderText = "کد گروه واسطه";
            dataGridView1.Columns["VasetehGroupName"].HeaderText = "نام گروه واسطه";




            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else
            { label_NoeSortValue.Text = "نزولی"; }

            // Binding creates the columns, so they can only be made read-only after the DataSource
            // is set.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].ReadOnly = true;

            // With no rows there is no cell to select, so the current cell is left alone and the
            // pick button is disabled.
            if (dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
            {
                // Putting the current cell in the ColumnSearch column of the first row gives the
                // type-ahead handlers a starting row.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            dv = this.dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            textBox_StartWith.Select();

            
            
            
        }

        private void VasetehGroupList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;

            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Each value is read separately. The stored position and size are applied only when
            // both height and width come back positive; otherwise the designer's bounds stay.
            int _left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormLeft");
            int _top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormTop");
            int _height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormHeight");
            int _width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormWidth");

            if (_height > 0 && _width > 0)
            {
                Left = _left;
                Top = _top;
                Height = _height;
                Width = _width;
            }

            // Keys are "VasetehGroupList" plus the column Name, the same scheme
            // dataGridView1_ColumnWidthChanged writes. A width that is not positive is ignored.
            int _Column_VasetehGroupName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListVasetehGroupName");
            int _Column_VasetehGroupCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehGroupListVasetehGroupCode");
            
            if (_Column_VasetehGroupName > 0)
            {
                dataGridView1.Columns["VasetehGroupName"].Width = _Column_VasetehGroupName;
            }
            if (_Column_VasetehGroupCode > 0)
            {
                dataGridView1.Columns["VasetehGroupCode"].Width = _Column_VasetehGroupCode;
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even on a different column. For example,
            // after an ascending Name sort, clicking the Code header sorts Code descending.
            if (_SortMode == " ASC ")
            { _SortMode = " DESC "; }
            else
            { _SortMode = " ASC "; }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contain mode the filter is rebuilt for the newly clicked column from
            // textBox_Contain. Quotes are doubled so a typed apostrophe stays inside the SQL
            // literal; for example, ab'c on VasetehGroupCode gives "(VasetehGroupCode Like
            // '%ab''c%')". In any other mode the filter is dropped.
            if (radioButton_Contain.Checked)
            { myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') "; }
            else
            { myWhereStr = " Where (1=1) "; }


            dataGridView1.DataSource =
                m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else
            { label_NoeSortValue.Text = "نزولی"; }

            if (dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
                uiButton1.Enabled = true;

            textBox_StartWith.Focus();
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Add and Delete both return without acting when SplashForm.myDataBase contains an
            // underscore after its first character; an underscore at index 0 does not count. Edit
            // has no such check.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            VasetehGroupForm form = new VasetehGroupForm();
            // The grid is not reloaded after the dialog closes; only the button state is
            // recomputed from the current row count.
            form.ShowDialog();

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;

        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int VasetehGroupId = 0;
                // The id comes from the hidden VasetehGroupId column of the selected row.
                VasetehGroupId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["VasetehGroupId"].Value);

                // The record is reloaded from the store instead of trusting the grid row. A null
                // result is treated as a deletion by another user, and the grid is refreshed with
                // the same filter and order.
                VasetehGroupDATA MyVasetehGroupLocal = m_VasetehGroupDA.GetById(VasetehGroupId);

                if (MyVasetehGroupLocal == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource =
                    m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                        uiButton1.Enabled = false;
                    else
                        uiButton1.Enabled = true;

                    return;
                }
                // The edit dialog receives the freshly loaded record; the grid is not reloaded
                // afterward.
                VasetehGroupForm form = new VasetehGroupForm(MyVasetehGroupLocal);
                form.ShowDialog();
                if (dataGridView1.RowCount == 0)
                    uiButton1.Enabled = false;
                else
                    uiButton1.Enabled = true;
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            
            if (dataGridView1.CurrentRow != null)
            {
                int VasetehGroupId = 0;
                VasetehGroupId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["VasetehGroupId"].Value);

                VasetehGroupDATA MyVasetehGroupLocal = m_VasetehGroupDA.GetById(VasetehGroupId);

                if (MyVasetehGroupLocal == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource =
                     m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount == 0)
                        uiButton1.Enabled = false;
                    else
                        uiButton1.Enabled = true;

                    return;
                }
                // The question dialog uses right-aligned, right-to-left layout, and only OK
                // proceeds to the delete.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is checked again after confirmation, because it may have been
                    // removed while the question dialog was open.
                    MyVasetehGroupLocal = m_VasetehGroupDA.GetById(VasetehGroupId);

                    if (MyVasetehGroupLocal == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource =
                         m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount == 0)
                            uiButton1.Enabled = false;
                        else
                            uiButton1.Enabled = true;

                        return;
                    }

                    // When Delete returns false, a refusal message is shown and the grid is left
                    // as it was.
                    if (m_VasetehGroupDA.Delete(VasetehGroupId))
                    {
                        // The row index is captured before rebinding so the selection stays in the
                        // same position. If the deleted row was last, the selection moves up one:
                        // with 5 rows, deleting index 4 leaves 4 rows, _PreviousRow equals
                        // _RowCount, and index 3 is selected.
                        int _PreviousRow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource =
                            m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                        { label_NoeSortValue.Text = "صعودی"; }
                        else
                        { label_NoeSortValue.Text = "نزولی"; }

                        if (dataGridView1.RowCount == 0)
                            uiButton1.Enabled = false;
                        else
                            uiButton1.Enabled = true;
                        int _RowCount = dataGridView1.RowCount;
                        if (_RowCount != 0)
                            if (_PreviousRow == _RowCount)
                                dataGridView1.CurrentCell = dataGridView1.Rows[_PreviousRow - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[_PreviousRow].Cells[ColumnSearch];

                    }
                    else
                        MessageBox.Show("اين گروه را نميتوانيد حذف كنيد");
                }
            }

        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicks on headers are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {

                    int VasetehGroupId = 0;
                    VasetehGroupId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["VasetehGroupId"].Value);

                    VasetehGroupDATA MyVasetehGroupLocal = m_VasetehGroupDA.GetById(VasetehGroupId);

                    if (MyVasetehGroupLocal == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource =
                        m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount == 0)
                            uiButton1.Enabled = false;
                        else
                            uiButton1.Enabled = true;

                        return;
                    }

                    VasetehGroupForm form = new VasetehGroupForm(MyVasetehGroupLocal);
                    form.ShowDialog();
                }
                else
                {
                    // Otherwise a double-click acts as a pick: uiButton1 takes focus first so that
                    // the Enter keystroke sent next arrives while it is focused.
                    uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change is saved at once under "VasetehGroupList" plus the column name,
            // the same keys VasetehGroupList_Load reads.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehGroupList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void VasetehGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location.X and Location.Y hold the same values as Left and Top, which Load applies
            // back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehGroupListFormWidth", this.Width);
        }

        private void VasetehGroupList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291, overriding the 279 set in
            // InitializeComponent.
            splitContainer1.SplitterDistance = 291;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Without a current row this does nothing, and MyVasetehGroup keeps its previous
            // value.
            if (dataGridView1.CurrentRow != null)
                MyVasetehGroup = m_VasetehGroupDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["VasetehGroupId"].Value));
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled. Only Up and Down move the selection, one row at a time,
            // staying within the grid and in the ColumnSearch column.
            e.Handled = true;
            if (dv.CurrentRow == null)
                return;
            if (e.KeyCode == System.Windows.Forms.Keys.Down && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Up && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }

        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Scans rows in grid order and selects the first whose ColumnSearch text starts with
            // the trimmed input, scrolling it to the top. Empty input matches row 0, because every
            // string starts with an empty string.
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
            if (radioButton_StartWith.Checked)
            {
                // Switching to start-with mode drops any contain filter and reloads every row. It
                // then reapplies the current type-ahead text so the selection matches it.
                myWhereStr = " Where (1=1) ";


                dataGridView1.DataSource =
                    m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount == 0)
                    uiButton1.Enabled = false;
                else
                    uiButton1.Enabled = true;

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
            if (textBox_Contain.Text.Length > 0)
            {
                // Runs only when the contain box has text; empty text leaves the filter and grid
                // unchanged. The condition uses the column chosen by the last header click.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource =
                    m_VasetehGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount == 0)
                    uiButton1.Enabled = false;
                else
                    uiButton1.Enabled = true;
            }
        }

        #region Windows Form Designer generated code

        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
		{
			// Disposing components happens only on an explicit Dispose, not during finalization;
			// the base form is disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
            this.panel1.Location = new System.Drawing.Point(0, 510);
            this.panel1.Size = new System.Drawing.Size( 738, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(738, 451);
            this.splitContainer1.SplitterDistance = 279;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(442, 415);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(450, 447);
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
            // VasetehGroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 738, 591);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehGroupList";
            this.Text = "VasetehGroupList";
            this.Load += new System.EventHandler(this.VasetehGroupList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehGroupList_FormClosed);
            this.Resize += new System.EventHandler(this.VasetehGroupList_Resize);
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
    }
}
