/*
 * Lists invoices whose InvoiceType is 'H' and whose items have no expense center in the upper
 * grid. For the selected row, the lower grid shows the items of the invoice whose id is one
 * higher. Every reload goes through FindDTOHavaleh with the shared WhereSqlDataGrid clause plus
 * ColumnSearch and _SortMode for ordering. The where clause is built from a fixed expense-center
 * clause, the type clause and an optional date clause. Per-user column visibility and width, and
 * the form's bounds, are read from and written back to SetupNetDA under keys that start with
 * "HavalehList". Edit, delete and print first re-read the row by id and reload the grid when it is
 * gone; edit and delete act on the row's id and that id plus one together.
 */
namespace Telbelor.WinUI.Lists
{
    using Model;
    using Model.DTO;
    using System;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Telbelor.WinUI.Forms;
    /// <summary>
    /// The toolbar buttons, dataGridView1, dataGridView2, the search boxes, labels, panel1 and
    /// uiButton1 used here are inherited from BaseList1, and the handlers marked override are
    /// raised through it.
    /// </summary>
    public class HavalehAnbarList : BaseList1
    {
        /// <summary>
        /// Static, so all instances share it; each constructor points it at its own dataGridView1,
        /// so it refers to the grid of the most recently constructed list. The upper column menu
        /// and width handlers read the grid through it.
        /// </summary>
        public static DataGridView dv;
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Stores per-user settings by key: column visibility flags, column widths and the form's
        /// bounds.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick when the double-click landed on the header row, and
        /// read by dataGridView1_MouseDoubleClick so that a header double-click opens no menu.
        /// </summary>
        private bool _TitleClick;
        /// <summary>
        /// Column Name used both as the ORDER BY column and as the column the start-with and
        /// contains searches look in; a header click replaces it. It is pasted into SQL text, so it
        /// has to resolve in the query that receives it.
        /// </summary>
        private string ColumnSearch = "InvoiceNumber";
        InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Scratch reference reused for every column menu item while the menus are built.
        /// </summary>
        ToolStripMenuItem t1;
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Complete WHERE clause, including the leading 'where', passed to every reload. The date
        /// buttons and the start-with option rebuild it from the two parts below;
        /// button_Biyab_Click appends to it.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Type clause, fixed to InvoiceType 'H' by the constructor and never changed.
        /// </summary>
        private string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Date clause set by the date buttons; an empty string means no date restriction, which
        /// button_Hame_Click sets.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Holds ' ASC ' or ' DESC ' with surrounding spaces, so it can be appended straight after
        /// the column name without extra separators.
        /// </summary>
        private string _SortMode = " ASC ";

        /// <summary>
        /// When false, the constructor hides panel1.
        /// </summary>
        private bool _FromInvoice;
        /// <summary>
        /// Filled by uiButton1_Click with the invoice whose id is one above the selected row's id;
        /// null until then, and otherwise whatever GetById returned for that id.
        /// </summary>
        public InvoiceData MyDestInvoice_Data;

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem اصلاححوالهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem چاپحوالهToolStripMenuItem;

        /// <summary>
        /// Builds the first view in a fixed order: data access objects, date boxes set to today, a
        /// where clause for today's date, the first load, column headers, the column menu from
        /// saved settings, then the lower grid for the first row. Headers must be set before the
        /// menu is built, because each menu item copies its text from HeaderText.
        /// </summary>
        public HavalehAnbarList(bool FromInvoice)
        {
            // Runs first, so the controls exist and their handlers are already attached when the
            // code below changes them.
            this.InitializeComponent();
            this.Text = "حواله بین انبارها";
            tabControl1.TabPages[0].Text = "ليست حواله ها";

            // Hidden for every database here; Load hides more toolbar items when the database is
            // read-only.
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator5.Visible = false;
            this.toolStripSeparator4.Visible = false;

            this._FromInvoice = FromInvoice;

            if (!this._FromInvoice)
            {
                this.panel1.Visible = false;
            }

            this.m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_InvoiceItemDA = new InvoiceItemDA();

            // All five date boxes start on today's date, converted by MiladiToShamsi, so each date
            // filter button has a value even if the user never types one.
            this.maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            DateTime cc;
            // Converts the box back to a DateTime and keeps only the text before the first space
            // of its ToString(), which is the date part in the current culture's format. Every
            // date button repeats this round trip; a ToString() with no space would make IndexOf
            // return -1 and Substring throw.
            cc = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text);
            string MyDateTime, MyDateTime2;
            MyDateTime = cc.ToString();
            MyDateTime2 = MyDateTime.Substring(0, MyDateTime.IndexOf(' '));

            // The default date clause matches today exactly, in step with radioButton_Mosavi being
            // checked below.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + MyDateTime2 + "') ";
            WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='H') ";
            // Keeps only items whose ExpenseCenterId is null or zero. This fixed clause is
            // repeated wherever the where clause is rebuilt, so a change has to be made in every
            // copy.
            WhereSqlDataGrid = " where  (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;

            // Setting Checked raises radioButton_Mosavi_CheckedChanged, which enables that mode's
            // box and button; the controls of the other modes are disabled by hand below.
            radioButton_Mosavi.Checked = true;
            this.maskedEditBox_Kamtar.Enabled = false;
            this.button_Kamtar.Enabled = false;
            this.maskedEditBox_Bishtar.Enabled = false;
            this.button_Bishtar.Enabled = false;
            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mabayn.Enabled = false;
            this.button_Hame.Enabled = false;
            // First load with the default filter, sorted ascending by InvoiceNumber. dv is
            // assigned only after it, so the handlers that go through dv rely on the constructor
            // having run.
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            dv = this.dataGridView1;
            // uiButton1 is usable only when there is a row to pick; every reload in this form
            // repeats this check.
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }


            // These names must exist among the columns generated from FindDTOHavaleh's result; a
            // missing name makes the column indexer return null and the line throw.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره حواله";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ حواله";
            dataGridView1.Columns["AnbarSourceName"].HeaderText = "انبار مبدا";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            // _SortMode is still ' ASC ' here, so this always shows the ascending label on open.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Saved column settings for this user under the 'HavalehList' prefix. An empty list
            // means none were ever saved and selects the first-run branch, which writes them.
            System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> MyMatrix = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "HavalehList");
            if (MyMatrix.Count == 0)
            {
                // First run: the loop starts at 1, so column 0 gets no menu item. The five listed
                // columns get checked items and are saved as visible with width 100. Other columns
                // get unchecked items, but their grid visibility is left as is and nothing is
                // saved for them.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "AnbarSourceName" || t1.Name == "Description"
                        || t1.Name == "UserName")
                    {
                        t1.Checked = true;

                        // The InvoiceNumber item is checked and disabled, so the user cannot
                        // uncheck it from the menu.
                        if (t1.Name == "InvoiceNumber")
                        {
                            t1.Visible = true;
                            t1.Checked = true;
                            t1.Enabled = false;
                        }

                        // Keys are the prefix plus the column Name; for InvoiceDate the key is
                        // 'HavalehListInvoiceDate'.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "HavalehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: each column from index 1 on is hidden first, then shown
                // and sized only when a matching key is found, so a column with no saved entry
                // stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // InvoiceNumber starts checked here, but a saved entry found below still
                    // overrides its check mark and its visibility.
                    if (t1.Name == "InvoiceNumber")
                    {
                        t1.Visible = true;
                        t1.Checked = true;
                        t1.Enabled = false;
                    }

                    // Linear search by key; break keeps the first match if the same key appears
                    // twice.
                    for (int j = 0; j < MyMatrix.Count; j++)
                    {
                        if ("HavalehList" + t1.Name == MyMatrix[j].Name)
                        {
                            t1.Checked = MyMatrix[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = MyMatrix[j].HasShow;
                            // When the saved width differs from the current one, setting it raises
                            // dataGridView1_ColumnWidthChanged, which writes the same width back.
                            dataGridView1.Columns[t1.Name].Width = MyMatrix[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // The menu is attached only after all of its items exist.
            dv.ContextMenuStrip = contextMenuStrip1;


            // The lower grid and its menu are set up only when the first load returned rows;
            // otherwise dataGridView2 gets no ContextMenuStrip until a row is entered.
            if (dv.Rows.Count > 0)
            {
                int myId;
                // The lower grid shows the items of the invoice whose id is the selected row's id
                // plus one: for a row with InvoiceId 40, items of invoice 40 + 1 = 41 are loaded.
                // Edit, delete and uiButton1 use the same pairing.
                myId = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceId"].Value);
                myId = myId + 1;

                // myId is an int, so only digits go into the SQL text. Rows are ordered by
                // AnbarName, then main group, sub group and product name.
                dataGridView2.DataSource = m_InvoiceItemDA.FindHavalehItemDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + myId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView2.Columns["AnbarDestName"].HeaderText = "انبار مقصد";
                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView2.Columns["Few"].HeaderText = "تعداد";
                dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Description"].HeaderText = "توضیح سطری";


                // Cleared first because this block also runs on every row enter; without it the
                // items would pile up.
                contextMenuStrip2.Items.Clear();
                // Same scheme as the upper grid under the 'HavalehListDown' prefix, but the loop
                // starts at 0 and only the eight listed columns get menu items; all other columns
                // are left untouched.
                System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> MyMatrix2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "HavalehListDown");
                if (MyMatrix2.Count == 0)
                {
                    for (int i = 0; i < dataGridView2.ColumnCount; i++)
                    {
                        if (dataGridView2.Columns[i].Name == "AnbarDestName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode"
                            || dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few"
                            || dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Description")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView2.Columns[i].HeaderText;
                            t1.Name = dataGridView2.Columns[i].Name;
                            // ProductName gets a disabled item. In this first-run branch every
                            // listed item ends up checked regardless.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }
                            t1.Checked = true;

                            // Saved as visible with width 100; for Few the key is
                            // 'HavalehListDownFew'.
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + t1.Name, 100);

                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dataGridView2.ColumnCount; i++)
                    {
                        if (dataGridView2.Columns[i].Name == "AnbarDestName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                             || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode"
                             || dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few"
                            || dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Description")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView2.Columns[i].HeaderText;
                            t1.Name = dataGridView2.Columns[i].Name;
                            t1.Checked = false;
                            // Hidden first and shown only when a saved entry says so, as in the
                            // upper grid.
                            dataGridView2.Columns[t1.Name].Visible = false;

                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }

                            for (int j = 0; j < MyMatrix2.Count; j++)
                            {
                                if ("HavalehListDown" + t1.Name == MyMatrix2[j].Name)
                                {
                                    t1.Checked = MyMatrix2[j].HasShow;
                                    dataGridView2.Columns[t1.Name].Visible = MyMatrix2[j].HasShow;
                                    dataGridView2.Columns[t1.Name].Width = MyMatrix2[j].ColWidth;
                                    break;
                                }
                            }

                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
                dataGridView2.ContextMenuStrip = contextMenuStrip2;
            }

            // The label names the column the search box acts on, which matches ColumnSearch's
            // default; focus goes to the start-with box.
            label_SearchValue.Text = "شماره حواله";
            this.textBox_StartWith.Select();
        }

        /// <summary>
        /// Applies read-only mode, restores the saved form bounds, and disables the toolbar buttons
        /// whose rights the user lacks.
        /// </summary>
        private void HavalehAnbarList_Load(object sender, EventArgs e)
        {

            // A database name containing '_' after its first character makes the list read-only.
            // For 'ab_c', IndexOf returns 2 > 0, so new, edit and delete are hidden; an underscore
            // only at index 0 gives 0 and does not count.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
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
                Sayer_toolStripButton.Visible = false;
            }

            int Myleft, MyTop, MyHeight, MyWidth;

            // The four bounds keys written by HavalehAnbarList_FormClosed.
            Myleft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehListFormLeft");
            MyTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehListFormTop");
            MyHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehListFormHeight");
            MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehListFormWidth");

            // Bounds are restored only when both the stored height and width are positive;
            // otherwise the designer's size and position stay.
            if (MyHeight > 0 && MyWidth > 0)
            {
                this.Left = Myleft;
                this.Top = MyTop;
                this.Height = MyHeight;
                this.Width = MyWidth;
            }


            // Each button depends on its own right; SuperVisor enables all four. The click
            // handlers test the same flags again before acting.
            if (!HomePage.CurrentUser_Data.NewHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                New_toolStripButton.Enabled = false;
            }

            if (!HomePage.CurrentUser_Data.EditHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                Edit_toolStripButton.Enabled = false;
            }

            if (!HomePage.CurrentUser_Data.DeleteHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                Delete_toolStripButton.Enabled = false;
            }

            if (!HomePage.CurrentUser_Data.PrintHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                Print_toolStripButton.Enabled = false;
            }

        }

        /// <summary>
        /// Refuses in read-only mode or without the right, then opens the editor modally and
        /// reloads after it closes, so a new record shows under the current filter and sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (!HomePage.CurrentUser_Data.NewHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            Telbelor.WinUI.Forms.HavaleBayneAnabarhaForm HavaleBayneAnabarhaForm1 = new Telbelor.WinUI.Forms.HavaleBayneAnabarhaForm();
            HavaleBayneAnabarhaForm1.ShowDialog();
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }


        /// <summary>
        /// Records whether the double-click hit the header row (RowIndex -1).
        /// dataGridView1_MouseDoubleClick reads the flag for the same double-click, so this handler
        /// has to run before it.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            _TitleClick = false;
        }
        /// <summary>
        /// Opens contextMenuStrip3, with its edit and print entries, for the current row after
        /// checking that the row still exists; a header double-click is ignored through
        /// _TitleClick.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!_TitleClick)
                {
                    int MyId = 0;

                    MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                    InvoiceData MyInvoice_Data = m_InvoiceDA.GetById(MyId);

                    // GetById returned nothing, so the row no longer exists in the database: show
                    // a message, reload with the current filter and sort, and recompute uiButton1.
                    if (MyInvoice_Data == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                        {
                            this.uiButton1.Enabled = true;
                        }
                        else
                        {
                            this.uiButton1.Enabled = false;
                        }

                        return;
                    }
                    else
                    {
                        // e.X and e.Y are relative to dataGridView1 but are passed as form
                        // coordinates, with Y moved down by 100 pixels.
                        contextMenuStrip3.Show(this, e.X, e.Y + 100);
                    }

                }
            }
        }

        /// <summary>
        /// Shared by the toolbar edit button and the edit entry of contextMenuStrip3; both callers
        /// ensure CurrentRow is not null. Loads the row's invoice and the invoice with the next id,
        /// opens HavaleBayneAnabarhaForm with both, and reloads after it closes.
        /// </summary>
        private void MyEdit()
        {
            if (!HomePage.CurrentUser_Data.EditHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int MyId = 0;

            MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
            InvoiceData MyInvoice_Data = m_InvoiceDA.GetById(MyId);

            if (MyInvoice_Data == null)
            {
                MessageBox.Show("حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }

                return;
            }

            // Second invoice of the pair. If either invoice is missing, the editor is not opened.
            InvoiceData MyInvoice_Data2 = m_InvoiceDA.GetById(MyId + 1);

            if (MyInvoice_Data2 == null)
            {
                MessageBox.Show("حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }

                return;
            }

            // ShowDialog blocks until the editor closes, so the reload below sees what it saved.
            Telbelor.WinUI.Forms.HavaleBayneAnabarhaForm HavaleBayneAnabarhaForm1 = new Telbelor.WinUI.Forms.HavaleBayneAnabarhaForm(MyInvoice_Data, MyInvoice_Data2);
            HavaleBayneAnabarhaForm1.ShowDialog();
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// The null check is needed because MyEdit reads CurrentRow directly.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyEdit();
            }
        }

        /// <summary>
        /// Refuses in read-only mode, without a current row, or without the right. Otherwise it
        /// confirms, then deletes the row's id and that id plus one in one call.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {

                if (!HomePage.CurrentUser_Data.DeleteHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }


                int MyId = 0;

                MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                InvoiceData MyInvoice_Data = m_InvoiceDA.GetById(MyId);

                if (MyInvoice_Data == null)
                {
                    MessageBox.Show("حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    return;
                }
                else
                {
                    // Right-to-left confirmation through MsgBox; only OK goes on to delete.
                    if (MsgBox.ShowMessage(0,
                                        " آیا از حذف سطر مربوطه مطمئن هستید ؟",
                                        " ",
                                        "بله",
                                        "خیر",
                                        "",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                        == DialogResult.OK)
                    {
                        // Read again after the dialog, since the row can be removed by someone
                        // else while the confirmation is open.
                        MyInvoice_Data = m_InvoiceDA.GetById(MyId);

                        if (MyInvoice_Data == null)
                        {
                            MessageBox.Show("حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.RowCount > 0)
                            {
                                this.uiButton1.Enabled = true;
                            }
                            else
                            {
                                this.uiButton1.Enabled = false;
                            }

                            return;
                        }
                        else
                        {
                            // Both invoices of the pair go in one call: for a row id of 40, ids 40
                            // and 41 are passed.
                            m_InvoiceDA.DeleteHavaleh(MyId, MyId + 1);

                            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
                }



            }
        }

        /// <summary>
        /// Opens the general print form without passing an invoice; printing a single row goes
        /// through contextMenuStrip3.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            Telbelor.WinUI.Forms.AdvancedPrintForm.HavalehAdvancedPrintForm EsnadJamePrint = new Telbelor.WinUI.Forms.AdvancedPrintForm.HavalehAdvancedPrintForm();
            EsnadJamePrint.ShowDialog();
        }

        /// <summary>
        /// Every header click flips the direction, even when it moves to another column. If the
        /// grid is sorted ascending by InvoiceNumber, clicking InvoiceDate sorts by InvoiceDate
        /// descending. The clicked column also becomes the search column shown in the label.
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
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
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
        /// Reloads the lower grid for the entered row's id plus one, then sets its headers and
        /// rebuilds its column menu. This copies the constructor's lower-grid block, so a change to
        /// one has to be mirrored in the other.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes are skipped.
            if (e.RowIndex >= 0)
            {
                int myId;
                myId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                myId = myId + 1;

                dataGridView2.DataSource = m_InvoiceItemDA.FindHavalehItemDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + myId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView2.Columns["AnbarDestName"].HeaderText = "انبار مقصد";
                dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView2.Columns["Few"].HeaderText = "تعداد";
                dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                dataGridView2.Columns["Description"].HeaderText = "توضیح سطری";

                contextMenuStrip2.Items.Clear();
                System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> MyMatrix2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "HavalehListDown");
                if (MyMatrix2.Count == 0)
                {
                    for (int i = 0; i < dataGridView2.ColumnCount; i++)
                    {
                        if (dataGridView2.Columns[i].Name == "AnbarDestName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode"
                            || dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few"
                            || dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Description")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView2.Columns[i].HeaderText;
                            t1.Name = dataGridView2.Columns[i].Name;
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }
                            t1.Checked = true;

                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + t1.Name, 100);

                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dataGridView2.ColumnCount; i++)
                    {
                        if (dataGridView2.Columns[i].Name == "AnbarDestName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                             || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode"
                             || dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few"
                            || dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Description")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView2.Columns[i].HeaderText;
                            t1.Name = dataGridView2.Columns[i].Name;
                            t1.Checked = false;
                            dataGridView2.Columns[t1.Name].Visible = false;

                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }

                            for (int j = 0; j < MyMatrix2.Count; j++)
                            {
                                if ("HavalehListDown" + t1.Name == MyMatrix2[j].Name)
                                {
                                    t1.Checked = MyMatrix2[j].HasShow;
                                    dataGridView2.Columns[t1.Name].Visible = MyMatrix2[j].HasShow;
                                    dataGridView2.Columns[t1.Name].Width = MyMatrix2[j].ColWidth;
                                    break;
                                }
                            }

                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
                dataGridView2.ContextMenuStrip = contextMenuStrip2;
            }
        }

        /// <summary>
        /// Shows the value in column index 2 as a Shamsi date, so the column at that position has
        /// to hold a date. Reordering the grid's columns moves this conversion onto another column.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Saves the new width under 'HavalehList' plus the column name on every change, including
        /// changes made by code while saved widths are restored.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Column index 5 is passed through FixedMyNumber as text; e.Value.ToString() needs a
        /// non-null cell value.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Widths are saved only once settings for the lower grid exist. The first-run branch
        /// writes them, so until a row has been entered, resizing stores nothing.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> MyMatrix = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "HavalehListDown");
            if (MyMatrix.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Toggles the grid column named by the clicked item, then saves its visibility and width
        /// under 'HavalehList' plus that name. CheckOnClick flips the item's check mark by itself,
        /// so the mark follows Visible only when both start in agreement. Items for columns outside
        /// these five cases only flip their mark, yet the column's unchanged visibility and width
        /// are still saved.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "InvoiceNumber":
                    dv.Columns["InvoiceNumber"].Visible = !dv.Columns["InvoiceNumber"].Visible;
                    break;
                case "InvoiceDate":
                    dv.Columns["InvoiceDate"].Visible = !dv.Columns["InvoiceDate"].Visible;
                    break;
                case "AnbarSourceName":
                    dv.Columns["AnbarSourceName"].Visible = !dv.Columns["AnbarSourceName"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;

            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "HavalehList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Same pattern as contextMenuStrip1_ItemClicked for the lower grid, under the
        /// 'HavalehListDown' prefix; each of the eight menu items has its own case.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "AnbarDestName":
                    dataGridView2.Columns["AnbarDestName"].Visible = !dataGridView2.Columns["AnbarDestName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView2.Columns["UOMName"].Visible = !dataGridView2.Columns["UOMName"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;



            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Keeps keyboard focus in the start-with box while the column menu is open.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The splitter is set back to 291 pixels on every resize, which overrides both the
        /// designer's 305 and any position the user dragged.
        /// </summary>
        private void HavalehAnbarList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Writes the bounds that HavalehAnbarList_Load reads back on the next open.
        /// </summary>
        private void HavalehAnbarList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehListFormWidth", this.Width);
        }

        /// <summary>
        /// Selecting the start-with option drops any contains conditions by rebuilding the where
        /// clause from its parts. It then reloads and moves to the first row whose search column
        /// starts with the box text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {

                // The date clause is kept only when one is set; button_Hame_Click leaves it empty.
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where   (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where  (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid;
                }

                dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }

                String m_Search = textBox_StartWith.Text.Trim();

                // Length is tested before trimming, so a box holding only spaces searches with an
                // empty string. Every value starts with an empty string, so row 0 is selected.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int rows = 0; rows < dv.RowCount; rows++)
                    {
                        // The typed text is passed through SafeFarsiStr before the comparison; the
                        // cell value is compared through its ToString().
                        if (dv.Rows[rows].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(m_Search)))
                        {
                            // Setting CurrentCell on another row raises dataGridView1_RowEnter,
                            // which reloads the lower grid for the row found.
                            dv.CurrentCell = dv.Rows[rows].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = rows;

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans top to bottom on every keystroke and selects the first row whose ColumnSearch
        /// value starts with the trimmed text. An empty box matches row 0; when nothing matches,
        /// the selection stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int rows = 0; rows < dataGridView1.RowCount; rows++)
            {
                if (dataGridView1.Rows[rows].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[rows].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = rows;
                    break;
                }
            }

        }

        /// <summary>
        /// Appends a LIKE condition on ColumnSearch and reloads. Conditions accumulate: searching
        /// 'ab' and then 'cd' keeps only rows containing both, until a date button or the
        /// start-with option rebuilds the clause. Single quotes are doubled after SafeFarsiStr, so
        /// the text stays inside the SQL string literal.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = WhereSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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

        /// <summary>
        /// Each date-mode radio enables only its own box and button. The radios share uiGroupBox1,
        /// so the one losing its check disables its controls through its own handler.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            this.button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            this.maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            this.button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This mode has only a button and no date box.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Exact match on the converted date. The clause is rebuilt from its parts, so any contains
        /// conditions are dropped.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            DateTime cc;
            cc = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text);
            string MyDateTime, MyDateTime2;
            MyDateTime = cc.ToString();
            MyDateTime2 = MyDateTime.Substring(0, MyDateTime.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + MyDateTime2 + "') ";
            WhereSqlDataGrid = " where   (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND  " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Keeps only rows whose InvoiceDate is strictly before the entered date.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime cc;
            cc = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Kamtar.Text);
            string MyDateTime, MyDateTime2;
            MyDateTime = cc.ToString();
            MyDateTime2 = MyDateTime.Substring(0, MyDateTime.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate<'" + MyDateTime2 + "') ";
            WhereSqlDataGrid = " where   (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Keeps only rows whose InvoiceDate is strictly after the entered date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime cc;
            cc = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Bishtar.Text);
            string MyDateTime, MyDateTime2;
            MyDateTime = cc.ToString();
            MyDateTime2 = MyDateTime.Substring(0, MyDateTime.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>'" + MyDateTime2 + "') ";
            WhereSqlDataGrid = " where  (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Inclusive range from the first box to the second. When the first date is later than the
        /// second, no row satisfies both conditions and the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime cc;
            cc = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text);
            string MyDateTime, MyDateTime2;
            MyDateTime = cc.ToString();
            MyDateTime2 = MyDateTime.Substring(0, MyDateTime.IndexOf(' '));

            DateTime cc2;
            cc2 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text);
            string MyDateTime3, MyDateTime4;
            MyDateTime3 = cc2.ToString();
            MyDateTime4 = MyDateTime3.Substring(0, MyDateTime3.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>='" + MyDateTime2 + "')  AND ( dbo.Invoice.InvoiceDate<='" + MyDateTime4 + "') ";
            WhereSqlDataGrid = " where   (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Removes the date clause, so every type 'H' row that passes the expense-center rule is
        /// listed.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where  (dbo.InvoiceItem.ExpenseCenterId IS NULL OR dbo.InvoiceItem.ExpenseCenterId = 0) AND " + WhereInvoiceTypeSqlDataGrid;
            dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Edit entry of contextMenuStrip3; it needs a current row before calling MyEdit.
        /// </summary>
        private void اصلاححوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyEdit();
            }
        }

        /// <summary>
        /// Print entry of contextMenuStrip3: checks the right, re-reads the row, and passes that
        /// invoice to HavalehAdvancedPrintForm. Only the row's own id is read here, not the id plus
        /// one.
        /// </summary>
        private void چاپحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintHavaleh && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                int MyId = 0;

                MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                InvoiceData MyInvoice_Data = m_InvoiceDA.GetById(MyId);

                if (MyInvoice_Data == null)
                {
                    MessageBox.Show("حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindDTOHavaleh(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        this.uiButton1.Enabled = true;
                    }
                    else
                    {
                        this.uiButton1.Enabled = false;
                    }

                    return;
                }

                Telbelor.WinUI.Forms.AdvancedPrintForm.HavalehAdvancedPrintForm EsnadJamePrint = new Telbelor.WinUI.Forms.AdvancedPrintForm.HavalehAdvancedPrintForm(MyInvoice_Data);
                EsnadJamePrint.ShowDialog();
            }
        }

        /// <summary>
        /// With the mask '0000/00/00', the text has 10 characters only when it is complete. A
        /// shorter text, or one that ShamsiDateIsTrue rejects, cancels validation and keeps focus
        /// in the box.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mosavi.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as maskedEditBox_Mosavi_Validating.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Kamtar.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as maskedEditBox_Mosavi_Validating.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Bishtar.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks, for the start of the inclusive range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// Same two checks, for the end of the inclusive range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                this.maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Stores the invoice whose id is one above the current row's in MyDestInvoice_Data. With
        /// no current row, the field keeps its earlier value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int MyId;
                MyId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                MyDestInvoice_Data = m_InvoiceDA.GetById(MyId + 1);
            }
        }

        /// <summary>
        /// Disposing components also disposes the three context menus, which were created in that
        /// container; the base form is disposed after.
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
        /// Designer layout: creates the date-range group with its radio buttons, masked boxes and
        /// buttons, and the three context menus. It wires their events and the form's Load,
        /// FormClosed and Resize handlers, and only resizes or hooks up the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اصلاححوالهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپحوالهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 460);
            this.panel1.Size = new System.Drawing.Size(1016, 52);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1016, 401);
            this.splitContainer1.SplitterDistance = 305;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(694, 365);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(702, 397);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ";
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(184, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(172, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(180, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(190, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(50, 20);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(173, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(67, 20);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلاححوالهToolStripMenuItem,
            this.چاپحوالهToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(153, 70);
            // 
            // اصلاححوالهToolStripMenuItem
            // 
            this.اصلاححوالهToolStripMenuItem.Name = "اصلاححوالهToolStripMenuItem";
            this.اصلاححوالهToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.اصلاححوالهToolStripMenuItem.Text = "اصلاح حواله";
            this.اصلاححوالهToolStripMenuItem.Click += new System.EventHandler(this.اصلاححوالهToolStripMenuItem_Click);
            // 
            // چاپحوالهToolStripMenuItem
            // 
            this.چاپحوالهToolStripMenuItem.Name = "چاپحوالهToolStripMenuItem";
            this.چاپحوالهToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.چاپحوالهToolStripMenuItem.Text = "چاپ حواله";
            this.چاپحوالهToolStripMenuItem.Click += new System.EventHandler(this.چاپحوالهToolStripMenuItem_Click);
            // 
            // HavalehAnbarList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 534);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "HavalehAnbarList";
            this.Text = "حواله بین انبارها";
            this.Load += new System.EventHandler(this.HavalehAnbarList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HavalehAnbarList_FormClosed);
            this.Resize += new System.EventHandler(this.HavalehAnbarList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
