/*
 * Lets the user pick pre-invoices of type 'P' and attach them, together with a driver, a plate
 * text, a registration date and a description, to a DriverPreInvoiceDATA object. Each constructor
 * builds a WHERE clause from three stored parts (type, date range, and exclusion of pre-invoices
 * already listed in DriverPreInvoiceItem), binds the upper grid to the query result, and binds the
 * lower grid to the items of the current upper row. The date buttons rebuild the date part and
 * rebind; in edit mode they go through RefreshForEditMode so the object's saved pre-invoices stay
 * at the top. Column visibility and width for both grids, and the window bounds, are read from and
 * written back to per-user settings through m_SetupNetDA. The OK handler copies the checked rows
 * into my_DriverPreInvoiceDATA, and FormClosing reads _Error to keep the dialog open when nothing
 * was chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class SelectPreInvoiceNoVisitorForDriverForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers created in each constructor. m_CommonDA supplies the Shamsi/Miladi
        /// date conversions, date checks and number formatting used all through the form, and
        /// m_SetupNetDA reads and writes the per-user column and window settings.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.PreInvoiceDA m_PreInvoiceDA;
        Telbelor.DA.PreInvoiceItemDA m_PreInvoiceItemDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Used only in the constructors, to fill the driver combo box.
        /// </summary>
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Scratch menu item shared by every loop that builds a column menu. Each pass assigns a
        /// new ToolStripMenuItem before adding it, so the field only ever holds the last item built
        /// and no loop reads an older one.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// FormClosing copies this flag into e.Cancel. uiButton1_Click resets it at its start and
        /// sets it on an empty selection; uiButton2_Click clears it.
        /// </summary>
        private bool _Error;                          //زمانی که اطلاعات اشتباه داده شده باشد True می شود
        /// <summary>
        /// The full WHERE clause for the upper grid. It is always rebuilt as " where (1=1) "
        /// followed by the type, date and exclusion parts, so each part can begin with AND and an
        /// empty date part still leaves valid SQL.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Set to the PreInvoiceType='P' condition in both constructors and not changed by any
        /// handler.
        /// </summary>
        private string WherePreInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Replaced by each date button, a single space in the edit-mode constructor and empty
        /// after button_Hame, so it decides which date range the upper grid shows.
        /// </summary>
        private string WherePreInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Excludes every PreInvoiceId already present in DriverPreInvoiceItem, so a pre-invoice
        /// attached once no longer comes back from the query in either mode.
        /// </summary>
        private string WhereOldPreInvoiceSelected = "";

        /// <summary>
        /// The result object. The parameterless constructor creates a new one, the edit constructor
        /// keeps the caller's instance; uiButton1_Click writes the dialog's values into it, and
        /// nothing in this class stores it anywhere.
        /// </summary>
        public Telbelor.Model.Data.DriverPreInvoiceDATA my_DriverPreInvoiceDATA;
        /// <summary>
        /// True only when the parameterless constructor ran; every date button reads it to choose
        /// between a plain query and RefreshForEditMode.
        /// </summary>
        private bool _NewMode;

        /// <summary>
        /// New-mode constructor: starts with an equality filter on today's date and sets up both
        /// grids and their column menus. All column work has to follow the DataSource binding,
        /// because the columns are generated from the bound list and looked up by property name.
        /// </summary>
        public SelectPreInvoiceNoVisitorForDriverForm()
        {
            // Must run first: every control touched below is created and wired to its handlers
            // there.
            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_PreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CustomerDA = new CustomerDA();
            _NewMode = true;
            System.Data.DataSet ds = new System.Data.DataSet();
            // Only customer rows with Personel=1 and IsActive=1 are offered as drivers; the rows
            // are read from the table named "Customer" in the returned DataSet.
            ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1) AND (IsActive=1) ");

            // CustomerId is the ValueMember, and it is what uiButton1_Click reads back through
            // SelectedValue as DriverId.
            comboBox_Driver.DataSource = ds.Tables["Customer"];
            comboBox_Driver.DisplayMember = "CustomerName";
            comboBox_Driver.ValueMember = "CustomerId";
            ds = null;

            // The registration date starts at today's Shamsi date; uiButton1_Click converts it
            // back with ShamsiToMiladi when OK is pressed.
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            my_DriverPreInvoiceDATA = new Telbelor.Model.Data.DriverPreInvoiceDATA();
            // All five filter boxes start at today's date, so switching to any filter option finds
            // a complete, valid date already in its box.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // ShamsiToMiladi's result is turned into text in the fixed invariant form
            // "yyyyMMdd HH:mm:ss" and cut at the first space. This keeps the date part and drops
            // the time. The SQL then compares PreInvoiceDate with a yyyyMMdd date literal, which
            // the database reads the same way whatever the current culture.
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // Matches radioButton_Mosavi being checked below, so the grid and the selected option
            // agree when the form opens.
            WherePreInvoiceDateSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceDate='" + dateMiladi + "') ";

            WherePreInvoiceTypeSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceType='P') ";

            WhereOldPreInvoiceSelected = " AND (dbo.PreInvoice.PreInvoiceId NOT IN " +
                                         " (SELECT     PreInvoiceId" +
                                         "    FROM         dbo.DriverPreInvoiceItem)) ";

            // Worked result: " where (1=1)  AND ( dbo.PreInvoice.PreInvoiceType='P')  AND (
            // dbo.PreInvoice.PreInvoiceDate='<eight digits>')  AND (dbo.PreInvoice.PreInvoiceId
            // NOT IN  (SELECT PreInvoiceId FROM dbo.DriverPreInvoiceItem)) ".
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            // Checking this raises radioButton_Mosavi_CheckedChanged, which enables its box and
            // button. The other radio buttons were never checked, so their handlers have not run
            // and their controls still carry the designer's enabled state; that is why they are
            // disabled by hand next.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            // radioButton_Hame_CheckedChanged enables this button again when that option is
            // chosen.
            button_Hame.Enabled = false;

            // The ORDER BY text is appended after WhereSqlDataGrid, so the stored clause itself
            // must end without one for every later rebuild to stay valid SQL.
            dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            // OK is disabled on an empty list; a list with rows but none checked is still refused
            // by uiButton1_Click.
            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            // These columns stay bound but hidden. RowEnter and uiButton1_Click still read
            // PreInvoiceId through Cells, so the column must stay in the bound type even though
            // the user never sees it.
            dataGridView_PreInvoice.Columns["PreInvoiceId"].Visible = false;
            dataGridView_PreInvoice.Columns["CustomerId"].Visible = false;
            dataGridView_PreInvoice.Columns["StatusId"].Visible = false;
            dataGridView_PreInvoice.Columns["SanadId"].Visible = false;
            dataGridView_PreInvoice.Columns["UserId"].Visible = false;

            // Header texts are set before the menus are built, because each menu item copies its
            // column's HeaderText as its own Text.
            dataGridView_PreInvoice.Columns["PreInvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_PreInvoice.Columns["PreInvoiceNumber"].HeaderText = "شماره پیش فاكتور";
            dataGridView_PreInvoice.Columns["PreInvoiceDate"].HeaderText = "تاريخ پیش فاكتور";
            dataGridView_PreInvoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_PreInvoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_PreInvoice.Columns["FirstName"].HeaderText = "نام";
            dataGridView_PreInvoice.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView_PreInvoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_PreInvoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_PreInvoice.Columns["Description"].HeaderText = "توضیحات پیش فاکتور";
            dataGridView_PreInvoice.Columns["IsSelect"].HeaderText = "انتخاب";

            // The listed display columns are made read-only and IsSelect is made editable, so the
            // check box is what the user edits in the upper grid.
            dataGridView_PreInvoice.Columns["PreInvoiceType"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["PreInvoiceNumber"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["PreInvoiceDate"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["TotalProduct"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["FirstName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["LastName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["SanadNumber"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["UserName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["IsSelect"].ReadOnly = false;

            // N0 shows TotalPrice with group separators and no decimals; for example 1234567.4
            // displays as 1,234,567 under a culture that groups with commas.
            dataGridView_PreInvoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Upper-grid settings are keyed "ColHavalehTajmiFormUp" plus the column name; an empty
            // list means this user has no stored entry under that prefix yet.
            IList<ListColumnDTO> pclist = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp");
            // First-run branch: builds the menu and stores defaults (shown, width 100) for the
            // listed columns, but leaves the grid's own column visibility as generated.
            if (pclist.Count == 0)
            {
                // Columns at positions 0 to 4 never get a menu item, so where a property sits in
                // the bound type decides whether the user can toggle its column.
                for (int iii = 5; iii < dataGridView_PreInvoice.ColumnCount; iii++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_PreInvoice.Columns[iii].HeaderText;
                    t1.Name = dataGridView_PreInvoice.Columns[iii].Name;

                    // These two items are checked and disabled, so the user cannot hide the type
                    // and number columns from the menu.
                    if (t1.Name == "PreInvoiceType" || t1.Name == "PreInvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }

                    // Each listed column gets a stored show flag of true and width 100. A
                    // generated column missing from this list still gets a menu item, but it
                    // starts unchecked and nothing is stored for it.
                    if (t1.Name == "PreInvoiceType" ||
                        t1.Name == "PreInvoiceNumber" ||
                        t1.Name == "PreInvoiceDate" ||
                        t1.Name == "TotalPrice" ||
                        t1.Name == "TotalProduct" ||
                        t1.Name == "FirstName" ||
                        t1.Name == "LastName" ||
                        t1.Name == "SanadNumber" ||
                        t1.Name == "UserName" ||
                        t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, 100);
                    }

                    // IsSelect is kept out of the menu so the selection column cannot be hidden
                    // from it.
                    if (t1.Name != "IsSelect") contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Settings branch: every column from position 5 is hidden first and shown again
                // only if a stored entry says so, with the stored width applied. A column with no
                // stored entry therefore stays hidden.
                for (int iii = 5; iii < dataGridView_PreInvoice.ColumnCount; iii++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_PreInvoice.Columns[iii].HeaderText;
                    t1.Name = dataGridView_PreInvoice.Columns[iii].Name;
                    t1.Checked = false;
                    dataGridView_PreInvoice.Columns[t1.Name].Visible = false;

                    // The two fixed columns are made visible, checked, disabled and their stored
                    // flag set true before the saved entries are applied.
                    if (t1.Name == "PreInvoiceType" || t1.Name == "PreInvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_PreInvoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }

                    // Linear match on the full key; for example the TotalPrice column matches the
                    // entry named "ColHavalehTajmiFormUpTotalPrice". The first match wins and ends
                    // the search.
                    for (int ii = 0; ii < pclist.Count; ii++)
                    {
                        if (("ColHavalehTajmiFormUp" + t1.Name) == (pclist[ii].Name))
                        {
                            t1.Checked = (bool)pclist[ii].HasShow;
                            dataGridView_PreInvoice.Columns[t1.Name].Visible = (bool)pclist[ii].HasShow;
                            // Changing Width raises ColumnWidthChanged when the value differs, and
                            // that handler writes the same width back to the settings.
                            dataGridView_PreInvoice.Columns[t1.Name].Width = (int)pclist[ii].ColWidth;
                            break;
                        }
                    }

                    if (t1.Name != "IsSelect") contextMenuStrip1.Items.Add(t1);
                }
            }

            // Attaching the menu makes a right-click on the upper grid show the column list just
            // built.
            dataGridView_PreInvoice.ContextMenuStrip = contextMenuStrip1;

            // The first row's items are loaded here; rows entered later load through
            // dataGridView_PreInvoice_RowEnter, which repeats this same setup.
            if (dataGridView_PreInvoice.Rows.Count > 0)
            {
                // Row 0's hidden PreInvoiceId is the key of the item query; as an int it is placed
                // straight into the WHERE text.
                int FactorId = Convert.ToInt32(dataGridView_PreInvoice.Rows[0].Cells["PreInvoiceId"].Value);
                // Items come sorted by AnbarName, then main group name, sub group name and product
                // name.
                dataGridView_PreInvoiceItem.DataSource = m_PreInvoiceItemDA.FindDTOForDriverPreInvoice(" WHERE     (dbo.PreInvoiceItem.PreInvoiceId = " + FactorId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_PreInvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_PreInvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_PreInvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_PreInvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_PreInvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_PreInvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_PreInvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_PreInvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_PreInvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_PreInvoiceItem.Columns["Description"].HeaderText = "توضیحات";
                // The two second-unit columns start hidden here and are hidden again after the
                // menu has applied any saved settings.
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                // Cleared first because the same setup runs on every row entry, and items would
                // otherwise pile up in the menu.
                contextMenuStrip2.Items.Clear();
                // Lower-grid settings use the "ColHavalehTajmiFormDown" prefix.
                IList<ListColumnDTO> pclist2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (pclist2.Count == 0)
                {
                    // First-run branch for the lower grid: each of the eleven listed columns gets
                    // a checked item, a stored flag of true and a stored width of 100. Description
                    // is not in the list, so it gets no item and no stored entry.
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            // The ProductName item is disabled, so the product name column cannot
                            // be hidden from the menu.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }

                            // Every listed column is checked and stored as shown, including the
                            // two second-unit columns, whether or not their item is added below.
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);

                            // When SplashForm._Kit contains "dovahedi" all eleven items are added;
                            // otherwise UOM2Value and UOMName2 get no menu item, though their
                            // settings were still written above.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Settings branch for the lower grid: the same hide-then-restore pattern as
                    // the upper grid, over the eleven listed columns only.
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            t1.Checked = false;
                            dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = false;
                            // ProductName is checked, disabled and its stored flag set true before
                            // any saved entry is applied.
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }

                            for (int ii = 0; ii < pclist2.Count; ii++)
                            {
                                // Same full-key match as the upper grid, e.g.
                                // "ColHavalehTajmiFormDownPrice" for the Price column.
                                if (("ColHavalehTajmiFormDown" + t1.Name) == (pclist2[ii].Name))
                                {
                                    t1.Checked = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Width = (int)pclist2[ii].ColWidth;
                                    break;
                                }
                            }

                            // Same rule as the first-run branch: without "dovahedi" in
                            // SplashForm._Kit the two second-unit items stay out of the menu.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                dataGridView_PreInvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // Hidden last, after saved settings were applied, so these two columns start
                // hidden on each load whatever the stored flag says.
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
            }

            // In the settings branch every column from position 5 is hidden and IsSelect has no
            // stored entry to show it again, so it is made visible here; without this the
            // selection column could stay hidden.
            dataGridView_PreInvoice.Columns["IsSelect"].Visible = true;
        }
        /// <summary>
        /// Edit-mode constructor: takes an existing DriverPreInvoiceDATA, shows its saved
        /// pre-invoices checked at the top and every other unattached 'P' pre-invoice below, with
        /// no date filter at first.
        /// </summary>
        public SelectPreInvoiceNoVisitorForDriverForm(Telbelor.Model.Data.DriverPreInvoiceDATA DriverPreInvoice_Data)
        {
            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();
            m_PreInvoiceItemDA = new Telbelor.DA.PreInvoiceItemDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CustomerDA = new CustomerDA();
            _NewMode = false;
            // The caller's object itself is kept, so uiButton1_Click overwrites its fields and
            // item list in place.
            my_DriverPreInvoiceDATA = DriverPreInvoice_Data;
            System.Data.DataSet ds = new System.Data.DataSet();
            // Unlike the new-mode list, IsActive is not filtered here, so a saved driver who is no
            // longer active still appears and stays selected.
            ds = m_CustomerDA.FindAllCustomer(" Where (Personel=1)  ");

            comboBox_Driver.DataSource = ds.Tables["Customer"];
            comboBox_Driver.DisplayMember = "CustomerName";
            comboBox_Driver.ValueMember = "CustomerId";
            ds = null;

            // Selecting by value only works because DataSource and ValueMember are already set;
            // the saved DriverId must match a CustomerId in the list to be shown.
            comboBox_Driver.SelectedValue = my_DriverPreInvoiceDATA.DriverId;
            // Shows the saved registration date instead of today.
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(my_DriverPreInvoiceDATA.SabtDate);
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            // A single space keeps the clause well formed while removing the date restriction,
            // matching radioButton_Hame being checked below.
            WherePreInvoiceDateSqlDataGrid = " ";

            WherePreInvoiceTypeSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceType='P') ";

            WhereOldPreInvoiceSelected = " AND (dbo.PreInvoice.PreInvoiceId NOT IN " +
                                                      " (SELECT     PreInvoiceId" +
                                                      "    FROM         dbo.DriverPreInvoiceItem)) ";
            // Worked result: " where (1=1)  AND ( dbo.PreInvoice.PreInvoiceType='P')    AND
            // (dbo.PreInvoice.PreInvoiceId NOT IN (SELECT PreInvoiceId FROM
            // dbo.DriverPreInvoiceItem)) ".
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            // Checking this raises radioButton_Hame_CheckedChanged. radioButton_Mosavi was never
            // checked in this constructor, so its box and button are disabled by hand along with
            // the others.
            radioButton_Hame.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Mosavi.Enabled = false;
            maskedEditBox_Mosavi.Enabled = false;
            button_Hame.Enabled = true;
            // Must follow the clause build, because RefreshForEditMode reads WhereSqlDataGrid; it
            // binds the saved pre-invoices followed by the query result.
            RefreshForEditMode(my_DriverPreInvoiceDATA);

            // The bound list holds the saved items plus the query rows, so OK is enabled when
            // either part is non-empty.
            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            // From here on the grid columns, menus and lower-grid setup follow the same steps as
            // the new-mode constructor.
            dataGridView_PreInvoice.Columns["PreInvoiceId"].Visible = false;
            dataGridView_PreInvoice.Columns["CustomerId"].Visible = false;
            dataGridView_PreInvoice.Columns["StatusId"].Visible = false;
            dataGridView_PreInvoice.Columns["SanadId"].Visible = false;
            dataGridView_PreInvoice.Columns["UserId"].Visible = false;

            dataGridView_PreInvoice.Columns["PreInvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_PreInvoice.Columns["PreInvoiceNumber"].HeaderText = "شماره پیش فاكتور";
            dataGridView_PreInvoice.Columns["PreInvoiceDate"].HeaderText = "تاريخ پیش فاكتور";
            dataGridView_PreInvoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_PreInvoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_PreInvoice.Columns["FirstName"].HeaderText = "نام";
            dataGridView_PreInvoice.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView_PreInvoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_PreInvoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_PreInvoice.Columns["Description"].HeaderText = "توضیحات پیش فاکتور";
            dataGridView_PreInvoice.Columns["IsSelect"].HeaderText = "انتخاب";

            dataGridView_PreInvoice.Columns["PreInvoiceType"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["PreInvoiceNumber"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["PreInvoiceDate"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["TotalProduct"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["FirstName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["LastName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["SanadNumber"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["UserName"].ReadOnly = true;
            dataGridView_PreInvoice.Columns["IsSelect"].ReadOnly = false;

            dataGridView_PreInvoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Same settings lookup and menu build as in new mode, keyed "ColHavalehTajmiFormUp"
            // plus the column name.
            IList<ListColumnDTO> pclist = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp");
            if (pclist.Count == 0)
            {
                for (int iii = 5; iii < dataGridView_PreInvoice.ColumnCount; iii++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_PreInvoice.Columns[iii].HeaderText;
                    t1.Name = dataGridView_PreInvoice.Columns[iii].Name;

                    if (t1.Name == "PreInvoiceType" || t1.Name == "PreInvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }

                    if (t1.Name == "PreInvoiceType" ||
                        t1.Name == "PreInvoiceNumber" ||
                        t1.Name == "PreInvoiceDate" ||
                        t1.Name == "TotalPrice" ||
                        t1.Name == "TotalProduct" ||
                        t1.Name == "FirstName" ||
                        t1.Name == "LastName" ||
                        t1.Name == "SanadNumber" ||
                        t1.Name == "UserName" ||
                        t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, 100);
                    }

                    if (t1.Name != "IsSelect") contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Hide every column from position 5, then restore visibility and width from the
                // stored entries, with the two fixed columns forced on.
                for (int iii = 5; iii < dataGridView_PreInvoice.ColumnCount; iii++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_PreInvoice.Columns[iii].HeaderText;
                    t1.Name = dataGridView_PreInvoice.Columns[iii].Name;
                    t1.Checked = false;
                    dataGridView_PreInvoice.Columns[t1.Name].Visible = false;

                    if (t1.Name == "PreInvoiceType" || t1.Name == "PreInvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_PreInvoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }

                    for (int ii = 0; ii < pclist.Count; ii++)
                    {
                        if (("ColHavalehTajmiFormUp" + t1.Name) == (pclist[ii].Name))
                        {
                            t1.Checked = (bool)pclist[ii].HasShow;
                            dataGridView_PreInvoice.Columns[t1.Name].Visible = (bool)pclist[ii].HasShow;
                            dataGridView_PreInvoice.Columns[t1.Name].Width = (int)pclist[ii].ColWidth;
                            break;
                        }
                    }

                    if (t1.Name != "IsSelect") contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView_PreInvoice.ContextMenuStrip = contextMenuStrip1;

            // When the object had saved items, row 0 is its first saved pre-invoice, so its items
            // are shown first.
            if (dataGridView_PreInvoice.Rows.Count > 0)
            {
                int FactorId = Convert.ToInt32(dataGridView_PreInvoice.Rows[0].Cells["PreInvoiceId"].Value);
                dataGridView_PreInvoiceItem.DataSource = m_PreInvoiceItemDA.FindDTOForDriverPreInvoice(" WHERE     (dbo.PreInvoiceItem.PreInvoiceId = " + FactorId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_PreInvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_PreInvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_PreInvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_PreInvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_PreInvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_PreInvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_PreInvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_PreInvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_PreInvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_PreInvoiceItem.Columns["Description"].HeaderText = "توضیحات";
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                // Cleared before rebuilding, as RowEnter does the same on every row change.
                contextMenuStrip2.Items.Clear();
                IList<ListColumnDTO> pclist2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (pclist2.Count == 0)
                {
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }

                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            // Without "dovahedi" in SplashForm._Kit the two second-unit items are
                            // left out of the menu.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            t1.Checked = false;
                            dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = false;

                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }

                            for (int ii = 0; ii < pclist2.Count; ii++)
                            {
                                if (("ColHavalehTajmiFormDown" + t1.Name) == (pclist2[ii].Name))
                                {
                                    t1.Checked = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Width = (int)pclist2[ii].ColWidth;
                                    break;
                                }
                            }

                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                // The two second-unit columns are hidden after the saved settings were applied, as
                // in the new-mode constructor.
                dataGridView_PreInvoiceItem.ContextMenuStrip = contextMenuStrip2;
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
            }

            // Needed for the same reason as in the new-mode constructor: the settings branch hides
            // IsSelect and no stored entry shows it again.
            dataGridView_PreInvoice.Columns["IsSelect"].Visible = true;
        }
        /// <summary>
        /// Rebuilds the upper grid's list in two parts: one row per saved DriverPreInvoiceItem,
        /// filled from m_PreInvoiceDA.GetById and marked checked, then every row returned for
        /// WhereSqlDataGrid. WhereOldPreInvoiceSelected removes ids found in DriverPreInvoiceItem
        /// from the query, so prepending is how saved pre-invoices stay on screen, and it keeps
        /// them there under every date filter.
        /// </summary>
        private void RefreshForEditMode(Telbelor.Model.Data.DriverPreInvoiceDATA DriverPreInvoice_Data)
        {
            IList<PreInvoiceWithSelectDTO> _List1 = new List<PreInvoiceWithSelectDTO>();
            for (int ii = 0; ii < DriverPreInvoice_Data.TheDriverPreInvoiceItem.Count; ii++)
            {
                PreInvoiceWithSelectDTO driverPreInvoiceDTO = new PreInvoiceWithSelectDTO();
                driverPreInvoiceDTO.PreInvoiceId = DriverPreInvoice_Data.TheDriverPreInvoiceItem[ii].PreInvoiceId;
                // One GetById call per saved item, so an object with ten items makes ten lookups
                // before the query runs.
                Telbelor.Model.Data.PreInvoiceDATA preInvoiceDATA = m_PreInvoiceDA.GetById(driverPreInvoiceDTO.PreInvoiceId);

                driverPreInvoiceDTO.CustomerId = preInvoiceDATA.CustomerId;
                driverPreInvoiceDTO.StatusId = preInvoiceDATA.StatusId;
                driverPreInvoiceDTO.SanadId = preInvoiceDATA.SanadId;
                driverPreInvoiceDTO.UserId = preInvoiceDATA.UserId;
                // Rows built here carry this fixed display text as their type, while query rows
                // carry whatever HavalehTajmiFindDTO returns.
                driverPreInvoiceDTO.PreInvoiceType = "پیش فاکتور";
                driverPreInvoiceDTO.PreInvoiceNumber = preInvoiceDATA.PreInvoiceNumber;
                driverPreInvoiceDTO.PreInvoiceDate = preInvoiceDATA.PreInvoiceDate;
                driverPreInvoiceDTO.TotalPrice = preInvoiceDATA.TotalPrice;
                driverPreInvoiceDTO.TotalProduct = preInvoiceDATA.TotalProduct;
                // theCustomer and theSanad are dereferenced directly, so each saved pre-invoice
                // has to come back with both loaded for this loop to finish.
                driverPreInvoiceDTO.FirstName = preInvoiceDATA.theCustomer.FirstName;
                driverPreInvoiceDTO.LastName = preInvoiceDATA.theCustomer.LastName;
                // A SanadNumber2 of 0 gives just the first number, e.g. "45"; otherwise both are
                // joined with a slash, so SanadNumber1 45 and SanadNumber2 3 give "45/3".
                if (preInvoiceDATA.theSanad.SanadNumber2 == 0)
                {
                    driverPreInvoiceDTO.SanadNumber = preInvoiceDATA.theSanad.SanadNumber1.ToString();
                }
                else
                {
                    driverPreInvoiceDTO.SanadNumber = preInvoiceDATA.theSanad.SanadNumber1.ToString() + "/" + preInvoiceDATA.theSanad.SanadNumber2.ToString();
                }
                // Saved rows show no user name.
                driverPreInvoiceDTO.UserName = "";
                driverPreInvoiceDTO.Description = preInvoiceDATA.Description;
                // Saved rows start checked, so pressing OK without changes keeps the same set of
                // pre-invoices.
                driverPreInvoiceDTO.IsSelect = true;
                _List1.Add(driverPreInvoiceDTO);

            }

            // The ORDER BY only sorts this second part; the saved rows keep the order of the
            // object's item list.
            IList<PreInvoiceWithSelectDTO> _List2 = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");

            for (int ii = 0; ii < _List2.Count; ii++)
            {
                _List1.Add(_List2[ii]);
            }

            // A new list is bound each time, so check marks set before a date button is pressed
            // are not carried over: saved rows come back checked and query rows as the query
            // returns them.
            dataGridView_PreInvoice.DataSource = _List1;
        }

        /// <summary>
        /// Hides toolStrip1 and shrinks the form by its height, then applies the bounds stored by
        /// FormClosed.
        /// </summary>
        private void SelectPreInvoiceNoVisitorForDriverForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            int formleft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft");
            int formtop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop");
            int formheight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight");
            int formwidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth");
            // Stored bounds are applied only when both height and width are positive; otherwise
            // the form keeps the designer size minus the tool strip.
            if (formheight > 0 && formwidth > 0)
            {
                this.Left = formleft;
                this.Top = formtop;
                this.Height = formheight;
                this.Width = formwidth;
            }
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box, so the user cannot move on, including to the
        /// matching search button, until the text passes both checks.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // Four digits, a slash, two digits, a slash and two digits make 10 characters for the
            // mask 0000/00/00; any other length is rejected before ShamsiDateIsTrue is asked.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                // Reached only with 10-character text, so ShamsiDateIsTrue always gets a complete
                // entry to check.
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step rule as the equality box, for maskedEditBox_Kamtar.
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
        /// Same two-step rule, for maskedEditBox_Bishtar.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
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
        /// Same two-step rule for the range's first box; the range's order against the second box
        /// is not checked.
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
        /// Same two-step rule for the range's second box.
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
        /// Replaces the date part with equality to the entered date, rebuilds the full clause
        /// around the unchanged type and exclusion parts, and rebinds the upper grid.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // "yyyyMMdd HH:mm:ss" always puts the space at index 8, so the Substring below keeps
            // exactly the eight date digits.
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            WherePreInvoiceDateSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceDate='" + dateMiladi + "') ";
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            // In edit mode the saved rows are put back in front by RefreshForEditMode, which reads
            // the clause just built.
            if (_NewMode == true)
            {
                dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            }
            else
            {
                RefreshForEditMode(my_DriverPreInvoiceDATA);
            }

            // The OK button follows the new row count, as in the constructors.
            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Strict comparison: PreInvoiceDate &lt; date, so pre-invoices on the entered day itself
        /// are left out.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            WherePreInvoiceDateSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceDate<'" + dateMiladi + "') ";
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            if (_NewMode == true)
            {
                dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            }
            else
            {
                RefreshForEditMode(my_DriverPreInvoiceDATA);
            }

            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Strict comparison: PreInvoiceDate &gt; date, so pre-invoices on the entered day itself
        /// are left out.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));

            WherePreInvoiceDateSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceDate>'" + dateMiladi + "') ";
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            if (_NewMode == true)
            {
                dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            }
            else
            {
                RefreshForEditMode(my_DriverPreInvoiceDATA);
            }

            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Inclusive range on both ends. If the first box holds a later date than the second, the
        /// date part matches nothing and, in edit mode, only the saved rows remain.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi1 = dateTimeMiladi1.Substring(0, dateTimeMiladi1.IndexOf(' '));
            string dateTimeMiladi2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string dateMiladi2 = dateTimeMiladi2.Substring(0, dateTimeMiladi2.IndexOf(' '));

            // Worked result: " AND ( dbo.PreInvoice.PreInvoiceDate>='<d1>')  AND (
            // dbo.PreInvoice.PreInvoiceDate<='<d2>') ", each date as eight digits.
            WherePreInvoiceDateSqlDataGrid = " AND ( dbo.PreInvoice.PreInvoiceDate>='" + dateMiladi1 +
                                            "')  AND ( dbo.PreInvoice.PreInvoiceDate<='" + dateMiladi2 + "') ";
            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            if (_NewMode == true)
            {
                dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            }
            else
            {
                RefreshForEditMode(my_DriverPreInvoiceDATA);
            }

            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Drops the date part entirely, so the clause keeps only the type and exclusion
        /// conditions.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WherePreInvoiceDateSqlDataGrid = "";

            WhereSqlDataGrid = " where (1=1) " +
                            WherePreInvoiceTypeSqlDataGrid +
                            WherePreInvoiceDateSqlDataGrid +
                            WhereOldPreInvoiceSelected;

            if (_NewMode == true)
            {
                dataGridView_PreInvoice.DataSource = m_PreInvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by PreInvoiceNumber ");
            }
            else
            {
                RefreshForEditMode(my_DriverPreInvoiceDATA);
            }

            if (dataGridView_PreInvoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the form's position and outer size for the next Load; Height and Width are saved,
        /// the same properties Load assigns.
        /// </summary>
        private void SelectPreInvoiceNoVisitorForDriverForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth", this.Width);
        }

        /// <summary>
        /// CheckOnClick flips the menu item's own check mark; this handler flips the matching
        /// column and then stores its visibility and width under the "ColHavalehTajmiFormUp"
        /// prefix.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "PreInvoiceType":
                    dataGridView_PreInvoice.Columns["PreInvoiceType"].Visible = !dataGridView_PreInvoice.Columns["PreInvoiceType"].Visible;
                    break;

                case "PreInvoiceNumber":
                    dataGridView_PreInvoice.Columns["PreInvoiceNumber"].Visible = !dataGridView_PreInvoice.Columns["PreInvoiceNumber"].Visible;
                    break;

                case "PreInvoiceDate":
                    dataGridView_PreInvoice.Columns["PreInvoiceDate"].Visible = !dataGridView_PreInvoice.Columns["PreInvoiceDate"].Visible;
                    break;

                case "TotalPrice":
                    dataGridView_PreInvoice.Columns["TotalPrice"].Visible = !dataGridView_PreInvoice.Columns["TotalPrice"].Visible;
                    break;

                case "TotalProduct":
                    dataGridView_PreInvoice.Columns["TotalProduct"].Visible = !dataGridView_PreInvoice.Columns["TotalProduct"].Visible;
                    break;

                case "FirstName":
                    dataGridView_PreInvoice.Columns["FirstName"].Visible = !dataGridView_PreInvoice.Columns["FirstName"].Visible;
                    break;

                case "LastName":
                    dataGridView_PreInvoice.Columns["LastName"].Visible = !dataGridView_PreInvoice.Columns["LastName"].Visible;
                    break;

                case "SanadNumber":
                    dataGridView_PreInvoice.Columns["SanadNumber"].Visible = !dataGridView_PreInvoice.Columns["SanadNumber"].Visible;
                    break;

                case "UserName":
                    dataGridView_PreInvoice.Columns["UserName"].Visible = !dataGridView_PreInvoice.Columns["UserName"].Visible;
                    break;

                case "Description":
                    dataGridView_PreInvoice.Columns["Description"].Visible = !dataGridView_PreInvoice.Columns["Description"].Visible;
                    break;
            }
            // Values are read back from the column after the toggle, so the stored flag records
            // what the grid now shows; for an item name no case lists, nothing toggles but its
            // current state is still stored.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId,
                                    "ColHavalehTajmiFormUp" + e.ClickedItem.Name,
                                    (bool)dataGridView_PreInvoice.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.ClickedItem.Name, (int)dataGridView_PreInvoice.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-store pattern for the lower grid, under the "ColHavalehTajmiFormDown"
        /// prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView_PreInvoiceItem.Columns["AnbarName"].Visible = !dataGridView_PreInvoiceItem.Columns["AnbarName"].Visible;
                    break;

                case "ProductMainGroupName":
                    dataGridView_PreInvoiceItem.Columns["ProductMainGroupName"].Visible = !dataGridView_PreInvoiceItem.Columns["ProductMainGroupName"].Visible;
                    break;

                case "ProductSubGroupName":
                    dataGridView_PreInvoiceItem.Columns["ProductSubGroupName"].Visible = !dataGridView_PreInvoiceItem.Columns["ProductSubGroupName"].Visible;
                    break;

                case "ProductCode":
                    dataGridView_PreInvoiceItem.Columns["ProductCode"].Visible = !dataGridView_PreInvoiceItem.Columns["ProductCode"].Visible;
                    break;

                case "ProductName":
                    dataGridView_PreInvoiceItem.Columns["ProductName"].Visible = !dataGridView_PreInvoiceItem.Columns["ProductName"].Visible;
                    break;

                case "Few":
                    dataGridView_PreInvoiceItem.Columns["Few"].Visible = !dataGridView_PreInvoiceItem.Columns["Few"].Visible;
                    break;

                case "UOMName":
                    dataGridView_PreInvoiceItem.Columns["UOMName"].Visible = !dataGridView_PreInvoiceItem.Columns["UOMName"].Visible;
                    break;

                case "Price":
                    dataGridView_PreInvoiceItem.Columns["Price"].Visible = !dataGridView_PreInvoiceItem.Columns["Price"].Visible;
                    break;

                case "TotalPrice":
                    dataGridView_PreInvoiceItem.Columns["TotalPrice"].Visible = !dataGridView_PreInvoiceItem.Columns["TotalPrice"].Visible;
                    break;

                case "UOM2Value":
                    dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = !dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible;
                    break;

                case "UOMName2":
                    dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = !dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible;
                    break;

                case "Description":
                    dataGridView_PreInvoiceItem.Columns["Description"].Visible = !dataGridView_PreInvoiceItem.Columns["Description"].Visible;
                    break;
            }
            // As in the upper menu, the stored flag is read from the column after the toggle.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId,
                                    "ColHavalehTajmiFormDown" + e.ClickedItem.Name,
                                    (bool)dataGridView_PreInvoiceItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.ClickedItem.Name, (int)dataGridView_PreInvoiceItem.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Lower-grid widths are stored only once the user has at least one Down entry; before that
        /// a resize is not recorded. Width assignments during setup also raise this event.
        /// </summary>
        private void dataGridView_PreInvoiceItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            IList<ListColumnDTO> pclist2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
            if (pclist2.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.Column.Name,
                                                    (int)dataGridView_PreInvoiceItem.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Upper-grid widths are stored on every change, including the ones raised while the
        /// constructors apply stored widths, which write back the same value.
        /// </summary>
        private void dataGridView_PreInvoice_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.Column.Name,
                                                    (int)dataGridView_PreInvoice.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Positions 5, 7 and 9 of the lower grid are passed through FixedMyNumber as text. These
        /// are positions in the generated column order, so reordering the bound type's properties
        /// changes which columns are formatted.
        /// </summary>
        private void dataGridView_PreInvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

        }

        /// <summary>
        /// Position 7 is read as a date and shown in Shamsi form, position 8 goes through
        /// FixedMyNumber. Only the displayed text changes; the bound value stays as it was.
        /// </summary>
        private void dataGridView_PreInvoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else
            if (e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the row header. RowHeadersWidth is 60 and the grid sits
        /// in a right-to-left panel, so the header is on the right; x is the row's left edge plus
        /// grid width minus 60, e.g. 724 pixels in for a 784-pixel grid, and row index 0 is drawn
        /// as "1".
        /// </summary>
        private void dataGridView_PreInvoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            using (SolidBrush b = new SolidBrush(dataGridView_PreInvoice.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_PreInvoice.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_PreInvoice.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Same row numbering for the lower grid, using its own width and font.
        /// </summary>
        private void dataGridView_PreInvoiceItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            using (SolidBrush b = new SolidBrush(dataGridView_PreInvoiceItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_PreInvoiceItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_PreInvoiceItem.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Each radio handler enables its own inputs when checked and disables them when unchecked.
        /// Unchecking the previous option raises its handler too, so only the chosen option's
        /// inputs stay enabled.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
        }

        /// <summary>
        /// This option has no date box, so only its button follows the check state.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        /// <summary>
        /// Writes true into every row's IsSelect cell, whatever its current value.
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii < dataGridView_PreInvoice.RowCount; ii++)
            {
                dataGridView_PreInvoice.Rows[ii].Cells["IsSelect"].Value = true;
            }
        }

        /// <summary>
        /// Inverts every row; Convert.ToBoolean turns a null cell into false, so an empty cell
        /// becomes checked.
        /// </summary>
        private void button_Makoos_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii < dataGridView_PreInvoice.RowCount; ii++)
            {
                dataGridView_PreInvoice.Rows[ii].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView_PreInvoice.Rows[ii].Cells["IsSelect"].Value);
            }
        }

        /// <summary>
        /// Clears IsSelect on every row; uiButton1_Click then refuses the empty selection.
        /// </summary>
        private void button_NoAll_Click(object sender, EventArgs e)
        {
            for (int ii = 0; ii < dataGridView_PreInvoice.RowCount; ii++)
            {
                dataGridView_PreInvoice.Rows[ii].Cells["IsSelect"].Value = false;
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form tries to close after this runs. With no
        /// checked row the handler warns and sets _Error, which FormClosing uses to cancel that
        /// close; otherwise it fills my_DriverPreInvoiceDATA.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset first so a previous failed attempt does not block this close.
            _Error = false;

            List<Telbelor.Model.Data.DriverPreInvoiceItemDATA> selectedItems = new List<Telbelor.Model.Data.DriverPreInvoiceItemDATA>();
            for (int ii = 0; ii < dataGridView_PreInvoice.RowCount; ii++)
            {
                if (Convert.ToBoolean(dataGridView_PreInvoice.Rows[ii].Cells["IsSelect"].Value))
                {
                    // Only PreInvoiceId is set on each new item; its other fields keep their
                    // defaults.
                    Telbelor.Model.Data.DriverPreInvoiceItemDATA driverPreInvoiceItemDATA = new Telbelor.Model.Data.DriverPreInvoiceItemDATA();
                    driverPreInvoiceItemDATA.PreInvoiceId = Convert.ToInt32(dataGridView_PreInvoice.Rows[ii].Cells["PreInvoiceId"].Value);
                    selectedItems.Add(driverPreInvoiceItemDATA);
                }
            }

            // The early return leaves my_DriverPreInvoiceDATA untouched, so the object keeps its
            // previous values when nothing is selected.
            if (selectedItems.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0,
                                      "کاربر گرامی : " + "\n\n" + "هیچ پیش فاکتوری انتخاب نشده است ",
                                      " ",
                                      "تایید",
                                      "",
                                      "",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning,
                                      MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // SabtDate comes from the validated date box and SabtTime from CurrentTimeLong;
            // VisitorId is fixed at 0 and VasetehTypeSearch at -1 for every object this dialog
            // fills.
            my_DriverPreInvoiceDATA.SabtDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SabtDate.Text);
            my_DriverPreInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
            my_DriverPreInvoiceDATA.SabtTime = m_CommonDA.CurrentTimeLong();
            my_DriverPreInvoiceDATA.VisitorId = 0;
            // With no driver chosen SelectedValue is null, and Convert.ToInt32 of a null object
            // gives 0.
            my_DriverPreInvoiceDATA.DriverId = Convert.ToInt32(comboBox_Driver.SelectedValue);
            my_DriverPreInvoiceDATA.Pelak = textBox_Pelak.Text;
            my_DriverPreInvoiceDATA.Description = textBox_Description.Text;
            my_DriverPreInvoiceDATA.VasetehTypeSearch = -1;
            // Clear then refill: in edit mode the saved list is replaced by exactly the checked
            // rows, e.g. three saved items with one unchecked plus one new checked row give three
            // items.
            my_DriverPreInvoiceDATA.TheDriverPreInvoiceItem.Clear();
            for (int ii = 0; ii < selectedItems.Count; ii++)
            {
                my_DriverPreInvoiceDATA.TheDriverPreInvoiceItem.Add(selectedItems[ii]);
            }
        }

        /// <summary>
        /// Reloads the lower grid for the entered row and rebuilds its column menu from the Down
        /// settings, in the same steps as the constructors, then shows IsSelect again.
        /// </summary>
        private void dataGridView_PreInvoice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The entered row's hidden PreInvoiceId selects the items; as an int it goes
                // straight into the WHERE text.
                int FactorId = Convert.ToInt32(dataGridView_PreInvoice.Rows[e.RowIndex].Cells["PreInvoiceId"].Value);
                dataGridView_PreInvoiceItem.DataSource = m_PreInvoiceItemDA.FindDTOForDriverPreInvoice(" WHERE     (dbo.PreInvoiceItem.PreInvoiceId = " + FactorId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_PreInvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_PreInvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_PreInvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_PreInvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_PreInvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_PreInvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_PreInvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_PreInvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_PreInvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_PreInvoiceItem.Columns["Description"].HeaderText = "توضیحات";
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                // The menu is rebuilt from scratch on each entry, so it is emptied first.
                contextMenuStrip2.Items.Clear();

                IList<ListColumnDTO> pclist2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                // While the user has no Down entries, every row entry takes this branch and writes
                // the default flags and widths again.
                if (pclist2.Count == 0)
                {
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {

                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }

                            // Every listed column is checked and stored as shown with width 100.
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            // Without "dovahedi" in SplashForm._Kit the two second-unit items are
                            // left out of the menu.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int iii = 0; iii < dataGridView_PreInvoiceItem.ColumnCount; iii++)
                    {
                        if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOM2Value" ||
                            dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_PreInvoiceItem.Columns[iii].HeaderText;
                            t1.Name = dataGridView_PreInvoiceItem.Columns[iii].Name;
                            // Hide first, then restore from the stored entry; a listed column with
                            // no stored entry stays hidden.
                            t1.Checked = false;
                            dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = false;

                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }
                            for (int ii = 0; ii < pclist2.Count; ii++)
                            {
                                if (("ColHavalehTajmiFormDown" + t1.Name) == (pclist2[ii].Name))
                                {
                                    t1.Checked = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Visible = (bool)pclist2[ii].HasShow;
                                    dataGridView_PreInvoiceItem.Columns[t1.Name].Width = (int)pclist2[ii].ColWidth;
                                    break;
                                }
                            }

                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_PreInvoiceItem.Columns[iii].Name == "AnbarName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductMainGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductSubGroupName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductCode" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "ProductName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Few" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "UOMName" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "Price" ||
                                    dataGridView_PreInvoiceItem.Columns[iii].Name == "TotalPrice")
                                {
                                    contextMenuStrip2.Items.Add(t1);
                                }
                            }
                        }
                    }
                }
                dataGridView_PreInvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // The upper grid's selection column is made visible again after each row entry.
                dataGridView_PreInvoice.Columns["IsSelect"].Visible = true;
                // The two second-unit columns end hidden after each row entry, whatever was
                // applied from the settings.
                dataGridView_PreInvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_PreInvoiceItem.Columns["UOMName2"].Visible = false;
            }
        }

        /// <summary>
        /// Same two-step rule as the filter boxes; uiButton1_Click converts this box's text with
        /// ShamsiToMiladi, so it needs a valid date here.
        /// </summary>
        private void maskedEditBox_SabtDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_SabtDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SabtDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SabtDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_SabtDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Cancel mirrors _Error: true after an OK with nothing selected, so the dialog stays open.
        /// Any close attempt is refused until _Error is cleared by uiButton2_Click or by a
        /// successful OK.
        /// </summary>
        private void SelectPreInvoiceNoVisitorForDriverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// uiButton2 is also the form's CancelButton, so Escape reaches this handler too; clearing
        /// _Error lets the close go through even after a failed OK.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }
    }
}
