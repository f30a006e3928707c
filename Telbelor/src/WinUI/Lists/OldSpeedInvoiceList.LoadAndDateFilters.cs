/*
 * Sets up the archive list of quick-sale invoices. It builds a starting filter of today's invoices
 * of one type, binds the upper grid of invoices and the lower grid of the current invoice's items,
 * and restores each grid's per-user column choices through SetupNetDA. The WHERE clause is
 * assembled from string fields, each starting with AND after a " where (1=1) " head. Load sets up
 * the toolbar, restores the saved form bounds and closes the form when the user lacks the type's
 * permission; FormClosed writes the bounds back under the same keys. Entering a row reloads its
 * items and profit figures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// The ORDER BY is built as ColumnSearch followed by this field, giving "SpeedInvoiceId ASC
        /// " at start.
        /// </summary>
        private string _SortMode = " ASC ";
        private string ColumnSearch = "SpeedInvoiceId";
        /// <summary>
        /// Holds the whole WHERE clause. It starts with " where (1=1) " so every fragment, each
        /// beginning with " AND", can be appended in any combination.
        /// </summary>
        private string WhereSqlDataGrid = "";
        private string WhereInvoiceBarcodeSqlDataGrid = "";
        private string WhereCustomerIdSqlDataGrid = "";
        private string WhereProductCodeSqlDataGrid = "";
        private string WhereProductNameSqlDataGrid = "";
        private string WhereUserSqlDataGrid = "";
        /// <summary>
        /// The date fragment compares StartDate to a date string. The constructor fills it with
        /// today's date for the equal-date mode.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";
        private string WhereInvoiceTypeSqlDataGrid = "";
        private string WhereMobileSqlDataGrid = "";

        /// <summary>
        /// The constructor creates all data-access objects, builds today's filter, binds both
        /// grids, sets headers and formats, and builds both column menus. It then fills the
        /// customer and user combos and focuses the barcode box.
        /// </summary>
        public OldSpeedInvoiceList(char _InvoiceType, bool IsBargashti)
        {
            InitializeComponent();
            m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_UserDA = new UserDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_OldSpeedInvoiceItemDA = new OldSpeedInvoiceItemDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            // The type character is kept for the SQL filter and for later branches. 'S' and 'D'
            // are the values tested in this class.
            MyInvoiceType = _InvoiceType;
            _IsBargashti = IsBargashti;
            comboBox_InvoiceTpe.SelectedIndex = 0;
            // In return mode the invoice-type combo and its label are hidden. Panel1 is hidden
            // further down in every other mode, so it shows only in return mode.
            if (_IsBargashti)
            {
                label1.Visible = false;
                comboBox_InvoiceTpe.Visible = false;
            }
            // Bon columns get menu items only when _Kit contains "bon" past its first character,
            // because IndexOf must be greater than 0.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("bon") > 0)
            {
                _HasBon = true;
            }

            // All five date boxes start at today's Shamsi date, so any date mode begins with a
            // valid ten-character value.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The customer and user filters start disabled. The equal-date radio is checked, and
            // only its box stays enabled.
            comboBox_Customer.Enabled = false;
            comboBox_User.Enabled = false;
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            // Despite its name, ShamsiDate holds the Miladi DateTime's text. Splitting on a space
            // and taking the first part drops the time, leaving just the date for the SQL
            // comparison.
            string ShamsiDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string[] MiladiDate = ShamsiDate.Split(' ');
            WhereInvoiceDateSqlDataGrid = " AND  ( dbo.OldSpeedInvoice.StartDate='" + MiladiDate[0] + "') ";
            WhereInvoiceTypeSqlDataGrid = " AND  ( dbo.OldSpeedInvoice.InvoiceType='" + MyInvoiceType + "') ";
            // The starting query returns invoices of this form's type dated today, ordered by
            // SpeedInvoiceId ascending.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_OldSpeedInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // Columns are looked up by name, so each name must exist in the bound DTO. A missing
            // name returns null, and setting HeaderText on it throws.
            dataGridView1.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["LocationName"].HeaderText = "مکان سرو";
            dataGridView1.Columns["DeskNumber"].HeaderText = "شماره مکان";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["StartDate"].HeaderText = "تاريخ";
            dataGridView1.Columns["StartTime"].HeaderText = "ساعت";

            dataGridView1.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView1.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView1.Columns["Fcart"].HeaderText = "کارت";
            dataGridView1.Columns["BankAccountName"].HeaderText = "حساب پوز";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["StatusName"].HeaderText = "وضعيت";
            dataGridView1.Columns["FewGuest"].HeaderText = "تعداد مهمان";
            dataGridView1.Columns["Outer_Order"].HeaderText = "بیرون بر";
            dataGridView1.Columns["TotalDiscount"].HeaderText = "کسورات";
            dataGridView1.Columns["TotalCharge"].HeaderText = "اضافات";
            dataGridView1.Columns["Mobile"].HeaderText = "موبایل";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Bon"].HeaderText = "پرداخت بُن";
            dataGridView1.Columns["BonBes"].HeaderText = "دریافت بُن";
            dataGridView1.Columns["SourceSpeedInvoiceIdForBonBes"].HeaderText = "شماره فاکتور مرجع دریافت بُن";
            dataGridView1.Columns["SourceSpeedInvoiceDateForBonBes"].HeaderText = "تاریخ فاکتور مرجع دریافت بُن";
            dataGridView1.Columns["SourceSpeedInvoiceTimeForBonBes"].HeaderText = "ساعت فاکتور مرجع دریافت بُن";

            // N0 shows whole numbers with group separators and no decimals; for example, 1234567.8
            // shows as 1,234,568 under a comma-separator culture.
            dataGridView1.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalDiscount"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalCharge"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // The location and desk columns stay visible only for type 'D' on a PC whose UseDesk
            // setting is on. That setting is looked up by the trimmed, lowercased host name.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk") ||
                MyInvoiceType != 'D')
            {
                dataGridView1.Columns["LocationName"].Visible = false;
                dataGridView1.Columns["DeskNumber"].Visible = false;
            }

            // From here, dv and dataGridView1 refer to the same grid and are used interchangeably.
            dv = dataGridView1;
            // Each saved entry's Name is the prefix plus the column name, for example
            // "ColOldSpeedInvoiceListTotalPrice". The entry carries HasShow and ColWidth.
            IList<ListColumnDTO> _l = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList");
            // With no saved entries, the menu is built from defaults, and each default choice is
            // written back so later opens take the else branch.
            if (_l.Count == 0)
            {
                for (int i = 0; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // The five Bon-related columns get no menu item unless _HasBon is set. Every
                    // other column always gets one.
                    if ((t1.Name != "Bon" && t1.Name != "BonBes" &&
                        t1.Name != "SourceSpeedInvoiceIdForBonBes" && t1.Name != "SourceSpeedInvoiceDateForBonBes" &&
                        t1.Name != "SourceSpeedInvoiceTimeForBonBes") || _HasBon)
                    {
                        // SpeedInvoiceId is locked checked, so it cannot be turned off. It is
                        // saved as shown with width 100.
                        if (t1.Name == "SpeedInvoiceId")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + t1.Name, 100);
                        }
                        // These columns default to checked and are saved as shown with width 100.
                        // Columns outside this list get an unchecked item and no saved entry.
                        if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "CustomerName" ||
                                t1.Name == "StartDate" || t1.Name == "TotalDiscount" || t1.Name == "TotalCharge" ||
                                t1.Name == "StartTime" ||
                                t1.Name == "SubTotalPrice" || t1.Name == "TotalPrice" || t1.Name == "FNaghd" ||
                                t1.Name == "FNesieh" || t1.Name == "Fcart" || t1.Name == "BankAccountName" ||
                                t1.Name == "UserName" || t1.Name == "StatusName" || t1.Name == "Mobile" ||
                                t1.Name == "Description")
                        {
                            // For type 'S', the location and desk items are hidden from the menu,
                            // though they are still saved as shown.
                            if (MyInvoiceType == 'S')
                            {
                                if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest")
                                {
                                    t1.Visible = false;
                                }
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + t1.Name, 100);
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                // With saved entries, every column starts hidden and unchecked, then takes
                // visibility and width from its matching entry. A column without an entry stays
                // hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    // The column is hidden before the Bon filter, so Bon columns without _HasBon
                    // stay hidden and get no menu item.
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if ((t1.Name != "Bon" && t1.Name != "BonBes" &&
                        t1.Name != "SourceSpeedInvoiceIdForBonBes" && t1.Name != "SourceSpeedInvoiceDateForBonBes" &&
                        t1.Name != "SourceSpeedInvoiceTimeForBonBes") || _HasBon)
                    {
                        // SpeedInvoiceId is forced visible and locked before the saved entries are
                        // applied.
                        if (t1.Name == "SpeedInvoiceId")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            t1.Visible = true;
                            dataGridView1.Columns[t1.Name].Visible = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + t1.Name, true);
                        }
                        // The lookup is a linear scan that matches the prefixed name and stops at
                        // the first match.
                        for (int j = 0; j < _l.Count; j++)
                        {
                            if ("ColOldSpeedInvoiceList" + t1.Name == _l[j].Name)
                            {
                                t1.Checked = _l[j].HasShow;
                                dataGridView1.Columns[t1.Name].Visible = _l[j].HasShow;
                                dataGridView1.Columns[t1.Name].Width = _l[j].ColWidth;
                                // For type 'S', a matched location, desk or guest-count column is
                                // hidden in both the grid and the menu, whatever was saved.
                                if (MyInvoiceType == 'S')
                                {
                                    if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest")
                                    {
                                        dataGridView1.Columns[t1.Name].Visible = false;
                                        t1.Visible = false;
                                    }
                                }
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            // Right-clicking the upper grid opens the column menu built above.
            dv.ContextMenuStrip = contextMenuStrip2;

            // The lower grid shows the first invoice's items. Items are matched on invoice id,
            // start date and start time together.
            if (dv.Rows.Count > 0)
            {
                int _SpeedInvoiceId = Convert.ToInt32(dataGridView1.Rows[0].Cells["SpeedInvoiceId"].Value);
                // The date is the first ten characters of the cell's text, and Substring throws if
                // that text is shorter. The time is compared as text.
                string _StartDate = Convert.ToString(dataGridView1.Rows[0].Cells["StartDate"].Value).Substring(0, 10);
                string _StartTime = dataGridView1.Rows[0].Cells["StartTime"].Value.ToString();
                dataGridView2.DataSource = m_OldSpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.OldSpeedInvoiceItem.SpeedInvoiceId = " + _SpeedInvoiceId + ") AND (dbo.OldSpeedInvoiceItem.StartDate='" + _StartDate + "') AND (dbo.OldSpeedInvoiceItem.StartTime='" + _StartTime + "')");
            }
            else
            {
                // When the upper grid is empty, a query for invoice id 0 still binds the lower
                // grid, so the column setup below has columns to address.
                dataGridView2.DataSource = m_OldSpeedInvoiceItemDA.FindDTO(" WHERE (dbo.OldSpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }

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
            dataGridView2.Columns["UOM2Value"].Visible = false;
            dataGridView2.Columns["UOMName2"].Visible = false;

            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Price-related item columns are hidden unless the user is a supervisor or the
            // PriceViewJustForModirInFori setting is on.
            if (!HomePage.CurrentUser_Data.SuperVisor &&
                !m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
            {
                dataGridView2.Columns["Price"].Visible = false;
                dataGridView2.Columns["SubTotalPrice"].Visible = false;
                dataGridView2.Columns["DiscountPercent"].Visible = false;
                dataGridView2.Columns["DiscountValue"].Visible = false;
                dataGridView2.Columns["Maliat"].Visible = false;
                dataGridView2.Columns["Avarez"].Visible = false;
                dataGridView2.Columns["TotalPrice"].Visible = false;
            }

            // The lower menu is cleared and rebuilt, with its saved entries under the
            // "OldSpeedInvoiceListDown" prefix.
            contextMenuStrip3.Items.Clear();
            IList<ListColumnDTO> _l2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown");
            if (_l2.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    // Only these fifteen item columns get menu items. UOM2Value, UOMName2 and any
                    // other column get none.
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView2.Columns[i].Name == "DiscountPercent" ||
                            dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" ||
                            dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        // ProductName is locked checked. Every listed column is then checked and
                        // saved as shown with width 100.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + t1.Name, 100);
                        contextMenuStrip3.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Listed columns start hidden and unchecked, then take visibility and width from a
                // matching saved entry. A listed column with no entry stays hidden.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" || dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "UOMName" || dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" ||
                            dataGridView2.Columns[i].Name == "DiscountPercent" ||
                            dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" ||
                            dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        // ProductName is locked checked in the menu. Its grid visibility still
                        // comes only from a saved entry.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + t1.Name, true);
                        }
                        for (int j = 0; j < _l2.Count; j++)
                        {
                            if ("OldSpeedInvoiceListDown" + t1.Name == _l2[j].Name)
                            {
                                t1.Checked = _l2[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = _l2[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = _l2[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip3.Items.Add(t1);
                    }
                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip3;

            // The customer combo binds the "Customer" table, showing CustomerName with CustomerId
            // as the value. It stays disabled until its checkbox is ticked.
            DataSet _ds = new DataSet();
            _ds = m_CustomerDA.FindAllCustomer("  ");
            comboBox_Customer.DataSource = _ds.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            _ds = null;

            // myUser holds the current user's record, fetched by the id from HomePage.
            int _UserId = HomePage.CurrentUser_Data.UserId;
            myUser = m_UserDA.GetById(_UserId);

            DataSet dsUser = new DataSet();
            // Only active users whose Hidden value is not set are listed. The current user is
            // preselected.
            dsUser = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  AND  (ISNULL(Hidden, 0) = 0) ");
            comboBox_User.DataSource = dsUser.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            dsUser = null;
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            if (!_IsBargashti)
            {
                panel1.Visible = false;
            }

            // The barcode box gets focus, so input goes there as soon as the form opens.
            textBox_Barcode.Select();
        }
        /// <summary>
        /// Load hides the edit, delete and other buttons and relabels New and Print as single and
        /// overall print. It restores the saved bounds, then sets the titles and permission check
        /// for types 'S' and 'D'. Other types skip that last step.
        /// </summary>
        private void OldSpeedInvoiceList_Load(object sender, EventArgs e)
        {
            Edit_toolStripButton.Visible = false;
            Delete_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator5.Visible = false;
            New_toolStripButton.Text = "چاپ تکی  F6 ";
            Print_toolStripButton.Text = "چاپ کلی  F9 ";
            New_toolStripButton.Width = 100;
            Print_toolStripButton.Width = 100;

            int _left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormLeft");
            int _top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormTop");
            int _height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormHeight");
            int _width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormWidth");
            // Saved bounds are applied only when both the height and width are positive. Otherwise
            // the form keeps its designer bounds.
            if (_height > 0 && _width > 0)
            {
                this.Left = _left;
                this.Top = _top;
                this.Height = _height;
                this.Width = _width;
            }

            if (MyInvoiceType == 'S')
            {
                Text = "بایگانی فروش فوری";
                tabControl1.TabPages[0].Text = "ليست بایگانی فروش فوري";
                // The form closes at once if the user has neither quick-sale permission nor
                // supervisor rights. The return skips the rest of Load.
                if (!HomePage.CurrentUser_Data.ForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    Close();
                    return;
                }
            }
            else if (MyInvoiceType == 'D')
            {
                Text = "بایگانی فروش فوري - رستوران ";
                tabControl1.TabPages[0].Text = "ليست بایگانی فروش فوري - رستوران";
                if (!HomePage.CurrentUser_Data.RestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    Close();
                    return;
                }
            }
        }

        #region RadioButton , ComboBox ,TextBox  CheckedChanged
        /// <summary>
        /// Each date radio enables only its own box while checked. The between-dates radio enables
        /// both bounds.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
        }

        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region maskedEditBox Date Validating

        /// <summary>
        /// Validating rejects any text not exactly ten characters, then asks
        /// CommonDA.ShamsiDateIsTrue. Setting e.Cancel keeps focus in the box until the date
        /// passes.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The two between-dates bounds are validated separately. Nothing here checks that the
        /// first bound comes before the second.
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
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// The customer filter combo is usable only while its checkbox is ticked.
        /// </summary>
        private void checkBox_CustomerName_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_CustomerName.Checked;
        }

        /// <summary>
        /// Every resize resets the splitter to 340, so a splitter dragged by the user reverts on
        /// the next resize.
        /// </summary>
        private void OldSpeedInvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 340;

        }

        /// <summary>
        /// On close, the location and size are saved under the four keys that Load reads back.
        /// </summary>
        private void OldSpeedInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListFormWidth", this.Width);
        }
        /// <summary>
        /// Entering a row reloads its items only when the user is a supervisor or
        /// DetailViewJustForModirInFori is on. Otherwise the lower grid keeps its previous
        /// contents.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (HomePage.CurrentUser_Data.SuperVisor ||
                m_SoftwareSettingDA.GetBoolByName("DetailViewJustForModirInFori"))
                {
                    int _SpeedInvoiceId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SpeedInvoiceId"].Value);
                    // As in the constructor, items are matched by id, the first ten characters of
                    // the date text, and the time text.
                    string _StartDate = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells["StartDate"].Value).Substring(0, 10);
                    string _StartTime = dataGridView1.Rows[e.RowIndex].Cells["StartTime"].Value.ToString();
                    dataGridView2.DataSource = m_OldSpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.OldSpeedInvoiceItem.SpeedInvoiceId = " + _SpeedInvoiceId + ") AND (dbo.OldSpeedInvoiceItem.StartDate='" + _StartDate + "') AND (dbo.OldSpeedInvoiceItem.StartTime='" + _StartTime + "')");
                    
                    // After rebinding, only these headers, the TotalPrice format and the Price and
                    // TotalPrice hiding are applied. This is fewer than the constructor sets.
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
                    dataGridView2.Columns["UOM2Value"].Visible = false;
                    dataGridView2.Columns["UOMName2"].Visible = false;

                    dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                    if (!HomePage.CurrentUser_Data.SuperVisor &&
                        !m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["Price"].Visible = false;
                        dataGridView2.Columns["TotalPrice"].Visible = false;
                    }

                    // With the current-invoice profit option on, both profit boxes show the item
                    // profit sum plus TotalCharge minus TotalDiscount. For example, 500 + 20 − 50
                    // gives 470.
                    if (radioButton_SoodCurrent.Checked)
                    {
                        // The full date text goes through Convert.ToDateTime for the lookups,
                        // unlike the ten-character string used in the item query.
                        string _StartDate2 = dataGridView1.Rows[e.RowIndex].Cells["StartDate"].Value.ToString();
                        OldSpeedInvoiceDATA mySpeedInvoiceData = m_OldSpeedInvoiceDA.GetById(_SpeedInvoiceId, Convert.ToDateTime(_StartDate2), _StartTime);
                        // If the invoice is no longer found, both profit boxes show 0.
                        if (mySpeedInvoiceData != null)
                        {
                            decimal _sum = 0;
                            decimal _sumAve = 0;
                            m_OldSpeedInvoiceDA.ShowSoodOneSpeedInvoice(_SpeedInvoiceId, Convert.ToDateTime(_StartDate2), _StartTime, out _sum, out _sumAve);
                            numericEditBox_SoodByPurchasePrice.Value = _sum + mySpeedInvoiceData.TotalCharge - mySpeedInvoiceData.TotalDiscount;
                            numericEditBox_SoodByAvePurchasePrice.Value = _sumAve + mySpeedInvoiceData.TotalCharge - mySpeedInvoiceData.TotalDiscount;
                        }
                        else
                        {
                            numericEditBox_SoodByPurchasePrice.Value = 0;
                            numericEditBox_SoodByAvePurchasePrice.Value = 0;
                        }
                    }
                    else
                    {
                        // With any other profit option, the all-invoices handler runs with this
                        // event's arguments.
                        radioButton_SoodAll_CheckedChanged(sender, e);
                    }
                }
            }
        }
    }
}
