/*
 * Lists DriverInvoice records in the upper grid and, below it, the invoices attached to the
 * selected record, with date and person filters, search, per-user column settings, and edit,
 * delete and print actions. The upper query is a WHERE string, myWhereStr, built from four parts
 * (WhereSabtDateSqlDataGrid, WhereVisitorSqlDataGrid, WhereDriverSqlDataGrid,
 * WhereMovazzeSqlDataGrid) plus an optional LIKE clause. Every reload appends an ORDER BY on
 * ColumnSearch and _SortMode, and each filter handler replaces only its own part, so the other
 * parts survive. Entering a row of the upper grid calls RefreshDataGridViewDown, which rebinds the
 * lower grid and rebuilds its column menu. Column visibility and width, and the form's position
 * and size, are stored per user through SetupNetDA under key prefixes and read back when the grids
 * and form are built.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Net;
using System.Data;
using System.Linq;
using Janus.Windows.GridEX.EditControls;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;


namespace Telbelor.WinUI.Lists
{
    public partial class DriverInvoiceList : BaseList1
    {
        /// <summary>
        /// Builds the whole first view in the constructor. The order is: data-access objects, the
        /// default filter on today's registration date, the first grid load, header texts, saved
        /// column settings, the lower grid for the first row, and finally focus on a search box.
        /// Later steps look up grid columns by name, so they depend on the grid having been bound
        /// before them.
        /// </summary>
        public DriverInvoiceList()
        {
            InitializeComponent();
            // panel1 and uiButton1 come from BaseList1 and the designer; for this list they are
            // hidden and disabled.
            panel1.Visible = false;
            uiButton1.Enabled = false;
            // dataGridView1_CellDoubleClick reads DoubleClickIsForEdit; when it is true, a
            // double-click on a data row opens the edit form through myEdit.
            DoubleClickIsForEdit = true;



            this.Text = "فاکتورهای تحویل شده به راننده";

            tabControl1.TabPages[0].Text = "ليست فاکتورهای تحویل شده به راننده";
        

            // Every data-access object must exist before the first query below, and m_CommonDA is
            // needed on the next lines for date conversion.
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_DriverInvoiceDA = new DriverInvoiceDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();

            m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
            m_InvoiceDA = new InvoiceDA();
            m_Pro_UOMDA = new Pro_UOMDA();
            m_UOMDA = new UOMDA();
            m_ProductDA = new ProductDA();


            DoubleClickIsForEdit = true;
            // All five date boxes start at today's date in Shamsi form, so whichever date mode the
            // user picks already holds a value to search with.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string s1, s2;
            DateTime d1;
            // Converts the Shamsi text back to a DateTime and keeps the text before the first
            // space of its default string, which is the date without the time. For a string shaped
            // like "M/D/YYYY h:mm:ss", s2 is "M/D/YYYY"; the exact shape follows the current
            // culture. Each date button handler repeats the same steps.
            d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            s1 = d1.ToString();
            s2 = s1.Substring(0, s1.IndexOf(' '));

            // The first filter is equality on today's date, which matches radioButton_Mosavi being
            // the checked option.
            WhereSabtDateSqlDataGrid = " AND ( dbo.DriverInvoice.SabtDate='" + s2 + "') ";

            // The three person filters start off; each combo box is enabled and filled only when
            // its check box is ticked.
            comboBox_Visitor.Enabled = false;

            comboBox_Driver.Enabled = false;

            comboBox_Movazze.Enabled = false;


            // "(1=1)" lets every part be appended as " AND (...)" without a special case for the
            // first one. The person parts are still empty here, so only the date part filters.
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;


            // radioButton_Mosavi is already checked in the designer, so this assignment raises no
            // CheckedChanged. The controls of the other date modes are therefore disabled by hand
            // below.
            radioButton_Mosavi.Checked = true;

            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // The first load sorts ascending by the initial ColumnSearch, "DriverInvoiceId". The
            // header lines below need the DTO to produce columns with exactly these names; a name
            // that is not found makes the Columns indexer return null and the line throws.
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["DriverInvoiceId"].HeaderText = "شماره ثبت";
            dataGridView1.Columns["Visitor"].HeaderText = "نام ویزیتور";
            dataGridView1.Columns["Driver"].HeaderText = "نام راننده";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["Pelak"].HeaderText = "شماره پلاک";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["VasetehTypeSearch"].HeaderText = "نوع واسطه";
            dataGridView1.Columns["Movazze"].HeaderText = "نام توزیع کننده";
            


            // _SortMode holds " ASC " or " DESC " with spaces, so it can be appended directly
            // after the column name. The label shows which direction is active.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            IList<ListColumnDTO> CollDgv;
            // Saved settings for the upper grid are keyed "ColDriverInvoiceList" + column name. An
            // empty result means nothing has been saved yet for this user.
            CollDgv = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList");
            // First run: every column gets a checked menu entry and stays visible. A shown flag of
            // true and a width of 100 are saved for each one, so later runs take the other branch.
            // The width of 100 is only stored here and is not applied to the grid in this pass.
            if (CollDgv.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = true;

                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList" + t1.Name, true);
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList" + t1.Name, 100);

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Later runs hide and uncheck each column first, then show and size it only when a
                // saved row with its key is found. A column whose key was never saved therefore
                // stays hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;

                    dataGridView1.Columns[t1.Name].Visible = false;

                    for (int j = 0; j < CollDgv.Count; j++)
                    {
                        if ("ColDriverInvoiceList" + t1.Name == CollDgv[j].Name)
                        {
                            t1.Checked = CollDgv[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = CollDgv[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = CollDgv[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens this menu; contextMenuStrip1_ItemClicked toggles the
            // column and saves its new state.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // Fills the lower grid for the first row when there is one. With no rows,
            // ClearDataGridViewDown still binds the lower grid, so its columns and menu exist.
            if (dataGridView1.Rows.Count > 0)
            {
                int codGrid = Convert.ToInt32(dataGridView1.Rows[0].Cells["DriverInvoiceId"].Value);
                RefreshDataGridViewDown(codGrid);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }


            // ColumnSearch is set to the id column after the first load, and the search label
            // shows that column's header text.
            ColumnSearch = "DriverInvoiceId";
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            ColumnSearch = dataGridView1.Columns[ColumnSearch].Name;


            // A per-machine flag, looked up by the trimmed lower-case host name, decides which
            // search box gets the focus: the starts-with box when the flag is false, the contains
            // box when it is true. SendKeys then sends one Left arrow press to the focused box.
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



        #region My Region

        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private InvoiceDA m_InvoiceDA;
        private Pro_UOMDA m_Pro_UOMDA;
        private UOMDA m_UOMDA;
        private ProductDA m_ProductDA;
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private DriverInvoiceItemDA m_DriverInvoiceItemDA;
        private ToolStripMenuItem t1;
        /// <summary>
        /// Set by uiButton1_Click to the full record of the current row.
        /// </summary>
        public DriverInvoiceDATA My_DriverInvoice;

        /// <summary>
        /// The column used both for ORDER BY and for the LIKE search. After a header click it can
        /// hold an SQL-qualified name for Visitor or Driver, which GridSearchColumn maps back to
        /// the grid name.
        /// </summary>
        private string ColumnSearch = "DriverInvoiceId";
        /// <summary>
        /// Toggled by each header click; its surrounding spaces let it be appended straight after
        /// the column name.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// The last full WHERE clause. New, edit, delete and print reload the grid with it, so they
        /// keep the user's current filter and search.
        /// </summary>
        private string myWhereStr = " ";
        /// <summary>
        /// Each of the four parts is either empty or a leading " AND (...)" clause, and they are
        /// always joined in the same order. The date part compares dbo.DriverInvoice.SabtDate; the
        /// visitor, driver and Movazze parts compare CustomerId under the names Customer_1,
        /// dbo.Customer and Customer_2.
        /// </summary>
        String WhereSabtDateSqlDataGrid = "";
        String WhereVisitorSqlDataGrid = "";
        String WhereDriverSqlDataGrid = "";
        String WhereMovazzeSqlDataGrid = "";

        #endregion

        #region Forms Events

        /// <summary>
        /// Sets the captions of inherited toolbar items, hides the Sayer3 to Sayer5 menu entries,
        /// restores the saved geometry and applies the user's permissions.
        /// </summary>
        private void DriverInvoiceList_Load(object sender, EventArgs e)
        {

            // Renames the inherited print button and widens it to 180 to fit the longer caption.
            Print_toolStripButton.Text = "چاپ حواله تجمعی انبار F9 ";
            Print_toolStripButton.Width = 180;

            ToolStripMenuItem_Sayer1.Text = "چاپ لیست فاکتورهای راننده ";

            ToolStripMenuItem_Sayer2.Text = "تسویه فاکتور های راننده";

            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;

            // Reads back the position and size saved by DriverInvoiceList_FormClosed. They are
            // applied only when both height and width are positive, so a stored size of zero or
            // less leaves the designer's layout in place. The locals hide the form's Left, Top,
            // Height and Width properties, which is why the assignments use this.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormWidth");
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }


            // Each button is enabled by its own permission flag or by SuperVisor. The click
            // handlers check the same flags again.
            New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewDriverInvoice || HomePage.CurrentUser_Data.SuperVisor;
            Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditDriverInvoice || HomePage.CurrentUser_Data.SuperVisor;
            Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteDriverInvoice || HomePage.CurrentUser_Data.SuperVisor;
            Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintDriverInvoice || HomePage.CurrentUser_Data.SuperVisor;
            Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerDriverInvoice || HomePage.CurrentUser_Data.SuperVisor;

            ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.Sayer1DriverInvoice || HomePage.CurrentUser_Data.SuperVisor;

        }

        /// <summary>
        /// Every header click flips the sort direction, whichever column is clicked, and makes that
        /// column the sort and search column. Example: clicking Driver while the order is ascending
        /// gives ORDER BY dbo.Customer.FullName DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // For Visitor and Driver the SQL uses the FullName column under Customer_1 and
            // dbo.Customer, the same names the visitor and driver filters use. Any other column is
            // used under its grid name.
            if (ColumnSearch == "Visitor")
            {
                ColumnSearch = "Customer_1.FullName";
            }
            else if (ColumnSearch == "Driver")
            {
                ColumnSearch = "dbo.Customer.FullName";
            }

            // In contains mode the LIKE clause is rebuilt for the newly chosen column with the
            // current text, so the server filter follows the new column. For text that
            // SafeFarsiStr leaves as ab on column Pelak, this adds AND (Pelak Like '%ab%'). In
            // starts-with mode only the four filter parts apply, and prefix search stays inside
            // the grid.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) " + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid + "AND (" + ColumnSearch + " Like '%" + SqlStringLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }
            else
            {
                myWhereStr = "Where (1=1) " + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            }

            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Only the empty case is handled here; otherwise the lower grid is left to
            // dataGridView1_RowEnter.
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
            textBox_StartWith.Focus();


        }

        /// <summary>
        /// Both prefix-search handlers use this, because grid cells are looked up by grid column
        /// name. Any other value of ColumnSearch is taken as a grid column name as it stands.
        /// </summary>
        private string GridSearchColumn()
        {
            // Maps the SQL names used for Visitor and Driver back to their grid column names.
            if (ColumnSearch == "Customer_1.FullName") return "Visitor";
            if (ColumnSearch == "dbo.Customer.FullName") return "Driver";
            return ColumnSearch;
        }

        /// <summary>
        /// Scans the grid rows for the first one whose value in the search column, read as text,
        /// starts with the trimmed input after SafeFarsiStr. It then selects that cell and scrolls
        /// it to the top. No rows are filtered out. Empty input matches every value, so the first
        /// row is selected; no match leaves the selection where it was. Convert.ToString turns null
        /// cells into empty text.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            string col = GridSearchColumn();
            for (Int32 i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells[col].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[col];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

       /// <summary>
       /// Down and Up move the current cell by one row while the caret stays in the search box. The
       /// move stays in the search column and stops at the first and last rows. Every key is marked
       /// handled here.
       /// </summary>
       private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[GridSearchColumn()];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[GridSearchColumn()];
            }
        }

        /// <summary>
        /// Loads the full record of the current row into My_DriverInvoice; nothing happens when no
        /// row is current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);
                My_DriverInvoice = m_DriverInvoiceDA.GetById(codGrid);

            }
        }

        /// <summary>
        /// CheckedChanged fires both when the option is checked and when it is cleared, so the work
        /// runs only on the checked side. Switching to starts-with drops any LIKE clause left by a
        /// contains search, reloads, and reruns the prefix search when there is text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
                dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    string col = GridSearchColumn();
                    for (Int32 i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (Convert.ToString(dataGridView1.Rows[i].Cells[col].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[col];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the contains search on the server against the current column. Empty text leaves
        /// both the grid and myWhereStr unchanged. The text passes through SafeFarsiStr, then
        /// SqlStringLiteral, and is then wrapped in % on both sides.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SqlStringLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }

            }

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one quoted SQL literal; for example
        /// a'b becomes a''b. Null gives an empty string.
        /// </summary>
        private static string SqlStringLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Pins the splitter at 291 pixels on every resize, so the filter panel keeps its width and
        /// the grids take the rest. The designer value is 288.
        /// </summary>
        private void DriverInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        
        /// <summary>
        /// Saves the new width of an upper-grid column under the key the constructor reads, so the
        /// width returns the next time the form opens.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves position and size for DriverInvoiceList_Load to restore. Location is read here,
        /// while Load writes Left and Top.
        /// </summary>
        private void DriverInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListFormWidth", Width);
        }

        /// <summary>
        /// Checks the permission again and shows the selection form. Only on OK is the form's
        /// my_DriverInvoiceDATA inserted and the list reloaded with the current filter and sort. A
        /// new record that falls outside the current filter does not appear.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewDriverInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;
            SelectInvoiceForDriverForm f = new SelectInvoiceForDriverForm();

            if (f.ShowDialog() == DialogResult.OK)
            {

                m_DriverInvoiceDA.Insert(f.my_DriverInvoiceDATA);
                dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
                
            }
        }

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// The 0000/00/00 mask gives ten characters for a full date, slashes included, so any other
        /// length is rejected first; ShamsiDateIsTrue then checks the value itself. Setting
        /// e.Cancel keeps the focus in the box until the date passes. The other four date boxes
        /// follow the same steps.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                // Returning here skips the second check, so one bad entry shows only one message.
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same two checks for maskedEditBox_Kamtar, whose text button_Kamtar_Click converts.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same two checks for maskedEditBox_Bishtar, whose text button_Bishtar_Click converts.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Same two checks for the first box of the range used by button_Mabayn_Click.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two checks for the second box of the range used by button_Mabayn_Click.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Ticking the box loads customers with Vaseteh=1 and filters on the first one bound;
        /// unticking clears the list and the filter. The grid is reloaded in both cases, keeping
        /// the date part and the other person parts.
        /// </summary>
        private void checkBox_Visitor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Visitor.Checked)
            {
                comboBox_Visitor.Enabled = true;
                DataSet ds = new DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) ");
                comboBox_Visitor.DataSource = ds.Tables["Customer"];
                comboBox_Visitor.DisplayMember = "CustomerName";
                comboBox_Visitor.ValueMember = "CustomerId";
                ds = null;
                // After binding, SelectedValue is the first row's CustomerId when the table has
                // rows. With no rows it is null: the box is disabled again and no visitor filter
                // applies, even though the check box stays ticked.
                if (comboBox_Visitor.SelectedValue != null)
                {
                    // The id is written as a quoted value; for example, a selected id of 7 gives
                    // AND (Customer_1.CustomerId='7').
                    WhereVisitorSqlDataGrid = " AND (Customer_1.CustomerId='" + Convert.ToInt32(comboBox_Visitor.SelectedValue) + "') ";
                }
                else
                {
                    comboBox_Visitor.Enabled = false;
                    WhereVisitorSqlDataGrid = "";
                }
            }
            else
            {
                comboBox_Visitor.Enabled = false;
                comboBox_Visitor.DataSource = null;
                WhereVisitorSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Equality on the registration date, using the same conversion as the constructor. Only
        /// the date part is replaced; the person parts stay.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string s1, s2;
            DateTime d1;
            d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            s1 = d1.ToString();
            s2 = s1.Substring(0, s1.IndexOf(' '));
            WhereSabtDateSqlDataGrid = " AND (dbo.DriverInvoice.SabtDate='" + s2 + "') ";
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Keeps rows strictly before the entered date, so the day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string s1, s2;
            DateTime d1;
            d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            s1 = d1.ToString();
            s2 = s1.Substring(0, s1.IndexOf(' '));
            WhereSabtDateSqlDataGrid = " AND (dbo.DriverInvoice.SabtDate<'" + s2 + "') ";
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Keeps rows strictly after the entered date, so the day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string s1, s2;
            DateTime d1;
            d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            s1 = d1.ToString();
            s2 = s1.Substring(0, s1.IndexOf(' '));
            WhereSabtDateSqlDataGrid = " AND (dbo.DriverInvoice.SabtDate>'" + s2 + "') ";
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Both ends are inclusive, covering rows from the first box's date through the second
        /// box's date. If the first date is later than the second, no row can match both
        /// conditions.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string s1, s2;
            string s3, s4;
            DateTime d1, d2;
            d1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            s1 = d1.ToString();
            s2 = s1.Substring(0, s1.IndexOf(' '));
            d2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            s3 = d2.ToString();
            s4 = s3.Substring(0, s3.IndexOf(' '));
            WhereSabtDateSqlDataGrid = " AND ( dbo.DriverInvoice.SabtDate>='" + s2 + "')  AND ( dbo.DriverInvoice.SabtDate<='" + s4 + "') ";
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Removes the date condition. The part becomes blank spaces, which add nothing to the SQL,
        /// so only the person filters remain.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereSabtDateSqlDataGrid = "  ";
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

        }

        /// <summary>
        /// Each date option enables only its own boxes and button. The radio being cleared also
        /// raises CheckedChanged, so the previous option's controls are disabled at the same time.
        /// Choosing an option does not reload anything; the option's button does. Focus returns to
        /// the starts-with box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();

        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The all-dates option has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }



        /// <summary>
        /// Shows the stored DateTime as a Shamsi string. The test is on position 3, not on a column
        /// name, so changing the order of the DTO's properties changes which column gets converted.
        /// Convert.ToDateTime throws on a value that is not a date.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

        }

        /// <summary>
        /// Same conversion for the lower grid at position 2, counting hidden columns.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

        }

        /// <summary>
        /// Negative row indexes are ignored. Any row entered reloads the lower grid with that
        /// record's invoices.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int codGrid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["DriverInvoiceId"].Value);
                RefreshDataGridViewDown(codGrid);
            }

        }

        private DriverInvoiceDA m_DriverInvoiceDA;

        /// <summary>
        /// Binds the lower grid with id -1, so its columns, headers and menu are set up; rows
        /// appear only if an item carries that id.
        /// </summary>
        private void ClearDataGridViewDown()
        {
            RefreshDataGridViewDown(-1);
        }

        /// <summary>
        /// Rebinds the lower grid from the DriverInvoiceItem rows of one record, then sets headers,
        /// the TotalPrice format and the column menu. It runs on every row change, so all of this
        /// is redone each time.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            dataGridView2.DataSource = m_DriverInvoiceItemDA.FindDTO(" WHERE     (dbo.DriverInvoiceItem.DriverInvoiceId = " + codGrid + ")");
            dataGridView2.Columns["DriverInvoiceItemId"].Visible = false;

            dataGridView2.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView2.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView2.Columns["FullName"].HeaderText = "طرف حساب";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع فاکتور";
            dataGridView2.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView2.Columns["OfficeMobile"].HeaderText = "موبایل";
            dataGridView2.Columns["Address"].HeaderText = "آدرس";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";
            // "N0" shows TotalPrice with group separators and no decimals; for example, 1234567
            // appears as 1,234,567 in an English culture.
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // The menu is cleared first because this method runs again for each row and would
            // otherwise add the eight entries once more every time.
            contextMenuStrip2.Items.Clear();
            IList<ListColumnDTO> CollDgv;
            CollDgv = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown");
            // Keys here are "DriverInvoiceListDown" + column name. The loops start at index 1 and
            // take only the eight named columns, so no other column gets a menu entry. On the
            // first run each of the eight is saved as shown with a width of 100.
            if (CollDgv.Count == 0)
            {
                for (int i = 1; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "InvoiceNumber"
                        || dataGridView2.Columns[i].Name == "InvoiceDate"
                        || dataGridView2.Columns[i].Name == "FullName"
                        || dataGridView2.Columns[i].Name == "TotalPrice"
                        || dataGridView2.Columns[i].Name == "OfficeTel"
                        || dataGridView2.Columns[i].Name == "OfficeMobile"
                        || dataGridView2.Columns[i].Name == "Address"
                        || dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown" + t1.Name, 100);

                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                // With saved settings, each of the eight columns starts hidden and unchecked, then
                // takes its shown flag and width from the matching saved row. A column with no
                // saved row stays hidden.
                for (int i = 1; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "InvoiceNumber"
                        || dataGridView2.Columns[i].Name == "InvoiceDate"
                        || dataGridView2.Columns[i].Name == "FullName"
                        || dataGridView2.Columns[i].Name == "TotalPrice"
                        || dataGridView2.Columns[i].Name == "OfficeTel"
                        || dataGridView2.Columns[i].Name == "OfficeMobile"
                        || dataGridView2.Columns[i].Name == "Address"
                        || dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;

                        for (int j = 0; j < CollDgv.Count; j++)
                        {
                            if ("DriverInvoiceListDown" + t1.Name == CollDgv[j].Name)
                            {
                                t1.Checked = CollDgv[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = CollDgv[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = CollDgv[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;

        }

        /// <summary>
        /// Saves lower-grid widths under the lower grid's key prefix, which RefreshDataGridViewDown
        /// reads.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Each menu entry is named after its column, so the switch flips that column's visibility.
        /// CheckOnClick has already flipped the check mark, which keeps the mark and the column in
        /// step. The new visibility and the current width are then saved under the key the
        /// constructor reads. The lookup after the switch assumes the clicked name is a grid
        /// column, which holds because the entries are built from the grid's own columns.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "DriverInvoiceId":
                    dataGridView1.Columns["DriverInvoiceId"].Visible = !dataGridView1.Columns["DriverInvoiceId"].Visible; break;

                case "Visitor":
                    dataGridView1.Columns["Visitor"].Visible = !dataGridView1.Columns["Visitor"].Visible; break;

                case "Driver":
                    dataGridView1.Columns["Driver"].Visible = !dataGridView1.Columns["Driver"].Visible; break;

                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible; break;


                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible; break;

                case "Pelak":
                    dataGridView1.Columns["Pelak"].Visible = !dataGridView1.Columns["Pelak"].Visible; break;

                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible; break;

                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible; break;

                case "VasetehTypeSearch":
                    dataGridView1.Columns["VasetehTypeSearch"].Visible = !dataGridView1.Columns["VasetehTypeSearch"].Visible; break;

                case "Movazze":
                    dataGridView1.Columns["Movazze"].Visible = !dataGridView1.Columns["Movazze"].Visible; break;

            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColDriverInvoiceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);


        }

        /// <summary>
        /// Same as the upper menu, for the eight lower-grid columns under the
        /// "DriverInvoiceListDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "InvoiceNumber":
                    dataGridView2.Columns["InvoiceNumber"].Visible = !dataGridView2.Columns["InvoiceNumber"].Visible; break;
                case "InvoiceDate":
                    dataGridView2.Columns["InvoiceDate"].Visible = !dataGridView2.Columns["InvoiceDate"].Visible; break;
                case "FullName":
                    dataGridView2.Columns["FullName"].Visible = !dataGridView2.Columns["FullName"].Visible; break;
                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible; break;
                case "OfficeTel":
                    dataGridView2.Columns["OfficeTel"].Visible = !dataGridView2.Columns["OfficeTel"].Visible; break;
                case "OfficeMobile":
                    dataGridView2.Columns["OfficeMobile"].Visible = !dataGridView2.Columns["OfficeMobile"].Visible; break;
                case "Address":
                    dataGridView2.Columns["Address"].Visible = !dataGridView2.Columns["Address"].Visible; break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible; break;

            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DriverInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Toolbar edit and double-click both go to myEdit, and both make sure a row is current,
        /// because myEdit reads CurrentRow without checking it.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null) myEdit();
        }
        
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does not open the editor.
            if (e.RowIndex != -1 && dataGridView1.CurrentRow != null && DoubleClickIsForEdit)
            {
                myEdit();
            }
        }

        /// <summary>
        /// Re-reads the record by id before editing; if it is gone, a message is shown and the list
        /// is reloaded. VisitorId picks the form: a positive id uses SelectInvoiceForDriverForm,
        /// zero or less uses SelectInvoiceNoVisitorForDriverForm. On OK the form's record is saved
        /// with Update, and the list is reloaded with the current filter and sort.
        /// </summary>
        private void myEdit()
        {
            // The permission check repeats the one behind the toolbar button, because a
            // double-click reaches this method without that button.
            if (!HomePage.CurrentUser_Data.EditDriverInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;


            int codGrid = 0;
            codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);

            DriverInvoiceDATA fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
            if (fs_DriverInvoiceDATA == null)

            {
                MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
                return;

            }


            if (fs_DriverInvoiceDATA.VisitorId > 0)
            {
               
                SelectInvoiceForDriverForm SelectInvoiceForDriverForm1 = new SelectInvoiceForDriverForm(fs_DriverInvoiceDATA);
               

                if (SelectInvoiceForDriverForm1.ShowDialog() == DialogResult.OK)
                {
                    Int32 IsChange;

                    // A nonzero IsChange from Update shows a warning, but the list is still
                    // reloaded afterwards.
                    m_DriverInvoiceDA.Update(SelectInvoiceForDriverForm1.my_DriverInvoiceDATA, out IsChange);
                    if (IsChange != 0)
                    {
                        MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری تغییر داده شده است" + "\n" + "لطفا فرم را بسته و جهت اصلاح ثبت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    }

                    dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                        return;
                    }

                }
            }
            else
            {
                
           
                SelectInvoiceNoVisitorForDriverForm SelectInvoiceNoVisitorForDriverForm1 = new SelectInvoiceNoVisitorForDriverForm(fs_DriverInvoiceDATA);
                if (SelectInvoiceNoVisitorForDriverForm1.ShowDialog() == DialogResult.OK)
                {
                    Int32 IsChange;

                    m_DriverInvoiceDA.Update(SelectInvoiceNoVisitorForDriverForm1.my_DriverInvoiceDATA, out IsChange);
                    if (IsChange != 0)
                    {
                        MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری تغییر داده شده است" + "\n" + "لطفا فرم را بسته و جهت اصلاح ثبت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    }

                    dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }

                }  
            }


        }

        /// <summary>
        /// Checks the permission and that a row is current, reads the record, asks for
        /// confirmation, reads it again and only then deletes by id. The second read covers the
        /// time the question was open: if the record has gone by then, the delete is skipped and
        /// the list reloaded.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.DeleteDriverInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

            if (dataGridView1.CurrentRow != null)
            {
                int codGrid = 0;
                codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);

                DriverInvoiceDATA fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
                if (fs_DriverInvoiceDATA == null)
                {
                    MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;

                }

                // Only DialogResult.OK from the right-to-left MsgBox counts as confirmation.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
                    if (fs_DriverInvoiceDATA == null)
                    {
                        MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;

                    }

                    m_DriverInvoiceDA.Delete(codGrid);
                    dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }

                  
                }

            }
        }

        /// <summary>
        /// Builds one in-memory InvoiceData combining the items of every invoice linked to the
        /// current record and opens it in HavalehInOutAdvancedPrintForm; nothing is saved. There
        /// are three steps: merge items inside each invoice, merge them across invoices, then
        /// regroup quantities by unit in the parse loop.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintDriverInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

            #region چاپ حواله تجمعی
            if (dataGridView1.CurrentRow != null)
            {
                int codGrid = 0;
                codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);
 
                DriverInvoiceDATA fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
    
                if (fs_DriverInvoiceDATA != null)
                {
                    // The combined header takes the record id as its number, today's date passed
                    // through MiladiToShamsi and ShamsiToMiladi, the time from CurrentTimeLong,
                    // and a fixed customer name. InvoiceType is 'F'.
                    InvoiceData MyInvoiceData = new InvoiceData();
                    MyInvoiceData.InvoiceNumber = codGrid;
                    String s = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    MyInvoiceData.InvoiceDate = m_CommonDA.ShamsiToMiladi(s);
                    MyInvoiceData.TimeUser = m_CommonDA.CurrentTimeLong();
                    MyInvoiceData.theCustomer.FirstName = "حواله تجمیع";
                    MyInvoiceData.theCustomer.LastName = "";
                    MyInvoiceData.theCustomer.OfficeMobile = "";
                    MyInvoiceData.theCustomer.OfficeTel = "";
                    MyInvoiceData.theCustomer.CustomerCode = "";
                    MyInvoiceData.InvoiceType = 'F';
                    MyInvoiceData.Description = "";

                    // TotalCharge adds up each linked invoice's TotalPrice for the value line in
                    // the description. It is kept separate from MyInvoiceData.TotalPrice.
                    decimal TotalCharge = new decimal(0);

                    for (int i = 0; i < fs_DriverInvoiceDATA.TheDriverInvoiceItem.Count; i++)
                    {
                        int InvoiceId = fs_DriverInvoiceDATA.TheDriverInvoiceItem[i].InvoiceId;

                        InvoiceData InvoiceData1 = m_InvoiceDA.GetById(InvoiceId);
                        TotalCharge += InvoiceData1.TotalPrice;

                        IList<InvoiceItemData> InvoiceItemDataList = new List<InvoiceItemData>();

                        // First merge, inside one invoice: items with the same AnbarId, ProductId
                        // and UOMId are folded into the first such item by adding Few and FewBox.
                        // Example: items of 3 and 4 with equal ids become one item with Few 7.
                        // Item 0 is taken without a check, so this step needs the invoice to hold
                        // at least one item.
                        InvoiceItemDataList.Add(InvoiceData1.InvoiceItem[0]);
                        for (int w = 1; w < InvoiceData1.InvoiceItem.Count; w++)
                        {
                            bool IsEqual = false;
                            int kk = 0;
                            kk = 0;
                            for (; kk < InvoiceItemDataList.Count; kk++)
                            {
                                if (InvoiceData1.InvoiceItem[w].AnbarId == InvoiceItemDataList[kk].AnbarId &&
                                    InvoiceData1.InvoiceItem[w].ProductId == InvoiceItemDataList[kk].ProductId &&
                                    InvoiceData1.InvoiceItem[w].UOMId == InvoiceItemDataList[kk].UOMId)
                                {
                                    IsEqual = true;
                                    break;
                                }
                            }
                            if (!IsEqual) InvoiceItemDataList.Add(InvoiceData1.InvoiceItem[w]);
                            else
                            {
                                InvoiceItemDataList[kk].Few += InvoiceData1.InvoiceItem[w].Few;
                                InvoiceItemDataList[kk].FewBox += InvoiceData1.InvoiceItem[w].FewBox;
                            }

                        }

                        // The invoice's own item list is replaced with the merged list.
                        InvoiceData1.InvoiceItem.Clear();
                        for (int ww = 0; ww < InvoiceItemDataList.Count; ww++)
                        {
                            InvoiceData1.InvoiceItem.Add(InvoiceItemDataList[ww]);
                        }


                        // The first invoice seeds the combined list and supplies TotalProduct,
                        // TotalPrice, UserId and the start of the description.
                        if (MyInvoiceData.InvoiceItem.Count == 0)
                        {
                            for (int m = 0; m < InvoiceData1.InvoiceItem.Count; m++)
                            {
                                MyInvoiceData.InvoiceItem.Add(InvoiceData1.InvoiceItem[m]);
                            }
                            MyInvoiceData.TotalProduct = InvoiceData1.TotalProduct;
                            MyInvoiceData.TotalPrice = InvoiceData1.TotalPrice;
                            MyInvoiceData.UserId = InvoiceData1.UserId;
                            MyInvoiceData.Description = "حواله صادر شده مربوط به شماره فاکتورهای  " + InvoiceData1.InvoiceNumber.ToString() + " و ";
                        }
                        else
                        {
                            // Later invoices are merged on the same three ids: a new key is
                            // appended, and a known key has Few and FewBox added. Either way
                            // TotalProduct grows by Few and TotalPrice by the item's TotalPrice.
                            // Example: a combined item with Few 7 plus an item with Few 5 gives
                            // Few 12, and TotalProduct rises by 5.
                            for (int m = 0; m < InvoiceData1.InvoiceItem.Count; m++)
                            {
                                bool IsEqual = false;
                                int k = 0;
                                k = 0;
                                for (; k < MyInvoiceData.InvoiceItem.Count; k++)
                                {
                                    if (InvoiceData1.InvoiceItem[m].AnbarId == MyInvoiceData.InvoiceItem[k].AnbarId &&
                                        InvoiceData1.InvoiceItem[m].ProductId == MyInvoiceData.InvoiceItem[k].ProductId &&
                                        InvoiceData1.InvoiceItem[m].UOMId == MyInvoiceData.InvoiceItem[k].UOMId)
                                    {
                                        IsEqual = true;
                                        break;
                                    }
                                }
                                if (!IsEqual)
                                {
                                    MyInvoiceData.InvoiceItem.Add(InvoiceData1.InvoiceItem[m]);
                                    MyInvoiceData.TotalProduct += InvoiceData1.InvoiceItem[m].Few;
                                    MyInvoiceData.TotalPrice += InvoiceData1.InvoiceItem[m].TotalPrice;
                                }
                                else
                                {
                                    MyInvoiceData.InvoiceItem[k].Few += InvoiceData1.InvoiceItem[m].Few;
                                    MyInvoiceData.InvoiceItem[k].FewBox += InvoiceData1.InvoiceItem[m].FewBox;
                                    MyInvoiceData.TotalProduct += InvoiceData1.InvoiceItem[m].Few;
                                    MyInvoiceData.TotalPrice += InvoiceData1.InvoiceItem[m].TotalPrice;
                                }

                            }
                            // Each invoice number is followed by the same three-character
                            // separator.
                            MyInvoiceData.Description = MyInvoiceData.Description + InvoiceData1.InvoiceNumber.ToString() + " و ";
                        }
                    }

                    // Cuts the trailing three-character separator after the last number, closes
                    // the sentence and adds the value line with TotalCharge formatted by
                    // FixedMyNumber.
                    if (MyInvoiceData.Description.Length > 3)
                    {
                        MyInvoiceData.Description = MyInvoiceData.Description.Substring(0, MyInvoiceData.Description.Length - 3);
                        MyInvoiceData.Description += " می باشد ." ;
                        MyInvoiceData.Description = MyInvoiceData.Description + Environment.NewLine + "  جمع ارزش ریالی :   " + m_CommonDA.FixedMyNumber(TotalCharge.ToString());

                    }

                    // With no items, the print form is not opened and a message is shown instead.
                    if (MyInvoiceData.InvoiceItem.Count > 0)
                    {
                        IList<InvoiceItemData> MyInvoiceItemsList;
                        IList<InvoiceItemData> MyInvoiceItemsListFinal;
                        IList<InvoiceItemData> BaseSortInvoiceItemsList;
                        bool NothingForAdd = true;
                        int AmbarId = 0;
                        int ProductId = 0;
                        bool FinalAdd = false;

                        MyInvoiceItemsList = MyInvoiceData.InvoiceItem;
                        // Sorted copy ordered by AnbarId, ProductId and FewInUOM. ToList makes a
                        // new list, so clearing MyInvoiceData.InvoiceItem later does not empty it.
                        // The parse loop relies on this order to find all items sharing an AnbarId
                        // and ProductId next to each other.
                        MyInvoiceItemsListFinal = MyInvoiceItemsList.OrderBy(x => x.AnbarId).ThenBy(x => x.ProductId).ThenBy(x => x.FewInUOM).ToList();

                        IList<InvoiceItemData> BaseInvoiceItemData;
                        BaseInvoiceItemData = new List<InvoiceItemData>();
                        BaseSortInvoiceItemsList = new List<InvoiceItemData>();


                        #region Parse Loop
                        // Walks the sorted items and gathers each run sharing an AnbarId and
                        // ProductId into BaseSortInvoiceItemsList. When a run ends, its items are
                        // regrouped by unit and appended to BaseInvoiceItemData. NothingForAdd
                        // means a new run must start; FinalAdd means the run holds the last item
                        // and must be flushed before the loop ends.
                        for (int i = 0; i < MyInvoiceItemsListFinal.Count; i++)
                        {
                            if (NothingForAdd)
                            {
                                BaseSortInvoiceItemsList = new List<InvoiceItemData>();
                                BaseSortInvoiceItemsList.Add(MyInvoiceItemsListFinal[i]);

                                AmbarId = MyInvoiceItemsListFinal[i].AnbarId;
                                ProductId = MyInvoiceItemsListFinal[i].ProductId;
                                NothingForAdd = false;
                                // When the run starts on the last item, i is stepped back so the
                                // loop visits that item again, and with FinalAdd set that visit
                                // goes to the flush branch. Example: a one-item list is gathered
                                // at i = 0, flushed at i = 0 on the next pass, and then the loop
                                // breaks.
                                if (i + 1 == MyInvoiceItemsListFinal.Count)
                                {
                                    i -= 1;
                                    FinalAdd = true;
                                }
                            }
                            else if (MyInvoiceItemsListFinal[i].AnbarId == AmbarId && MyInvoiceItemsListFinal[i].ProductId == ProductId && !FinalAdd)
                            {
                                // Items continuing the run are added here. FinalAdd blocks this
                                // branch, so the repeat visit to the last item goes to the flush.
                                BaseSortInvoiceItemsList.Add(MyInvoiceItemsListFinal[i]);
                                if (i + 1 == MyInvoiceItemsListFinal.Count)
                                {
                                    i -= 1;
                                    FinalAdd = true;
                                }
                            }
                            else
                            {
                                // The current item does not belong to the run, or is the last item
                                // seen again. Stepping i back lets the next pass start a new run
                                // with it.
                                i -= 1;
                                for (int j = 0; j < BaseSortInvoiceItemsList.Count; j++)
                                {
                                    InvoiceItemData TestValue = BaseSortInvoiceItemsList[j];
                                    decimal CFactor = 1;
                                    // For each item, the product's Pro_UOM rows are read and the
                                    // first row gives the target unit and its ConvertionFactor.
                                    // Items already in that unit, and products with no Pro_UOM
                                    // row, keep their quantity.
                                    IList<Pro_UOMDTO> MyPro_UOMDTOList = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + TestValue.ProductId.ToString() + ")");
                                    Pro_UOMDATA MyPro_UOMData = new Pro_UOMDATA();
                                    if (MyPro_UOMDTOList.Count != 0)
                                    {
                                        MyPro_UOMData = m_Pro_UOMDA.GetById(MyPro_UOMDTOList[0].Pro_UOMId);
                                        if (TestValue.UOMId != MyPro_UOMData.UOMId)
                                        {
                                            CFactor = MyPro_UOMData.ConvertionFactor;
                                            int myRemain = 0;
                                            int D = 0;
                                            // Few is split into D whole target units and a
                                            // remainder, using integer parts. A factor below 1
                                            // leaves D at 0, so nothing changes. Example: Few 25
                                            // with factor 12 gives D 2 and a remainder of 1.
                                            if ((int)CFactor > 0) { D = Math.DivRem((int)TestValue.Few, (int)CFactor, out myRemain); }
                                            if (D > 0)
                                            {
                                                // With a remainder, this item keeps the remainder
                                                // and D goes to the next later item in the run whose
                                                // product has a Pro_UOM row. If there is no such
                                                // item, a new item in the target unit is appended
                                                // with Few D and the price multiplied by the factor.
                                                // Example: 25 at factor 12 becomes 1 here and 2 on
                                                // the other item.
                                                if (myRemain > 0)
                                                {
                                                    BaseSortInvoiceItemsList[j].Few = myRemain;
                                                    bool TestD = false;
                                                    // All items in a run share the ProductId, so this
                                                    // lookup returns rows whenever it did for item j,
                                                    // and D goes to the item right after j.
                                                    for (int r = j + 1; r < BaseSortInvoiceItemsList.Count; r++)
                                                    {
                                                        MyPro_UOMDTOList = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + BaseSortInvoiceItemsList[r].ProductId.ToString() + ")");
                                                        if (MyPro_UOMDTOList.Count != 0)
                                                        {
                                                            BaseSortInvoiceItemsList[r].Few += D;
                                                            TestD = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!TestD)
                                                    {
                                                        // The new item copies product, AnbarId, description
                                                        // and ids from its source and takes ProductCode and
                                                        // UOMId from the Pro_UOM row. Being in the target
                                                        // unit already, it is left unchanged when the loop
                                                        // reaches it.
                                                        InvoiceItemData NewInvoiceItemData = new InvoiceItemData();
                                                        NewInvoiceItemData.TheProduct = TestValue.TheProduct;
                                                        NewInvoiceItemData.TheAnbar = TestValue.TheAnbar;
                                                        NewInvoiceItemData.ProductCode = MyPro_UOMData.ProductCode;
                                                        NewInvoiceItemData.UOMId = MyPro_UOMData.UOMId;
                                                        NewInvoiceItemData.theUOM = m_UOMDA.GetById(NewInvoiceItemData.UOMId);
                                                        NewInvoiceItemData.Description = TestValue.Description;
                                                        NewInvoiceItemData.ProductId = TestValue.ProductId;
                                                        NewInvoiceItemData.AnbarId = TestValue.AnbarId;
                                                        NewInvoiceItemData.price = TestValue.price * CFactor;
                                                        NewInvoiceItemData.Few = D;
                                                        BaseSortInvoiceItemsList.Add(NewInvoiceItemData);
                                                    }

                                                }
                                                else
                                                {
                                                    // With no remainder the whole quantity moves: D goes
                                                    // to a later item or to a new item as above, and
                                                    // item j is removed. j is stepped back so the item
                                                    // that moves into its place is not skipped. Example:
                                                    // Few 24 at factor 12 removes this item and adds 2
                                                    // units elsewhere.
                                                    bool TestD = false;
                                                    for (int r = j + 1; r < BaseSortInvoiceItemsList.Count; r++)
                                                    {
                                                        MyPro_UOMDTOList = m_Pro_UOMDA.FindDTO(" Where (ProductId=" + BaseSortInvoiceItemsList[r].ProductId.ToString() + ")");
                                                        if (MyPro_UOMDTOList.Count != 0)
                                                        {
                                                            BaseSortInvoiceItemsList[r].Few += D;
                                                            BaseSortInvoiceItemsList.RemoveAt(j);
                                                            j -= 1;
                                                            TestD = true;
                                                            break;
                                                        }

                                                    }
                                                    if (!TestD)
                                                    {
                                                        InvoiceItemData NewInvoiceItemData = new InvoiceItemData();
                                                        NewInvoiceItemData.TheProduct = TestValue.TheProduct;
                                                        NewInvoiceItemData.TheAnbar = TestValue.TheAnbar;
                                                        NewInvoiceItemData.ProductCode = MyPro_UOMData.ProductCode;
                                                        NewInvoiceItemData.UOMId = MyPro_UOMData.UOMId;
                                                        NewInvoiceItemData.theUOM = m_UOMDA.GetById(NewInvoiceItemData.UOMId);
                                                        NewInvoiceItemData.Description = TestValue.Description;
                                                        NewInvoiceItemData.ProductId = TestValue.ProductId;
                                                        NewInvoiceItemData.AnbarId = TestValue.AnbarId;
                                                        NewInvoiceItemData.price = TestValue.price * CFactor;
                                                        NewInvoiceItemData.Few = D;
                                                        BaseSortInvoiceItemsList.Add(NewInvoiceItemData);
                                                        BaseSortInvoiceItemsList.RemoveAt(j);
                                                        j -= 1;
                                                    }

                                                }
                                            }

                                        }
                                    }
                                }
                                // The regrouped run is appended to the result. FinalAdd ends the
                                // loop after the last run; otherwise the next pass starts a new
                                // run.
                                for (int v = 0; v < BaseSortInvoiceItemsList.Count; v++)
                                {
                                    BaseInvoiceItemData.Add(BaseSortInvoiceItemsList[v]);
                                }
                                if (FinalAdd) break;
                                NothingForAdd = true;
                                BaseSortInvoiceItemsList.Clear();
                            }
                        }

                        #endregion

                        // The combined invoice now carries the regrouped items and is handed to
                        // the print form, shown modally.
                        MyInvoiceData.InvoiceItem.Clear();
                        MyInvoiceData.InvoiceItem = BaseInvoiceItemData;



                        HavalehInOutAdvancedPrintForm advacedprint = new HavalehInOutAdvancedPrintForm(MyInvoiceData);
                        advacedprint.ShowDialog();


                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کابر گرامی ! " + "\n" + "\n" + " هیچ فاکتوری انتخاب نشده است ." , "تائیدیه", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

        

                }
                else
                {
                    // The record vanished before the print could start, so the list is reloaded
                    // with the current filter.
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }


                }
            }

            #endregion



        }

        /// <summary>
        /// Sets the visitor part from the user's choice. SelectionChangeCommitted is raised only by
        /// a user selection, not by binding a DataSource, which is why
        /// checkBox_Visitor_CheckedChanged sets the part itself after binding.
        /// </summary>
        private void comboBox_Visitor_SelectionChangeCommitted(object sender, EventArgs e)
        {

            if (comboBox_Visitor.SelectedValue != null)
            {
                WhereVisitorSqlDataGrid = " AND ( Customer_1.CustomerId='" + Convert.ToInt32(comboBox_Visitor.SelectedValue) + "') ";

            }
            else
            {
                WhereVisitorSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Same steps as the visitor check box, but the list holds customers with Personel=1 and
        /// the filter compares dbo.Customer.CustomerId, the name the Driver sort column also maps
        /// to.
        /// </summary>
        private void checkBox_Driver_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Driver.Checked)
            {
                comboBox_Driver.Enabled = true;
                DataSet ds = new DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");
                comboBox_Driver.DataSource = ds.Tables["Customer"];
                comboBox_Driver.DisplayMember = "CustomerName";
                comboBox_Driver.ValueMember = "CustomerId";
                ds = null;
                if (comboBox_Driver.SelectedValue != null)
                {
                    WhereDriverSqlDataGrid = " AND ( dbo.Customer.CustomerId='" + Convert.ToInt32(comboBox_Driver.SelectedValue) + "') ";
                }
                else
                {
                    comboBox_Driver.Enabled = false;
                    WhereDriverSqlDataGrid = "";
                }
            }
            else
            {
                comboBox_Driver.Enabled = false;
                comboBox_Driver.DataSource = null;
                WhereDriverSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Replaces only the driver part with the committed choice and reloads with the other parts
        /// kept.
        /// </summary>
        private void comboBox_Driver_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Driver.SelectedValue != null)
            {
                WhereDriverSqlDataGrid = " AND ( dbo.Customer.CustomerId='" + Convert.ToInt32(comboBox_Driver.SelectedValue) + "') ";

            }
            else
            {
                WhereDriverSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

        }

        /// <summary>
        /// Confirms the current record still exists, then opens DriverInvoiceAdvancedPrintForm with
        /// its id. Any exception along this path is caught and its message shown.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.Sayer1DriverInvoice && !HomePage.CurrentUser_Data.SuperVisor) return;

            try
            {

                if (dataGridView1.CurrentRow != null)
                {
                    int codGrid = 0;
                    codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);

                    DriverInvoiceDATA fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
                    if (fs_DriverInvoiceDATA == null)
                    {
                        MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }
                  

                    DriverInvoiceAdvancedPrintForm InvoiceBHAFormAdvancedPrintForm = new DriverInvoiceAdvancedPrintForm(codGrid);

                    InvoiceBHAFormAdvancedPrintForm.ShowDialog();




                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            

        }

        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {

            // This action is gated by GetFromCustomer or SuperVisor. It confirms the record still
            // exists and opens DriverInvoiceTasviyehForm with the loaded record, showing any
            // exception's message.
            if (!HomePage.CurrentUser_Data.GetFromCustomer && !HomePage.CurrentUser_Data.SuperVisor) return;

            try
            {

                if (dataGridView1.CurrentRow != null)
                {
                    int codGrid = 0;
                    codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["DriverInvoiceId"].Value);

                    DriverInvoiceDATA fs_DriverInvoiceDATA = m_DriverInvoiceDA.GetById(codGrid);
                    if (fs_DriverInvoiceDATA == null)
                    {
                        MessageBox.Show("ثبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }



                    DriverInvoiceTasviyehForm DriverInvoiceTasviyehForm1 = new DriverInvoiceTasviyehForm(fs_DriverInvoiceDATA);

                    DriverInvoiceTasviyehForm1.ShowDialog();




                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

       


        }

        /// <summary>
        /// Same steps as the driver check box, using the same Personel=1 list, but the filter
        /// compares Customer_2.CustomerId.
        /// </summary>
        private void checkBox_Movazze_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Movazze.Checked)
            {
                comboBox_Movazze.Enabled = true;
                DataSet ds = new DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) ");
                comboBox_Movazze.DataSource = ds.Tables["Customer"];
                comboBox_Movazze.DisplayMember = "CustomerName";
                comboBox_Movazze.ValueMember = "CustomerId";
                ds = null;
                if (comboBox_Movazze.SelectedValue != null)
                {
                    WhereMovazzeSqlDataGrid = " AND ( Customer_2.CustomerId='" + Convert.ToInt32(comboBox_Movazze.SelectedValue) + "') ";
                }
                else
                {
                    comboBox_Movazze.Enabled = false;
                    WhereMovazzeSqlDataGrid = "";
                }
            }
            else
            {
                comboBox_Movazze.Enabled = false;
                comboBox_Movazze.DataSource = null;
                WhereMovazzeSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Replaces only the Movazze part with the committed choice and reloads with the other
        /// parts kept.
        /// </summary>
        private void comboBox_Movazze_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Movazze.SelectedValue != null)
            {
                WhereMovazzeSqlDataGrid = " AND ( Customer_2.CustomerId='" + Convert.ToInt32(comboBox_Movazze.SelectedValue) + "') ";

            }
            else
            {
                WhereMovazzeSqlDataGrid = "";
            }
            myWhereStr = "Where (1=1)" + WhereSabtDateSqlDataGrid + WhereVisitorSqlDataGrid + WhereDriverSqlDataGrid + WhereMovazzeSqlDataGrid;
            dataGridView1.DataSource = m_DriverInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

        }




        #endregion


    }

    
}
