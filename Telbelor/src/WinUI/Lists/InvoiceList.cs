/*
 * Builds the invoice list: each constructor creates its data-access objects, sets every date
 * editor to today's Shamsi date, and builds a SQL WHERE clause from separate type, date and
 * customer fragments held in fields. It then loads the grid from FindInvoiceListDTO, ordered by
 * ColumnSearch and _SortMode, and sets column header texts. Next it builds contextMenuStrip1 with
 * one checkable item per column. On first use it saves default per-user column settings; otherwise
 * it applies the saved ones. Last, it loads or clears the lower detail grid from the first row and
 * focuses a search box chosen by a per-machine setting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        /// <summary>
        /// Supplies the grid rows: FindInvoiceListDTO receives the composed WHERE clause followed
        /// by an ORDER BY suffix.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Alias of dataGridView1, assigned once the headers are set. The first-use column loop
        /// reads columns through it, and the context menu is attached to it.
        /// </summary>
        private DataGridView dv;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private CustomerDA m_CustomerDA;
        private bool _TitleClick;
        private InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Reused by every pass of the column loops. Each pass creates a fresh item and adds it to
        /// contextMenuStrip1, so after construction this field holds the last item built.
        /// </summary>
        private ToolStripMenuItem t1;
        private string kit;
        private int _InvoiceIdForRowSood;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Telbelor.DA.PreInvoiceDA m_PreInvoiceDA;

        public InvoiceData MyInvoice;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem EditNameInvoice;
        private ToolStripMenuItem EditKolliInvoice;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem NewFInvoice;
        private ToolStripMenuItem NewKInvoice;
        private ToolStripMenuItem NewYInvoice;
        private ToolStripMenuItem NewXInvoice;
        private ToolStripMenuItem NewZInvoice;
        private ComboBox comboBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private Label label1;
        private Button button_Hame;
        private Button button_Mosavi;
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private ToolStripMenuItem PrintOneInvoice;
        private ToolStripMenuItem PrintSanadInvoice;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem PrintResidInvoice;
        private ToolStripSeparator toolStripMenuItem3;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip4;
        private ToolStripMenuItem PrintHavalehInvoice;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem ChangeUser;
        private ToolStripMenuItem ChangeClockOfInvoice;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem EmailInvoice;
        private ComboBox comboBox_Customer;
        private CheckBox checkBox_Customer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ShowSood;
        private RadioButton radioButton_SoodCurrent;
        private RadioButton radioButton_SoodAll;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByPurchasePrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByAvePurchasePrice;
        private Label label13;
        private Label label12;
        private Button button_ShowSood;
        private ToolStripMenuItem NewQInvoice;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem PrintJustToDaraee;
        private PrintDialog printDialog1;
        private Label label2;
        private ToolStripMenuItem SaveInvoiceToTextFile;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem PrintJustToJalrovia;

        /// <summary>
        /// Column name used in ORDER BY and to look up the header shown in label_SearchValue. It
        /// must name a column of the grid's data source, because the grid is indexed by this name.
        /// </summary>
        private string ColumnSearch = "InvoiceNumber";
        /// <summary>
        /// Full clause: " where " + type fragment + " AND " + date fragment + customer fragment.
        /// The customer fragment is appended with no connective, so any non-empty value must carry
        /// its own leading " AND ".
        /// </summary>
        private string WhereSqlDataGrid = "";
        private string WhereInvoiceTypeSqlDataGrid = "";
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Starts empty, so the initial query has no customer filter.
        /// </summary>
        private string WhereCustomerSqlDataGrid = "";
        /// <summary>
        /// Appended directly after the ORDER BY column. Each constructor compares it with the exact
        /// text " ASC ", spaces included, to choose the sort-direction label.
        /// </summary>
        private string _SortMode = " ASC ";

        /// <summary>
        /// The type letter is used twice: inserted into the SQL filter and mapped to a comboBox1
        /// index. For 'K' the filter is " ( dbo.Invoice.InvoiceType='K') " and the index is 1. An
        /// unknown letter still filters on that letter, while the combo falls back to index 0.
        /// </summary>
        public InvoiceList(char _InvoiceType)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            this.Text = "فاكتورها";
            tabControl1.TabPages[0].Text = "ليست فاكتورها";
            // The panel is hidden, and uiButton1 stays disabled until the row count after the
            // first query is known.
            panel1.Visible = false;
            uiButton1.Enabled = false;

            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();

            // Provisional index; the switch on the type letter below sets the final value.
            comboBox1.SelectedIndex = 0;
            string d;//Day
            // All five date editors get today's Shamsi date. Only the Mosavi editor stays enabled
            // after the radio setup further down.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Converts the Mosavi editor's Shamsi text back to a DateTime, then formats it with
            // the invariant culture, so the digits do not depend on the user's locale.
            d = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            // The invariant "yyyyMMdd HH:mm:ss" text always has a space; only the yyyyMMdd part
            // before it is kept for the SQL date literal.
            d = d.Substring(0, d.IndexOf(' '));
            // An equality filter on InvoiceDate using the 8-digit yyyyMMdd literal, so only
            // invoices from that one day match.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + d + "') ";
            WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='" + _InvoiceType + "') ";

            // Maps F, K, Y, X, Z and Q to combo indices 0 through 5; any other letter uses index
            // 0.
            switch (_InvoiceType)
            {
                case 'F':
                    comboBox1.SelectedIndex = 0;
                    break;
                case 'K':
                    comboBox1.SelectedIndex = 1;
                    break;
                case 'Y':
                    comboBox1.SelectedIndex = 2;
                    break;
                case 'X':
                    comboBox1.SelectedIndex = 3;
                    break;
                case 'Z':
                    comboBox1.SelectedIndex = 4;
                    break;
                case 'Q':
                    comboBox1.SelectedIndex = 5;
                    break;
                default:
                    comboBox1.SelectedIndex = 0;
                    break;
            }

            // The new DataSet is replaced at once by FindAllCustomer's result. The combo binds to
            // its "Customer" table, showing CustomerName and using CustomerId as the value.
            DataSet _DataSetCustomer = new DataSet();
            _DataSetCustomer = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = _DataSetCustomer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            // Clearing the local variable does not unbind anything; the combo still refers to the
            // bound table.
            _DataSetCustomer = null;
            // For type F this yields " where  ( dbo.Invoice.InvoiceType='F')  AND  (
            // dbo.Invoice.InvoiceDate='<yyyyMMdd>') ", with the empty customer fragment adding
            // nothing.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            // Matches the date-equality filter just built. The editors and buttons for the other
            // date modes are disabled, leaving the Mosavi editor and its button usable.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            
            ColumnSearch = "InvoiceNumber";
            // Reads a per-user id: 1 selects FullName, while 0 or any other value selects
            // InvoiceNumber.
            int _Search = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DefaultSearchColInvoiceList");
            switch (_Search)
            {
                case 0:
                    ColumnSearch = "InvoiceNumber";
                    break;
                case 1:
                    ColumnSearch = "FullName";
                    break;
                default:
                    ColumnSearch = "InvoiceNumber";
                    break;
            }

            // For example, "... Order by InvoiceNumber ASC ". The direction comes straight from
            // _SortMode.
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 is enabled only when the query returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Each name here is looked up and then dereferenced, so the DTO behind the grid must
            // expose every one of these columns.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["StatusId"].Visible = false;
            dataGridView1.Columns["SanadId"].Visible = false;
            dataGridView1.Columns["UserId"].Visible = false;
            // Headers must be set before the column menu is built, because each menu item copies
            // its column's HeaderText.
            dataGridView1.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView1.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["TotalDiscount"].HeaderText = "جمع کسورات";
            dataGridView1.Columns["TotalCharge"].HeaderText = "جمع اضافات";
            dataGridView1.Columns["SumMaliat"].HeaderText = "جمع مالیات";
            dataGridView1.Columns["SumAvarez"].HeaderText = "جمع عوارض";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView1.Columns["Fcart"].HeaderText = "کارت";
            dataGridView1.Columns["FCheck"].HeaderText = "چک";
            dataGridView1.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView1.Columns["GerdShodeh"].HeaderText = "گرد شده";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView1.Columns["ExtraComment"].HeaderText = "توضیحات اضافه";
            dataGridView1.Columns["ExpenseCenterName"].HeaderText = "مرکز هزینه";
            dataGridView1.Columns["DriverInvoiceId"].HeaderText = "شماره ثبت تحویل به راننده";
            dv = dataGridView1;
            // The label shows the sort direction matching _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // "N0" shows whole numbers with group separators under the current culture. For
            // example, 1234567.8 rounds to 1,234,568.
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            // Saved per-user column settings are stored under the "ColInvoiceList" prefix. Each
            // entry gives Name, HasShow and ColWidth.
            IList<ListColumnDTO> ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceList");
            // First use: no settings are saved yet, so the menu is built and default settings are
            // written.
            if (ListColumn.Count == 0)
            {
                // Columns before index 5 by position get no menu item, whatever their names are.
                for (int i = 5; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    // The item name is the column name. Together with the "ColInvoiceList" prefix,
                    // it forms the key used to save and later match settings.
                    t1.Name = dv.Columns[i].Name;

                    // InvoiceType and InvoiceNumber items are checked and disabled, so the user
                    // cannot untick them. Each gets a saved bool of true and an id of 100.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, 100);
                    }
                    // Default-checked columns, each saved with true and 100. Columns outside this
                    // list are left unchecked and get no saved entry here. This branch changes
                    // only menu items and settings, not the grid columns' visibility.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TimeUser"
                        || t1.Name == "TotalPrice" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName"
                        || t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description" || t1.Name == "ExtraComment" || t1.Name == "ExpenseCenterName"
                        || t1.Name == "DriverInvoiceId")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, 100);
                    }
                    // When _Kit lacks "mhaz", the ExpenseCenterName column gets no menu item.
                    // Every other column gets one.
                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0)
                    {
                        if (t1.Name != "ExpenseCenterName")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                    else
                    { contextMenuStrip1.Items.Add(t1); }
                }
            }
            else
            {
                // Saved settings exist: each column starts hidden and unchecked, then takes its
                // state from a matching saved entry.
                for (int i = 5; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The locked columns are forced visible and saved as true. A matching saved
                    // entry in the loop below still overwrites their Checked and Visible values.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                    }
                    // Linear search where the first match wins. For example, column TotalPrice
                    // matches entry "ColInvoiceListTotalPrice"; with HasShow true and ColWidth
                    // 120, it becomes visible at width 120. Columns with no entry stay hidden and
                    // unchecked.
                    for (int j = 0; j < ListColumn.Count; j++)
                    {
                        if ("ColInvoiceList" + t1.Name == ListColumn[j].Name)
                        {
                            t1.Checked = ListColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListColumn[j].ColWidth;
                            break;
                        }
                    }
                    // All items are added only when _Kit has both "mhaz" and "PakhsheSard".
                    // Otherwise ExpenseCenterName needs "mhaz" and DriverInvoiceId needs
                    // "PakhsheSard". For example, with only "mhaz" present, ExpenseCenterName is
                    // added and DriverInvoiceId is skipped.
                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0 || Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                    {
                        if ((Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") >= 0 || t1.Name != "ExpenseCenterName")
                            && (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || t1.Name != "DriverInvoiceId"))
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                    else
                    { contextMenuStrip1.Items.Add(t1); }
                }
            }
            // Runs after the loops, so it hides these columns even when saved settings marked them
            // visible.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            }

            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                dataGridView1.Columns["DriverInvoiceId"].Visible = false;
            }
            // The column-visibility menu opens on right-clicking the grid.
            dv.ContextMenuStrip = contextMenuStrip1;
            // The first row's InvoiceId drives the lower grid through RefreshDataGridViewDown. An
            // empty result clears that grid instead.
            if (dataGridView1.Rows.Count > 0)
            {
                int _invoiceId = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceId"].Value);
                RefreshDataGridViewDown(_invoiceId);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
            // Shows the header text of the search column, which was set above, in the search
            // label.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-machine flag keyed by the trimmed, lower-cased host name. False focuses the
            // starts-with box, true focuses the contains box. In both cases a Left-arrow keystroke
            // is then sent to the active window.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

        }
        /// <summary>
        /// Same setup as the type-letter constructor, with these differences. The toolbar is hidden
        /// and disabled. The flag fixes the type to 'K', with the combo locked at index 1, or to
        /// 'F' at index 0. panel1 and uiButton1 are not changed here.
        /// </summary>
        public InvoiceList(bool LoadFromInvoiceZQ)
        {
            InitializeComponent();

            this.Text = "فاكتورها";
            tabControl1.TabPages[0].Text = "ليست فاكتورها";
            toolStrip1.Visible = false;
            toolStrip1.Enabled = false;

            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_PreInvoiceDA = new Telbelor.DA.PreInvoiceDA();

            // Locking the combo keeps the user on the 'K' list when the flag is set.
            if (LoadFromInvoiceZQ)
            {
                comboBox1.SelectedIndex = 1;
                comboBox1.Enabled = false;
            }
            else
            {
                comboBox1.SelectedIndex = 0;
            }
            string d;//Day
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            d = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            d = d.Substring(0, d.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + d + "') ";
            // The type fragment is a fixed literal here rather than built from a parameter.
            if (LoadFromInvoiceZQ)
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='K') ";
            }
            else
            {
                WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='F') ";
            }

            DataSet _DataSetCustomer = new DataSet();
            _DataSetCustomer = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = _DataSetCustomer.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            _DataSetCustomer = null;
            // Built as in the first constructor; the customer fragment is still empty here.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;

            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            ColumnSearch = "InvoiceNumber";
            int _Search = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DefaultSearchColInvoiceList");
            switch (_Search)
            {
                case 0:
                    ColumnSearch = "InvoiceNumber";
                    break;
                case 1:
                    ColumnSearch = "FullName";
                    break;
                default:
                    ColumnSearch = "InvoiceNumber";
                    break;
            }
            // Unlike the type-letter constructor, no button is toggled from the row count after
            // this query.
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;
            dataGridView1.Columns["StatusId"].Visible = false;
            dataGridView1.Columns["SanadId"].Visible = false;
            dataGridView1.Columns["UserId"].Visible = false;
            dataGridView1.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView1.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["TotalDiscount"].HeaderText = "جمع کسورات";
            dataGridView1.Columns["TotalCharge"].HeaderText = "جمع اضافات";
            dataGridView1.Columns["SumMaliat"].HeaderText = "جمع مالیات";
            dataGridView1.Columns["SumAvarez"].HeaderText = "جمع عوارض";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView1.Columns["Fcart"].HeaderText = "کارت";
            dataGridView1.Columns["FCheck"].HeaderText = "چک";
            dataGridView1.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView1.Columns["GerdShodeh"].HeaderText = "گرد شده";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView1.Columns["ExtraComment"].HeaderText = "توضیحات اضافه";
            dataGridView1.Columns["ExpenseCenterName"].HeaderText = "مرکز هزینه";
            dataGridView1.Columns["DriverInvoiceId"].HeaderText = "شماره ثبت تحویل به راننده";
            dv = dataGridView1;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            // From here on, column settings, menu building, the kit checks, the detail grid and
            // search focus follow the same rules as in the type-letter constructor.
            IList<ListColumnDTO> ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceList");
            if (ListColumn.Count == 0)
            {
                // First use: defaults are written, and InvoiceType and InvoiceNumber are locked
                // checked.
                for (int i = 5; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;

                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, 100);
                    }
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TimeUser"
                        || t1.Name == "TotalPrice" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName"
                        || t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description" || t1.Name == "ExtraComment" || t1.Name == "ExpenseCenterName"
                        || t1.Name == "DriverInvoiceId")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, 100);
                    }
                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0)
                    {
                        if (t1.Name != "ExpenseCenterName")
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                    else
                    { contextMenuStrip1.Items.Add(t1); }
                }
            }
            else
            {
                // Saved settings are applied. Columns with no matching entry stay hidden.
                for (int i = 5; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + t1.Name, true);
                    }
                    for (int j = 0; j < ListColumn.Count; j++)
                    {
                        if ("ColInvoiceList" + t1.Name == ListColumn[j].Name)
                        {
                            t1.Checked = ListColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ListColumn[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ListColumn[j].ColWidth;
                            break;
                        }
                    }
                    // Menu filtering by the "mhaz" and "PakhsheSard" kit strings, traced as in the
                    // first constructor.
                    if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0 || Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                    {
                        if ((Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") >= 0 || t1.Name != "ExpenseCenterName")
                            && (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || t1.Name != "DriverInvoiceId"))
                        {
                            contextMenuStrip1.Items.Add(t1);
                        }
                    }
                    else
                    { contextMenuStrip1.Items.Add(t1); }
                }
            }
            // Applied after the loops, so these kit rules override any saved visibility.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("mhaz") < 0)
            {
                dataGridView1.Columns["ExpenseCenterName"].Visible = false;
            }

            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                dataGridView1.Columns["DriverInvoiceId"].Visible = false;
            }
            dv.ContextMenuStrip = contextMenuStrip1;
            // Shows the first row's detail, or clears the lower grid when no rows were returned.
            if (dataGridView1.Rows.Count > 0)
            {
                int _invoiceId = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceId"].Value);
                RefreshDataGridViewDown(_invoiceId);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // The host-name-keyed flag picks which search box gets focus, as in the first
            // constructor.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

        }
    }
}
