/*
 * Lists orders in dataGridView1, filtered by three SQL fragments (status, delivery date, user)
 * that RefreshGrid joins into WhereSqlDataGrid; it shows the items of the entered row in
 * dataGridView2 and keeps the total of Beyaneh for the same filter. The filter controls only
 * rewrite one fragment each and then call RefreshGrid, while button_Biyab_Click builds its own
 * LIKE variant of WhereSqlDataGrid. Column visibility and width for both grids are stored per user
 * through m_SetupNetDA under the key prefixes "ColSefareshList" and "SefareshListDown".
 * Double-clicking a data row opens contextMenuStrip3 for edit, print and status changes. Every one
 * of those actions first reloads the order by id to find out whether it still exists. Printing
 * fills a Crystal Reports document whose layout is rebuilt from per-user and per-machine settings
 * on every call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Drawing.Printing;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshList : BaseList1
    {
        #region Fields

        /// <summary>
        /// Name of the upper-grid column used for ordering and for both text searches. RefreshGrid,
        /// radioButton_StartWith_CheckedChanged and button_Biyab_Click splice it raw after " Order
        /// by " and into the LIKE clause, and the StartWith search reads Cells[ColumnSearch]. It
        /// starts as SefareshNumber and only dataGridView1_ColumnHeaderMouseClick changes it, to
        /// the clicked column's Name. It must therefore always name a column that exists both in
        /// the grid and in the query behind m_SefareshDA.FindDTO.
        /// </summary>
        private string ColumnSearch = "SefareshNumber";
        /// <summary>
        /// متغیر  تج ان
        /// </summary>
        private DataGridView dv;
        /// <summary>
        /// منوی متن برجسته نمودن ستون 
        /// قسمت بالایی جدول
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// شرط سی کیو ال ممیز جدول پایین
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// شرط سی کیو ال ممیز وضعیت سفارش
        /// </summary>
        private string WhereSefareshStatusSqlDataGrid = "";
        /// <summary>
        /// شرط سی کیو ال ممیز تاریخ تحویل
        /// </summary>
        private string WhereTahvilDateSqlDataGrid = "";
        /// <summary>
        /// شرط سی کیو ال ممیز کاربر
        /// </summary>
        private string WhereSefareshUserSqlDataGrid = "";
        /// <summary>
        /// Sort direction, appended directly after ColumnSearch, so its surrounding spaces are part
        /// of the value: " Order by SefareshNumber" + " ASC " gives a well-formed clause. The label
        /// code compares against the exact text " ASC ", so a new value must keep this spacing.
        /// Only the header-click handler flips it between " ASC " and " DESC ".
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// تعیین اینکه اگر روی عنوان یک ستون بصورت دابل کلیک مضاعف برای سفارش 
        /// جاری منوی جاری ظاهر نشود و برنامه با خطا مواجه نشود
        /// </summary>
        bool _TitleClick;
        /// <summary>
        /// مدیریت ارتباط با بانک برای توابع عمومی
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول تنظیمات 
        /// سازمانی
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول تنظیمات عمومی نرم افزار
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول کاربران
        /// </summary>
        private UserDA m_UserDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول سفارشات
        /// </summary>
        private SefareshDA m_SefareshDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول ردیفهای سفارشات
        /// </summary>
        private SefareshItemsDA m_SefareshItemsDA;
        /// <summary>
        /// مدیریت ارتباط با بانک برای جدول پیشفرضهای هر سیستم
        /// برای تنظیمات منو و صفحه ها
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// داده های سفارش مورد نظر جاری
        /// </summary>
        public SefareshDATA My_SefareshDATA;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public SefareshList()
        {
            // Must run before anything else in the constructor. Every designer control used below
            // (comboBox1, the masked date boxes, comboBox_User and the context menus) is created
            // here, and until then those fields are null.
            InitializeComponent();


            // Sets the window title and the caption of the first tab of the inherited tab control.
            // Both constructors set the same text.
            this.Text = "سفارشات";
            tabControl1.TabPages[0].Text = "ليست سفارشات";
            // Only this parameterless constructor hides panel1. The constructor that takes a
            // status leaves panel1 as it is.
            panel1.Visible = false;



            #region Managers

            // The data-access objects are created before the first query. The same instances are
            // reused by RefreshGrid, RefreshDataGridViewDown, the print routine and every handler
            // for as long as the form lives.
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshDA = new SefareshDA();
            m_SefareshItemsDA = new SefareshItemsDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            #endregion Managers

            // Index 0 lines the combo up with the status fragment built below ( Status = 0).
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires
            // only when the user commits a choice, so no query runs here.
            comboBox1.SelectedIndex = 0;


            #region DateBoxes

            // All five date boxes start with the same MiladiToShamsi(DateTime.Now) text, so every
            // date mode starts from the same day. The text has to fit the designer mask
            // 0000/00/00, and the Validating handlers require exactly 10 characters.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);


            // Builds the first date fragment the same way button_Mosavi_Click does. The mask text
            // goes through ShamsiToMiladi, then DateTime.ToString(), and everything before the
            // first space is kept. In cultures whose general format puts a space between date and
            // time, that is the date part without the time. It is then quoted as a string literal
            // for an equality test on TahvilDate.
            DateTime _DateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string _StrDT = _DateTime.ToString();
            string _StrDT1 = _StrDT.Substring(0, _StrDT.IndexOf(' '));
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate='" + _StrDT1 + "') ";
            // The default status fragment is Status = 0, which matches index 0 of comboBox1 as
            // mapped in comboBox1_SelectionChangeCommitted.
            WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = 0) ";
            #endregion DateBoxes



            #region Users Combo Box System

            // Only users with IsActive = 1 are loaded. The returned DataSet must contain a table
            // named "Users" with UserName and UserId columns, because the lines below index it by
            // exactly those names.
            DataSet _Users = new DataSet();
            _Users = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");



            // Appends a row with UserId 0 to the in-memory table so the combo offers a choice with
            // no user filter. comboBox_User_SelectionChangeCommitted turns any value not above 0
            // into ( 1=1 ). Nothing in this form writes the row back to the database.
            DataRow _NewUserDataRow;
            _NewUserDataRow = _Users.Tables["Users"].NewRow();
            _NewUserDataRow["UserName"] = "همه کاربران";
            _NewUserDataRow["UserId"] = 0;
            _Users.Tables["Users"].Rows.Add(_NewUserDataRow);
            comboBox_User.DataSource = _Users.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Only clears the local variable. The "Users" table stays alive as comboBox_User's
            // DataSource.
            _Users = null;

            // Preselects the logged-in user, so the form first shows only that user's orders. The
            // user fragment is then built from the combo's SelectedValue through Convert.ToInt32,
            // for example ( dbo.Sefaresh.UserId = 7).
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            WhereSefareshUserSqlDataGrid = " ( dbo.Sefaresh.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";


            #endregion User ComboBox System



            // The full filter, for example " where  ( dbo.Sefaresh.Status = 0)  AND  (
            // dbo.Sefaresh.TahvilDate='<date>')  AND  ( dbo.Sefaresh.UserId = 7)". RefreshGrid
            // rebuilds exactly this string from the three fragments, so the field already holds
            // the current filter before the grid is first loaded.
            WhereSqlDataGrid = " where " + WhereSefareshStatusSqlDataGrid + " AND " + WhereTahvilDateSqlDataGrid + " AND " + WhereSefareshUserSqlDataGrid;
            // The designer leaves radioButton_Mosavi unchecked, so this assignment raises its
            // CheckedChanged, which enables maskedEditBox_Mosavi and button_Mosavi. The other
            // modes were never checked, so their handlers never ran. The lines after this one
            // therefore disable those modes' inputs explicitly, to match the exclusive radio
            // choice.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            #region جدول بالایی

            // The grid must be loaded before the column tweaks, because its columns come from the
            // bound FindDTO result. Columns[name] returns null for a name the result lacks, and
            // the property access on the next lines would then throw.
            RefreshGrid();
            // SefareshId is hidden but kept. Every row action in this form reads
            // Cells["SefareshId"] to get the order key.
            dataGridView1.Columns["SefareshId"].Visible = false;
            dataGridView1.Columns["SefareshNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["CustomerTel"].HeaderText = "تلفن";
            dataGridView1.Columns["CustomerMobile"].HeaderText = "موبایل";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["Beyaneh"].HeaderText = "بیعانه";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["TahvilStatus"].HeaderText = "وضعیت سفارش";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            // dv and dataGridView1 are the same grid object. The column chooser, the StartWith
            // search and the width handler use either name.
            dv = dataGridView1;

            // Keeps the sort label in step with _SortMode, which is always " ASC " at construction
            // time.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            // With N0, Beyaneh is shown with group separators and no decimals: 1234567 becomes
            // "1,234,567" under a culture that groups with commas.
            dataGridView1.Columns["Beyaneh"].DefaultCellStyle.Format = "N0";



            // Per-user column settings are stored as records named "ColSefareshList" followed by
            // the column name, for example ColSefareshListCustomerName. An empty list means this
            // user has no saved layout yet, and the first-use branch below creates one.
            IList<ListColumnDTO> ColHasShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshList");
            if (ColHasShow.Count == 0)
            {
                // First-use branch. The loop starts at index 1, so the column at position 0 gets
                // no menu item. Columns are not hidden here, so the grid keeps the layout the
                // binding produced, apart from SefareshId being hidden above.
                for (int i = 1; i < dv.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // The SefareshNumber item is disabled so the user cannot uncheck it. Its
                    // column stays on screen and is also the default ColumnSearch. Its record is
                    // saved as visible with width 100.
                    if (t1.Name == "SefareshNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, 100);
                    }

                    // The default visible set. Each listed column gets a checked item and a stored
                    // record (visible, width 100). A column that FindDTO returns but is missing
                    // from this list gets an unchecked item and no record. On the next opening the
                    // restore branch then leaves it hidden, because it finds no matching record.
                    if ((t1.Name == "CustomerName") ||
                        (t1.Name == "CustomerTel") ||
                         (t1.Name == "CustomerMobile") ||
                        (t1.Name == "SefareshDate") ||
                        (t1.Name == "TahvilDate") ||
                        (t1.Name == "TahvilTime") ||
                        (t1.Name == "Beyaneh") ||
                        (t1.Name == "Comment")||
                        (t1.Name == "TahvilStatus")||
                        (t1.Name == "UserName"))
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, 100);

                    }

                    // Each item's Name equals its column's Name. contextMenuStrip1_ItemClicked
                    // depends on that equality to find the column to toggle and the key to save.
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Restore branch. Every column from index 1 on is first hidden and unchecked, then
                // shown only if a record with the matching key says HasShow, and its saved width
                // is applied. A column with no record stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // SefareshNumber is forced checked, enabled-off and visible, and its stored
                    // flag is rewritten to true, so the order number column cannot be lost from
                    // the saved layout.
                    if (t1.Name == "SefareshNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);

                    }

                    // Linear search for "ColSefareshList" followed by the column name. The break
                    // keeps the first matching record, so any later record with the same name is
                    // ignored.
                    for (int j = 0; j < ColHasShow.Count; j++)
                    {
                        if ("ColSefareshList" + t1.Name == ColHasShow[j].Name)
                        {
                            t1.Checked = ColHasShow[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColHasShow[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColHasShow[j].ColWidth;
                            break;


                        }

                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attaches the chooser as the right-click menu of the upper grid. Double-clicks open
            // contextMenuStrip3 through dataGridView1_MouseDoubleClick instead.
            dv.ContextMenuStrip = contextMenuStrip1;

            // With rows present, the lower grid is filled for the first row's SefareshId, so item
            // details appear without waiting for a row change.
            if (dataGridView1.Rows.Count > 0)
            {

                #region Down Garida

                int _SefareshId;
                _SefareshId = Convert.ToInt32(dataGridView1.Rows[0].Cells["SefareshId"].Value);
                RefreshDataGridViewDown(_SefareshId);

                #endregion  Down Garida

            }

            // With no rows, ClearDataGridViewDown builds the lower grid's columns and chooser with
            // no data. RefreshGrid already made the same call when the grid came back empty, and
            // the second call is harmless because it clears contextMenuStrip2 before rebuilding
            // it.
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

            #endregion جدول بالایی



            // The search label names the column searched by default, matching the initial
            // ColumnSearch value SefareshNumber. Focus goes to the StartWith box so typing
            // searches at once.
            label_SearchValue.Text = "شماره سفارش";
            textBox_StartWith.Select();



        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public SefareshList(int _Status, bool _EnabledStatusComboBox)
        {
            // The caller fixes the status filter here. When _EnabledStatusComboBox is false the
            // status combo is locked, so the list stays on that one status. Apart from that, the
            // setup repeats the parameterless constructor, except that panel1 is left as it is.
            InitializeComponent();


            #region Managers

            // Same data-access objects as in the other constructor. They must exist before the
            // user combo and RefreshGrid use them below.
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshDA = new SefareshDA();
            m_SefareshItemsDA = new SefareshItemsDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            #endregion Managers

            // Window title and first tab caption, the same as in the parameterless constructor.
            this.Text = "سفارشات";
            tabControl1.TabPages[0].Text = "ليست سفارشات";



            // _Status is used both as the comboBox1 index and as the status code in the fragment
            // below. For 0 to 3 this matches the fragments comboBox1_SelectionChangeCommitted
            // builds. The combo has five items, so a value outside -1 to 4 makes the SelectedIndex
            // setter throw ArgumentOutOfRangeException.
            comboBox1.SelectedIndex = _Status;
            comboBox1.Enabled = _EnabledStatusComboBox;



            #region DateBoxes

            // Every date box starts on today's MiladiToShamsi text, as in the parameterless
            // constructor.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);


            // The initial date fragment is an equality on today's date, built through
            // ShamsiToMiladi and the text before the first space of DateTime.ToString().
            DateTime _DateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string _StrDT = _DateTime.ToString();
            string _StrDT1 = _StrDT.Substring(0, _StrDT.IndexOf(' '));
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate='" + _StrDT1 + "') ";
            // The status fragment comes from the caller's value. With _Status = 2 it reads " (
            // dbo.Sefaresh.Status = 2) ".
            WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = " + _Status + ") ";

            #endregion DateBoxes

            #region Users Combo Box System

            // Loads the active users into the "Users" table and adds the UserId 0 row for no user
            // filter, as in the other constructor.
            DataSet _Users = new DataSet();
            _Users = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");


            DataRow _NewUserDataRow;
            _NewUserDataRow = _Users.Tables["Users"].NewRow();
            _NewUserDataRow["UserName"] = "همه کاربران";
            _NewUserDataRow["UserId"] = 0;
            _Users.Tables["Users"].Rows.Add(_NewUserDataRow);
            comboBox_User.DataSource = _Users.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            _Users = null;

            // Preselects the current user and derives the user fragment from the selected value.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            WhereSefareshUserSqlDataGrid = " ( dbo.Sefaresh.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";


            #endregion User ComboBox System


            // Builds the combined filter. radioButton_Mosavi is then checked and the other date
            // inputs disabled, for the same reason as in the parameterless constructor: only the
            // Mosavi handler fires.
            WhereSqlDataGrid = " where " + WhereSefareshStatusSqlDataGrid + " AND " + WhereTahvilDateSqlDataGrid + " AND " + WhereSefareshUserSqlDataGrid;
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            #region جدول بالایی

            // Loads the grid and then relabels its columns by name. The column setup and chooser
            // logic that follows matches the parameterless constructor line for line.
            RefreshGrid();
            dataGridView1.Columns["SefareshId"].Visible = false;
            dataGridView1.Columns["SefareshNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["CustomerTel"].HeaderText = "تلفن";
            dataGridView1.Columns["CustomerMobile"].HeaderText = "موبایل";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["Beyaneh"].HeaderText = "بیعانه";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["TahvilStatus"].HeaderText = "وضعیت سفارش";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dv = dataGridView1;

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            dataGridView1.Columns["Beyaneh"].DefaultCellStyle.Format = "N0";
            // Reads the saved per-user layout. An empty list takes the first-use branch, which
            // checks and saves the default columns. Otherwise saved visibility and widths are
            // applied and SefareshNumber is forced visible.
            IList<ListColumnDTO> ColHasShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshList");
            if (ColHasShow.Count == 0)
            {
                for (int i = 1; i < dv.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "SefareshNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, 100);
                    }

                    if ((t1.Name == "CustomerName") ||
                        (t1.Name == "CustomerTel") ||
                         (t1.Name == "CustomerMobile") ||
                        (t1.Name == "SefareshDate") ||
                        (t1.Name == "TahvilDate") ||
                        (t1.Name == "TahvilTime") ||
                        (t1.Name == "Beyaneh") ||
                        (t1.Name == "Comment")
                        || (t1.Name == "TahvilStatus")
                        || (t1.Name == "UserName"))
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "SefareshNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + t1.Name, true);

                    }

                    for (int j = 0; j < ColHasShow.Count; j++)
                    {
                        if ("ColSefareshList" + t1.Name == ColHasShow[j].Name)
                        {
                            t1.Checked = ColHasShow[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColHasShow[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColHasShow[j].ColWidth;
                            break;


                        }

                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dv.ContextMenuStrip = contextMenuStrip1;
            // Loads the lower grid for the first row, or builds its empty column layout when the
            // filter matched nothing.
            if (dataGridView1.Rows.Count > 0)
            {

                #region Down Garida

                int _SefareshId;
                _SefareshId = Convert.ToInt32(dataGridView1.Rows[0].Cells["SefareshId"].Value);
                RefreshDataGridViewDown(_SefareshId);

                #endregion  Down Garida

            }

            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

            #endregion جدول بالایی



            // The search label names the default search column, and focus goes to the StartWith
            // box.
            label_SearchValue.Text = "شماره سفارش";
            textBox_StartWith.Select();


        }

        #endregion Constructors

        #region Events Menues Defaults

        /// <summary>
        /// زمانی که فرم بارگذاری میشود
        /// محل و اندازه قبلی فرم برای کاربر جاری بازیابی و
        /// دکمه های نوار ابزار تنظیم میشوند
        /// </summary>
        private void SefareshList_Load(object sender, EventArgs e)
        {

            #region Show Form After Last Close

            // The form's bounds are restored from four per-user integer settings, which
            // SefareshList_FormClosed writes on every close.
            int _FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshListFormLeft");
            int _FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshListFormTop");
            int _FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshListFormHeight");
            int _FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshListFormWidth");

            // The bounds are applied only when both stored sizes are positive. Otherwise the
            // designer's bounds stay. Left and Top are applied without checking that they fall on
            // any current screen.
            if ((_FormHeight > 0) && (_FormWidth > 0))
            {
                this.Left = _FormLeft;
                this.Top = _FormTop;
                this.Height = _FormHeight;
                this.Width = _FormWidth;
            }


            #endregion Show Form After Last Close



            // The inherited print button is reused to open the print-settings dialog in
            // Print_toolStripButton_Click, and it is widened to fit the longer caption. The F9 in
            // the caption is only text here.
            Print_toolStripButton.Text = "تنظیمات چاپ  F9";
            Print_toolStripButton.Width = 120;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            toolStripStatusLabel1.Text = "";

            #region ارسال پیامک به سفارشهای آماده تحویل

            // When the software-wide SendSMS setting is false, the SMS item of contextMenuStrip3
            // is both hidden and disabled.
            if (!m_SoftwareSettingDA.GetBoolByName("SendSMS"))
            {
                SendSMStoAmadehTahvil.Visible = false;
                SendSMStoAmadehTahvil.Enabled = false;
            }


            #endregion ارسال پیامک به سفارشهای آماده تحویل


        }

        /// <summary>
        /// کنترل دکمه جدید سفارش
        /// </summary>
        /// 
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the new-order form modally. The list is not queried again afterwards, so a new
            // order appears on the next RefreshGrid.
            Telbelor.WinUI.Forms.SefareshCakeNewForm _SefareshCakeNewForm = new SefareshCakeNewForm();
            _SefareshCakeNewForm.ShowDialog();



        }

        /// <summary>
        /// ویرایش سطر مورد نظر
        /// </summary>
        private void EditSefareshRow()
        {
            // Does nothing when the grid has no current row. The order is reloaded by id rather
            // than read from the grid, so the edit form receives current data.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                // GetById returning null is treated as the order having been deleted by another
                // user. The message is shown and the list is refreshed so the stale row
                // disappears.
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)
                // The edit dialog is modal, so RefreshGrid runs only after it closes and then
                // shows the saved changes.
                Telbelor.WinUI.Forms.SefareshCakeForm _SefareshCakeForm = new Forms.SefareshCakeForm(_SefareshDATA);
                _SefareshCakeForm.ShowDialog();
                RefreshGrid();
            }
        }

        /// <summary>
        /// کنترل  دکمه ویرایش سفارش
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar Edit button and the EditSefaresh context item share EditSefareshRow, so
            // both follow the same reload and null checks.
            EditSefareshRow();

        }

        /// <summary>
        /// کنترل دکمه حذف سفارش
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // The order is loaded before the confirmation so a row that is already gone is
            // reported without asking the user.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);

                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)
                // The custom dialog returns OK only when the user confirms. Any other result
                // leaves the order untouched.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The order is fetched again after confirmation, because another user may
                    // delete it while the dialog is open. Delete is then called only for an id
                    // that still exists.
                    _SefareshDATA = m_SefareshDA.GetById(_Id);
                    if (_SefareshDATA == null)
                    {
                        MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;

                    }//if (_SefareshDATA == null)

                    // After the delete, RefreshGrid queries again. When the list becomes empty it
                    // also clears the lower grid.
                    m_SefareshDA.Delete(_Id);
                    RefreshGrid();
                }//if (MsgBox.ShowMessage(...

            }//if (dataGridView1.CurrentRow != null)
        }

        #region PrintSefaresh

        /// <summary>
        /// Context-menu edit goes through the same EditSefareshRow as the toolbar button.
        /// </summary>
        private void EditSefaresh_Click(object sender, EventArgs e)
        {
            EditSefareshRow();
        }
        /// <summary>
        /// چاپ سفارش
        /// </summary>
        private void PrintSefaresh_Click(object sender, EventArgs e)
        {
            // The context-menu print always uses printer slot 1. The other slots of
            // SefareshFishprintBySefareshId are not reached from this form.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshFishprintBySefareshId(_Id, 1);
            }

        }

        /// <summary>
        /// متود چاپ فیش سفارش معین با شماره خاص
        /// روی چاپگری که برای شماره تنظیم داده شده ذخیره شده است
        /// </summary>
        /// <param name="_SefareshId">شماره عددی سفارش</param>
        /// <param name="FewOfPrint">شماره تنظیم چاپگر و کاغذ</param>
        private void SefareshFishprintBySefareshId(int _SefareshId,
                                                        int FewOfPrint)
        {
            #region Print
            // Builds and prints the order slip in one pass. The printer and paper are chosen per
            // machine and slot, margins and layout come from per-user settings, the item columns
            // are placed right to left, then the order data and text parameters are set and one
            // copy is printed.
            SefareshFishPrint _Report = new SefareshFishPrint();
            InvoicePrintSettingDA _InvoicePrintSettingDA = new InvoicePrintSettingDA();
            MyPcDefaultDA _MyPcDefaultDA = new MyPcDefaultDA();
            Telbelor.DA.AdjustmentDA _AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            Telbelor.DA.SpeedInvoiceDA _SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();

            PrinterSettings PrinterSettings1 = new PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();


            string DefaultPrinterName = "";
            string PaperName = "";

            // Per-machine settings are keyed by the lower-cased trimmed host name, with names such
            // as "1PrinterNameSefaresh" and "1PaperNameSefaresh". A FewOfPrint outside 1 to 6
            // matches no case, so PaperName stays empty and the report's printer is left
            // unchanged.
            switch (FewOfPrint)
            {

                // An empty stored printer name means the slot has never been set up. The default
                // printer and its default paper are then taken from a fresh PrinterSettings and
                // saved, so the next print on this machine finds them.
                case 1:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    // The PrintDocument gets the same printer name as the report. It is used only
                    // to list that printer's PaperSizes in the paper search below.
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
                // Cases 2 to 6 repeat case 1 exactly; only the slot digit at the start of the
                // setting names differs.
                case 2:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
                case 3:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
                case 4:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
                case 5:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
                case 6:
                    DefaultPrinterName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh");
                    PaperName = _MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh");
                    if (DefaultPrinterName == "")
                    {
                        DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh", DefaultPrinterName);
                        PaperName = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                        _MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh", PaperName);
                    }//if (DefaultPrinterName == "")
                    pd.PrinterSettings.PrinterName = DefaultPrinterName;
                    _Report.PrintOptions.PrinterName = DefaultPrinterName;
                    break;
            }//switch (FewOfPrint)



            #region Mohasebe faselhaye bala v chap pâine surat hesab



            // Top and bottom margins are zero. The right margin comes from
            // "SefareshFishPrintRightFori" and the left from "SefareshFishPrintLeftFori", each
            // multiplied by 55: a stored 10 becomes 550. The local names _TopMargin and
            // _BottomMargin hold these right and left values.
            PageMargins pageMargins = new PageMargins();
            int _TopMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRightFori");
            int _BottomMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintLeftFori");

            pageMargins.topMargin = 0;
            pageMargins.rightMargin = _TopMargin * 55;
            pageMargins.leftMargin = _BottomMargin * 55;
            pageMargins.bottomMargin = 0;
            _Report.PrintOptions.ApplyPageMargins(pageMargins);


            // Looks for a paper size on the selected printer whose PaperName equals the stored
            // name. The first match's RawKind is cast to the Crystal PaperSize enum. With no match
            // the report keeps its own paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int _PaperEndazeh = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    _PaperEndazeh = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);


                    _Report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_PaperEndazeh;
                    break;
                }

            }
            // The paper source is set to automatic and the orientation is forced to portrait,
            // whatever the printer's defaults are.
            _Report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            _Report.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            #endregion Mohasebe faselhaye bala v chap pâine surat hesab

            #region Eslahe Adade Pahn Tablo

            // ReportWidth starts as the printable width left after the margins above. The header
            // and lines use it whole, and the column loop later uses it up from the right edge.
            int ReportWidth = _Report.PrintOptions.PageContentWidth;

            // The sections are looked up by their names in the report definition. These names, and
            // the object names used below, must match the report design, or the lookups return
            // null.
            Section SectionHeader = _Report.ReportDefinition.Sections["Section1"];
            Section SectionDetail = _Report.ReportDefinition.Sections["Section2"];
            Section SectionBody = _Report.ReportDefinition.Sections["Section3"];
            Section SectionFooter = _Report.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();


            #region Customize Header

            // Centers the header field: Left = (ReportWidth - Width) / 2. With a content width of
            // 10000 and a field width of 4000, Left is 3000. A field wider than the page is pinned
            // at 0.
            FieldObject _CustomerHeaderTextObject = SectionDetail.ReportObjects["Sarbarg1"] as FieldObject;
            if ((ReportWidth - _CustomerHeaderTextObject.Width) > 0)
            {
                _CustomerHeaderTextObject.Left = (ReportWidth - _CustomerHeaderTextObject.Width) / 2;
            }
            else
            {
                _CustomerHeaderTextObject.Left = 0;
            }
            _CustomerHeaderTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The header's font name, style text, size and color come from per-user settings whose
            // names start with "SefareshFishPrintSarbarg1".
            string _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontName");
            string _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontStyle"); ;
            System.Drawing.FontStyle _FontStyleFinish = System.Drawing.FontStyle.Regular;


            // The style text is parsed by case-insensitive substring tests in a fixed order.
            // "bold" sets Bold, then "regular" resets to Regular and drops Bold, then italic,
            // strikeout and underline are OR-ed in. "Bold, Italic" gives Bold|Italic. A text
            // containing both "Bold" and "Regular" ends up without bold.
            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Bold;
            }
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Regular;
            }
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Italic;
            }
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Strikeout;
            }
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Underline;
            }

            int _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontSize");
            int _FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1ForeColorCode"); ;

            // The stored integer is read as packed ARGB through Color.FromArgb. The default
            // columns below write their color through Color.ToArgb in the same form.
            _CustomerHeaderTextObject.Color = System.Drawing.Color.FromArgb(_FontColor);

            // A hard-coded 20-point bold fallback font is used when no font name is stored.
            // Otherwise the stored name, size and parsed style build the font.
            System.Drawing.Font _Font1 = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (_FontName != "")
            {
                _Font1 = new System.Drawing.Font(_FontName, _FontSize, _FontStyleFinish);
            }
            _CustomerHeaderTextObject.ApplyFont(_Font1);

            #endregion Customize Header


            #region Customize Footer



            #region 1-FooterComment1

            // The first footer comment sits in the footer section and is centered with the same
            // formula as the header. Here equal widths give Left 0 through the first branch.
            FieldObject _MessageDataObject = SectionFooter.ReportObjects["EndComment1"] as FieldObject;
            if ((ReportWidth - _MessageDataObject.Width) >= 0)
            {
                _MessageDataObject.Left = (ReportWidth - _MessageDataObject.Width) / 2;
            }
            else
            {
                _MessageDataObject.Left = 0;
            }

            _MessageDataObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // Same style parsing and fallback as the header, using the
            // "SefareshFishPrintEndComment1" settings and an 11-point fallback.
            _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontName");
            _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontStyle"); ;
            _FontStyleFinish = System.Drawing.FontStyle.Regular;

            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Bold;
            }
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Regular;
            }
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Italic;
            }
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Strikeout;
            }
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Underline;
            }

            _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontSize");
            _FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1ForeColorCode"); ;

            _MessageDataObject.Color = System.Drawing.Color.FromArgb(_FontColor);

            _Font1 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (_FontName != "")
            {
                _Font1 = new System.Drawing.Font(_FontName, _FontSize, _FontStyleFinish);
            }
            _MessageDataObject.ApplyFont(_Font1);

            #endregion 1 - Footer



            #region 2-FooterComment2

            // The second comment is looked up in the detail section, not the footer, and is
            // centered with the same formula.
            FieldObject _MessageField = SectionDetail.ReportObjects["EndComment2"] as FieldObject;
            if ((ReportWidth - _CustomerHeaderTextObject.Width) >= 0)
            {
                _MessageField.Left = (ReportWidth - _CustomerHeaderTextObject.Width) / 2;
            }
            else
            {
                _MessageField.Left = 0;
            }

            _MessageField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // Font settings come from the "SefareshFishPrintEndComment2" names and are parsed the
            // same way as for the first footer comment, with an 11-point fallback.
            _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontName");
            _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontStyle"); ;
            _FontStyleFinish = System.Drawing.FontStyle.Regular;

            if (_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Bold;
            }
            if (_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                _FontStyleFinish = System.Drawing.FontStyle.Regular;
            }
            if (_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Italic;
            }
            if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Strikeout;
            }
            if (_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                _FontStyleFinish = _FontStyleFinish | System.Drawing.FontStyle.Underline;
            }

            _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontSize");
            _FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2ForeColorCode"); ;

            _MessageField.Color = System.Drawing.Color.FromArgb(_FontColor);

            _Font1 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (_FontName != "")
            {
                _Font1 = new System.Drawing.Font(_FontName, _FontSize, _FontStyleFinish);
            }
            _MessageField.ApplyFont(_Font1);


            #endregion 2 - Footer





            #endregion Customize Footer



            #region پهنای باکس کنار سایر عناوین در قسمت سر تیتر

            // The top box is stretched across the full content width. It is suppressed when the
            // per-user SefareshFishPrintRepBorder setting is false.
            BoxObject _Box_Top = SectionDetail.ReportObjects["Box_Top"] as BoxObject;
            _Box_Top.Left = 0;
            _Box_Top.Right = ReportWidth;

            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepBorder") == false)
            {
                _Box_Top.ObjectFormat.EnableSuppress = true;
            }
            #endregion پهنای باکس کنار سایر عناوین در قسمت سر تیتر

            #region پهنای دوخط پایین و بالای جدول


            //تنظیم میزان حرکت افقی خط بالایی
            LineObject _Line_End1 = SectionFooter.ReportObjects["Line_End1"] as LineObject;
            // Both footer lines are stretched from 0 to the full content width, so they follow the
            // margins chosen above.
            _Line_End1.Left = 0;
            _Line_End1.Right = ReportWidth;

            //تنظیم میزان حرکت افقی خط پایینی
            LineObject _Line_End2 = SectionFooter.ReportObjects["Line_End2"] as LineObject;
            _Line_End2.Left = 0;
            _Line_End2.Right = ReportWidth;


            #endregion پهنای دوخط پایین و بالای جدول



            #region پهنای تایتل ومحمل جدول مطالب
            //و قابل گسترش بودن به سمت پایین ارتفاع
            BoxObject _TitleBox = SectionDetail.ReportObjects["TitleBox"] as BoxObject;
            // The title box spans the content width and grows to the bottom of its section, so it
            // encloses the column captions placed later.
            _TitleBox.Left = 0;
            _TitleBox.Right = ReportWidth;
            _TitleBox.EnableExtendToBottomOfSection = true;

            // The detail box spans the width with Top and Bottom set to 0, as a full-width element
            // at the top of the body section.
            BoxObject _BoxDetail = SectionBody.ReportObjects["BoxDetail"] as BoxObject;
            _BoxDetail.Left = 0;
            _BoxDetail.Right = ReportWidth;
            _BoxDetail.Top = 0;
            _BoxDetail.Bottom = 0;
            #endregion پهنای تایتل ومحمل جدول مطالب


            #region پهنای خطوظ جدول مطالب

            // The horizontal body line spans the width and stretches to the bottom of the section.
            // When SefareshFishPrintHorLine is false it is suppressed instead.
            LineObject _LineHorDetail = SectionBody.ReportObjects["LineHorDetail"] as LineObject;
            _LineHorDetail.Left = 0;
            _LineHorDetail.Right = _Report.PrintOptions.PageContentWidth;
            _LineHorDetail.EnableExtendToBottomOfSection = true;

            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintHorLine") == true)
            {
                _LineHorDetail.Left = 0;
                _LineHorDetail.Right = _Report.PrintOptions.PageContentWidth;
                _LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                _LineHorDetail.ObjectFormat.EnableSuppress = true;
            }


            #endregion پهنای خطوظ جدول مطالب


            #region بررسی تنظیمات هر سیستم برای اجازه یا عدم نمایش مطالب جدول و پهنا و نحوه تنظیم مطالب

            // The column layout is looked up by the user's chosen layout name under
            // "SefareshFishPrintSetting". The list order is the placement order, from the right
            // edge leftwards.
            string _SefareshFishPrintRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA _AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();

            IList<AdvancedPrintSetupDATA> AdvancedPrintSetupData = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSetting", _SefareshFishPrintRepDefaultName);
            // With no saved layout, five defaults are used: ProductName, Few, Price, TextOnCake
            // and Description, each shown, with its own font, size, alignment and width settings.
            if (AdvancedPrintSetupData.Count == 0)
            {
                AdvancedPrintSetupData = new List<AdvancedPrintSetupDATA>();
                int _Sort = 1;

                AdvancedPrintSetupData.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, _Sort++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                AdvancedPrintSetupData.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, _Sort++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                AdvancedPrintSetupData.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, _Sort++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdvancedPrintSetupData.Add(new AdvancedPrintSetupDATA("TextOnCake", "متن روی کیک", "متن روی کیک", true, _Sort++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                AdvancedPrintSetupData.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, _Sort++, "B Tehran", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
            }
            FieldObject _TabItemObject;
            TextObject _TabItemText;
            // x and _PomItem start at 0. x ends as the index where the loop stopped, and _PomItem
            // as the last column actually placed.
            int _CoutItem1 = 0;
            int x = _CoutItem1;

            int _PomItem = x;

            // For each entry, the data field is looked up in the body section by FieldName, and
            // its caption text in the detail section by FieldName plus "1", for example
            // ProductName1.
            for (x = 0; x < AdvancedPrintSetupData.Count; x++)
            {
                _TabItemObject = SectionBody.ReportObjects[AdvancedPrintSetupData[x].FieldName] as FieldObject;
                _TabItemText = SectionDetail.ReportObjects[AdvancedPrintSetupData[x].FieldName + "1"] as TextObject;

                // Entries marked as not shown have both field and caption suppressed and use none
                // of the width.
                if (AdvancedPrintSetupData[x].Namayesh == true)
                {
                    // A shown entry whose FieldName has no matching field object in the body
                    // section is skipped without using width.
                    if (_TabItemObject != null)
                    {
                        #region Adade Khat Ba Tor Anbuh

                        // Same style parsing as the header: "bold" then "regular" replace the
                        // style, and italic, strikeout and underline are added to it.
                        System.Drawing.FontStyle _FontStyle2 = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrintSetupData[x].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            _FontStyle2 = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrintSetupData[x].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            _FontStyle2 = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrintSetupData[x].GhalamStyle.ToLower().IndexOf("italic") >= 0 )
                        {
                            _FontStyle2 = _FontStyle2 | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrintSetupData[x].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            _FontStyle2 = _FontStyle2 | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrintSetupData[x].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            _FontStyle2 = _FontStyle2 | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font _Font = new System.Drawing.Font(AdvancedPrintSetupData[x].GhalamName, AdvancedPrintSetupData[x].GhalamSize, _FontStyle2);
                        _TabItemObject.ApplyFont(_Font);

                        // JahateNamayesh 1, 2 and 3 set left, center and right alignment. Any
                        // other value leaves the design's alignment.
                        if (AdvancedPrintSetupData[x].JahateNamayesh == 1)
                        { _TabItemObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; }
                        if (AdvancedPrintSetupData[x].JahateNamayesh == 2)
                        { _TabItemObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; }
                        if (AdvancedPrintSetupData[x].JahateNamayesh == 3)
                        { _TabItemObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; }



                        #endregion Adade Khat Ba Tor Anbuh

                        // Width is Pahna × 55, and each placed column takes its width plus a gap
                        // of 40. With ReportWidth 10000 and Pahna 30 the width is 1650, leaving
                        // 8310 as that column's Left. Few with Pahna 7 (width 385) then gets Left
                        // 7885.
                        _TabItemObject.Height = SectionBody.Height;
                        _TabItemObject.Width = AdvancedPrintSetupData[x].Pahna * 55;
                        ReportWidth = ReportWidth - _TabItemObject.Width - 40;
                        // When the column still fits, field and caption share the same Left and
                        // width and the caption gets its title text. When the remaining width goes
                        // negative, this column is suppressed and the loop stops, leaving x at its
                        // index.
                        if (ReportWidth >= 0)
                        {
                            _TabItemObject.Left = ReportWidth;
                            _TabItemObject.Top = 0;
                            _TabItemText.Left = ReportWidth;
                            _TabItemText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            _TabItemText.Text = AdvancedPrintSetupData[x].OnvaneTitr;
                            _TabItemText.Width = _TabItemObject.Width;
                            _PomItem = x;
                        }
                        else
                        {
                            _TabItemObject.ObjectFormat.EnableSuppress = true;
                            _TabItemText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With SefareshFishPrintVerLine set, each placed column gets a single left
                        // border, drawing the vertical lines between columns.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintVerLine") == true)
                        {
                            _TabItemObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }




                    }
                }
                else
                {
                    _TabItemObject.ObjectFormat.EnableSuppress = true;
                    _TabItemText.ObjectFormat.EnableSuppress = true;
                }
            }


            // The last placed column is the leftmost one. Its left border and its caption's are
            // removed so no line is drawn at the left edge of the table. When nothing was placed,
            // _PomItem is still 0 and the first entry is used.
            _TabItemObject = SectionBody.ReportObjects[AdvancedPrintSetupData[_PomItem].FieldName] as FieldObject;
            _TabItemText = SectionDetail.ReportObjects[AdvancedPrintSetupData[_PomItem].FieldName + "1"] as TextObject;
            _TabItemObject.Border.LeftLineStyle = LineStyle.NoLine;
            _TabItemText.Border.LeftLineStyle = LineStyle.NoLine;


            #endregion بررسی تنظیمات هر سیستم برای اجازه یا عدم نمایش مطالب جدول و پهنا و نحوه تنظیم مطالب

            #region پاکسازی 
            // Suppresses every entry from x onwards. After a full loop x equals Count and nothing
            // happens. After a break at x, that entry and all entries after it are hidden, even if
            // they are marked as shown.
            int e = x;


            for (int _k = e; _k < AdvancedPrintSetupData.Count; _k++)
            {
                _TabItemObject = SectionBody.ReportObjects[AdvancedPrintSetupData[_k].FieldName] as FieldObject;
                _TabItemText = SectionDetail.ReportObjects[AdvancedPrintSetupData[_k].FieldName + "1"] as TextObject;
                if (_TabItemObject != null)
                {
                    _TabItemObject.ObjectFormat.EnableSuppress = true;
                    _TabItemText.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion پاکسازی 

            DataBaseDA _DataBaseDA = new DataBaseDA();
            SqlConnection _Connection = new SqlConnection();
            _Connection.ConnectionString = SplashForm.ConStr;
            SqlCommand _Command = new SqlCommand();

            #endregion Eslahe Adade Pahn Tablo



            #region Sefaresh

            // Reloads the order with its items. The typed DataSet tables must be named exactly
            // "SefareshDT" and "SefarehItemDT", and their column names must match the ones
            // assigned here.
            SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_SefareshId);
            SefareshFishPrint_DataSet _ds = new SefareshFishPrint_DataSet();


            DataRow _SefareshNewRow;
            _SefareshNewRow = _ds.Tables["SefareshDT"].NewRow();

            _SefareshNewRow["SefareshId"] = _SefareshId;

            _SefareshNewRow["SefareshNumber"] = _SefareshDATA.SefareshNumber;
            // The customer name is assembled as FirstName, a space, LastName. Phone numbers,
            // dates, barcode and Beyaneh are copied field by field into the single order row.
            _SefareshNewRow["CustomerName"] = _SefareshDATA.FirstName + " " + _SefareshDATA.LastName;
            _SefareshNewRow["SefareshDate"] = _SefareshDATA.SefareshDate;
            _SefareshNewRow["TahvilDate"] = _SefareshDATA.TahvilDate;
            _SefareshNewRow["SefareshBarcode"] = _SefareshDATA.SefareshBarcode;
            _SefareshNewRow["TahvilTime"] = _SefareshDATA.TahvilTime;
            _SefareshNewRow["Beyaneh"] = _SefareshDATA.Beyaneh;
            _SefareshNewRow["Comment"] = _SefareshDATA.Comment;
            _SefareshNewRow["CustomerTel"] = _SefareshDATA.CustomerTel;
            _SefareshNewRow["CustomerMobile"] = _SefareshDATA.CustomerMobile;
            _ds.Tables["SefareshDT"].Rows.Add(_SefareshNewRow);


            // One item row is added per entry of TheSefareshList. ProductName comes from each
            // item's TheProduct, so every item must have its product loaded.
            for (int k = 0; k < _SefareshDATA.TheSefareshList.Count; k++)
            {
                DataRow _SefarehItemNewRow;
                _SefarehItemNewRow = _ds.Tables["SefarehItemDT"].NewRow();
                _SefarehItemNewRow["SefareshItemId"] = _SefareshDATA.TheSefareshList[k].SefareshItemId;
                _SefarehItemNewRow["SefareshId"] = _SefareshDATA.TheSefareshList[k].SefareshId;

                _SefarehItemNewRow["ProductName"] = _SefareshDATA.TheSefareshList[k].TheProduct.ProductName;
                _SefarehItemNewRow["Few"] = _SefareshDATA.TheSefareshList[k].Few;
                _SefarehItemNewRow["Price"] = _SefareshDATA.TheSefareshList[k].Price;
                _SefarehItemNewRow["TextOnCake"] = _SefareshDATA.TheSefareshList[k].TextOnCake;
                _SefarehItemNewRow["Description"] = _SefareshDATA.TheSefareshList[k].Description;



                _ds.Tables["SefarehItemDT"].Rows.Add(_SefarehItemNewRow);

            }//for (int k = 0; k < _SefareshDATA.TheSefareshList.Count; k++)



            // The data source is attached only after both tables are filled, so the report binds
            // to the complete data.
            _Report.SetDataSource(_ds);
            #endregion Sefaresh

            InvoicePrintSettingDA _InvoicePrintSettingDA1 = new InvoicePrintSettingDA();



            // The parameter names must match the report's parameter fields exactly, including the
            // lower-case c in "Endcomment2". Their values are the per-user header and footer
            // texts.
            _Report.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1"));
            _Report.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1"));
            _Report.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2"));

            // The value from KalamDA.GetKalam fills the report's "Kalam" parameter.
            KalamDA _KalamDA = new KalamDA();
            string _Kalam = _KalamDA.GetKalam();
            _Report.SetParameterValue("Kalam", _Kalam);



            // Prints one copy, uncollated. Start and end page 0 print the whole report, on the
            // printer chosen above.
            _Report.PrintToPrinter(1, false, 0, 0);
            _ds = null;
            // The report is closed and disposed after each print, and a full garbage collection
            // with pending finalizers is forced before the method returns.
            _Report.Close();
            _Report.Dispose();

            GC.Collect();//clear Memory
            GC.WaitForPendingFinalizers();

            #endregion Print
        }


        #endregion PrintSefaresh

        /// <summary>
        /// کنترل دکمه تنظیمات چاپ سفارش
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar print button opens the slip settings dialog modally. It does not print
            // the current order.
            Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshFishPrintAdvancedPrintForm _SefareshFishPrintAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.SefareshFishPrintAdvancedPrintForm();
            _SefareshFishPrintAdvancedPrintForm.ShowDialog();
        }

        /// <summary>
        /// کلیک ستون جدول برای جستجو
        /// که نتیجه جستجو بر اساس ترتیب
        /// الفبایی خواهد بود
        /// با دوبار کلیک پشت سر هم ترتیب از الفبا به معکوس تغییر می نماید
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, whichever column is clicked. After an
            // ascending sort, clicking a different column sorts that column descending.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            // The search label takes the clicked column's caption, and ColumnSearch takes its
            // Name. Both the ordering and the two text searches then use that column.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // RefreshGrid rebuilds WhereSqlDataGrid from the three fragments, so a LIKE filter
            // added by button_Biyab_Click is dropped by a header click.
            RefreshGrid();

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the StartWith box so the next keystrokes search the newly chosen
            // column.
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The action menu opens only when a row is current and the last CellDoubleClick was
            // not on a header. The grid-relative mouse coordinates are used as form coordinates,
            // moved down 100 pixels.
            if ((dataGridView1.CurrentRow != null) && (_TitleClick == false))
            {
                contextMenuStrip3.Show(this, e.X, e.Y + 100);
            }
        }

        /// <summary>
        /// زمانی که روی عنوان ستون بصورت دابل کلیک نمودید
        /// برای اینکه مشکل پیش نیاید
        /// باید چک نماییم که آیا روی عنوان ستون دابل کلیک شده یا روی سطر
        /// اگر عنوان ستون باشد
        /// خیلی پایین
        /// کد قاطع
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the column header row. The flag tells dataGridView1_MouseDoubleClick
            // not to open the row menu for header double-clicks.
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
                return;
            }
            _TitleClick = false;


        }


        /// <summary>
        /// تغییر فرمت ستونها برای پول و تاریخ
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells are matched by column position, not by name. Values in columns 5 and 6 are
            // converted with Convert.ToDateTime and shown as MiladiToShamsi text, so reordering
            // the FindDTO result would move this formatting to other columns.
            if ((e.ColumnIndex == 5) || (e.ColumnIndex == 6))
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

        }

        /// <summary>
        /// تغییر فرمت ستونها برای پول و تاریخ
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 5 of the lower grid, by position, is shown through m_CommonDA.FixedMyNumber
            // applied to the cell's text.
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

        }


        /// <summary>
        /// فعال یا عدم فعال کردن نحوه نمایش ستون ها
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Name is the column name, so each case flips that column's
            // visibility. CheckOnClick keeps the item's check mark in step. A new column also
            // needs its own case here.
            switch (e.ClickedItem.Name)
            {
                case "SefareshNumber":
                    dv.Columns["SefareshNumber"].Visible = !dv.Columns["SefareshNumber"].Visible;
                    break;
                case "CustomerName":
                    dv.Columns["CustomerName"].Visible = !dv.Columns["CustomerName"].Visible;
                    break;
                case "CustomerTel":
                    dv.Columns["CustomerTel"].Visible = !dv.Columns["CustomerTel"].Visible;
                    break;
                case "CustomerMobile":
                    dv.Columns["CustomerMobile"].Visible = !dv.Columns["CustomerMobile"].Visible;
                    break;
                case "SefareshDate":
                    dv.Columns["SefareshDate"].Visible = !dv.Columns["SefareshDate"].Visible;
                    break;
                case "TahvilDate":
                    dv.Columns["TahvilDate"].Visible = !dv.Columns["TahvilDate"].Visible;
                    break;
                case "TahvilTime":
                    dv.Columns["TahvilTime"].Visible = !dv.Columns["TahvilTime"].Visible;
                    break;
                case "Beyaneh":
                    dv.Columns["Beyaneh"].Visible = !dv.Columns["Beyaneh"].Visible;
                    break;
                case "Comment":
                    dv.Columns["Comment"].Visible = !dv.Columns["Comment"].Visible;
                    break;
                case "TahvilStatus":
                    dv.Columns["TahvilStatus"].Visible = !dv.Columns["TahvilStatus"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
            }


            // Saves the new visibility and current width under "ColSefareshList" followed by the
            // column name. The restore branch of the constructor reads these records on the next
            // opening.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// زمانی اجرا میشود که برای جدول جزئیات محصولات دیتاسورسی در دست نیست
        /// </summary>
        private void ClearDataGridViewDown()
        {


            // Filtering on SefareshId = -1 binds the FindDTO column layout, so headers and the
            // chooser can be built even while no order is selected.
            dataGridView2.DataSource = m_SefareshItemsDA.FindDTO(" WHERE   (dbo.SefareshItem.SefareshId = -1 )");


            // The nine columns are relabelled by name, and Price gets the N0 format, the same as
            // in RefreshDataGridViewDown.
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد / مقدار";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TextOnCake"].HeaderText = "متن روی کیک";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";



            // The menu is cleared first because both this method and RefreshDataGridViewDown
            // rebuild it on every call. Without the clear, items would pile up as duplicates.
            contextMenuStrip2.Items.Clear();
            // Lower-grid settings are stored per user as "SefareshListDown" followed by the column
            // name. An empty list means first use.
            IList<ListColumnDTO> ColHasShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshListDown");

            // First use: only the nine named columns get items. All are checked and saved as
            // visible with width 100, and ProductName's item is disabled so that column cannot be
            // hidden.
            if (ColHasShow.Count == 0)
            {

                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                    
                        || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                        )
                    {

                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, 100);

                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                          
                              || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                            )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }


                    }
                }//for (int i = 0; i < dataGridView2.ColumnCount; i++)
            }
            else
            {
                // Restore: each named column is hidden and unchecked, then shown with its saved
                // width if a matching record exists. ProductName stays checked and its record is
                // rewritten as visible.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                        
                             || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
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
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        }



                        for (int j = 0; j < ColHasShow.Count; j++)
                        {
                            if ("SefareshListDown" + t1.Name == ColHasShow[j].Name)
                            {
                                t1.Checked = ColHasShow[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = ColHasShow[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = ColHasShow[j].ColWidth;
                                break;


                            }

                        }



                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                          || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                            )
                        {

                            contextMenuStrip2.Items.Add(t1);
                        }


                    }
                }//for (int i = 0; i < dataGridView2.ColumnCount; i++)
            }//if (ColHasShow.Count == 0)

            // Attaches the rebuilt chooser as the lower grid's right-click menu.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// زمانی که تغییر سفارشهای جدول وجود داشته باشد و نیاز به تغییر جزئیات هر سفارش باشد
        /// این متود فراخوانی میشود
        /// </summary>
        /// <param name="codGrid">شماره سفارش جاری بصورت عددی</param>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // With an empty upper grid there is no order to show, so the lower grid is left as it
            // is. The callers then use ClearDataGridViewDown.
            if (dataGridView1.Rows.Count <= 0)
            {
                return;
            }

            // Loads the items of the given order, sorted by AnbarName, main group, sub group, then
            // product name, so items from the same group appear together.
            dataGridView2.DataSource = m_SefareshItemsDA.FindDTO(" WHERE     (dbo.SefareshItem.SefareshId = " + codGrid + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");



            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد / مقدار";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TextOnCake"].HeaderText = "متن روی کیک";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";

            // The chooser is rebuilt on every row change, so clearing first keeps exactly one item
            // per column.
            contextMenuStrip2.Items.Clear();

            // Same first-use and restore logic as ClearDataGridViewDown, under the
            // "SefareshListDown" prefix.
            IList<ListColumnDTO> ColHasShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshListDown");
            if (ColHasShow.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                       
                             || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                        )
                    {

                        // First use: every named column gets a checked item, and a visible record
                        // with width 100 is saved for it. ProductName's item is disabled.
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, 100);
                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                    (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                    (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                    (dataGridView2.Columns[i].Name == "ProductCode") ||
                    (dataGridView2.Columns[i].Name == "ProductName") ||
                    (dataGridView2.Columns[i].Name == "Few")
                             || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                        )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }//for (int i = 0; i < dataGridView2.ColumnCount; i++)
            }
            else
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                       
                             || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                        )
                    {
                        // Restore: the column is hidden until a matching record sets its
                        // visibility and width. ProductName is forced checked and saved as
                        // visible.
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
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + t1.Name, true);
                        }
                        for (int j = 0; j < ColHasShow.Count; j++)
                        {
                            if ("SefareshListDown" + t1.Name == ColHasShow[j].Name)
                            {
                                t1.Checked = ColHasShow[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = ColHasShow[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = ColHasShow[j].ColWidth;
                                break;


                            }

                        }
                        if ((dataGridView2.Columns[i].Name == "AnbarName") ||
                    (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                    (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                    (dataGridView2.Columns[i].Name == "ProductCode") ||
                    (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few")
                             || (dataGridView2.Columns[i].Name == "Price")
                        || (dataGridView2.Columns[i].Name == "TextOnCake")
                        || (dataGridView2.Columns[i].Name == "Description")
                        )
                        {

                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }//for (int i = 0; i < dataGridView2.ColumnCount; i++)
            }//if (ColHasShow.Count == 0)
            // Reattaches the rebuilt chooser to the lower grid.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item name equals the column name, so each case flips that column's visibility.
            // The ProductName item is disabled when built, so its case is not reached from the
            // menu.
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
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
                case "TextOnCake":
                    dataGridView2.Columns["TextOnCake"].Visible = !dataGridView2.Columns["TextOnCake"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
               
            }


            // Saves the toggled visibility and current width under "SefareshListDown" followed by
            // the column name, for the restore branches to read.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// هر بار که فرم بسته میشود پهنا و ارتفاع و محل فرم ذخیره شود
        /// </summary>
        private void SefareshList_FormClosed(object sender, FormClosedEventArgs e)
        {

            #region Show Form After Last Close

            // Saves position and size on every close. SefareshList_Load applies them on the next
            // opening only when both sizes are positive.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListFormWidth", this.Width);


            #endregion Show Form After Last Close
        }

        /// <summary>
        /// برای تغییر اندازه جدول فاکتورها باشد
        /// </summary>
        private void SefareshList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291. The filter panel keeps a fixed width and
            // the grids take up any change in size.
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        ///     هر بار که پهنا یکی از سستون ها تغییر نمود
        /// بانک اطلاعاتی بدورزانی بشود که ترتیب و تفکیک ستونها
        /// همچنان حفظ شود
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves a new upper-grid column width at once, under the same key the chooser uses, so
            // the restore branch reapplies it.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// هر بار که پهنا یکی از سستون ها تغییر نمود
        /// بانک اطلاعاتی بدورزانی بشود که ترتیب و تفکیک ستونها
        /// همچنان حفظ شود
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The lower grid saves widths only after its chooser has created records for this
            // user. Width changes before that are not stored.
            IList<ListColumnDTO> ColHasShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshListDown");
            if (ColHasShow.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);

            }
        }

        #endregion Events Menues Defaults

        #region Checks

        /// <summary>
        /// اعتبار سنجی صحت درست تاریخ
        /// که کاربر وارد نماید
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // Runs when focus leaves the box. Text that is not exactly 10 characters, the length
            // of the 0000/00/00 mask, is rejected before the date itself is checked with
            // ShamsiDateIsTrue. Setting Cancel keeps focus in the box until the date is accepted.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }//if (maskedEditBox_Mosavi.Text.Length != 10)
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
        /// اعتبار سنجی صحت درست تاریخ
        /// که کاربر وارد نماید
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check for the Kamtar date box: length 10 first, then ShamsiDateIsTrue,
            // with Cancel keeping focus.
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }//if (maskedEditBox_Kamtar.Text.Length != 10)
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
        /// اعتبار سنجی صحت درست تاریخ
        /// که کاربر وارد نماید
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            // Same check for the Bishtar date box. Disabled boxes cannot take focus, so only the
            // active mode's box is validated.
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }//if (maskedEditBox_Bishtar.Text.Length != 10)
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
        /// اعتبار سنجی صحت درست تاریخ
        /// که کاربر وارد نماید
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // Same check for the first Mabayn box. Each of the two range boxes is validated on its
            // own.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }//if (maskedEditBox_Mabayn1.Text.Length != 10)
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
        /// اعتبار سنجی صحت درست تاریخ
        /// که کاربر وارد نماید
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            // Same check for the second Mabayn box. No check compares it with the first box.
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }//if (maskedEditBox_Mabayn2.Text.Length != 10)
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

        #endregion Checks

        #region Radiuo Buttons

        /// <summary>
        /// زمانی که رادیو باتن برای مساوی
        /// مورد نظر تنظیم گردد
        /// متن دو تا رادیو باتن  بیشتر و باین
        /// قفل میشوند
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the newly checked and the newly unchecked button in
            // the group. Each handler therefore copies only its own Checked value onto its own
            // inputs, and together they keep exactly one mode's inputs enabled.
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// زمانی که رادیو باتن برای کمتر
        /// مورد نظر تنظیم گردد
        /// متن دو تا رادیو باتن مساوی و باین
        /// قفل میشوند
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {

            // Enables or disables the Kamtar box and button from this button's state alone, then
            // returns focus to the search box.
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// زمانی که رادیو باتن برای بیشتر
        /// مورد نظر تنظیم گردد
        /// متن دو تا رادیو باتن مساوی و باین
        /// قفل میشوند
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the Bishtar inputs from this button's state alone.
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// زمانی که رادیو باتن برای باین
        /// مورد نظر تنظیم گردد
        /// متن دو تا رادیو باتن مساوی و بیشتر و کمتر
        /// قفل میشوند
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            // Both range boxes and their button follow radioButton_Mabayn together.
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// زمانی که رادیو باتن برای همه
        /// مورد نظر تنظیم گردد
        /// متن همه رادیو باتن ها 
        /// قفل میشوند
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            // The Hame mode has no date box, so only its button is switched.
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        #endregion Radiuo Buttons

        #region Buttons


        /// <summary>
        /// رفرش اطلاعاتی براساس جدول محدوده
        /// تاریخ تحویل
        /// برای رادیو باتن مساوی
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // Only the date fragment changes; the status and user fragments stay as they are.
            // Equality on the date text part, built the same way as in the constructor, then
            // RefreshGrid runs with the new combination.
            DateTime _DateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string _StrDT = _DateTime.ToString();
            string _StrDT1 = _StrDT.Substring(0, _StrDT.IndexOf(' '));
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate='" + _StrDT1 + "') ";
            RefreshGrid();
        }

        /// <summary>
        /// رفرش اطلاعاتی براساس جدول محدوده
        /// تاریخ تحویل
        /// برای رادیو باتن کمتر
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime _DateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            string _StrDT = _DateTime.ToString();
            string _StrDT1 = _StrDT.Substring(0, _StrDT.IndexOf(' '));
            // Strict "<": orders delivered on the entered day itself are excluded.
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate<'" + _StrDT1 + "') ";
            RefreshGrid();
        }

        /// <summary>
        /// رفرش اطلاعاتی براساس جدول محدوده
        /// تاریخ تحویل
        /// برای رادیو باتن بیشتر
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime _DateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            string _StrDT = _DateTime.ToString();
            string _StrDT1 = _StrDT.Substring(0, _StrDT.IndexOf(' '));
            // Strict ">": orders on the entered day are excluded. Orders on the entered day are
            // listed only by the Mosavi or Mabayn modes.
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate>'" + _StrDT1 + "') ";
            RefreshGrid();
        }

        /// <summary>
        /// رفرش اطلاعاتی براساس جدول محدوده
        /// تاریخ تحویل
        /// برای رادیو باتن باین
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime _DateTime1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string _StrDT2 = _DateTime1.ToString();
            string _StrDT11 = _StrDT2.Substring(0, _StrDT2.IndexOf(' '));
            DateTime _DateTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string _StrDT3 = _DateTime2.ToString();
            string _StrDT4 = _StrDT3.Substring(0, _StrDT3.IndexOf(' '));
            // Inclusive on both ends. The two dates are not compared, so a first date later than
            // the second matches no rows.
            WhereTahvilDateSqlDataGrid = " ( dbo.Sefaresh.TahvilDate>='" + _StrDT11 + "')  AND ( dbo.Sefaresh.TahvilDate<='" + _StrDT4 + "') ";
            RefreshGrid();
        }

        /// <summary>
        /// رفرش اطلاعاتی براساس جدول محدوده
        /// تاریخ تحویل
        /// برای رادیو باتن همه
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // (1=1) removes the date condition while keeping the AND-joined shape that RefreshGrid
            // expects.
            WhereTahvilDateSqlDataGrid = " (1=1) ";
            RefreshGrid();
        }


        #endregion Buttons

        /// <summary>
        /// زمان تغییر وضعیت
        /// که ایا نمایش چه نوع سفارشاتی
        /// مد نظر باشد
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 to 3 maps directly to Status 0 to 3. Index 4 removes the status condition
            // through (1 = 1 ). Only user commits raise this event, so setting SelectedIndex in
            // code never comes through here.
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = 0) ";
                    break;
                case 1:
                    WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = 1) ";
                    break;
                case 2:
                    WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = 2) ";
                    break;
                case 3:
                    WhereSefareshStatusSqlDataGrid = " ( dbo.Sefaresh.Status = 3) ";
                    break;
                case 4:
                    WhereSefareshStatusSqlDataGrid = " (1 = 1 ) ";
                    break;

            }
            RefreshGrid();
        }



        /// <summary>
        /// زمانی که بسته به سطری که کالکت میشود
        /// جدول جزئیات هر سفارش تغییر نماید
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below 0 is ignored. Otherwise the entered row's SefareshId reloads the
            // lower grid, which keeps the item details in step with the current row.
            if (e.RowIndex >= 0)
            {
                int _SefareshId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SefareshId"].Value);

                RefreshDataGridViewDown(_SefareshId);
            }

        }

        /// <summary>
        /// تغییر کاربر نمایش سفارشات
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A positive id filters by that user. The UserId 0 row added in the constructor, or
            // any value not above 0, removes the user condition.
            if (Convert.ToInt32(comboBox_User.SelectedValue) > 0)
            {
                WhereSefareshUserSqlDataGrid = " ( dbo.Sefaresh.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";
            }
            else
            {
                WhereSefareshUserSqlDataGrid = " ( 1=1 ) ";

            }
            RefreshGrid();
        }

        #region Search

        /// <summary>
        /// رفرش جدول بالایی
        /// منظور جدولی که سفارشات مورد نظر بارگذاری و نمایش داده میشود
        /// </summary>
        private void RefreshGrid()
        {


            // Always rebuilds the filter from the three current fragments, so it discards any LIKE
            // filter button_Biyab_Click stored in WhereSqlDataGrid.
            WhereSqlDataGrid = " where " + WhereSefareshStatusSqlDataGrid + " AND " + WhereTahvilDateSqlDataGrid + " AND " + WhereSefareshUserSqlDataGrid;


            // The ordering clause is added only to this query string and is never stored in
            // WhereSqlDataGrid, so the field remains a WHERE clause.
            dataGridView1.DataSource = m_SefareshDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            // An empty result clears the lower grid. With rows present, the lower grid is updated
            // by RefreshDataGridViewDown through dataGridView1_RowEnter or the constructor.
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

            // The Beyaneh total uses the same WHERE, so the total always covers exactly the listed
            // orders.
            numericEditBox_SumBeyaneh.Value = m_SefareshDA.SumBeyaneh(WhereSqlDataGrid);

        }

        /// <summary>
        /// زمانی که گزینه با 
        /// انتخاب میشود مرتب سازی
        /// لیست سفارشات نمایش داده شده 
        /// برحسب ستون جستجو جاری پیدا شده
        /// و فیلتر وضعیت سفارش و فیلتر تاریخ
        /// چینش الفبایی میشوند
        /// و فیلتر تاریخ
        ///چینش الفبایی میشوند
        /// از ابتدا
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // The event also fires when the button is unchecked, so the work is done only when it
            // becomes checked. It queries with the stored WhereSqlDataGrid without rebuilding it,
            // so a LIKE filter from button_Biyab_Click stays in effect.
            if (radioButton_StartWith.Checked == true)
            {
                dataGridView1.DataSource = m_SefareshDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
                numericEditBox_SumBeyaneh.Value = m_SefareshDA.SumBeyaneh(WhereSqlDataGrid);

                // With search text present, the grid jumps to the first row whose ColumnSearch
                // value starts with the processed text and scrolls it to the top.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        // Rows are scanned in display order, so the first match in the current
                        // sort wins. With SefareshNumber ascending, typing "12" selects the lowest
                        // number that starts with 12.
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }//for (int i = 0; i < dv.RowCount; i++)
                }//if (textBox_StartWith.Text.Length > 0)
            }//if (radioButton_StartWith.Checked == true)
        }

        /// <summary>
        /// زمانی که متن داخل تکست باکس
        /// که برای جستجو است عوض شده باشد
        /// و فقط در صورتی که رادیو باتن دسترسی وجود داشته باشد
        /// که همان جستجو که با ابتدا عبارت است تغییرات لازم انجام شود
        /// که باید لیست باز هم چینش شود
        /// برای رسیدن به عبارت جاری موجود در تکست باکس
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke scans the loaded rows only; no query runs. The current cell moves to
            // the first row whose ColumnSearch text starts with the trimmed, processed input. When
            // nothing matches, the selection stays where it was.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }//for (int i = 0; i < dataGridView1.RowCount; i++)
        }

        /// <summary>
        /// رفرش اطلاعاتی جدول سعی
        /// برای جستجو در بین همخوانی رشته مورد نظر با ستون جاری جدول
        /// در هر مورد جستجو به بخش خاص خود و تاریخ خاص با اطلاعاتش
        /// وضعیت سفارشاتش و کاربری که سفارش ارائه نموده
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text does nothing. Otherwise the LIKE pattern wraps the text in % on both
            // sides and doubles each single quote: ab'c becomes '%ab''c%'.
            if (textBox_Contain.Text.Length > 0)
            {

                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                // After either constructor all three fragments are non-empty, so each is joined
                // with AND. The result is the same as RefreshGrid's filter plus the LIKE
                // condition.
                if (WhereSefareshStatusSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereSefareshStatusSqlDataGrid;
                }

                if (WhereTahvilDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereTahvilDateSqlDataGrid;
                }
                if (WhereSefareshUserSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereSefareshUserSqlDataGrid; ;
                }
                // The LIKE filter is kept in WhereSqlDataGrid, so
                // radioButton_StartWith_CheckedChanged reuses it. RefreshGrid and any filter
                // control replace it.
                dataGridView1.DataSource = m_SefareshDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
                // The total is recomputed with the same LIKE filter so it matches the narrowed
                // list. Focus then moves to the StartWith box.
                numericEditBox_SumBeyaneh.Value = m_SefareshDA.SumBeyaneh(WhereSqlDataGrid);
                textBox_StartWith.Select();
            }
        }

        #endregion SearchString

      



        #region Change Status

        /// <summary>
        /// تغییر وضعیت سفارش به آماده تحویل
        /// </summary>
        private void ChangeStatusToAmadehTahvil_Click(object sender, EventArgs e)
        {
            // The order is reloaded first, so a change is applied only to an order that still
            // exists.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)

                // Only an order with Status 0 is moved to 2. Any other status changes nothing and
                // shows no message, but the list is still refreshed.
                if (_SefareshDATA.Status == 0)
                {
                    m_SefareshDA.UpdateStatus(_Id, 2);
                    MessageBox.Show("این سفارش به حالت آماده تحویل تبدیل شد");
                }


                // RefreshGrid runs on both paths. With the status filter still on 0, the changed
                // order drops out of the list.
                RefreshGrid();
            }

        }
        /// <summary>
        /// خروج سفارش از حالت آماده تحویل
        /// </summary>
        private void UndoStatusFromAmadehTahvil_Click(object sender, EventArgs e)
        {
            // The reverse of the change above: only Status 2 goes back to 0. Other statuses are
            // left as they are, without a message.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)

                if (_SefareshDATA.Status == 2)
                {
                    m_SefareshDA.UpdateStatus(_Id, 0);
                    MessageBox.Show("این سفارش از حالت آماده تحویل خارج شد");
                }


                RefreshGrid();
            }
        }


        /// <summary>
        /// ارسال پیامک به سفارشهای آماده تحویل
        /// </summary>
        private void SendSMStoAmadehTahvil_Click(object sender, EventArgs e)
        {
        }

        #region GotoBlackList


        /// <summary>
        /// تغییر وضعیت سفارش به لیست سیاه
        /// </summary>
        private void GotoBlackList_Click(object sender, EventArgs e)
        {
            // Only Status 0 moves to 3. The menu item has no effect on orders in any other status
            // apart from the refresh.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)

                if (_SefareshDATA.Status == 0)
                {
                    m_SefareshDA.UpdateStatus(_Id, 3);
                    MessageBox.Show("این سفارش به لیست سیاه منتقل شد");
                }


                RefreshGrid();
            }

        }
        /// <summary>
        /// خروج سفارش از حالت لیست سیاه
        /// </summary>
        private void UndoBlackList_Click(object sender, EventArgs e)
        {
            // Only Status 3 returns to 0. Any other status changes nothing apart from the refresh.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)

                if (_SefareshDATA.Status == 3)
                {
                    m_SefareshDA.UpdateStatus(_Id, 0);
                    MessageBox.Show("این سفارش از لیست سیاه خارج شد");
                }


                RefreshGrid();
            }
        }



        /// <summary>
        /// Puts the current row's order, reloaded by id, into the public My_SefareshDATA field. The
        /// field stays at its previous value, null at first, when no row is current. The handler
        /// only fills the field; it does nothing else.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                My_SefareshDATA = m_SefareshDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value));
            }

        }
        #endregion GotoBlackList

        #region TahvilDadehShodeh

        /// <summary>
        /// تبدیل به تحویل داده شده
        /// </summary>
        private void TahvilDadehShodeh_Click(object sender, EventArgs e)
        {
            // Unlike the other transitions, any existing order is set to Status 1 whatever its
            // current status, and the confirmation message is always shown.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)



                m_SefareshDA.UpdateStatus(_Id, 1);
                MessageBox.Show("این سفارش به حالت تحویل داده شده تبدیل شد");


                RefreshGrid();
            }
        }
        /// <summary>
        /// خروج سفارش از حالت تحویل داده شده
        /// </summary>
        private void UndoTahvilDadehShodeh_Click(object sender, EventArgs e)
        {
            // Any existing order is set back to Status 0 without checking its current status. The
            // same menu item therefore also clears a Status 2 or 3.
            if (dataGridView1.CurrentRow != null)
            {
                int _Id = 0;
                _Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshId"].Value);
                SefareshDATA _SefareshDATA = m_SefareshDA.GetById(_Id);
                if (_SefareshDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;

                }//if (_SefareshDATA == null)



                m_SefareshDA.UpdateStatus(_Id, 0);
                MessageBox.Show("این سفارش از حالت تحویل داده شده خارج شد");


                RefreshGrid();
            }
        }
        #endregion TahvilDadehShodeh
        #endregion Change Status








    }
}
