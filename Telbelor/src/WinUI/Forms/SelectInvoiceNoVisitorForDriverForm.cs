/*
 * Lets the user tick sales invoices for a driver record and writes the choice into the public
 * my_DriverInvoiceDATA. Either constructor fills the driver and distributor lists and builds
 * WhereSqlDataGrid from fixed fragments plus one date fragment. It then loads the matching
 * invoices into the upper grid and restores each user's column visibility and widths through
 * SetupNetDA. Entering a row loads that invoice's lines into the lower grid, and ticking rows
 * updates the weight and count totals. The date buttons rebuild WhereSqlDataGrid and refill the
 * grid; in edit mode they go through RefreshForEditMode, so the record's saved invoices stay on
 * top and ticked. Confirm copies the ticked ids and header fields into the record, and _Error with
 * FormClosing keeps the dialog open when nothing is ticked.
 */
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class SelectInvoiceNoVisitorForDriverForm : Telbelor.WinUI.Forms.BaseForm1
    {
        /// <summary>
        /// Used for Shamsi and Gregorian conversion (MiladiToShamsi, ShamsiToMiladi), date checks
        /// (ShamsiDateIsTrue), the current time and FixedMyNumber display text. Each constructor
        /// creates it before any of these calls, so nothing below may run before construction ends.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the upper grid's rows through HavalehTajmiFindDTO with a WHERE clause and order
        /// text. In edit mode GetById also loads each saved invoice one by one.
        /// </summary>
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Supplies the lower grid's lines through FindDTO, always filtered on one InvoiceId and
        /// sorted by store, main group, subgroup and product name.
        /// </summary>
        InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Per-user settings store keyed by UserId and a name. Form geometry is kept under the
        /// HavalehTajmiFormForm names. Each grid column is kept under ColHavalehTajmiFormUp or
        /// ColHavalehTajmiFormDown plus the column name, with a shown flag and an int width.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch field for menu building: each loop step assigns a new ToolStripMenuItem to it
        /// before adding that item, so after a build it holds only the last item created.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Reads the personnel list that fills both the driver and the distributor combo boxes.
        /// </summary>
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Raised by confirm when no row is ticked, and read by FormClosing to cancel the close.
        /// Confirm and the cancel button both clear it at their start, so one failed confirm never
        /// blocks a later close.
        /// </summary>
        bool _Error = false;

        /// <summary>
        /// The last full WHERE clause for the upper grid. Every filter change rebuilds it from the
        /// fragments below. RefreshForEditMode reads this field, not the date boxes, so it must be
        /// rebuilt before each call.
        /// </summary>
        string WhereSqlDataGrid = "";
        /// <summary>
        /// Keeps the grid to invoices with type code F. Both constructors set the same text, and
        /// nothing else changes it.
        /// </summary>
        string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// The only fragment the date buttons replace: equal to, before, after, between, or empty
        /// for all dates.
        /// </summary>
        string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Drops every invoice whose id already appears in DriverInvoiceItem, so an invoice linked
        /// to a driver record is not offered again. In edit mode, the record's own stored invoices
        /// come back only through the list RefreshForEditMode puts first.
        /// </summary>
        string WhereOldInvoiceSelected = "";
        /// <summary>
        /// Empty here. SelectInvoiceForDriverForm, which shares this form, keeps in it the condition
        /// of the chosen visitor, and every refill of the grid then keeps to that visitor's invoices.
        /// </summary>
        protected string WhereVisitorSqlDataGrid = "";
        /// <summary>
        /// Written by confirm into VisitorId and VasetehTypeSearch: no visitor (0) and no search type
        /// (-1) here; SelectInvoiceForDriverForm sets the chosen visitor and type.
        /// </summary>
        protected int _VisitorId = 0;
        protected int _VasetehTypeSearch = -1;

        /// <summary>
        /// The record this dialog reads and fills. The parameterless constructor starts it as a new
        /// empty object; the other constructor keeps the caller's instance, so confirm changes that
        /// same object in place.
        /// </summary>
        public Telbelor.Model.Data.DriverInvoiceDATA my_DriverInvoiceDATA;
        /// <summary>
        /// True only after the parameterless constructor. Every refill then binds the query result
        /// directly; false sends refills through RefreshForEditMode, so the saved invoices are
        /// kept.
        /// </summary>
        bool _NewMode;

        /// <summary>
        /// Opens the dialog for a new record. Today is the registration date and the equal-to
        /// filter date, and only active personnel are offered as driver or distributor.
        /// </summary>
        public SelectInvoiceNoVisitorForDriverForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();

            _NewMode = true;

            #region Driver
            // Drivers are customers with Personel=1 and IsActive=1. The combo is a DropDownList
            // bound on CustomerId, so the user can pick only a listed driver, and confirm reads
            // that id.
            System.Data.DataSet DS_Driver = new System.Data.DataSet();
            DS_Driver = m_CustomerDA.FindAllCustomer(" Where (Personel=1) AND (IsActive=1) ");
            comboBox_Driver.DataSource = DS_Driver.Tables["Customer"];
            comboBox_Driver.DisplayMember = "CustomerName";
            comboBox_Driver.ValueMember = "CustomerId";
            DS_Driver = null;
            #endregion

            #region Movazze
            System.Data.DataSet DS_Movazze = new System.Data.DataSet();
            DS_Movazze = m_CustomerDA.FindAllCustomer(" Where (Personel=1) AND (IsActive=1) ");
            // A placeholder row with CustomerId 0 goes in at index 0 so no distributor need be
            // chosen; confirm then stores MovazzeId 0. The driver list gets no such row.
            DataRow NewCustomerRow = DS_Movazze.Tables["Customer"].NewRow();
            NewCustomerRow["CustomerName"] = "نامشخص";
            NewCustomerRow["CustomerId"] = 0;
            DS_Movazze.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
            comboBox_Movazze.DataSource = DS_Movazze.Tables["Customer"];
            comboBox_Movazze.DisplayMember = "CustomerName";
            comboBox_Movazze.ValueMember = "CustomerId";
            DS_Movazze = null;
            #endregion

            // The registration date starts as today's date in Shamsi form, filling the 0000/00/00
            // mask; confirm turns it back into a Gregorian DateTime.
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);


            my_DriverInvoiceDATA = new DriverInvoiceDATA();

            // All five filter boxes start at today, so any filter button can be used at once
            // without typing a date.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // ShamsiToMiladi returns a DateTime, written in the fixed invariant form
            // "yyyyMMdd HH:mm:ss" and cut at the first space to keep only the date part. The
            // database reads that yyyyMMdd literal the same way whatever the current culture.
            string DateTimeNowSTR = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow = DateTimeNowSTR.Substring(0, DateTimeNowSTR.IndexOf(' '));
            // The starting date fragment matches today exactly, in line with the equal-to radio
            // button checked below.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + DateNow + "') ";

            WhereInvoiceTypeSqlDataGrid = " AND ( dbo.Invoice.InvoiceType='F') ";
            WhereOldInvoiceSelected = " AND (dbo.Invoice.InvoiceId NOT IN  (SELECT     InvoiceId    FROM         dbo.DriverInvoiceItem)) ";
            // The (1=1) term lets every following fragment begin with AND, and an empty date
            // fragment simply removes the date condition. The type fragment and the already-linked
            // fragment never change after construction. The filter buttons rebuild only the date
            // part and then re-join them here, with the visitor fragment (empty in this form).
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            // Checking Mosavi fires its CheckedChanged, which enables its box and button. The
            // other radios never change here, so their handlers do not run and their controls are
            // disabled explicitly in the lines that follow.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            // The all-dates button stays disabled until its radio is chosen;
            // radioButton_Hame_CheckedChanged turns it on then.
            button_Hame.Enabled = false;

            // The ORDER BY text is appended after the clause, so no fragment may end in an ORDER
            // BY of its own. Rows come back sorted by InvoiceNumber.
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            // Confirm can be used only when at least one invoice is listed. Every refill below
            // repeats this check on RowCount.
            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // The five id columns are hidden but stay bound, because confirm and RowEnter read
            // InvoiceId from the grid cells.
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["StatusId"].Visible = false;
            dataGridView_Invoice.Columns["SanadId"].Visible = false;
            dataGridView_Invoice.Columns["UserId"].Visible = false;

            // Columns are looked up by name on the generated columns. A name that the returned DTO
            // lacks makes the indexer return null, and that line then throws.
            dataGridView_Invoice.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["TotalVazn"].HeaderText = "وزن بار به کیلوگرم";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_Invoice.Columns["FirstName"].HeaderText = "نام";
            dataGridView_Invoice.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView_Invoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_Invoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Invoice.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView_Invoice.Columns["IsSelect"].HeaderText = "انتخاب";

            // Every listed column is made read-only; IsSelect is set editable on purpose, as it is
            // the tick box that confirm and the totals read.
            dataGridView_Invoice.Columns["InvoiceType"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceDate"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalProduct"].ReadOnly = true;
            dataGridView_Invoice.Columns["FirstName"].ReadOnly = true;
            dataGridView_Invoice.Columns["LastName"].ReadOnly = true;
            dataGridView_Invoice.Columns["SanadNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["UserName"].ReadOnly = true;
            dataGridView_Invoice.Columns["IsSelect"].ReadOnly = false;

            // N0 shows TotalPrice rounded to whole units with the current culture's group
            // separator, so 1234567.8 is shown as 1,234,568 with comma grouping.
            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Saved upper-grid settings are found by the ColHavalehTajmiFormUp prefix. An empty
            // list means this user has none yet, and the branch below creates them.
            IList<ListColumnDTO> ListColumnCol = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp");
            if (ListColumnCol.Count == 0)
            {
                // The loop starts at index 5 to skip the five hidden id columns, so those five
                // must stay first in the DTO's column order. This first-time branch only writes
                // settings: each listed column is saved as shown with width 100, while the grid
                // columns keep the visibility they got from binding.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    // InvoiceType and InvoiceNumber get disabled, checked menu items, so the user
                    // can never hide them from the menu.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    // Eleven named columns are saved as shown with width 100. Any other column
                    // from index 5 on still gets a menu item but no saved entry from this branch.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TotalPrice" ||
                        t1.Name == "TotalVazn" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName" ||
                        t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, 100);
                    }
                    // IsSelect gets no menu item, so the tick column can never be hidden from the
                    // menu.
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                // With saved settings every column from index 5 on is hidden first and shown again
                // only when a saved entry matches it. A column with no saved entry therefore stays
                // hidden, unless it is one of the two fixed ones.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView_Invoice.Columns[t1.Name].Visible = false;
                    // The two fixed columns are forced visible and their shown flag is written
                    // again. The saved entry found just after still sets their Visible and Width
                    // from the list read before this write.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Invoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    // Compares the full key, prefix plus column name, against each saved entry;
                    // the first match sets the item's tick, the column's Visible and its Width,
                    // and stops the search.
                    for (int j = 0; j < ListColumnCol.Count; j++)
                    {
                        if (("ColHavalehTajmiFormUp" + t1.Name) == ListColumnCol[j].Name)
                        {
                            t1.Checked = ListColumnCol[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Visible = ListColumnCol[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Width = ListColumnCol[j].ColWidth;
                            break;
                        }
                    }
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            // The menu is attached only after every item exists; a click on an item runs
            // contextMenuStrip1_ItemClicked.
            dataGridView_Invoice.ContextMenuStrip = contextMenuStrip1;

            // The lower grid starts with the first listed invoice's lines. With no rows it stays
            // unbound and gets no menu until RowEnter binds it.
            if (dataGridView_Invoice.Rows.Count > 0)
            {
                // The id is read from the hidden InvoiceId cell and put into the SQL text as an
                // int.
                int IdForShowInvoiceItem = Convert.ToInt32(dataGridView_Invoice.Rows[0].Cells["InvoiceId"].Value);
                dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindDTO(
                                                           " WHERE     (dbo.InvoiceItem.InvoiceId = " + IdForShowInvoiceItem +
                                                           ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName " +
                                                           ",dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_InvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_InvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_InvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_InvoiceItem.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                dataGridView_InvoiceItem.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
                dataGridView_InvoiceItem.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
                dataGridView_InvoiceItem.Columns["Maliat"].HeaderText = "مالیات";
                dataGridView_InvoiceItem.Columns["Avarez"].HeaderText = "عوارض";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_InvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_InvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";


                // The two second-unit columns are hidden now and again after the saved settings
                // are applied, so at the end of setup they are always hidden.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;

                // The line total gets the same whole-unit grouping format as the invoice total
                // above.
                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

                // The menu is cleared before filling because RowEnter rebuilds this same menu each
                // time a row is entered.
                contextMenuStrip2.Items.Clear();
                // Lower-grid settings use the ColHavalehTajmiFormDown prefix, kept apart from the
                // upper grid's entries.
                IList<ListColumnDTO> ListColumnRow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (ListColumnRow.Count == 0)
                {
                    // First-time branch for the lower grid: each of the sixteen listed columns is
                    // ticked and saved as shown with width 100. Columns not listed, such as
                    // Description, get neither a menu item nor a saved entry.
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;

                            // ProductName's item is disabled so the product name cannot be hidden.
                            // The common lines after it tick and save it like the others.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            // When SplashForm._Kit contains "dovahedi", every listed column gets a
                            // menu item. Otherwise the inner test leaves out UOM2Value and
                            // UOMName2, so those two cannot be shown from the menu.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                else
                {
                    // Saved-settings branch: each listed column is hidden, then shown and sized
                    // from its matching saved entry; a column with no entry stays hidden.
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            t1.Checked = false;
                            dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;
                            // ProductName's item is locked and ticked, and its shown flag is
                            // written again; the saved entry found below still sets the column's
                            // Visible.
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            for (int j = 0; j < ListColumnRow.Count; j++)
                            {
                                if (("ColHavalehTajmiFormDown" + t1.Name) == ListColumnRow[j].Name)
                                {
                                    t1.Checked = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Visible = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Width = ListColumnRow[j].ColWidth;
                                    break;
                                }
                            }
                            // Same kit test as the first-time branch: only a kit containing
                            // "dovahedi" puts the two second-unit columns in the menu.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                // Clicking an item in this menu runs contextMenuStrip2_ItemClicked, which toggles
                // the column and saves it under the Down prefix.
                dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // Applied last, after the saved settings, so these two columns end up hidden
                // whatever was saved for them.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
            }

            // IsSelect is forced visible at the end, because the saved-settings branch hid every
            // column from index 5 on, and IsSelect may have no saved entry to show it again.
            dataGridView_Invoice.Columns["IsSelect"].Visible = true;


        }
        /// <summary>
        /// Opens the dialog on an existing record: driver, distributor and registration date come
        /// from it. Its saved invoices are listed first and ticked, followed by every other
        /// unlinked sales invoice.
        /// </summary>
        public SelectInvoiceNoVisitorForDriverForm(Telbelor.Model.Data.DriverInvoiceDATA DriverInvoice_Data)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();

            _NewMode = false;
            my_DriverInvoiceDATA = DriverInvoice_Data;

            #region Driver
            System.Data.DataSet DS_Driver = new System.Data.DataSet();
            // As for distributors below, IsActive is not filtered here, so a saved driver who is
            // no longer active still appears and stays selected.
            DS_Driver = m_CustomerDA.FindAllCustomer(" Where (Personel=1)  ");
            comboBox_Driver.DataSource = DS_Driver.Tables["Customer"];
            comboBox_Driver.DisplayMember = "CustomerName";
            comboBox_Driver.ValueMember = "CustomerId";
            DS_Driver = null;
            // The stored DriverId is selected only after DataSource and ValueMember are set, as
            // the lookup by value needs the bound list and its key column.
            comboBox_Driver.SelectedValue = my_DriverInvoiceDATA.DriverId;
            #endregion

            #region Movazze
            System.Data.DataSet DS_Movazze = new System.Data.DataSet();
            DS_Movazze = m_CustomerDA.FindAllCustomer(" Where (Personel=1)  ");
            DataRow NewCustomerRow = DS_Movazze.Tables["Customer"].NewRow();
            NewCustomerRow["CustomerName"] = "نامشخص";
            NewCustomerRow["CustomerId"] = 0;
            DS_Movazze.Tables["Customer"].Rows.InsertAt(NewCustomerRow, 0);
            comboBox_Movazze.DataSource = DS_Movazze.Tables["Customer"];
            comboBox_Movazze.DisplayMember = "CustomerName";
            comboBox_Movazze.ValueMember = "CustomerId";
            // A stored MovazzeId of 0 selects the placeholder row inserted above.
            comboBox_Movazze.SelectedValue = my_DriverInvoiceDATA.MovazzeId;
            DS_Movazze = null;
            #endregion

            // Only the registration date comes from the record; the five filter boxes below still
            // start at today.
            maskedEditBox_SabtDate.Text = m_CommonDA.MiladiToShamsi(my_DriverInvoiceDATA.SabtDate);

            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);


            string DateTimeNowSTR = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow = DateTimeNowSTR.Substring(0, DateTimeNowSTR.IndexOf(' '));

            // Edit mode starts with no date condition, so all unlinked sales invoices of any date
            // follow the record's own.
            WhereInvoiceDateSqlDataGrid = " ";

            WhereInvoiceTypeSqlDataGrid = " AND ( dbo.Invoice.InvoiceType='F') ";
            WhereOldInvoiceSelected = " AND (dbo.Invoice.InvoiceId NOT IN  (SELECT     InvoiceId    FROM         dbo.DriverInvoiceItem)) ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            // Checking Hame enables its button through its handler. Mosavi's radio never changes
            // here, so its handler does not run and its box and button are disabled by hand below.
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

            // Binds the grid through the edit path, using the WhereSqlDataGrid built just above;
            // RowCount is tested only after this call.
            RefreshForEditMode(my_DriverInvoiceDATA);

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // From here the column setup is the same as in the parameterless constructor: hidden
            // ids, headers, read-only flags, formats and the saved column settings.
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["StatusId"].Visible = false;
            dataGridView_Invoice.Columns["SanadId"].Visible = false;
            dataGridView_Invoice.Columns["UserId"].Visible = false;

            dataGridView_Invoice.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_Invoice.Columns["TotalVazn"].HeaderText = "وزن بار به کیلوگرم";
            dataGridView_Invoice.Columns["FirstName"].HeaderText = "نام";
            dataGridView_Invoice.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView_Invoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_Invoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Invoice.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView_Invoice.Columns["IsSelect"].HeaderText = "انتخاب";

            dataGridView_Invoice.Columns["InvoiceType"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceDate"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalProduct"].ReadOnly = true;
            dataGridView_Invoice.Columns["FirstName"].ReadOnly = true;
            dataGridView_Invoice.Columns["LastName"].ReadOnly = true;
            dataGridView_Invoice.Columns["SanadNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["UserName"].ReadOnly = true;
            dataGridView_Invoice.Columns["IsSelect"].ReadOnly = false;

            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Same per-user lookup and first-time seeding as for a new record, under the same
            // ColHavalehTajmiFormUp keys, so both modes share one column layout.
            IList<ListColumnDTO> ListColumnCol = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp");
            if (ListColumnCol.Count == 0)
            {
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TotalPrice" ||
                        t1.Name == "TotalVazn" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName" ||
                        t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, 100);
                    }
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Saved settings apply as in the other constructor: every column from index 5 on
                // is hidden unless its saved entry shows it.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView_Invoice.Columns[t1.Name].Visible = false;
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Invoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    for (int j = 0; j < ListColumnCol.Count; j++)
                    {
                        if (("ColHavalehTajmiFormUp" + t1.Name) == ListColumnCol[j].Name)
                        {
                            t1.Checked = ListColumnCol[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Visible = ListColumnCol[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Width = ListColumnCol[j].ColWidth;
                            break;
                        }
                    }
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            // The upper-grid menu is attached once here; unlike the lower grid's menu, it is never
            // rebuilt after construction.
            dataGridView_Invoice.ContextMenuStrip = contextMenuStrip1;

            // The first row is the first saved invoice whenever the record has items, so the lower
            // grid starts on that invoice's lines.
            if (dataGridView_Invoice.Rows.Count > 0)
            {
                int IdForShowInvoiceItem = Convert.ToInt32(dataGridView_Invoice.Rows[0].Cells["InvoiceId"].Value);
                dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindDTO(
                                                           " WHERE     (dbo.InvoiceItem.InvoiceId = " + IdForShowInvoiceItem +
                                                           ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName " +
                                                           ",dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_InvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_InvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_InvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_InvoiceItem.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                dataGridView_InvoiceItem.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
                dataGridView_InvoiceItem.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
                dataGridView_InvoiceItem.Columns["Maliat"].HeaderText = "مالیات";
                dataGridView_InvoiceItem.Columns["Avarez"].HeaderText = "عوارض";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_InvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_InvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";


                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;

                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

                // Cleared for the same reason as in the other constructor: RowEnter rebuilds this
                // menu on every row entry.
                contextMenuStrip2.Items.Clear();
                IList<ListColumnDTO> ListColumnRow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (ListColumnRow.Count == 0)
                {
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;

                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            t1.Checked = false;
                            dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            for (int j = 0; j < ListColumnRow.Count; j++)
                            {
                                if (("ColHavalehTajmiFormDown" + t1.Name) == ListColumnRow[j].Name)
                                {
                                    t1.Checked = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Visible = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Width = ListColumnRow[j].ColWidth;
                                    break;
                                }
                            }
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                // The second-unit columns are hidden last here too, whatever the saved settings
                // said.
                dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip2;
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
            }

            // Shown again for the same reason as at the end of the parameterless constructor.
            dataGridView_Invoice.Columns["IsSelect"].Visible = true;
        }

        /// <summary>
        /// Refills the invoice grid with the current fragments, as the filter buttons do.
        /// SelectInvoiceForDriverForm calls it when another visitor or search type is chosen.
        /// </summary>
        protected void RefreshInvoiceGrid()
        {
            // The whole clause is rebuilt so a changed visitor fragment takes effect; the date
            // fragment kept is the one the last date button or constructor set.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;
            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
                RefreshForEditMode(my_DriverInvoiceDATA);
            // Same rule as every other refill: confirm can be used only while at least one invoice
            // is listed.
            uiButton1.Enabled = dataGridView_Invoice.RowCount > 0;
        }

        /// <summary>
        /// Builds the edit-mode list: one row for each saved item, loaded by id and ticked, then
        /// every row the current WhereSqlDataGrid returns. Each call binds a fresh list, so ticks
        /// the user changed on any row are lost after a refill.
        /// </summary>
        private void RefreshForEditMode(Telbelor.Model.Data.DriverInvoiceDATA DriverInvoice_Data)
        {
            IList<InvoiceWithSelectDTO> LastPeymanhaItemDTO = new List<InvoiceWithSelectDTO>();
            // GetById is called once per saved item, so a record with 20 invoices makes 20 lookups
            // before the main query runs.
            for (int i = 0; i < DriverInvoice_Data.TheDriverInvoiceItem.Count; i++)
            {
                InvoiceWithSelectDTO PeymanhaDTOItem = new InvoiceWithSelectDTO();
                PeymanhaDTOItem.InvoiceId = DriverInvoice_Data.TheDriverInvoiceItem[i].InvoiceId;
                InvoiceData P = m_InvoiceDA.GetById(PeymanhaDTOItem.InvoiceId);
                PeymanhaDTOItem.CustomerId = P.CustomerId;
                PeymanhaDTOItem.StatusId = P.StatusId;
                PeymanhaDTOItem.SanadId = P.SanadId;
                PeymanhaDTOItem.UserId = P.UserId;
                // InvoiceType gets a fixed display text here rather than a value read from the
                // loaded invoice.
                PeymanhaDTOItem.InvoiceType = "فروش";
                PeymanhaDTOItem.InvoiceNumber = P.InvoiceNumber;
                PeymanhaDTOItem.InvoiceDate = P.InvoiceDate;
                PeymanhaDTOItem.TotalPrice = P.TotalPrice;
                PeymanhaDTOItem.TotalProduct = P.TotalProduct;
                // Shown in kilograms, as HavalehTajmiFindDTO gives it for the other rows.
                PeymanhaDTOItem.TotalVazn = P.TotalVazn / 1000;
                // Names, document number and user name come through the navigation objects
                // theCustomer, theSanad and theUsers on the loaded InvoiceData.
                PeymanhaDTOItem.FirstName = P.theCustomer.FirstName;
                PeymanhaDTOItem.LastName = P.theCustomer.LastName;
                // The document number is SanadNumber1 alone when SanadNumber2 is 0, otherwise both
                // joined by a slash: 57 and 0 give "57", and 57 and 3 give "57/3".
                if (P.theSanad.SanadNumber2 == 0)
                {
                    PeymanhaDTOItem.SanadNumber = P.theSanad.SanadNumber1.ToString();
                }
                else
                {
                    PeymanhaDTOItem.SanadNumber = P.theSanad.SanadNumber1.ToString() + "/" + P.theSanad.SanadNumber2.ToString();
                }
                PeymanhaDTOItem.UserName = P.theUsers.UserName;
                PeymanhaDTOItem.Description = P.Description;
                // Saved invoices start ticked, so a confirm with no changes keeps the same invoice
                // list in the record.
                PeymanhaDTOItem.IsSelect = true;
                LastPeymanhaItemDTO.Add(PeymanhaDTOItem);
            }

            // The other rows come from the same query as new mode. Since the already-linked
            // fragment excludes stored invoices, a saved invoice stored in DriverInvoiceItem is
            // not listed a second time.
            IList<InvoiceWithSelectDTO> AllOtherPeymanha = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            for (int i = 0; i < AllOtherPeymanha.Count; i++)
            {
                LastPeymanhaItemDTO.Add(AllOtherPeymanha[i]);
            }

            // A plain list is bound, so the grid builds its columns from InvoiceWithSelectDTO's
            // properties, the same type the query returns; the column setup by name therefore
            // works in both modes.
            dataGridView_Invoice.DataSource = LastPeymanhaItemDTO;

        }

        /// <summary>
        /// Hides the base form's toolbar and shrinks the form by its height. It then restores the
        /// saved position and size only when the saved height and width are both above zero, so a
        /// user with no saved geometry keeps the designer's size minus the toolbar.
        /// </summary>
        private void SelectInvoiceNoVisitorForDriverForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            // These four names are the same ones FormClosed writes, so geometry follows each user
            // from one session to the next.
            int x1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft");
            int y1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop");
            int h1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight");
            int w1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth");
            if (h1 > 0 && w1 > 0)
            {
                this.Left = x1;
                this.Top = y1;
                this.Height = h1;
                this.Width = w1;
            }
        }

        /// <summary>
        /// Keeps focus in the box until it holds a full date. The text must first be exactly ten
        /// characters, the length of a filled 0000/00/00 mask, and then pass ShamsiDateIsTrue. The
        /// early return means the message shows once and the date check sees only full text.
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
            }
        }

        /// <summary>
        /// Same two checks as the equal-to box, for the before date; a bad date holds focus so the
        /// find button cannot be reached with it.
        /// </summary>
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
            }
        }

        /// <summary>
        /// Same two checks, for the after date.
        /// </summary>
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
            }
        }

        /// <summary>
        /// Same two checks, for the start of the between range; each end is checked on its own, and
        /// their order is never compared.
        /// </summary>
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
            }
        }

        /// <summary>
        /// Same two checks, for the end of the between range.
        /// </summary>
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
            }
        }

        /// <summary>
        /// Equal-to filter. The Shamsi text is turned into a Gregorian yyyyMMdd literal, that date
        /// alone replaces the date fragment, and the grid is refilled by the mode's path; confirm's
        /// enabled state is then set from the new RowCount.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string DateTimeNowSTR = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow = DateTimeNowSTR.Substring(0, DateTimeNowSTR.IndexOf(' '));
            // Only invoices whose InvoiceDate equals the entered day are matched.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + DateNow + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
            {
                RefreshForEditMode(my_DriverInvoiceDATA);
            }

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string DateTimeNowSTR = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow = DateTimeNowSTR.Substring(0, DateTimeNowSTR.IndexOf(' '));
            // Strictly before: an invoice dated on the entered day itself is not listed.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate<'" + DateNow + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
            {
                RefreshForEditMode(my_DriverInvoiceDATA);
            }

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string DateTimeNowSTR = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow = DateTimeNowSTR.Substring(0, DateTimeNowSTR.IndexOf(' '));
            // Strictly after: the entered day itself is left out, the mirror of the less-than
            // filter.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>'" + DateNow + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
            {
                RefreshForEditMode(my_DriverInvoiceDATA);
            }

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            // Both ends are inclusive. The two dates are never swapped, so a start later than the
            // end matches no query rows, and in edit mode only the saved invoices remain.
            string DateTimeNowSTR1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow1 = DateTimeNowSTR1.Substring(0, DateTimeNowSTR1.IndexOf(' '));
            string DateTimeNowSTR2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateNow2 = DateTimeNowSTR2.Substring(0, DateTimeNowSTR2.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>='" + DateNow1 + "') " +
                                          " AND ( dbo.Invoice.InvoiceDate<='" + DateNow2 + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
            {
                RefreshForEditMode(my_DriverInvoiceDATA);
            }

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void button_Hame_Click(object sender, EventArgs e)
        {

            // An empty fragment removes the date condition and leaves the type, already-linked and
            // visitor conditions.
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereOldInvoiceSelected + WhereVisitorSqlDataGrid;

            if (_NewMode == true)
                dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            else
            {
                RefreshForEditMode(my_DriverInvoiceDATA);
            }

            if (dataGridView_Invoice.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Saves Location.X and Location.Y as left and top, plus the current height and width,
        /// under the names the Load handler reads. It runs on every close, whether by confirm or
        /// cancel.
        /// </summary>
        private void SelectInvoiceNoVisitorForDriverForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth", this.Width);

        }

        /// <summary>
        /// Flips the Visible flag of the column named by the clicked item, then saves the new flag
        /// and the column's current width. CheckOnClick has already flipped the item's tick, so
        /// tick and column stay in step.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "InvoiceType":
                    // Each case is the same toggle for one column; the two fixed columns have
                    // disabled items, so their cases are not reached from the menu.
                    if (dataGridView_Invoice.Columns["InvoiceType"].Visible == true)
                        dataGridView_Invoice.Columns["InvoiceType"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["InvoiceType"].Visible = true;
                    break;
                case "InvoiceNumber":
                    if (dataGridView_Invoice.Columns["InvoiceNumber"].Visible == true)
                        dataGridView_Invoice.Columns["InvoiceNumber"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["InvoiceNumber"].Visible = true;
                    break;
                case "InvoiceDate":
                    if (dataGridView_Invoice.Columns["InvoiceDate"].Visible == true)
                        dataGridView_Invoice.Columns["InvoiceDate"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["InvoiceDate"].Visible = true;
                    break;
                case "TotalPrice":
                    if (dataGridView_Invoice.Columns["TotalPrice"].Visible == true)
                        dataGridView_Invoice.Columns["TotalPrice"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["TotalPrice"].Visible = true;
                    break;
                case "TotalVazn":
                    if (dataGridView_Invoice.Columns["TotalVazn"].Visible == true)
                        dataGridView_Invoice.Columns["TotalVazn"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["TotalVazn"].Visible = true;
                    break;
                case "TotalProduct":
                    if (dataGridView_Invoice.Columns["TotalProduct"].Visible == true)
                        dataGridView_Invoice.Columns["TotalProduct"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["TotalProduct"].Visible = true;
                    break;
                case "FirstName":
                    if (dataGridView_Invoice.Columns["FirstName"].Visible == true)
                        dataGridView_Invoice.Columns["FirstName"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["FirstName"].Visible = true;
                    break;
                case "LastName":
                    if (dataGridView_Invoice.Columns["LastName"].Visible == true)
                        dataGridView_Invoice.Columns["LastName"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["LastName"].Visible = true;
                    break;
                case "SanadNumber":
                    if (dataGridView_Invoice.Columns["SanadNumber"].Visible == true)
                        dataGridView_Invoice.Columns["SanadNumber"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["SanadNumber"].Visible = true;
                    break;
                case "UserName":
                    if (dataGridView_Invoice.Columns["UserName"].Visible == true)
                        dataGridView_Invoice.Columns["UserName"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["UserName"].Visible = true;
                    break;
                case "Description":
                    if (dataGridView_Invoice.Columns["Description"].Visible == true)
                        dataGridView_Invoice.Columns["Description"].Visible = false;
                    else
                        dataGridView_Invoice.Columns["Description"].Visible = true;
                    break;
            }
            // Saved under the same ColHavalehTajmiFormUp key the constructors look up, so the
            // change comes back the next time the dialog opens.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Lower-grid version of the toggle. The menu behind it is rebuilt on each row entry, and a
        /// rebuild also resets the item ticks from the saved entries.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    if (dataGridView_InvoiceItem.Columns["AnbarName"].Visible == true)
                        dataGridView_InvoiceItem.Columns["AnbarName"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["AnbarName"].Visible = true;
                    break;
                case "ProductMainGroupName":
                    if (dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible == true)
                        dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible = true;
                    break;
                case "ProductSubGroupName":
                    if (dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible == true)
                        dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible = true;
                    break;
                case "ProductCode":
                    if (dataGridView_InvoiceItem.Columns["ProductCode"].Visible == true)
                        dataGridView_InvoiceItem.Columns["ProductCode"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["ProductCode"].Visible = true;
                    break;
                case "ProductName":
                    if (dataGridView_InvoiceItem.Columns["ProductName"].Visible == true)
                        dataGridView_InvoiceItem.Columns["ProductName"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["ProductName"].Visible = true;
                    break;
                case "Few":
                    if (dataGridView_InvoiceItem.Columns["Few"].Visible == true)
                        dataGridView_InvoiceItem.Columns["Few"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["Few"].Visible = true;
                    break;
                case "UOMName":
                    if (dataGridView_InvoiceItem.Columns["UOMName"].Visible == true)
                        dataGridView_InvoiceItem.Columns["UOMName"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["UOMName"].Visible = true;
                    break;
                case "Price":
                    if (dataGridView_InvoiceItem.Columns["Price"].Visible == true)
                        dataGridView_InvoiceItem.Columns["Price"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["Price"].Visible = true;
                    break;
                case "SubTotalPrice":
                    if (dataGridView_InvoiceItem.Columns["SubTotalPrice"].Visible == true)
                        dataGridView_InvoiceItem.Columns["SubTotalPrice"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["SubTotalPrice"].Visible = true;
                    break;
                case "DiscountPercent":
                    if (dataGridView_InvoiceItem.Columns["DiscountPercent"].Visible == true)
                        dataGridView_InvoiceItem.Columns["DiscountPercent"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["DiscountPercent"].Visible = true;
                    break;
                case "DiscountValue":
                    if (dataGridView_InvoiceItem.Columns["DiscountValue"].Visible == true)
                        dataGridView_InvoiceItem.Columns["DiscountValue"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["DiscountValue"].Visible = true;
                    break;
                case "Maliat":
                    if (dataGridView_InvoiceItem.Columns["Maliat"].Visible == true)
                        dataGridView_InvoiceItem.Columns["Maliat"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["Maliat"].Visible = true;
                    break;
                case "Avarez":
                    if (dataGridView_InvoiceItem.Columns["Avarez"].Visible == true)
                        dataGridView_InvoiceItem.Columns["Avarez"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["Avarez"].Visible = true;
                    break;
                case "TotalPrice":
                    if (dataGridView_InvoiceItem.Columns["TotalPrice"].Visible == true)
                        dataGridView_InvoiceItem.Columns["TotalPrice"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["TotalPrice"].Visible = true;
                    break;
                case "UOM2Value":
                    if (dataGridView_InvoiceItem.Columns["UOM2Value"].Visible == true)
                        dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = true;
                    break;
                case "UOMName2":
                    if (dataGridView_InvoiceItem.Columns["UOMName2"].Visible == true)
                        dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["UOMName2"].Visible = true;
                    break;
                case "Description":
                    if (dataGridView_InvoiceItem.Columns["Description"].Visible == true)
                        dataGridView_InvoiceItem.Columns["Description"].Visible = false;
                    else
                        dataGridView_InvoiceItem.Columns["Description"].Visible = true;
                    break;
            }
            // The shown flag and width are saved under the Down prefix, which the next RowEnter
            // reads when it rebuilds the columns.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saves a resized lower-grid column's width, but only when lower-grid settings already
        /// exist for this user, so no entries are made before the first-time branch has run.
        /// </summary>
        private void dataGridView_InvoiceItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> ListColumnRow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
            if (ListColumnRow.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.Column.Name, dataGridView_InvoiceItem.Columns[e.Column.Name].Width);
            }

        }

        /// <summary>
        /// Upper-grid widths are saved at once on every change, with no check that settings exist.
        /// </summary>
        private void dataGridView_Invoice_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.Column.Name, dataGridView_Invoice.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Picks columns by position (indexes 5, 7 and 9 to 14) and passes their text through
        /// FixedMyNumber. As the choice is by index, a change in FindDTO's column order changes
        /// which columns get this format.
        /// </summary>
        private void dataGridView_InvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 10 ||
                e.ColumnIndex == 11 || e.ColumnIndex == 12 || e.ColumnIndex == 13 || e.ColumnIndex == 14)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Index 7 is read as a Gregorian DateTime and shown as Shamsi text; indexes 8 and 9 go
        /// through FixedMyNumber. These positions rely on the order of the grid's generated
        /// columns.
        /// </summary>
        private void dataGridView_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(System.Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Draws the 1-based row number in the grid's cell font near the right edge: X is the row's
        /// left plus the grid width minus 60, the row-header width set in the designer. For a grid
        /// 838 wide and a row starting at X 0, the number is drawn at X 778.
        /// </summary>
        private void dataGridView_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView_Invoice.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView_Invoice.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView_Invoice.Width - 60, e.RowBounds.Location.Y);
            }

        }

        /// <summary>
        /// Same row numbering for the lower grid, which also has 60-pixel row headers.
        /// </summary>
        private void dataGridView_InvoiceItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView_InvoiceItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView_InvoiceItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + this.dataGridView_InvoiceItem.Width - 60, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Each radio enables only its own date box and find button. The radios share uiGroupBox3,
        /// so choosing one unchecks the last one, whose handler then disables its controls.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }

        /// <summary>
        /// Enables the before date and its button only while this radio is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }

        /// <summary>
        /// Enables the after date and its button only while this radio is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }

        /// <summary>
        /// Both between boxes and the one button follow this radio together.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
        }

        /// <summary>
        /// The all-dates option has no date box, so only its button follows the radio.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        /// <summary>
        /// Ticks every listed row. Each value set raises CellValueChanged, so the totals are worked
        /// out again for every row.
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value = true;
            }

        }

        /// <summary>
        /// Inverts each row's tick. A null cell converts to false, so it becomes ticked.
        /// </summary>
        private void button_Makoos_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value);
            }

        }

        /// <summary>
        /// Clears every tick; the totals then drop to 0 through CellValueChanged.
        /// </summary>
        private void button_NoAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value = false;
            }

        }

        /// <summary>
        /// Gathers the InvoiceId of each ticked row and, if there is at least one, rewrites the
        /// record's header fields and item list. The designer gives this button DialogResult OK, so
        /// the dialog closes after this handler unless _Error makes FormClosing cancel it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            // Cleared first, so an earlier failed confirm does not keep blocking the close.
            _Error = false;

            // Ids are gathered in a separate list first so nothing in the record changes when the
            // selection turns out to be empty.
            List<DriverInvoiceItemDATA> selectedItems = new List<DriverInvoiceItemDATA>();
            for (int j = 0; j < dataGridView_Invoice.RowCount; j++)
            {
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[j].Cells["IsSelect"].Value) == true)
                {
                    DriverInvoiceItemDATA DriverInvoiceItem_Data = new DriverInvoiceItemDATA();
                    DriverInvoiceItem_Data.InvoiceId = Convert.ToInt32(dataGridView_Invoice.Rows[j].Cells["InvoiceId"].Value);
                    selectedItems.Add(DriverInvoiceItem_Data);
                }
            }

            // An empty selection is reported and _Error is raised, and FormClosing then keeps the
            // dialog open. my_DriverInvoiceDATA is left as it was.
            if (selectedItems.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ فاکتوری انتخاب نشده است ", " ", "تایید", "", ""
                                         , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                _Error = true;
                return;
            }

            // The Shamsi registration date is converted back to a Gregorian DateTime; the
            // Validating handler has already held focus until it was a full valid date.
            my_DriverInvoiceDATA.SabtDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_SabtDate.Text);
            my_DriverInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
            // The save time is taken when confirm runs, not when the dialog opened.
            my_DriverInvoiceDATA.SabtTime = m_CommonDA.CurrentTimeLong();
            // VisitorId and VasetehTypeSearch are written from _VisitorId and _VasetehTypeSearch,
            // 0 and -1 in this form whatever was in the record before.
            my_DriverInvoiceDATA.VisitorId = _VisitorId;
            // The selected CustomerId of each combo is stored as an int; for the distributor, the
            // placeholder row gives 0.
            my_DriverInvoiceDATA.DriverId = Convert.ToInt32(comboBox_Driver.SelectedValue);
            my_DriverInvoiceDATA.Pelak = textBox_Pelak.Text;
            my_DriverInvoiceDATA.Description = textBox_Description.Text;
            my_DriverInvoiceDATA.VasetehTypeSearch = _VasetehTypeSearch;
            my_DriverInvoiceDATA.MovazzeId = Convert.ToInt32(comboBox_Movazze.SelectedValue);

            // The list is replaced, not merged: afterwards it holds just the ticked rows in grid
            // order, so in edit mode an unticked saved invoice leaves the record.
            my_DriverInvoiceDATA.TheDriverInvoiceItem.Clear();
            for (int j = 0; j < selectedItems.Count; j++)
            {
                my_DriverInvoiceDATA.TheDriverInvoiceItem.Add(selectedItems[j]);
            }
        }

        /// <summary>
        /// Binds the lower grid to the lines of the entered invoice, then rebuilds its headers,
        /// hidden columns, menu and saved settings, since a new DataSource brings newly generated
        /// columns. A row index below 0 is ignored.
        /// </summary>
        private void dataGridView_Invoice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int IdForShowInvoiceItem = Convert.ToInt32(dataGridView_Invoice.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindDTO(
                                                           " WHERE     (dbo.InvoiceItem.InvoiceId = " + IdForShowInvoiceItem +
                                                           ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName " +
                                                           ",dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

                dataGridView_InvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_InvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_InvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_InvoiceItem.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                dataGridView_InvoiceItem.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
                dataGridView_InvoiceItem.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
                dataGridView_InvoiceItem.Columns["Maliat"].HeaderText = "مالیات";
                dataGridView_InvoiceItem.Columns["Avarez"].HeaderText = "عوارض";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_InvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_InvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";


                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;

                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

                // The menu is rebuilt from scratch on every row entry, so item ticks always come
                // from the saved entries rather than from the last clicks.
                contextMenuStrip2.Items.Clear();
                IList<ListColumnDTO> ListColumnRow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (ListColumnRow.Count == 0)
                {
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                           dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;

                            // ProductName's item is locked as in the constructors; the common save
                            // below writes its shown flag and width as it does for each listed
                            // column.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" ||
                            dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2")
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            t1.Checked = false;
                            dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }
                            for (int j = 0; j < ListColumnRow.Count; j++)
                            {
                                if (("ColHavalehTajmiFormDown" + t1.Name) == ListColumnRow[j].Name)
                                {
                                    t1.Checked = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Visible = ListColumnRow[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Width = ListColumnRow[j].ColWidth;
                                    break;
                                }
                            }
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else
                            {
                                if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "ProductName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" ||
                               dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice")
                                    contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // IsSelect on the upper grid is forced visible again on each row entry.
                dataGridView_Invoice.Columns["IsSelect"].Visible = true;
                // The second-unit columns are hidden again after the saved settings are applied,
                // as in the constructors.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
            }
        }

        /// <summary>
        /// Same two checks as the filter boxes, for the registration date that confirm converts and
        /// stores.
        /// </summary>
        private void maskedEditBox_SabtDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_SabtDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SabtDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SabtDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SabtDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Cancels the close while _Error is set, which keeps the dialog open after confirm found
        /// no ticked row.
        /// </summary>
        private void SelectInvoiceNoVisitorForDriverForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Clears _Error so the cancel button, which is also the form's CancelButton for Esc, can
        /// close the dialog after a failed confirm.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void dataGridView_Invoice_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works out the totals again over all rows on any cell change: it sums TotalVazn over the
        /// ticked rows and counts them. With ticked rows of 120.5 and 80 kg, the weight box shows
        /// FixedMyNumber of 200.5 and the count shows 2. Nothing is worked out while the grid has
        /// no current row.
        /// </summary>
        private void dataGridView_Invoice_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Invoice.CurrentRow != null)
            {
                decimal SumVazn = 0;
                int SumFew = 0;
                for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value) == true)
                    {
                        // TotalVazn is added as it shows in the grid, which in both modes is
                        // kilograms.
                        SumVazn += Convert.ToDecimal(dataGridView_Invoice.Rows[i].Cells["TotalVazn"].Value);
                        SumFew += 1;
                    }
                }
                textBox_TotalVazn.Text = m_CommonDA.FixedMyNumber(SumVazn.ToString());
                numericEditBox_SumFew.Value = SumFew;
            }
        }
    }
}
