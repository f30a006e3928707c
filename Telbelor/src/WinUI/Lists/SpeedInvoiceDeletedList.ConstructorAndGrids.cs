/*
 * Sets up and drives the list of deleted SpeedInvoice records: an upper grid of
 * SpeedInvoiceDeleted rows and a lower grid showing the items of whichever row is entered. The
 * constructor seeds the date, user and status filter fields from machine and user settings and
 * composes them into myWhereStr after " Where (1=1) ". It then binds both grids and builds a
 * column-visibility context menu for each from the per-user SetupNet entries. Header clicks
 * rebuild the same clause with a new sort column and direction, and width changes are written back
 * to SetupNet, so the layout carries over to the next opening. The Load handler restores saved
 * window bounds, and the Validating handlers keep the date boxes to valid Shamsi dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
        /// <summary>
        /// Full WHERE clause for the upper grid. It is " Where (1=1) " followed by
        /// WhereDateSqlDataGrid, WhereUserId and myStatusSTR, each of which begins with its own AND
        /// or is blank, so they can be concatenated in any state.
        /// </summary>
        private string myWhereStr = "";
        /// <summary>
        /// Appended straight after the column name in ORDER BY and compared as an exact string, so
        /// the surrounding spaces are required.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Either an " and ( ...StatusId=n )" fragment or a single space when every status is
        /// shown.
        /// </summary>
        string myStatusSTR = "";
        /// <summary>
        /// Column used both for ORDER BY and for the contains search; a header click replaces it.
        /// </summary>
        string ColumnSearch = "SpeedInvoiceId";
        private string WhereDateSqlDataGrid = "";
        private string WhereUserId = "";
        /// <summary>
        /// Name of the date column that WhereDateSqlDataGrid compares against, either StartDate or
        /// DeletedDate.
        /// </summary>
        private string _DateType = "StartDate";

        public SpeedInvoiceDeletedList(char _MyInvoiceType)
        {
            // Must run first, since every following step reads or sets designer controls.
            InitializeComponent();

            //List Panels
            this.panel1.Visible = false;
            this.uiButton1.Enabled = false;

            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDeletedDA = new SpeedInvoiceDeletedDA();
            m_SpeedInvoiceDeletedItemDA = new SpeedInvoiceDeletedItemDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_UserDA = new UserDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            this.MyInvoiceType = _MyInvoiceType; //'S':FOROOSH FOORI . 'D':DIST .'T':TABLE . 'J':JAYEZEH
            //DateType
            if (this.radioButton_StartDate.Checked)
            {
                // The radio state at construction decides which date column the first query
                // filters on.
                _DateType = "StartDate";
            }
            else
            {
                _DateType = "DeletedDate";
            }

            //Status On MyDefault
            int sid = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultStatusInvoice");
            // The default status comes from the per-machine setting keyed by the trimmed,
            // lower-cased host name. 1 and 2 filter on that StatusId and 3 shows all. Any other
            // value, including a missing setting, falls back to StatusId 1.
            switch (sid)
            {
                case 1:
                    this.radioButton_Kamel.Checked = true;
                    myStatusSTR = " and ( dbo.SpeedInvoiceDeleted.StatusId=1 )";
                    break;

                case 2:
                    this.radioButton_Naghes.Checked = true;
                    myStatusSTR = " and ( dbo.SpeedInvoiceDeleted.StatusId=2 )";
                    break;

                case 3:
                    this.radioButton_Hame.Checked = true;
                    myStatusSTR = " ";
                    break;

                default:
                    this.radioButton_Kamel.Checked = true;
                    myStatusSTR = " and ( dbo.SpeedInvoiceDeleted.StatusId=1 )";
                    break;
            }

            // All five date boxes start at today's Shamsi date, but only the equal-date option is
            // selected. The other date inputs and their buttons, and button_Hame, start disabled.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            this.radioButton_Mosavi.Checked = true;

            this.maskedEditBox_Kamtar.Enabled = false;
            this.button_Kamtar.Enabled = false;
            this.maskedEditBox_Bishtar.Enabled = false;
            this.button_Bishtar.Enabled = false;
            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mabayn.Enabled = false;
            this.button_Hame.Enabled = false;

            this.tabControl1.TabPages[0].Text = "ليست فاكتورهاي فروش فوری حذف شده ";
            // _SortMode is initialised to " ASC ", so the label starts on the ascending text.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }



            //LOAD Users
            DataSet ds = new DataSet();
            // Loads the active users and appends one extra row with UserId 0 after them. The combo
            // then preselects the current user.
            ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow dr = ds.Tables["Users"].NewRow();
            dr["UserName"] = "همه کاربران";
            dr["UserId"] = 0;
            ds.Tables["Users"].Rows.Add(dr);
            this.comboBox_User.DataSource = ds.Tables["Users"];
            this.comboBox_User.DisplayMember = "UserName";
            this.comboBox_User.ValueMember = "UserId";

            ds = null;
            this.comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            //Load myUser

            int MyUserId = HomePage.CurrentUser_Data.UserId;

            myUser = m_UserDA.GetById(MyUserId);


            //InitData
            myWhereStr = " Where (1=1) ";

            // The equal-date box is converted back to a Gregorian DateTime and written as eight
            // invariant-culture digits, year then month then day. This keeps the comparison string
            // independent of the machine culture.
            DateTime myselectedDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string myselectedDateStr = myselectedDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // The date is compared as a quoted string against the column named by _DateType.
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "='" + myselectedDateStr + "') ";

            //SiId for User
            WhereUserId = (" AND (dbo.SpeedInvoiceDeleted.UserId='" + Convert.ToString(this.comboBox_User.SelectedValue) + "')");

            // The user id is quoted as text, so id 5 gives UserId='5'. Because each fragment
            // starts with AND, their order does not change the result.
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;

            // Rows come back sorted by ColumnSearch, which is SpeedInvoiceId ascending at this
            // point.
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // SpeedInvoiceDeletedId stays hidden, but RowEnter and the header-click handler still
            // read it to load the items.
            dataGridView1.Columns["SpeedInvoiceDeletedId"].Visible = false;
            dataGridView1.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["LocationName"].HeaderText = "مکان سرو";
            dataGridView1.Columns["DeskNumber"].HeaderText = "شماره مکان";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["StartDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["StartTime"].HeaderText = "ساعت ثبت";
            dataGridView1.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView1.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView1.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView1.Columns["Fcart"].HeaderText = "کارت";
            dataGridView1.Columns["BankAccountName"].HeaderText = "حساب پوز";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["StatusName"].HeaderText = "وضعيت";
            dataGridView1.Columns["DeletedDate"].HeaderText = "تاریخ حذف";
            dataGridView1.Columns["DeletedTime"].HeaderText = "ساعت حذف";
            dataGridView1.Columns["DelByUser"].HeaderText = "کاربر حذف کننده";

            // N0 shows whole numbers with group separators, so 1234567 appears as 1,234,567 in a
            // culture that uses commas.
            dataGridView1.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["FNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["Fcart"].DefaultCellStyle.Format = "N0";

            // The location columns show only when the machine setting UseDesk is on and the type
            // is 'D'. If either condition fails, both columns are hidden.
            if (!(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseDesk")) || (MyInvoiceType != 'D'))
            {
                dataGridView1.Columns["LocationName"].Visible = false;
                dataGridView1.Columns["DeskNumber"].Visible = false;
            }

            // Saved per-user entries decide which columns show. When none are saved, the listed
            // columns are checked and saved as shown with width 100, which seeds the settings for
            // the next opening.
            IList<ListColumnDTO> mySetupNetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList");
            if (mySetupNetList.Count == 0)
            {
                // Starting at index 1 leaves column 0 without a menu item.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // SpeedInvoiceId is locked on: its item is disabled and checked so it cannot
                    // be hidden from the menu.
                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, 100);
                    }

                    #region Set Cols Visiblity
                    if (
                            (t1.Name == "LocationName") ||
                            (t1.Name == "DeskNumber") ||
                            (t1.Name == "CustomerName") ||
                            (t1.Name == "StartDate") ||
                            (t1.Name == "StartTime") ||
                            (t1.Name == "SubTotalPrice") ||
                            (t1.Name == "TotalPrice") ||
                            (t1.Name == "FNaghd") ||
                            (t1.Name == "FNesieh") ||
                            (t1.Name == "Fcart") ||
                            (t1.Name == "BankAccountName") ||
                            (t1.Name == "UserName") ||
                            (t1.Name == "StatusName") ||
                            (t1.Name == "DeletedDate") ||
                            (t1.Name == "DeletedTime") ||
                            (t1.Name == "DelByUser")
                    )
                    {
                        // For type 'S' the location items are hidden from the menu but still saved
                        // as shown; the grid columns were already hidden above for every type
                        // except 'D'.
                        if (this.MyInvoiceType == 'S')
                        {
                            if (
                                (t1.Name == "LocationName") ||
                                (t1.Name == "DeskNumber")
                                )
                            {
                                t1.Visible = false;
                            }
                        }

                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, 100);
                    }
                    #endregion
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With saved entries, every column starts hidden and unchecked. A column is shown
                // only if a matching saved entry has HasShow set, so a column with no entry stays
                // hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, true);
                        // A stored width of 5 or less is reset to 100, so the locked column is not
                        // kept too narrow to see.
                        if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name) <= 5)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + t1.Name, 100);
                        }
                    }

                    for (int j = 0; j < mySetupNetList.Count; j++)
                    {
                        // Entries are matched by the prefixed name, such as
                        // ColSpeedInvoiceDeletedListTotalPrice, and the first match wins. Its
                        // HasShow drives both the menu check and the column visibility, and its
                        // ColWidth sets the width.
                        if ("ColSpeedInvoiceDeletedList" + t1.Name == mySetupNetList[j].Name)
                        {
                            t1.Checked = mySetupNetList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = mySetupNetList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = mySetupNetList[j].ColWidth;

                            // Type 'S' hides the location columns and their menu items whatever
                            // was saved.
                            if (this.MyInvoiceType == 'S')
                            {
                                if (
                                    (t1.Name == "LocationName") ||
                                    (t1.Name == "DeskNumber")
                                    )
                                {
                                    dataGridView1.Columns[t1.Name].Visible = false;
                                    t1.Visible = false;
                                }
                            }

                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Assigning the strip makes it open on right-click over the upper grid.
            this.dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The lower grid starts with the first row's items. With no rows, id 0 is queried so
            // the grid still gets its columns, which the header and format lines below index by
            // name.
            if (dataGridView1.Rows.Count > 0)
            {
                Int64 mySpeedInvoiceDeletedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + mySpeedInvoiceDeletedId + ")");
            }
            else
            {
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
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
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            #region Set Visiblity to GridView2
            // Same scheme for the items grid under the ColSpeedInvoiceDeletedItemList prefix, but
            // only the ten named columns get menu items, and ProductName is locked on.
            contextMenuStrip2.Items.Clear();
            t1 = new ToolStripMenuItem();
            IList<ListColumnDTO> mySetupNetList1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList");
            if (mySetupNetList1.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if
                        (
                        (dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few") ||
                        (dataGridView2.Columns[i].Name == "UOMName") ||
                        (dataGridView2.Columns[i].Name == "Price") ||
                        (dataGridView2.Columns[i].Name == "TotalPrice") ||
                        (dataGridView2.Columns[i].Name == "Description")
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
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + t1.Name, true);
                        }

                        // With nothing saved, all ten columns are checked and saved as shown with
                        // width 100.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + t1.Name, 100);


                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if
                        (
                        (dataGridView2.Columns[i].Name == "AnbarName") ||
                        (dataGridView2.Columns[i].Name == "ProductMainGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductSubGroupName") ||
                        (dataGridView2.Columns[i].Name == "ProductCode") ||
                        (dataGridView2.Columns[i].Name == "ProductName") ||
                        (dataGridView2.Columns[i].Name == "Few") ||
                        (dataGridView2.Columns[i].Name == "UOMName") ||
                        (dataGridView2.Columns[i].Name == "Price") ||
                        (dataGridView2.Columns[i].Name == "TotalPrice") ||
                        (dataGridView2.Columns[i].Name == "Description")
                        )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        // Each column starts hidden and is shown only through a matching saved
                        // entry.
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + t1.Name, true);
                        }

                        // Visibility and width come from the first saved entry whose prefixed name
                        // matches.
                        for (int j = 0; j < mySetupNetList1.Count; j++)
                        {
                            if ("ColSpeedInvoiceDeletedItemList" + t1.Name == mySetupNetList1[j].Name)
                            {
                                t1.Checked = mySetupNetList1[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = mySetupNetList1[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = mySetupNetList1[j].ColWidth;
                                break;
                            }
                        }

                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            this.dataGridView2.ContextMenuStrip = contextMenuStrip2;


            #endregion

            this.label_SearchValue.Text = "شماره فاكتور";

            //Set init search col
            if (!(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch")))
            {
                // The machine setting ShamelActiveInProductSearch chooses which search box gets
                // focus, and SendKeys then sends a Left arrow to that box.
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        private void SpeedInvoiceDeletedList_Load(object sender, EventArgs e)
        {
            // Hiding toolStrip1 also shrinks the form by its height, so no empty band is left.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;

            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListTop");

            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListWidth");
            // Saved bounds are applied only when both height and width are positive, so a user
            // with nothing saved keeps the designer size and position.
            if ((myHeight > 0) && (myWidth > 0))
            {
                this.Left = myLeft;
                this.Top = myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // The delete button depends on the DeleteSpeedInvoiceDeleted entry in the SplashForm
            // kit string.
            if (Forms.SplashForm._Kit.IndexOf("DeleteSpeedInvoiceDeleted") < 0)
            {
                button_DeleteSpeedInvoiceDeleted.Visible = false;
                button_DeleteSpeedInvoiceDeleted.Enabled = false;
            }

            button_DeleteSpeedInvoiceDeleted.Visible = false;
        }

        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The masked box must hold all ten characters before ShamsiDateIsTrue checks the date,
            // and the early return limits the user to one message. Setting Cancel keeps focus in
            // the box until the date is valid.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two checks as the Mosavi box, applied to the Kamtar date.
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two checks, applied to the Bishtar date.
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // Same two checks, applied to the first Mabayn date.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            // Same two checks, applied to the second Mabayn date.
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (!(m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text)))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) //avoid RowHeader
            {
                // Loads the entered row's items, then reapplies the headers and number formats. A
                // new DataSource can bring freshly generated columns that would otherwise show the
                // raw property names.
                Int64 mySpeedInvoiceDeletedId = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + mySpeedInvoiceDeletedId + ")");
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
                dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";
                dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even when a different column is clicked.
            // Starting from ASC, clicking TotalPrice and then CustomerName gives DESC and then
            // ASC.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The clicked column becomes both the sort column and the column the contains search
            // applies to.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            myWhereStr = " Where (1=1) ";
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            // With the contains option on, the box text filters the new column. UserName and
            // DelByUser match through the two user joins, dbo.Users and User_1. CustomerName
            // matches either FirstName or LastName, and any other column is matched by its own
            // name.
            if (radioButton_Contain.Checked)
            {
                if (ColumnSearch == "UserName")
                {
                    myWhereStr = myWhereStr + " AND (dbo.Users.UserName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (ColumnSearch == "DelByUser")
                {
                    myWhereStr = myWhereStr + " AND (User_1.UserName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (ColumnSearch == "CustomerName")
                {
                    myWhereStr = myWhereStr + " AND (( FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%')  OR ( LastName Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') )";
                }
                else
                {
                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
            }

            // After rebinding, the lower grid shows the first row's items, or the id 0 result when
            // the list is empty.
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                Int64 mySpeedInvoiceDeletedId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + mySpeedInvoiceDeletedId + ")");
            }
            else
            {
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are chosen by position, so which two columns are converted depends on the
            // field order FindDTO returns. Each of their values is read as a DateTime and shown as
            // Shamsi text.
            if ((e.ColumnIndex == 5) || (e.ColumnIndex == 7))
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under the column's prefixed name for the current user, the same
            // key the constructor reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        protected override void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush myBrush = new SolidBrush(dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Draws the 1-based row number, so RowIndex 0 shows 1, at the row's left edge plus
                // the grid width minus 55 pixels.
                e.Graphics.DrawString(
                    (e.RowIndex + 1).ToString(),
                    dataGridView1.DefaultCellStyle.Font,
                    myBrush,
                    e.RowBounds.Location.X + dataGridView1.Width - 55,
                    e.RowBounds.Location.Y
                    );
            }
        }

        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The value in column 5, chosen by position, is passed to FixedMyNumber as text and
            // its result is displayed.
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are saved only when the user has any entries under SpeedInvoiceListDown. The
            // width itself is stored under the ColSpeedInvoiceDeletedItemList prefix.
            IList<ListColumnDTO> mySetupNetList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown");
            if (mySetupNetList.Count > 0)
            {
                //Search For Name and Auto Update IfExist
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        protected override void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Same row numbering as the upper grid, measured from the lower grid's width.
            using (SolidBrush myBrush = new SolidBrush(dataGridView2.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString(
                    (e.RowIndex + 1).ToString(),
                    dataGridView2.DefaultCellStyle.Font,
                    myBrush,
                    e.RowBounds.Location.X + dataGridView2.Width - 55,
                    e.RowBounds.Location.Y
                    );
            }
        }
    }
}
