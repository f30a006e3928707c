/*
 * Shows a filterable, sortable list of invoices from BaskulInvoiceDA in the upper grid and the
 * items of the selected invoice in the lower grid, and runs the new, edit, delete and print
 * actions on the selected row. Every reload sends WhereSqlDataGrid, then an ORDER BY on
 * ColumnSearch and _SortMode, to FindDTO. The date buttons, the text searches and header clicks
 * all work by rewriting those fields and reloading. Row changes pass the invoice id to
 * RefreshDataGridViewDown, which queries the items again and rebuilds the lower column menu.
 * Column visibility and widths for both grids, and the window bounds, are read from and written to
 * per-user settings through SetupNetDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    public partial class BaskulInvoiceList : BaseList1
    {
        /// <summary>
        /// Used by myEdit, Delete and Print to load the full InvoiceData for the selected row's
        /// InvoiceId, and by Delete to remove the invoice.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Supplies the upper grid's rows through FindDTO, the baskul record attached before
        /// editing, and the dataset used for printing.
        /// </summary>
        private BaskulInvoiceDA m_BaskulInvoiceDA;
        /// <summary>
        /// Set to dataGridView1 in the constructor; the upper column menu handler and the upper
        /// width handler reach the grid through it.
        /// </summary>
        private DataGridView dv;
        /// <summary>
        /// Set to true in the constructor; dataGridView1_CellDoubleClick opens the editor only
        /// while it is true.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// All conversions between Shamsi date strings and DateTime values, the Shamsi date check
        /// and the number text used by the cell formatters go through this object.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store holding the default search column, column visibility and widths,
        /// and the saved window bounds.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Read for InsEditInvoiceAfterTahator, which chooses how edit and delete test for recorded
        /// tax.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Holds per-machine flags, looked up by the lowercased host name.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;


        /// <summary>
        /// Name of the upper-grid column that is both the ORDER BY column of every reload and the
        /// column tested by the start-with, contains and equals searches; a header click replaces
        /// it.
        /// </summary>
        private string ColumnSearch = "InvoiceNumber";
        /// <summary>
        /// Complete WHERE clause. It begins with "Where (1=1)" so conditions can be appended with
        /// AND. The date buttons and the two text searches each overwrite the whole clause, so a
        /// new search drops the previous filter.
        /// </summary>
        private string WhereSqlDataGrid = " ";
        /// <summary>
        /// Date condition alone, kept as " AND (...)" text, or empty after the all-dates button.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// Holds " ASC " or " DESC " with spaces on both sides, so it can be appended directly
        /// after ColumnSearch; label_NoeSortValue is set from it.
        /// </summary>
        private string _SortMode = " ASC ";
        private bool _TitleClick = false;
        /// <summary>
        /// Queries the item rows shown in the lower grid.
        /// </summary>
        private InvoiceItemDA m_InvoiceItemDA;
        /// <summary>
        /// Scratch menu item, created anew for each column while the context menus are built.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// Supplies the customer balance that Print writes into the report dataset.
        /// </summary>
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// Order matters here: the first FindDTO call must run before any caption, format or
        /// visibility is applied by column name, because the grid's columns come from the bound DTO
        /// list.
        /// </summary>
        public BaskulInvoiceList()
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_BaskulInvoiceDA = new BaskulInvoiceDA();
            m_InvoiceDA = new InvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_CustomerDA = new CustomerDA();
            DoubleClickIsForEdit = true;
            this.Text = "فاكتورها";
            tabControl1.TabPages[0].Text = "ليست فاكتورهای فروش باسکول";

            // Every date box starts at today's Shamsi date, so switching to another date mode
            // already offers today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Only the equal-date box and its button start enabled; the radio CheckedChanged
            // handlers then enable each mode's controls as its button is checked or cleared.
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
            // A stored value of 1 selects FullName. A value of 0, or any other value the lookup
            // returns, keeps InvoiceNumber.
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DefaultSearchColInvoiceList");
            switch (x)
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


            // Converts the Shamsi text to a DateTime and embeds the first ten characters of that
            // value's culture-dependent string form as the SQL date literal.
            string dat = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString().Substring(0, 10);
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + dat + "') ";

            // The first list therefore shows only invoices dated today.
            WhereSqlDataGrid = " Where (1=1)  " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // With no rows, RowEnter never fires, so the lower grid is loaded for id -1 to give it
            // its columns and menu.
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            // InvoiceId stays in the bound data for the handlers' lookups but is hidden from view.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["MachinName"].HeaderText = "نام ماشین";
            dataGridView1.Columns["MachinPelak"].HeaderText = "شماره پلاک";
            dataGridView1.Columns["DriverName"].HeaderText = "نام راننده";
            dataGridView1.Columns["DriverMobile"].HeaderText = "موبایل راننده";
            dataGridView1.Columns["EmptyWeight"].HeaderText = "وزن خالی";
            dataGridView1.Columns["FullWeight"].HeaderText = "وزن پر";
            dataGridView1.Columns["TotalProduct"].HeaderText = "وزن خالص";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات فاکتور";

            // The column menu handler and the width handler read columns through dv, so it has to
            // be set before the menu is attached.
            dv = dataGridView1;
            // _SortMode still holds its initial " ASC " here, since only header clicks change it.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // "N0" shows whole numbers with group separators; under en-US, 1234567.6 displays as
            // 1,234,568.
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            // An empty result means the user has no saved layout for this grid, so the first
            // branch writes defaults; otherwise the saved layout is applied.
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList");
            if (iList.Count == 0)
            {
                dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
                dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
                dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
                dataGridView1.Columns["TimeUser"].HeaderText = "ساعت فاكتور";
                dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
                dataGridView1.Columns["MachinName"].HeaderText = "نام ماشین";
                dataGridView1.Columns["MachinPelak"].HeaderText = "شماره پلاک";
                dataGridView1.Columns["DriverName"].HeaderText = "نام راننده";
                dataGridView1.Columns["DriverMobile"].HeaderText = "موبایل راننده";
                dataGridView1.Columns["EmptyWeight"].HeaderText = "وزن خالی";
                dataGridView1.Columns["FullWeight"].HeaderText = "وزن پر";
                dataGridView1.Columns["TotalProduct"].HeaderText = "وزن خالص";
                dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
                dataGridView1.Columns["Description"].HeaderText = "توضیحات فاکتور";

                // Starts at index 1, so the first grid column never gets a menu item and its
                // visibility is never stored.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // MachinPelak and InvoiceNumber are locked on: their items are checked and
                    // disabled, so the user cannot hide those columns.
                    if (t1.Name == "MachinPelak"||t1.Name== "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + t1.Name, 100);
                    }
                    // Every other listed column defaults to shown, and a width of 100 is stored
                    // for each.
                    if (t1.Name == "FullName" || t1.Name == "InvoiceDate" || t1.Name == "TimeUser" || t1.Name == "TotalPrice"||t1.Name=="MachinName"|| t1.Name == "MachinPelak" || t1.Name == "DriverName" || t1.Name == "DriverMobile" || t1.Name == "EmptyWeight" || t1.Name == "FullWeight" || t1.Name == "TotalProduct" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved-layout branch. Each column from index 1 is first hidden and unchecked;
                // then a matching saved entry restores its check state, visibility and width. A
                // column with no saved entry stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The locked columns are made visible and their stored flag is set to true
                    // before the saved entries are consulted.
                    if (t1.Name == "MachinPelak" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + t1.Name, true);
                    }

                    for (int j = 0; j < iList.Count; j++)
                    {
                        // Saved entry names are the prefix followed by the column name, for
                        // example "ColBaskulInvoiceListDriverName".
                        if ("ColBaskulInvoiceList" + t1.Name == iList[j].Name)
                        {
                            t1.Checked = iList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = iList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = iList[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }

            }
            // Right-clicking the upper grid opens the menu built above;
            // contextMenuStrip1_ItemClicked acts on its items.
            dv.ContextMenuStrip = contextMenuStrip1;

            // Loads the first row's items here, because otherwise the lower grid waits for a
            // RowEnter.
            if (dataGridView1.Rows.Count > 0)
            {
                int codGrid = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceId"].Value);
                RefreshDataGridViewDown(codGrid);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            // The search label shows the caption of the column that the text searches currently
            // test.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-machine flag, keyed by the trimmed, lowercased host name, chooses which search
            // box gets focus: the start-with box when the flag is false, the contains box when it
            // is true. SendKeys then sends one Left arrow key to the focused box.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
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
        /// Restores the bounds saved by BaskulInvoiceList_FormClosed. It does so only when both the
        /// saved height and width are positive, so a user with no saved values keeps the designer
        /// size. It then keeps the first inherited ToolStripMenuItem_Sayer item with new text and
        /// disposes the other four.
        /// </summary>
        private void BaskulInvoiceList_Load(object sender, EventArgs e)
        {
            int x = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormLeft");
            int x1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormTop");
            int x2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormHeight");
            int x3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormWidth");
            if (x2 > 0 && x3 > 0)
            {
                this.Left = x;
                this.Top = x1;
                this.Height = x2;
                this.Width = x3;
            }

            ToolStripMenuItem_Sayer1.Text = "گزارش فروش روزانه";
            ToolStripMenuItem_Sayer2.Dispose();
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();
        }

        /// <summary>
        /// Opens BaskulForoshRoozanehForm modally; this is the action behind the single
        /// ToolStripMenuItem_Sayer item that Load keeps.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {

            BaskulForoshRoozanehForm f = new BaskulForoshRoozanehForm();
            f.ShowDialog();

        }

        /// <summary>
        /// Entering the header row gives RowIndex -1 and is ignored; every move onto a data row
        /// reloads the lower grid for that row's InvoiceId.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int codGrid = System.Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                RefreshDataGridViewDown(codGrid);
            }
        }

        /// <summary>
        /// Columns are chosen by position, so these indexes follow the order of the bound DTO's
        /// properties. Column 3 is converted from DateTime to Shamsi text and returns before the
        /// number handling.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 3)
            {
                string mystr = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
                e.Value = mystr;
                return;
            }

            // These three positions are passed through FixedMyNumber as text.
            if (e.ColumnIndex == 9 || e.ColumnIndex == 10 || e.ColumnIndex == 12)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

        }

        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Lower-grid positions 5, 7, 9 and 11 are passed through FixedMyNumber; reordering the
            // item DTO's properties changes which columns this touches.
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Each header click flips the sort direction, whether or not the column changed, and makes
        /// the clicked column the new search and sort column. Example: with an ascending list by
        /// InvoiceNumber, clicking FullName reloads descending by FullName, and clicking FullName
        /// again gives ascending. The current WHERE clause is kept.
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
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
            // Focus returns to the start-with box, so typing at once searches the new column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Opens the editor without an invoice to create one. After the modal dialog closes, the
        /// list is reloaded with the current filter and sort, and uiButton1 is enabled only while
        /// rows remain.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            BaskulInvoiceForm f = new BaskulInvoiceForm();
            f.ShowDialog();
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Opens the selected invoice for editing after a chain of checks, each of which ends the
        /// method; some show a message and others return silently. The checks run in this order:
        /// rights, whether the invoice still exists, ownership, the day window, recorded tax, and a
        /// link to a SefareshCake record. Only after all of them pass is the baskul record attached
        /// and the form shown.
        /// </summary>
        private void myEdit()
        {
            // Number of days after the invoice date during which a non-supervisor may still edit,
            // applied by the window check below.
            int x = HomePage.CurrentUser_Data.DayForEdittingSanad;
            // Someone with neither whole-invoice edit rights nor supervisor rights is turned away
            // with no message; the day allowance only limits the edit window below.
            if (!HomePage.CurrentUser_Data.EditKolliInvoice && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // Reads CurrentRow directly, so callers must first make sure it is not null, as both
            // callers do.
            int codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
            InvoiceData invoiceData = m_InvoiceDA.GetById(codGrid);
            // A null result means the row was removed after the list was loaded; the list is
            // reloaded so the stale row disappears.
            if (invoiceData == null)
            {
                MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                return;
            }


            // A user who has whole-invoice edit rights but no supervisor rights, and whose
            // DontEditOtherAsnad flag is set, may edit only invoices whose UserId is their own.
            if (HomePage.CurrentUser_Data.EditKolliInvoice && !HomePage.CurrentUser_Data.SuperVisor && HomePage.CurrentUser_Data.DontEditOtherAsnad)
            {
                if (HomePage.CurrentUser_Data.UserId != invoiceData.UserId)
                {
                    return;
                }
            }
            // Today is converted to the Shamsi string form and back, so it is compared on the same
            // date basis as stored invoice dates.
            string shamsiDateStr = m_CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime dateNow = m_CommonDA.ShamsiToMiladi(shamsiDateStr);

            // Example of the window check with x = 3: an invoice dated five days ago gives a limit
            // two days in the past, which is before today, so the method returns. An invoice dated
            // two days ago gives a limit of tomorrow and passes. Supervisors skip the check.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                DateTime date = invoiceData.InvoiceDate;
                date = date.AddDays(x);
                if (date < dateNow)
                {
                    return;
                }
            }
            Telbelor.DA.TaxAdvantageDA m_TaxAdvantageDA = new Telbelor.DA.TaxAdvantageDA();
            // A setting value of 0 tests by date range; any other value tests whether the
            // invoice's SanadId has a tahator record.
            int insEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
            bool find = true;
            string mystr = "";

            if (insEditInvoiceAfterTahator == 0)
            {
                // Matches tax records whose ToDate is on or after the invoice date, which is
                // passed as a yyyyMMdd literal built with the invariant culture. The first match's
                // ToDate, in Shamsi form, goes into the refusal message.
                IList<TaxAdvantageDTO> taxAdvantageDTO = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + invoiceData.InvoiceDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                if (taxAdvantageDTO.Count > 0)
                {
                    long myId = taxAdvantageDTO[0].TaxAdvantageId;
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(myId);
                    string todat = m_CommonDA.MiladiToShamsi(taxAdvantageDATA.ToDate);
                    mystr = "مالیات و عوارض تا تاریخ  " + todat + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + mystr, " ", "تایید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // find is true when FindTahatorSanadId reports no record for this SanadId, so
                // editing may continue.
                find = !m_TaxAdvantageDA.FindTahatorSanadId(invoiceData.SanadId);
                if (!find)
                {
                    mystr = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + mystr, " ", "تایید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            SefareshCakeDA m_SefareshCakeDA = new SefareshCakeDA();
            // A positive id means this invoice's SanadId belongs to a SefareshCake record; such
            // invoices are refused here with a message.
            int kake = m_SefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(invoiceData.SanadId);
            if (kake > 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این سند بطور اتوماتیک اصلاح می شود", " ", "تایید", "", "",
                                          MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }

            // The baskul details must be on the InvoiceData before it is handed to
            // BaskulInvoiceForm, which receives only this object.
            invoiceData.TheBaskulInvoice = m_BaskulInvoiceDA.GetBaskulInvoiceByInvoiceId(codGrid);


            BaskulInvoiceForm f = new BaskulInvoiceForm(invoiceData);
            f.ShowDialog();
            // Reloads after the dialog closes, whether or not anything was saved.
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // After rebinding, the grid's reported current row index is reused to place the cursor
            // on that row's ColumnSearch cell.
            if (dataGridView1.CurrentRow != null)
            {
                int indNo = dataGridView1.CurrentRow.Index;
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                dataGridView1.CurrentCell = dataGridView1.Rows[indNo].Cells[ColumnSearch];
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // myEdit reads CurrentRow without checking it, so the null check happens here.
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header gives RowIndex -1 and is ignored; editing also requires
            // DoubleClickIsForEdit.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1 && DoubleClickIsForEdit)
            {
                myEdit();
            }
        }

        /// <summary>
        /// Deletes the selected invoice only after a sequence of checks: the database name, rights,
        /// existence, confirmation, ownership, tax, the SefareshCake link, linked checks, the
        /// AnbarGardani link and the driver list. Any refusal returns and leaves the invoice in
        /// place; only then are InvoiceDA.Delete and a reload called.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // When SplashForm.myDataBase contains an underscore after its first character, the
            // method returns at once and nothing is deleted.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {

                // Requires DeleteInvoice or SuperVisor; otherwise the method returns without a
                // message.
                if (!HomePage.CurrentUser_Data.DeleteInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                int codGrid = 0;
                codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData invoiceData = m_InvoiceDA.GetById(codGrid);
                if (invoiceData == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                    return;
                }

                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                == DialogResult.OK)
                {

                    // A user who has DeleteAsnad but no supervisor rights, and whose
                    // DontDeleteOtherAsnad flag is set, may delete only invoices whose UserId is
                    // their own.
                    if (HomePage.CurrentUser_Data.DeleteAsnad && !HomePage.CurrentUser_Data.SuperVisor && HomePage.CurrentUser_Data.DontDeleteOtherAsnad)
                    {
                        if (HomePage.CurrentUser_Data.UserId != invoiceData.UserId)
                        {
                            return;
                        }
                    }

                    // Same two-way tax test as in myEdit, selected by InsEditInvoiceAfterTahator.
                    TaxAdvantageDA taxAdvantageDA = new TaxAdvantageDA();
                    int insEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                    bool find = true;
                    string mystr = "";

                    if (insEditInvoiceAfterTahator == 0)
                    {
                        IList<TaxAdvantageDTO> taxAdvantageDTO = taxAdvantageDA.FindDTO(" WHERE   ('" + invoiceData.InvoiceDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                        if (taxAdvantageDTO.Count > 0)
                        {
                            long myId = taxAdvantageDTO[0].TaxAdvantageId;
                            TaxAdvantageDATA taxAdvantageDATA = taxAdvantageDA.GetById(myId);
                            string todat = m_CommonDA.MiladiToShamsi(taxAdvantageDATA.ToDate);
                            mystr = "مالیات و عوارض تا تاریخ  " + todat + " محاسبه و ثبت شده است ، امکان حذف فاکتور وجود ندارد ";
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + mystr, " ", "تایید", "", "",
                                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        find = !taxAdvantageDA.FindTahatorSanadId(invoiceData.SanadId);
                        if (!find)
                        {
                            mystr = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان حذف فاکتور وجود ندارد";
                            MsgBox.ShowMessage(0, "کابر گرامی : \n\n " + mystr, " ", "تایید", "", "",
                                               MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }

                    SefareshCakeDA m_SefareshCakeDA = new SefareshCakeDA();
                    int kake = m_SefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(invoiceData.SanadId);
                    if (kake > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با حذف تحویل کیک مربوطه این سند بطور اتوماتیک حذف می شود", " ", "تایید", "", "",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    CheckDA checkDA = new CheckDA();
                    SanadIndexDA m_SanadIndexDA = new SanadIndexDA();

                    // The invoice is read again after the confirmation and after each later group
                    // of checks. If another session removed it in the meantime, that is reported
                    // and the list reloaded instead of deleting a missing row.
                    invoiceData = m_InvoiceDA.GetById(codGrid);
                    if (invoiceData == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }
                        return;
                    }

                    // Returns the ids of checks tied to this invoice's SanadId and InvoiceId.
                    IList<int> fishsanadId = m_SanadIndexDA.FindCheckId(invoiceData.SanadId, invoiceData.InvoiceId);
                    find = true;
                    // Any check with a positive KharjSanadId, BargashtSanadId or VosoolSanadId
                    // blocks deletion, and the message names each such flag on that check. Because
                    // find only turns false, the first blocking check ends the method. Example: a
                    // check with BargashtSanadId 40 and the other two at 0 adds one phrase, and
                    // the method returns.
                    for (int i = 0; i < fishsanadId.Count; i++)
                    {

                        CheckDATA checkData = checkDA.GetById(fishsanadId[i]);
                        mystr = "بدليل داشتن ";
                        if (checkData.KharjSanadId > 0)
                        {
                            mystr += " چك خرجي ";
                            find = false;
                        }
                        if (checkData.BargashtSanadId > 0)
                        {
                            mystr += " چك برگشتي ";
                            find = false;
                        }
                        if (checkData.VosoolSanadId > 0)
                        {
                            mystr += " چك وصول شده ";
                            find = false;
                        }
                        mystr += " اين فاكتور ، قابل حذف نيست  ";
                        if (!find)
                        {
                            MessageBox.Show(mystr);
                            return;
                        }

                    }

                    invoiceData = m_InvoiceDA.GetById(codGrid);
                    if (invoiceData == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }
                        return;
                    }
                    AnbarGardaniDA m_AnbarGardaniDA = new AnbarGardaniDA();
                    // A positive id means the invoice belongs to that AnbarGardani record, whose
                    // number is shown in the refusal.
                    int anbarGdani = m_AnbarGardaniDA.GetAnbarGardaniIdFromInvoiceId(codGrid);
                    if (anbarGdani > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور مورد نظر مربوط به انبارگردانی شماره " + anbarGdani.ToString() + " می باشد \nلذا جهت حذف این فاکتور ، انبارگردانی مربوطه را حذف نمایید", " ", "تایید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    Telbelor.DA.DriverInvoiceItemDA m_DriverInvoiceItemDA = new Telbelor.DA.DriverInvoiceItemDA();

                    // A positive id means the invoice is listed under that DriverInvoice record,
                    // whose number is shown in the refusal.
                    int drvInvDri = m_DriverInvoiceItemDA.FindDriverInvoiceIdByInvoiceId(codGrid);
                    if (drvInvDri > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور مورد نظر در لیست فاکتورهای راننده پخش به شماره ثبت  " + drvInvDri.ToString() + " می باشد \nلذا جهت حذف این فاکتور ، باید از لیست فاکتورهای اختصاص داده شده به راننده پخش حذف گردد", " ", "تایید", "", "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    else
                    {
                        // Reached only when every check has passed; the list is then reloaded, and
                        // the lower grid is cleared if no rows remain.
                        m_InvoiceDA.Delete(codGrid, true);
                        dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }
                    }

                }
            }
        }

        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Requires PrintOneInvoice or SuperVisor; otherwise the method returns without a
                // message.
                if (!HomePage.CurrentUser_Data.PrintOneInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                int codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                InvoiceData invoiceData = m_InvoiceDA.GetById(codGrid);
                if (invoiceData != null)
                {
                    // The preview opens only when BaskulInvoiceDT has at least one row; an empty
                    // dataset shows nothing.
                    BaskulInvoice_DataSet ta3madNameDataGrid = m_BaskulInvoiceDA.GetInvoiceForPrintingDataset(codGrid);
                    if (ta3madNameDataGrid.Tables["BaskulInvoiceDT"].Rows.Count > 0)
                    {
                        // Balances go into the first row only. MandehFeli gets RetMandehHesab's
                        // value, and MandehAzGhabl gets that value minus the invoice's FNesieh.
                        // Example: 5,000,000 and 1,200,000 give 3,800,000.
                        decimal mandehFeli = m_CustomerDA.RetMandehHesab(invoiceData.CustomerId);
                        ta3madNameDataGrid.Tables["BaskulInvoiceDT"].Rows[0]["MandehAzGhabl"] = mandehFeli - invoiceData.FNesieh;
                        ta3madNameDataGrid.Tables["BaskulInvoiceDT"].Rows[0]["MandehFeli"] = mandehFeli;
                        BaskulInvoicePreviewForm f = new BaskulInvoicePreviewForm(ta3madNameDataGrid);
                        f.ShowDialog();
                        return;
                    }
                }
                else
                {
                    // A removed invoice is reported and the list reloaded; the lower grid is left
                    // as it was.
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }

            }
        }

        /// <summary>
        /// All five date Validating handlers apply one rule: the text must be exactly 10
        /// characters, the length of a fully filled "0000/00/00" mask, and must pass
        /// ShamsiDateIsTrue. Setting e.Cancel keeps focus in the box until it is corrected.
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
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same test for the box read by button_Kamtar_Click.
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
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same test for the box read by button_Bishtar_Click.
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
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same test for the lower bound read by button_Mabayn_Click.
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
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same test for the upper bound read by button_Mabayn_Click.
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
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters to a single day. It converts the Shamsi text and keeps the part of the
        /// DateTime's string form before the first space as the SQL literal.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string dat = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string dat2 = dat.Substring(0, dat.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate='" + dat2 + "') ";
            // Replaces the whole WHERE clause, so any text search that was active is dropped.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Uses a strict less-than, so invoices dated on the chosen day are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dat = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString().Substring(0, 10);
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate<'" + dat + "') ";
            WhereSqlDataGrid = " Where (1=1)  " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Uses a strict greater-than, so invoices dated on the chosen day are excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dat = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString().Substring(0, 10);

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>'" + dat + "') ";
            WhereSqlDataGrid = " Where (1=1)  " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Both bounds are inclusive, with the first box as the lower bound and the second as the
        /// upper. If the first date is later than the second, no rows match.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime date;
            string dat1;
            date = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            dat1 = date.ToString().Substring(0, 10);

            string dat2;
            date = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            dat2 = date.ToString().Substring(0, 10);

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice.InvoiceDate>='" + dat1 + "')  AND ( dbo.Invoice.InvoiceDate<='" + dat2 + "') ";
            WhereSqlDataGrid = " Where (1=1)  " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Clears the date condition, leaving only "(1=1)", so every invoice is listed.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " Where (1=1)  " + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the radio button being checked and for the one being
        /// cleared. Tying Enabled to Checked therefore leaves only the selected mode's controls
        /// active. Focus then returns to the start-with box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the box and button that button_Kamtar_Click reads only while this mode is
        /// selected.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Enables the box and button that button_Bishtar_Click reads only while this mode is
        /// selected.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables both range boxes and the range button together.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This mode has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }


        /// <summary>
        /// Loads the items of invoice codGrid, ordered by InvoiceItemId, then sets captions and
        /// formats, hides UOM2Value and UOMName2, and rebuilds contextMenuStrip2. It runs on every
        /// row change, and callers pass -1 when no invoice is selected.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            dataGridView2.DataSource = m_InvoiceItemDA.FindDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + codGrid +
                                                               ") Order By dbo.InvoiceItem.InvoiceItemId ");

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
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            dataGridView2.Columns["UOM2Value"].Visible = false;
            dataGridView2.Columns["UOMName2"].Visible = false;

            // The menu is rebuilt on every call, so clearing it first keeps items from piling up.
            contextMenuStrip2.Items.Clear();

            // An empty result means the user has no saved lower-grid layout, so the first branch
            // writes defaults; otherwise the saved layout is applied.
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown");
            if (iList.Count == 0)
            {
                // Only the fifteen named columns get menu items; the other columns, including the
                // two hidden unit columns, are never offered.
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
                        dataGridView2.Columns[i].Name == "Description"

                      )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        // ProductName is locked: its item is disabled and stays checked, so the
                        // user cannot hide the product name.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + t1.Name, true);

                        }
                        // Every listed column defaults to shown, and a width of 100 is stored for
                        // each.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + t1.Name, 100);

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
                        dataGridView2.Columns[i].Name == "Description")
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }

                    }

                }
            }
            else
            {
                // Saved-layout branch. Each listed column is hidden and unchecked first; then a
                // matching saved entry restores its check state, visibility and width. A column
                // with no saved entry stays hidden.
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
                        dataGridView2.Columns[i].Name == "Description"
                      )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        // ProductName's stored flag is set to true before the saved entries are
                        // consulted.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + t1.Name, true);
                        }

                        for (int j = 0; j < iList.Count; j++)
                        {
                            if ("BaskulInvoiceListDown" + t1.Name == iList[j].Name)
                            {
                                t1.Checked = iList[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = iList[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = iList[j].ColWidth;
                                break;
                            }
                        }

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
                        dataGridView2.Columns[i].Name == "Description")
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }

                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// On every resize the splitter is reset to 291 pixels, which discards any move the user
        /// made.
        /// </summary>
        private void BaskulInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores the window's left, top, height and width under the four per-user keys that
        /// BaskulInvoiceList_Load reads back.
        /// </summary>
        private void BaskulInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListFormWidth", this.Width);
        }

        /// <summary>
        /// Stores each width change of the upper grid immediately, by column name, under the
        /// ColBaskulInvoiceList prefix.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }


        /// <summary>
        /// Toggles the lower column named by the clicked item, then stores its new visibility and
        /// width under BaskulInvoiceListDown plus the name. CheckOnClick flips the item's check
        /// mark at the same time, which keeps the menu and the columns in step.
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
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Stores widths only when the user already has BaskulInvoiceListDown entries. Before
        /// RefreshDataGridViewDown writes the defaults, width changes are not saved. The settings
        /// are read again on every change.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> iList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown");
            if (iList.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BaskulInvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Same toggle-then-store pattern for the upper grid, under the ColBaskulInvoiceList
        /// prefix.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "InvoiceNumber":
                    dv.Columns["InvoiceNumber"].Visible = !dv.Columns["InvoiceNumber"].Visible;
                    break;
                case "InvoiceDate":
                    dv.Columns["InvoiceDate"].Visible = !dv.Columns["InvoiceDate"].Visible;
                    break;
                case "TimeUser":
                    dv.Columns["TimeUser"].Visible = !dv.Columns["TimeUser"].Visible;
                    break;
                case "TotalPrice":
                    dv.Columns["TotalPrice"].Visible = !dv.Columns["TotalPrice"].Visible;
                    break;
                case "MachinName":
                    dv.Columns["MachinName"].Visible = !dv.Columns["MachinName"].Visible;
                    break;
                case "MachinPelak":
                    dv.Columns["MachinPelak"].Visible = !dv.Columns["MachinPelak"].Visible;
                    break;
                case "DriverName":
                    dv.Columns["DriverName"].Visible = !dv.Columns["DriverName"].Visible;
                    break;
                case "DriverMobile":
                    dv.Columns["DriverMobile"].Visible = !dv.Columns["DriverMobile"].Visible;
                    break;
                case "EmptyWeight":
                    dv.Columns["EmptyWeight"].Visible = !dv.Columns["EmptyWeight"].Visible;
                    break;
                case "FullWeight":
                    dv.Columns["FullWeight"].Visible = !dv.Columns["FullWeight"].Visible;
                    break;
                case "TotalProduct":
                    dv.Columns["TotalProduct"].Visible = !dv.Columns["TotalProduct"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBaskulInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);

        }







        /// <summary>
        /// On switching to start-with mode, reloads with the current WHERE clause and sort. Then,
        /// if the box has text, it selects the first row whose ColumnSearch cell starts with the
        /// trimmed, SafeFarsiStr-processed input and scrolls that row to the top.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                if (textBox_StartWith.Text.Length > 0)
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
            }
        }

        /// <summary>
        /// Runs on every keystroke without querying the database. It scans the loaded rows in their
        /// current order and stops at the first prefix match. Example: with ColumnSearch as
        /// InvoiceNumber and rows 105, 120, 1201, typing "12" selects 120. An empty box matches the
        /// first row, because every string starts with the empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Contains search on ColumnSearch through LIKE, with % on both sides and an N'' Unicode
        /// literal; it does nothing when the box is empty. Description is written as
        /// dbo.Invoice.Description, while other columns are used unqualified. The new clause
        /// replaces the whole WHERE, which drops any date filter. Example: ab'c becomes Like
        /// N'%ab''c%'.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "Description")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Invoice." + ColumnSearch + " Like N'%" + SqlLiteralText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like N'%" + SqlLiteralText(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                }

                dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                textBox_StartWith.Select();

            }
        }

        /// <summary>
        /// Exact-match search of the same shape, using = instead of LIKE; it also replaces the
        /// whole WHERE clause and does nothing when the box is empty.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                if (ColumnSearch == "Description")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Invoice." + ColumnSearch + " = N'" + SqlLiteralText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = N'" + SqlLiteralText(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                }

                dataGridView1.DataSource = m_BaskulInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                textBox_StartWith.Select();

            }

        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding N'...' literal, so
        /// it's becomes it''s; null gives an empty string.
        /// </summary>
        private static string SqlLiteralText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
