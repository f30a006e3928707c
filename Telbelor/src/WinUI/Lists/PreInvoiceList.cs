/*
 * Lists the PreInvoice records of PreInvoiceType 'A', 'B' and 'P' in dataGridView1 by passing a
 * WHERE text plus an ORDER BY to PreInvoiceDA.FindDTO. The WHERE text is rebuilt from three parts
 * held in fields: type, date range and customer. Entering a row of type 'P' loads its items into
 * dataGridView2, whose column choices and widths are stored per user through SetupNetDA and
 * offered in contextMenuStrip2. Context-menu commands print, delete, edit or email the current
 * row; emailing lays out a Crystal report from stored print settings, fills it with direct SQL
 * queries, exports a PDF and opens an email form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Reflection;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using System.Net;



namespace Telbelor.WinUI.Lists
{
    public partial class PreInvoiceList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Data access for the upper grid. Every refresh calls FindDTO with WhereSqlDataGrid + "
        /// Order by " + ColumnSearch + _SortMode, and the row commands reload a single record
        /// through GetById.
        /// </summary>
        PreInvoiceDA m_PreInvoiceDA;
        /// <summary>
        /// Column name used both as the ORDER BY column and as the column that the start-with and
        /// contains searches test. It starts as PreInvoiceNumber and changes only when a column
        /// header is clicked, so a search always follows the column the list is sorted by.
        /// </summary>
        private string ColumnSearch = "PreInvoiceNumber";
        /// <summary>
        /// Mouse position of the last right click. dataGridView1_MouseClick stores it in grid
        /// coordinates, and dataGridView1_CellMouseClick reads it to place contextMenuStrip1.
        /// </summary>
        private int X_Click = 0, Y_Click = 0;
        /// <summary>
        /// Complete filter text, beginning with " where ", that is passed to FindDTO. The filter
        /// handlers rebuild it from the type, date and customer parts. button_Biyab_Click appends
        /// LIKE terms to it, and those terms last until the next rebuild.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Invoice-type condition chosen through comboBox1. It is never empty once the constructor
        /// has run, so every rebuilt filter starts with it right after " where ".
        /// </summary>
        private string WherePreInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Date condition from the date group. An empty string means no date limit, and each
        /// rebuild tests for it to leave out the " AND " joiner. button_Hame_Click is the one place
        /// that empties it.
        /// </summary>
        private string WherePreInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Set to true by dataGridView1_CellDoubleClick when the double click was on the header row
        /// (RowIndex -1). dataGridView1_MouseDoubleClick reads it so that a header double click
        /// does not open the row menu.
        /// </summary>
        private bool _TitleClick = false;
        SetupNetDA m_SetupNetDA;
        CommonDA m_CommonDA;
        /// <summary>
        /// Customer condition, appended after the other parts with no joiner of its own, so it
        /// carries its own leading " AND ". It is empty at start. When the filter is turned off it
        /// is set to a single space, which only adds a blank to the filter.
        /// </summary>
        string WhereCustomerSqlDataGrid = "";
        /// <summary>
        /// Record of the row picked with uiButton1 while the form runs with ViewPanel1 true. It
        /// stays null until that button is used on a current row, and it is public so the opener
        /// can read it.
        /// </summary>
        public PreInvoiceDATA My_PreInvoice;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Scratch field that RefreshDataGridViewDown reuses for each column-chooser item it
        /// builds. Every item added to contextMenuStrip2 is a new instance.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Sort direction padded with a space on both sides, so it can be concatenated straight
        /// after the column name. The rest of the code compares it against the literal " ASC ", so
        /// both values must keep these exact spellings.
        /// </summary>
        private string _SortMode = " ASC ";

        /// <summary>
        /// Mode flag from the constructor. True shows panel1 and hides the menu strip; false hides
        /// panel1 and keeps the menu commands.
        /// </summary>
        bool _ViewPanel1;

        /// <summary>
        /// Sets up the initial filter (type 'P', dated today, no customer limit), loads the grid
        /// once and captions its columns. Each column below is looked up by name, so these names
        /// must exist in FindDTO's result.
        /// </summary>
        public PreInvoiceList(bool ViewPanel1)
        {
            InitializeComponent();
            this.Text = "فاكتورهاي اماني و پيش فاكتور";
            tabControl1.TabPages[0].Text = "ليست فاكتورها";
            m_PreInvoiceDA = new PreInvoiceDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();

            _ViewPanel1 = ViewPanel1;

            // Index 2 is the combo entry that comboBox1_SelectionChangeCommitted maps to
            // PreInvoiceType 'P' (0 maps to 'A', 1 to 'B', 3 to all three), matching the type
            // clause set below. Setting SelectedIndex in code does not raise
            // SelectionChangeCommitted, so no query runs here.
            comboBox1.SelectedIndex = 2;

            // With ViewPanel1 true, the whole menu strip is hidden and disabled and the type combo
            // is locked, so the list stays on type 'P'. PreInvoiceList_Load later reassigns these
            // menu items' Enabled from the user's rights.
            if (_ViewPanel1)
            {
                menuStrip2.Visible = false;
                menuStrip2.Enabled = false;

                AInvoice.Enabled = false;
                BInvoice.Enabled = false;
                PInvoice.Enabled = false;
                comboBox1.Enabled = false;
            }
            else
            {
                // With ViewPanel1 false, panel1 is hidden and disabled instead.
                panel1.Visible = false;
                panel1.Enabled = false;
            }

            // Every date box starts at today's date from MiladiToShamsi. This text fills the
            // 10-character mask, so it passes the Validating handlers and each range can be
            // applied without editing.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // Fills the customer combo from the "Customer" table, showing CustomerName and
            // returning CustomerId as SelectedValue. checkBox_Customer_CheckedChanged and
            // comboBox_Customer_SelectionChangeCommitted read that value.
            DataSet dsCustomer = new DataSet();
            dsCustomer = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = (DataTable)dsCustomer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            dsCustomer = null;



            // The box text is converted with ShamsiToMiladi and turned into a string, and the
            // first ten characters of that string are quoted as the literal for an equality test
            // on PreInvoiceDate. The date buttons build their conditions the same way.
            WherePreInvoiceDateSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceDate='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString().Substring(0, 10) + "') ";
            WherePreInvoiceTypeSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceType='P') ";
            // Initial filter: type 'P' AND today's date. WhereCustomerSqlDataGrid is still empty,
            // so nothing follows the date clause.
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            // Checking this option raises its CheckedChanged handler, which enables its own box
            // and button. The other options' boxes and buttons are disabled by hand, because their
            // handlers only run when their own Checked value changes.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;



            // First load of the list. Every later refresh repeats this FindDTO call shape.
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch +
                _SortMode);
            // uiButton1 is usable only while the grid has rows. Most refreshes below repeat this
            // test.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            // The label mirrors _SortMode. Only the exact " ASC " text counts as ascending.
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";


            // Key columns are hidden but kept in the grid, because RowEnter and the row commands
            // read PreInvoiceId from the current row's cells.
            dataGridView1.Columns["PreInvoiceId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["UserId"].Visible = false;

            dataGridView1.Columns["PreInvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView1.Columns["PreInvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["PreInvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع ريالي";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView1.Columns["FirstName"].HeaderText = "نام";
            dataGridView1.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";


            // Shows TotalPrice with group separators and no decimals.
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";


            // Names the column the start-with search works on, matching the initial ColumnSearch.
            label_SearchValue.Text = "شماره فاكتور";




            // Puts the caret in the start-with box so that typing searches at once.
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Applies access rights, toolbar and grid settings, and the saved window geometry after
        /// construction.
        /// </summary>
        private void PreInvoiceList_Load(object sender, EventArgs e)
        {
           // Hides the menu strip when the database name holds an underscore after its first
           // character. For "shop_2" IndexOf returns 4 and the strip is hidden; for "_shop" it
           // returns 0 and the strip stays.
           if (SplashForm.myDataBase.IndexOf("_") > 0)
           {
               menuStrip2.Visible = false;
           }

            // Without the ABPInvoice right and without supervisor rights, the form closes itself.
            // Close returns normally, so the rest of this handler still runs.
            if (HomePage.CurrentUser_Data.ABPInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                this.Close();

            // Each menu entry is enabled by its own right or by supervisor rights, so a supervisor
            // gets every entry enabled whatever the separate flags hold.
            ABPSodoor.Enabled = HomePage.CurrentUser_Data.ABPSodoor || HomePage.CurrentUser_Data.SuperVisor;
            AInvoice.Enabled = HomePage.CurrentUser_Data.AInvoice || HomePage.CurrentUser_Data.SuperVisor;
            BInvoice.Enabled = HomePage.CurrentUser_Data.BInvoice || HomePage.CurrentUser_Data.SuperVisor;
            PInvoice.Enabled = HomePage.CurrentUser_Data.PInvoice || HomePage.CurrentUser_Data.SuperVisor;
            ABTasviyeh.Enabled = HomePage.CurrentUser_Data.ABTasviyeh || HomePage.CurrentUser_Data.SuperVisor;
            ATasviyeh.Enabled = HomePage.CurrentUser_Data.ATasviyeh || HomePage.CurrentUser_Data.SuperVisor;
            BTasviyeh.Enabled = HomePage.CurrentUser_Data.BTasviyeh || HomePage.CurrentUser_Data.SuperVisor;
            UndoOdat.Enabled = HomePage.CurrentUser_Data.UndoOdat || HomePage.CurrentUser_Data.SuperVisor;
            ABUndoOdat.Enabled = HomePage.CurrentUser_Data.ABUndoOdat || HomePage.CurrentUser_Data.SuperVisor;


           
            //چاپ گزارش وجود ندارد
            toolStrip1.Visible = false;
            // toolStrip1 is hidden, and the window is shortened by its height so that no empty
            // band remains.
            this.Height = this.Height - toolStrip1.Height;
            // The row commands (print, delete, edit, email) live in this menu. The click handlers
            // below also open it explicitly.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
     


            //Setup Form

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormWidth");

            // Saved geometry is applied only when both the stored height and the stored width are
            // positive; otherwise the current size and position stay. PreInvoiceList_FormClosed
            // writes the four values under the same keys.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;

            }

            // The driver-assignment command is shown only when SplashForm._Kit contains
            // "PakhsheSard". The match is a case-sensitive substring search.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                DriverPreInvoice.Visible = false;
                DriverPreInvoice.Enabled = false;
            }


            // Every second row of the upper grid gets this background, applied over the grid's
            // existing alternating style.
            DataGridViewCellStyle Style1 = new DataGridViewCellStyle();
            Style1.BackColor = Color.LightSteelBlue;
            Style1.ForeColor = Color.Black;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.ApplyStyle(Style1);



            dataGridView1.Select();
        }
        /// <summary>
        /// Records whether the latest cell double click was on the header row, for
        /// dataGridView1_MouseDoubleClick.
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
        /// Opens the row menu on a double click over data when a current row exists. The mouse
        /// position is relative to the grid, while the menu is placed relative to the form and 100
        /// pixels lower.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_TitleClick == false)
                {
                    this.contextMenuStrip1.Show(this, e.X, e.Y + 100);
                }
            }    
        }

        /// <summary>
        /// Each row entry reloads the record by id to read its type. Only type 'P' shows the lower
        /// grid with its items; other types, and ids with no record, hide it. A RowIndex below zero
        /// is ignored.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            int cod;
            // The id comes from the hidden PreInvoiceId cell of the entered row.
            cod = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["PreInvoiceId"].Value);

            PreInvoiceDATA mypreinvoice = m_PreInvoiceDA.GetById(cod);

            if (mypreinvoice != null)
            {
                if (mypreinvoice.PreInvoiceType == 'P')
                {
                    dataGridView2.Visible = true;
                    RefreshDataGridViewDown(cod);
                }
                else
                {
                    dataGridView2.Visible = false;
                }
            }
            else
            {
                dataGridView2.Visible = false;
            }
        }

        /// <summary>
        /// Columns are picked by position, not by name. Positions 5, 7, 9 and 11 of the item grid
        /// pass through FixedMyNumber, so changing the column order of FindDTODown's result changes
        /// which values are reformatted.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }


        /// <summary>
        /// Loads the items of one pre-invoice into the lower grid, captions and formats its
        /// columns, and rebuilds contextMenuStrip2 as a column chooser. The chooser's state is
        /// stored per user under names prefixed "PreInvoiceListDown". Nothing happens when the
        /// upper grid has no rows.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            if (dataGridView1.Rows.Count <= 0)
                return;

            PreInvoiceItemDA m_PreInvoiceItemDA = new PreInvoiceItemDA();
            // Items are sorted by AnbarName, main group, sub group and product name. The id is an
            // int, so the condition holds a plain number.
            dataGridView2.DataSource = m_PreInvoiceItemDA.FindDTODown(" WHERE     (dbo.PreInvoiceItem.PreInvoiceId = " + codGrid + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView2.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";

            dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
            dataGridView2.Columns["Avarez"].HeaderText = "عوارض";


            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView2.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
            dataGridView2.Columns["UOMName2"].HeaderText = "واحد دوم";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            // Money columns get group separators and no decimals.
            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";

            dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
		    dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";


            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";



            //Add Context Menu

            contextMenuStrip2.Items.Clear();
            // Saved column settings for this user. An empty list means the chooser has never been
            // stored, which selects the first branch below.
            IList<ListColumnDTO> c = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown");
            if (c.Count == 0)
            {
                // Path with no stored settings: every listed column gets a checked menu item, and
                // its settings are written as visible with width 100. The width is only stored
                // here; the grid columns keep their current width until a saved entry is applied
                // on a later refresh.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "Few" ||
                        dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                        dataGridView2.Columns[i].Name == "DiscountPercent" ||
                        dataGridView2.Columns[i].Name == "DiscountValue" ||

                        dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" ||

                        dataGridView2.Columns[i].Name == "TotalPrice" ||
                        dataGridView2.Columns[i].Name == "UOM2Value" ||
                        dataGridView2.Columns[i].Name == "UOMName2" ||
                        dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        // The ProductName item is disabled so it cannot be unchecked, and its
                        // visible flag is always stored as true.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + t1.Name, 100);
                        // With the "dovahedi" kit, all 17 listed columns get a menu item. Without
                        // it, UOM2Value and UOMName2 are left out and the other 15 are added.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            contextMenuStrip2.Items.Add(t1);
                        else if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView2.Columns[i].Name == "DiscountPercent" ||
                            dataGridView2.Columns[i].Name == "DiscountValue" ||
                            
                            dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" ||

                            dataGridView2.Columns[i].Name == "TotalPrice" ||
                            dataGridView2.Columns[i].Name == "Description")
                            contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Path with stored settings: every listed column starts hidden with an unchecked
                // item, and only a matching saved entry makes it visible again with its stored
                // width. A column with no saved entry stays hidden.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "Few" ||
                        dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                        dataGridView2.Columns[i].Name == "DiscountPercent" ||
                        dataGridView2.Columns[i].Name == "DiscountValue" ||

                        dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" ||

                        dataGridView2.Columns[i].Name == "TotalPrice" ||
                        dataGridView2.Columns[i].Name == "UOM2Value" ||
                        dataGridView2.Columns[i].Name == "UOMName2" ||
                        dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;

                        dataGridView2.Columns[t1.Name].Visible = false;
                        // The ProductName item is checked and locked, and its stored flag is
                        // forced to true. The column itself becomes visible only through the saved
                        // entry matched below.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + t1.Name, true);
                        }
                        for (int j = 0; j < c.Count; j++)
                        {

                            // Saved names carry the "PreInvoiceListDown" prefix, so the item name
                            // is prefixed before comparing. The first match wins.
                            if ("PreInvoiceListDown" + t1.Name == c[j].Name)
                            {
                                t1.Checked = c[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = c[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = c[j].ColWidth;
                                break;

                            }
                        }
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            contextMenuStrip2.Items.Add(t1);
                        else if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView2.Columns[i].Name == "DiscountPercent" ||
                            dataGridView2.Columns[i].Name == "DiscountValue" ||
                            
                            dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" ||

                            dataGridView2.Columns[i].Name == "TotalPrice" ||
                            dataGridView2.Columns[i].Name == "Description")
                            contextMenuStrip2.Items.Add(t1);

                    }
                }
            }
            // The chooser is attached to the lower grid after every rebuild.
            // contextMenuStrip2_ItemClicked handles its clicks.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;

            // Without the "dovahedi" kit, UOM2Value and UOMName2 are hidden whatever the saved
            // settings say, and no chooser item exists to show them again.
            if (SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                dataGridView2.Columns["UOM2Value"].Visible = false;
                dataGridView2.Columns["UOMName2"].Visible = false;
            }


        }


        /// <summary>
        /// A right click on a data row selects that row and moves the current cell to its
        /// PreInvoiceNumber cell. This makes CurrentRow, which every row command reads, the clicked
        /// row. The menu then opens at the last stored right-click point.
        /// </summary>
        protected override void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    dataGridView1.Rows[e.RowIndex].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[e.RowIndex].Cells["PreInvoiceNumber"];
                    if (dataGridView1.CurrentRow != null)
                    {

                        contextMenuStrip1.Show(this, this.X_Click, this.Y_Click + 100);
                    }
                }
            }
          
        }
        
        /// <summary>
        /// Stores the right-click position for dataGridView1_CellMouseClick. Left clicks leave the
        /// stored values unchanged.
        /// </summary>
        protected override void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                X_Click = e.X;
                Y_Click = e.Y;
                
            }
        }
        
        /// <summary>
        /// Display-only formatting of the upper grid, chosen by column position. Position 5 is
        /// shown through MiladiToShamsi.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 7)
            {
                // For position 7, the value's text decides the number of decimals. When it holds a
                // '/', the three characters after the first '/' are checked: "12/000" gives "000"
                // and N0, and "12/250" gives N3. For "12/5" too few characters remain, Substring
                // throws, and the catch uses N0. Text without a '/' gets N0.
                string a = e.Value.ToString();

                try
                {
                    if (a.IndexOf('/') >= 0)
                    {
                        string b = a.Substring(a.IndexOf('/') + 1, 3);

                        if (b == "000")
                        {
                            a = string.Format("{0:N0}", e.Value);
                        }
                        else
                        {
                            a = string.Format("{0:N3}", e.Value);
                        }
                    }
                    else
                    {
                        a = string.Format("{0:N0}", e.Value);
                    }
                }
                catch (Exception)
                {
                    a = string.Format("{0:N0}", e.Value);
                }

                e.Value = a;
            }
        }

        /// <summary>
        /// Every header click flips the direction and sorts by the clicked column, even when it
        /// differs from the last one. For example, with the list sorted ascending by number, a
        /// click on TotalPrice sorts TotalPrice descending. The search label and ColumnSearch
        /// follow the clicked column. The current filter, including any LIKE terms, is kept.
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
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch +
                _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }


        /// <summary>
        /// The inherited new, edit and delete handlers are overridden with empty bodies, so they do
        /// nothing on this form.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            
        }


        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        private void فاكتورامانيToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void پيشفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void اجناسپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void اجناسدريافتيToolStripMenuItem1_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Moves to the first row, in grid order, whose ColumnSearch cell text starts with the
        /// trimmed input after SafeFarsiStr, and makes it the first displayed row. An empty box
        /// matches the first row, since every string starts with the empty string. No query runs.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    this.dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Maps the combo index to a type condition and rebuilds the filter from its three parts,
        /// which drops any LIKE terms added by button_Biyab_Click. With no date limit the " AND "
        /// joiner is left out; for example, index 3 gives " where " plus the three-way OR on 'A',
        /// 'B' and 'P', then the customer part.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    WherePreInvoiceTypeSqlDataGrid = " (dbo.PreInvoice.PreInvoiceType='A') ";
                    break;
                case 1:
                    WherePreInvoiceTypeSqlDataGrid = " (dbo.PreInvoice.PreInvoiceType='B') ";
                    break;
                case 2:
                    WherePreInvoiceTypeSqlDataGrid = " (dbo.PreInvoice.PreInvoiceType='P') ";
                    break;
                case 3:
                    WherePreInvoiceTypeSqlDataGrid = "( (dbo.PreInvoice.PreInvoiceType='A') OR  (dbo.PreInvoice.PreInvoiceType='B') OR  (dbo.PreInvoice.PreInvoiceType='P'))";
                    break;
            }
            if (WherePreInvoiceDateSqlDataGrid != "")
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            else
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// A date box can lose focus only when its text is 10 characters long and ShamsiDateIsTrue
        /// accepts it. Otherwise a message is shown, the box is selected again, and e.Cancel keeps
        /// the user in it.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same check as maskedEditBox_Mosavi_Validating, for the box that button_Kamtar_Click
        /// reads.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same check, for the box that button_Bishtar_Click reads.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if(maskedEditBox_Bishtar.Text.Length!=10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same check, for the first box that button_Mabayn_Click reads.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same check, for the second box that button_Mabayn_Click reads.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies an equality test on PreInvoiceDate, using the same ten-character conversion as
        /// the constructor. The date part is now non-empty, so the rebuild always includes the "
        /// AND " joiner, and LIKE terms from button_Biyab_Click are dropped.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceDate='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString().Substring(0, 10) + "') ";
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// Keeps strictly earlier dates, so the entered day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceDate<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString().Substring(0, 10) + "') ";
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// Keeps strictly later dates, so the entered day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceDate>'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString().Substring(0, 10) + "') ";
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// Keeps an inclusive range, so both entered days are included. If the first date is later
        /// than the second, the two conditions cannot both hold and the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = " ( dbo.PreInvoice.PreInvoiceDate>='" + 
            m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString().Substring(0, 10) + 
            "')  AND ( dbo.PreInvoice.PreInvoiceDate<='" +
            m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString().Substring(0, 10) + "') ";
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// Removes the date limit by emptying the date part. The other rebuilds detect the empty
        /// part and omit the " AND " joiner until a date button sets it again.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        /// <summary>
        /// CheckedChanged fires on the option being checked and on the one being unchecked, so
        /// switching options disables the old box and button and enables the new ones. Switching
        /// alone runs no query; the option's own button applies it.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same pairing as radioButton_Mosavi_CheckedChanged, for button_Kamtar and
        /// maskedEditBox_Kamtar.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same pairing, for maskedEditBox_Bishtar and button_Bishtar.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same pairing, for both range boxes and button_Mabayn.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This option has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Narrows the current list with a contains test on ColumnSearch, doubling single quotes
        /// after SafeFarsiStr. Terms accumulate: searching "12" and then "5" adds " AND
        /// (PreInvoiceNumber Like '%12%') " and then the '%5%' term, so both must hold. An empty
        /// box does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid += " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Returning to start-with mode rebuilds the filter from its three parts, which removes the
        /// LIKE terms added by the contains search. The list is reloaded, and when the box holds
        /// text the start-with positioning from textBox_StartWith_TextChanged is repeated.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                if (WherePreInvoiceDateSqlDataGrid != "")
                    WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                else
                    WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
                dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            this.dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens InvoiceForm with 'A' only for users with the AInvoice right or supervisor rights,
        /// and only when at least one customer exists. The list is reloaded after the dialog
        /// closes, whatever the dialog's result.
        /// </summary>
        private void پرداختكالابصورتامانيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.AInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            CustomerDA bb = new CustomerDA();
            DataSet myDS = new DataSet();
            myDS = bb.FindAllCustomer("");
            // FindAllCustomer is called here only to count customers. With none, a message is
            // shown and no form opens.
            if (myDS.Tables["Customer"].Rows.Count > 0)
            {
                InvoiceForm fmr = new InvoiceForm('A');

                fmr.ShowDialog();

                dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;

            }
            else
            {

                MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }

            myDS = null;
        }

        /// <summary>
        /// Opens PreInvoicePardakhtiTasviehForm with 'A' for users with ATasviyeh or supervisor
        /// rights, then reloads the list.
        /// </summary>
        private void تسويهحسابكالايامانيپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ATasviyeh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            PreInvoicePardakhtiTasviehForm fm = new PreInvoicePardakhtiTasviehForm('A');
            fm.ShowDialog();
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same gate and flow as the 'A' command, using the BInvoice right and opening InvoiceForm
        /// with 'B'.
        /// </summary>
        private void دريافتكالابصورتامانيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.BInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            CustomerDA bb = new CustomerDA();
            DataSet myDS = new DataSet();
            myDS = bb.FindAllCustomer("");
            if (myDS.Tables["Customer"].Rows.Count > 0)
            {
                InvoiceForm fmr = new InvoiceForm('B');
                fmr.ShowDialog();
                dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
            else
            {

                MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }

            myDS = null;
        }

        /// <summary>
        /// Opens PreInvoicePardakhtiTasviehForm with 'B', gated by the BTasviyeh right, then
        /// reloads the list.
        /// </summary>
        private void تسويهحسابكالايامانيدريافتيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.BTasviyeh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            PreInvoicePardakhtiTasviehForm fm = new PreInvoicePardakhtiTasviehForm('B');
            fm.ShowDialog();
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Opens InvoiceForm with 'P', gated by the PInvoice right and by at least one customer
        /// existing, then reloads the list.
        /// </summary>
        private void صدورپيشفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.PInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            CustomerDA bb = new CustomerDA();
            DataSet myDS = new DataSet();
            myDS = bb.FindAllCustomer("");
            if (myDS.Tables["Customer"].Rows.Count > 0)
            {
                InvoiceForm fmr = new InvoiceForm('P');
                fmr.ShowDialog();
                dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    uiButton1.Enabled = true;
                else
                    uiButton1.Enabled = false;
            }
            else
            {

                MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }

            myDS = null;
        }

        /// <summary>
        /// Opens BargashAzOdatForm for users with ABUndoOdat or supervisor rights. The list is not
        /// reloaded afterwards.
        /// </summary>
        private void برگشتازعودتكالاهيامانيدريافتيوپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.ABUndoOdat == false && HomePage.CurrentUser_Data.SuperVisor == false)
                return;
            BargashAzOdatForm fm = new BargashAzOdatForm();
            fm.ShowDialog();
        }

        /// <summary>
        /// Loads the current row's record by id and opens PreInvoiceAdvancedPrintForm on it
        /// modally. Nothing happens without a current row.
        /// </summary>
        private void چاپفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int cod = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PreInvoiceId"].Value);
                PreInvoiceDATA myData = m_PreInvoiceDA.GetById(cod);

                PreInvoiceAdvancedPrintForm frm = new PreInvoiceAdvancedPrintForm(myData, false);
                frm.ShowDialog();

            }
        }

        /// <summary>
        /// Every resize puts the splitter back at 291 pixels, so a splitter the user moved is reset
        /// on the next resize.
        /// </summary>
        private void PreInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores the window's position and size under the keys that PreInvoiceList_Load reads, so
        /// the next opening restores them.
        /// </summary>
        private void PreInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListFormWidth", this.Width);

        }

        /// <summary>
        /// Deletes only type 'P' records, after confirmation. A record found in a driver list is
        /// refused: a value above zero from FindPreInvoiceIdInDriverPreInvoice is shown in the
        /// message, and the method returns before Delete. On success the list is reloaded with the
        /// current filter.
        /// </summary>
        private void DelPreInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int cod = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PreInvoiceId"].Value);
                PreInvoiceDATA myData = m_PreInvoiceDA.GetById(cod);
                if (myData.PreInvoiceType == 'P')
                {
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel,
                       System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading |
                       MessageBoxOptions.RightAlign) == DialogResult.OK)
                    {
                        DriverPreInvoiceItemDA dd = new DriverPreInvoiceItemDA();
                        int driverPreInvoiceId = dd.FindPreInvoiceIdInDriverPreInvoice(cod);
                        if (driverPreInvoiceId > 0)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nپیش فاکتور مورد نظر در لیست پیش فاکتورهای راننده پخش به شماره ثبت  " +
                                driverPreInvoiceId.ToString() + " می باشد \nلذا جهت حذف این پیش فاکتور ، باید از لیست پیش فاکتورهای اختصاص داده شده به راننده پخش حذف گردد", 
                                " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            return;
                        }

                        m_PreInvoiceDA.Delete(cod);
                        dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch +
                            _SortMode);
                        if (dataGridView1.RowCount > 0)
                            uiButton1.Enabled = true;
                        else
                            uiButton1.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Opens InvoiceForm on the existing type 'P' record, passing 2 as its second argument, and
        /// reloads the list when the form closes. Other types are ignored.
        /// </summary>
        private void EditPreInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int cod = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PreInvoiceId"].Value);
                PreInvoiceDATA myData = m_PreInvoiceDA.GetById(cod);
                if (myData.PreInvoiceType == 'P')
                {
                    InvoiceForm fmr = new InvoiceForm(myData, 2);
                    fmr.ShowDialog();
                    dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        uiButton1.Enabled = true;
                    else
                        uiButton1.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Emails only type 'P' records whose customer has a non-empty Email. Otherwise a warning
        /// message is shown and nothing is built.
        /// </summary>
        private void EmailPreInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int cod = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PreInvoiceId"].Value);
                PreInvoiceDATA myData = m_PreInvoiceDA.GetById(cod);
                if (myData.PreInvoiceType == 'P')
                {
                    
                        if (myData.theCustomer.Email != "")
                        {
                            PrintMyPreInvoiceForEmail(myData);
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n ایمیل طرف حساب پیش فاکتور تنظیم نشده است ، جهت ارسال ایمیل باید \nدر قسمت مشخصات شخصی طرف حساب ، ایمیل را وارد نمایید", " ", "تایید", "", "", 
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    
                }
            }
        }

        /// <summary>
        /// Builds the PDF for one pre-invoice and opens the email form with it attached. g is an
        /// InvoicePrintSettingDA and gg a SoftwareSettingDA, and both supply stored layout values.
        /// Objects in Section2 and Section3 are placed right to left from PageWidth and shown or
        /// suppressed by stored flags. The report is then filled from four SQL queries and
        /// exported. Stored sizes are multiplied by 55 before use.
        /// </summary>
        private void PrintMyPreInvoiceForEmail(PreInvoiceDATA myPreInvoiceForEmail)
        {
            InvoicePrintSettingDA g = new InvoicePrintSettingDA();
            SoftwareSettingDA gg = new SoftwareSettingDA();
            MyPcDefaultDA c = new MyPcDefaultDA();

            PreInvoice_CrystalReport1 aa = new PreInvoice_CrystalReport1();

            
            Section aas = aa.ReportDefinition.Sections["Section2"];
            Section su = aa.ReportDefinition.Sections["Section3"];
            Section sud = aa.ReportDefinition.Sections["Section4"];
            FieldObject myField;
            LineObject u;
            TextObject ut;
            BoxObject ub, ubo;
            BoxObject boxJameKol, boxMablagh, boxEnd;

            // A stored row height of 0 is replaced by 7 and saved back, so later calls read 7. The
            // detail section height is value*55-20; for example, 7*55-20 = 365.
            int RowHeightVal = gg.GetIdByName("RowHeight");
            if (RowHeightVal == 0)
            {
                RowHeightVal = 7;
                gg.UpdateId("RowHeight", RowHeightVal);
            }
            su.Height = RowHeightVal * 55 - 20;


            PrinterSettings ps = new PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string printerName = "";
            string paperName = "";

            // Printer and paper names are stored per machine under the trimmed, lowercased host
            // name. When no printer name is stored, the default printer and its default paper are
            // used and both are saved. A stored printer with an empty paper name keeps the empty
            // name.
            printerName = c.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            paperName = c.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            if (printerName == "")
            {
                printerName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                c.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", printerName);
                paperName = ps.DefaultPageSettings.PaperSize.PaperName;
                c.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", paperName);
            }
            pd.PrinterSettings.PrinterName = printerName;
            aa.PrintOptions.PrinterName = printerName;

            PageMargins mypagemargins;
            mypagemargins = new PageMargins();
            // Margins scale the stored counts by 55. The right margin also gets a fixed 275, and
            // the left margin is fixed at 275. With RightMargin 2, the right margin is 275+110 =
            // 385.
            mypagemargins.topMargin = gg.GetIdByName("TopMargin") * 55;
            mypagemargins.rightMargin = 275 + gg.GetIdByName("RightMargin") * 55;
            mypagemargins.leftMargin = 275;
            mypagemargins.bottomMargin = gg.GetIdByName("BottomHeight") * 55;
            aa.PrintOptions.ApplyPageMargins(mypagemargins);

            for (int k = 0; k < pd.PrinterSettings.PaperSizes.Count; k++)
            {
                int r = 0;
                if (pd.PrinterSettings.PaperSizes[k].PaperName == paperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. Only a paper whose PaperName equals the stored paperName is
                    // used. If none matches, the report keeps its own paper size.
                    r = Convert.ToInt32(pd.PrinterSettings.PaperSizes[k].RawKind);
                    aa.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)r;
                    break;
                }
            }

            aa.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Landscape is used only when the stored Landscape flag is true.
            if (gg.GetBoolByName("Landscape") == false)
                aa.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            else
                aa.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;  
            int PageWidth;
            // Read after paper, margins and orientation are applied. It serves as the right edge
            // for centring and right alignment, and later as a running cursor that each printed
            // column moves left.
            PageWidth = aa.PrintOptions.PageContentWidth;
            BlobFieldObject myBlobField;

            // The Arm1 blob field sits 10 units in from the right edge and is suppressed unless
            // HasArm is set.
            myBlobField = aas.ReportObjects["Arm1"] as BlobFieldObject;
            myBlobField.Left = PageWidth - myBlobField.Width - 10;
            myBlobField.ObjectFormat.EnableSuppress = !g.GetBoolByName("HasArm");

            myField = aas.ReportObjects["Sarbarg1"] as FieldObject;
            // Centres the title with integer division, and pins a title wider than the page at 0.
            // With PageWidth 10000 and width 6000, Left is (10000-6000)/2 = 2000.
            if ((PageWidth - myField.Width) / 2 >= 0)
                myField.Left = (PageWidth - myField.Width) / 2;
            else
                myField.Left = 0;
            myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            myField.Color = Color.FromArgb(g.GetIdByName("SarTitrOneColorCode"));

            // Style text is matched by substring: "bold" sets Bold, a later "regular" resets to
            // Regular, and italic, strikeout and underline are added on top. So "Bold Italic"
            // gives Bold|Italic, while "Bold Regular" ends as Regular. Every style parsed in this
            // method follows the same rules.
            FontStyle myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (g.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;
            if (g.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            if (g.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            // Font name and size come straight from the stored settings and are applied to the
            // title field.
            Font myFont = new Font(g.GetStringLowByName("SarTitrOneFontName"),
                g.GetFloatByName("SarTitrOneFontSize"), myFontStyle);
            myField.ApplyFont(myFont);
            //******
            int ReportTitrHeightVal = gg.GetIdByName("ReportTitrHeight");
            // A stored title height of 0 is replaced by 20 and saved back. The store is then read
            // again, so the height in that case is 20*55 = 1100. Sarbarg2 uses the same stored
            // value.
            if (ReportTitrHeightVal == 0)
            {
                ReportTitrHeightVal = 20;
                gg.UpdateId("ReportTitrHeight", ReportTitrHeightVal);
            }
            myField.Height = gg.GetIdByName("ReportTitrHeight") * 55;
            
            // Second title, centred the same way, with its own colour, style, font and size
            // settings.
            myField = aas.ReportObjects["Sarbarg2"] as FieldObject;
            if ((PageWidth - myField.Width) / 2 >= 0)
                myField.Left = (PageWidth - myField.Width) / 2;
            else
                myField.Left = 0;
            myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            myField.Color = Color.FromArgb(g.GetIdByName("SarTitrTwoColorCode"));

            myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (g.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;
            if (g.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            if (g.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            myFont = new Font(g.GetStringLowByName("SarTitrTwoFontName"),
                g.GetFloatByName("SarTitrTwoFontSize"), myFontStyle);
            myField.ApplyFont(myFont);
            //******
            myField.Height = gg.GetIdByName("ReportTitrHeight") * 55;

            TextObject myText;
            myField = aas.ReportObjects["PreInvoiceNumber1"] as FieldObject;
            myText = aas.ReportObjects["Text_InvoiceNumber"] as TextObject;
            // Number, date and time fields are each suppressed together with their caption, using
            // one stored show flag per pair.
            myField.ObjectFormat.EnableSuppress = !g.GetBoolByName("InvoiceNumberShow");
            myText.ObjectFormat.EnableSuppress = myField.ObjectFormat.EnableSuppress;

            myField = aas.ReportObjects["InvoiceDateTime1"] as FieldObject;
            myText = aas.ReportObjects["Text_InvoiceDate"] as TextObject;
            myField.ObjectFormat.EnableSuppress = !g.GetBoolByName("InvoiceDateShow");
            myText.ObjectFormat.EnableSuppress = myField.ObjectFormat.EnableSuppress;

            myField = aas.ReportObjects["TimeUser1"] as FieldObject;
            myText = aas.ReportObjects["Text_InvoiceTime"] as TextObject;
            myField.ObjectFormat.EnableSuppress = !g.GetBoolByName("InvoiceHourShow");
            myText.ObjectFormat.EnableSuppress = myField.ObjectFormat.EnableSuppress;

            // The InvoiceType1 heading is centred like the titles and has its own colour and font
            // settings.
            myField = aas.ReportObjects["InvoiceType1"] as FieldObject;

            if ((PageWidth - myField.Width) / 2 >= 0)
                myField.Left = (PageWidth - myField.Width) / 2;
            else
                myField.Left = 0;
            myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            myField.Color = Color.FromArgb(g.GetIdByName("InvoiceTextColorCode"));

            myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (g.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (g.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;
            if (g.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            if (g.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;

            myFont = new Font(g.GetStringLowByName("InvoiceTextFontName"),
                g.GetFloatByName("InvoiceTextFontSize"), myFontStyle);
            myField.ApplyFont(myFont);
            //******

            myField = aas.ReportObjects["Tarafhesab1"] as FieldObject;

            // The Tarafhesab1 field is right-aligned. If it is wider than the page it is
            // suppressed and keeps its designed Left, which the code caption below is measured
            // from.
            if (PageWidth - myField.Width >= 0)
                myField.Left = PageWidth - myField.Width;
            else
                myField.ObjectFormat.EnableSuppress = true;

            FieldObject myField22;
            FieldObject prevField22;
            TextObject myText22;
            myText22 = aas.ReportObjects["Text_Code"] as TextObject;
            myField22 = aas.ReportObjects["CustomerCode1"] as FieldObject;
            // Customer code: its caption goes 50 units left of Tarafhesab1, and the value field
            // goes directly left of the caption. When either would start below 0 it is suppressed
            // instead and keeps its designed position.
            if (g.GetBoolByName("CustomerCodeShow"))
            {
                if (myField.Left - myText22.Width - 50 >= 0)
                    myText22.Left = myField.Left - myText22.Width - 50;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }


            // The next header row starts again at the right edge with the telephone caption and
            // value. Mobile, fax and alias follow leftwards, each caption placed against the
            // previous value field's Left, whether or not that field was suppressed.
            myText22 = aas.ReportObjects["Text_Tel"] as TextObject;
            myField22 = aas.ReportObjects["OfficeTel1"] as FieldObject;
            if (g.GetBoolByName("CustomerTelShow"))
            {
                if (PageWidth - myText22.Width >= 0)
                    myText22.Left = PageWidth - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Mobile"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["OfficeMobile1"] as FieldObject;
            if (g.GetBoolByName("CustomerMobileShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Fax"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["FaxNo1"] as FieldObject;
            if (g.GetBoolByName("CustomerFaxNoShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Alias"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["AliasName1"] as FieldObject;
            if (g.GetBoolByName("CustomerAliasShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                // The alias closes its row. When its caption is placed, the value field is pinned
                // at Left 0; a suppressed caption suppresses the value too.
                if (myText22.ObjectFormat.EnableSuppress == false)
                    myField22.Left = 0;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Economic"] as TextObject;
            myField22 = aas.ReportObjects["EconomicCode1"] as FieldObject;
            if (g.GetBoolByName("CustomerEconomicShow"))
            {
                // A third row begins 50 units in from the right edge with the economic code.
                // National code, email and website follow leftwards in the same chained way.
                if (PageWidth - myText22.Width - 50 >= 0)
                    myText22.Left = PageWidth - myText22.Width - 50;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }


            myText22 = aas.ReportObjects["Text_Nation"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["NationCode1"] as FieldObject;
            if (g.GetBoolByName("CustomerNationCodeShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width > 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }


            myText22 = aas.ReportObjects["Text_Email"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["Email1"] as FieldObject;
            if (g.GetBoolByName("CustomerEmailShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                if (myText22.Left - myField22.Width >= 0)
                    myField22.Left = myText22.Left - myField22.Width;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Web"] as TextObject;
            prevField22 = myField22;
            myField22 = aas.ReportObjects["WebSite1"] as FieldObject;
            if (g.GetBoolByName("CustomerWebsiteShow"))
            {
                if (prevField22.Left - myText22.Width >= 0)
                    myText22.Left = prevField22.Left - myText22.Width;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                // The website, like the alias, closes its row at Left 0.
                if (myText22.ObjectFormat.EnableSuppress == false)
                    myField22.Left = 0;
                else
                    myField22.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            myText22 = aas.ReportObjects["Text_Address"] as TextObject;
            myField22 = aas.ReportObjects["Address1"] as FieldObject;
            if (g.GetBoolByName("CustomerAddressShow"))
            {
                // The address caption sits 50 units in from the right edge, and its value is
                // pinned at 0.
                if (PageWidth - myText22.Width - 50 >= 0)
                    myText22.Left = PageWidth - myText22.Width - 50;
                else
                    myText22.ObjectFormat.EnableSuppress = true;

                myField22.Left = 0;
            }
            else
            {
                myText22.ObjectFormat.EnableSuppress = true;
                myField22.ObjectFormat.EnableSuppress = true;
            }

            // TitleBox spans the full content width and stretches to the bottom of the header
            // section. The column captions are later placed from its vertical middle.
            ub = aas.ReportObjects["TitleBox"] as BoxObject;
            ub.Left = 0;
            ub.Right = PageWidth;
            ub.EnableExtendToBottomOfSection = true;
            ub.LineThickness = 30;

            FontStyle myFontStyle2 = FontStyle.Regular;
            // A fixed 12-point regular font used for every column caption placed in the loop
            // below.
            Font myFont2 = new Font("B Tehran", 12, myFontStyle2);

            // The detail box spans the content width, with top and bottom both 0.
            ubo = su.ReportObjects["BoxDetail"] as BoxObject;
            ubo.Left = 0;
            ubo.Right = PageWidth;
            ubo.Top = 0;
            ubo.Bottom = 0;

            u = su.ReportObjects["LineHorDetail"] as LineObject;
            // Horizontal row lines are drawn across the content width only when HorizentileLine is
            // set; otherwise the line is suppressed.
            if (gg.GetBoolByName("HorizentileLine"))
            {
                u.Left = 0;
                u.Right = aa.PrintOptions.PageContentWidth;
                u.EnableExtendToBottomOfSection = true;
            }
            else
            {
                u.ObjectFormat.EnableSuppress = true;
            }


            ut = su.ReportObjects["Text_JameKoleFactore"] as TextObject;
            // Footer captions are placed 50 units in from the right edge, or at 0 when they are
            // wider.
            if (PageWidth - ut.Width - 50 >= 0)
                ut.Left = PageWidth - ut.Width - 50;
            else
                ut.Left = 0;

            TextObject ut2;
            FieldObject myField32;
            ut2 = su.ReportObjects["Text_MablagheFactore"] as TextObject;
            myField32 = su.ReportObjects["MablaghFarsiText1"] as FieldObject;
            if (PageWidth - ut2.Width - 50 >= 0)
                ut2.Left = PageWidth - ut2.Width - 50;
            else
                ut2.Left = 0;

            // The MablaghFarsiText1 value goes 50 units left of its caption, or at 0 when there is
            // no room.
            if (ut2.Left - myField32.Width - 50 >= 0)
                myField32.Left = ut2.Left - myField32.Width - 50;
            else
                myField32.Left = 0;

            // The three footer boxes span the full width and are stacked: BoxMablagh starts where
            // BoxJameKol ends, and BoxEnd starts where BoxMablagh ends.
            boxJameKol = su.ReportObjects["BoxJameKol"] as BoxObject;
            boxJameKol.Left = 0;
            boxJameKol.Right = PageWidth;

            boxMablagh = su.ReportObjects["BoxMablagh"] as BoxObject;
            boxMablagh.Top = boxJameKol.Bottom;
            boxMablagh.Left = 0;
            boxMablagh.Right = PageWidth;

            boxEnd = su.ReportObjects["BoxEnd"] as BoxObject;
            boxEnd.Top = boxMablagh.Bottom;
            boxEnd.Left = 0;
            boxEnd.Right = PageWidth;

            FieldObject myField33, myField34, myField35, myField36;
            BoxObject myBoxObject;
            myField33 = su.ReportObjects["TotalProduct"] as FieldObject;
            myField34 = su.ReportObjects["SubTotalPrice2"] as FieldObject;
            myField35 = su.ReportObjects["CurencyText1"] as FieldObject;
            myField36 = su.ReportObjects["TotalPrice2"] as FieldObject;
            myBoxObject = su.ReportObjects["Box_TotalPrice"] as BoxObject;
            // Total fields and the total box start suppressed. The column loop turns them on only
            // when it places the Few or TotalPrice column, so totals appear only under columns
            // that are printed.
            myField33.ObjectFormat.EnableSuppress = true; ;
            myField34.ObjectFormat.EnableSuppress = true;
            myField35.ObjectFormat.EnableSuppress = true;
            myField36.ObjectFormat.EnableSuppress = true;
            myBoxObject.ObjectFormat.EnableSuppress = true;

            TextObject myText33;
            FieldObject myField40;
            FieldObject myField38;
            FieldObject myField37;
            myText33 = su.ReportObjects["Text_Tozihat"] as TextObject;
            // The description caption sits at the right with a 50-unit gap, and Description2 fills
            // from 0 up to it. A box width of 10000 and a caption width of 1500 give a value width
            // of 10000-1500-50 = 8450.
            if (PageWidth - myText33.Width - 50 >= 0)
                myText33.Left = PageWidth - myText33.Width - 50;
            else
                myText33.Left = 0;
            myField40 = su.ReportObjects["Description2"] as FieldObject;
            myField40.Left = 0;
            myField40.Width = boxEnd.Right - boxEnd.Left - myText33.Width - 50; ;

            // VasethInvoice1 is right-aligned with a 50-unit gap. InvoiceUser1 and
            // MohreForoshandeh1 start at 100, and MohreKharidar1 follows MohreForoshandeh1 with a
            // 300-unit gap, e.g. 100+2000+300 = 2400 for a field 2000 wide.
            myField38 = su.ReportObjects["VasethInvoice1"] as FieldObject;
            if (PageWidth - myField38.Width - 50 >= 0)
                myField38.Left = PageWidth - myField38.Width - 50;
            else
                myField38.Left = 0;

            myField37 = su.ReportObjects["InvoiceUser1"] as FieldObject;
            myField37.Left = 100;

            FieldObject myField39;
            myField39 = su.ReportObjects["MohreForoshandeh1"] as FieldObject;
            myField39.Left = 100;
            FieldObject myField41;
            myField41 = su.ReportObjects["MohreKharidar1"] as FieldObject;
            myField41.Left = myField39.Left + myField39.Width + 300;

            FieldObject myField42;
            FontStyle myFontStyleTz1 = FontStyle.Regular;
            // First footer comment: its style is parsed by the same substring rules, and its font
            // and colour come from stored settings.
            if (g.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyleTz1 = FontStyle.Bold;
            if (g.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyleTz1 = FontStyle.Regular;
            if (g.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyleTz1 = myFontStyleTz1 | FontStyle.Italic;
            if (g.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyleTz1 = myFontStyleTz1 | FontStyle.Strikeout;
            if (g.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyleTz1 = myFontStyleTz1 | FontStyle.Underline;

            myFont = new Font(g.GetStringLowByName("PishCommentOneFontName"),
                 g.GetFloatByName("PishCommentOneFontSize"), myFontStyleTz1);

            myField42 = su.ReportObjects["Tozihate1"] as FieldObject;
            myField42.ApplyFont(myFont);
            myField42.Color = Color.FromArgb(g.GetIdByName("PishCommentOneForeColor"));
        
            myField42.Left = 0;
            // The comment spans the footer box width less 50. When that would be negative, the
            // width is left as designed.
            if (boxEnd.Right - boxEnd.Left - 50 >= 0)
                myField42.Width = boxEnd.Right - boxEnd.Left - 50;
            else
                myField42.Left = 0;



            FieldObject myField43;
            FontStyle myFontStyleTz2 = FontStyle.Regular;
            if (g.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyleTz2 = FontStyle.Bold;
            if (g.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyleTz2 = FontStyle.Regular;
            if (g.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyleTz2 = myFontStyleTz2 | FontStyle.Italic;
            if (g.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyleTz2 = myFontStyleTz2 | FontStyle.Strikeout;
            if (g.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyleTz2 = myFontStyleTz2 | FontStyle.Underline;

            myFont = new Font(g.GetStringLowByName("PishCommentTwoFontName"),
                 g.GetFloatByName("PishCommentTwoFontSize"), myFontStyleTz2);

            myField43 = su.ReportObjects["Tozihate2"] as FieldObject;
            myField43.ApplyFont(myFont);
            myField43.Color = Color.FromArgb(g.GetIdByName("PishCommentTwoForeColor"));

            myField43.Left = 0;
            if (boxEnd.Right - boxEnd.Left - 50 >= 0)
                myField43.Width = boxEnd.Right - boxEnd.Left - 50;
            else
                myField43.Left = 0;


            // The description and its caption share one show flag; VasethInvoice1 and InvoiceUser1
            // each have their own.
            myText33.ObjectFormat.EnableSuppress = !g.GetBoolByName("InvoiceDescriptionShow");
            myField40.ObjectFormat.EnableSuppress = myText33.ObjectFormat.EnableSuppress;
            myField38.ObjectFormat.EnableSuppress = !g.GetBoolByName("VasetehNameShow");
            myField37.ObjectFormat.EnableSuppress = !g.GetBoolByName("UserNameShow");



            TextObject myText44, myText45, myText46;
            FieldObject myField44, myField45;
            bool MandehHesab;
            myText44 = su.ReportObjects["Text1_JamAzGhabl"] as TextObject;
            myText45 = su.ReportObjects["Text2_JamAzGhabl"] as TextObject;
            myText46 = su.ReportObjects["Text3_JamFeli"] as TextObject;

            myField44 = su.ReportObjects["BedBesMandehText1"] as FieldObject;
            myField45 = su.ReportObjects["ABSMandeh1"] as FieldObject;


            // One flag shows or hides all five Mandeh items together. Their positions are computed
            // either way.
            MandehHesab = g.GetBoolByName("MandehHesabShow"); 

            myText44.ObjectFormat.EnableSuppress = !MandehHesab;
            myText45.ObjectFormat.EnableSuppress = !MandehHesab;
            myText46.ObjectFormat.EnableSuppress = !MandehHesab;
            myField44.ObjectFormat.EnableSuppress = !MandehHesab;
            myField45.ObjectFormat.EnableSuppress = !MandehHesab;

            // These items are chained right to left with 50-unit gaps, each falling back to 0 when
            // there is no room. With PageWidth 10000, a 1500-wide caption lands at 8450, and a
            // 2000-wide value after it lands at 8450-2000-50 = 6400.
            if (PageWidth - myText44.Width - 50 >= 0)
                myText44.Left = PageWidth - myText44.Width - 50;
            else
                myText44.Left = 0;

            if (myText44.Left - myField44.Width - 50 >= 0)
                myField44.Left = myText44.Left - myField44.Width - 50;
            else
                myField44.Left = 0;

            if (myField44.Left - myText45.Width - 50 >= 0)
                myText45.Left = myField44.Left - myText45.Width - 50;
            else
                myText45.Left = 0;

            if (myText45.Left - myField45.Width - 50 >= 0)
                myField45.Left = myText45.Left - myField45.Width - 50;
            else
                myField45.Left = 0;

            if (myField45.Left - myText46.Width - 50 >= 0)
                myText46.Left = myField45.Left - myText46.Width - 50;
            else
                myText46.Left = 0;



            // j keeps the index of the last column placed in the loop below, and i is left at the
            // index where the loop stopped. Both are used after the loop.
            int i, j;
            j = 0;
            // The column layout comes from the user's stored layout named by
            // PreInvoiceRepDefaultName. When none is found, a default list of 16 columns, numbered
            // 1 to 16 through SatrValue, is built here with its settings passed to
            // AdvancedPrintSetupDATA's constructor.
            string prinString = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceRepDefaultName");
            AdvancedPrintSetupDA n = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> DataInList =
                n.GetByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", prinString);
            if (DataInList.Count == 0)
            {
                DataInList = new List<AdvancedPrintSetupDATA>();
                int SatrValue = 1;

                DataInList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));

                DataInList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));

                DataInList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                
                DataInList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));

                DataInList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));

                DataInList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                DataInList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, SatrValue++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                DataInList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, SatrValue++,
                    "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

            }



            // Places columns right to left. For each shown column that exists in the detail
            // section, the value field and its caption (the same name plus "1") get its font,
            // alignment and width Pahna*55, and the cursor moves left by that width plus 40. With
            // PageWidth 10000 and Pahna 8, the width is 440 and both land at 9520; a next Pahna of
            // 20 gives 1100 and lands at 8380.
            for (i = 0; i < DataInList.Count; i++)
            {
                myField = su.ReportObjects[DataInList[i].FieldName] as FieldObject;
                myText = su.ReportObjects[DataInList[i].FieldName + "1"] as TextObject;
                if (DataInList[i].Namayesh == true)
                {
                    if (myField != null)
                    {
                        myFontStyle = FontStyle.Regular;
                        if (DataInList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            myFontStyle = FontStyle.Bold;
                        if (DataInList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            myFontStyle = FontStyle.Regular;
                        if (DataInList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Italic;
                        if (DataInList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                        if (DataInList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Underline;
                        myFont = new Font(DataInList[i].GhalamName, DataInList[i].GhalamSize, myFontStyle);
                        myField.ApplyFont(myFont);

                        // JahateNamayesh 1, 2 and 3 give left, centre and right alignment. Any
                        // other value keeps the designed alignment.
                        switch (DataInList[i].JahateNamayesh)
                        {
                            case 1:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }
                        // Each value field takes the full detail section height and starts at its
                        // top.
                        myField.Height = su.Height;
                        myField.Width = DataInList[i].Pahna * 55;
                        PageWidth = PageWidth - myField.Width - 40; // for empty line
                        myField.Top = 0;
                        // A column is placed only while the cursor is not negative. The first
                        // column that does not fit is suppressed with its caption, and the loop
                        // stops, leaving i at its index.
                        if (PageWidth >= 0)
                        {
                            myField.Left = PageWidth;

                            
                            myText.ApplyFont(myFont2);
                            myText.Color = Color.Black;

                            myText.Left = PageWidth;
                            
                            myText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            myText.Text = DataInList[i].OnvaneTitr;
                            myText.Width = myField.Width;
                            // Captions are 385 high and start at the vertical middle of TitleBox.
                            myText.Height = 385;
                            myText.Top = ub.Top + (ub.Bottom - ub.Top) / 2;
                            j = i;
                            // Few and TotalPrice carry the footer totals. TotalProduct is aligned
                            // under the Few caption. For TotalPrice, the total box fills the
                            // BoxMablagh band across the column, and both amount fields go 20
                            // units left of the caption (absolute value if negative). The
                            // CurencyText1 field goes 50 units further left when it fits.
                            if (DataInList[i].FieldName == "Few")
                            {
                                myField33.Left = myText.Left;
                                myField33.Width = myText.Width;
                                myField33.ObjectFormat.EnableSuppress = false;
                            }
                            else if (DataInList[i].FieldName == "TotalPrice")
                            {
                                myBoxObject.ObjectFormat.EnableSuppress = false;
                                myBoxObject.Top = boxMablagh.Top;
                                myBoxObject.Bottom = boxMablagh.Bottom;
                                myBoxObject.Left = myText.Left;
                                myBoxObject.Right = PageWidth + myText.Width;

                                myField34.Left = System.Math.Abs(myText.Left-20);
                                myField34.Width = myText.Width;
                                myField34.ObjectFormat.EnableSuppress = false;

                                if (myText.Left - myField35.Width - 50 >= 0)
                                {
                                    myField35.Left = myText.Left - myField35.Width - 50;
                                    myField35.ObjectFormat.EnableSuppress = false;
                                }
                                else
                                {
                                    myField35.ObjectFormat.EnableSuppress = true;
                                }

                                myField36.ObjectFormat.EnableSuppress = false;
                                myField36.Left = System.Math.Abs(myText.Left - 20);
                                myField36.Width = myField34.Width;
                            }
                        }
                        else
                        {
                            myField.ObjectFormat.EnableSuppress = true;
                            myText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With VerticalLine set, each placed value field gets a left border,
                        // drawing a separator between neighbouring columns.
                        if (gg.GetBoolByName("VerticalLine"))
                        {
                            myField.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Columns whose show flag is off are suppressed together with their caption.
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }

            // The last placed column, at index j, is the leftmost one, so its value and caption
            // lose their left border. If no column was placed, j is still 0 and the first entry's
            // borders are cleared.
            myField = su.ReportObjects[DataInList[j].FieldName] as FieldObject;
            myText = su.ReportObjects[DataInList[j].FieldName + "1"] as TextObject;
            myField.Border.LeftLineStyle = LineStyle.NoLine;
            myText.Border.LeftLineStyle = LineStyle.NoLine;

            // Entries from the one that did not fit to the end of the list are suppressed. When
            // every column fitted, i equals the count and this loop does nothing.
            for (int col = i; col < DataInList.Count; col++)
            {
                myField = su.ReportObjects[DataInList[col].FieldName] as FieldObject;
                myText = su.ReportObjects[DataInList[col].FieldName + "1"] as TextObject;
                if (myField != null)
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }

            }
         
            SqlConnection mySqlCon = new SqlConnection();
            DataBaseDA db = new DataBaseDA();

            // The connection uses SplashForm.ConStr and is opened once for all four fills below.
            mySqlCon.ConnectionString = SplashForm.ConStr;
   
            SqlCommand mySqlCom = new SqlCommand();
          

            // Header query for this one pre-invoice, joined to its customer, user and status. A
            // left join to a second customer row by VasetehId supplies VasetehName, which may be
            // null.
            mySqlCom.CommandText = "SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Status.StatusName, " +
                " dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.SubTotalPrice, " +
                " dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice, " +
                " dbo.PreInvoice.TotalProduct, dbo.PreInvoice.Description, dbo.PreInvoice.TimeUser ," +
                " Customer_1.FirstName + ' ' + Customer_1.LastName AS VasetehName " +

                " FROM         dbo.PreInvoice INNER JOIN " +
                "   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                "   dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                "   dbo.Status ON dbo.PreInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
                "   dbo.Customer AS Customer_1 ON dbo.PreInvoice.VasetehId = Customer_1.CustomerId ";
            mySqlCom.CommandText += " Where PreInvoiceId=" + myPreInvoiceForEmail.PreInvoiceId;


            mySqlCon.Open();

            SqlDataAdapter mySqlDa;

            // Fills the typed dataset's PreInvoiceDT table. The report is later bound to this
            // dataset.
            mySqlDa = new SqlDataAdapter(mySqlCom.CommandText, mySqlCon);
            Telbelor.WinUI.Forms.DataSet.PreInvoice_DataSet myPreInvoice_DataSet = new Telbelor.WinUI.Forms.DataSet.PreInvoice_DataSet();
             
            mySqlDa.Fill(myPreInvoice_DataSet.Tables["PreInvoiceDT"]);

            // Item query that adds each item's AnbarName, product, main and sub group, UOM name
            // and base UOM name. The WHERE part is added below.
            mySqlCom.CommandText = "SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, " +
                "dbo.Product.ProductName, dbo.PreInvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, dbo.PreInvoiceItem.FewInUOM, " +
                "dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price, " +
                "dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice, " +
                " dbo.PreInvoiceItem.TotalPrice, dbo.PreInvoiceItem.Description, dbo.ProductMainGroup.ProductMainGroupName," + 
                " dbo.ProductSubGroup.ProductSubGroupName" +

                " FROM         dbo.PreInvoiceItem INNER JOIN " +
                "   dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                "   dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                "   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                "   dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN" +
                "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                "   dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.BaseUOMId = UOM_1.UOMId";

            PreInvoiceItemDA o = new PreInvoiceItemDA();
            IList<int> barcodeIdList;

            // Each value returned here becomes one OR'ed PreInvoiceId test. An empty list leads to
            // the (1=0) condition, which loads no item, and the later barcodeIdList.Count check
            // then stops the export.
            barcodeIdList = o.GetPreInvoiceIdByPreInvoiceItems(" Where PreinvoiceItem.PreInvoiceId=" + myPreInvoiceForEmail.PreInvoiceId);
            string mywhere = "";
            for (int i1 = 0; i1 < barcodeIdList.Count; i1++)
            {
                mywhere += " (dbo.PreInvoiceItem.PreInvoiceId=" + barcodeIdList[i1] + ") OR ";
            }
            if (mywhere.IndexOf("OR") >= 0)
            {
                // Each id adds " (...PreInvoiceId=n) OR ", so cutting the last three characters
                // removes the final "OR " and leaves a trailing space. For ids 7 and 9 the result
                // is " (dbo.PreInvoiceItem.PreInvoiceId=7) OR  (dbo.PreInvoiceItem.PreInvoiceId=9)
                // ". With an empty list the query loads no item.
                mywhere = mywhere.Substring(0, mywhere.Length - 3);
                mySqlCom.CommandText += " Where " + mywhere;
            }
            else
            {
                mySqlCom.CommandText += " Where (1=0) ";
            }
            // Items keep their PreInvoiceItemId order in the report.
            mySqlCom.CommandText += " Order By dbo.PreInvoiceItem.PreInvoiceItemId ";

            mySqlDa = new SqlDataAdapter(mySqlCom.CommandText, mySqlCon);

            mySqlDa.Fill(myPreInvoice_DataSet.Tables["PreInvoiceItemDT"]);

            //*****
            mySqlCom.CommandText = "SELECT  TOP (100) PERCENT dbo.Customer.CustomerId, " +
            " dbo.Customer.FirstName+' '+ dbo.Customer.LastName AS CustomerName, dbo.Customer.CustomerCode, dbo.Customer.AliasName, dbo.Customer.Address, " +
            " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.FaxNo, dbo.Customer.EconomicCode, " +
            " dbo.Customer.NationCode, dbo.Customer.Email, " +
            " dbo.Customer.WebSite , dbo.CustomerMandehAll.Mandeh " +
            " FROM         dbo.Customer INNER JOIN " +
            " dbo.CustomerMandehAll ON dbo.Customer.CustomerId = dbo.CustomerMandehAll.CustomerId Where ";
            // Adds one CustomerId test per header row, each followed by " OR ". The next step cuts
            // the last three characters, so a single row with customer 5 leaves "
            // dbo.Customer.CustomerId=5 ".
            for (int i1 = 0; i1 < myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows.Count; i1++)
            {
                mySqlCom.CommandText += " dbo.Customer.CustomerId=" +
                    myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows[i1]["CustomerId"].ToString() + " OR ";
            }

            mySqlCom.CommandText = mySqlCom.CommandText.Substring(0, mySqlCom.CommandText.Length - 3);
            mySqlCom.CommandText += " Order By dbo.Customer.CustomerId ";

            mySqlDa = new SqlDataAdapter(mySqlCom.CommandText, mySqlCon);

            // Fills CustomerDT with each customer joined to its Mandeh from CustomerMandehAll.
            mySqlDa.Fill(myPreInvoice_DataSet.Tables["CustomerDT"]);

            //*****


            mySqlCom.CommandText = "SELECT     InvoiceArm As Arm" +
                " FROM         dbo.InvoiceArm";

            // Loads all rows of InvoiceArm under the column name Arm into PreInvoiceArmDT.
            mySqlDa = new SqlDataAdapter(mySqlCom.CommandText, mySqlCon);
            mySqlDa.Fill(myPreInvoice_DataSet.Tables["PreInvoiceArmDT"]);

           

            // All four fills are done, so the connection is closed before any report work.
            mySqlCon.Close();

            // Nothing is exported when the header row was not found or the pre-invoice has no
            // items. The user gets a message and the method returns.
            if (myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows.Count == 0
                || barcodeIdList.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            else
            {
                //*******************for null columns
                for (int i1 = 0; i1 < myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows.Count; i1++)
                {
                    for (int i2 = 0; i2 < myPreInvoice_DataSet.Tables["PreInvoiceDT"].Columns.Count; i2++)
                    {
                        if (myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows[i1][i2].ToString().Trim() == "")
                        {
                            if (myPreInvoice_DataSet.Tables["PreInvoiceDT"].Columns[i2].DataType == typeof(string))
                                myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows[i1][i2] = "---";
                            if (myPreInvoice_DataSet.Tables["PreInvoiceDT"].Columns[i2].DataType == typeof(decimal))
                                myPreInvoice_DataSet.Tables["PreInvoiceDT"].Rows[i1][i2] = 0;
                        }
                    }
                }
                for (int i1 = 0; i1 < myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows.Count; i1++)
                {
                    for (int i2 = 0; i2 < myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Columns.Count; i2++)
                    {
                        if (myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i1][i2].ToString().Trim() == "")
                        {
                            if (myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Columns[i2].DataType == typeof(string))
                                myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i1][i2] = "---";
                            if (myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Columns[i2].DataType == typeof(decimal))
                                myPreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i1][i2] = 0;
                        }
                    }
                }

                //******************

            }

            // Binds the dataset, then sets the report parameters from the print settings, mostly
            // through GetStringLowByName.
            aa.SetDataSource(myPreInvoice_DataSet);

            aa.SetParameterValue("Sarbarg1", g.GetStringLowByName("SarTitrOne"));
            aa.SetParameterValue("Sarbarg2", g.GetStringLowByName("SarTitrTwo"));
            aa.SetParameterValue("InvoiceType", g.GetStringLowByName("TitleOfPish"));
            aa.SetParameterValue("TarafHesabTitle", g.GetStringLowByName("TitleOfCustomer"));
            aa.SetParameterValue("CurencyText", g.GetStringLowByName("UnitMali"));

            aa.SetParameterValue("VasetehTitle", g.GetStringLowByName("TitleOfVaseteh"));
            aa.SetParameterValue("MohreKharidar", g.GetStringLowByName("TitleOfKharidEmza")); 
            aa.SetParameterValue("MohreForoshandeh", g.GetStringLowByName("TitleOfForoshEmza"));
            aa.SetParameterValue("SaderKonandeh", g.GetStringLowByName("TitleOfUser"));

            aa.SetParameterValue("Tozihate1", g.GetStringLowByName("PishCommentOne"));
            aa.SetParameterValue("Tozihate2", g.GetStringBigByName("PishCommentTwo"));


            try
            {
             

                Random rn = new Random();
                // Next's upper bound is exclusive, so the number is 1 to 999.
                int number = rn.Next(1, 1000);
               
                string tarikh = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

                String hour = System.DateTime.Now.Hour.ToString();
                if (hour.Length == 1)
                    hour = "0" + hour;
                String minute = System.DateTime.Now.Minute.ToString();
                if (minute.Length == 1)
                    minute = "0" + minute;
                String second = System.DateTime.Now.Second.ToString();
                if (second.Length == 1)
                    second = "0" + second;
                string mystrTarikh;

                // Drops the slashes from a "YYYY/MM/DD" text by taking characters 0-3, 5-6 and
                // 8-9. The file name is then "YYYYMMDD_n.pdf", for example "..._417.pdf" with
                // number 417.
                mystrTarikh = tarikh.Substring(0, 4) + tarikh.Substring(5, 2)  + tarikh.Substring(8, 2);
                string myrandom = mystrTarikh + "_" + number.ToString() + ".pdf" ;

                ExportOptions exportOpts = new ExportOptions();
                DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions pdfOpts = new PdfRtfWordFormatOptions();


                // The name has no folder, so the file is written relative to the process's current
                // directory and passed in the same form to the email form.
                diskOpts.DiskFileName = myrandom;
                exportOpts.ExportDestinationType = ExportDestinationType.DiskFile;

                exportOpts.ExportFormatType = ExportFormatType.PortableDocFormat;


                exportOpts.DestinationOptions = diskOpts;
                exportOpts.FormatOptions = pdfOpts;

                // Export writes the PDF before the email form opens. That form gets the customer's
                // address, a subject built from the pre-invoice number and the stored MyName
                // setting, and the file name.
                aa.Export(exportOpts);

                EmailMessageForm frm = new EmailMessageForm(myPreInvoiceForEmail.theCustomer.Email,
                       "پیش فاکتور شماره " + myPreInvoiceForEmail.PreInvoiceNumber.ToString() + " از طرف "
                       + gg.GetStringByName("MyName"), myrandom);

                frm.ShowDialog();
          
                
            }
            catch (Exception exc)
            {
                // Any failure in export or in the email form is shown with its full exception
                // text. The finally block only drops the report and dataset references.
                MessageBox.Show(exc.ToString());
            }
            finally
            {
                aa = null;
                myPreInvoice_DataSet = null;
            }
        }

        /// <summary>
        /// Opens DriverPreInvoiceList for users with DriverInvoice or supervisor rights. Exceptions
        /// thrown while the dialog runs are also shown as messages.
        /// </summary>
        private void DriverPreInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (HomePage.CurrentUser_Data.DriverInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    return;
                DriverPreInvoiceList fm = new DriverPreInvoiceList();
                fm.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// With ViewPanel1 true, stores the current row's full record in My_PreInvoice for the
        /// opener to read. With ViewPanel1 false, the click does nothing here.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (_ViewPanel1)
                if (dataGridView1.CurrentRow != null)
                {
                    int cod = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PreInvoiceId"].Value);
                    My_PreInvoice = m_PreInvoiceDA.GetById(cod);
                }
        }

        /// <summary>
        /// Turning the customer filter on uses the combo's current value; turning it off sets the
        /// customer part to a blank. The filter is then rebuilt from its three parts, dropping LIKE
        /// terms, and reloaded.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                    WhereCustomerSqlDataGrid = " AND dbo.PreInvoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                else
                    WhereCustomerSqlDataGrid = " ";
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }
            if (WherePreInvoiceDateSqlDataGrid != "")
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            else
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// A new customer choice changes the filter only while checkBox_Customer is checked;
        /// otherwise the customer part is reset to a blank. The list is reloaded in both cases.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                    WhereCustomerSqlDataGrid = " AND dbo.PreInvoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                else
                    WhereCustomerSqlDataGrid = " ";
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }
            if (WherePreInvoiceDateSqlDataGrid != "")
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            else
                WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Enter passes through to the combo. Any other key is swallowed and opens CustomersList
        /// seeded with that character. On OK the customer source is reloaded, so customers added in
        /// that dialog appear, and the returned customer is selected. Its filter is then applied
        /// directly, without checking checkBox_Customer.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                return;
            e.Handled = true;
            CustomersList myForm = new CustomersList(e.KeyChar, "FullName", false);
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                DataSet dsCustomer = new DataSet();
                dsCustomer = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = (DataTable)dsCustomer.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                dsCustomer = null;
                comboBox_Customer.SelectedValue = myForm.myCustomerData.CustomerId;
                if (comboBox_Customer.SelectedValue != null)
                {
                    
                    WhereCustomerSqlDataGrid = " AND dbo.PreInvoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);
                    if (WherePreInvoiceDateSqlDataGrid != "")
                        WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + " AND " + WherePreInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                    else
                        WhereSqlDataGrid = " where " + WherePreInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
                    dataGridView1.DataSource = m_PreInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }

            }
        }

        /// <summary>
        /// A changed item-column width is saved only once stored settings exist. Before
        /// RefreshDataGridViewDown first writes them, width changes are not stored.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> d = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown");
            if (d.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Toggles the clicked column's visibility; CheckOnClick flips the item's check mark by
        /// itself.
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
                case "SubTotalPrice":
                    dataGridView2.Columns["SubTotalPrice"].Visible = !dataGridView2.Columns["SubTotalPrice"].Visible;
                    break;
                case "DiscountPercent":
                    dataGridView2.Columns["DiscountPercent"].Visible = !dataGridView2.Columns["DiscountPercent"].Visible;
                    break;
                case "DiscountValue":
                    dataGridView2.Columns["DiscountValue"].Visible = !dataGridView2.Columns["DiscountValue"].Visible;
                    break;

                case "Maliat":
                    dataGridView2.Columns["Maliat"].Visible = !dataGridView2.Columns["Maliat"].Visible;
                    break;
                case "Avarez":
                    dataGridView2.Columns["Avarez"].Visible = !dataGridView2.Columns["Avarez"].Visible;
                    break;


                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible;
                    break;
                case "UOM2Value":
                    dataGridView2.Columns["UOM2Value"].Visible = !dataGridView2.Columns["UOM2Value"].Visible;
                    break;
                case "UOMName2":
                    dataGridView2.Columns["UOMName2"].Visible = !dataGridView2.Columns["UOMName2"].Visible;
                    break;

                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
            }
            // Stores the new visibility and current width under the prefixed name, which
            // RefreshDataGridViewDown reads on the next row entry.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PreInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

    }
}
