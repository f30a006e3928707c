/*
 * Lists InvoiceFromMarkaz records in an upper grid, shows the items of the selected invoice in a
 * lower grid, and passes one chosen invoice out through the public My_InvoiceFromMarkaz field. The
 * upper grid's query is built from three string fields: a date clause, a load-status clause and,
 * after a contains search, a Like clause. They are joined into WhereSqlDataGrid and sent to
 * FindDTO together with an Order by on ColumnSearch and _SortMode. The date buttons, status radio
 * buttons, header click and contains search each rebind the upper grid, enable uiButton1 only when
 * rows exist, and clear the lower grid when none do. For both grids, column visibility and width
 * are read from and written back to per-user settings through m_SetupNetDA, and so are the form's
 * bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using Janus.Windows.GridEX;
using Janus.Windows.UI;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.Collections;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceFromMarkazList : BaseList1
    {
        /// <summary>
        /// Column name used both in the Order by and in the starts-with and Like searches. The
        /// header click replaces it with the clicked column's Name, and that name is appended
        /// straight into the SQL text.
        /// </summary>
        private string ColumnSearch = "InvoiceNumberFromMarkaz";
        /// <summary>
        /// Holds " ASC " or " DESC ", spaces included, so it can be concatenated right after
        /// ColumnSearch. The label and toggle code compare against the exact " ASC " text, so
        /// changing the spacing would break those checks.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Full where clause for the upper grid. It starts with (1=1) so that every later part can
        /// begin with AND. The Order by is appended at each query and is not stored here.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Load-status clause. The constructor sets it to the not-loaded test, and the three status
        /// radio buttons replace it. The all-invoices choice sets it to a single space, so the
        /// joined clause stays valid.
        /// </summary>
        private string WhereInvoiceStatus = "";
        
        /// <summary>
        /// Date clause that the date buttons replace. It is empty after button_Hame_Click, which
        /// leaves no date restriction.
        /// </summary>
        private string WhereInvoiceDateSqlDataGrid = "";

        /// <summary>
        /// بانک اطلاعاتی که جدول فاكتورهای ارسالی از مرکز در ان قرار دارد
        /// </summary>
        private InvoiceFromMarkazDA m_InvoiceFromMarkazDA;
        /// <summary>
        /// بانک اطلاعاتی که جدول تنظیمات ظاهر همه سطرهای دیتا گرید در ان قرار دارد
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// بانک اطلاعاتی که جدول تنظیمات این سیستم در آن قرار دارد
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// بانک اطلاعاتی که جدول تبدیل عدد به فارسی درآن قرار دارد
        /// </summary>
        private CommonDA m_CommonDA;

        /// <summary>
        /// بانک اطلاعاتی که جدول اقلام فاکتورهای ارسالی از مرکز در ان قرار دارد
        /// </summary>
        private InvoiceItemsFromMarkazDA m_InvoiceItemsFromMarkazDA;
        /// <summary>
        /// فاکتور فروش از مرکز انتخاب شده را به بیرون از این فرم پاس می دهد
        /// </summary>
        public InvoiceFromMarkazDATA My_InvoiceFromMarkaz;


        /// <summary>
        /// Constructor : Default
        /// </summary>
        public InvoiceFromMarkazList()
        {
            // Runs first because everything below reads or sets controls that this call creates
            // and wires to their event handlers.
            InitializeComponent();

            ////////////////////////
            m_InvoiceFromMarkazDA = new Telbelor.DA.InvoiceFromMarkazDA();
            // The data-access objects are created before the grid binding below, because the
            // constructor already queries through them.
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceItemsFromMarkazDA = new Telbelor.DA.InvoiceItemsFromMarkazDA();
            /////////////////
           
            this.Text = "فاکتورهای ارسالی از مرکز";
            // Renames the first tab page. The base form already holds the tab control, and this
            // form only changes its text.
            tabControl1.TabPages[0].Text = "ليست فاکتورهای ارسالی از مرکز";



            // مقدار دهی مشخصات منطقه تاريخ
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Each date box is seeded with the current time converted by MiladiToShamsi, so the
            // Mosavi filter built below starts at today.
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // The designer already checks radioButton_Mosavi, so this assignment raises no
            // CheckedChanged. That is why the other date controls are disabled directly below
            // instead of through the radio handlers.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            // Only maskedEditBox_Mosavi and button_Mosavi stay enabled, which matches the checked
            // radio button.
            button_Hame.Enabled = false;
            ///////////////////////////////



            //############# //ایجاد رشته سرچ در دیتا گرید بالا
            string ngMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // The text of ShamsiToMiladi's result is cut at its first space, keeping only what
            // comes before it. If the text holds no space, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            string tarikhmosavi = ngMosavi.Substring(0, ngMosavi.IndexOf(' '));
            // The starting filter is an equality test on InvoiceDate, the same clause
            // button_Mosavi_Click builds.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.InvoiceFromMarkaz.InvoiceDate='" + tarikhmosavi + "') ";
            
            // ISNULL maps a null LoadInvoice to 0, so unmarked rows count as not loaded. This
            // matches radioButton_NotLoadInvoice being the status the designer checks.
            WhereInvoiceStatus = " AND (ISNULL(LoadInvoice, 0) = 0) ";
            // The joined text has the form " where (1=1)  AND (
            // dbo.InvoiceFromMarkaz.InvoiceDate='<date>')  AND (ISNULL(LoadInvoice, 0) = 0) ". The
            // call below then adds " Order by InvoiceNumberFromMarkaz ASC ".
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            //##############
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            

            // These columns are hidden right after binding. The menu loops below start at index 2
            // and the CellFormatting override works on the fixed indexes 5 and 12, so the column
            // order FindDTO produces matters.
            dataGridView1.Columns["InvoiceFromMarkazId"].Visible = false;
            dataGridView1.Columns["InvoiceType"].Visible = false;


            // Header texts are set before the menus are built because each menu item copies its
            // column's HeaderText.
            dataGridView1.Columns["InvoiceId"].HeaderText = "شماره ثابت فاکتور مرکز";
            dataGridView1.Columns["BranchSerial"].HeaderText = "شماره شعبه";
            dataGridView1.Columns["InvoiceNumberFromMarkaz"].HeaderText = "شماره فاکتور مرکز";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["InvoiceTime"].HeaderText = "ساعت";
            dataGridView1.Columns["UserNameOfMarkaz"].HeaderText = "نام کاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات فاكتور";
            dataGridView1.Columns["LoadInvoice"].HeaderText = "وضعیت فاكتور";
            dataGridView1.Columns["InvoiceDescriptionInserting"].HeaderText = "شماره فاکتور فراخوانی شده";
            dataGridView1.Columns["UserOfLoadingInvoice"].HeaderText = "نام کاربر فراخوان کننده فاكتور";

            dataGridView1.Columns["LastLoadingDate"].HeaderText = "تاریخ فراخوانی فاكتور";            
            dataGridView1.Columns["LastLoadingTime"].HeaderText = "ساعت فراخوانی فاكتور";
            ///////////////////

            IList<ListColumnDTO> GetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList");

            // An empty list means this user has no saved layout for the upper grid. This branch
            // then checks the default columns and writes them to the settings, while the grid
            // keeps the visibility that binding gave it.
            if (GetList.Count == 0)
            {

                // Starting at index 2 means the first two grid columns get no menu item, so they
                // can never be toggled from the menu.
                for (int i = 2; i < this.dataGridView1.ColumnCount; i++)
                {
                    // t1 is one field reused on each pass. Every pass creates a new
                    // ToolStripMenuItem, so each menu entry is its own object, and t1 ends up
                    // referring to the last one added.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // This item is disabled and checked, so the user cannot hide the column
                    // through the menu. It is also the column ColumnSearch starts on.
                    if (t1.Name == "InvoiceNumberFromMarkaz")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        //############# //ایجاد مقدار در دیتا گرید تنظیمات نمایش صفحه فاکتورهای ارسالی از مرکز
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + t1.Name, true);
                        // Only the stored width becomes 100. In this branch the grid column keeps
                        // its current width.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + t1.Name, 100);
                        //##############
                    }
                    else if (t1.Name == "InvoiceId" ||
                             t1.Name == "BranchSerial" ||
                             t1.Name == "InvoiceDate" ||
                             t1.Name == "InvoiceTime" ||
                             t1.Name == "UserNameOfMarkaz" ||
                             t1.Name == "Description" ||
                             t1.Name == "LoadInvoice" ||
                             t1.Name == "InvoiceDescriptionInserting" ||
                             t1.Name == "UserOfLoadingInvoice" ||
                             t1.Name == "LastLoadingDate" ||
                             t1.Name == "LastLoadingTime")
                    {
                        // Columns named in this test start checked and are saved as shown with
                        // width 100. A column that matches neither test still gets a menu item,
                        // left unchecked, and nothing is saved for it.
                        t1.Checked = true;

                        //############# //ایجاد مقدار در دیتا گرید تنظیمات نمایش صفحه فاکتورهای ارسالی از مرکز
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + t1.Name, 100);
                        //##############
                    }
                    
            
                    // Items are added in grid column order, so the menu lists the columns as the
                    // grid does.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // A saved layout exists. Each column from index 2 is first hidden and unchecked,
                // then shown again only if its saved entry says so. A column with no saved entry
                // therefore stays hidden.
                for (int i = 2; i < this.dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // This column is forced visible and saved as shown. The saved-entry loop below
                    // runs afterwards, though, and its HasShow and ColWidth take precedence when
                    // an entry for this column exists.
                    if (t1.Name == "InvoiceNumberFromMarkaz")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        
                        //############# //ایجاد مقدار در دیتا گرید تنظیمات نمایش صفحه فاکتورهای ارسالی از مرکز
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + t1.Name, true);
                        //##############

                    }


                    for (int j = 0; j < GetList.Count; j++)
                    {
                        // Setting names are the prefix plus the column Name, so
                        // 'ColInvoiceFromMarkazList' + 'InvoiceDate' gives
                        // 'ColInvoiceFromMarkazListInvoiceDate'. The first match wins and ends the
                        // search.
                        if ("ColInvoiceFromMarkazList" + t1.Name == GetList[j].Name)
                        {
                            t1.Checked = GetList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = GetList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = GetList[j].ColWidth;
                            break;
                        }                        
                    }

                    // The item is added whether or not a saved entry was found. Its checked state
                    // then matches the column's visibility.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            

            // The menu is attached only after every item exists, so right-clicking the upper grid
            // shows the full column set.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            ////###########
            if (_SortMode == " ASC ")
            {
                // The sort label follows _SortMode's exact text. Only " ASC " shows the ascending
                // wording, and anything else shows descending.
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }            

            // The search label shows the header of the column that ColumnSearch names, using the
            // text set above.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // The setting is keyed by this machine's host name, trimmed and lower-cased. False
            // puts the caret in the starts-with box and true in the contains box. Either way a
            // Left arrow keystroke is then sent to the focused control.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

            if (dataGridView1.RowCount > 0)
            {
                // uiButton1 is the button whose handler passes the chosen invoice out, so it is
                // enabled only while the upper grid has rows.
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            //###############

            if (dataGridView1.Rows.Count > 0)
            {
                // The lower grid is filled for the first row's hidden InvoiceFromMarkazId. With no
                // rows, ClearDataGridViewDown binds the query for id -1 instead, so the lower grid
                // still gets its headers and menu.
                int codGrid = Convert.ToInt32(dataGridView1.Rows[0].Cells["InvoiceFromMarkazId"].Value);
                RefreshDataGridViewDown(codGrid);
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }

        
        /// <summary>
        /// دیتا گرید پائینی فاکتورهای ارسالی از مرکز دیتا گرید را پاک می نماید
        /// </summary>
        private void ClearDataGridViewDown()
        {
            //############# //پر کردن دیتا گرید حاوی اقلام فاکتورهای ارسالی از مرکز
            dataGridView2.DataSource = m_InvoiceItemsFromMarkazDA.FindDTO(" WHERE  (dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId = -1 ) ");
            //##############

            dataGridView2.Columns["InvoiceFromMarkazId"].Visible = false;

            ///// ایجاد عنوان ستونها در دیتا گرید 
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            // These headers repeat the texts RefreshDataGridViewDown sets. Keep both lists the
            // same, because the lower menu items copy whatever text is current.
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView2.Columns["DiscountValue"].HeaderText = "مقدار تخفیف";
            dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
            dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            //#################

            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            // N0 shows the totals with group separators and no decimals. Under a culture that uses
            // commas, 1234567.8 displays as 1,234,568.
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            //##################
            //##############
            contextMenuStrip2.Items.Clear();
            ////#############
            IList<ListColumnDTO> GetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown");

            // The menu is cleared first because this method and RefreshDataGridViewDown run on
            // each rebind or row change, and without the clear, items would pile up. With no saved
            // layout, ProductCode is saved as shown and the other listed columns are saved as
            // shown with width 100.
            if (GetList.Count == 0)
            {

                ////#################
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {
                    // The loop starts at index 1, so the first lower-grid column gets no menu
                    // item.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dataGridView2.Columns[i].HeaderText;

                    t1.Name = dataGridView2.Columns[i].Name;

                    // ProductCode's item is disabled and checked. Only its shown flag is saved
                    // here, not a width.
                    if (t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        //##############
                    }
                    // This is a separate if rather than an else if, but ProductCode is not in this
                    // list, so no column enters both blocks.
                    if (t1.Name == "ProductName" ||
                        t1.Name == "Few" ||
                        t1.Name == "Price" ||
                        t1.Name == "SubTotalPrice" ||                        
                        t1.Name == "DiscountPercent" ||
                        t1.Name == "DiscountValue" ||
                        t1.Name == "Maliat" ||
                        t1.Name == "Avarez" ||
                        t1.Name == "TotalPrice" ||
                        t1.Name == "Description")
                    {
                        t1.Checked = true;
                        
                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, 100);
                        //##############
                    }                        

                    
                    contextMenuStrip2.Items.Add(t1);
                }

            }
            else
            {
                // With a saved layout, each column from index 1 is hidden first and shown only
                // when its saved entry says so.
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                    

                    t1.Name = dataGridView2.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView2.Columns[t1.Name].Visible = false;

                    // ProductCode is forced visible, but a saved entry found in the loop below
                    // still overrides its visibility and width.
                    if (t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView2.Columns[t1.Name].Visible = true;
                        
                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        //##############
                    }


                    for (int j = 0; j < GetList.Count; j++)
                    {
                        // The lookup key is the prefix plus the column Name:
                        // 'ColInvoiceFromMarkazListDown' + 'Few' gives
                        // 'ColInvoiceFromMarkazListDownFew'.
                        if ("ColInvoiceFromMarkazListDown" + t1.Name == GetList[j].Name)
                        {
                            t1.Checked = GetList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Visible = GetList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Width = GetList[j].ColWidth;
                            break;
                        }
                    }                    

                    contextMenuStrip2.Items.Add(t1);
                }
            }

            // The menu is reassigned each time so the lower grid points at the rebuilt item set.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// دیتا گرید پایینی یک فاکتور ارسالی از مرکز را نمایش می دهد
        /// </summary>
        /// <param name="codGrid">کد فاکتور ارسالی از مرکز</param>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // With an empty upper grid there is no invoice to show, so the method returns and
            // leaves the lower grid untouched. Callers use ClearDataGridViewDown for that case.
            if (dataGridView1.Rows.Count <= 0)
                return;


            //************
            dataGridView2.DataSource = m_InvoiceItemsFromMarkazDA.FindDTO(" WHERE    (dbo.InvoiceItemsFromMarkaz.InvoiceFromMarkazId = " + codGrid + ")");
            // Binds the items whose InvoiceFromMarkazId equals codGrid, an int concatenated into
            // the WHERE text. The id column is then hidden, since every bound row shares that
            // value.
            dataGridView2.Columns["InvoiceFromMarkazId"].Visible = false;

            ///// ایجاد عنوان ستونها در دیتا گرید 
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            // From here the method repeats ClearDataGridViewDown's header, format and menu steps
            // on the new binding. Each row change therefore rebuilds the lower menu and rereads
            // the saved layout.
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView2.Columns["DiscountValue"].HeaderText = "مقدار تخفیف";
            dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
            dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            //#################

            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            //##################
            //##############
            contextMenuStrip2.Items.Clear();
            ////#############
            IList<ListColumnDTO> GetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown");

            // Same choice between the default and saved layouts as for the upper grid, using the
            // 'ColInvoiceFromMarkazListDown' prefix.
            if (GetList.Count == 0)
            {

                ////#################
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dataGridView2.Columns[i].HeaderText;

                    t1.Name = dataGridView2.Columns[i].Name;

                    if (t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        //##############
                    }
                    if (t1.Name == "ProductName" ||
                        t1.Name == "Few" ||
                        t1.Name == "Price" ||
                        t1.Name == "SubTotalPrice" ||
                        t1.Name == "DiscountPercent" ||
                        t1.Name == "DiscountValue" ||
                        t1.Name == "Maliat" ||
                        t1.Name == "Avarez" ||
                        t1.Name == "TotalPrice" ||
                        t1.Name == "Description")
                    {
                        t1.Checked = true;

                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, 100);
                        //##############
                    }


                    contextMenuStrip2.Items.Add(t1);
                }

            }
            else
            {
                // Saved-layout path: hide every column from index 1, then restore each one from
                // its own entry.
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;

                    t1.Text = dataGridView2.Columns[i].HeaderText;


                    t1.Name = dataGridView2.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView2.Columns[t1.Name].Visible = false;

                    if (t1.Name == "ProductCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView2.Columns[t1.Name].Visible = true;

                        //############# //ذخیره تنظیمات نمایش ستون در دیتا گرید پایینی
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + t1.Name, true);
                        //##############
                    }


                    for (int j = 0; j < GetList.Count; j++)
                    {
                        if ("ColInvoiceFromMarkazListDown" + t1.Name == GetList[j].Name)
                        {
                            t1.Checked = GetList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Visible = GetList[j].HasShow;
                            dataGridView2.Columns[t1.Name].Width = GetList[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip2.Items.Add(t1);
                }
            }

            // Reattaches the rebuilt menu to the lower grid.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        private void InvoiceFromMarkazList_Load(object sender, EventArgs e)
        {
            // Load hides toolStrip1, then reapplies the window bounds that
            // InvoiceFromMarkazList_FormClosed saved under the four InvoiceFromMarkazListForm
            // keys.
            toolStrip1.Visible = false;

            //#############
            int formLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormLeft");
            int fromTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormTop");
            int formHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormHeight");
            int formWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormWidth");

            // The saved bounds are applied only when both saved dimensions are positive. Otherwise
            // the form keeps the designer's size and its default position.
            if (formHeight > 0 && formWidth > 0)
            {
                this.Left = formLeft;
                this.Top = fromTop;
                this.Height = formHeight;
                this.Width = formWidth;
            }
            //#############
        }

        private void InvoiceFromMarkazList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291 pixels, overriding both the designer's 318
            // and any drag by the user.
            splitContainer1.SplitterDistance = 291;

        }

        private void InvoiceFromMarkazList_FormClosed(object sender, FormClosedEventArgs e)
        {
            //############# ذخیره ابعاد پنجره در جدول تنظیمات سیستم
            var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            // When the window is minimized, Bounds would describe the minimized window, so
            // RestoreBounds is saved instead. These four values are the ones
            // InvoiceFromMarkazList_Load reads on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceFromMarkazListFormWidth", bounds.Width);
            //#####################
        }



        /// <summary>
        /// این متد زمانیکه یکی از ستونها
        /// تغییر عرض می دهد بودن اجرا می شود
        /// </summary>
        //################# //
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under 'ColInvoiceFromMarkazList' plus the column Name, the same
            // key the constructor's saved-layout loop reads back as ColWidth.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        //#######################

        /// <summary>
        /// با انتخاب یک گزینه از منوی ستونها نمایش ستون در دیتا گرید بالا تغییر می کند
        /// و در جدول تنظیمات این سیستم ذخیره می شود
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // CheckOnClick flips the item's check mark, and this switch flips the matching
            // column's Visible. A name not listed here changes nothing, but its current state is
            // still saved below.
            switch (e.ClickedItem.Name)
            {
                //#### //
                case "InvoiceId":
                    dataGridView1.Columns["InvoiceId"].Visible = !dataGridView1.Columns["InvoiceId"].Visible;
                    break;
                case "BranchSerial":
                    dataGridView1.Columns["BranchSerial"].Visible = !dataGridView1.Columns["BranchSerial"].Visible;
                    break;
                case "InvoiceNumberFromMarkaz":
                    dataGridView1.Columns["InvoiceNumberFromMarkaz"].Visible = !dataGridView1.Columns["InvoiceNumberFromMarkaz"].Visible;
                    break;
                case "InvoiceDate":
                    dataGridView1.Columns["InvoiceDate"].Visible = !dataGridView1.Columns["InvoiceDate"].Visible;
                    break;
                case "InvoiceTime":
                    dataGridView1.Columns["InvoiceTime"].Visible = !dataGridView1.Columns["InvoiceTime"].Visible;
                    break;
                case "UserNameOfMarkaz":
                    dataGridView1.Columns["UserNameOfMarkaz"].Visible = !dataGridView1.Columns["UserNameOfMarkaz"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "LoadInvoice":
                    dataGridView1.Columns["LoadInvoice"].Visible = !dataGridView1.Columns["LoadInvoice"].Visible;
                    break;
                case "InvoiceDescriptionInserting":
                    dataGridView1.Columns["InvoiceDescriptionInserting"].Visible = !dataGridView1.Columns["InvoiceDescriptionInserting"].Visible;
                    break;
                case "UserOfLoadingInvoice":
                    dataGridView1.Columns["UserOfLoadingInvoice"].Visible = !dataGridView1.Columns["UserOfLoadingInvoice"].Visible;
                    break;
                case "LastLoadingDate":
                    dataGridView1.Columns["LastLoadingDate"].Visible = !dataGridView1.Columns["LastLoadingDate"].Visible;
                    break;
                case "LastLoadingTime":
                    dataGridView1.Columns["LastLoadingTime"].Visible = !dataGridView1.Columns["LastLoadingTime"].Visible;
                    break;
                //##################
            }
            // Both the shown flag and the current width are written, so a column shown again later
            // keeps its width. The column is found by the item's Name, which the menu loops copied
            // from the grid.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }


        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The columns at indexes 5 and 12 are converted as dates. A value that converts to
            // year 1, such as null through Convert.ToDateTime, shows as empty text, and any other
            // date is shown through MiladiToShamsi.
            if (e.ColumnIndex == 5 || e.ColumnIndex == 12)
            {
                DateTime dat = Convert.ToDateTime(e.Value);
                if (dat.Year == 1)
                    e.Value = "";
                else
                    e.Value = m_CommonDA.MiladiToShamsi(dat);
            }
        }


        /// <summary>
        /// رويداد انتخاب یک سطر در دیتا گرید بالا
        /// اقلام فاکتور انتخاب شده را در دیتا گرید پایین لود می نماید
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is skipped. Otherwise the row's hidden InvoiceFromMarkazId
            // selects the items for the lower grid.
            if (e.RowIndex >= 0)
            {
                int codGrid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["InvoiceFromMarkazId"].Value);
                RefreshDataGridViewDown(codGrid);
            }
        }
        //###########

        /// <summary>
        /// مقادیر عددی ستونهای دیتا گرید پایینی را قالب بندی می کند
        /// </summary>        
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The values at these six indexes in the lower grid are passed through FixedMyNumber
            // as text. Indexes 0, 1, 2, 5 and those above 9 are left as bound.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 6 || e.ColumnIndex == 7 ||
                e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Reacts only when the starts-with mode is turned on. It requeries with the current
            // WhereSqlDataGrid, so a Like clause from the contains search stays in effect, then
            // jumps to the first matching row when the box holds text.
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }


                if (dataGridView1.Rows.Count <= 0)
                {
                    //##############
                    ClearDataGridViewDown();
                }
                //###############
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // This is a client-side jump to the first displayed row whose value starts
                        // with the text, in the current sort order. A null cell value counts as
                        // empty text.
                        if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            // When the row changes, setting CurrentCell moves the current row,
                            // which raises RowEnter and refreshes the lower grid for that invoice.
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            // Scrolls so the matched row is the top visible row.
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Runs on each text change against the rows already loaded, with no database query. It
            // runs whichever search-mode radio button is checked.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // With an empty contains box nothing happens, and the grid and WhereSqlDataGrid stay
            // as they were.
            if (textBox_Contain.Text.Length > 0)
            {
                //###############
                //##############
                WhereSqlDataGrid = " Where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                // The Like pattern wraps the text in % on both sides, so a match can fall anywhere
                // in ColumnSearch, and single quotes are doubled after SafeFarsiStr. The clause
                // stays in WhereSqlDataGrid until a date or status handler rebuilds the clause
                // without it.
                dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    //##############
                    ClearDataGridViewDown();
                }
                // Focus moves to the starts-with box so the user can jump within the narrowed
                // list.
                textBox_StartWith.Select();
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even on a different column. With ASC on
            // InvoiceNumberFromMarkaz, clicking the InvoiceDate header gives InvoiceDate DESC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // ColumnSearch takes the clicked column's Name, so the starts-with and Like searches
            // also move to that column.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The sort is done by the query, with WhereSqlDataGrid unchanged, so the current
            // filters are kept.
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the starts-with box after each sort.
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// با کلیک روی این دکمه فاکتور فروش از مرکز  انتخاب شده به بیرون از این فرمپاس داده می شود
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no current row the field is set to null, so code reading My_InvoiceFromMarkaz
            // must expect that. This handler does not close the form.
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceFromMarkazId"].Value);
                // The record is fetched again by id rather than built from the grid row's cells.
                My_InvoiceFromMarkaz = m_InvoiceFromMarkazDA.GetById(id);
                
            }
            else
            {
                My_InvoiceFromMarkaz = null;
            }

            
        }



        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // A complete entry for the mask 0000/00/00 is 10 characters long (4 + 1 + 2 + 1 + 2),
            // and any other length is rejected before ShamsiDateIsTrue is asked. Setting e.Cancel
            // keeps the user in the box until the date passes.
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

        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step length and ShamsiDateIsTrue check as for maskedEditBox_Mosavi, applied
            // to the Kamtar box.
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

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check, applied to the Bishtar box.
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

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the first Mabayn bound. Each bound is checked on its own,
            // and their order is not compared.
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

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the second Mabayn bound.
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
        /// در صورت انتخاب حالت مساوی
        /// کنترلهای تاریخ مربوط به آن فعال می شوند
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons in one group raise CheckedChanged both when checked and when
            // unchecked. Each of these handlers therefore enables or disables its own controls
            // from Checked, then moves focus back to the starts-with box.
            maskedEditBox_Mosavi.Enabled = this.radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = this.radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// در صورت انتخاب حالت کمتر از
        /// کنترلهای تاریخ مربوط به آن فعال می شوند
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = this.radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = this.radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// در صورت انتخاب حالت بیشتر از
        /// کنترلهای تاریخ مربوط به آن فعال می شوند
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = this.radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = this.radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// در صورت انتخاب حالت مابین
        /// کنترلهای تاریخ مربوط به آن فعال می شوند
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = this.radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = this.radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = this.radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// در صورت انتخاب حالت همه
        /// دکمه جستجوی مربوط به آن فعال می شود
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            // Only the button is toggled here because the Hame choice has no date box.
            button_Hame.Enabled = this.radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// جستجوی فاکتورهای با تاریخ مساوی تاریخ وارد شده
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            //###############
            //##############
            string ng = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // Uses the same cut-at-first-space conversion as the constructor. The result is quoted
            // into an equality test on InvoiceDate.
            string tarikh = ng.Substring(0, ng.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.InvoiceFromMarkaz.InvoiceDate='" + tarikh + "') ";
            // Rebuilding from (1=1) keeps the current status clause but drops any Like clause
            // added by button_Biyab_Click.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }
        /// <summary>
        /// جستجوی فاکتورهای با تاریخ کمتر از تاریخ وارد شده
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            //###############
            //##############
            string ng = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string tarikh = ng.Substring(0, ng.IndexOf(' '));
            // The test is strictly earlier than the entered date, so invoices on that day are
            // excluded.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.InvoiceFromMarkaz.InvoiceDate<'" + tarikh + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }
        /// <summary>
        /// جستجوی فاکتورهای با تاریخ بیشتر از تاریخ وارد شده
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            //###############
            //##############
            string ng = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string tarikh = ng.Substring(0, ng.IndexOf(' '));
            // The test is strictly later than the entered date, so invoices on that day are
            // excluded.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.InvoiceFromMarkaz.InvoiceDate>'" + tarikh + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }
        /// <summary>
        /// جستجوی فاکتورهای با تاریخ مابین دو تاریخ وارد شده
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            //###############
            //##############
            string ng1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string tarikh1 = ng1.Substring(0, ng1.IndexOf(' '));

            string ng2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string tarikh2 = ng2.Substring(0, ng2.IndexOf(' '));

            // Both bounds are inclusive. If the first box holds the later date, no row can satisfy
            // both tests and the grid comes back empty.
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.InvoiceFromMarkaz.InvoiceDate>='" + tarikh1 + "') " +
                                             " AND ( dbo.InvoiceFromMarkaz.InvoiceDate<='" + tarikh2 + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }
        /// <summary>
        /// جستجوی فاکتورها بدون محدودیت تاریخ
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            //###############
            //##############
            WhereInvoiceDateSqlDataGrid = "";
            // An empty date clause leaves only the status test, so invoices of every date are
            // listed.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
            dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                //##############
                ClearDataGridViewDown();
            }
        }

        private void radioButton_IsLoadInvoice_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only when this button becomes checked. The button being unchecked in the same
            // group also raises its event but does nothing, so each status change runs one query.
            if (radioButton_IsLoadInvoice.Checked == true)
            {
                //############# //ایجاد رشته سرچ در دیتا گرید بالا
                WhereInvoiceStatus = " AND (ISNULL(LoadInvoice, 0) = 1) ";
                // ISNULL(LoadInvoice, 0) = 1 lists only rows whose LoadInvoice is 1, and a null
                // counts as 0 and is excluded. The date clause is kept and any Like clause is
                // dropped.
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
                //##############
                dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                

                if (dataGridView1.Rows.Count <= 0)
                {
                    //##############
                    ClearDataGridViewDown();
                }
            }
        }

        private void radioButton_NotLoadInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NotLoadInvoice.Checked == true)
            {
                //############# //ایجاد رشته سرچ در دیتا گرید بالا
                WhereInvoiceStatus = " AND (ISNULL(LoadInvoice, 0) = 0) ";
                // A null LoadInvoice counts as 0 here, so those rows appear as not loaded.
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
                //##############
                dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                

                if (dataGridView1.Rows.Count <= 0)
                {
                    //##############
                    ClearDataGridViewDown();
                }
            }
        }

        private void radioButton_AllInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllInvoice.Checked == true)
            {
                //############# //ایجاد رشته سرچ در دیتا گرید بالا
                WhereInvoiceStatus = " ";
                // With the status clause reduced to a single space, only the date clause filters
                // the list.
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceDateSqlDataGrid + WhereInvoiceStatus;
                //##############
                dataGridView1.DataSource = m_InvoiceFromMarkazDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                

                if (dataGridView1.Rows.Count <= 0)
                {
                    //##############
                    ClearDataGridViewDown();
                }
            }
        }

        /// <summary>
        /// با انتخاب یک گزینه از منوی ستونها نمایش ستون در دیتا گرید پایینی تغییر می کند
        /// و در جدول تنظیمات این سیستم ذخیره می شود
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Mirrors contextMenuStrip1_ItemClicked for the lower grid and saves under the
            // 'ColInvoiceFromMarkazListDown' prefix.
            switch (e.ClickedItem.Name)
            {
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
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
                //###########
                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                // The width is saved along with the visibility, so the saved-layout loop can
                // restore both.
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
                //###########################
        }

        /// <summary>
        /// این متد زمانیکه یکی از ستونها
        /// تغییر عرض می دهد بودن اجرا می شود
        /// </summary>        
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            
            // Reads the lower-grid settings on each width change. The width is stored only when
            // this user already has saved lower-grid entries, so before any exist, width changes
            // are not kept.
            IList<ListColumnDTO> GetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown");
            if (GetList.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceFromMarkazListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }
    }
}
