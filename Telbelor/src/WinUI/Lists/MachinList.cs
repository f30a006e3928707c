/*
 * Two searchable list windows built on BaseList1 show database rows in dataGridView1 and let the
 * user find, filter, sort and pick a row. MachinList builds a SQL where clause and an order-by
 * suffix from the search column, the sort direction and the search-box text. It passes them to
 * MachinDA.FindDTO and rebinds the grid. Its filter, sort and column are static, so they carry
 * over into the next MachinList opened in the same process. It also keeps per-user window bounds
 * and column widths through SetupNetDA: Load reads them, and a column resize or the form closing
 * writes them. InvoiceKharidHazinehList is a lighter picker over SarfaslDA, and in both windows
 * uiButton1 loads the selected record into a public field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Machine list with edit dialogs, three search modes (start-with jump, contains filter, equals
    /// filter) and a remembered layout.
    /// </summary>
    public class MachinList : BaseList1
    {
        /// <summary>
        /// Set by uiButton1_Click to a fresh copy of the current row's record loaded by id; it
        /// stays null until a row is picked.
        /// </summary>
        public Telbelor.Model.Data.MachinDATA Machin_Data;
        private MachinDA m_MachinDA;
        private CommonDA m_CommonDA;

        //زماني که کنترل مرجع ديگري را بخواهد صدا زند 
        public static DataGridView dv;

        /// <summary>
        /// Chooses what a double-click on a grid row does: true opens MachinForm for editing, false
        /// presses uiButton1. Both constructors set it to true.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Grid column name used for ordering, filtering and keyboard jumps. When it is DriverName,
        /// the SQL text uses dbo.Customer.FullName instead, and each such swap is undone right
        /// after the query so that grid cell lookups by this name keep working.
        /// </summary>
        public static string ColumnSearch = "MachinName";
        /// <summary>
        /// Appended as-is after the column in the order-by text and only ever " ASC " or " DESC ";
        /// the spaces around the word keep the concatenation valid.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Current where clause; the 1=1 term lets filters be appended with AND. It goes back to
        /// this bare form whenever start-with mode is chosen.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Reads and writes the per-user layout numbers keyed by user id and a setting name.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads per-computer flags keyed by host name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        private IContainer components;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1.SuspendLayout();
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
            panel1.Location = new System.Drawing.Point(0, 482);
            panel1.Size = new System.Drawing.Size(752, 59);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(752, 423);
            this.splitContainer1.SplitterDistance = 285;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(450, 387);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(458, 419);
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
            // MachinList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 563);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "MachinList";
            this.Text = "MachinList";
            this.Load += new System.EventHandler(this.MachinList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MachinList_FormClosed);
            this.Resize += new System.EventHandler(this.MachinList_Resize);
            panel1.ResumeLayout(false);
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
        /// <summary>
        /// Default mode: lists machines for editing, with panel1 hidden and uiButton1 disabled so
        /// no row can be picked.
        /// </summary>
        public MachinList()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            this.Text = "ماشینها";
            tabControl1.TabPages[0].Text = "ليست ماشینها";
            m_MachinDA = new MachinDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Loads with the static filter and sort left from the last use. On a first open this
            // is " Where (1=1)  order by MachinName ASC ".
            dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // These names must match the fields FindDTO returns. The id column stays hidden, but
            // the edit and pick handlers read it.
            dataGridView1.Columns["MachinId"].Visible = false;
            dataGridView1.Columns["MachinName"].HeaderText = "نام ماشین";
            dataGridView1.Columns["MachinCode"].HeaderText = "کد ماشین";
            dataGridView1.Columns["MachinPelak"].HeaderText = "پلاک ماشین";
            dataGridView1.Columns["DriverName"].HeaderText = "نام راننده";
            dataGridView1.Columns["MachinEmptyWeight"].HeaderText = "وزن خالی";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Publishes the grid through the static dv, which the search-box handlers use;
            // MachinList_FormClosed clears it.
            dv = dataGridView1;
            panel1.Visible = false;
            uiButton1.Enabled = false;

            // Looks up the header by ColumnSearch, so a static ColumnSearch kept from an earlier
            // window must still name a grid column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-computer flag, keyed by the trimmed lower-case host name, picks the search box
            // that gets focus on open: false gives the start-with box, true the contains box.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                // Queues a Left key press to the box that just received focus.
                SendKeys.Send("{LEFT}"); 
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            
            }
        }
        
        /// <summary>
        /// Picker mode: same setup as the default constructor, but it sets ColumnSearch from
        /// ColName before the first query. It leaves panel1 and uiButton1 as the designer set them,
        /// so a row can be chosen.
        /// </summary>
        public MachinList(string ColName, char ch)
        {
            InitializeComponent(); 
            DoubleClickIsForEdit = true;
            this.Text = "ماشینها";
            tabControl1.TabPages[0].Text = "ليست ماشینها";
            m_MachinDA = new MachinDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // ColumnSearch is static, so this choice also becomes the starting column of later
            // MachinList windows. ColName goes straight into the order-by text and must be a grid
            // column name.
            ColumnSearch = ColName;
            dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["MachinId"].Visible = false;
            dataGridView1.Columns["MachinName"].HeaderText = "نام ماشین";
            dataGridView1.Columns["MachinCode"].HeaderText = "کد ماشین";
            dataGridView1.Columns["MachinPelak"].HeaderText = "پلاک ماشین";
            dataGridView1.Columns["DriverName"].HeaderText = "نام راننده";
            dataGridView1.Columns["MachinEmptyWeight"].HeaderText = "وزن خالی";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dv = dataGridView1;

            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }    
        }

        /// <summary>
        /// Doubles every single quote so typed text stays inside the quoted SQL literal; for
        /// example, O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
       
        /// <summary>
        /// Hides the unused grid and toolbar items, then applies the saved layout.
        /// </summary>
        private void MachinList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            //**********************************Location & Size*********************//
            int c = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListFormLeft");
            // Each value is keyed by the current user id and a fixed name that
            // MachinList_FormClosed writes back.
            int d = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListFormWidth");
            // Bounds are applied only when both a positive height and a positive width were saved,
            // so a zero value keeps the designer's position and size.
            if (h > 0 && w > 0)
            {
                Left = c;
                Top = d;
                Height = h;
                Width = w;
            }
            //***********************************ColumnWidth************************//
            int cnn = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListMachinName");
            // Keys follow "MachinList" plus the column name, the same pattern
            // dataGridView1_ColumnWidthChanged writes, so dragged widths come back here. Values of
            // zero or less keep the default width.
            int dnn = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListMachinCode");
            int dpp = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListMachinPelak");
            int dqq = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListDriverName");
            int dll = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListMachinEmptyWeight");
            int dttt = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MachinListDescription");
            if (cnn > 0)
            {
                dataGridView1.Columns["MachinName"].Width = cnn;
            }
            if (dnn > 0)
            {
                dataGridView1.Columns["MachinCode"].Width = dnn;
            }
            if (dpp > 0)
            {
                dataGridView1.Columns["MachinPelak"].Width = dpp;
            }
            if (dqq > 0)
            {
                dataGridView1.Columns["DriverName"].Width = dqq;
            }
            if (dll > 0)
            {
                dataGridView1.Columns["MachinEmptyWeight"].Width = dll;
            }
            if (dttt > 0)
            {
                dataGridView1.Columns["Description"].Width = dttt;
            }
        }
        /// <summary>
        /// Opens the new-machine dialog modally, then enables uiButton1 only if the grid holds at
        /// least one row.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            MachinForm MachinForm = new MachinForm();
            MachinForm.ShowDialog();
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
        /// Reloads the machine by id rather than using the grid's copy, so the dialog edits the
        /// current database row.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MachinId"].Value);
                MachinDATA MyMachinDATA = m_MachinDA.GetById(id);
                // A null result means the row no longer exists. The grid is requeried with the
                // same filter and sort, so the row drops out.
                if (MyMachinDATA == null)
                {
                    MessageBox.Show("ماشین مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                MachinForm MachinForm = new MachinForm(MyMachinDATA);
                MachinForm.ShowDialog();
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RowIndex -1 is the header row, so a double-click on a header does nothing here.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {

                if (DoubleClickIsForEdit)
                {
                    Int32 id = 0;
                    id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MachinId"].Value);
                    Telbelor.Model.Data.MachinDATA MyMachinDATA = m_MachinDA.GetById(id);
                    if (MyMachinDATA == null)
                    {
                        MessageBox.Show("ماشین مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    MachinForm MachinForm = new MachinForm(MyMachinDATA);
                    MachinForm.ShowDialog();
                }
                else
                {
                    // Selecting uiButton1 and sending Enter presses it, which runs
                    // uiButton1_Click.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked: ASC on
        /// MachinName, then a click on MachinCode, gives DESC on MachinCode.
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

            // The grid column is DriverName, but the SQL must name dbo.Customer.FullName.
            if (ColumnSearch == "DriverName")
            {
                ColumnSearch = "dbo.Customer.FullName";
            }
            // In contains mode the filter is rebuilt for the new column using the contains text.
            // Otherwise every filter, an equals filter included, is dropped.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }

            else

            {
                myWhereStr = " Where (1=1) ";

            }


            dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Restores the grid name so later cell lookups by ColumnSearch find the column.
            if (ColumnSearch == "dbo.Customer.FullName")
            {
                ColumnSearch = "DriverName";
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
        /// <summary>
        /// Scans rows from the top, makes current the first ColumnSearch cell whose text starts
        /// with the trimmed, SafeFarsiStr-processed input, and scrolls it to the top. With no match
        /// the selection stays put, and no query runs.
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
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, not only the arrows below.
            e.Handled = true;
            // Down and Up move one row within the grid bounds, staying in the search column.
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            // Enter presses uiButton1 through a sent Enter key, but only while the button is
            // visible.
            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Re-reads the selected machine by its hidden MachinId into Machin_Data. With no current
        /// row, Machin_Data keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MachinId"].Value);
                Machin_Data = m_MachinDA.GetById(id);
            }
        }

        /// <summary>
        /// Switching to start-with mode clears any filter and requeries all rows in the current
        /// order. It then repeats the start-with jump if the box holds text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                if (ColumnSearch == "DriverName")
                {
                    ColumnSearch = "dbo.Customer.FullName";
                }


                myWhereStr = " Where (1=1) ";

                dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (ColumnSearch == "dbo.Customer.FullName")
                {
                    ColumnSearch = "DriverName";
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
        // بیاب
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty contains text does nothing and leaves the grid and the filter as they are.
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "DriverName")
                {
                    ColumnSearch = "dbo.Customer.FullName";

                }
                // Builds a substring match. For input that SafeFarsiStr leaves unchanged, "12" on
                // MachinCode gives " Where (1=1) AND (MachinCode Like '%12%') ". The filter stays
                // in the static myWhereStr, so later reloads reuse it.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.Customer.FullName")
                {
                    ColumnSearch = "DriverName";
                }
            }
        }
        private void MachinList_Resize(object sender, EventArgs e)
        {
            // Resets the splitter to a fixed 291 pixels on every resize.
            splitContainer1.SplitterDistance = 291;
        }
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under "MachinList" plus the column name, such as
            // MachinListMachinPelak, which MachinList_Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MachinList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        private void MachinList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Written under the names MachinList_Load reads; Location.X and Location.Y hold the
            // same values as Left and Top.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MachinListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MachinListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MachinListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MachinListFormWidth", this.Width);
            dv = null;
        }
        /// <summary>
        /// Exact-match filter; empty text does nothing.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {

            if (textBox_EqualTo.Text.Length > 0)
            {


                if (ColumnSearch == "DriverName")
                {
                    ColumnSearch = "dbo.Customer.FullName";

                }





                // For input that SafeFarsiStr leaves unchanged, "12" on MachinCode gives " Where
                // (1=1) AND (MachinCode = '12') ".
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";

                dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.Customer.FullName")
                {
                    ColumnSearch = "DriverName";
                }
            }
        }
        /// <summary>
        /// Arrow keys move through the grid only when a row is current. Only the arrows are marked
        /// handled, so other keys reach the text box.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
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
            // Enter with non-empty text runs the same contains filter as button_Biyab_Click.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "DriverName")
                {
                    ColumnSearch = "dbo.Customer.FullName";

                }
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.Customer.FullName")
                {
                    ColumnSearch = "DriverName";
                }
            }
        }
        /// <summary>
        /// Works like textBox_Contain_KeyDown, except that Enter runs the exact-match filter of
        /// button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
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
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch == "DriverName")
                {
                    ColumnSearch = "dbo.Customer.FullName";

                }
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";

                dataGridView1.DataSource = m_MachinDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.Customer.FullName")
                {
                    ColumnSearch = "DriverName";
                }
            }
        }
    }
    /// <summary>
    /// Picker over the rows from SarfaslDA.FindKaridHazinehDTO, with start-with jumps and header
    /// ordering; the chosen record ends up in Sarfasl_Data.
    /// </summary>
    public class InvoiceKharidHazinehList : BaseList1
    {
        private SarfaslDA m_SarfsalDA;
        /// <summary>
        /// The two-argument constructor presets this to an empty SarfaslDATA, and uiButton1_Click
        /// replaces it with the selected row.
        /// </summary>
        public Telbelor.Model.Data.SarfaslDATA Sarfasl_Data;
        /// <summary>
        /// An instance field, unlike MachinList's static one. It stays null after the parameterless
        /// constructor until textBox1_TextChanged falls back to SarfaslCode.
        /// </summary>
        string ColumnSearch;

        private IContainer components;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1.SuspendLayout();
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
            panel1.Location = new System.Drawing.Point(0, 458);
            panel1.Size = new System.Drawing.Size(653, 58);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(653, 399);
            this.splitContainer1.SplitterDistance = 237;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(399, 363);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(407, 395);
            // 
            // InvoiceKharidHazinehList
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 538);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceKharidHazinehList";
            this.Text = "هزينه هاي فاكتور";
            this.Load += new System.EventHandler(this.InvoiceKharidHazinehList_Load);
            panel1.ResumeLayout(false);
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
        /// <summary>
        /// Only builds the controls; no data source, DA object or search column is set.
        /// </summary>
        public InvoiceKharidHazinehList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Col names the ordering and search column and must be a grid column; LastKey seeds the
        /// start-with box.
        /// </summary>
        public InvoiceKharidHazinehList(string Col, string LastKey)
        {
            InitializeComponent();
            m_SarfsalDA = new SarfaslDA();
            Sarfasl_Data = new Telbelor.Model.Data.SarfaslDATA();
            tabControl1.TabPages[0].Text = "ليست هزينه هاي فاكتور";
            ColumnSearch = Col;
            // Col is joined into the order clause, so "SarfaslCode" gives " Order By SarfaslCode",
            // which SQL sorts ascending by default.
            dataGridView1.DataSource = m_SarfsalDA.FindKaridHazinehDTO(" Order By " + Col);
            dataGridView1.Columns["SarfaslId"].Visible = false;
            dataGridView1.Columns["SarfaslCode"].HeaderText = "كد حساب";
            dataGridView1.Columns["SarfaslName"].HeaderText = "نام حساب";
            dataGridView1.Columns["Price"].Visible = false;
            label_SearchValue.Text = dataGridView1.Columns[Col].HeaderText;
            // Appending raises TextChanged, so the grid jumps at once to the first row that starts
            // with LastKey.
            textBox_StartWith.AppendText(LastKey);
        }
        private void InvoiceKharidHazinehList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            toolStrip1.Visible = false;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }
        /// <summary>
        /// The form's AcceptButton is uiButton1, so the Enter key on the form also runs this
        /// handler.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SarfaslId"].Value);
                Sarfasl_Data = m_SarfsalDA.GetById(id);
            }
        }
        /// <summary>
        /// Every double-click, a header included, presses uiButton1 through a sent Enter key.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            uiButton1.Select();
            SendKeys.Send("{ENTER}");
        }
        /// <summary>
        /// Reorders by the clicked column, always ascending by default, and only when rows exist.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.RowCount > 0)
            {
                label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
                ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
                dataGridView1.DataSource = m_SarfsalDA.FindKaridHazinehDTO(" Order By " + ColumnSearch);
                textBox_StartWith.Focus();
            }
        }
        /// <summary>
        /// Marks all keys handled; only Down and Up act, moving within the search column.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
        /// <summary>
        /// Jumps to the first row whose ColumnSearch text starts with the trimmed,
        /// SafeFarsiStr-processed input.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Falls back to SarfaslCode when no column was given. The check sits inside the
                // loop, so it runs only when the grid has rows.
                if (ColumnSearch == null)
                {
                    label_SearchValue.Text = "كد";
                    ColumnSearch = "SarfaslCode";
                }
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
    }
}
