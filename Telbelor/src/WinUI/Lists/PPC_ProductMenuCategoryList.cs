/*
 * Shows a searchable, sortable list of product menu categories and lets the user pick one row,
 * leaving the choice in My_PPC_ProductMenuCategory. Each constructor loads the grid from
 * PPC_ProductMenuCategoryDA.FindDTO. The query's where clause, sort column and sort direction are
 * kept in static fields, so these settings carry over to the next time the window is opened.
 * Typing in the start-with box only moves the current row within the loaded rows, while the
 * contain search and header clicks rebuild the query and reload the grid. Window position and size
 * are saved per user through SetupNetDA when the window closes and applied again on load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public class PPC_ProductMenuCategoryList : BaseList1
    {
        /// <summary>
        /// Holds designer components, which Dispose releases; InitializeComponent adds none, so it
        /// stays null here.
        /// </summary>
        private IContainer components = null;
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryA;
        /// <summary>
        /// The chosen category: uiButton1_Click sets it from the current row, or to null when there
        /// is none; until then it is the empty instance made in the constructor.
        /// </summary>
        public PPC_ProductMenuCategoryDATA My_PPC_ProductMenuCategory;
        
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Static, so shared by every instance: the column used for sorting, start-with jumping and
        /// the contain filter, changed by clicking a column header.
        /// </summary>
        public static string ColumnSearch = "CategoryName";
        public static string _SortMode = " ASC "; 
        /// <summary>
        /// Filter part of every query; " Where (1=1) " means no filter, and the contain search
        /// appends an AND clause to it.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Static handle to the grid that the start-with handlers search; each constructor assigns
        /// it, so the most recently built instance owns it.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

       
        /// <summary>
        /// Lays out the inherited controls and wires the search, accept and lifecycle handlers
        /// defined below.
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
            this.panel1.Location = new System.Drawing.Point(0, 317);
            this.panel1.Size = new System.Drawing.Size(621, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(621, 258);
            this.splitContainer1.SplitterDistance = 292;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(312, 222);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(320, 254);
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
            // PPC_ProductMenuCategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 398);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PPC_ProductMenuCategoryList";
            this.Text = "PPC_ProductMenuCategoryList";
            this.Load += new System.EventHandler(this.PPC_ProductMenuCategoryList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PPC_ProductMenuCategoryList_FormClosed);
            this.Resize += new System.EventHandler(this.PPC_ProductMenuCategoryList_Resize);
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
        public PPC_ProductMenuCategoryList()
        {
            this.InitializeComponent();
            m_PPC_ProductMenuCategoryA = new PPC_ProductMenuCategoryDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            this.Text = "دسته بندی ها";
            this.AcceptButton = this.uiButton1;
            label_SearchValue.Text = "نام دسته";
            tabControl1.TabPages[0].Text = "ليست دسته بندی";
            My_PPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA();

            // The query text is built from the static fields; with the defaults it reads " Where
            // (1=1)  order by CategoryName ASC ".
            this.dataGridView1.DataSource = this.m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // uiButton1 is the accept button, so a choice can only be made when at least one row
            // is loaded.
            if (this.dataGridView1.RowCount > 0)
                this.uiButton1.Enabled = true;
            else this.uiButton1.Enabled = false;

            // The id column is hidden but still read from the current row by Edit and
            // uiButton1_Click, so it must stay in the result.
            this.dataGridView1.Columns["PPC_ProductMenuCategoryId"].Visible = false;

            this.dataGridView1.Columns["CategoryName"].HeaderText = "نام دسته";
            this.dataGridView1.Columns["CategoryOrder"].HeaderText = "شماره دسته";
            this.dataGridView1.Columns["IsActive"].HeaderText = "وضعیت دسته";


            if (_SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else this.label_NoeSortValue.Text = "نزولی";

            // Every column is made read-only, so the grid only browses and selects; changes go
            // through PPC_ProductMenuCategoryForm.
            for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                this.dataGridView1.Columns[j].ReadOnly = true;

            // dv must be set before any start-with text change, since those handlers read it.
            dv = this.dataGridView1;

            // Shows the header of the current search column, which may differ from CategoryName
            // after an earlier header click.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            this.textBox_StartWith.Select();
        }


        /// <summary>
        /// Variant for when the caller already has the first characters of the search text.
        /// </summary>
        public PPC_ProductMenuCategoryList(string myChar)
        {
            this.InitializeComponent();
            m_PPC_ProductMenuCategoryA = new PPC_ProductMenuCategoryDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            this.Text = "دسته بندی ها";
            this.AcceptButton = this.uiButton1;
            label_SearchValue.Text = "نام دسته";
            tabControl1.TabPages[0].Text = "ليست دسته بندی";
            My_PPC_ProductMenuCategory = new PPC_ProductMenuCategoryDATA();

            this.dataGridView1.DataSource = this.m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[ColumnSearch]; this.dataGridView1.Select(); uiButton1.Enabled = true; }


            this.dataGridView1.Columns["PPC_ProductMenuCategoryId"].Visible = false;

            this.dataGridView1.Columns["CategoryName"].HeaderText = "نام دسته";
            this.dataGridView1.Columns["CategoryOrder"].HeaderText = "شماره دسته";
            this.dataGridView1.Columns["IsActive"].HeaderText = "وضعیت دسته";


            if (_SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else this.label_NoeSortValue.Text = "نزولی";

            for (int j = 0; j < this.dataGridView1.ColumnCount; j++)
                this.dataGridView1.Columns[j].ReadOnly = true;

            if (this.dataGridView1.RowCount == 0)
                this.uiButton1.Enabled = false;
            else { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[ColumnSearch]; this.dataGridView1.Select(); uiButton1.Enabled = true; }
            dv = this.dataGridView1;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // Appending raises TextChanged, which jumps to the first row starting with these
            // characters; that handler needs dv, which is already set above.
            myChar = myChar.Trim();
            this.textBox_StartWith.AppendText(myChar);
            this.textBox_StartWith.Select();
        }
        /// <summary>
        /// Hides dataGridView2, Print_toolStripButton, Sayer_toolStripButton and their separators
        /// on every load.
        /// </summary>
        private void PPC_ProductMenuCategoryList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormWidth");

            // The saved geometry is applied only when both stored height and width are positive;
            // otherwise the designer size and default position stay.
            if (height > 0 && width > 0)
            {
                this.Left = left; this.Top = top; this.Height = height; this.Width = width;

            }

        }
        /// <summary>
        /// Opens the new-category form modally; afterwards the first row, if any, becomes current
        /// in the search column.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Forms.PPC_ProductMenuCategoryForm frm = new Forms.PPC_ProductMenuCategoryForm();
            frm.ShowDialog();

            if (this.dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
            {
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[ColumnSearch];
                this.dataGridView1.Select();
                uiButton1.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the record by the id of the current row so the edit form gets current data.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int MyId = 0;
                MyId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["PPC_ProductMenuCategoryId"].Value);
                PPC_ProductMenuCategoryDATA Cus = m_PPC_ProductMenuCategoryA.GetById(MyId);
                // A null result means the row no longer exists; the grid is reloaded with the
                // current query so it drops out of the list.
                if (Cus == null)
                {
                    MessageBox.Show("دسته بندی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                PPC_ProductMenuCategoryForm frm = new PPC_ProductMenuCategoryForm(Cus);
                frm.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Selects the accept button and sends Enter, so a double-click takes the same path as
        /// pressing that button and fills My_PPC_ProductMenuCategory.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Each header click flips the direction, even when a different column is clicked, and
        /// makes that column the search column. Example: from CategoryName ASC, clicking
        /// CategoryOrder gives " order by CategoryOrder DESC ".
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

            // In contain mode the filter is rebuilt against the new column using the current
            // contain text; otherwise any filter is dropped.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND ("+  ColumnSearch  + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            // Focus returns to the start-with box so typing keeps jumping within the reordered
            // rows.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Reads the record by id instead of copying grid cells, so the result is a full record
        /// from GetById.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                My_PPC_ProductMenuCategory = m_PPC_ProductMenuCategoryA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["PPC_ProductMenuCategoryId"].Value));
            else My_PPC_ProductMenuCategory = null;
        }
        /// <summary>
        /// Moves to the first row whose search-column text starts with the typed text and scrolls
        /// it to the top; with no match the current row stays where it was. Rows are checked in
        /// their loaded order, so the sort direction decides which match comes first.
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
        /// Up and Down move the current row within dv while focus stays in the text box; at the
        /// first or last row nothing changes, and with no current row the key is ignored.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            int MyCode = e.KeyValue;
            e.Handled = true;
            if (dv.CurrentRow == null)
                return;

            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];

                }
            }

            {
                if (e.KeyCode == Keys.Up)
                {
                    if (dv.CurrentRow.Index > 0)
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Switching to start-with mode clears any contain filter, reloads all rows and repeats the
        /// start-with jump for text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = this.m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
        /// Applies the contain filter to the current search column; with an empty box the previous
        /// filter and rows are kept.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND ("+ ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_PPC_ProductMenuCategoryA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Resets the splitter to a fixed distance on every resize, so the left pane keeps its
        /// width.
        /// </summary>
        private void PPC_ProductMenuCategoryList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves position and size under the same per-user keys that the load handler reads back.
        /// </summary>
        private void PPC_ProductMenuCategoryList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PPC_ProductMenuCategoryListFormWidth", this.Width);

        }
    }
}
