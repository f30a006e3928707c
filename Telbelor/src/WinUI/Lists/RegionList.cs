/*
 * Lists regions in a grid so the user can browse, pick, edit or delete one, and it remembers each
 * user's window position. Every reload calls m_RegionDA.FindDTO with one string joined from
 * myWhereStr, " order by ", ColumnSearch and _SortMode. Those three fields are static, so the
 * filter, search column and sort direction carry over to the next instance of the form. Header
 * clicks, the search radio buttons and the find button change them and rebind the grid, while the
 * start-with box only moves the current row. Window bounds are read from m_SetupNetDA on load and
 * written back on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public class RegionList : BaseList1
    {
        /// <summary>
        /// Grid column used both in the order-by clause and as the column searched by the
        /// start-with box and the contains filter; it must be a column name the FindDTO result
        /// contains.
        /// </summary>
        public static string ColumnSearch = "RegionName";
        /// <summary>
        /// Sort direction appended straight after ColumnSearch; the surrounding spaces keep the
        /// joined query text separated, and the code compares against the exact string " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Filter prefix; the (1=1) term lets extra conditions always be appended with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        private IContainer components;

        /// <summary>
        /// Holds the region loaded by uiButton1_Click, so code that opens this form can read the
        /// chosen region afterwards.
        /// </summary>
        public Telbelor.Model.Data.RegionDATA Region_Data;
        private Telbelor.DA.RegionDA m_RegionDA;
        /// <summary>
        /// Static alias of dataGridView1, set at the end of the constructor; the start-with
        /// handlers move the current row through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Stores per-user settings by user id and name; here only the saved window bounds.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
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
            this.panel1.Location = new System.Drawing.Point(0, 523);
            this.panel1.Size = new System.Drawing.Size(743, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(743, 464);
            this.splitContainer1.SplitterDistance = 280;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(446, 428);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(454, 460);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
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
            // radioButton_EqualTo
            // 
            this.radioButton_EqualTo.CheckedChanged += new System.EventHandler(this.radioButton_EqualTo_CheckedChanged);
            // 
            // RegionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 604);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RegionList";
            this.Text = "RegionList";
            this.Load += new System.EventHandler(this.RegionList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RegionList_FormClosed);
            this.Resize += new System.EventHandler(this.RegionList_Resize);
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

        public RegionList()
        {
            InitializeComponent();

            // Window and tab captions are set here rather than in the designer block above.
            this.Text = "منطقه ها";
            this.tabControl1.TabPages[0].Text = "ليست منطقه ها";

            m_RegionDA = new DA.RegionDA();
            m_SetupNetDA = new DA.SetupNetDA();
            Region_Data = new Telbelor.Model.Data.RegionDATA();

            // The first bind uses whatever static filter and sort the last instance left behind,
            // not a fresh default.
            dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " +ColumnSearch + _SortMode);
            // RegionId is hidden but must stay in the data, because Edit, Delete and uiButton1
            // read it from the current row's cells.
            dataGridView1.Columns["RegionId"].Visible=false;
            dataGridView1.Columns["RegionCode"].HeaderText = "کد منطقه";
            dataGridView1.Columns["RegionName"].HeaderText = "نام منطقه";
            dataGridView1.Columns["HazinehPeik"].HeaderText = "هزینه پیک";


            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // The pick button is enabled only when there are rows, since uiButton1_Click reads
            // CurrentRow without checking it.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;
        }

        private void RegionList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "نام منطقه";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Each saved value comes back as an int per user and setting name; the four are
            // applied together only when the saved size is positive.
            int x_1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RegionListFormLeft");
            int x_2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RegionListFormTop");
            int x_3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RegionListFormHeight");
            int x_4 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RegionListFormWidth");

            // The non-short-circuit & evaluates both comparisons but gives the same result as &&;
            // a zero height or width, as when nothing has been saved, keeps the designer bounds.
            if ((x_3 > 0) & (x_4 > 0))
            {
                Left = x_1;
                Top = x_2;
                Height = x_3;
                Width = x_4;
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when a different column is clicked,
            // so a first click on a new column can sort it descending.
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

            // In contains mode the filter is rebuilt against the new column with the same text; in
            // any other mode it is cleared, so a start-with search is not a filter.
            if (radioButton_Contain.Checked)
            {
                // Single quotes in the typed text are doubled so it stays inside the SQL string
                // literal.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 means the header row was double-clicked, which is ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                // Enter goes to the focused uiButton1, which runs uiButton1_Click and loads the
                // row just as a manual press would.
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // When the database name held by SplashForm has an underscore after its first
            // character, the button returns without opening the form; Delete uses the same check.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            Telbelor.WinUI.Forms.RegionForm f = new Forms.RegionForm();
            f.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int x = 0;
                x = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RegionId"].Value);
                // The row is fetched again by id so a region deleted elsewhere since the grid
                // loaded is caught; null means it is gone, and the grid is reloaded.
                Telbelor.Model.Data.RegionDATA uClass = m_RegionDA.GetById(x);
                if (uClass == null)
                {
                    MessageBox.Show("بانک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

                Telbelor.WinUI.Forms.RegionForm f = new Forms.RegionForm(uClass);
                f.ShowDialog();
                // The grid is not reloaded after the dialog; only the button state is worked out
                // again from the rows already shown.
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

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int x = 0;
                x = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RegionId"].Value);
                Telbelor.Model.Data.RegionDATA uClass = m_RegionDA.GetById(x);
                if (uClass == null)
                {
                    MessageBox.Show("منطقه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

                DialogResult d = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (d == DialogResult.OK)
                {
                    // The row is fetched again after confirmation, because another user may have
                    // deleted it while the dialog was open.
                    uClass = m_RegionDA.GetById(x);
                    if (uClass == null)
                    {
                        MessageBox.Show("منطقه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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
                    if (m_RegionDA.Delete(x))
                    {
                        // The index is taken before rebinding, because the new DataSource resets
                        // CurrentRow.
                        int _RowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }

                        int _MaxRowIndex = dataGridView1.RowCount;
                        if (_MaxRowIndex != 0)
                        {
                            // Keeps the cursor at the deleted row's position; when the last row is
                            // deleted it moves up one. Example: with 5 rows, deleting index 4
                            // leaves 4 rows, 4 == 4, so index 3 is selected.
                            if (_RowIndex == _MaxRowIndex)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[_RowIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[_RowIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        // Delete returning false means the data layer refused to remove the
                        // region, and nothing is reloaded.
                        MessageBox.Show("اين منطقه را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The id is set and then Region_Data is replaced by GetById's result, so it can become
            // null if the row was deleted elsewhere.
            Region_Data.RegionId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RegionId"].Value);
            Region_Data = m_RegionDA.GetById(Region_Data.RegionId);
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Linear scan from the top; the first row whose search-column text starts with the
            // trimmed, SafeFarsiStr-processed input becomes current and is scrolled to the top of
            // the view.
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

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key press in the box is marked handled; Up and Down move the grid's current
            // row while focus stays in the text box, and the bounds checks stop at the first and
            // last rows.
            e.Handled = true;
            if ((e.KeyCode == Keys.Down) && dv.CurrentRow != null && dv.CurrentRow.Index < (dv.RowCount - 1))
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if ((e.KeyCode == Keys.Up) && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Switching to start-with mode drops any contains filter and reloads all rows,
                // then repeats the prefix jump for text already typed.
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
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
            // Empty text does nothing, so an existing filter is left in place.
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_RegionDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void RegionList_Resize(object sender, EventArgs e)
        {
            // Fixes the splitter on every resize; this is 291, not the 280 set in the designer
            // block.
            splitContainer1.SplitterDistance = 291;
        }

        private void RegionList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // RestoreBounds is used while minimized so the off-screen minimized position is not
            // saved; the next load then reopens at the normal position.
            Rectangle b = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RegionListFormLeft", b.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RegionListFormTop", b.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RegionListFormHeight", b.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RegionListFormWidth", b.Width);
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {

        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton_EqualTo_CheckedChanged(object sender, EventArgs e)
        {

        }





    }





   
}
