/*
 * Lists the received-payment records held in the AndroidGetFromCustomer table and shows the checks
 * of the current record in a second grid. On confirmation it turns the selected record into a
 * SanadDATA voucher and inserts it through SanadDA. Every filter handler rebuilds the shared
 * WhereSqlDataGrid from three partial clauses (date, customer, Vaseteh) and reloads the upper grid
 * with that clause plus the current sort column and direction. Entering a row in the upper grid
 * calls RefreshDataGridViewDown, which rebinds the lower grid and rebuilds its column menu. Column
 * visibility and width, and the form's position and size, are stored per user through SetupNetDA.
 */
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Net.Sockets;
using System.Windows.Forms.Design;
using System.Collections;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// فرم ليست اسناد دريافتي كه بصورت خودكار از طريق اندروید به سيستم
    /// منتقل شده است
    /// </summary>
    public partial class AndroidGetFromCustomerList : BaseList1
    {
        #region Variable
        //--------------------------------------------------------------
        /// <summary>
        /// کلاس دسترسی به تنظیمات کاربران
        /// </summary>
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// کلاس دسترسی به اطلاعات بصورت عمومی
        /// </summary>
        private CommonDA m_CommonDA;

        /// <summary>
        /// کلاس اندروید دسترسی از طرف
        /// </summary>
        private AndroidGetFromCustomerDA m_AndroidGetFromCustomerDA;

        /// <summary>
        /// کلاس چک های اندروید دسترسی از طرف
        /// </summary>
        private AndroidGetFromCustomerCheckDA m_AndroidGetFromCustomerCheckDA;

        /// <summary>
        /// کلاس دسترسی به طرف حساب ها
        /// </summary>
        private CustomerDA m_CustomerDA;

        /// <summary>
        /// کلاس دسترسی به تنظیمات هر كامپيوتر بصورت جداگانه
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// کلاس دسترسی به اطلاعات اسناد
        /// </summary>
        private SanadDA m_SanadDA;

        /// <summary>
        /// کلاس دسترسی به تنظیمات نرم افزار
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// کلاس دسترسی به سرفصل های مالی
        /// </summary>      
        private SarfaslDA m_SarfaslDA;

        /// <summary>
        /// آیتم منوی راست کلیک برای نمایش ستون ها
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// شماره داخلی سند دریافتی اندروید
        /// </summary>
        public int _GetFromCustomerId;

        /// <summary>
        /// نام ستون مورد نظر برای جستجو در دیتا گرید
        /// </summary>
        private string ColumnSearch = "AndroidGetFromCustomerId";

        /// <summary>
        /// چگونگی مرتب سازی در دیتا گرید
        /// صعودی بصورت پیش فرض شروع میشود
        /// </summary>
        private string _SortMode = " ASC ";

        /// <summary>
        /// شرط کامل جستجو در دیتا گرید
        /// </summary>
        private string WhereSqlDataGrid = "";

        /// <summary>
        /// شرط تاریخ جستجو در دیتا گرید
        /// </summary>
        private string WhereGetFromCustomerDateSqlDataGrid = "";

        /// <summary>
        /// شرط طرف حساب جستجو در دیتا گرید
        /// </summary>
        private string WhereCustomerSqlDataGrid = "";

        /// <summary>
        /// شرط فروشنده جستجو در دیتا گرید
        /// </summary>
        private string WhereVasetehSqlDataGrid = "";

        /// <summary>
        /// متغییر فلگ که اگر دارای مقدار 
        /// true
        /// باشد اطلاعات فقط برای مشاهده نمایش داده خواهند شد
        /// و فقط امکان مشاهده و حذف سند بوجود خواهد آمد
        /// و اگر مقدار آن
        /// false
        /// باشد امکان دریافت سند انتخاب شده وجود خواهد داشت 
        /// </summary>
        private bool _JustShow;

        //--------------------------------------------------------------
        #endregion

        #region Construction
        //--------------------------------------------------
        public AndroidGetFromCustomerList(bool JustShow)
        {
            // InitializeComponent has to run first, because every later line touches controls it
            // creates. It also wires the Validating handlers of the date boxes and the
            // CheckedChanged handlers that the radio and check box assignments below rely on.
            InitializeComponent();

            // All data-access objects are created before any lookup below. Each later step needs
            // one of them: date conversion, combo binding, grid loading, and reading or writing
            // stored settings.
            m_SetupNetDA                =   new SetupNetDA();
            m_AndroidGetFromCustomerDA  =   new AndroidGetFromCustomerDA();
            m_AndroidGetFromCustomerCheckDA = new AndroidGetFromCustomerCheckDA();
            m_CommonDA                  =   new CommonDA();
            m_CustomerDA                =   new CustomerDA();
            m_MyPcDefaultDA             =   new MyPcDefaultDA();
            m_SanadDA                   =   new SanadDA();
            m_SoftwareSettingDA         =   new SoftwareSettingDA();
            m_SarfaslDA                 =   new SarfaslDA();

            // The window title and the first tab caption are set here in code, so they replace
            // whatever text the designer gave them.
            this.Text = "اسناد دریافتی از اندروید";
            tabControl1.TabPages[0].Text = "ليست اسناد دریافتی اندروید";

            // _JustShow is read after every reload in this class to decide whether uiButton1
            // follows the row count or is left alone.
            _JustShow = JustShow;

            // All five date boxes start on today's shamsi text from MiladiToShamsi. Whichever
            // comparison radio the user picks, its box already holds a value and its button can be
            // pressed without typing first.
            maskedEditBox_Mosavi.Text               =   m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text               =   m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text              =   m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text              =   m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text              =   m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The shamsi text is turned into a DateTime by ShamsiToMiladi and formatted as
            // "yyyyMMdd HH:mm:ss" with the invariant culture, which keeps Gregorian digits
            // whatever the machine culture is. That string has 17 characters with the space at
            // index 8, so Substring(0, 8) keeps only the eight-digit yyyyMMdd part that goes into
            // the SQL literal.
            string DateTimeTahavol1                 =   m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateTime1                        =   DateTimeTahavol1.Substring(0, DateTimeTahavol1.IndexOf(' '));
            // The starting date filter is an exact match on today, which agrees with
            // radioButton_Mosavi being checked further down. The clause begins with " AND" so it
            // can follow the always-true base clause.
            WhereGetFromCustomerDateSqlDataGrid     =   " AND ( dbo.AndroidGetFromCustomer.GetFromCustomerDate='" + DateTime1 + "') ";

            DataSet ds = new DataSet();
            // The result is read from a table named "Customer" inside the returned DataSet. The
            // first call passes a single space as its condition text and so binds the full
            // customer list.
            ds = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = ds.Tables["Customer"];
            // DisplayMember shows CustomerName and ValueMember is CustomerId, so SelectedValue
            // later yields the numeric id that the customer filter puts into its clause.
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";

            ds = new DataSet();
            // The Vaseteh combo is bound only to customers matching "Vaseteh = 1". Its
            // SelectedValue becomes the value compared with VisitorId in the Vaseteh filter.
            ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh = 1)");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            ds = null;

            // WhereSqlDataGrid is the single clause that every reload uses. Because "1=1" is
            // always true, each optional part can be added as " AND ..." in any combination or
            // left out. At this point the customer and Vaseteh parts are still empty, so only the
            // date part applies.
            WhereSqlDataGrid                        =   " where ( 1=1 )" + WhereGetFromCustomerDateSqlDataGrid +WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;

            // Both combos start disabled to match their unchecked check boxes.
            // checkBox_Customer_CheckedChanged and checkBox_Vaseteh_CheckedChanged enable them
            // again.
            comboBox_Customer.Enabled               =   false;
            comboBox_Vaseteh.Enabled                =   false;
            // Checking radioButton_Mosavi raises radioButton_Mosavi_CheckedChanged, which enables
            // the Mosavi box and button. The other modes' controls are disabled by hand below,
            // because their handlers do not run while their radios stay unchecked.
            radioButton_Mosavi.Checked              =   true;
            maskedEditBox_Kamtar.Enabled            =   false;            
            button_Kamtar.Enabled                   =   false;
            maskedEditBox_Bishtar.Enabled           =   false;
            button_Bishtar.Enabled                  =   false;
            maskedEditBox_Mabayn1.Enabled           =   false;
            maskedEditBox_Mabayn2.Enabled           =   false; 
            button_Mabayn.Enabled                   =   false;
            // button_Hame also starts disabled. Only radioButton_Hame_CheckedChanged enables it.
            button_Hame.Enabled                     =   false;

            // FindDTO receives the full condition text, then " Order by ", the sort column and the
            // direction. With the starting ColumnSearch and " ASC " the list comes back ascending
            // by AndroidGetFromCustomerId. This same expression is rebuilt by every reload in the
            // class.
            dataGridView1.DataSource                =   m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // In selection mode uiButton1 is enabled only while the grid has rows. In JustShow
            // mode panel1 is hidden and uiButton1 disabled, and no later reload changes that,
            // because each reload checks _JustShow first.
            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }
            else
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // These lookups by name need the columns created by the DataSource assignment above.
            // They must also come before the menu building below, which copies each HeaderText
            // into a menu item. GetFromCustomerId is hidden but is still the cell every handler
            // reads for the record id.
            dataGridView1.Columns["GetFromCustomerId"].Visible      =   false;
            dataGridView1.Columns["AndroidGetFromCustomerId"].HeaderText    =   "شماره ثبتی در اندروید";
            dataGridView1.Columns["VisitorName"].HeaderText         =   "نام بازاریاب";
            dataGridView1.Columns["FullName"].HeaderText            =   "نام طرف حساب";
            dataGridView1.Columns["GetFromCustomerDate"].HeaderText =   "تاريخ ثبت";
            dataGridView1.Columns["GetFromCustomerTime"].HeaderText =   "زمان ثبت";
            dataGridView1.Columns["TotalDaryafti"].HeaderText       =   "جمع دریافتی";
            dataGridView1.Columns["FNaghd"].HeaderText              =   "نقد";
            dataGridView1.Columns["FCart"].HeaderText               =   "کارت";
            dataGridView1.Columns["FCheck"].HeaderText              =   "چک";
            dataGridView1.Columns["Discount"].HeaderText            =   "تخفیف";
            dataGridView1.Columns["Comment"].HeaderText             =   "توضیحات";

            // The label follows _SortMode. The column-header click handler repeats this test after
            // it flips the direction.
            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else
            { label_NoeSortValue.Text = "نزولی"; }

            // label_SearchValue names the current search column.
            // dataGridView1_ColumnHeaderMouseClick replaces it together with ColumnSearch.
            label_SearchValue.Text                                  = "شماره سند";

            //زمینه فرار گرفتن ستون های نمایشی را میسازدلیست انتخاب نمایش ستون های راست کلیک
            #region BindingShow
            IList<Telbelor.Model.DTO.ListColumnDTO> Items          =   m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList");
            // Items holds this user's stored settings under the "ColAndroidGetFromCustomerList"
            // prefix. An empty list means nothing is stored yet, so defaults are written.
            // Otherwise the stored visibility and width are applied to each column.
            if (Items.Count == 0)
            {
                // The loop starts at index 1. The column at index 0 never gets a menu entry and
                // can't be toggled from the right-click menu.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    // A new menu item is made for every column. The t1 field only ever holds the
                    // most recent one, and the menu keeps the rest.
                    t1                  =   new ToolStripMenuItem();
                    t1.CheckOnClick     =   true;
                    t1.Text             =   dataGridView1.Columns[i].HeaderText;
                    t1.Name             =   dataGridView1.Columns[i].Name;

                    // The AndroidGetFromCustomerId item is checked and disabled, so the menu can't
                    // hide that column. Its stored flag is written as shown.
                    if (t1.Name == "AndroidGetFromCustomerId")
                    {
                        t1.Enabled      =   false;
                        t1.Checked      =   true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + t1.Name, true);
                    }
                    // On first use every listed column is stored as shown, with width 100. Columns
                    // outside the list get an unchecked item and no stored entry. The stored
                    // widths are applied only on a later open, when the else branch reads them
                    // back.
                    if (t1.Name == "AndroidGetFromCustomerId" ||
                        t1.Name == "VisitorName" ||
                        t1.Name == "FullName" ||
                        t1.Name == "GetFromCustomerDate" ||
                        t1.Name == "GetFromCustomerTime" ||
                        t1.Name == "TotalDaryafti" ||
                        t1.Name == "FNaghd" ||
                        t1.Name == "FCart" ||
                        t1.Name == "FCheck" ||
                        t1.Name == "Discount" ||
                        t1.Name == "Comment")
                    {
                        t1.Checked                                  =   true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + t1.Name, 100);
                    }
                    // Items are added in grid column order, and that is the order the right-click
                    // menu shows.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With stored settings present, every column from index 1 starts hidden and
                // unchecked. It is shown again only if a matching stored entry says so, so a
                // column with no entry stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1                      = new ToolStripMenuItem();
                    t1.CheckOnClick         = true;
                    t1.Text                 = dataGridView1.Columns[i].HeaderText;
                    t1.Name                 = dataGridView1.Columns[i].Name;
                    t1.Checked              =   false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // The id column is made visible, checked and disabled again on every open, and
                    // its stored flag is rewritten as shown.
                    if (t1.Name == "AndroidGetFromCustomerId")
                    {
                        t1.Enabled                      =   false;
                        t1.Checked                      =   true;
                        t1.Visible                      =   true;
                        dataGridView1.Columns[t1.Name].Visible  =   true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + t1.Name, true);
                    }

                    // Matching compares the full key, prefix plus column name, with
                    // ListColumnDTO.Name. The first match sets the check state, the visibility and
                    // the width, and ends the search.
                    for (int j = 0; j < Items.Count; j++)
                    {
                        if (("ColAndroidGetFromCustomerList" + t1.Name) == Items[j].Name)
                        {
                            t1.Checked                              =   Items[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible  =   Items[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width    =   Items[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Assigning the filled menu to the grid's ContextMenuStrip makes it open on
            // right-click anywhere in the upper grid.
            dataGridView1.ContextMenuStrip                          =   contextMenuStrip1;
            #endregion

            // The lower grid is loaded for the first row's GetFromCustomerId. When the list is
            // empty, -1 is passed instead, since there is no row to take an id from.
            if (dataGridView1.Rows.Count > 0)
            {
                int GetFromCustomerId                               =   Convert.ToInt32(dataGridView1.Rows[0].Cells["GetFromCustomerId"].Value);
                RefreshDataGridViewDown(GetFromCustomerId);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            // MyPcDefaultDA keys this flag by the trimmed, lower-cased host name, so the choice
            // belongs to the computer, not to the user. When the flag is false the starts-with box
            // gets focus, and when it is true the contains box does.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                // SendKeys.Send queues a Left arrow keystroke, which goes to whichever control has
                // focus when it is processed.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                // Same keystroke, sent after focus moves to the contains box.
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }
        #endregion
        #region BodyMethod
        //-----------------------------------------------------
        /// <summary>
        /// پر کردن گرید پایینی بر اساس نوع سند انتخاب شده
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // Rebinds the lower grid to FindCheckList for the given id. Callers pass either a
            // GetFromCustomerId read from the upper grid or -1. The header assignments that follow
            // depend on the columns this binding creates.
            dataGridView2.DataSource = m_AndroidGetFromCustomerCheckDA.FindCheckList(codGrid);

            // Header texts must be set before the menu is built, because each menu item copies its
            // column's HeaderText.
            dataGridView2.Columns["SodoorDate"].HeaderText                  = "تاریخ صدور";
            dataGridView2.Columns["SarresidDate"].HeaderText                = "تاریخ سررسید";
            dataGridView2.Columns["CheckNumber"].HeaderText                 = "شماره چک";
            dataGridView2.Columns["Price"].HeaderText                       = "مبلغ چک";
            dataGridView2.Columns["BankName"].HeaderText                    = "نام بانک";
            dataGridView2.Columns["AccountNumber"].HeaderText               = "شماره حساب";
            dataGridView2.Columns["BranchName"].HeaderText                  = "نام شعبه";
            dataGridView2.Columns["BranchNumber"].HeaderText                = "کد شعبه";
            dataGridView2.Columns["Comment"].HeaderText                     = "شرح چک";
            //زمینه فرار گرفتن ستون های نمایشی را میسازدلیست انتخاب نمایش ستون های راست کلیک
            #region BindingShow
            contextMenuStrip2.Items.Clear();
            // This runs on every call, and so on every row entry in the upper grid. The menu is
            // cleared just before so items don't pile up, and is then rebuilt from the user's
            // stored settings under the "AndroidGetFromCustomerListDown" prefix.
            IList<Telbelor.Model.DTO.ListColumnDTO> Items                  = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown");
            if (Items.Count == 0)
            {
                // The loop covers every column, but only the nine named ones get menu items. Any
                // other column FindCheckList returns keeps its default visibility and has no menu
                // entry.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "SodoorDate" ||
                        dataGridView2.Columns[i].Name == "SarresidDate" ||
                        dataGridView2.Columns[i].Name == "CheckNumber" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "BankName" ||
                        dataGridView2.Columns[i].Name == "AccountNumber" ||
                        dataGridView2.Columns[i].Name == "BranchName" ||
                        dataGridView2.Columns[i].Name == "BranchNumber" ||
                        dataGridView2.Columns[i].Name == "Comment")
                    {
                        t1                                          = new ToolStripMenuItem();
                        t1.CheckOnClick                             = true;
                        t1.Text                                     = dataGridView2.Columns[i].HeaderText;
                        t1.Name                                     = dataGridView2.Columns[i].Name;

                        // The Price item is disabled, so the check amount can't be hidden from the
                        // menu.
                        if (t1.Name == "Price")
                        {
                            t1.Enabled                              = false;
                            t1.Checked                              =   true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + t1.Name, true);
                        }

                        // With no stored settings, every listed column, Price included, gets a
                        // checked item and is stored as shown with width 100. The grid widths
                        // themselves are not changed in this branch.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + t1.Name, 100);

                        if (dataGridView2.Columns[i].Name == "SodoorDate" ||
                            dataGridView2.Columns[i].Name == "SarresidDate" ||
                            dataGridView2.Columns[i].Name == "CheckNumber" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "BankName" ||
                            dataGridView2.Columns[i].Name == "AccountNumber" ||
                            dataGridView2.Columns[i].Name == "BranchName" ||
                            dataGridView2.Columns[i].Name == "BranchNumber" ||
                            dataGridView2.Columns[i].Name == "Comment")
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            else
            {
                // With stored settings, each listed column starts hidden and unchecked and is
                // shown again only by a matching stored entry.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "SodoorDate" ||
                        dataGridView2.Columns[i].Name == "SarresidDate" ||
                        dataGridView2.Columns[i].Name == "CheckNumber" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "BankName" ||
                        dataGridView2.Columns[i].Name == "AccountNumber" ||
                        dataGridView2.Columns[i].Name == "BranchName" ||
                        dataGridView2.Columns[i].Name == "BranchNumber" ||
                        dataGridView2.Columns[i].Name == "Comment")
                    {
                        t1                              = new ToolStripMenuItem();
                        t1.CheckOnClick                 = true;
                        t1.Text                         = dataGridView2.Columns[i].HeaderText;
                        t1.Name                         = dataGridView2.Columns[i].Name;
                        t1.Checked                      =   false;
                        dataGridView2.Columns[t1.Name].Visible = false;

                        // Price stays checked and disabled whatever is stored, and its stored flag
                        // is rewritten as shown on each refresh.
                        if (t1.Name == "Price")
                        {
                            t1.Checked                  =   true;
                            t1.Enabled                  =   false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + t1.Name, true);
                        }

                        // Same lookup as the upper grid: the full key, prefix plus name, is
                        // compared, and the first match sets the check state, visibility and
                        // width.
                        for (int j = 0; j < Items.Count; j++)
                        {
                            if (("AndroidGetFromCustomerListDown" + t1.Name) == Items[j].Name)
                            {
                                t1.Checked              = Items[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible  =   Items[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width    =   Items[j].ColWidth;
                                break;
                            }
                        }
                        if (dataGridView2.Columns[i].Name == "SodoorDate" ||
                            dataGridView2.Columns[i].Name == "SarresidDate" ||
                            dataGridView2.Columns[i].Name == "CheckNumber" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "BankName" ||
                            dataGridView2.Columns[i].Name == "AccountNumber" ||
                            dataGridView2.Columns[i].Name == "BranchName" ||
                            dataGridView2.Columns[i].Name == "BranchNumber" ||
                            dataGridView2.Columns[i].Name == "Comment")
                            contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            // The rebuilt menu is attached again after each refresh, so right-click always shows
            // items for the current binding.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
            #endregion
        }
        #endregion
        #region   Event
        //------------------------------------------------------
        private void AndroidGetFromCustomerList_Load(object sender, EventArgs e)
        {
            // Position and size are read per user. They are applied only when both height and
            // width are positive, so zero or negative stored values leave the form at its designer
            // size and default place.
            int left                                                        = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListLeft");
            int top                                                         = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListTop");
            int height                                                      = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListHeight");
            int width                                                       = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListWidth");
            if (height > 0 && width > 0)
            {
                Left                                                        =   left;
                Top                                                         =   top;
                Height                                                      =   height;
                Width                                                       =   width;
            }

            // The base list's New button is reused as the confirm action handled by the
            // New_toolStripButton_Click override. Edit, Print, Sayer and three separators are
            // hidden and disabled, which leaves Delete among the shown actions.
            New_toolStripButton.Text                                        =   "تایید سند دریافت  F6";
            New_toolStripButton.Width                                       =   130;
            Edit_toolStripButton.Visible                                    =   false;
            Edit_toolStripButton.Enabled                                    =   false;
            Print_toolStripButton.Visible                                   =   false;
            Print_toolStripButton.Enabled                                   =   false;
            Sayer_toolStripButton.Visible                                   =   false;
            Sayer_toolStripButton.Enabled                                   =   false;
            toolStripSeparator2.Visible                                     =   false;
            toolStripSeparator4.Visible                                     =   false;
            toolStripSeparator5.Visible                                     =   false;
        }

        private void AndroidGetFromCustomerList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves on close exactly what Load reads back. Location.X and Location.Y are the same
            // values as Left and Top.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListWidth", this.Width);
        }

        /// <summary>
        /// آماده سازی برای تایید سند دریافتی اندروید
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row or when the user doesn't answer OK in
            // the confirmation box.
            if (dataGridView1.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از تایید سند دریافتی انتخاب شده،  مطمئن هستید ؟", " ", "بله",
                                                                "خیر", "", MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // This local variable has the same name as the public field, so this method
                    // never changes the field that uiButton1_Click sets.
                    int _GetFromCustomerId = 0;

                    _GetFromCustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GetFromCustomerId"].Value);
                    // The record is loaded again by id instead of being taken from grid cells, so
                    // the voucher is built from the stored record and its related lists. A null
                    // result means the record no longer exists.
                    AndroidGetFromCustomerDATA m_AndroidGetFromCustomerDATA = m_AndroidGetFromCustomerDA.GetById(_GetFromCustomerId);

                    // In that case the user is told, the list is reloaded with the current filter
                    // and sort, and the method returns before any voucher is built.
                    if (m_AndroidGetFromCustomerDATA == null)
                    {
                        MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");                        
                        dataGridView1.DataSource = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                        if (!_JustShow)
                        {
                            if (dataGridView1.RowCount > 0)
                            { uiButton1.Enabled = true; }
                            else
                            { uiButton1.Enabled = false; }
                        }

                        // The lower grid is reset to -1 only when the reloaded list is empty.
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }

                        return;
                    }
                    // Card payments are gathered here as AccountId and Price pairs and passed
                    // alongside the voucher to InsertSanadAndroidGetFromCustomer.
                    IList<Telbelor.Model.Data.MultiCardInSanadDATA> MultiCardInSanadDATAList = new List<MultiCardInSanadDATA>();

                    SanadDATA M_SanadDATA                               = new SanadDATA();
                    DateTime CurrentDate                                = DateTime.Now;
                    // SanadDate comes from ShamsiToMiladi applied to today's shamsi text, not
                    // directly from DateTime.Now. The time of day goes into SanadTime through
                    // CurrentTimeLong.
                    string SanadDate                                    = m_CommonDA.MiladiToShamsi(CurrentDate);
                    M_SanadDATA.SanadDate                               = m_CommonDA.ShamsiToMiladi(SanadDate);
                    M_SanadDATA.SanadTime                               = m_CommonDA.CurrentTimeLong();
                    M_SanadDATA.Comment                                 = m_AndroidGetFromCustomerDATA.Comment;
                    // The voucher is flagged as saved automatically and belongs to the current
                    // user. StatusId is fixed at 1 for every voucher made here.
                    M_SanadDATA.SaveFromAuto                            = true;
                    M_SanadDATA.UserId                                  = HomePage.CurrentUser_Data.UserId;
                    M_SanadDATA.StatusId                                = 1;
                    M_SanadDATA.SanadType                               = 4;//4 يعني سند دريافتي
                    // SanadNumber1 is chosen for the voucher date and SanadNumber2 from
                    // SanadNumber1, so the order of these two lines matters. Both are set before
                    // the insert and are reused afterwards to show the voucher number.
                    M_SanadDATA.SanadNumber1                            = m_SanadDA.RetMaxSanadNumber1(M_SanadDATA.SanadDate);
                    M_SanadDATA.SanadNumber2                            = m_SanadDA.RetMaxSanadNumber2(M_SanadDATA.SanadNumber1);
                    // The record's VisitorId becomes the voucher's VasetehId, the same id the
                    // Vaseteh filter compares.
                    M_SanadDATA.VasetehId                               = m_AndroidGetFromCustomerDATA.VisitorId;


                    // One SanadDetailDATA variable is reused throughout, but each block creates a
                    // fresh instance before filling it. Lines already added to SanadDetails are
                    // therefore not changed by later assignments.
                    SanadDetailDATA SanadDetailDATA                     = new SanadDetailDATA();
                    //شناور بودن مبالغ نقدی
                    if (m_AndroidGetFromCustomerDATA.FNaghd > 0)
                    {
                        // Cash gives one debit (Bed) line for the whole FNaghd amount under fixed
                        // codes, and only when FNaghd is above zero. In this method every debit
                        // line uses TypeLine "Z", and the single credit line uses "S".
                        SanadDetailDATA                                     = new SanadDetailDATA();
                        SanadDetailDATA.Col_Code                            = "101";
                        SanadDetailDATA.Moien_Code                          = "0001";
                        SanadDetailDATA.Tafzili_Code                        = "";
                        SanadDetailDATA.Bed                                 = m_AndroidGetFromCustomerDATA.FNaghd;
                        SanadDetailDATA.Bes                                 = 0;
                        SanadDetailDATA.CommentLine                         = "دريافت از " + m_AndroidGetFromCustomerDATA.TheCustomer.FullName;// ورود مبالغ وجوه نقد در سند دریافتی محاسبات 
                        SanadDetailDATA.TypeLine                            = "Z";
                        M_SanadDATA.SanadDetails.Add(SanadDetailDATA);
                    }

                    // FCart only decides whether card lines are made. Amounts come from each
                    // TheMultiCart entry: entries of 100 and 200 give two debit lines of 100 and
                    // 200 and two pairs in MultiCardInSanadDATAList, each line using that entry's
                    // bank account codes.
                    if (m_AndroidGetFromCustomerDATA.FCart > 0)
                    {
                        for (int i = 0; i < m_AndroidGetFromCustomerDATA.TheMultiCart.Count; i++)
                        {
                            MultiCardInSanadDATA m_MultiCardInSanadDATA     = new MultiCardInSanadDATA();
                            m_MultiCardInSanadDATA.AccountId                =   m_AndroidGetFromCustomerDATA.TheMultiCart[i].BankAccountIdForCart;
                            m_MultiCardInSanadDATA.Price                    =   m_AndroidGetFromCustomerDATA.TheMultiCart[i].Price;
                            MultiCardInSanadDATAList.Add(m_MultiCardInSanadDATA);

                            SanadDetailDATA                                 = new SanadDetailDATA();
                            SanadDetailDATA.Col_Code                        = m_AndroidGetFromCustomerDATA.TheMultiCart[i].TheBankAccounts.Col_Code;
                            SanadDetailDATA.Moien_Code                      =   m_AndroidGetFromCustomerDATA.TheMultiCart[i].TheBankAccounts.Moien_Code;
                            SanadDetailDATA.Tafzili_Code                    =  m_AndroidGetFromCustomerDATA.TheMultiCart[i].TheBankAccounts.Tafzili_Code;
                            SanadDetailDATA.Bed                             = m_AndroidGetFromCustomerDATA.TheMultiCart[i].Price;
                            SanadDetailDATA.Bes                             = 0;
                            SanadDetailDATA.CommentLine                     = "دريافت از " + m_AndroidGetFromCustomerDATA.TheCustomer.FullName + "  - POS";// ورود مبالغ وجوه کارت و بانک در سند دریافتی محاسبات 
                            SanadDetailDATA.TypeLine                        = "Z";
                            M_SanadDATA.SanadDetails.Add(SanadDetailDATA);
                        }
                    }

                    // Checks give one debit line for the whole FCheck total. The individual checks
                    // are added to TheCheckIn further down, under the same FCheck > 0 condition.
                    if (m_AndroidGetFromCustomerDATA.FCheck > 0)
                    {
                        SanadDetailDATA                                     = new SanadDetailDATA();
                        SanadDetailDATA.Col_Code                            = "104";
                        SanadDetailDATA.Moien_Code                          = "";
                        SanadDetailDATA.Tafzili_Code                        = "";
                        SanadDetailDATA.Bed                                 = m_AndroidGetFromCustomerDATA.FCheck;
                        SanadDetailDATA.Bes                                 = 0;
                        SanadDetailDATA.CommentLine                         = "دريافت چك از " + m_AndroidGetFromCustomerDATA.TheCustomer.FullName;// ورود مبالغ مربوط به چک های دریافتی از طرف حساب در سند دریافتی محاسبات 
                        SanadDetailDATA.TypeLine                            = "Z";
                        M_SanadDATA.SanadDetails.Add(SanadDetailDATA);
                    }

                    if (m_AndroidGetFromCustomerDATA.Discount > 0)//مقدار تخفیف نهایی شاخه
                    {
                        // The account code for discounts comes from a software setting. When the
                        // setting is empty, a built-in code is used and written back, so later
                        // reads find it set.
                        string CodeSarfaslMaliTakhfifDaryaft            = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifDaryaft");//سرفصل های تخفیف
                        if (CodeSarfaslMaliTakhfifDaryaft               == "")
                        {
                            CodeSarfaslMaliTakhfifDaryaft               = "6010007";
                            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifDaryaft", "6010007");
                        }
                        //دسترسی به سرفصل های مالی جاری بر اساس رمز ان
                        SarfaslDATA mSarfaslDATA                            = m_SarfaslDA.GetSarfaslByCode(CodeSarfaslMaliTakhfifDaryaft);

                        // The discount is also a debit line, under the codes of the account looked
                        // up by that code.
                        SanadDetailDATA                                     = new SanadDetailDATA();
                        SanadDetailDATA.Col_Code                            = mSarfaslDATA.Col_Code;
                        SanadDetailDATA.Moien_Code                          = mSarfaslDATA.Moien_Code;
                        SanadDetailDATA.Tafzili_Code                        = mSarfaslDATA.Tafzili_Code;
                        SanadDetailDATA.Bed                                 = m_AndroidGetFromCustomerDATA.Discount;
                        SanadDetailDATA.Bes                                 = 0;
                        string NameTakhfif                                  = "تخفیف";
                        // The line text uses a fixed label while the built-in code is in use. For
                        // any other code it uses the SarfaslName of the looked-up account.
                        if (CodeSarfaslMaliTakhfifDaryaft!="6010007")
                        {
                            NameTakhfif                                     = mSarfaslDATA.SarfaslName;
                        }
                        SanadDetailDATA.CommentLine                         = "پرداخت " + NameTakhfif + " به " + m_AndroidGetFromCustomerDATA.TheCustomer.FullName;
                        SanadDetailDATA.TypeLine                            = "Z";
                        M_SanadDATA.SanadDetails.Add(SanadDetailDATA);
                    }

                    // A single credit line for the customer. Its codes are the customer's Bes
                    // codes when Col_Code_Bes is not empty, and otherwise the customer's Bed
                    // codes.
                    SanadDetailDATA                                     =   new SanadDetailDATA();
                    //------------------------------------------------
                    if (m_AndroidGetFromCustomerDATA.TheCustomer.Col_Code_Bes != "")
                    {
                        SanadDetailDATA.Col_Code                        =   m_AndroidGetFromCustomerDATA.TheCustomer.Col_Code_Bes;
                        SanadDetailDATA.Moien_Code                      =   m_AndroidGetFromCustomerDATA.TheCustomer.Moien_Code_Bes;
                        SanadDetailDATA.Tafzili_Code                    =   m_AndroidGetFromCustomerDATA.TheCustomer.Tafzili_Code_Bes;
                    }
                    else
                    {
                        SanadDetailDATA.Col_Code                        =   m_AndroidGetFromCustomerDATA.TheCustomer.Col_Code_Bed;
                        SanadDetailDATA.Moien_Code                      =   m_AndroidGetFromCustomerDATA.TheCustomer.Moien_Code_Bed;
                        SanadDetailDATA.Tafzili_Code                    =   m_AndroidGetFromCustomerDATA.TheCustomer.Tafzili_Code_Bed;
                    }
                    //-------------------------------------------------
                    SanadDetailDATA.Bed                                 = 0;
                    // The credit amount is TotalDaryafti as stored on the record. It is not a sum
                    // of the debit lines computed here.
                    SanadDetailDATA.Bes                                 = m_AndroidGetFromCustomerDATA.TotalDaryafti;
                    // The comment is built by appending one marker for each non-zero part, in the
                    // fixed order cash, POS, check, discount. A record with only cash and check
                    // gets the prefix followed by the cash marker and then the check marker.
                    SanadDetailDATA.CommentLine                         = "دریافت بصورت ";
                    if (m_AndroidGetFromCustomerDATA.FNaghd > 0)
                    {
                        SanadDetailDATA.CommentLine                     = SanadDetailDATA.CommentLine + "- نقد ";
                    }
                    if (m_AndroidGetFromCustomerDATA.FCart > 0)
                    {
                        SanadDetailDATA.CommentLine                     = SanadDetailDATA.CommentLine + "- POS ";
                    }
                    if (m_AndroidGetFromCustomerDATA.FCheck > 0)
                    {
                        SanadDetailDATA.CommentLine                     = SanadDetailDATA.CommentLine + "- چک ";
                    }
                    // The discount label is worked out again with the same rules as the discount
                    // debit line, including writing back the built-in code when the setting is
                    // empty.
                    if (m_AndroidGetFromCustomerDATA.Discount > 0)//تخفیف دریافتی
                    {
                        string CodeSarfaslMaliTakhfifDaryaft            = m_SoftwareSettingDA.GetStringByName("SarfaslCodeOfTakhfifDaryaft");//سرفصل های تخفیف
                        if (CodeSarfaslMaliTakhfifDaryaft               == "")
                        {
                            CodeSarfaslMaliTakhfifDaryaft               = "6010007";
                            m_SoftwareSettingDA.UpdateString("SarfaslCodeOfTakhfifDaryaft", "6010007");
                        }
                        //دسترسی به سرفصل های مالی جاری بر اساس رمز ان
                        SarfaslDATA mSarfaslDATA                        = m_SarfaslDA.GetSarfaslByCode(CodeSarfaslMaliTakhfifDaryaft);
                        string NameTakhfif                              = "تخفیف";
                        if (CodeSarfaslMaliTakhfifDaryaft               != "6010007")
                        {
                            NameTakhfif                                 = mSarfaslDATA.SarfaslName;
                        }
                        SanadDetailDATA.CommentLine                     = SanadDetailDATA.CommentLine + "- " + NameTakhfif + " ";
                    }
                    // "S" is used only on this credit line. Every debit line added above uses "Z".
                    SanadDetailDATA.TypeLine                            = "S";
                    M_SanadDATA.SanadDetails.Add(SanadDetailDATA);

                    // TheCheckIn is cleared so that it holds only the checks of this record.
                    M_SanadDATA.TheCheckIn.Clear();
                    if (m_AndroidGetFromCustomerDATA.FCheck > 0)
                    {
                        // Each TheCheck entry becomes a CheckDATA whose source customer is the
                        // record's CustomerId. The dates go through Convert.ToDateTime, and a
                        // value it can't convert throws before the insert below is reached.
                        for (int i = 0; i < m_AndroidGetFromCustomerDATA.TheCheck.Count; i++)
                        {
                            CheckDATA M_CheckDATAIn                     =   new CheckDATA();
                            M_CheckDATAIn.SodoorDate                    =   Convert.ToDateTime(m_AndroidGetFromCustomerDATA.TheCheck[i].SodoorDate);
                            M_CheckDATAIn.SarresidDate                  =   Convert.ToDateTime(m_AndroidGetFromCustomerDATA.TheCheck[i].SarresidDate);
                            M_CheckDATAIn.Price                         =   m_AndroidGetFromCustomerDATA.TheCheck[i].Price;
                            M_CheckDATAIn.Comment                       =   m_AndroidGetFromCustomerDATA.TheCheck[i].Comment;
                            M_CheckDATAIn.CustomerSourceId              =   m_AndroidGetFromCustomerDATA.CustomerId;
                            M_CheckDATAIn.AccountNumber                 =   m_AndroidGetFromCustomerDATA.TheCheck[i].AccountNumber;
                            M_CheckDATAIn.BankId                        =   m_AndroidGetFromCustomerDATA.TheCheck[i].BankId;
                            M_CheckDATAIn.BranchName                    =   m_AndroidGetFromCustomerDATA.TheCheck[i].BranchName;
                            M_CheckDATAIn.BranchNumber                  =   m_AndroidGetFromCustomerDATA.TheCheck[i].BranchNumber;
                            M_CheckDATAIn.CheckNumber                   =   m_AndroidGetFromCustomerDATA.TheCheck[i].CheckNumber;
                            M_SanadDATA.TheCheckIn.Add(M_CheckDATAIn);
                        }
                    }
                    //---------------ثبت سند 
                    int m_SanadId                                       = m_SanadDA.InsertSanadAndroidGetFromCustomer(M_SanadDATA,MultiCardInSanadDATAList);
                    //---------------------------------
                    if (m_SanadId > 0)
                    {
                        // A positive id from the insert means success. MyNmber is the number text
                        // shown in the next form.
                        string MyNmber                                  = "";
                        // When SanadNumber2 is zero only SanadNumber1 is shown, and otherwise both
                        // are joined with a slash: 12 and 0 give "12", and 12 and 3 give "12/3".
                        if (M_SanadDATA.SanadNumber2 == 0)
                        {
                            MyNmber                                     = M_SanadDATA.SanadNumber1.ToString();
                        }
                        else
                        {
                            MyNmber                                     = M_SanadDATA.SanadNumber1.ToString() + "/" + M_SanadDATA.SanadNumber2.ToString();
                        }
                        // SabtSanadForm is shown modally with the new voucher id and the number
                        // text, and this method continues only after it closes.
                        SabtSanadForm frm                               = new SabtSanadForm(m_SanadId, MyNmber);                           
                        frm.ShowDialog();
                    }
                    //---------------------------------
                    else
                    {
                        // A zero or negative id only shows a failure message. The list is not
                        // reloaded.
                        MessageBox.Show("ثبت سند با اشکال مواجهه شد");
                    }
                    //------------------------------
                    
                }
            }
        }

        /// <summary>
        /// فراخوانی قسمت حذف در کلاس اصلی فرم های لیست
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Deletion needs a current row and either the DeleteInvoice or the SuperVisor flag on
            // the current user. Without them the click does nothing and shows no message.
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.DeleteInvoice || HomePage.CurrentUser_Data.SuperVisor)
                {
                    int GetFromCustomerId                               =   0;
                    // The id is read before the confirmation box, so the record deleted is the one
                    // that was current when the button was clicked.
                    GetFromCustomerId                                   =   Convert.ToInt32(dataGridView1.CurrentRow.Cells["GetFromCustomerId"].Value);
                    if (MsgBox.ShowMessage(0, " آیا از حذف سند مربوطه مطمئن هستید ؟", " ", "بله",
                                                                    "خیر", "", MessageBoxButtons.OKCancel,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // After the delete the list is reloaded with the same filter and sort, and
                        // the confirm button is re-evaluated from the new row count.
                        m_AndroidGetFromCustomerDA.Delete(GetFromCustomerId);
                        dataGridView1.DataSource                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                        if (!_JustShow)
                        {
                            if (dataGridView1.RowCount > 0)
                            { uiButton1.Enabled = true; }
                            else
                            { uiButton1.Enabled = false; }
                        }

                        // The check grid is reset with -1 only when no rows remain.
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// فراخوانی تابع فرمت دهی ستون های گرید جستجوی سریع مورد نظر
        /// قالب بندی بصورت تاریخی همچنین نويس پول مربوطه
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells are picked by position, not by name, so this depends on the column order
            // FindDTO returns. Index 4 is converted through Convert.ToDateTime and MiladiToShamsi,
            // and indexes 6 to 10 go through FixedMyNumber on their text. If the query's column
            // order changes, different cells get formatted.
            if (e.ColumnIndex                                               == 4)
            {//Date
                e.Value                                                     = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            if (e.ColumnIndex                                               == 6 ||//FNaghd
                e.ColumnIndex                                               == 7 ||//FCart
                e.ColumnIndex                                               == 8 ||//FCheck
                e.ColumnIndex                                               ==9 ||//Discount
                e.ColumnIndex                                               == 10)//TotalDaryafti
            {
                e.Value                                                     = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// فراخوانی تابع کلیک روی سر ستون های گرید
        /// زمانی که کاربر روی سر ستون ها کلیک 
        /// مینماید
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, including the first click on a different
            // column: with ascending order on one column, clicking another column sorts that one
            // descending.
            if (_SortMode == " ASC ")
            { _SortMode = " DESC "; }
            else
            { _SortMode = " ASC "; }
            // The clicked column becomes the search column. ColumnSearch is its Name, used as the
            // ORDER BY column, as the cell key for the starts-with search, and in the Like filter.
            label_SearchValue.Text                                          = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch                                                    = dataGridView1.Columns[e.ColumnIndex].Name;
            // The reload reuses WhereSqlDataGrid unchanged, so any date, customer, Vaseteh or
            // contains filter stays in force while only the order changes.
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text                                       = "صعودی"; }
            else
            { label_NoeSortValue.Text                                       = "نزولی"; }
            // Focus goes back to the starts-with box so typing continues against the new search
            // column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// فراخوانی قسمت تغییر اندازه فرم در هنگام تغییر اندازه
        /// فرم توسط اپراتور سیستم
        /// </summary>
        private void AndroidGetFromCustomerList_Resize(object sender, EventArgs e)
        {
            // Every resize sets the splitter to 291, so a splitter the user has dragged is moved
            // back on the next resize. The designer starts it at 311.
            splitContainer1.SplitterDistance                                =   291;
        }

        /// <summary>
        /// فعال شدن و غیر فعال شدن کنترل های تاریخی قسمت محدودسازی جستجو بر اساس تاریخ بر حسب مساوی
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler ties its own box and button to its Checked value. A radio group
            // raises CheckedChanged both on the radio turning off and on the one turning on, so
            // only the chosen mode's controls stay enabled.
            maskedEditBox_Mosavi.Enabled                                    =   radioButton_Mosavi.Checked;
            button_Mosavi.Enabled                                           =   radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// فعال شدن و غیر فعال شدن کنترل های تاریخی قسمت محدودسازی جستجو بر اساس تاریخ بر حسب کمتر
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the Kamtar mode.
            button_Kamtar.Enabled                                           =   radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled                                    =   radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// فعال شدن و غیر فعال شدن کنترل های تاریخی قسمت محدودسازی جستجو بر اساس تاریخ بر حسب بیشتر
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the Bishtar mode.
            maskedEditBox_Bishtar.Enabled                                   =   radioButton_Bishtar.Checked;
            button_Bishtar.Enabled                                          =   radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// فعال شدن و غیر فعال شدن کنترل های تاریخی قسمت محدودسازی جستجو بر اساس تاریخ بر حسب مابین
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            // The Mabayn mode enables both of its boxes, the start and the end of the range,
            // together with its button.
            maskedEditBox_Mabayn1.Enabled                                   =   radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled                                   =   radioButton_Mabayn.Checked;
            button_Mabayn.Enabled                                           =   radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// فعال شدن و غیر فعال شدن کنترل های تاریخی قسمت محدودسازی جستجو بر اساس تاریخ بر حسب همه
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {         
            // The Hame mode has no date box, only a button that removes the date condition.
            button_Hame.Enabled                                             = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// کنترل معتبر بودن تاریخ جدید درج شده. در صورت نا معتبر بودن فوكوس را در کنترل قبل ماسکت می نماید
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The text must be exactly 10 characters long, which is the length of a completely
            // filled "0000/00/00" mask: four digits, two digits and two digits plus two slashes.
            // Only then is ShamsiDateIsTrue asked. Setting e.Cancel keeps focus in the box until
            // the text passes both tests.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel                                                    = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel                                                = true;
                }
            }
        }

        /// <summary>
        /// کنترل معتبر بودن تاریخ جدید درج شده. در صورت نا معتبر بودن فوكوس را در کنترل قبل ماسکت می نماید
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the Kamtar box.
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel                                                    = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel                                                = true;
                }
            }
        }

        /// <summary>
        /// کنترل معتبر بودن تاریخ جدید درج شده. در صورت نا معتبر بودن فوكوس را در کنترل قبل ماسکت می نماید
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the Bishtar box.
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel                                                    = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel                                                = true;
                }
            }
        }

        /// <summary>
        /// کنترل معتبر بودن تاریخ جدید درج شده. در صورت نا معتبر بودن فوكوس را در کنترل قبل ماسکت می نماید
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the start of the Mabayn range.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel                                                    = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel                                                = true;
                }
            }
        }

        /// <summary>
        /// کنترل معتبر بودن تاریخ جدید درج شده. در صورت نا معتبر بودن فوكوس را در کنترل قبل ماسکت می نماید
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the end of the Mabayn range.
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel                                                    = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel                                                = true;
                }
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اساس تاریخ در این حالت مساوی
        /// این تبدیل و اعمال بصورت میلادی و بر اساس بخشی از رشته تاریخ
        /// درون رشته تاریخ و زمان در پایگاه داده هستند انجام می گیرد
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // Same conversion as the constructor's: the shamsi text becomes a DateTime, is
            // formatted, and is cut to its eight-digit yyyyMMdd part. The clause then asks for an
            // exact match on that text.
            string DateTimeTahavol1                                         = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateTime1                                                = DateTimeTahavol1.Substring(0, DateTimeTahavol1.IndexOf(' '));
            WhereGetFromCustomerDateSqlDataGrid                             = " AND ( dbo.AndroidGetFromCustomer.GetFromCustomerDate='" + DateTime1 + "') ";

            // The full clause is rebuilt from the three parts, so the customer and Vaseteh filters
            // are kept, while a contains condition from button_Biyab_Click is dropped.
            WhereSqlDataGrid                                                = " where  ( 1=1 ) " + WhereGetFromCustomerDateSqlDataGrid +WhereCustomerSqlDataGrid +WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            // An empty result resets the check grid with -1.
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اساس تاریخ در این حالت کمتر
        /// این تبدیل و اعمال بصورت میلادی و بر اساس بخشی از رشته تاریخ
        /// درون رشته تاریخ و زمان در پایگاه داده هستند انجام می گیرد
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string DateTimeTahavol1                                         = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateTime1                                                = DateTimeTahavol1.Substring(0, DateTimeTahavol1.IndexOf(' '));
            // A strict less-than, so records on the chosen day itself are not listed.
            WhereGetFromCustomerDateSqlDataGrid                             = " AND ( dbo.AndroidGetFromCustomer.GetFromCustomerDate<'" + DateTime1 + "') ";

            WhereSqlDataGrid                                                = " where  ( 1=1 ) " + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid+WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اساس تاریخ در این حالت بیشتر
        /// این تبدیل و اعمال بصورت میلادی و بر اساس بخشی از رشته تاریخ
        /// درون رشته تاریخ و زمان در پایگاه داده هستند انجام می گیرد
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string DateTimeTahavol1                                         = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string DateTime1                                                = DateTimeTahavol1.Substring(0, DateTimeTahavol1.IndexOf(' '));
            // A strict greater-than, so the chosen day itself is again left out.
            WhereGetFromCustomerDateSqlDataGrid                             = " AND  ( dbo.AndroidGetFromCustomer.GetFromCustomerDate>'" + DateTime1 + "') ";

            WhereSqlDataGrid                                                = " where  ( 1=1 ) " + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid+WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اساس تاریخ در این حالت مابین 
        /// این تبدیل و اعمال بصورت میلادی و بر اساس بخشی از رشته تاریخ
        /// درون رشته تاریخ و زمان در پایگاه داده هستند انجام می گیرد
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string DateTime1, DateTime2, DateTimeTahavol1, DateTimeTahavol2;
            // Both ends go through the same conversion and cutting to eight digits.
            DateTime MiladiDate1                                            = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            DateTimeTahavol1                                                = MiladiDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            DateTime1                                                       = DateTimeTahavol1.Substring(0, DateTimeTahavol1.IndexOf(' '));
            DateTime MiladiDate2                                            = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            DateTimeTahavol2                                                = MiladiDate2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            DateTime2                                                       = DateTimeTahavol2.Substring(0, DateTimeTahavol2.IndexOf(' '));
            // Both ends are inclusive. If the first date is later than the second, no row
            // satisfies both conditions and the list comes back empty.
            WhereGetFromCustomerDateSqlDataGrid                             = " AND ( dbo.AndroidGetFromCustomer.GetFromCustomerDate>='" + DateTime1 + "')  AND (dbo.AndroidGetFromCustomer.GetFromCustomerDate<='" + DateTime2 + "') ";

            WhereSqlDataGrid                                                = " where (1=1) " + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid+WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اساس تاریخ در این حالت همه 
        /// این تبدیل و اعمال بصورت میلادی و بر اساس بخشی از رشته تاریخ
        /// درون رشته تاریخ و زمان در پایگاه داده هستند انجام می گیرد
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // The date part is cleared rather than only skipped, so later customer or Vaseteh
            // changes also rebuild the clause with no date limit.
            WhereGetFromCustomerDateSqlDataGrid                             = "";
            WhereSqlDataGrid                                                = " where (1=1) " + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریافت بر اسان طرف حسابی که از طرف خدیده
        /// به فروشنده نسبت داده شده
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo is enabled only while checkBox_Customer is checked, so this handler only
            // runs with the customer filter on. A null SelectedValue leaves the filter and the
            // list as they were.
            if (comboBox_Customer.SelectedValue != null)
            {
                // SelectedValue is the CustomerId from the binding, and it goes into the clause as
                // an integer through Convert.ToInt32.
                WhereCustomerSqlDataGrid                                    = " AND (dbo.AndroidGetFromCustomer.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                WhereSqlDataGrid                                            = " where (1=1)" + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid+WhereVasetehSqlDataGrid;
                dataGridView1.DataSource                                    = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (!_JustShow)
                {
                    if (dataGridView1.RowCount > 0)
                    { uiButton1.Enabled                                     = true; }
                    else
                    { uiButton1.Enabled                                     = false; }
                }

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// فعال و یا غیر فعال نمودن جستجو بر روی اسنادی که به طرف حساب های
        /// خاصی نسبت داده شده اند
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            // The combo follows the check box. When the box is checked, the filter uses whatever
            // customer the combo already shows, without waiting for a new selection.
            comboBox_Customer.Enabled                                       =   checkBox_Customer.Checked;

            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid                                = " AND (dbo.AndroidGetFromCustomer.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
                }
                else
                {
                    WhereCustomerSqlDataGrid                                = " ";
                }
            }
            else
            {
                // Unchecking replaces the customer part with a single space, which adds no
                // condition to the clause.
                WhereCustomerSqlDataGrid                                    = " ";
            }

            // The list is rebuilt with the new customer part and the existing date and Vaseteh
            // parts.
            WhereSqlDataGrid                                                = " where (1=1)" + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid+WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled                                         = true; }
                else
                { uiButton1.Enabled                                         = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// تغیر اسناد دریا ف گی که ازطرف حسابی که از فروشنده خاصی
        /// وجود دارد
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only reachable while checkBox_Vaseteh is checked, because the combo is disabled
            // otherwise. A null selection changes nothing.
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                // The selected CustomerId is compared with the record's VisitorId, the same field
                // the confirm action copies into VasetehId.
                WhereVasetehSqlDataGrid                                     = " AND (dbo.AndroidGetFromCustomer.VisitorId =" + Convert.ToInt32(comboBox_Vaseteh.SelectedValue)+") ";
                WhereSqlDataGrid                                            = " where (1=1)" + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
                dataGridView1.DataSource                                    = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (!_JustShow)
                {
                    if (dataGridView1.RowCount > 0)
                    { uiButton1.Enabled                                     = true; }
                    else
                    { uiButton1.Enabled                                     = false; }
                }

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// ذخیره عرض ستون تغییر یافته گرید در پایگاه داده
        /// برای کاربر جاری
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change in the upper grid is saved at once under the upper grid's prefix,
            // for the current user.
            int Width                                                       = dataGridView1.Columns[e.Column.Name].Width;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + e.Column.Name, Width);
        }

        /// <summary>
        /// در هنگام سلکت آیتمهای کلیک راست برای نمایش یا عدم نمایش اطلاعات در
        /// گرید بزرگ 
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // CheckOnClick has already flipped the clicked item's check mark. The switch flips the
            // matching column's Visible so the two stay in step, and a name not listed here leaves
            // the column unchanged.
            switch (e.ClickedItem.Name)
            {
                case "AndroidGetFromCustomerId":
                    dataGridView1.Columns["AndroidGetFromCustomerId"].Visible           =   !dataGridView1.Columns["AndroidGetFromCustomerId"].Visible;
                    break;
                case "VisitorName":
                    dataGridView1.Columns["VisitorName"].Visible                        =   !dataGridView1.Columns["VisitorName"].Visible;
                    break;
                case "FullName":
                    dataGridView1.Columns["FullName"].Visible                           =   !dataGridView1.Columns["FullName"].Visible;
                    break;
                case "GetFromCustomerDate":
                    dataGridView1.Columns["GetFromCustomerDate"].Visible                =   !dataGridView1.Columns["GetFromCustomerDate"].Visible;
                    break;
                case "GetFromCustomerTime":
                    dataGridView1.Columns["GetFromCustomerTime"].Visible                =   !dataGridView1.Columns["GetFromCustomerTime"].Visible;
                    break;
                case "TotalDaryafti":
                    dataGridView1.Columns["TotalDaryafti"].Visible                      =   !dataGridView1.Columns["TotalDaryafti"].Visible;
                    break;
                case "FNaghd":
                    dataGridView1.Columns["FNaghd"].Visible                              =   !dataGridView1.Columns["FNaghd"].Visible;
                    break;
                case "FCart":
                    dataGridView1.Columns["FCart"].Visible                              =   !dataGridView1.Columns["FCart"].Visible;
                    break;
                case "FCheck":
                    dataGridView1.Columns["FCheck"].Visible                             =   !dataGridView1.Columns["FCheck"].Visible;
                    break;
                case "Discount":
                    dataGridView1.Columns["Discount"].Visible                           =   !dataGridView1.Columns["Discount"].Visible;
                    break;
                case "Comment":
                    dataGridView1.Columns["Comment"].Visible                            =   !dataGridView1.Columns["Comment"].Visible;
                    break;
            }

            // The new visibility and the current width are stored under the upper grid's key, and
            // the constructor reads them back on the next open.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidGetFromCustomerList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// بارگذاری مجدد لیست و رفتن به اولین سندی که مقدار ستون جستجو
        /// با متن وارد شده شروع می شود
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio turning on does any work. It reloads with the current clause and
            // sort, then jumps to the first match when the starts-with box holds text.
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (!_JustShow)
                {
                    if (dataGridView1.RowCount > 0)
                    { uiButton1.Enabled = true; }
                    else
                    { uiButton1.Enabled = false; }
                }

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // The cell text in ColumnSearch is compared with SafeFarsiStr of the
                        // trimmed box text using String.StartsWith, which is culture-sensitive.
                        // The first matching row becomes current and is scrolled to the top.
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
        /// رفتن به اولین سندی که مقدار ستون جستجو
        /// با متن وارد شده شروع می شود
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and scans the rows in their displayed order, which follows
            // the current ORDER BY. When nothing matches, the current cell stays where it was.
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
        /// جستجوی اسنادی که ستون جستجو شامل متن وارد شده است
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contains box does nothing, and the list and clause stay as they are.
            if (textBox_Contain.Text.Length > 0)
            {
                // The two name columns are filtered through the qualified names
                // dbo.Customer.FullName and Customer_1.FullName instead of the grid column name.
                // Any other ColumnSearch goes into the clause as it is.
                if (ColumnSearch == "FullName")
                {
                    // Single quotes in the text are doubled so that they stay inside the SQL
                    // string literal.
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Customer.FullName  Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (ColumnSearch == "VisitorName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (  Customer_1.FullName  Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                // The date, customer and Vaseteh parts are appended after the Like condition. The
                // base clause is replaced, so an earlier contains condition doesn't add up with a
                // new one.
                WhereSqlDataGrid += WhereGetFromCustomerDateSqlDataGrid;
                WhereSqlDataGrid += WhereCustomerSqlDataGrid;
                WhereSqlDataGrid += WhereVasetehSqlDataGrid;
                dataGridView1.DataSource = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (!_JustShow)
                {
                    if (dataGridView1.RowCount > 0)
                    { uiButton1.Enabled = true; }
                    else
                    { uiButton1.Enabled = false; }
                }

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                // Focus goes to the starts-with box after the search.
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// نگهداری شماره داخلی سند انتخاب شده در هنگام کلیک روی دکمه پایین فرم
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The current row's GetFromCustomerId is kept in the public _GetFromCustomerId field.
            // With no current row the field keeps its earlier value, 0 until first set.
            if (dataGridView1.CurrentRow != null)
            {
                _GetFromCustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["GetFromCustomerId"].Value);
            }
        }

        /// <summary>
        /// پر کردن گرید کوچک در هنگام تغییر شماره در گرید بزرگ
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes are ignored. For a real row, the check grid is reloaded for
            // that row's GetFromCustomerId.
            if (e.RowIndex >= 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["GetFromCustomerId"].Value);
                RefreshDataGridViewDown(id);
            }
        }

        /// <summary>
        /// تنظیم فرمت اعداد پولی و تاریخی در گرید
        /// كوچک به صورت پولی و جداکنده هزارگان
        /// و تاریخ بصورت شمسی
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells are picked by position in FindCheckList's column order: index 3 goes through
            // FixedMyNumber, and indexes 0 and 1 through Convert.ToDateTime and MiladiToShamsi.
            if (e.ColumnIndex == 3)
            {//for Money
                e.Value                                                     = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
            else if (e.ColumnIndex == 0 || e.ColumnIndex==1)
            {//Date
                e.Value                                                     = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Mirrors checkBox_Customer_CheckedChanged for the Vaseteh filter. The combo follows the
        /// box, and checking applies the combo's current selection at once.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled                                       = checkBox_Vaseteh.Checked;
            if (checkBox_Vaseteh.Checked)
            {
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereVasetehSqlDataGrid                                 = " AND (dbo.AndroidGetFromCustomer.VisitorId =" + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") ";                    
                }
                else
                {
                    WhereVasetehSqlDataGrid                                 = " ";
                }
            }
            else
            {
                // Unchecking turns the Vaseteh part into a single space, so it adds no condition.
                WhereVasetehSqlDataGrid                                     = " ";
            }

            // The list is rebuilt with the date and customer parts kept and the new Vaseteh part.
            WhereSqlDataGrid                                                = " where (1=1)" + WhereGetFromCustomerDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereVasetehSqlDataGrid;
            dataGridView1.DataSource                                        = m_AndroidGetFromCustomerDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (!_JustShow)
            {
                if (dataGridView1.RowCount > 0)
                { uiButton1.Enabled = true; }
                else
                { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Mirrors contextMenuStrip1_ItemClicked for the lower grid: the item's check mark has
        /// already flipped, and the switch flips the matching column.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SodoorDate":
                    dataGridView2.Columns["SodoorDate"].Visible             =   !dataGridView2.Columns["SodoorDate"].Visible;
                    break;
                case "SarresidDate":
                    dataGridView2.Columns["SarresidDate"].Visible           =   !dataGridView2.Columns["SarresidDate"].Visible;
                    break;
                case "CheckNumber":
                    dataGridView2.Columns["CheckNumber"].Visible            =   !dataGridView2.Columns["CheckNumber"].Visible;
                    break;
                case "Price":
                    dataGridView2.Columns["Price"].Visible                  =   !dataGridView2.Columns["Price"].Visible;
                    break;
                case "BankName":
                    dataGridView2.Columns["BankName"].Visible               =   !dataGridView2.Columns["BankName"].Visible;
                    break;
                case "AccountNumber":
                    dataGridView2.Columns["AccountNumber"].Visible          =   !dataGridView2.Columns["AccountNumber"].Visible;
                    break;
                case "BranchName":
                    dataGridView2.Columns["BranchName"].Visible             =   !dataGridView2.Columns["BranchName"].Visible;
                    break;
                case "BranchNumber":
                    dataGridView2.Columns["BranchNumber"].Visible           =   !dataGridView2.Columns["BranchNumber"].Visible;
                    break;
                case "Comment":
                    dataGridView2.Columns["Comment"].Visible                =   !dataGridView2.Columns["Comment"].Visible;
                    break;
            }
            // Stored under the lower grid's prefix, which RefreshDataGridViewDown reads on its
            // next call.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Unlike the upper grid, a width change here is saved only when the user already has at
        /// least one stored entry for the lower grid.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<Telbelor.Model.DTO.ListColumnDTO> Items = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown");
            if (Items.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidGetFromCustomerListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }
        #endregion
    }
}
