/*
 * Shows the scale records from RadinScaleDA in a grid and lets the user search, sort, add, edit
 * and delete them, and pick one into RadinScale_Data. Every reload calls FindDTO with myWhereStr,
 * then " order by ", then ColumnSearch and _SortMode. Those three fields and dv are static, so the
 * filter, sort column and direction carry over to the next instance of the form. Load and
 * FormClosed read and write the per-user form bounds and column widths through SetupNetDA. The
 * text-box handlers move the selection through dv, so dv must be set in the constructor before any
 * of them run.
 */
using System;
using System.Windows.Forms;

using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model;
using System.Drawing;

namespace Telbelor.WinUI.Lists
{
    public class RadinScaleList : BaseList1
    {
        #region Public Members

        /// <summary>
        /// Starts as an empty object from the constructor, and uiButton1_Click replaces it with the
        /// record of the current row, so callers can read the chosen scale after the form closes.
        /// </summary>
        public RadinScaleDATA RadinScale_Data;
        #endregion

        #region Private Members
        private RadinScaleDA m_RadinScaleDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Names the grid column used for search, sort and cell selection. It must match a column
        /// returned by FindDTO, or the column indexing in the constructor and the handlers throws.
        /// Because it is static, a header clicked in one session stays the sort column for the
        /// next.
        /// </summary>
        public static string ColumnSearch = "RadinScalIp";
        /// <summary>
        /// Holds either " ASC " or " DESC ", with the spaces, because it is appended straight after
        /// the column name in the ORDER BY text. The code compares against the exact string " ASC
        /// ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The current WHERE clause. The "(1=1)" lets each search append " AND (...)" without a
        /// special case for the first condition.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// A static handle on dataGridView1, used by the key and text handlers. FormClosed sets it
        /// to null.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// When false, a double click presses uiButton1 (select the row) instead of opening the
        /// edit dialog.
        /// </summary>
        private bool DoubleClickIsForEdit = true;
        private SetupNetDA m_SetupNetDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructors

        /// <summary>
        /// The first load uses whatever filter and sort the statics still hold, so a reopened form
        /// shows the last search rather than the full list.
        /// </summary>
        public RadinScaleList()
            : base()
        {
            InitializeComponent();
            this.Text = "ترازوها";
            tabControl1.TabPages[0].Text = "ليست ترازوها";
            m_RadinScaleDA = new RadinScaleDA();
            RadinScale_Data = new RadinScaleDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // RadinId stays in the data source while hidden, because every edit, delete and select
            // handler reads the record id from this cell.
            dataGridView1.Columns["RadinId"].Visible = false;
            dataGridView1.Columns["RadinScalIp"].HeaderText = "آی پی ترازو";
            dataGridView1.Columns["RdinScalePort"].HeaderText = "شماره پورت";
            dataGridView1.Columns["Workstation_number"].HeaderText = "شماره دستگاه" ;
            dataGridView1.Columns["Model"].HeaderText ="مدل";

            // The sort label is set from _SortMode here and after every reload that may change it,
            // so it always names the direction of the current query.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;
            panel1.Visible = false;
            // Stays disabled until New_toolStripButton_Click sees at least one row.
            uiButton1.Enabled = false;
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }
        #endregion

        /// <summary>
        /// Runs after the constructor has bound the grid, so the column widths it restores apply to
        /// existing columns.
        /// </summary>
        private void RadinScaleList_Load(object sender, EventArgs e)
        {
            // When the database name has an underscore after its first character, the new, edit
            // and delete buttons, their separators and Sayer items 1, 2 and 5 are hidden and
            // disabled.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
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
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            ToolStripMenuItem_Sayer1.Text = "تنظیمات آفلاین ترازوی رادین WIFI  در حالت خاص ";
            ToolStripMenuItem_Sayer2.Visible = false;
            ToolStripMenuItem_Sayer2.Enabled = false;
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer3.Enabled = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer4.Enabled = false;
            ToolStripMenuItem_Sayer5.Visible = false;
            ToolStripMenuItem_Sayer5.Enabled = false;
            toolStripSeparator4.Visible = false;
            // Bounds are applied only when both the stored height and width are positive, so a
            // missing or zero setting keeps the designer size. A stored left or top of 0 is still
            // applied together with them.
            int l = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormLeft");
            int t = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormHeight"); ;
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormWidth");
            if (h > 0 && w > 0)
            {
                this.Left = l;
                this.Top = t;
                this.Height = h;
                this.Width = w;
            }

            // These keys follow the "RadinScaleList" + column name pattern that
            // dataGridView1_ColumnWidthChanged writes. For example, RadinScalIp is saved under
            // "RadinScaleListRadinScalIp", and a width of 0 or less leaves the column as it is.
            int idaddr = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListRadinScalIp");
            int idport = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinScaleListRdinScalePort");
            int idWorNum = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Workstation_number");
            int idModel = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "RadinModel");
            if (idaddr > 0)
            {
                dataGridView1.Columns["RadinScalIp"].Width = idaddr;
            }
            if (idport > 0)
            {
                dataGridView1.Columns["RdinScalePort"].Width = idport;
            }
            if (idWorNum > 0)
            {
                dataGridView1.Columns["Workstation_number"].Width = idWorNum;
            }
            if (idModel > 0)
            {
                dataGridView1.Columns["Model"].Width = idModel;
            }
            // Non-supervisors also lose the offline-settings entry, even though it was made
            // visible just above.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                Sayer_toolStripButton.Visible = false;
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
            }
        }

        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            Forms.RadinScaleOfflineSettingForm frm = new Forms.RadinScaleOfflineSettingForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// The dialog is modal, so the row-count check runs only after it closes. It enables
        /// selection only when the grid has at least one row.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Forms.RadinScaleForm frm = new Forms.RadinScaleForm();
            frm.ShowDialog();
            if (dataGridView1.RowCount > 0) { uiButton1.Enabled = true; }
            else { uiButton1.Enabled = false; }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // The record is re-read by id rather than taken from the grid row. A null result means
            // the row no longer exists in the table, so the grid is reloaded and no dialog opens.
            if (dataGridView1.CurrentRow != null)
            {
                int loanid = 0;
                loanid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RadinId"].Value);
                RadinScaleDATA m_RadinScaleData = m_RadinScaleDA.GetById(loanid);//baraye peida kardan ferest morede nazar dar jadval
                if (m_RadinScaleData == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                Forms.RadinScaleForm frm = new Forms.RadinScaleForm(m_RadinScaleData);
                frm.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int loanid = 0;
                loanid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RadinId"].Value);
                RadinScaleDATA m_RadinScaleData = m_RadinScaleDA.GetById(loanid);//baraye peida kardan ferest morede nazar dar jadval
                if (m_RadinScaleData == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // The record is read once before the confirmation and again after it. A row
                // removed while the dialog was open is then reported and reloaded, and Delete is
                // never called with it.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    m_RadinScaleData = m_RadinScaleDA.GetById(loanid);//baraye peida kardan ferest morede nazar dar jadval
                    if (m_RadinScaleData == null)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (m_RadinScaleDA.Delete(m_RadinScaleData))
                    {
                        // The index is taken before the reload, so the selection can be put back
                        // near the same place. Example: with 5 rows, deleting index 4 leaves 4
                        // rows, selectedrow equals the count, and row 3 is selected. Deleting
                        // index 2 instead selects the new row 2, the one that came after it.
                        int selectedrow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }

                        int a = dataGridView1.RowCount;
                        if (a != 0)
                        {
                            if (selectedrow == a)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[selectedrow - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[selectedrow].Cells[ColumnSearch];
                            }
                        }
                    }

                    else
                    {
                        MessageBox.Show("اين ترازو را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// e.RowIndex of -1 is a header double click and is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    //Edit =============================
                    int loanid = 0;
                    loanid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RadinId"].Value);
                    RadinScaleDATA m_RadinScaleData = m_RadinScaleDA.GetById(loanid);//baraye peida kardan ferest morede nazar dar jadval

                    if (m_RadinScaleData == null)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    Forms.RadinScaleForm frm = new Forms.RadinScaleForm(m_RadinScaleData);
                    frm.ShowDialog();
                    //=======================end of Edit
                }
                else
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Each header click flips the direction, even when a different column is clicked, and
        /// makes that column the search and sort column. Example: with " ASC " active, clicking the
        /// Model header sorts by Model descending. A contain search is rebuilt for the new column
        /// from textBox_Contain. Otherwise the filter is cleared.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
        /// Scans the rows from the top and selects and scrolls to the first row whose search-column
        /// value starts with the typed text. An empty box matches the first row, and the method
        /// stops at the first match.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int k = 0; k < dv.RowCount; k++)
                if (dv.Rows[k].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[k].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = k;
                    return;
                }
        }

        /// <summary>
        /// Marks every key as handled. Up and Down move the selection one row and stop at the first
        /// and last rows. Return presses uiButton1 through SendKeys only when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Reads the id from the current row and fetches the full record. When there is no current
        /// row, RadinScale_Data keeps its earlier value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int productid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["RadinId"].Value);
                RadinScale_Data = m_RadinScaleDA.GetById(productid);
            }
        }

        /// <summary>
        /// Switching back to starts-with mode drops any contain or equal filter and reloads. It
        /// then repeats the text-changed jump so the box text points at a row again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int k = 0; k < dv.RowCount; k++)
                        if (dv.Rows[k].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[k].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = k;
                            return;
                        }
                }
            }
        }

        /// <summary>
        /// Empty text leaves the current filter and grid untouched. Otherwise it filters the
        /// current search column with LIKE '%text%' after passing the text through SafeFarsiStr.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void RadinScaleList_Resize(object sender, EventArgs e)
        {
            // The splitter is reset to 291 on every resize, which overrides the 324 set in
            // InitializeComponent.
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each new width at once under "RadinScaleList" + column name, the keys Load reads
        /// back for the IP and port columns.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RadinScaleList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
            
        }

        /// <summary>
        /// Saves the window position and size under the keys Load reads. It then clears dv, so the
        /// static no longer points at this closed form's grid.
        /// </summary>
        private void RadinScaleList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "RadinScaleListFormWidth", this.Width);
            dv = null;
        }

        /// <summary>
        /// Builds an exact-match filter with = 'text' on the search column. Empty text leaves the
        /// current filter unchanged.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Up and Down move the selection only when a current row exists, stopping at the ends.
        /// Return runs the same LIKE search as button_Biyab_Click.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }

            }
        }

        /// <summary>
        /// The same navigation as textBox_Contain_KeyDown, but Return applies the exact-match
        /// filter of button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    dataGridView1.DataSource = m_RadinScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }

            }
        }

        /// <summary>
        /// Sets the layout of controls declared in BaseList1 and attaches this class's handlers to
        /// their events, including Load, FormClosed and Resize. The text-box and button handlers
        /// above run only because of these subscriptions.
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
            this.SuspendLayout();         this.panel1.Location = new System.Drawing.Point(0, 523);         this.panel1.Size = new System.Drawing.Size(860, 59);         this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);         this.splitContainer1.Location = new System.Drawing.Point(0, 59);         this.splitContainer1.Size = new System.Drawing.Size(860, 464);         this.splitContainer1.SplitterDistance = 324;         this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);         this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);         this.tabPage1.Size = new System.Drawing.Size(519, 428);         this.tabControl1.Size = new System.Drawing.Size(527, 460);         this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);         this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);         this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);         this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);         this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);         this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);         this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;         this.ClientSize = new System.Drawing.Size(860, 604);         this.Margin = new System.Windows.Forms.Padding(6);         this.Name = "RadinScaleList";         this.Text = "RadinScaleList";         this.Load += new System.EventHandler(this.RadinScaleList_Load);         this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RadinScaleList_FormClosed);         this.Resize += new System.EventHandler(this.RadinScaleList_Resize);         this.panel1.ResumeLayout(false);         this.splitContainer1.Panel1.ResumeLayout(false);         this.splitContainer1.Panel1.PerformLayout();         this.splitContainer1.Panel2.ResumeLayout(false);         this.splitContainer1.ResumeLayout(false);         this.tabControl1.ResumeLayout(false);         ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();         this.uiGroupBox_SearchType.ResumeLayout(false);         this.uiGroupBox_SearchType.PerformLayout();         this.ResumeLayout(false);       
            this.PerformLayout();
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the components container when it exists, then hands disposal of the base form's
        /// controls to BaseList1.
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
