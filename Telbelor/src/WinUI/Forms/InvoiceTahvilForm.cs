/*
 * Lets a user pick sales invoices, choose some of their items and record how many of each were
 * handed to the customer, either as a new delivery or by editing an existing one. The top grid
 * lists invoices of type 'F', filtered by the date and customer parts of a WHERE clause kept in
 * three string fields. Entering an invoice row caches that invoice's id, number, Shamsi date and
 * customer name and reloads the item grid. Double-clicking an item, or Ctrl+A and the insert-all
 * button, copies items into the Janus GridEX at the bottom, one row per invoice and product pair.
 * The confirm button checks each row against the invoice quantity and earlier deliveries, then
 * inserts or updates the delivery. Column visibility, widths, fonts, row height and window bounds
 * are saved and restored through the settings data-access objects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using System.Net;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceTahvilForm : BaseForm1
    {
        /// <summary>
        /// Helper used for Shamsi and Gregorian date conversion, Shamsi date checks, number display
        /// formatting through FixedMyNumber and the current time stamp.
        /// </summary>
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Per-user settings store: every read and write here passes the current user's id plus a
        /// string key such as "ColInvoiceTahvilForm" followed by a column name.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        InvoiceItemDA m_InvoiceItemDA;
        Product_AnbarDA m_Product_AnbarDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Settings store without a user id, so the bottom grid's row height kept here is shared by
        /// all users.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoiceTahvilDA m_InvoiceTahvilDA;
        ProductDA m_ProductDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        /// <summary>
        /// Scratch menu item reused by each loop that builds column-visibility context menus; each
        /// pass assigns it a new instance before adding it to a menu.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// True when the form was opened to record a new delivery, false when it edits the delivery
        /// passed to the second constructor; it picks the quantity check, the save path and whether
        /// the form closes after saving.
        /// </summary>
        private bool _NewMode;
        /// <summary>
        /// Delivery being built or edited; in edit mode it holds the caller's object, whose item
        /// list is cleared and refilled on save.
        /// </summary>
        public InvoiceTahvilDATA MyInvoiceTahvilDATA;
        /// <summary>
        /// Full WHERE clause for the invoice grid, always rebuilt as the fixed type filter followed
        /// by the date fragment and then the customer fragment.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Date part of the invoice filter; empty means no date limit, as set by the "all" search
        /// button.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Customer part of the invoice filter; empty until a customer is chosen and cleared again
        /// when the customer checkbox is unticked.
        /// </summary>
        private string WhereCustomerSqlDataGrid = "";

        /// <summary>
        /// New-delivery constructor; it shows today's invoices in the top grid and leaves the
        /// bottom grid empty.
        /// </summary>
        public InvoiceTahvilForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceTahvilDA = new InvoiceTahvilDA();
            m_ProductDA = new ProductDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            // Starts from an empty delivery; on save a fresh object replaces it again in new mode.
            MyInvoiceTahvilDATA = new InvoiceTahvilDATA();
       
            this.Text = "فرم تحویل اقلام فاکتور به مشتری";

            // Marks the form as new so that saving inserts and then clears the grid for another
            // delivery.
            _NewMode = true;

            // Starts in the equality date mode, so only the equality date box and its search
            // button stay enabled; the other modes' controls are switched off here and turned on
            // by their radio buttons.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // Every date box starts at today's date in Shamsi form, matching the "0000/00/00" mask
            // the validators expect.
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The Shamsi text is turned into a DateTime and its ToString output is cut at the
            // first space to keep only the date part, which is what goes into the SQL literal. If
            // the output held no space, IndexOf would return -1 and Substring would throw.
            string MyMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string MyMiladiDate2 = MyMiladiDate.Substring(0, MyMiladiDate.IndexOf(' '));

            // Initial filter is invoices dated exactly today, matching the checked equality radio
            // button.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + MyMiladiDate2 + "') ";

            comboBox_Customer.Enabled = false;
            // Right after the assignment above the date fragment is non-empty, so this takes the
            // first branch; the customer fragment is still empty here.
            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F') " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
            }

            // Binds the invoice grid; its columns come from the DTO, so the column names used
            // below must exist in what FindDTO returns.
            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");

            // Id columns are hidden but still read from cells later, for example InvoiceId and
            // InvoiceNumber in the RowEnter handler.
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["StatusId"].Visible = false;
            dataGridView_Invoice.Columns["SanadId"].Visible = false;
            dataGridView_Invoice.Columns["UserId"].Visible = false;

            dataGridView_Invoice.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_Invoice.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView_Invoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_Invoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Invoice.Columns["Description"].HeaderText = "توضیحات فاکتور";

            // "N0" shows the total with thousands separators and no decimals.
            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Saved per-user column settings for this grid; every saved entry is named
            // "ColInvoiceTahvilForm" plus a column name, and an empty result means the user has no
            // saved layout yet.
            IList<ListColumnDTO> l_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm");
            if (l_ListColumnDTO.Count == 0)
            {
                // First-use path: a checkable menu item is made for each column from index 5 on,
                // so the first five bound columns never appear in the menu; the grid's visibility
                // is left as bound here.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    // Invoice type and number can't be unticked: their items are disabled and
                    // checked and the choice is saved as visible.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                    }
                    // Columns named in this list are ticked and saved as visible with width 100,
                    // which gives the next load a saved layout to read.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TimeUser" || t1.Name == "TotalPrice" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName" || t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, 100);
                    }
                    contextMenuStrip_Invoice.Items.Add(t1);
                }
            }
            else
            {
                // Saved-layout path: each column from index 5 on starts hidden and unticked, then
                // the saved entry with a matching name sets its tick, visibility and width.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    // Hiding first means a column with no saved entry stays hidden.
                    t1.Checked = false;
                    dataGridView_Invoice.Columns[t1.Name].Visible = false;

                    // Type and number are forced visible and locked before the saved entries are
                    // applied.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Invoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                    }
                    // Linear search over the saved entries; the first one whose name matches wins.
                    for (int j = 0; j < l_ListColumnDTO.Count; j++)
                    {
                        if ("ColInvoiceTahvilForm" + t1.Name == l_ListColumnDTO[j].Name)
                        {
                            t1.Checked = l_ListColumnDTO[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Visible = l_ListColumnDTO[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Width = l_ListColumnDTO[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip_Invoice.Items.Add(t1);
                }
            }
            // The menu's ItemClicked handler toggles columns and saves the change.
            dataGridView_Invoice.ContextMenuStrip = contextMenuStrip_Invoice;

            // With no invoices the item grid is rebound with id -1 so it does not keep showing
            // another invoice's items; when rows exist it is loaded from RowEnter as a row becomes
            // current.
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Edit constructor: it runs the same setup as the new-delivery one, then fills the header
        /// fields and the bottom grid from the given delivery.
        /// </summary>
        public InvoiceTahvilForm(InvoiceTahvilDATA My_InvoiceTahvilDATA)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoiceTahvilDA = new InvoiceTahvilDA();
            m_ProductDA = new ProductDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            // Keeps the caller's object so that InvoiceTahvilId and the other stored values stay
            // in place for the update on save.
            MyInvoiceTahvilDATA = My_InvoiceTahvilDATA;

            this.Text = "اصلاح تحویل اقلام فاکتور به مشتری";

            _NewMode = false;

            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            string MyMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string MyMiladiDate2 = MyMiladiDate.Substring(0, MyMiladiDate.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + MyMiladiDate2 + "') ";

            comboBox_Customer.Enabled = false;
            if (WhereInvoiceDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F') " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
            }

            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");

            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["StatusId"].Visible = false;
            dataGridView_Invoice.Columns["SanadId"].Visible = false;
            dataGridView_Invoice.Columns["UserId"].Visible = false;

            dataGridView_Invoice.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_Invoice.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView_Invoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_Invoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Invoice.Columns["Description"].HeaderText = "توضیحات فاکتور";

            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            IList<ListColumnDTO> l_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm");
            if (l_ListColumnDTO.Count == 0)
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
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                    }
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TimeUser" || t1.Name == "TotalPrice" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName" || t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, 100);
                    }
                    contextMenuStrip_Invoice.Items.Add(t1);
                }
            }
            else
            {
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
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + t1.Name, true);
                    }
                    for (int j = 0; j < l_ListColumnDTO.Count; j++)
                    {
                        if ("ColInvoiceTahvilForm" + t1.Name == l_ListColumnDTO[j].Name)
                        {
                            t1.Checked = l_ListColumnDTO[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Visible = l_ListColumnDTO[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Width = l_ListColumnDTO[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip_Invoice.Items.Add(t1);
                }
            }
            dataGridView_Invoice.ContextMenuStrip = contextMenuStrip_Invoice;

            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            // Header fields come from the stored delivery and overwrite the defaults set above,
            // including today's date in the delivery date box.
            textBox_Description.Text = MyInvoiceTahvilDATA.Description;
            textBox_TahvilGirandeh.Text = MyInvoiceTahvilDATA.TahvilGirandeh;
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(MyInvoiceTahvilDATA.TahvilDate);

            // One bottom-grid row per stored item; each row costs two lookups, one for the invoice
            // and one for the product.
            for (int i = 0; i < MyInvoiceTahvilDATA.TheInvoiceTahvilItem.Count; i++)
            {
                InvoiceData MyInvoiceData = m_InvoiceDA.GetById(MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].InvoiceId);
                ProductData MyProductData = m_ProductDA.GetById(MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].ProductId);

                // AddItem appends an empty row, and setting Row makes row i current so the
                // SetValue calls below write into it.
                gridEX1.AddItem();
                gridEX1.Row = i;
                gridEX1.SetValue("InvoiceId", MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].InvoiceId);
                gridEX1.SetValue("ProductId", MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].ProductId);

                // Row numbers are 1-based: item 0 gets 1.
                gridEX1.SetValue("RowNumber", i + 1);

                gridEX1.SetValue("FullName", MyInvoiceData.theCustomer.FullName);
                gridEX1.SetValue("InvoiceNumber", MyInvoiceData.InvoiceNumber);
                gridEX1.SetValue("InvoiceDate", m_CommonDA.MiladiToShamsi(MyInvoiceData.InvoiceDate));
                gridEX1.SetValue("ProductMainGroupName", MyProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", MyProductData.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", MyProductData.ProductCode);
                gridEX1.SetValue("ProductName", MyProductData.ProductName);
                // The delivered quantity goes through FixedMyNumber for display, so it is parsed
                // back on save after '/' is swapped for '.'.
                gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber(MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].FewTahvil.ToString()));
                gridEX1.SetValue("UOMName", MyProductData.theUOM.UOMName);
                gridEX1.SetValue("Description", MyInvoiceTahvilDATA.TheInvoiceTahvilItem[i].Description);
            }
        }

        /// <summary>
        /// Hides the inherited toolbar, restores saved window bounds, column widths and fonts for
        /// the bottom grid, and applies the shared row height.
        /// </summary>
        private void InvoiceTahvilForm_Load(object sender, EventArgs e)
        {
            // Height shrinks by the toolbar's height so the hidden toolbar leaves no empty band.
            toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;

            // Saved bounds are read per user; a missing value reads as 0 here.
            int MyLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormLeft");
            int MyTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormTop");
            int MyHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormHeight");
            int MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormWidth");
            // Bounds are applied only when both the saved height and width are positive, so a
            // first run keeps the designer size and position.
            if (MyHeight > 0 && MyWidth > 0)
            {
                this.Left = MyLeft;
                this.Top = MyTop;
                this.Height = MyHeight;
                this.Width = MyWidth;
            }


            // Saved widths are applied only to visible columns, and a stored 0 is treated as "no
            // saved width".
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                if (gridEX1.RootTable.Columns[i].Visible)
                {
                    var MyWidth2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + gridEX1.RootTable.Columns[i].Key + "Width");
                    if (MyWidth2 != 0)
                    {
                        gridEX1.RootTable.Columns[i].Width = MyWidth2;
                    }
                }
            }

            // Per-column fonts are restored only for visible columns; the whole loop is skipped at
            // its first pass when SplashForm._ShowShobeSelect is true.
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                if (SplashForm._ShowShobeSelect)
                {
                    break;
                }
                if (gridEX1.RootTable.Columns[i].Visible)
                {
                    var mykey = gridEX1.RootTable.Columns[i].Key;
                    var MyFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + mykey + "FontName");
                    FontStyle MyFontStyle2 = FontStyle.Regular;
                    var MyFontStyle3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + mykey + "FontStyle");
                    // Saved styles are text from FontStyle.ToString, for example "Bold, Italic";
                    // that gives Bold here and then Italic added below, so Bold | Italic.
                    if (MyFontStyle3.ToLower().IndexOf("bold") >= 0)
                    {
                        MyFontStyle2 = FontStyle.Bold;
                    }
                    // "Regular" resets to Regular after the bold check, while italic, strikeout
                    // and underline are added on top of whatever style is set at this point.
                    if (MyFontStyle3.ToLower().IndexOf("regular") >= 0)
                    {
                        MyFontStyle2 = FontStyle.Regular;
                    }
                    if (MyFontStyle3.ToLower().IndexOf("italic") >= 0)
                    {
                        MyFontStyle2 = MyFontStyle2 | FontStyle.Italic;
                    }
                    if (MyFontStyle3.ToLower().IndexOf("strikeout") >= 0)
                    {
                        MyFontStyle2 = MyFontStyle2 | FontStyle.Strikeout;
                    }
                    if (MyFontStyle3.ToLower().IndexOf("underline") >= 0)
                    {
                        MyFontStyle2 = MyFontStyle2 | FontStyle.Underline;
                    }
                    var MyFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + mykey + "FontSize");
                    // Fallback font when any of name, style or size is missing or zero; the saved
                    // font is used only when all three are present.
                    Font mynewfont = new Font("B Nazanin", 12, FontStyle.Bold);
                    if (MyFontName != "" && MyFontStyle3 != "" && MyFontSize != 0)
                    {
                        mynewfont = new Font(MyFontName, (float)MyFontSize, MyFontStyle2);
                    }
                    gridEX1.RootTable.Columns[i].CellStyle.Font = mynewfont;
                }
            }

            // Row height is shared by all users; any stored value under 15, including a missing 0,
            // becomes 30.
            var MyRowHeight = m_SoftwareSettingDA.GetIdByName("InvoiceTahvilFormRowHeight");
            if (MyRowHeight < 15)
            {
                MyRowHeight = 30;
            }
            // The up-down control in the designer has a range of 15 to 70.
            integerUpDown2.Value = MyRowHeight;
            gridEX1.RootTable.RowHeight = (int)MyRowHeight;
        }

        private void InvoiceTahvilForm_Resize(object sender, EventArgs e)
        {
            // Fixes the left pane at 291 pixels on every resize, so the filter controls keep their
            // width while the grids take up the change.
            splitContainer2.SplitterDistance = 291;
        }

        /// <summary>
        /// The date validators all follow the same rule: the text must be ten characters long, the
        /// full "0000/00/00" mask, and must pass ShamsiDateIsTrue; otherwise a message is shown and
        /// e.Cancel keeps focus in the box.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each radio handler enables the inputs and search button of its own date mode and
        /// disables them when unchecked, so only the selected mode can be searched.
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
        /// The "all" mode has no date input, only its search button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        /// <summary>
        /// Applies a customer chosen from the combo list: it fills the receiver name and reloads
        /// the invoices with the customer fragment added to the current date fragment.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, System.EventArgs e)
        {

            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData MyCustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_TahvilGirandeh.Text = MyCustomerData.FullName;
                // The id is built into the SQL as a number through Convert.ToInt32.
                WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);

                // The date fragment is empty only after the "all" search; either branch ends with
                // the same fixed type filter.
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
                }
                dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
                // An empty result also clears the item grid through the -1 refresh.
                if (dataGridView_Invoice.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// Typing in the customer combo opens a search list instead of typing into the box.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through unchanged; every other key is swallowed and used as the first
            // character of the search.
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            // The typed character and "FullName" are passed to the customer list, which is shown
            // as a modal dialog.
            CustomersList M2F = new CustomersList(e.KeyChar, "FullName", false);
            if (M2F.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet DataSetCollectionCustomer = new System.Data.DataSet();
                // The combo list is reloaded from all customers before the chosen id is selected,
                // so a customer missing from the current list can still be selected.
                DataSetCollectionCustomer = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = DataSetCollectionCustomer.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                DataSetCollectionCustomer = null;

                // If the chosen id is not in the reloaded list, SelectedValue stays null and the
                // filter is left unchanged.
                comboBox_Customer.SelectedValue = M2F.myCustomerData.CustomerId;
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);

                    if (WhereInvoiceDateSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                    }
                    else
                    {
                        WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
                    }
                    dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
                    if (dataGridView_Invoice.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Equality search: it replaces only the date fragment and keeps any customer fragment.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string MyMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // Keeps the text before the first space of DateTime.ToString, the date part in the
            // current culture's format.
            string MyMiladiDate2 = MyMiladiDate.Substring(0, MyMiladiDate.IndexOf(' '));

            // Exact match on the invoice date column against the converted date literal.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + MyMiladiDate2 + "') ";
            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            // An empty result also resets the item grid.
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// "Less than" search: invoices dated strictly before the entered date, combined with any
        /// customer fragment.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string MyMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string MyMiladiDate2 = MyMiladiDate.Substring(0, MyMiladiDate.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate<'" + MyMiladiDate2 + "') ";
            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// "More than" search: invoices dated strictly after the entered date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string MyMiladiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string MyMiladiDate2 = MyMiladiDate.Substring(0, MyMiladiDate.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>'" + MyMiladiDate2 + "') ";
            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Range search: both ends are converted and cut to their date parts the same way as the
        /// single-date searches.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime MyMiladiDateTime1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string MyMiladiDate1 = MyMiladiDateTime1.ToString();
            string MyMiladiDate1m = MyMiladiDate1.Substring(0, MyMiladiDate1.IndexOf(' '));

            DateTime MyMiladiDateTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string MyMiladiDate2 = MyMiladiDateTime2.ToString();
            string MyMiladiDate2m = MyMiladiDate2.Substring(0, MyMiladiDate2.IndexOf(' '));

            // Both ends are inclusive, so a range whose two dates are equal behaves like the
            // equality search.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>='" + MyMiladiDate1m + "')  AND ( dbo.Invoice.InvoiceDate<='" + MyMiladiDate2m + "') ";
            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Drops the date limit; only the type filter and any customer fragment remain.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // Emptying this field makes the customer handlers below build the clause without a
            // date part.
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            if (dataGridView_Invoice.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Saves window position and size per user; Load restores them only when height and width
        /// are positive.
        /// </summary>
        private void InvoiceTahvilForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormWidth", this.Width);

            // Saves the width of every bottom-grid column, hidden ones too, although Load applies
            // widths only to visible columns.
            for (int i = 0; i < gridEX1.RootTable.Columns.Count; i++)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + gridEX1.RootTable.Columns[i].Key + "Width", gridEX1.RootTable.Columns[i].Width);
            }
        }

        /// <summary>
        /// Rebinds the item grid to one invoice's items, sets captions and number formats, and
        /// rebuilds the item grid's column menu. Called with -1 when no invoice is current.
        /// </summary>
        void RefreshDataGridViewDown(int codGrid)
        {
            // The id is put straight into the WHERE clause and the items come back in
            // InvoiceItemId order.
            dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindInvoiceItemForTahvilDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + codGrid + ") Order By dbo.InvoiceItem.InvoiceItemId ");

            // AnbarId and ProductId stay hidden but are read from cells by the double-click and
            // insert-all paths.
            dataGridView_InvoiceItem.Columns["AnbarId"].Visible = false;
            dataGridView_InvoiceItem.Columns["ProductId"].Visible = false;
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
            dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";

            dataGridView_InvoiceItem.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_InvoiceItem.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
            dataGridView_InvoiceItem.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            dataGridView_InvoiceItem.Columns["Avarez"].DefaultCellStyle.Format = "N0";
            dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // The menu is emptied on each call because this method runs on every invoice row
            // change; without this, items would pile up.
            contextMenuStrip_InvoiceItem.Items.Clear();


            // Saved settings for this grid use the "InvoiceTahvilFormDown" prefix, separate from
            // the invoice grid's prefix.
            IList<ListColumnDTO> l_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown");
            if (l_ListColumnDTO.Count == 0)
            {
                // First-use path: from column index 2 on, only the listed columns get menu items;
                // each is ticked and saved as visible with width 100.
                for (int i = 2; i < dataGridView_InvoiceItem.ColumnCount; i++)
                {
                    if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" || dataGridView_InvoiceItem.Columns[i].Name == "ProductName" || dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" || dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" || dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                        t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                        // Product name is locked: its item is disabled so the column can't be
                        // hidden from the menu.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + t1.Name, 100);

                        // Whether or not the kit string contains "dovahedi", the item is added in
                        // either branch, since the inner list matches the outer one.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            contextMenuStrip_InvoiceItem.Items.Add(t1);
                        }
                        else
                        {
                            if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" || dataGridView_InvoiceItem.Columns[i].Name == "ProductName" || dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" || dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" || dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "Description")
                            {
                                contextMenuStrip_InvoiceItem.Items.Add(t1);
                            }
                        }
                    }
                }
            }
            else
            {
                // Saved-layout path: listed columns start hidden and unticked, then a saved entry
                // with the matching name sets the tick, visibility and width.
                for (int i = 2; i < dataGridView_InvoiceItem.ColumnCount; i++)
                {
                    if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" || dataGridView_InvoiceItem.Columns[i].Name == "ProductName" || dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" || dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" || dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                        t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                        t1.Checked = false;
                        // A listed column with no saved entry stays hidden.
                        dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;

                        // Product name's menu item is ticked and locked before the saved entries
                        // are read; the saved entry can still set the column's visibility.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + t1.Name, true);
                        }
                        // The first saved entry whose name matches is applied and the search
                        // stops.
                        for (int j = 0; j < l_ListColumnDTO.Count; j++)
                        {
                            if ("InvoiceTahvilFormDown" + t1.Name == l_ListColumnDTO[j].Name)
                            {
                                t1.Checked = l_ListColumnDTO[j].HasShow;
                                dataGridView_InvoiceItem.Columns[t1.Name].Visible = l_ListColumnDTO[j].HasShow;
                                dataGridView_InvoiceItem.Columns[t1.Name].Width = l_ListColumnDTO[j].ColWidth;
                                break;
                            }
                        }

                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode" || dataGridView_InvoiceItem.Columns[i].Name == "ProductName" || dataGridView_InvoiceItem.Columns[i].Name == "Few" || dataGridView_InvoiceItem.Columns[i].Name == "UOMName" || dataGridView_InvoiceItem.Columns[i].Name == "Price" || dataGridView_InvoiceItem.Columns[i].Name == "SubTotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountPercent" || dataGridView_InvoiceItem.Columns[i].Name == "DiscountValue" || dataGridView_InvoiceItem.Columns[i].Name == "Maliat" || dataGridView_InvoiceItem.Columns[i].Name == "Avarez" || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice" || dataGridView_InvoiceItem.Columns[i].Name == "Description")
                        {
                            contextMenuStrip_InvoiceItem.Items.Add(t1);
                        }
                    }
                }
            }
            // Attached after rebuilding so the menu shows this call's items.
            dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip_InvoiceItem;
        }

        /// <summary>
        /// Details of the invoice row entered last, cached by RowEnter; double-click and insert-all
        /// copy them into every bottom-grid row they add, so they must belong to the invoice whose
        /// items are shown.
        /// </summary>
        private int InvoiceId, InvoiceNumber;
        private string InvoiceDate, FullName;

        /// <summary>
        /// Runs as an invoice row becomes current: it caches its details and reloads the item grid
        /// for it.
        /// </summary>
        private void dataGridView_Invoice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Ids and number come from hidden or visible cells by column name, so those names
                // must stay in the invoice DTO.
                InvoiceId = Convert.ToInt32(dataGridView_Invoice.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                InvoiceNumber = Convert.ToInt32(dataGridView_Invoice.Rows[e.RowIndex].Cells["InvoiceNumber"].Value);
                DateTime InvoiceDateTimeMiladi = Convert.ToDateTime(dataGridView_Invoice.Rows[e.RowIndex].Cells["InvoiceDate"].Value);
                // The invoice date is stored as its Shamsi text, the form the bottom grid shows.
                InvoiceDate = m_CommonDA.MiladiToShamsi(InvoiceDateTimeMiladi);
                FullName = Convert.ToString(dataGridView_Invoice.Rows[e.RowIndex].Cells["FullName"].Value);

                // The item grid is rebound to the invoice just entered.
                RefreshDataGridViewDown(InvoiceId);
            }
        }

        /// <summary>
        /// Toggles the invoice column whose name matches the clicked menu item and saves the new
        /// visibility and width. CheckOnClick already flips the tick mark itself.
        /// </summary>
        private void contextMenuStrip_Invoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each menu item's name equals its column name, so each case just flips that column's
            // visibility.
            switch (e.ClickedItem.Name)
            {
                case "InvoiceType":
                    dataGridView_Invoice.Columns["InvoiceType"].Visible = !dataGridView_Invoice.Columns["InvoiceType"].Visible;
                    break;
                case "InvoiceNumber":
                    dataGridView_Invoice.Columns["InvoiceNumber"].Visible = !dataGridView_Invoice.Columns["InvoiceNumber"].Visible;
                    break;
                case "InvoiceDate":
                    dataGridView_Invoice.Columns["InvoiceDate"].Visible = !dataGridView_Invoice.Columns["InvoiceDate"].Visible;
                    break;
                case "TimeUser":
                    dataGridView_Invoice.Columns["TimeUser"].Visible = !dataGridView_Invoice.Columns["TimeUser"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_Invoice.Columns["TotalPrice"].Visible = !dataGridView_Invoice.Columns["TotalPrice"].Visible;
                    break;
                case "TotalProduct":
                    dataGridView_Invoice.Columns["TotalProduct"].Visible = !dataGridView_Invoice.Columns["TotalProduct"].Visible;
                    break;
                case "FullName":
                    dataGridView_Invoice.Columns["FullName"].Visible = !dataGridView_Invoice.Columns["FullName"].Visible;
                    break;
                case "SanadNumber":
                    dataGridView_Invoice.Columns["SanadNumber"].Visible = !dataGridView_Invoice.Columns["SanadNumber"].Visible;
                    break;
                case "UserName":
                    dataGridView_Invoice.Columns["UserName"].Visible = !dataGridView_Invoice.Columns["UserName"].Visible;
                    break;
                case "Description":
                    dataGridView_Invoice.Columns["Description"].Visible = !dataGridView_Invoice.Columns["Description"].Visible;
                    break;
            }
            // The settings key is the prefix plus the item name, the same key the constructors
            // read back.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-save logic for the item grid, under the "InvoiceTahvilFormDown" prefix.
        /// </summary>
        private void contextMenuStrip_InvoiceItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView_InvoiceItem.Columns["AnbarName"].Visible = !dataGridView_InvoiceItem.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible = !dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible = !dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView_InvoiceItem.Columns["ProductCode"].Visible = !dataGridView_InvoiceItem.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView_InvoiceItem.Columns["ProductName"].Visible = !dataGridView_InvoiceItem.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView_InvoiceItem.Columns["Few"].Visible = !dataGridView_InvoiceItem.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView_InvoiceItem.Columns["UOMName"].Visible = !dataGridView_InvoiceItem.Columns["UOMName"].Visible;
                    break;
                case "Price":
                    dataGridView_InvoiceItem.Columns["Price"].Visible = !dataGridView_InvoiceItem.Columns["Price"].Visible;
                    break;
                case "SubTotalPrice":
                    dataGridView_InvoiceItem.Columns["SubTotalPrice"].Visible = !dataGridView_InvoiceItem.Columns["SubTotalPrice"].Visible;
                    break;
                case "DiscountPercent":
                    dataGridView_InvoiceItem.Columns["DiscountPercent"].Visible = !dataGridView_InvoiceItem.Columns["DiscountPercent"].Visible;
                    break;
                case "DiscountValue":
                    dataGridView_InvoiceItem.Columns["DiscountValue"].Visible = !dataGridView_InvoiceItem.Columns["DiscountValue"].Visible;
                    break;
                case "Maliat":
                    dataGridView_InvoiceItem.Columns["Maliat"].Visible = !dataGridView_InvoiceItem.Columns["Maliat"].Visible;
                    break;
                case "Avarez":
                    dataGridView_InvoiceItem.Columns["Avarez"].Visible = !dataGridView_InvoiceItem.Columns["Avarez"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_InvoiceItem.Columns["TotalPrice"].Visible = !dataGridView_InvoiceItem.Columns["TotalPrice"].Visible;
                    break;
                case "Description":
                    dataGridView_InvoiceItem.Columns["Description"].Visible = !dataGridView_InvoiceItem.Columns["Description"].Visible;
                    break;
            }
            // Saving after the switch keeps the stored visibility equal to what the grid now
            // shows.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Formats invoice cells by position, not by name, so a change in the DTO's column order
        /// changes which columns are affected.
        /// </summary>
        private void dataGridView_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 7's value is converted to DateTime and shown as a Shamsi date; column 9 goes
            // through FixedMyNumber.
            if (e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Item grid columns 7, 9 and 11 are shown through FixedMyNumber, again chosen by position.
        /// </summary>
        private void dataGridView_InvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Each width change of an invoice column is saved at once under its column name.
        /// </summary>
        private void dataGridView_Invoice_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceTahvilForm" + e.Column.Name, dataGridView_Invoice.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Item grid widths are saved only when the user already has saved entries for this grid.
        /// </summary>
        private void dataGridView_InvoiceItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> l_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown");
            // The extra settings read here runs on every width change.
            if (l_ListColumnDTO.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilFormDown" + e.Column.Name, dataGridView_InvoiceItem.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Double-clicking an item copies it into the bottom grid with the full invoice quantity as
        /// the delivered amount.
        /// </summary>
        private void dataGridView_InvoiceItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // The values come from the current row, which the double-click has just selected.
                if (dataGridView_InvoiceItem.CurrentRow != null)
                {
                    int AnbarId = Convert.ToInt32(dataGridView_InvoiceItem.CurrentRow.Cells["AnbarId"].Value);
                    int ProductId = Convert.ToInt32(dataGridView_InvoiceItem.CurrentRow.Cells["ProductId"].Value);
                    decimal Few = Convert.ToDecimal(dataGridView_InvoiceItem.CurrentRow.Cells["Few"].Value);
                    string Description = Convert.ToString(dataGridView_InvoiceItem.CurrentRow.Cells["Description"].Value);

                    // Each invoice and product pair may appear only once in the bottom grid; a
                    // match shows the 1-based number of the row that already has it and stops.
                    for (int i = 0; i < gridEX1.RowCount; i++)
                    {
                        gridEX1.Row = i;
                        int x = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                        int y = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // The comparison uses the cached InvoiceId, so the item is checked against
                        // the invoice entered last.
                        if (x == InvoiceId && y == ProductId)
                        {
                            MessageBox.Show("کاربر گرامی : \n\nاین کالا را قبلا وارد نموده اید \n\nشماره ردیف ثبت شده قبلی = " + (i + 1));
                            return;
                        }
                    }

                    // Product details come from the warehouse and product record; if none is found
                    // for this warehouse and product, nothing is added.
                    var MyProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                    if (MyProduct_AnbarData != null)
                    {
                        gridEX1.AddItem();
                        // After AddItem the new row is the last one, index RowCount - 1, and it
                        // becomes current for the SetValue calls.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.SetValue("InvoiceId", InvoiceId);
                        gridEX1.SetValue("ProductId", MyProduct_AnbarData.ProductId);

                        // RowCount already includes the new row, so with three rows before, the
                        // new one gets number 4.
                        gridEX1.SetValue("RowNumber", gridEX1.RowCount);
                        gridEX1.SetValue("FullName", FullName);
                        gridEX1.SetValue("InvoiceNumber", InvoiceNumber);
                        gridEX1.SetValue("InvoiceDate", InvoiceDate);
                        gridEX1.SetValue("ProductMainGroupName", MyProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", MyProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", MyProduct_AnbarData.TheProduct.ProductCode);
                        gridEX1.SetValue("ProductName", MyProduct_AnbarData.TheProduct.ProductName);
                        // The delivered quantity starts at the whole invoice quantity and can then
                        // be changed in the grid.
                        gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber(Few.ToString()));
                        gridEX1.SetValue("UOMName", MyProduct_AnbarData.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("Description", Description);
                    }
                }
            }
        }

        private void gridEX1_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Checks an edited delivered quantity before it is accepted.
        /// </summary>
        private void gridEX1_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FewTahvil" && e.Value != null)
            {
                // Non-empty text must parse as a decimal after '/' is turned into '.'; if it
                // doesn't, the error message is shown and the edit is cancelled.
                if (Convert.ToString(e.Value) != "")
                {
                    try
                    {
                        decimal x = Convert.ToDecimal(e.Value.ToString().Replace('/', '.'));
                    }
                    catch (Exception m)
                    {
                        MessageBox.Show(m.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    // An empty entry is stored as 0 rather than left blank.
                    e.Value = 0;
                }
            }
        }

        /// <summary>
        /// A row that has a product but no delivered quantity gets 0 when selection changes, so the
        /// save code finds a value to parse.
        /// </summary>
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null && gridEX1.GetValue("FewTahvil") == null)
            {
                gridEX1.SetValue("FewTahvil", 0);
            }
        }

        /// <summary>
        /// After the quantity cell is edited, its value is reformatted through FixedMyNumber for
        /// display; any exception during this is ignored and the value stays as entered.
        /// </summary>
        private void gridEX1_CellEdited(object sender, ColumnActionEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    case "FewTahvil":
                        if (gridEX1.GetValue("FewTahvil") != null)
                        {
                            gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber(gridEX1.GetValue("FewTahvil").ToString()));
                        }
                        break;
                }

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handles the Plus, Minus and Del button columns; nothing happens on a row with no
        /// product.
        /// </summary>
        private void gridEX1_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX1.GetValue("ProductId") != null)
            {
                switch (e.Column.Key)
                {
                    case "Plus":
                        {
                            if (gridEX1.CurrentRow != null)
                            {
                                if (gridEX1.CurrentRow.RowIndex != -1)
                                {
                                    if (gridEX1.GetValue("ProductId") != null)
                                    {
                                        // Plus parses the shown quantity, '/' turned into '.',
                                        // adds 1 and writes it back formatted: 2 becomes 3.
                                        decimal FewTahvil = Convert.ToDecimal(gridEX1.GetValue("FewTahvil").ToString().Replace('/', '.')) + 1;
                                        gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber(FewTahvil.ToString()));
                                    }
                                }
                            }
                            break;
                        }
                    case "Minus":
                        {
                            if (gridEX1.CurrentRow != null)
                            {
                                if (gridEX1.CurrentRow.RowIndex != -1)
                                {
                                    if (gridEX1.GetValue("ProductId") != null)
                                    {
                                        decimal FewTahvil = Convert.ToDecimal(gridEX1.GetValue("FewTahvil").ToString().Replace('/', '.'));
                                        // Minus only lowers values above 1, so 3 becomes 2 while 1
                                        // stays 1; the buttons never bring a quantity below 1.
                                        if (FewTahvil > 1)
                                        {
                                            gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber((FewTahvil - 1).ToString()));
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case "Del":
                        {
                            // Del removes the current row, asking first if this machine is set to
                            // confirm deletes.
                            DelOneRow();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Deletes the current bottom-grid row; rows of any type other than Record are ignored.
        /// </summary>
        private void DelOneRow()
        {
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {
                // The confirmation setting is per machine, keyed by the lowercased host name, not
                // by user.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "QuestionBeforDel") == true)
                {
                    if (MsgBox.ShowMessage(0, @" آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The current column is moved to the row-number column before the row is
                        // deleted.
                        gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                        gridEX1.CurrentRow.Delete();
                        gridEX1.Refresh();
                    }
                }
                else
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                    gridEX1.CurrentRow.Delete();
                    gridEX1.Refresh();
                }
            }
        }

        /// <summary>
        /// Clicking a bottom-grid header opens a font dialog for that column, preset to its saved
        /// font, and saves the choice.
        /// </summary>
        private void gridEX1_ColumnHeaderClick(object sender, ColumnActionEventArgs e)
        {

            // Saved font name, style and size are read and parsed exactly as in Load, so the
            // dialog opens on the font the column shows.
            var MyFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontName");
            FontStyle MyFontStyle2 = FontStyle.Regular;
            var MyFontStyle3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontStyle");
            if (MyFontStyle3.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle2 = FontStyle.Bold;
            }
            if (MyFontStyle3.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle2 = FontStyle.Regular;
            }
            if (MyFontStyle3.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | FontStyle.Italic;
            }
            if (MyFontStyle3.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | FontStyle.Strikeout;
            }
            if (MyFontStyle3.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | FontStyle.Underline;
            }
            var MyFontSize = m_SetupNetDA.GetDecimalByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontSize");
            // Fallback font when any saved part is missing or zero, the same default Load applies.
            Font mynewfont = new Font("B Nazanin", 12, FontStyle.Bold);
            if (MyFontName != "" && MyFontStyle3 != "" && MyFontSize != 0)
            {
                mynewfont = new Font(MyFontName, (float)MyFontSize, MyFontStyle2);
            }
            // Colour choice is turned off, since only name, style and size are saved.
            fontDialog1.Font = mynewfont;
            fontDialog1.ShowColor = false;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridEX1.RootTable.Columns[e.Column.Key].CellStyle.Font = fontDialog1.Font;
                // Saved style is FontStyle.ToString text, which Load and this handler parse back
                // by looking for each style word.
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontName", fontDialog1.Font.Name);
                m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontStyle", fontDialog1.Font.Style.ToString());
                m_SetupNetDA.UpdateDecimal(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilForm" + e.Column.Key + "FontSize", (decimal)fontDialog1.Font.Size);
            }
        }

        /// <summary>
        /// Saves the new row height to the shared setting, reads it back and applies it with the
        /// same rule as Load.
        /// </summary>
        private void integerUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // The row height is written for all users, since this store takes no user id.
            m_SoftwareSettingDA.UpdateId("InvoiceTahvilFormRowHeight", Convert.ToInt32(integerUpDown2.Value));
            var MyRowHeight = m_SoftwareSettingDA.GetIdByName("InvoiceTahvilFormRowHeight");
            if (MyRowHeight < 15)
            {
                MyRowHeight = 30;
            }
            gridEX1.RootTable.RowHeight = (int)MyRowHeight;
        }

        /// <summary>
        /// Same ten-character and valid-Shamsi-date rule for the delivery date, which is converted
        /// and saved on confirm.
        /// </summary>
        private void maskedEditBox_TahvilDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TahvilDate.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahvilDate.Text) == false)
                {
                    MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_TahvilDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Confirm: checks the input, checks each row's quantity against the invoice and earlier
        /// deliveries, then inserts or updates the delivery.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A receiver name is required; whitespace alone counts as empty.
            if (textBox_TahvilGirandeh.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام تحویل گیرنده را وارد نمایید");
                return;
            }
            // A delivery needs at least one row.
            if (gridEX1.RowCount == 0)
            {
                MessageBox.Show("کالایی جهت تحویل انتخاب نشده است");
                return;
            }
            // New mode counts every earlier delivery of the same invoice and product.
            if (_NewMode)
            {
                for (int i = 0; i < gridEX1.RowCount; i++)
                {
                    gridEX1.Row = i;
                    var InvoiceTahvilItem = new InvoiceTahvilItemDATA();

                    int InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    // Quantity text is parsed with '/' turned into '.', and it must be present;
                    // every path that adds a row sets it.
                    decimal FewTahvil = Convert.ToDecimal(gridEX1.GetValue("FewTahvil").ToString().Replace('/', '.'));

                    // Earlier delivery records for this invoice and product; their quantities are
                    // summed below.
                    var MyProductTahvilStatusDATA = m_InvoiceTahvilDA.FindProductTahvilStatus(InvoiceId, ProductId);

                    // Total quantity of this product on the invoice, summed over its invoice
                    // lines.
                    decimal FewFaktor = m_InvoiceItemDA.SumFewProductIdInInvoiceId(InvoiceId, ProductId);

                    decimal FewTahvilSabegheh = 0;
                    for (int k = 0; k < MyProductTahvilStatusDATA.Count; k++)
                    {
                        FewTahvilSabegheh += MyProductTahvilStatusDATA[k].FewTahvil;
                    }

                    // Remaining amount after this delivery: invoice 10, earlier 6 and now 5 gives
                    // -1, which is refused; now 4 gives 0, which is allowed.
                    decimal FewTahvilHala = FewFaktor - (FewTahvilSabegheh + FewTahvil);

                    // The first row that overshoots stops the save, and the message shows its
                    // 1-based number and the earlier total.
                    if (FewTahvilHala < 0)
                    {
                        MessageBox.Show("تعداد تحویلی کالا در ردیف شماره " + (i + 1) + " بیشتر از مقدار در فاکتور میباشد" + "\n" + "تعداد تحویلی از قبل = " + m_CommonDA.FixedMyNumber(FewTahvilSabegheh.ToString()));
                        return;
                    }
                }
            }
            else
            {
                // Edit mode runs the same check, except that records of the delivery being edited
                // are left out of the earlier total.
                for (int i = 0; i < gridEX1.RowCount; i++)
                {
                    gridEX1.Row = i;
                    var InvoiceTahvilItem = new InvoiceTahvilItemDATA();

                    int InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    decimal FewTahvil = Convert.ToDecimal(gridEX1.GetValue("FewTahvil").ToString().Replace('/', '.'));

                    var MyProductTahvilStatusDATA = m_InvoiceTahvilDA.FindProductTahvilStatus(InvoiceId, ProductId);

                    decimal FewFaktor = m_InvoiceItemDA.SumFewProductIdInInvoiceId(InvoiceId, ProductId);

                    decimal FewTahvilSabegheh = 0;
                    for (int k = 0; k < MyProductTahvilStatusDATA.Count; k++)
                    {
                        // Leaving out this delivery's own records stops its old quantities from
                        // being counted together with the new ones: invoice 10, old 4 on this
                        // delivery, now 5 passes.
                        if (MyProductTahvilStatusDATA[k].InvoiceTahvilId != MyInvoiceTahvilDATA.InvoiceTahvilId)
                        {
                            FewTahvilSabegheh += MyProductTahvilStatusDATA[k].FewTahvil;
                        }
                    }

                    decimal FewTahvilHala = FewFaktor - (FewTahvilSabegheh + FewTahvil);

                    if (FewTahvilHala < 0)
                    {
                        MessageBox.Show("تعداد تحویلی کالا در ردیف شماره " + (i + 1) + " بیشتر از مقدار در فاکتور میباشد" + "\n" + "تعداد تحویلی از قبل = " + m_CommonDA.FixedMyNumber(FewTahvilSabegheh.ToString()));
                        return;
                    }
                }
            }

            // Header fields set only for a new delivery: description, type 'F', time, the
            // delivering user and a number from MaxInvoiceTahvilNumber; in edit mode these keep
            // their stored values.
            if (_NewMode)
            {
                MyInvoiceTahvilDATA = new InvoiceTahvilDATA();
                MyInvoiceTahvilDATA.Description = textBox_Description.Text;
                MyInvoiceTahvilDATA.TahvilType = 'F';
                MyInvoiceTahvilDATA.TahvilTime = m_CommonDA.CurrentTimeLong();
                MyInvoiceTahvilDATA.UserTahvilDahandeh = HomePage.CurrentUser_Data.UserId;
                MyInvoiceTahvilDATA.InvoiceTahvilNumber = m_InvoiceTahvilDA.MaxInvoiceTahvilNumber(MyInvoiceTahvilDATA.TahvilType);
            }
            // Date and receiver are taken from the form in both modes.
            MyInvoiceTahvilDATA.TahvilDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
            MyInvoiceTahvilDATA.TahvilGirandeh = textBox_TahvilGirandeh.Text;

            // The item list is rebuilt from the grid each time, so items removed from the grid
            // drop out of the saved delivery.
            MyInvoiceTahvilDATA.TheInvoiceTahvilItem.Clear();
            int RowCount = gridEX1.RowCount;
            for (int i = 0; i < RowCount; i++)
            {
                gridEX1.Row = i;
                var InvoiceTahvilItem = new InvoiceTahvilItemDATA();
                InvoiceTahvilItem.InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                InvoiceTahvilItem.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                InvoiceTahvilItem.Description = Convert.ToString(gridEX1.GetValue("Description"));
                InvoiceTahvilItem.FewTahvil = Convert.ToDecimal(gridEX1.GetValue("FewTahvil").ToString().Replace('/', '.'));
                MyInvoiceTahvilDATA.TheInvoiceTahvilItem.Add(InvoiceTahvilItem);
            }

            // New mode inserts and takes the returned id; a positive id counts as success.
            if (_NewMode)
            {
                int MyInvoiceTahvilId = m_InvoiceTahvilDA.Insert(MyInvoiceTahvilDATA);
                MyInvoiceTahvilDATA.InvoiceTahvilId = MyInvoiceTahvilId;

                // On success the result form is shown modally, then the description and all
                // bottom-grid rows are cleared for the next delivery; the receiver and date stay
                // as they are.
                if (MyInvoiceTahvilId > 0)
                {

                    InvoiceTahvilResultForm InvoiceTahvilResultFormFrm = new InvoiceTahvilResultForm(MyInvoiceTahvilDATA);

                    InvoiceTahvilResultFormFrm.ShowDialog();

                    textBox_Description.Text = "";

                    // Deletes the first row once per original row count, so every record row is
                    // removed.
                    int MyCount = gridEX1.RowCount;
                    for (int i = 0; i < MyCount; i++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                        {
                            gridEX1.CurrentRow.Delete();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("عملیات ثبت انجام نشد ");
                }
            }
            else
            {
                // Edit mode updates with a concurrency output; a non-zero value means the update
                // was refused and a message asks to reopen the form.
                int ConcurrencyResult = 0;
                m_InvoiceTahvilDA.Update(MyInvoiceTahvilDATA, out ConcurrencyResult);

                if (ConcurrencyResult != 0)
                {
                    MessageBox.Show("رسید مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" +
                            "لطفا فرم را بسته و جهت اصلاح رسید ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else
                {
                    InvoiceTahvilResultForm InvoiceTahvilResultFormFrm = new InvoiceTahvilResultForm(MyInvoiceTahvilDATA);
                    InvoiceTahvilResultFormFrm.ShowDialog();
                }
                // The form closes after the update either way.
                Close();
            }
        }

        /// <summary>
        /// Draws each row's 1-based number at the grid's width minus 60, the row header width set
        /// in the designer, which puts it in the header on the right under right-to-left layout.
        /// </summary>
        private void dataGridView_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Invoice.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Invoice.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Invoice.Width - 60, e.RowBounds.Location.Y);

            }
        }

        /// <summary>
        /// Same row numbering for the item grid.
        /// </summary>
        private void dataGridView_InvoiceItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_InvoiceItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_InvoiceItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_InvoiceItem.Width - 60, e.RowBounds.Location.Y);
            }
        }

        private void InsertAll_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turning on the customer filter loads all customers into the combo and filters by the one
        /// selected first; turning it off removes the customer filter.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                comboBox_Customer.Enabled = true;

                System.Data.DataSet dataSet = new System.Data.DataSet();
                dataSet = m_CustomerDA.FindAllCustomer(" ");
                // The combo shows CustomerName and returns CustomerId as its value.
                comboBox_Customer.DataSource = dataSet.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                dataSet = null;

                // When binding leaves a selection, the customer fragment, the receiver name and
                // the invoice grid are updated at once.
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND dbo.Invoice.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue);

                    CustomerData MyCustomerData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                    textBox_TahvilGirandeh.Text = MyCustomerData.FullName;

                    if (WhereInvoiceDateSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F') " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                    }
                    else
                    {
                        WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
                    }
                    dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
                }
            }
            else
            {
                // Unticking clears the customer fragment and reloads with the date fragment alone.
                comboBox_Customer.Enabled = false;
                comboBox_Customer.DataSource = null;

                WhereCustomerSqlDataGrid = "";
                if (WhereInvoiceDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F') " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where (dbo.Invoice.InvoiceType='F')  " + WhereCustomerSqlDataGrid;
                }
                dataGridView_Invoice.DataSource = m_InvoiceDA.FindDTO(WhereSqlDataGrid + " Order by dbo.Invoice.InvoiceNumber ");
            }
        }

        /// <summary>
        /// Copies every item of the shown invoice into the bottom grid, skipping pairs already
        /// there, with the same values as a double-click but without a message.
        /// </summary>
        void InsertAll()
        {
            for (int w = 0; w < dataGridView_InvoiceItem.RowCount; w++)
            {
                int AnbarId = Convert.ToInt32(dataGridView_InvoiceItem.Rows[w].Cells["AnbarId"].Value);
                int ProductId = Convert.ToInt32(dataGridView_InvoiceItem.Rows[w].Cells["ProductId"].Value);
                decimal Few = Convert.ToDecimal(dataGridView_InvoiceItem.Rows[w].Cells["Few"].Value);
                string Description = Convert.ToString(dataGridView_InvoiceItem.Rows[w].Cells["Description"].Value);

                // Each item is looked up against all bottom-grid rows by the cached InvoiceId and
                // its ProductId.
                bool MyProductFound = false;
                for (int i = 0; i < gridEX1.RowCount; i++)
                {
                    gridEX1.Row = i;
                    int x = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                    int y = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    if (x == InvoiceId && y == ProductId)
                    {
                        MyProductFound = true;
                        break;
                    }
                }
                if (!MyProductFound)
                {
                    // An item without a warehouse and product record is skipped.
                    var MyProduct_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                    if (MyProduct_AnbarData != null)
                    {
                        gridEX1.AddItem();
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.SetValue("InvoiceId", InvoiceId);
                        gridEX1.SetValue("ProductId", MyProduct_AnbarData.ProductId);

                        gridEX1.SetValue("RowNumber", gridEX1.RowCount);
                        gridEX1.SetValue("FullName", FullName);
                        gridEX1.SetValue("InvoiceNumber", InvoiceNumber);
                        gridEX1.SetValue("InvoiceDate", InvoiceDate);
                        gridEX1.SetValue("ProductMainGroupName", MyProduct_AnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", MyProduct_AnbarData.TheProduct.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", MyProduct_AnbarData.TheProduct.ProductCode);
                        gridEX1.SetValue("ProductName", MyProduct_AnbarData.TheProduct.ProductName);
                        gridEX1.SetValue("FewTahvil", m_CommonDA.FixedMyNumber(Few.ToString()));
                        gridEX1.SetValue("UOMName", MyProduct_AnbarData.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("Description", Description);
                    }

                }
            }
        }

        /// <summary>
        /// Runs the insert-all routine for the invoice shown in the item grid.
        /// </summary>
        private void button_InsertAll_Click(object sender, EventArgs e)
        {
            InsertAll();
        }

        /// <summary>
        /// Ctrl+A at form level runs the same insert-all routine as the button.
        /// </summary>
        private void InvoiceTahvilForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                InsertAll();
            }
        }
    }
}
