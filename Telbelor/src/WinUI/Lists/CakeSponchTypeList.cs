/*
 * Lists sponge types in a grid and lets the user add, edit, delete, search and pick one. Every
 * reload calls FindDTO with myWhereStr + " order by " + ColumnSearch + _SortMode, and these three
 * static strings are shared by all handlers and all instances of the form. Prefix search only
 * moves the selection through rows already loaded, while contain and equal searches reload the
 * grid with a new WHERE fragment. Edit and delete first fetch the record again by id, so a row
 * removed by another user is reported and the grid refreshed. Window bounds and column widths are
 * saved per user through SetupNetDA and restored in Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public class CakeSponchTypeList : BaseList1
    {
        /// <summary>
        /// Receives the full record of the current row when uiButton1 is clicked; until then it is
        /// the empty instance made in the constructor.
        /// </summary>
        public CakeSponchTypeDATA CakeSponchType_Data;
        CakeSponchTypeDA m_CakeSponchTypeDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Static alias of dataGridView1 used by the search and key handlers. The constructor sets
        /// it and FormClosed clears it, so a second open list would replace the first one's grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Column used both for ordering and for filtering. The constructor and Load reset it, but
        /// a header click changes it.
        /// </summary>
        public static string ColumnSearch = "CakeSponchTypeName";
        /// <summary>
        /// Sort direction. Nothing resets it, so the direction chosen last carries over to the next
        /// time the list is opened.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// WHERE fragment. Starting with (1=1) lets a filter always be appended with " AND (...)".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Always true after construction. When false, a double click picks the row through
        /// uiButton1 instead of opening the edit form.
        /// </summary>
        private bool DoubleClickIsForEdit;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Creates the data-access objects, loads the list in the remembered direction, sets the
        /// column captions and focuses one of the search boxes.
        /// </summary>
        public CakeSponchTypeList()
        {
            InitializeComponent();
            ColumnSearch = "CakeSponchTypeName";
            myWhereStr = " Where (1=1) ";
            DoubleClickIsForEdit = true;
            Text = "انواع اسپونچ";
            tabControl1.TabPages[0].Text = "ليست انواع اسپونچ";
            m_CakeSponchTypeDA = new CakeSponchTypeDA();
            CakeSponchType_Data = new CakeSponchTypeDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();

            // With the defaults the query tail is " Where (1=1)  order by CakeSponchTypeName ASC
            // ".
            dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // The id column is hidden but must stay in the grid, because edit, delete, double
            // click and pick read the id from it.
            dataGridView1.Columns["CakeSponchTypeId"].Visible = false;
            dataGridView1.Columns["CakeSponchTypeName"].HeaderText = "نوع اسپونچ";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه برای هر کیلو";

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Must be assigned before any search handler runs, since those handlers work through
            // dv.
            dv = dataGridView1;
            // Per-machine setting keyed by the trimmed, lowercased host name. True focuses the
            // contain box, false the prefix box. In both cases a Left arrow keystroke is then sent
            // to the focused box.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
        }
        /// <summary>
        /// Hides the base-list controls this list does not use, then applies the saved window
        /// bounds and column widths.
        /// </summary>
        private void CakeSponchTypeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نوع اسپونچ";
            ColumnSearch = "CakeSponchTypeName";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int FormLocX = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormLeft");
            int FormLocY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormTop");
            int FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormHeight");
            int FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormWidth");
            // Saved bounds are applied only when both height and width are positive. Left and top
            // are never applied on their own, so a user with no saved size keeps the designer
            // layout.
            if (FormHeight > 0 && FormWidth > 0)
            {
                Left = FormLocX;
                Top = FormLocY;
                Height = FormHeight;
                Width = FormWidth;
            }

            // Width keys are "CakeSponchTypeList" plus the column name, the same keys that
            // dataGridView1_ColumnWidthChanged writes.
            int CakeSponchType_ColName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListCakeSponchTypeName");
            int PriceAddedValue_Col = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListPriceAddedValue");
            if (CakeSponchType_ColName > 0)
                dataGridView1.Columns["CakeSponchTypeName"].Width = CakeSponchType_ColName;
            if (PriceAddedValue_Col > 0)
                dataGridView1.Columns["PriceAddedValue"].Width = PriceAddedValue_Col;
        }
        /// <summary>
        /// Opens the form for a new record. Afterwards the pick button is enabled only when the
        /// grid has rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            CakeSponchTypeForm frm = new CakeSponchTypeForm();
            frm.ShowDialog();

            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// Reads the current row's id and fetches the record again. A null result means the row no
        /// longer exists, so the grid is reloaded with the current filter and sort.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeSponchTypeId"].Value);

                CakeSponchTypeDATA cakeSponchType_Data = m_CakeSponchTypeDA.GetById(Id);
                if (cakeSponchType_Data == null)
                {
                    MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                CakeSponchTypeForm frm = new CakeSponchTypeForm(cakeSponchType_Data);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The record is checked once before the confirmation dialog and once after it, because it
        /// can be removed by someone else while the question is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeSponchTypeId"].Value);

                CakeSponchTypeDATA cakeSponchType_Data = m_CakeSponchTypeDA.GetById(Id);
                if (cakeSponchType_Data == null)
                {
                    MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    cakeSponchType_Data = m_CakeSponchTypeDA.GetById(Id);
                    if (cakeSponchType_Data == null)
                    {
                        MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // Delete returning false means the removal was refused, and the user is told
                    // the type cannot be deleted.
                    if (m_CakeSponchTypeDA.Delete(Id))
                    {
                        // The index is captured before rebinding, because setting DataSource
                        // replaces the rows and the current row.
                        int CurrIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                            label_NoeSortValue.Text = "صعودی";
                        else
                            label_NoeSortValue.Text = "نزولی";

                        int count = dataGridView1.RowCount;

                        if (count != 0)
                        {
                            // Keeps the selection at the same position. When the deleted row was
                            // last, the old index equals the new count: with 5 rows and index 4
                            // deleted, count is 4, so row 3 is selected.
                            if (CurrIndex == count)
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrIndex].Cells[ColumnSearch];
                        }
                    }
                    else
                        MessageBox.Show("اين نوع اسپونچ را نميتوانيد حذف كنيد");
                }
            }
        }

        /// <summary>
        /// Column index 2 is formatted with FixedMyNumber. If anything throws, for example a null
        /// Value making ToString fail, the cell keeps its unformatted value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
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

        /// <summary>
        /// RowIndex -1 is a double click on the column header, which is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    int Id = 0;
                    Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeSponchTypeId"].Value);

                    CakeSponchTypeDATA cakeSponchType_Data = m_CakeSponchTypeDA.GetById(Id);
                    if (cakeSponchType_Data == null)
                    {
                        MessageBox.Show("نوع اسپونچ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    CakeSponchTypeForm frm = new CakeSponchTypeForm(cakeSponchType_Data);
                    frm.ShowDialog();
                }
                else
                {
                    uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Each header click flips the direction and makes the clicked column the sort and search
        /// column. In contain mode the filter is rebuilt against the new column; otherwise every
        /// filter, including an equal-to one, is dropped.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Does not query the database. It walks dv in display order, selects the first row whose
        /// ColumnSearch value starts with the trimmed text, scrolls it to the top and stops; when
        /// no row matches, the selection stays as it is.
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

        /// <summary>
        /// Up and Down move the selection one row within bounds. Enter triggers the pick button
        /// through a sent Enter key, but only while that button is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Return && uiButton1.Visible == true)
            {
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Stores the full record of the selected row in the public CakeSponchType_Data field,
        /// where the code that opened the list can read the chosen type.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeSponchTypeId"].Value);
                CakeSponchType_Data = m_CakeSponchTypeDA.GetById(Id);
            }
        }

        /// <summary>
        /// Switching to prefix mode removes any contain or equal filter, reloads everything and
        /// repeats the prefix search for the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

        /// <summary>
        /// Filters with LIKE '%text%' on the search column. Single quotes are doubled so they stay
        /// inside the SQL literal, and an empty box leaves the current filter in place.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Sets the splitter back to 291 on every resize, overriding the designer's 311.
        /// </summary>
        private void CakeSponchTypeList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the new width under "CakeSponchTypeList" plus the column name on every width
        /// change, so Load can restore it.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Bounds are saved only when the form is not minimized, because a minimized form's
        /// location and size are not its normal bounds.
        /// </summary>
        private void CakeSponchTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormLeft", Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormTop", Location.Y);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormHeight", Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeSponchTypeListFormWidth", Width);
            }
            // Clears the static alias so it no longer refers to the grid of the closed form.
            dv = null;
        }

        /// <summary>
        /// Exact-match filter on the search column, using the same quote doubling as the contain
        /// search; an empty box does nothing.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Up and Down are consumed and move the selection only when there is a current row. Enter
        /// with text runs the same contain query as the Biyab button.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Same navigation as the contain box; Enter with text applies the exact-match filter, as
        /// the equal button does.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_CakeSponchTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Frees the designer component container if one exists, then lets the base list dispose
        /// its own controls.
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
        /// Adjusts sizes on controls inherited from BaseList1 and connects this class's handlers to
        /// their events; without these subscriptions, search, pick, load and close logic would
        /// never run.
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
            this.panel1.Location = new System.Drawing.Point(0, 535);
            this.panel1.Size = new System.Drawing.Size(822, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(822, 476);
            this.splitContainer1.SplitterDistance = 311;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(494, 440);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(502, 472);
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
            // CakeSponchTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 616);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "CakeSponchTypeList";
            this.Text = "CakeSponchTypeList";
            this.Load += new System.EventHandler(this.CakeSponchTypeList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CakeSponchTypeList_FormClosed);
            this.Resize += new System.EventHandler(this.CakeSponchTypeList_Resize);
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
