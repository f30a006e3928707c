/*
 * Shows edited speed invoices as a grid of source invoices above a grid of their item lines,
 * filtered by a Shamsi date and a user. The constructor builds the SQL WHERE text from today's
 * date and the current user and loads the source rows through SpeedInvoiceEditedSourceDA. It
 * labels the columns in Persian and builds right-click menus for both grids, with checked state
 * and widths taken from per-user settings in SetupNetDA, keyed by a list prefix plus the column
 * name. Date boxes are checked on Validating and switched on by their radio buttons. Entering a
 * source row reloads that row's items and passes its id to ShowDestGrid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Collections;
using System.Xml.XPath;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model;
using System.ComponentModel;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceEditedList : Form
    {
        /// <summary>
        /// Full WHERE clause for the source query. It starts as " Where (1=1) " so every filter can
        /// be appended as an " AND (...)" fragment without tracking whether a condition came first.
        /// </summary>
        string myWhereStr = "";
        /// <summary>
        /// Date fragment of myWhereStr, holding a StartDate condition whose date is a quoted
        /// yyyyMMdd literal.
        /// </summary>
        string WhereDateSqlDataGrid = "";
        /// <summary>
        /// User fragment of myWhereStr, built from the combo box's selected UserId as a quoted
        /// string.
        /// </summary>
        string WhereUserId = "";
        /// <summary>
        /// Invoice kind given to the constructor. Location, desk and guest columns can show only
        /// when it is 'D', and the menu code hides them when it is 'S'.
        /// </summary>
        char MyInvoiceType;
        /// <summary>
        /// Scratch menu item reused for every column entry; after the constructor it refers only to
        /// the last item created.
        /// </summary>
        private ToolStripMenuItem t1;
        CommonDA m_CommonDA;
        SpeedInvoiceEditedSourceDA m_SpeedInvoiceEditedSourceDA;
        SpeedInvoiceEditedSourceItemDA m_SpeedInvoiceEditedSourceItemDA;
        SpeedInvoiceEditedDestDA m_SpeedInvoiceEditedDestDA;
        SpeedInvoiceEditedDestItemDA m_SpeedInvoiceEditedDestItemDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SetupNetDA m_SetupNetDA;
        UserDA m_UserDA;
        SpeedInvoiceDA m_SpeedInvoiceDA;

        public SpeedInvoiceEditedList(char _MyInvoiceType)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();

            m_SpeedInvoiceEditedSourceDA = new SpeedInvoiceEditedSourceDA();
            m_SpeedInvoiceEditedSourceItemDA = new SpeedInvoiceEditedSourceItemDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_SpeedInvoiceEditedDestDA = new SpeedInvoiceEditedDestDA();
            m_SpeedInvoiceEditedDestItemDA = new SpeedInvoiceEditedDestItemDA();
            m_UserDA = new UserDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            MyInvoiceType = _MyInvoiceType;
            // All five date boxes start at today, so whichever filter mode the user switches to
            // already holds a 10-character date that passes validation.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Only the "Mosavi" mode starts active; the other boxes and buttons stay disabled
            // until their radio button raises CheckedChanged.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;

            button_Hame.Enabled = false;

            DataSet m_Ds = new DataSet();
            // Only active users are listed; the DataSet must contain a table named "Users" for the
            // lines below.
            m_Ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow m_Dr;
            m_Dr = m_Ds.Tables["Users"].NewRow();
            // Adds an extra row with UserId 0 to the in-memory table only, placed after the active
            // users.
            m_Dr["UserName"] = "همه کاربران";
            m_Dr["UserId"] = 0;
            m_Ds.Tables["Users"].Rows.Add(m_Dr);

            comboBox_User.DataSource = m_Ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Drops only the local reference; the table stays in use because the combo box is
            // bound to it.
            m_Ds = null;
            // Set after binding so the value can be matched against the UserId member. The
            // selected id then feeds WhereUserId below, so the first load shows only the current
            // user's rows.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            myWhereStr = " Where (1=1) ";

            // Converts today's Shamsi date back to a DateTime and writes its date part as a
            // culture-independent yyyyMMdd literal.
            string m_TodayDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            // The date goes into the SQL text as a quoted literal, not a parameter, so it must
            // keep the yyyyMMdd form produced above.
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceEditedSource.StartDate='" + m_TodayDate + "') ";
            WhereUserId = " AND (dbo.SpeedInvoiceEditedSource.UserId='" + Convert.ToString(comboBox_User.SelectedValue) + "')";

            // Fragments are appended after "(1=1)" in this order, giving a clause of the form "
            // Where (1=1)  AND (date)  AND (user)".
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId;

            // Rows are sorted by invoice number, then date, then time. The property names of the
            // returned DTOs become the grid column names indexed below, so renaming a DTO property
            // breaks these lookups.
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");

            // The key column stays hidden but is still read by the row code below and by RowEnter
            // to load items.
            dataGridView_Source.Columns["SpeedInvoiceEditedSourceId"].Visible = false;

            dataGridView_Source.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView_Source.Columns["LocationName"].HeaderText = "مکان سرو";
            dataGridView_Source.Columns["DeskNumber"].HeaderText = "شماره مکان";
            dataGridView_Source.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView_Source.Columns["StartDate"].HeaderText = "تاريخ";
            dataGridView_Source.Columns["StartTime"].HeaderText = "ساعت";
            dataGridView_Source.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView_Source.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Source.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView_Source.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView_Source.Columns["Fcart"].HeaderText = "کارت";
            dataGridView_Source.Columns["BankAccountName"].HeaderText = "حساب پوز";
            dataGridView_Source.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Source.Columns["StatusName"].HeaderText = "وضعيت";
            dataGridView_Source.Columns["FewGuest"].HeaderText = "تعداد مهمان";
            dataGridView_Source.Columns["Outer_Order"].HeaderText = "بیرون بر";
            // N0 shows the amounts with group separators and no decimal places.
            dataGridView_Source.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Source.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Source.Columns["FNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView_Source.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
            dataGridView_Source.Columns["Fcart"].DefaultCellStyle.Format = "N0";

            // Per-PC setting keyed by the trimmed, lowercased host name. The desk-related columns
            // stay visible only when this PC uses desks and the type is 'D'; otherwise all three
            // are hidden.
            if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk") == false) || MyInvoiceType != 'D')
            {
                dataGridView_Source.Columns["LocationName"].Visible = false;
                dataGridView_Source.Columns["DeskNumber"].Visible = false;
                dataGridView_Source.Columns["FewGuest"].Visible = false;
            }

            #region Source Items

            // Saved per-user column settings, each Name being "ColSpeedInvoiceEditedSourceList"
            // plus a grid column name. An empty list means nothing is saved yet and selects the
            // default branch.
            IList<ListColumnDTO> m_SourceListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList");
            if (m_SourceListColumnDTO.Count == 0)
            {
                // The loop starts at index 1, so column 0 gets no menu entry. Each item's Name
                // equals its column's Name, which is what the setting keys are built from.
                for (int I = 1; I < dataGridView_Source.ColumnCount; I++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Source.Columns[I].HeaderText;
                    t1.Name = dataGridView_Source.Columns[I].Name;

                    // The invoice-number item is checked and disabled so it cannot be unchecked,
                    // and its setting is saved as shown with the value 100.
                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, 100);
                    }
                    // Columns in this list get a checked item and a saved "shown" setting with
                    // value 100. Any other column, such as FewGuest or Outer_Order, gets an
                    // unchecked item and no saved setting. Grid visibility is not changed in this
                    // branch.
                    if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "CustomerName" || t1.Name == "StartDate" || t1.Name == "StartTime" || t1.Name == "SubTotalPrice" || t1.Name == "TotalPrice" || t1.Name == "FNaghd" || t1.Name == "FNesieh" || t1.Name == "Fcart" || t1.Name == "BankAccountName" || t1.Name == "UserName" || t1.Name == "StatusName")
                    {
                        // For 'S' the location and desk items are hidden from the menu, but they
                        // are still checked and saved as shown below.
                        if (MyInvoiceType == 'S')
                        {
                            if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest")
                            {
                                t1.Visible = false;
                            }
                        }

                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, 100);
                    }
                    contextMenuStrip_Source.Items.Add(t1);
                }
            }
            else
            {
                // With saved settings, every column is hidden first and then shown only if its
                // saved HasShow is true. A column with no saved entry therefore ends up hidden and
                // unchecked.
                for (int I = 1; I < dataGridView_Source.ColumnCount; I++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Source.Columns[I].HeaderText;
                    t1.Name = dataGridView_Source.Columns[I].Name;

                    t1.Checked = false;
                    dataGridView_Source.Columns[t1.Name].Visible = false;

                    // The invoice number is forced visible whatever was saved, and its menu item
                    // is disabled so it stays that way.
                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Source.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, true);
                        // The stored value for this key is raised to 100 only when it is 5 or
                        // less; larger saved values are kept.
                        if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name) <= 5)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + t1.Name, 100);
                        }
                    }

                    // Linear search for the entry whose name matches this column's key; the first
                    // match wins because of the break.
                    for (int J = 0; J < m_SourceListColumnDTO.Count; J++)
                    {
                        if ("ColSpeedInvoiceEditedSourceList" + t1.Name == m_SourceListColumnDTO[J].Name)
                        {
                            t1.Checked = m_SourceListColumnDTO[J].HasShow;
                            dataGridView_Source.Columns[t1.Name].Visible = m_SourceListColumnDTO[J].HasShow;
                            dataGridView_Source.Columns[t1.Name].Width = m_SourceListColumnDTO[J].ColWidth;
                            // For 'S' the location, desk and guest columns are hidden in both grid
                            // and menu after the saved values are applied, but the stored setting
                            // itself is left unchanged.
                            if (MyInvoiceType == 'S' && (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest"))
                            {
                                dataGridView_Source.Columns[t1.Name].Visible = false;
                                t1.Visible = false;
                            }
                            break;
                        }
                    }
                    contextMenuStrip_Source.Items.Add(t1);
                }
            }

            dataGridView_Source.ContextMenuStrip = contextMenuStrip_Source;

            #endregion

            // When the filter returns rows, the first row's items are loaded at once, so the item
            // grid is filled before any row is entered.
            if (dataGridView_Source.Rows.Count > 0)
            {
                long lngSpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + lngSpeedInvoiceEditedSourceId + ")");
            }
            else
            {
                // With no source rows, each detail grid is bound with a filter on id 0 so it still
                // gets its DTO columns, letting the headers and formats below be set.
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");

                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");

                // The destination grid gets the same hidden keys, Persian headers and N0 formats
                // as the source grid.
                dataGridView_Dest.Columns["SpeedInvoiceEditedDestId"].Visible = false;
                dataGridView_Dest.Columns["SpeedInvoiceEditedSourceId"].Visible = false;

                dataGridView_Dest.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
                dataGridView_Dest.Columns["LocationName"].HeaderText = "مکان سرو";
                dataGridView_Dest.Columns["DeskNumber"].HeaderText = "شماره مکان";
                dataGridView_Dest.Columns["CustomerName"].HeaderText = "طرف حساب";
                dataGridView_Dest.Columns["StartDate"].HeaderText = "تاريخ";
                dataGridView_Dest.Columns["StartTime"].HeaderText = "ساعت";
                dataGridView_Dest.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                dataGridView_Dest.Columns["TotalPrice"].HeaderText = "جمع خالص";
                dataGridView_Dest.Columns["FNaghd"].HeaderText = "نقد";
                dataGridView_Dest.Columns["FNesieh"].HeaderText = "نسیه";
                dataGridView_Dest.Columns["Fcart"].HeaderText = "کارت";
                dataGridView_Dest.Columns["BankAccountName"].HeaderText = "حساب پوز";
                dataGridView_Dest.Columns["UserName"].HeaderText = "نام كاربر";
                dataGridView_Dest.Columns["StatusName"].HeaderText = "وضعيت";
                dataGridView_Dest.Columns["FewGuest"].HeaderText = "تعداد مهمان";
                dataGridView_Dest.Columns["Outer_Order"].HeaderText = "بیرون بر";
                dataGridView_Dest.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
                dataGridView_Dest.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                dataGridView_Dest.Columns["FNaghd"].DefaultCellStyle.Format = "N0";
                dataGridView_Dest.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
                dataGridView_Dest.Columns["Fcart"].DefaultCellStyle.Format = "N0";

                // Same per-PC desk rule as for the source grid.
                if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk") == false) || MyInvoiceType != 'D')
                {
                    dataGridView_Dest.Columns["LocationName"].Visible = false;
                    dataGridView_Dest.Columns["DeskNumber"].Visible = false;
                    dataGridView_Dest.Columns["FewGuest"].Visible = false;
                }

                // The destination item grid is set up like the source item grid, but only in this
                // no-rows branch.
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");

                dataGridView_DestItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_DestItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_DestItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_DestItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_DestItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_DestItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_DestItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_DestItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_DestItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_DestItem.Columns["Description"].HeaderText = "توضیحات";
                dataGridView_DestItem.Columns["Price"].DefaultCellStyle.Format = "N0";
                dataGridView_DestItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            }

            // These run after either branch, since both have bound a data source that has these
            // columns.
            dataGridView_SourceItem.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView_SourceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView_SourceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView_SourceItem.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView_SourceItem.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView_SourceItem.Columns["Few"].HeaderText = "تعداد";
            dataGridView_SourceItem.Columns["UOMName"].HeaderText = "واحد";
            dataGridView_SourceItem.Columns["Price"].HeaderText = "قیمت";
            dataGridView_SourceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView_SourceItem.Columns["Description"].HeaderText = "توضیحات";
            dataGridView_SourceItem.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView_SourceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            #region Source Item

            // Cleared before filling so the menu holds only the entries added below.
            contextMenuStrip_SourceItem.Items.Clear();
            t1 = new ToolStripMenuItem();

            // Item-grid settings use the prefix "ColSpeedInvoiceEditedSourceItemList" plus the
            // column name.
            IList<ListColumnDTO> m_SourceItemListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList");

            if (m_SourceItemListColumnDTO.Count == 0)
            {
                // Only the ten listed columns get menu entries. Other columns in the item DTO get
                // no entry, and this code never changes their visibility.
                for (int I = 0; I < dataGridView_SourceItem.ColumnCount; I++)
                {
                    if (dataGridView_SourceItem.Columns[I].Name == "AnbarName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductMainGroupName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductSubGroupName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductCode" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductName" ||
                            dataGridView_SourceItem.Columns[I].Name == "Few" ||
                            dataGridView_SourceItem.Columns[I].Name == "UOMName" ||
                            dataGridView_SourceItem.Columns[I].Name == "Price" ||
                            dataGridView_SourceItem.Columns[I].Name == "TotalPrice" ||
                            dataGridView_SourceItem.Columns[I].Name == "Description"
                            )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_SourceItem.Columns[I].HeaderText;
                        t1.Name = dataGridView_SourceItem.Columns[I].Name;

                        // ProductName's item is disabled so it cannot be unchecked from the menu.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + t1.Name, true);
                        }

                        // In the default branch all ten listed columns are checked and saved as
                        // shown with the value 100.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + t1.Name, 100);
                        contextMenuStrip_SourceItem.Items.Add(t1);

                    }

                }
            }
            else
            {
                for (int I = 0; I < dataGridView_SourceItem.ColumnCount; I++)
                {
                    if (dataGridView_SourceItem.Columns[I].Name == "AnbarName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductMainGroupName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductSubGroupName" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductCode" ||
                            dataGridView_SourceItem.Columns[I].Name == "ProductName" ||
                            dataGridView_SourceItem.Columns[I].Name == "Few" ||
                            dataGridView_SourceItem.Columns[I].Name == "UOMName" ||
                            dataGridView_SourceItem.Columns[I].Name == "Price" ||
                            dataGridView_SourceItem.Columns[I].Name == "TotalPrice" ||
                            dataGridView_SourceItem.Columns[I].Name == "Description"
                            )
                    {

                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_SourceItem.Columns[I].HeaderText;
                        t1.Name = dataGridView_SourceItem.Columns[I].Name;

                        // Each listed column is hidden first and shown only if a saved entry with
                        // HasShow true is found in the loop below.
                        t1.Checked = false;
                        dataGridView_SourceItem.Columns[t1.Name].Visible = false;
                        // ProductName's setting is saved as shown and its item is disabled. The
                        // loop below still applies the HasShow value from the list read earlier.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + t1.Name, true);
                        }
                        // Linear search over the saved entries; the first matching name sets the
                        // checked state, visibility and width.
                        for (int J = 0; J < m_SourceItemListColumnDTO.Count; J++)
                        {
                            if ("ColSpeedInvoiceEditedSourceItemList" + t1.Name == m_SourceItemListColumnDTO[J].Name)
                            {
                                t1.Checked = m_SourceItemListColumnDTO[J].HasShow;
                                dataGridView_SourceItem.Columns[t1.Name].Visible = m_SourceItemListColumnDTO[J].HasShow;
                                dataGridView_SourceItem.Columns[t1.Name].Width = m_SourceItemListColumnDTO[J].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip_SourceItem.Items.Add(t1);
                    }
                }
            }


            // Attaching the menu here makes it show only the ten entries built above.
            dataGridView_SourceItem.ContextMenuStrip = contextMenuStrip_SourceItem;

            #endregion
        }
        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }
        #region Date
        /// <summary>
        /// The text must be exactly 10 characters, meaning the mask is fully filled, before
        /// ShamsiDateIsTrue checks that it is a real Shamsi date. Setting e.Cancel keeps focus in
        /// the box until a valid date is entered.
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
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check, length then ShamsiDateIsTrue, applied to the Kamtar box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check for the Bishtar box.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each Mabayn box is checked on its own; nothing here compares Mabayn1 with Mabayn2.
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
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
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
            else if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }
        #endregion
        /// <summary>
        /// Controls follow the radio's state. CheckedChanged also fires when the radio is
        /// unchecked; the Focus call then targets a box just disabled, and Focus has no effect on a
        /// disabled control.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            maskedEditBox_Mosavi.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            maskedEditBox_Bishtar.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn1.Focus();
        }

        /// <summary>
        /// This mode has no date box, so only its button is switched.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        /// <summary>
        /// The column is picked by index 5, not by name, so adding, removing or reordering DTO
        /// properties changes which column is converted. The cell value must be accepted by
        /// Convert.ToDateTime.
        /// </summary>
        private void dataGridView_Source_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// The RowIndex check skips negative indexes, so only real rows trigger a reload.
        /// </summary>
        private void dataGridView_Source_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Reads the hidden key column of the entered row, the same value the constructor
                // reads from row 0.
                long m_SpeedInvoiceEditedSourceId = Convert.ToInt64(dataGridView_Source.Rows[e.RowIndex].Cells["SpeedInvoiceEditedSourceId"].Value);
                // Rebinding makes the grid regenerate its columns, which is why the headers and
                // formats below are set again after each reload.
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + m_SpeedInvoiceEditedSourceId + ")");

                dataGridView_SourceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_SourceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_SourceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_SourceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_SourceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_SourceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_SourceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_SourceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_SourceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_SourceItem.Columns["Description"].HeaderText = "توضیحات";
                dataGridView_SourceItem.Columns["Price"].DefaultCellStyle.Format = "N0";
                dataGridView_SourceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";


                // Passes the same key to ShowDestGrid after the item grid has been reloaded.
                ShowDestGrid(m_SpeedInvoiceEditedSourceId);
            }
        }
    }
}
