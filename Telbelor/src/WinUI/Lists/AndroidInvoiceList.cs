/*
 * Loads invoice header rows from m_AndroidInvoiceDA into dataGridView1 and the item rows of the
 * current header into dataGridView2. Each filter control rewrites one SQL fragment (type, date,
 * customer, VisitorId), joins the fragments into WhereSqlDataGrid, and reloads the grid with an
 * ORDER BY on ColumnSearch and _SortMode. ColumnSearch is also the column that the prefix jump and
 * the contains search look in, so clicking a header changes both sorting and searching. Column
 * visibility and widths of both grids, and the form's bounds, are read from and written to
 * per-user settings through m_SetupNetDA. Delete and print first check the current user's rights.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    public partial class AndroidInvoiceList : BaseList1
    {   
        #region *** روال سازنده ***
        /// <summary>
        /// Set only by uiButton1_Click from the hidden InvoiceId cell of the current row. The
        /// constructor does not initialise it, so it stays 0 until that button is used.
        /// </summary>
        public int _InvoiceId;
        /// <summary>
        /// Passed in by the caller. 'F', 'Y' and 'P' are the only values that fill comboBox1 and
        /// pick a type filter; any other char still gets an equality filter on that letter, but
        /// comboBox1 stays empty.
        /// </summary>
        private char _InvoiceType;
        /// <summary>
        /// When true, panel1 is hidden and uiButton1 is never enabled; every reload skips the
        /// row-count check that would enable it.
        /// </summary>
        private bool _Standalone;
        /// <summary>
        /// Kept with a space on each side so it can be appended straight after the column name in
        /// the ORDER BY text, e.g. "Order by AndroidInvoiceId ASC ".
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Grid column name used both as the ORDER BY column and as the column that
        /// textBox_StartWith and button_Biyab search in; a header click replaces it.
        /// </summary>
        private string ColumnSearch = "AndroidInvoiceId";
        /// <summary>
        /// Full WHERE clause reused by every reload, by delete and by print. The filter handlers
        /// rebuild it from the four fragments below; button_Biyab replaces it with a text search
        /// plus those fragments.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Always holds a condition after the constructor, so the built clause always starts with
        /// the type test.
        /// </summary>
        private string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Empty string means no date limit. Handlers test for "" to decide whether to put " AND "
        /// between the type and date fragments, so it must be set to "" (not a space) when cleared.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Either empty, a single space, or text that begins with " AND ", so it can be appended
        /// after any other fragment without adding its own joiner.
        /// </summary>
        private string WhereCustomerSqlDataGrid = "";
        /// <summary>
        /// Same shape as the customer fragment but tests VisitorId; empty, a space, or text
        /// starting with " AND ".
        /// </summary>
        private string WhereVasetehSqlDataGrid = "";
        /// <summary>
        /// Shared scratch item; each loop that builds a context menu assigns a new instance before
        /// configuring and adding it.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        AndroidInvoiceDA m_AndroidInvoiceDA;
        AndroidInvoiceItemDA m_AndroidInvoiceItemDA;
        CustomerDA m_CustomerDA;
        MyPcDefaultDA m_MyPcDefaultDA;
   
        /// <summary>
        /// Builds the whole initial state in a fixed order: type choices and type filter, today's
        /// date filter, customer and VisitorId lists, the first query, column headers, the column
        /// menu from saved settings, the detail grid for the first row, and the focus of the search
        /// box.
        /// </summary>
        public AndroidInvoiceList(char InvoiceType, bool Standalone)
        {
            InitializeComponent();
 
            // These must exist before any line below, because date conversion, customer lists and
            // the first query all use them.
            m_SetupNetDA = new SetupNetDA();
            m_AndroidInvoiceDA = new AndroidInvoiceDA();
            m_AndroidInvoiceItemDA = new AndroidInvoiceItemDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            this.Text = "فاكتورها";
            tabControl1.TabPages[0].Text = "ليست فاكتورها";

            _InvoiceType = InvoiceType;
            _Standalone = Standalone;

            // Fills the type choices for the given type. 'F' gets three entries whose positions 0,
            // 1 and 2 are mapped to 'F', 'P' and both in comboBox1_SelectionChangeCommitted, so
            // their order must not change.
            switch (_InvoiceType)
            {
                case 'F':
                    comboBox1.Items.Add("فاکتور فروش");
                    comboBox1.Items.Add("پیش فاکتور");
                    comboBox1.Items.Add("همه");
                    break;
                case 'Y':
                    comboBox1.Items.Add("فاکتور برگشت از فروش");
                    break;
                case 'P':
                    comboBox1.Items.Add("پیش فاکتور");
                    break;
            }

            // The char is concatenated into the literal, e.g. 'F' gives " (
            // dbo.AndroidInvoice.InvoiceType='F') ".
            WhereInvoiceTypeSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceType='" + _InvoiceType + "') ";

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires
            // only on user choice, so the type fragment above has to be set by hand to match index
            // 0.
            comboBox1.SelectedIndex = 0;

            // With type 'F', a _Kit text containing "PakhsheSard" but not "PakhsheGarm" makes the
            // second entry the default, and the type fragment is switched to 'P' to match it.
            if (_InvoiceType == 'F')
            {
                if ((SplashForm._Kit.IndexOf("PakhsheSard") >= 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
                {
                    comboBox1.SelectedIndex = 1;
                    WhereInvoiceTypeSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceType='P') ";
                }
            }

            // All five date boxes start at today's date as returned by MiladiToShamsi, which gives
            // the masked boxes a value that passes their length check.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // Today's date is converted back through ShamsiToMiladi and formatted with the
            // invariant culture, so the digits do not depend on the user's locale.
            string k = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            // Keeps the text before the first space, the date part of the converted value's text.
            // For example "20240320 00:00:00" becomes "20240320", whatever the current culture.
            // If the text has no space, IndexOf returns -1 and Substring throws.
            string j = k.Substring(0, k.IndexOf(' '));

            // The first load therefore shows only invoices dated today, matching the equality
            // radio button that is checked below.
            WhereInvoiceDateSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceDate='" + j + "') ";

            // In standalone mode the bottom panel and uiButton1 are switched off before the grid
            // is filled, so later row-count checks never turn the button back on.
            if (_Standalone)
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // The first DataSet instance is replaced straight away by the one FindAllCustomer
            // returns.
            DataSet ds = new DataSet();

            // The customer combo lists every customer row; its SelectedValue is the CustomerId
            // later used in the customer fragment.
            ds = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";

            ds = new DataSet();

            // The second combo lists only customers whose Vaseteh column is 1; its CustomerId is
            // matched against dbo.AndroidInvoice.VisitorId.
            ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh = 1)");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            ds = null;


            // The customer and VisitorId fragments are still empty here, so the clause is just
            // type AND date.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND "
                + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            // Both combos stay disabled until their check boxes are ticked; their handlers enable
            // them.
            comboBox_Customer.Enabled = false;
            comboBox_Vaseteh.Enabled = false;
            
            // Checking this radio raises its CheckedChanged handler, which enables the equality
            // date box and button. The other radios were never checked, so their handlers do not
            // run and their controls are disabled by hand below.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // First load of the header grid; the same expression is rebuilt after every filter,
            // sort or delete.
            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // uiButton1 is only useful when there is a row to pick, so it follows the row count;
            // in standalone mode it stays disabled.
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            // InvoiceId stays hidden but remains the key read by row entry, delete and uiButton1.
            // The column names below must match what FindDTO returns, or the indexer throws.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["AndroidInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["VisitorName"].HeaderText = "نام بازاریاب";
            dataGridView1.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["TotalRow"].HeaderText = "تعداد ردیف";
            dataGridView1.Columns["NahveyehPardakht"].HeaderText = "نحوه پرداخت";

            // The sort label mirrors _SortMode, which is " ASC " on first load.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            label_SearchValue.Text = "شماره فاكتور";

            // Saved column settings for this user, keyed by "ColAndroidInvoiceList" plus the
            // column name. An empty list means nothing is saved yet, so defaults are written;
            // otherwise the saved values are applied.
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList");
            if (iList.Count == 0)
            {
                // Both branches start at index 1, so the grid's first column never gets a menu
                // item.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The type and number columns are always shown and their menu items are
                    // disabled, so the user cannot hide them.
                    if ((t1.Name == "InvoiceType") || (t1.Name == "AndroidInvoiceId"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + t1.Name, true);
                    }
                    // Listed columns start checked and are saved as shown with a width of 100. The
                    // width is only written to settings here; the grid's widths are not changed in
                    // this run.
                    if ((t1.Name == "CustomerName") || (t1.Name == "AndroidInvoiceId") ||
                        (t1.Name == "VisitorName") || (t1.Name == "InvoiceType") || (t1.Name == "InvoiceDate") ||
                        (t1.Name == "TotalPrice") || (t1.Name == "TotalProduct") || (t1.Name == "Description") ||
                        (t1.Name == "TimeUser") || (t1.Name == "TotalRow") || (t1.Name == "NahveyehPardakht")
                        )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With saved settings, every column is first unchecked and hidden, then the two
                // fixed columns are forced back on, and finally a matching saved entry, if any,
                // sets check state, visibility and width. A column with no saved entry stays
                // hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if ((t1.Name == "InvoiceType") || (t1.Name == "AndroidInvoiceId"))
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + t1.Name, true);
                    }
                    // The saved entry is applied after the forced values, so a saved HasShow of
                    // false can still hide a fixed column.
                    for (int m = 0; m < iList.Count; m++)
                    {
                        if ("ColAndroidInvoiceList" + t1.Name == iList[m].Name)
                        {
                            t1.Checked = iList[m].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = iList[m].HasShow;
                            dataGridView1.Columns[t1.Name].Width = iList[m].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the header grid opens the column menu built above.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            #region *** نمایش اطلاعات سطر اول جدول در جزييات فاكتور انتخابی ***

            // Fills the detail grid for the first header row; with no header rows, -1 is passed so
            // the detail grid is reloaded with a query for InvoiceId -1.
            if (dataGridView1.Rows.Count > 0)
            {
                int n = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceId"].Value);

                RefreshDataGridViewDown(n);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            #endregion

            label_SearchValue.Text = "شماره فاكتور";
            // The per-machine setting, looked up by the trimmed lower-case host name, decides
            // which search box gets focus. SendKeys then sends a Left key press to the focused
            // control.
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
        #endregion

        #region *** روال های سفارشی ***

        /// <summary>
        /// Columns 5, 7 and 8 are matched by position in the detail grid, not by name, so a change
        /// in the column order returned by FindDTO changes which values pass through FixedMyNumber.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal; e.g. a'b
        /// becomes a''b. Null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            if (text == null)
            {
                return text;
            }
            return text.Replace("'", "''");
        }

        /// <summary>
        /// Reloads the detail grid for one InvoiceId and rebuilds its column menu each time,
        /// because the grid's columns are recreated on every rebind. Callers pass -1 when the
        /// header grid is empty.
        /// </summary>
        void RefreshDataGridViewDown(int codGrid)
        {
            // Items are ordered by Anbar name, then main group, sub group and product name.
            dataGridView2.DataSource = m_AndroidInvoiceItemDA.FindDTO(" WHERE     (dbo.AndroidInvoiceItem.InvoiceId = " + codGrid
                + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ," +
                "dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            // Cleared first so repeated calls, one per row entry, do not pile up duplicate menu
            // items.
            contextMenuStrip2.Items.Clear();
            // Saved settings for the detail grid use the "AndroidInvoiceListDown" prefix. With
            // none saved, every listed column is checked and saved as shown with width 100.
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown");
            if (iList.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few") ||
                        (dataGridView2.Columns[i].Name == "UOMName") ||
                        (dataGridView2.Columns[i].Name == "Price") ||
                        (dataGridView2.Columns[i].Name == "TotalPrice") ||
                        (dataGridView2.Columns[i].Name == "Description")
                        )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        // ProductName's item is disabled, so it cannot be hidden from the menu;
                        // every listed column then gets checked and saved as shown.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + t1.Name, true);
                        }

                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + t1.Name, 100);

                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                            (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                            (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                            (dataGridView2.Columns[i].Name == "ProductCode") ||
                            (dataGridView2.Columns[i].Name == "ProductName") ||
                            (dataGridView2.Columns[i].Name == "Few") ||
                            (dataGridView2.Columns[i].Name == "UOMName") ||
                            (dataGridView2.Columns[i].Name == "Price") ||
                            (dataGridView2.Columns[i].Name == "TotalPrice") ||
                            (dataGridView2.Columns[i].Name == "Description")
                            )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            else
            {
                // With saved settings, each listed column is first hidden and unchecked,
                // ProductName is forced back on, and a matching saved entry then sets visibility,
                // check state and width. Columns without an entry stay hidden.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few") ||
                        (dataGridView2.Columns[i].Name == "UOMName") ||
                        (dataGridView2.Columns[i].Name == "Price") ||
                        (dataGridView2.Columns[i].Name == "TotalPrice") ||
                        (dataGridView2.Columns[i].Name == "Description")
                        )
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
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + t1.Name, true);
                        }
                        // The saved entry is applied after the forced ProductName values, so a
                        // saved HasShow of false still hides it.
                        for (int j = 0; j < iList.Count; j++)
                        {
                            if ("AndroidInvoiceListDown" + t1.Name == iList[j].Name)
                            {
                                t1.Checked = iList[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = iList[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = iList[j].ColWidth;
                                break;
                            }
                        }
                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                            (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                            (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                            (dataGridView2.Columns[i].Name == "ProductCode") ||
                            (dataGridView2.Columns[i].Name == "ProductName") ||
                            (dataGridView2.Columns[i].Name == "Few") ||
                            (dataGridView2.Columns[i].Name == "UOMName") ||
                            (dataGridView2.Columns[i].Name == "Price") ||
                            (dataGridView2.Columns[i].Name == "TotalPrice") ||
                            (dataGridView2.Columns[i].Name == "Description")
                            )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            // The rebuilt menu is attached again after each refresh.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        #endregion

        #region *** سایر روال ها ***
        /// <summary>
        /// Restores the saved position and size, then hides the base toolbar buttons and separators
        /// this list does not use.
        /// </summary>
        private void AndroidInvoiceList_Load(object sender, EventArgs e)
        {
            #region *** Location Form ***
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListWidth");

            // Bounds are applied only when both saved height and width are above zero; otherwise
            // the designer's size and the default position are kept.
            if ((_Height > 0) && (_Width > 0))
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // New, Edit and Sayer are both hidden and disabled, so they cannot be reached by
            // shortcut either.
            New_toolStripButton.Visible = false;
            New_toolStripButton.Enabled = false;
            Edit_toolStripButton.Visible = false;
            Edit_toolStripButton.Enabled = false;
            Sayer_toolStripButton.Visible = false;
            Sayer_toolStripButton.Enabled = false;

            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            #endregion
        }

        /// <summary>
        /// Saves the form's left, top, height and width under the same keys that
        /// AndroidInvoiceList_Load reads.
        /// </summary>
        private void AndroidInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region *** Location Form ***

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListWidth", this.Width);

            #endregion
        }

        /// <summary>
        /// Deletes the invoice of the current header row after a rights check and a confirmation,
        /// then reloads the header grid with the current WHERE clause.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Users lacking DeleteInvoice are stopped unless they are SuperVisor; the method
                // returns without any message.
                if ((!HomePage.CurrentUser_Data.DeleteInvoice) && (!HomePage.CurrentUser_Data.SuperVisor))
                {
                    return;
                }
                // This local variable hides the public _InvoiceId field, so deleting does not
                // change the field.
                int _InvoiceId = 0;
                _InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                // Deletion happens only when the dialog returns OK; any other result leaves the
                // data untouched.
                if (MsgBox.ShowMessage(0, " آیا از حذف فاکتور مربوطه مطمئن هستید ؟", " ", "بله",
                       "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question,
                       System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign |
                       System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    m_AndroidInvoiceDA.Delete(_InvoiceId);

                    dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (!_Standalone)
                    {
                        if (dataGridView1.RowCount > 0)
                        {
                            this.uiButton1.Enabled = true;
                        }
                        else
                        {
                            this.uiButton1.Enabled = false;
                        }
                    }
                    // When the last matching row is gone, the detail grid is reloaded with -1 so
                    // it no longer shows items of the deleted invoice.
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Prints every invoice that matches the current WhereSqlDataGrid, not only the selected
        /// row, after checking PrintInvoice or SuperVisor.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if ((!HomePage.CurrentUser_Data.PrintInvoice) && (!HomePage.CurrentUser_Data.SuperVisor))
            {
                return;
            }
            // With no rows a message box is shown instead of opening the print form.
            if (dataGridView1.Rows.Count > 0)
            {
                AndroidInvoiceMivitra_DataSet _AndroidInvoiceMivitra_DataSet = m_AndroidInvoiceDA.GetAndroidInvoiceListForPrint(WhereSqlDataGrid);

                AndroidInvoiceAdvancedPrintForm _AndroidInvoicePrintForm = new AndroidInvoiceAdvancedPrintForm(_AndroidInvoiceMivitra_DataSet);
               _AndroidInvoicePrintForm.ShowDialog();
            }
            else
            {
                MessageBox.Show("اطلاعاتی برای نمایش وجود ندارد");
            }
        }

        /// <summary>
        /// Keeps the detail grid in step with the header grid: each entered row reloads the items
        /// of its InvoiceId. Negative row indexes are skipped.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            #region *** نمایش اطلاعات در جزييات فاكتور انتخابی ***

            if (e.RowIndex >= 0)
            {
                int _InvoiceId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceId"].Value);

                RefreshDataGridViewDown(_InvoiceId);
            }
            #endregion
        }

        /// <summary>
        /// Column 5 is converted with Convert.ToDateTime and then MiladiToShamsi; columns 7 and 8
        /// go through FixedMyNumber. Like the detail grid, these are positional indexes.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Every header click flips the sort direction, even when a different column is clicked;
        /// e.g. after ASC on AndroidInvoiceId, clicking CustomerName sorts CustomerName DESC.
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
            // The clicked column also becomes the search column for the prefix jump and the
            // contains search, and the search label shows its header text.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus returns to the prefix box so typing continues to search the newly chosen
            // column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The splitter is pinned at 291 pixels whenever the form is resized, so the filter panel
        /// keeps its width.
        /// </summary>
        private void AndroidInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Radio buttons in one group box raise CheckedChanged both when checked and when
        /// unchecked, so each handler enables its own date box and button and the previous choice's
        /// controls get disabled.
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
        /// The show-all choice has only a button; it has no date box.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The mask 0000/00/00 makes a full date 10 characters long (4 + 1 + 2 + 1 + 2); shorter
        /// text or a date rejected by ShamsiDateIsTrue cancels validation, which keeps focus in the
        /// box.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Filters on InvoiceDate equal to the typed date. The date is turned into yyyyMMdd text
        /// the same way as in the constructor, and all four fragments are joined again before
        /// reloading.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string k = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string j = k.Substring(0, k.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceDate='" + j + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            // When nothing matches, the detail grid is reloaded with -1.
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Strictly before the typed date: the typed day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string k = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string j = k.Substring(0, k.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceDate<'" + j + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Strictly after the typed date: the typed day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string k = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string j = k.Substring(0, k.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceDate>'" + j + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Both bounds are inclusive. If the first date is later than the second, the two
        /// conditions cannot both hold and no rows are returned.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string k = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string j = k.Substring(0, k.IndexOf(' '));

            string k1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string j1 = k1.Substring(0, k1.IndexOf(' '));

            // E.g. bounds that convert to 20240101 and 20240131 give InvoiceDate>='20240101' AND
            // InvoiceDate<='20240131', each in its own parentheses.
            WhereInvoiceDateSqlDataGrid = " ( dbo.AndroidInvoice.InvoiceDate>='" + j + "') "
                + " AND ( dbo.AndroidInvoice.InvoiceDate<='" + j1 + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Clears the date fragment to "" so every other handler leaves out the " AND " that would
        /// join it.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";

            // No " AND " after the type fragment here; the customer and VisitorId fragments bring
            // their own.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// The combo is disabled until its check box is ticked, so this runs only while the
        /// customer filter is on. The chosen CustomerId becomes the customer fragment.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                WhereCustomerSqlDataGrid = " AND (dbo.AndroidInvoice.CustomerId ="
                    + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                // The " AND " before the date fragment is added only when a date limit exists, so
                // an empty date fragment does not leave a dangling AND.
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
                }

                dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        this.uiButton1.Enabled = true;
                    }
                    else
                    {
                        this.uiButton1.Enabled = false;
                    }
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// Enables the combo with the check box. Ticking uses the combo's current CustomerId, or a
        /// single space when it has none; unticking sets a single space, which drops the filter.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_Customer.Checked;

            if (checkBox_Customer.Checked == true)
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND (dbo.AndroidInvoice.CustomerId ="
                        + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    WhereCustomerSqlDataGrid = " ";
                }
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }

            // The header grid is reloaded whether the box was ticked or unticked.
            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Maps the chosen entry to a type fragment. For 'F', index 0 is 'F', 1 is 'P' and 2
        /// accepts both; 'Y' and 'P' have a single entry and always map to their own type.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_InvoiceType == 'F')
            {
                switch (comboBox1.SelectedIndex)
                {
                    case 0:
                        WhereInvoiceTypeSqlDataGrid = " (dbo.AndroidInvoice.InvoiceType='F')  ";
                        break;
                    case 1:
                        WhereInvoiceTypeSqlDataGrid = " (dbo.AndroidInvoice.InvoiceType='P') ";
                        break;
                    case 2:
                        WhereInvoiceTypeSqlDataGrid = "((dbo.AndroidInvoice.InvoiceType='F') OR " +
                            " (dbo.AndroidInvoice.InvoiceType='P') )";
                        break;
                    default:
                        break;
                }
            }
            else if (_InvoiceType == 'Y')
            {
                WhereInvoiceTypeSqlDataGrid = " (dbo.AndroidInvoice.InvoiceType='Y') ";
            }
            if (_InvoiceType == 'P')
            {
                WhereInvoiceTypeSqlDataGrid = " (dbo.AndroidInvoice.InvoiceType='P') ";
            }

            // Same joining rule as the other filters: " AND " before the date fragment only when
            // one exists.
            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Every width change of a header column is saved under its "ColAndroidInvoiceList" key
        /// right away.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + e.Column.Name,
                            dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// CheckOnClick has already toggled the menu item, and the switch toggles the matching
        /// column. The new visibility and the current width are then saved for the clicked column.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "AndroidInvoiceId":
                    dataGridView1.Columns["AndroidInvoiceId"].Visible = !dataGridView1.Columns["AndroidInvoiceId"].Visible;
                    break;
                case "VisitorName":
                    dataGridView1.Columns["VisitorName"].Visible = !dataGridView1.Columns["VisitorName"].Visible;
                    break;
                case "InvoiceType":
                    dataGridView1.Columns["InvoiceType"].Visible = !dataGridView1.Columns["InvoiceType"].Visible;
                    break;
                case "InvoiceDate":
                    dataGridView1.Columns["InvoiceDate"].Visible = !dataGridView1.Columns["InvoiceDate"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView1.Columns["TotalPrice"].Visible = !dataGridView1.Columns["TotalPrice"].Visible;
                    break;
                case "TotalProduct":
                    dataGridView1.Columns["TotalProduct"].Visible = !dataGridView1.Columns["TotalProduct"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "TimeUser":
                    dataGridView1.Columns["TimeUser"].Visible = !dataGridView1.Columns["TimeUser"].Visible;
                    break;
                case "TotalRow":
                    dataGridView1.Columns["TotalRow"].Visible = !dataGridView1.Columns["TotalRow"].Visible;
                    break;
                case "NahveyehPardakht":
                     dataGridView1.Columns["NahveyehPardakht"].Visible = !dataGridView1.Columns["NahveyehPardakht"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidInvoiceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// The handler also runs when the radio is unchecked, so the reload happens only when it
        /// becomes checked. It reloads with the current WHERE clause and repeats the prefix jump
        /// with the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        this.uiButton1.Enabled = true;
                    }
                    else
                    {
                        this.uiButton1.Enabled = false;
                    }
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                // Without typed text there is nothing to look for, so the current row is left
                // where the rebind put it.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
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

        /// <summary>
        /// Moves to the first row, in current sort order, whose cell in ColumnSearch starts with
        /// the trimmed text passed through SafeFarsiStr. Empty text matches the first row, since
        /// every string starts with "". No rows are filtered out.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs a contains search on the search column against the server. Empty text does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // CustomerName, VisitorName and Description are matched on the table columns shown
                // here; any other search column name is used directly as the column in the LIKE
                // test.
                if (ColumnSearch == "CustomerName")
                {
                    // The text goes through SafeFarsiStr and then EscapeSqlText before it is
                    // placed between the % signs, so a typed quote is doubled.
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Customer.FullName  Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                }
                else if (ColumnSearch == "VisitorName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (  Customer_1.FullName  Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                }
                else if (ColumnSearch == "Description")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.AndroidInvoice.Description  Like '%"
                        + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";

                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }

                if (WhereInvoiceTypeSqlDataGrid != "")
                {
                    // WhereSqlDataGrid is replaced by the text search plus the type, date,
                    // customer and seller fragments. Later refreshes that reuse it (sort, delete, print,
                    // radioButton_StartWith) keep this text filter until a filter control rebuilds
                    // the clause.
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceTypeSqlDataGrid;
                }
                // The date, customer and VisitorId fragments still apply, so the text search is
                // limited to the rows the other filters allow.
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                }
                WhereSqlDataGrid += WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

                dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        this.uiButton1.Enabled = true;
                    }
                    else
                    {
                        this.uiButton1.Enabled = false;
                    }
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                // Focus moves to the prefix box so the user can jump within the search result.
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Detail-grid version of the header menu handler: toggles the clicked column and saves
        /// visibility and width under the "AndroidInvoiceListDown" prefix. The default case still
        /// reaches the save calls, which look up the clicked item's name as a column.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView2.Columns["AnbarName"].Visible = !dataGridView2.Columns["AnbarName"].Visible;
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
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
                default:
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saves a detail column's width only when the user already has saved settings for the
        /// detail grid; before that first save, width changes are not stored.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown");
            if (iList.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidInvoiceListDown" + e.Column.Name,
                dataGridView2.Columns[e.Column.Name].Width);
            }
        }
        #endregion

        /// <summary>
        /// Copies the current row's InvoiceId into the public _InvoiceId field. With no current row
        /// the field keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region *** ارسال و نمایش اطلاعات سطر انتخابی در جدول باال ***

            if (dataGridView1.CurrentRow != null)
            {
                _InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
            }
            #endregion
        }

        /// <summary>
        /// Works like the customer check box but builds a VisitorId fragment from comboBox_Vaseteh;
        /// unticking, or having no selection, sets a single space, which removes the filter.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;

            if (checkBox_Vaseteh.Checked == true)
            {
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereVasetehSqlDataGrid = " AND (dbo.AndroidInvoice.VisitorId ="
                        + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") ";
                }
                else
                {
                    WhereVasetehSqlDataGrid = " ";
                }
            }
            else
            {
                WhereVasetehSqlDataGrid = " ";
            }

            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            }

            dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Runs only while comboBox_Vaseteh is enabled by its check box; the chosen CustomerId is
        /// matched against dbo.AndroidInvoice.VisitorId, and the header grid is reloaded.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                WhereVasetehSqlDataGrid = " AND (dbo.AndroidInvoice.VisitorId ="
                    + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") ";
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
                }

                dataGridView1.DataSource = m_AndroidInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        this.uiButton1.Enabled = true;
                    }
                    else
                    {
                        this.uiButton1.Enabled = false;
                    }
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }
    }
}
