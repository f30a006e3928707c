/*
 * A list window for expense centers that loads rows from ExpenseCenterDA into a grid, lets the
 * user find, sort, add, edit and delete them, and opens the related report forms. Three fields
 * (ColumnSearch, _SortMode and myWhereStr) hold the current query, and every reload joins them
 * into one clause, so all handlers filter and order the grid the same way. User rights and the
 * database name decide which toolbar buttons are shown or enabled. Window bounds and column widths
 * are stored per user through SetupNetDA and restored on the next Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Handlers marked override replace handlers declared in BaseList1, and the controls used here
    /// (the grid, toolbar buttons, search boxes, labels) are set up through that base.
    /// </summary>
    public class ExpenseCenterList : BaseList1
    {
        /// <summary>
        /// Filled by uiButton1_Click with the id and name of the chosen row, and left in this
        /// public field for whoever holds the form.
        /// </summary>
        public ExpenseCenterDATA ExpenseCenter_Data;
        private ExpenseCenterDA m_ExpenseCenterDA;

        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The column that the prefix jump, LIKE filter, ORDER BY and row reselection all use; a
        /// header click changes it to that column's Name.
        /// </summary>
        string ColumnSearch = "ExpenseCenterName";
        /// <summary>
        /// Sort direction, either " ASC " or " DESC ", with the spaces included so it can be
        /// appended directly to the ORDER BY text.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// "(1=1)" lets further conditions start with AND; with defaults a reload sends " Where
        /// (1=1)  order by ExpenseCenterName ASC ".
        /// </summary>
        string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Binds the grid straight away so the column headers and uiButton1's enabled state are
        /// ready before Load, and hides panel1.
        /// </summary>
        public ExpenseCenterList()
        {
            InitializeComponent();
            this.Text = "مركز هزينه";
            this.tabControl1.TabPages[0].Text = "ليست مراكز هزينه";
            ExpenseCenter_Data = new ExpenseCenterDATA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SetupNetDA = new SetupNetDA();
            panel1.Visible = false;
            dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterName"].HeaderText = "نام مركز هزينه";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 is only enabled when the first load returned at least one row, so an empty
            // list cannot be confirmed.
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
        /// Same setup as the parameterless constructor except that panel1 stays visible and the
        /// given text starts the prefix search.
        /// </summary>
        public ExpenseCenterList(string InputChar)
        {
            InitializeComponent();
            this.Text = "مركز هزينه";
            this.tabControl1.TabPages[0].Text = "ليست مراكز هزينه";
            ExpenseCenter_Data = new ExpenseCenterDATA();
            m_ExpenseCenterDA = new ExpenseCenterDA();
            m_SetupNetDA = new SetupNetDA();
            dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ExpenseCenterId"].Visible = false;
            dataGridView1.Columns["ExpenseCenterName"].HeaderText = "نام مركز هزينه";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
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
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            // AppendText raises TextChanged, which InitializeComponent wired to
            // textBox1_TextChanged, so the grid jumps to the first row starting with InputChar.
            textBox_StartWith.AppendText(InputChar);
        }

        /// <summary>
        /// Resets the search label and column, restores saved layout, then applies rights and
        /// finally the database-name restriction, which may disable buttons that the rights
        /// enabled.
        /// </summary>
        private void ExpenseCenterList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            this.m_CommonDA = new CommonDA();
            label_SearchValue.Text = "مركز هزينه";
            ColumnSearch = "ExpenseCenterName";
            textBox_StartWith.Select();

            // Each value is a per-user integer keyed by name; FormClosed writes the same four
            // keys.
            int ExpenseCenterListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormLeft");
            int ExpenseCenterListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormTop");
            int ExpenseCenterListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormHeight");
            int ExpenseCenterListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormWidth");
            // Saved bounds are applied only when both height and width are positive, so otherwise
            // the designer size and position stay.
            if (ExpenseCenterListFormHeight > 0 && ExpenseCenterListFormWidth > 0)
            {
                this.Left = ExpenseCenterListFormLeft;
                this.Top = ExpenseCenterListFormTop;
                this.Height = ExpenseCenterListFormHeight;
                this.Width = ExpenseCenterListFormWidth;
            }
            // Keys are "ExpenseCenterList" plus the column name, matching what
            // dataGridView1_ColumnWidthChanged stores; a width is applied only when it is
            // positive.
            int ExpenseCenterListExpenseCenterName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListExpenseCenterName");
            int ExpenseCenterListCustomerName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListCustomerName");
            if (ExpenseCenterListExpenseCenterName > 0)
            {
                dataGridView1.Columns["ExpenseCenterName"].Width = ExpenseCenterListExpenseCenterName;
            }
            if (ExpenseCenterListCustomerName > 0)
            {
                dataGridView1.Columns["CustomerName"].Width = ExpenseCenterListCustomerName;
            }

            ToolStripMenuItem_Sayer1.Text = "گزارش مواد و مصالح برای مدیر پیمان";
            ToolStripMenuItem_Sayer2.Text = "گزارش کلی برای مدیر پیمان";

            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;

            #region دسترسی
            // Each button is enabled when the user holds its own right or is a supervisor.
            this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            this.Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            this.Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            this.Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.MavadReportMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            ToolStripMenuItem_Sayer2.Enabled = HomePage.CurrentUser_Data.KolliReportMHazineh || HomePage.CurrentUser_Data.SuperVisor;
            #endregion

            #region "الحاقی"
            // An underscore anywhere after the first character turns on the restricted mode; for a
            // name like "Db_2", IndexOf returns 2, so New, Edit and Delete are hidden, but an
            // underscore at index 0 gives 0 and does not count.
            if (SplashForm.myDataBase.IndexOf("_") > 0) // حالت مخصوص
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

                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer3.Enabled = false;
                ToolStripMenuItem_Sayer4.Visible = false;
                ToolStripMenuItem_Sayer4.Enabled = false;
            }

            #endregion
        }

        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            MHazinehProductsForm rpt = new MHazinehProductsForm();
            rpt.ShowDialog();
        }
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            Forms.AdvancedPrintForm.MHazinehKolliAdvancedPrintForm Kolli_Form = new Forms.AdvancedPrintForm.MHazinehKolliAdvancedPrintForm();
            Kolli_Form.ShowDialog();
        }

        /// <summary>
        /// Saves each new width as soon as it changes, under "ExpenseCenterList" + column name, so
        /// Load finds it next time.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ExpenseCenterList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Does the same as Edit; RowIndex &gt;= 0 keeps a double-click on the header row from
        /// opening the editor.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dataGridView1.CurrentRow != null)
            {
                int ExpenseCenterId = 0;
                ExpenseCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ExpenseCenterId"].Value);
                ExpenseCenterDATA ExpenseCenterSelectedData = (ExpenseCenterDATA)m_ExpenseCenterDA.GetById(ExpenseCenterId);
                ExpenseCenterForm ExpenseCenterForm1 = new ExpenseCenterForm(ExpenseCenterSelectedData);
                if (ExpenseCenterForm1.ShowDialog() == DialogResult.OK)
                {
                    // The edited values come back through the form's ExpenceCenter_Data property,
                    // so the record is updated only when the dialog returns OK.
                    ExpenseCenterSelectedData = ExpenseCenterForm1.ExpenceCenter_Data;
                    m_ExpenseCenterDA.Update(ExpenseCenterSelectedData);
                    // The index is read before rebinding; afterwards the same position is
                    // reselected if it still exists, which may be a different record when the edit
                    // changed its sort place.
                    int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (CurrentRowIndex < dataGridView1.RowCount)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                    }
                }
            }
        }
        /// <summary>
        /// Every header click flips the direction, even when the user switches to a different
        /// column; for example, ascending by name, then a click on another header gives descending
        /// by that column.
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
            // The grid is reloaded only for columns other than CustomerName; for CustomerName the
            // flipped direction and new column take effect at the next reload.
            if (ColumnSearch != "CustomerName")
            {
                // In contains mode the filter is rebuilt against the newly chosen column from the
                // current textBox_Contain text; in starts-with mode the filter is cleared.
                if (radioButton_Contain.Checked)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + this.SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    myWhereStr = " Where (1=1) ";
                }
                dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (_SortMode == " ASC ")
                {
                    label_NoeSortValue.Text = "صعودی";
                }
                else
                {
                    label_NoeSortValue.Text = "نزولی";
                }
            }
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// A new record is inserted only if the dialog returns OK; the list is then reloaded with
        /// the current filter and sort, and uiButton1 is enabled or disabled by the new row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            ExpenseCenterForm ExpenceCenterForm1 = new ExpenseCenterForm();
            if (ExpenceCenterForm1.ShowDialog() == DialogResult.OK)
            {
                ExpenseCenterDATA ExpenceCenter_Data = ExpenceCenterForm1.ExpenceCenter_Data;
                m_ExpenseCenterDA.Insert(ExpenceCenter_Data);
                dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ExpenseCenterId = 0;
                ExpenseCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ExpenseCenterId"].Value);
                ExpenseCenterDATA ExpenseCenterSelectedData = (ExpenseCenterDATA)m_ExpenseCenterDA.GetById(ExpenseCenterId);
                ExpenseCenterForm ExpenseCenterForm1 = new ExpenseCenterForm(ExpenseCenterSelectedData);
                if (ExpenseCenterForm1.ShowDialog() == DialogResult.OK)
                {
                    ExpenseCenterSelectedData = ExpenseCenterForm1.ExpenceCenter_Data;
                    m_ExpenseCenterDA.Update(ExpenseCenterSelectedData);
                    int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (CurrentRowIndex < dataGridView1.RowCount)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                    }
                }
            }
        }
        /// <summary>
        /// Deletion only goes ahead after the user confirms and no voucher detail or heading still
        /// refers to the centre.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ExpenseCenterId = 0;
                ExpenseCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ExpenseCenterId"].Value);
                string Mystr = "";
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    #region دسترسی به سند تفصیل
                    SanadDetailDA m_SanadDetailDA = new SanadDetailDA();
                    // ExpenseCenterId is an int from Convert.ToInt32, so the clause is a plain
                    // number.
                    IList<SanadDetailDTO> SanadDetailList = m_SanadDetailDA.FindDTO(" Where ExpenseCenterId=" + ExpenseCenterId);
                    if (SanadDetailList.Count > 0)
                    {
                        Mystr = "به دلیل استفاده در اسناد صادر شده ، قادر به حذف این مرکز هزینه نمی باشید";
                    }
                    #endregion

                    #region دسترسی به سرفصل ها
                    SarfaslDA m_SarfaslDA = new SarfaslDA();
                    IList<SarfaslDTO> SarfaslList = m_SarfaslDA.FindDTO(" Where dbo.ExpenseCenter.ExpenseCenterId=" + ExpenseCenterId + "");
                    if (SarfaslList.Count > 0)
                    {
                        // When both checks find references, this later message replaces the
                        // earlier one, so only one reason is shown.
                        Mystr = "به دلیل استفاده در سرفصلهای صادر شده ، قادر به حذف این مرکز هزینه نمی باشید";
                    }
                    #endregion

                    #region دسترسی به فاکتور ها
                    InvoiceDA m_InvoiceDA = new InvoiceDA();
                    // Any non-empty message stops here, showing it and returning before Delete is
                    // called.
                    if (Mystr.Trim() != "")
                    {
                        System.Windows.Forms.MessageBox.Show(Mystr);
                        return;
                    }
                    #endregion

                    m_ExpenseCenterDA.Delete(ExpenseCenterId);
                    // The index is read from the row that was just deleted, before the grid is
                    // rebound.
                    int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    int dataGridViewRowCount = dataGridView1.RowCount;
                    if (dataGridViewRowCount != 0)
                    {
                        // With 5 rows and the last (index 4) deleted, the reload gives 4 rows and
                        // 4 equals the count, so row 3 is selected; otherwise the same index now
                        // holds the row that moved up. An empty grid selects nothing.
                        if (CurrentRowIndex == dataGridViewRowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            Forms.AdvancedPrintForm.MHazinehAdvancedPrintForm Print_Form = new Forms.AdvancedPrintForm.MHazinehAdvancedPrintForm();
            Print_Form.ShowDialog();
        }

        /// <summary>
        /// Does nothing when no row is current; otherwise copies the current row's id and name into
        /// ExpenseCenter_Data. As AcceptButton, this button is also triggered by Enter.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            ExpenseCenter_Data.ExpenseCenterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ExpenseCenterId"].Value);
            ExpenseCenter_Data.ExpenseCenterName = dataGridView1.CurrentRow.Cells["ExpenseCenterName"].Value.ToString();
        }
        /// <summary>
        /// Scans rows in their current grid order and selects the first whose ColumnSearch text
        /// starts with the typed text, cleaned by SafeFarsiStr and trimmed, scrolling that row to
        /// the top; the grid itself is not filtered.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(this.SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Up and Down move the grid selection one row while focus stays in the search box; the
        /// bounds checks stop at the first and last rows.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridView1.CurrentRow.Index > 0)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }
        /// <summary>
        /// Filters by "contains" on ColumnSearch; single quotes are doubled so the text stays
        /// within the SQL literal, for example "Ali's" becomes "Ali''s". Empty text leaves the
        /// current filter and rows unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + this.SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so only the checked case drops
        /// the contains filter, reloads every row and repeats the prefix jump for any text already
        /// typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_ExpenseCenterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(this.SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Every resize resets the splitter to 291, overriding the 279 set in InitializeComponent.
        /// </summary>
        private void ExpenseCenterList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves position and size under the keys that Load reads; Load only uses them when height
        /// and width are positive.
        /// </summary>
        private void ExpenseCenterList_FormClosed(object sender, FormClosedEventArgs e)
        {
            //setup
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ExpenseCenterListFormWidth", this.Width);
        }
        /// <summary>
        /// Disposes the designer container only when called from Dispose and the container exists,
        /// then lets the base form release its own controls.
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
        /// Only sets properties on controls provided by the base form and wires this class's
        /// handlers to them; layout is suspended first and resumed last so the changes apply
        /// together.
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
            this.panel1.Location = new System.Drawing.Point(0, 462);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(885, 47);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            this.splitContainer1.Size = new System.Drawing.Size(885, 403);
            this.splitContainer1.SplitterDistance = 279;
            this.splitContainer1.SplitterWidth = 2;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(592, 367);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(600, 399);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(10, 76);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // ExpenseCenterList
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 531);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "ExpenseCenterList";
            this.Text = "ExpenseCenterList";
            this.Load += new System.EventHandler(this.ExpenseCenterList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ExpenseCenterList_FormClosed);
            this.Resize += new System.EventHandler(this.ExpenseCenterList_Resize);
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
