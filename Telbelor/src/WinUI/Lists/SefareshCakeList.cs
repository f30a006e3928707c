/*
 * Shows cake orders in a grid filtered by status, delivery date and user, and lets the user
 * create, edit, delete and sort them. Both constructors build three WHERE fragments (status,
 * delivery date equal to today, and the current user), join them into WhereSqlDataGrid and call
 * RefreshGrid. They then label the columns and build a column-visibility menu from per-user
 * settings kept through SetupNetDA under names prefixed "ColSefareshCakeList". After the main grid
 * is filled, the lower grid is loaded for the first row's order id, or for -1 when the grid is
 * empty. Edit and delete re-read the order by id before acting, so an order removed by another
 * user is reported and the grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {

        /// <summary>
        /// Data-access helpers created in each constructor; m_CommonDA also does the MiladiToShamsi
        /// and ShamsiToMiladi conversions used for the date boxes, the filter and the date cells.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Reads and writes per-user settings looked up by user id and a setting name: column
        /// visibility and width here, and the form position in SefareshCakeList_Load.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CustomerDA m_CustomerDA;

        /// <summary>
        /// Supplies the active users shown in comboBox_User.
        /// </summary>
        UserDA m_UserDA;

        /// <summary>
        /// Name of the column last clicked in the header; starts at the order number column,
        /// matching the search label each constructor sets at its end.
        /// </summary>
        private string ColumnSearch = "SefareshCakeNumber";
        /// <summary>
        /// Complete filter text beginning with " where ", made by joining the three fragments below
        /// with AND.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Each fragment is one parenthesised condition on dbo.SefareshCake: order status, delivery
        /// date and user.
        /// </summary>
        private string WhereSefareshStatusSqlDataGrid = "";
        private string WhereTahvilDateSqlDataGrid = "";
        private string WhereSefareshUserSqlDataGrid = "";
        /// <summary>
        /// Sort direction kept with surrounding spaces and compared by exact string, so the toggle
        /// and the label checks work only while both values stay " ASC " and " DESC ".
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// True when the last cell double-click hit the header row; dataGridView1_MouseDoubleClick
        /// reads it to skip the row menu.
        /// </summary>
        private bool _TitleClick = false;
        /// <summary>
        /// Reused for every column menu item the constructors create; after the loop it refers only
        /// to the last one.
        /// </summary>
        private ToolStripMenuItem t1;
        private ToolStripMenuItem tsmi1;

        SefareshCakeDA m_SefareshCakeDA;
        SefareshCakeItemDA m_SefareshCakeItemDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoiceDA m_InvoiceDA;

        /// <summary>
        /// Public order field; EditSefareshRow and the delete handler declare locals with the same
        /// name, so neither of them sets this field.
        /// </summary>
        public SefareshCakeDATA My_SefareshCakeDATA;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// contextMenuStrip1 gets one checkable item per grid column and is attached to
        /// dataGridView1.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumBeyaneh;
        /// <summary>
        /// Bound to the active users plus one extra row with UserId 0.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_User;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        /// <summary>
        /// Picks how the delivery date is compared; each radio has its own date box and button, and
        /// at start only the equal-date pair is enabled.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        /// <summary>
        /// Status selector; its index is set to the same number used in the status filter.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Row action menu opened by double-clicking a row.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem EditSefaresh;
        private System.Windows.Forms.ToolStripMenuItem PrintSefaresh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem تغییروضعیتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ChangeStatusToAmadehTahvil;
        private System.Windows.Forms.ToolStripMenuItem UndoStatusFromAmadehTahvil;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem GotoBlackList;
        private System.Windows.Forms.ToolStripMenuItem UndoBlackList;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem TahvilDadehShodeh;
        private System.Windows.Forms.ToolStripMenuItem UndoTahvilDadehShodeh;
        private System.Windows.Forms.ToolStripMenuItem SendSMStoAmadehTahvil;
        private System.Windows.Forms.ToolStripMenuItem TahvilToDriverPrint;
        private System.Windows.Forms.ToolStripMenuItem PrintInvoice;
        private System.Windows.Forms.PrintDialog printDialog1;


        /// <summary>
        /// Parameterless constructor: filters on status 0, today's delivery date and the current
        /// user, then sets up the column menu and loads the lower grid.
        /// </summary>
        public SefareshCakeList()
        {
            InitializeComponent();
            this.Text = "سفارشات کیک";
            tabControl1.TabPages[0].Text = "ليست سفارشات کیک";
            // Only this constructor hides panel1; the one that takes a status leaves it as
            // designed.
            panel1.Visible = false;

            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SefareshCakeItemDA = new SefareshCakeItemDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            // Index 0 matches the status 0 filter set a few steps below.
            comboBox1.SelectedIndex = 0;
            // All five date boxes start at today's Shamsi date, so whichever comparison is chosen
            // begins from today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Converts today's Shamsi text back to a DateTime and keeps only the text before the
            // first space, which is the date part of its string form without the time.
            string YYY = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string PurDate = YYY.Substring(0, YYY.IndexOf(' '));
            // Matches orders whose delivery date equals today, with the date placed in quotes as a
            // SQL literal.
            WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate='" + PurDate + "') ";
            WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = 0) ";

            DataSet ds = new DataSet();
            // Only users with IsActive = 1 are listed; the extra row with UserId 0 is added after
            // the query rows, so it comes last in the table.
            ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow newrow = ds.Tables["Users"].NewRow();
            newrow["UserName"] = "همه کاربران";
            newrow["UserId"] = 0;
            ds.Tables["Users"].Rows.Add(newrow);
            comboBox_User.DataSource = ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Clearing the local does not release the table, which stays bound as the combo's
            // DataSource.
            ds = null;
            // The user fragment is built from SelectedValue, so it filters on the current user's
            // id; for example, user id 5 gives "( dbo.SefareshCake.UserId = 5)".
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            WhereSefareshUserSqlDataGrid = " ( dbo.SefareshCake.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";

            // For user 5 and status 0 this yields " where  ( dbo.SefareshCake.Status = 0)  AND  (
            // dbo.SefareshCake.TahvilDate='…')  AND  ( dbo.SefareshCake.UserId = 5)".
            WhereSqlDataGrid = " where " + this.WhereSefareshStatusSqlDataGrid + " AND " + this.WhereTahvilDateSqlDataGrid +
                              " AND " + this.WhereSefareshUserSqlDataGrid;

            // Equal-date mode is the starting choice, so every other comparison box and button is
            // disabled, the button for all dates included.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // The column setup below looks up columns by name, so it runs after RefreshGrid has
            // filled the grid.
            RefreshGrid();


            // setting Display a  grid
            dataGridView1.Columns["SefareshCakeId"].Visible = false;
            dataGridView1.Columns["SefareshCakeNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["SefareshDahandehName"].HeaderText = "سفارش دهنده";
            dataGridView1.Columns["SefareshDahandehTel"].HeaderText = "تلفن سفارش دهنده";
            dataGridView1.Columns["TahivilGirandehName"].HeaderText = "سفارش گیرنده";
            dataGridView1.Columns["TahivilGirandehTel"].HeaderText = "تلفن سفارش گیرنده";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["BeyanehNaghd"].HeaderText = "بیعانه نقدی";
            dataGridView1.Columns["BeyanehCart"].HeaderText = "بیعانه کارت";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["TahvilStatus"].HeaderText = "وضعیت سفارش";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            // _SortMode still holds its initial " ASC " here, so the label always starts as
            // ascending.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // N0 shows the deposit amounts with group separators and no decimals, for example
            // 1500000 as 1,500,000 under a culture that uses commas.
            dataGridView1.Columns["BeyanehNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["BeyanehCart"].DefaultCellStyle.Format = "N0";

            // Saved column settings for this user; each entry is named "ColSefareshCakeList"
            // followed by the column name.
            IList<ListColumnDTO> ColumnDtoList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList");
            // No saved settings yet: the listed columns get checked items and are stored as shown
            // with width 100, while unlisted ones get unchecked items and nothing is saved. Grid
            // visibility is not changed in this branch.
            if (ColumnDtoList.Count == 0)
            {
                // Starts at 1, so column 0 gets no menu item; with 14 columns, items are made for
                // indexes 1 through 13.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The order number item is checked and disabled, so it cannot be unchecked
                    // from the menu.
                    if (t1.Name == "SefareshCakeNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, 100);
                    }

                    if (t1.Name == "SefareshDahandehName" ||
                        t1.Name == "SefareshDahandehTel" ||
                        t1.Name == "TahivilGirandehName" ||
                        t1.Name == "TahivilGirandehTel" ||
                        t1.Name == "SefareshDate" ||
                        t1.Name == "TahvilDate" ||
                        t1.Name == "TahvilTime" ||
                        t1.Name == "BeyanehNaghd" ||
                        t1.Name == "BeyanehCart" ||
                        t1.Name == "Comment" ||
                        t1.Name == "TahvilStatus" ||
                        t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: every column is first hidden and unchecked, then shown and
                // sized only if an entry with a matching name is found, so columns with no entry
                // stay hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The order number column is forced visible and its stored flag is rewritten
                    // to true.
                    if (t1.Name == "SefareshCakeNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                    }


                    // Linear search for this column's entry; break stops at the first match, so a
                    // duplicate name uses the earlier entry.
                    for (int j = 0; j < ColumnDtoList.Count; j++)
                    {
                        if ("ColSefareshCakeList" + t1.Name == ColumnDtoList[j].Name)
                        {
                            t1.Checked = ColumnDtoList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColumnDtoList[j].HasShow;
                            // Restores the saved width; the first-use branch stored 100 for each
                            // column it marked visible.
                            dataGridView1.Columns[t1.Name].Width = ColumnDtoList[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The lower grid shows the items of the first order; when the grid is empty, -1 is
            // passed instead.
            if (dataGridView1.Rows.Count > 0)
            {
                int SefareshCakeId = System.Convert.ToInt32(dataGridView1.Rows[0].Cells["SefareshCakeId"].Value);
                RefreshDataGridViewDown(SefareshCakeId);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            // The search label and ColumnSearch both start on the order number column, and focus
            // goes to the search box.
            label_SearchValue.Text = "شماره سفارش";
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, except that _Status drives both the
        /// comboBox1 index and the status filter, and _EnabledStatusComboBox can lock that combo.
        /// The index and the status number must therefore line up: 2 selects the third item and
        /// filters on Status = 2.
        /// </summary>
        public SefareshCakeList(int _Status, bool _EnabledStatusComboBox)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SefareshCakeItemDA = new SefareshCakeItemDA();
            m_UserDA = new UserDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();

            this.Text = "سفارشات";
            tabControl1.TabPages[0].Text = "ليست سفارشات";

            comboBox1.SelectedIndex = _Status;
            comboBox1.Enabled = _EnabledStatusComboBox;

            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            string YYY = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string PurDate = YYY.Substring(0, YYY.IndexOf(' '));
            WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate='" + PurDate + "') ";
            // _Status is inserted as an integer into the status condition.
            WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = " + _Status + ") ";

            DataSet ds = new DataSet();
            ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow newrow = ds.Tables["Users"].NewRow();
            newrow["UserName"] = "همه کاربران";
            newrow["UserId"] = 0;
            ds.Tables["Users"].Rows.Add(newrow);
            comboBox_User.DataSource = ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            ds = null;
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            WhereSefareshUserSqlDataGrid = " ( dbo.SefareshCake.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";

            WhereSqlDataGrid = " where " + this.WhereSefareshStatusSqlDataGrid + " AND " + this.WhereTahvilDateSqlDataGrid +
                              " AND " + this.WhereSefareshUserSqlDataGrid;

            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            RefreshGrid();


            // setting Display a  grid
            dataGridView1.Columns["SefareshCakeId"].Visible = false;
            dataGridView1.Columns["SefareshCakeNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["SefareshDahandehName"].HeaderText = "سفارش دهنده";
            dataGridView1.Columns["SefareshDahandehTel"].HeaderText = "تلفن سفارش دهنده";
            dataGridView1.Columns["TahivilGirandehName"].HeaderText = "سفارش گیرنده";
            dataGridView1.Columns["TahivilGirandehTel"].HeaderText = "تلفن سفارش گیرنده";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["BeyanehNaghd"].HeaderText = "بیعانه نقدی";
            dataGridView1.Columns["BeyanehCart"].HeaderText = "بیعانه کارت";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["TahvilStatus"].HeaderText = "وضعیت سفارش";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            dataGridView1.Columns["BeyanehNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["BeyanehCart"].DefaultCellStyle.Format = "N0";

            // Same per-user column menu logic as in the parameterless constructor, under the same
            // setting names, so both entry points share one saved layout.
            IList<ListColumnDTO> ColumnDtoList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList");
            if (ColumnDtoList.Count == 0)
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    if (t1.Name == "SefareshCakeNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, 100);
                    }

                    if (t1.Name == "SefareshDahandehName" ||
                        t1.Name == "SefareshDahandehTel" ||
                        t1.Name == "TahivilGirandehName" ||
                        t1.Name == "TahivilGirandehTel" ||
                        t1.Name == "SefareshDate" ||
                        t1.Name == "TahvilDate" ||
                        t1.Name == "TahvilTime" ||
                        t1.Name == "BeyanehNaghd" ||
                        t1.Name == "BeyanehCart" ||
                        t1.Name == "Comment" ||
                        t1.Name == "TahvilStatus" ||
                        t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, 100);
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
                    if (t1.Name == "SefareshCakeNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeList" + t1.Name, true);
                    }


                    for (int j = 0; j < ColumnDtoList.Count; j++)
                    {
                        if ("ColSefareshCakeList" + t1.Name == ColumnDtoList[j].Name)
                        {
                            t1.Checked = ColumnDtoList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColumnDtoList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColumnDtoList[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            if (dataGridView1.Rows.Count > 0)
            {
                int SefareshCakeId = System.Convert.ToInt32(dataGridView1.Rows[0].Cells["SefareshCakeId"].Value);
                RefreshDataGridViewDown(SefareshCakeId);
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            label_SearchValue.Text = "شماره سفارش";
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Restores the saved position and size only when the stored height and width are both
        /// positive, so a zero or missing value keeps the designer size. Left and Top are applied
        /// together with them even when they are 0.
        /// </summary>
        private void SefareshCakeList_Load(object sender, EventArgs e)
        {
            //---------------Get Position Of This Form
            int FormLeft;
            int FormTop;
            int FormHeight;
            int FormWidth;

            FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormLeft");
            FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormTop");
            FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormHeight");
            FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakeListFormWidth");

            if (FormHeight > 0 && FormWidth > 0)
            {
                this.Left = FormLeft;
                this.Top = FormTop;
                this.Height = FormHeight;
                this.Width = FormWidth;
            }

            //---------------Enabled & Visible Controls

            Print_toolStripButton.Text = "تنظیمات چاپ  F9";
            Print_toolStripButton.Width = 120;
            // Hides the base list's extra button and the separator next to it.
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            toolStripStatusLabel1.Text = "";
            bool? HasSendSMS = m_SoftwareSettingDA.GetBoolByName("SendSMS");
        }

        /// <summary>
        /// Opens the creation form modally; the grid refreshes after it closes, whether or not an
        /// order was saved.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            SefareshCakeNewForm SefareshCakeNewFormNewForm = new SefareshCakeNewForm();
            SefareshCakeNewFormNewForm.ShowDialog();
            RefreshGrid();
        }

        /// <summary>
        /// Re-reads the current row's order by id. Only Portfolio and Accepted orders open the edit
        /// form, Sold and BlackList orders show a not-editable message, and any other status does
        /// nothing.
        /// </summary>
        private void EditSefareshRow()
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                // A local variable, so the public field of the same name is left unchanged.
                SefareshCakeDATA My_SefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);

                if (My_SefareshCakeDATA == null)
                {
                    // A null result means the row's order no longer exists, and the grid is
                    // refreshed to drop it.
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                switch ((int)My_SefareshCakeDATA.Status)
                {
                    case (int)SefareshCakeDA.StatusSefareshCake.Portfolio:
                    case (int)SefareshCakeDA.StatusSefareshCake.Accepted:
                        SefareshCakeNewForm SefareshCakeEditRowForm = new SefareshCakeNewForm(My_SefareshCakeDATA);
                        SefareshCakeEditRowForm.ShowDialog();
                        RefreshGrid();
                        break;
                    case (int)SefareshCakeDA.StatusSefareshCake.Sold:
                        MessageBox.Show("کاربر گرامی : \n\nسفارش مورد نظر تحویل داده شده است و قابل اصلاح نمی باشد");
                        break;
                    case (int)SefareshCakeDA.StatusSefareshCake.BlackList:
                        MessageBox.Show("کاربر گرامی : \n\nسفارش مورد نظر در لیست سیاه قرار دارد و قابل اصلاح نمی باشد");
                        break;

                }
            }
        }

        /// <summary>
        /// The toolbar Edit button takes the same path as EditSefareshRow.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            EditSefareshRow();
        }

        /// <summary>
        /// Confirms, then re-reads the order after the dialog, because it can be deleted by another
        /// user while the question is open. A sold order with an invoice needs a second
        /// confirmation and removes its invoice too.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA My_SefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);

                if (My_SefareshCakeDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }



                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    My_SefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);

                    if (My_SefareshCakeDATA == null)
                    {
                        MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }


                    // Only sold orders with InvoiceId greater than 0 take the invoice path; any
                    // other order, sold ones with InvoiceId 0 included, deletes only the order.
                    if ((int)My_SefareshCakeDATA.Status == (int)SefareshCakeDA.StatusSefareshCake.Sold && My_SefareshCakeDATA.InvoiceId > 0)
                    {
                        if (MsgBox.ShowMessage(0, " بعلت ثبت فاکتور برای این سفارش تحویل داده شده ، بعد از حذف سفارش ، فاکتور مربوطه به انضمام سند مربوطه ، حذف خواهند شد . \n\n   آیا از حذف سفارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        {
                            // The order is deleted first, then the invoice it refers to, using the
                            // id read before the deletion.
                            m_SefareshCakeDA.Delete(SefareshCakeId);
                            m_InvoiceDA.Delete((int)My_SefareshCakeDATA.InvoiceId, false);
                        }
                    }
                    else
                    {
                        m_SefareshCakeDA.Delete(SefareshCakeId);
                    }

                    // Runs even when the second confirmation is declined, so the grid is reloaded
                    // in that case as well.
                    RefreshGrid();
                }
            }
        }


        /// <summary>
        /// This button opens the cake order print settings form rather than printing; Load labels
        /// it accordingly.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {

            SefareshCakePrintSettingForm SetSefareshCakePrint = new SefareshCakePrintSettingForm();
            SetSefareshCakePrint.ShowDialog();
        }

        /// <summary>
        /// The direction flips on every header click, even when a different column is clicked. From
        /// the start, clicking column A gives DESC, and clicking column B next gives ASC.
        /// ColumnSearch and _SortMode are both updated before RefreshGrid runs.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {//Sorting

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

            RefreshGrid();

            // The label is updated after the refresh to match the new direction.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Shows the row action menu relative to the form at the mouse position, 100 pixels lower,
        /// unless the flag set by dataGridView1_CellDoubleClick marks a header hit.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && _TitleClick == false)
            {
                contextMenuStrip3.Show(this, e.X, e.Y + 100);
            }
        }

        /// <summary>
        /// RowIndex -1 is the column header row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
            }
            else
            {
                _TitleClick = false;
            }
        }
        /// <summary>
        /// Uses fixed indexes 6 and 7, not names, so it depends on the column order of the bound
        /// data; in the constructors' header order these are the order date and the delivery date,
        /// shown as Shamsi text.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {//تعیین فرمت های سلول های داده گردشی

            if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(System.Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Column 5 of the lower grid is shown through FixedMyNumber applied to the cell's text.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {//تعیین فرمت های سلول های داده گردشی

            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
    }
}
