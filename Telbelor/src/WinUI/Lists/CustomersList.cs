/*
 * Shows customer records in dataGridView1 and lets the user search, filter, sort, pick or act on
 * them. Every query is built as text: myWhereStr holds the search condition, and the static
 * WhereSql fragments add status, owner, resident and intermediary filters. RefreshGrid or a search
 * handler then appends an Order by on ColumnSearch plus _SortMode and passes the whole string to
 * CustomerDA.FindDTO. The constructors bind the grid, rename headers, restore each user's column
 * layout from SetupNetDA and build the column menu; Load then applies window bounds, user rights
 * and the kit-dependent action menu. Most action handlers read CustomerId from the current row and
 * fetch the customer again, so a record deleted by another user is caught before a dialog opens.
 */
using System;
using System.Windows.Forms;
using Commander;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Net.NetworkInformation;
using System.Net;
using System.Data;
using System.Net.Sockets;
using System.Management;
using System.Drawing.Printing;


namespace Telbelor.WinUI.Lists
{
    public partial class CustomersList : BaseList1
    {
        #region definition
       /// <summary>
       /// Holds " ASC " or " DESC " with spaces on both sides so it can be appended straight after
       /// the Order by column. It is static and no constructor resets it, so the last direction
       /// chosen carries over to the next list that is opened.
       /// </summary>
       public static string _SortMode = " ASC ";
        /// <summary>
        /// Filter fragments appended after myWhereStr in every query. Each is either empty, a
        /// single space or a clause starting with " AND ". They are static, so all open lists share
        /// them, and each constructor resets them.
        /// </summary>
        public static string WhereSqlIsActive = "";
        public static string WhereSqlMalek = "";
        public static string WhereSqlSaken = "";
        /// <summary>
        /// Holds " AND ( VasetehCode=&lt;id&gt;)" while the intermediary checkbox is checked and a
        /// value is selected, and is empty otherwise.
        /// </summary>
        public static string WhereSqlVaseteh = "";
        /// <summary>
        /// Mirrors textBox_Contain on every keystroke and is copied back into the box on Load, so
        /// the contains-search text survives closing and reopening the list.
        /// </summary>
        public static string _ContainText = "";
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Receives the customer picked with uiButton1 when VasetehId is 0.
        /// ToolStripMenuItem_Sayer2_Click also reuses it for the record whose first-period balance
        /// is being edited.
        /// </summary>
        public CustomerData myCustomerData;
        private Telbelor.DA.CustomerPrintDA m_CustomerPrintDA;
        private Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        private Telbelor.DA.SanadDA m_SanadDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Scratch reference, used only while the constructors build one menu item per grid column.
        /// </summary>
        private ToolStripMenuItem t1;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Static alias of the grid, used by the search, navigation and column-menu handlers.
        /// Activated points it back at this instance, and FormClosed clears it only if it still
        /// points here.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Selects what uiButton1 does. Zero means the chosen customer is loaded into
        /// myCustomerData; any other value is overwritten with the chosen CustomerId.
        /// </summary>
        public int VasetehId;
        /// <summary>
        /// Only the parameterless constructor sets this. The other constructors leave it false, so
        /// a double-click there picks the row through uiButton1 instead of opening the edit form.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Names the grid column used for searching, for ordering and for the cell selected when
        /// rows move. It is static and changes on header clicks and on Ctrl+Left/Right.
        /// </summary>
        public static string ColumnSearch;
        /// <summary>
        /// Always starts with " Where (1=1) " so every later condition can be appended as an " AND
        /// " clause, whether or not a search term exists.
        /// </summary>
        public static string myWhereStr;
        private Telbelor.DA.SMSCenterDA m_SMSCenterDA;
        /// <summary>
        /// Tells SetNumber and button_Del which box the on-screen keypad edits: 1 is
        /// textBox_StartWith and 2 is textBox_Contain. The Enter events of those boxes update it.
        /// </summary>
        private int NumericEditBox_Flag = 1;
        /// <summary>
        /// Set only by the three-argument constructor. While true, every handler that rebuilds
        /// myWhereStr appends " AND (Vaseteh=1) " again, so searching never widens the list beyond
        /// intermediaries.
        /// </summary>
        private bool IsVaseteh;
        /// <summary>
        /// Read from SanadDA in Load. It switches every permission check between the first-period
        /// rights and the regular rights.
        /// </summary>
        private bool _IsFirstDoreh;
        #endregion
        #region constructor & destructor
        /// <summary>
        /// Default list. The grid is bound by RefreshGrid before any header or visibility change,
        /// because those lines look columns up by name and the columns exist only after binding.
        /// Unlike the other constructors, this one hides panel1, disables uiButton1 and opens the
        /// edit form on double-click.
        /// </summary>
        public CustomersList()
        {
            InitializeComponent();

            DoubleClickIsForEdit = true;
            
            // m_SanadDA and m_CommonDA are not created here but in Load, so handlers that use them
            // depend on Load having run first.
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_CustomerPrintDA = new Telbelor.DA.CustomerPrintDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            m_SMSCenterDA = new Telbelor.DA.SMSCenterDA();
            // The debit and credit code labels stay blank until dataGridView1_RowEnter fills them
            // for the first row entered.
            label_BedCode.Text = "";
            label_BesCode.Text = "";

            panel1.Visible = false;
            uiButton1.Enabled = false;
            this.Text = "طرف حسابها";

      
           
            // Reset the shared search state: no search condition, FullName as the search and sort
            // column, active customers only, and no owner, resident or intermediary filter.
            myWhereStr = " Where (1=1) ";
            ColumnSearch = "FullName";

            WhereSqlIsActive = " AND (IsActive = 1 )";
            WhereSqlMalek = " ";
            WhereSqlSaken = " ";

            WhereSqlVaseteh = "";

            RefreshGrid();

            // CustomerId stays in the grid but hidden, because every action handler reads the
            // selected customer's id from this cell.
            dataGridView1.Columns["CustomerId"].Visible = false;

            // The header of the code column depends on whether the kit string contains "borj".
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "كد";
            }
            else
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "واحد";
            }
           
            // Name column titles come from software settings. An empty setting is replaced by the
            // built-in title and written back, so later openings read the stored value.
            string DefaultNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            string DefaultLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");

            if (DefaultNameTitle == "")
            {
                DefaultNameTitle = "نام";
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", DefaultNameTitle);
            }
            if (DefaultLastNameTitle == "")
            {
                DefaultLastNameTitle = "نام خانوادگی";
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", DefaultLastNameTitle);
            }
            dataGridView1.Columns["FirstName"].HeaderText = DefaultNameTitle;
            dataGridView1.Columns["LastName"].HeaderText = DefaultLastNameTitle;
            // The FullName header joins the two titles with " و " between them.
            dataGridView1.Columns["FullName"].HeaderText = DefaultNameTitle + " و " + DefaultLastNameTitle;

            
          
            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبايل";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            dataGridView1.Columns["RegionName"].HeaderText = "منطقه";
            dataGridView1.Columns["Job"].HeaderText = "شغل";
          

            // The grid is published through the static dv before the column menu is built from it,
            // because the first loop below reads dv.
            dv = dataGridView1;


            // The sort label reflects the static _SortMode, which may still hold the direction
            // chosen in an earlier list.
            if (_SortMode == " ASC ")
            {


                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            ////////////////////////////////////
            IList<Telbelor.Model.DTO.ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CustomerList");
            // No stored layout for this user. The default hidden columns are applied, and
            // CustomerCode and FullName are saved as visible with width 100, so the next opening
            // finds stored entries and takes the other branch.
            if (list.Count == 0)
            {
                dataGridView1.Columns["OfficeTel"].Visible = false;
                dataGridView1.Columns["OfficeMobile"].Visible = false;
                dataGridView1.Columns["Address"].Visible = false;
                dataGridView1.Columns["Job"].Visible = false;

         
                // The loop starts at index 1, as do the column-cycling keys, so the first grid
                // column never gets a menu item.
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // CustomerCode and FullName must always be shown, so their items are checked
                    // and disabled and cannot be switched off from the menu.
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    this.contextMenuStrip1.Items.Add(t1);
                }

            }
            else
            {
                // Stored layout. Every column from index 1 on is hidden first and then shown only
                // if a stored entry named "CustomerList" plus the column name says so; a column
                // with no entry stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;


                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false; ;


                    // The two fixed columns are made visible both before and after the stored
                    // values are applied, so a stored HasShow of false cannot hide them.
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    // Linear search for the column's stored entry. The first match sets the check
                    // state, visibility and width, and then the loop stops.
                    for (int j = 0; j < list.Count; j++)
                    {
                        if ("CustomerList" + t1.Name == list[j].Name)
                        {
                            t1.Checked = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                            if ((t1.Name == "CustomerCode" || t1.Name == "FullName") == false)
                            {
                                break;
                            }
                            else
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                                break;
                            }

                        }
                    }
                    this.contextMenuStrip1.Items.Add(t1);


                }


            }
            // The menu is attached through dv, which at this point refers to this instance's grid.
            dv.ContextMenuStrip = contextMenuStrip1;
            ///////////////////////////////////
            this.tabControl1.TabPages[0].Text = "ليست طرف حسابها";
            // The search label shows the header of ColumnSearch, which was just reset to FullName
            // and renamed from the settings above.
            this.label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A per-computer setting, keyed by the trimmed, lower-case host name, decides which
            // search box gets focus; a Left keystroke is then queued to that box.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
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
        /// Browsing variant: centred, normal window, Print button hidden, every column read-only.
        /// It neither hides panel1 nor sets DoubleClickIsForEdit, so Enter and double-click go
        /// through uiButton1 as a pick.
        /// </summary>
        public CustomersList(int p)
        {
            InitializeComponent();
            p = 1;




            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_CustomerPrintDA = new Telbelor.DA.CustomerPrintDA();
            myCustomerData = new CustomerData();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            m_SMSCenterDA = new Telbelor.DA.SMSCenterDA();
            label_BedCode.Text = "";
            label_BesCode.Text = "";

            this.Text = "طرف حسابها";

            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Normal;
            tabControl1.TabPages[0].Text = "ليست طرف حسابها";
            Print_toolStripButton.Visible = false;

            



            this.Text = "طرف حسابها";
            ColumnSearch = "FullName";
            myWhereStr = " Where (1=1) ";


            WhereSqlIsActive = " AND (IsActive = 1 )";
            WhereSqlMalek = " ";
            WhereSqlSaken = " ";

            WhereSqlVaseteh = "";
            RefreshGrid();

            dataGridView1.Columns["CustomerId"].Visible = false;

            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "كد";
            }
            else
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "واحد";
            }
            string DefaultNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            string DefaultLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");

            if (DefaultNameTitle == "")
            {
                DefaultNameTitle = "نام";
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", DefaultNameTitle);
            }
            if (DefaultLastNameTitle == "")
            {
                DefaultLastNameTitle = "نام خانوادگی";
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", DefaultLastNameTitle);
            }
            dataGridView1.Columns["FirstName"].HeaderText = DefaultNameTitle;
            dataGridView1.Columns["LastName"].HeaderText = DefaultLastNameTitle;
            dataGridView1.Columns["FullName"].HeaderText = DefaultNameTitle + " و " + DefaultLastNameTitle;

            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبايل";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            dataGridView1.Columns["RegionName"].HeaderText = "منطقه";
            dataGridView1.Columns["Job"].HeaderText = "شغل";

            dv = dataGridView1;


            if (_SortMode == " ASC ")
            {

                label_NoeSortValue.Text = "صعودی";
            }
            else
            {

                label_NoeSortValue.Text = "نزولی";
            }
            ////////////////////////////////////
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {

                // Read-only columns keep the grid out of edit mode, so clicks and keys only move
                // the selection.
                dataGridView1.Columns[i].ReadOnly = true;
            }

            // The column layout is restored exactly as in the parameterless constructor, using the
            // same per-user "CustomerList" keys, so all variants share one saved layout.
            IList<Telbelor.Model.DTO.ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CustomerList");



            if (list.Count == 0)
            {
                dataGridView1.Columns["OfficeTel"].Visible = false;
                dataGridView1.Columns["OfficeMobile"].Visible = false;
                dataGridView1.Columns["Address"].Visible = false;
                dataGridView1.Columns["Job"].Visible = false;
               
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    this.contextMenuStrip1.Items.Add(t1);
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
                    dataGridView1.Columns[t1.Name].Visible = false; ;


                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    for (int j = 0; j < list.Count; j++)
                    {
                        if ("CustomerList" + t1.Name == list[j].Name)
                        {
                            t1.Checked = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                            if ((t1.Name == "CustomerCode" || t1.Name == "FullName") == false)
                            {
                                break;
                            }
                            else
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                                break;
                            }
                        }
                    }
                    this.contextMenuStrip1.Items.Add(t1);


                }


            }
            dv.ContextMenuStrip = contextMenuStrip1;
            ///////////////////////////////////
            this.label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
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
        /// Picker variant opened from a typed key. The caller chooses the search column, the typed
        /// character is put into the active search box, and _IsVaseteh limits the list to
        /// intermediaries and retitles the form and tab. Like the int variant, it leaves panel1
        /// visible and double-click picks.
        /// </summary>
        public CustomersList(char InputChar, string _ColumnSearch, bool _IsVaseteh)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_CustomerPrintDA = new Telbelor.DA.CustomerPrintDA();
            myCustomerData = new CustomerData();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            m_SMSCenterDA = new Telbelor.DA.SMSCenterDA();
            label_BedCode.Text = "";
            label_BesCode.Text = "";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Normal;




            this.Text = "طرف حسابها";
            tabControl1.TabPages[0].Text = "ليست طرف حسابها";
            // The caller's column name must exist in the grid. It is used as the Order by column
            // in RefreshGrid and to read the header text for label_SearchValue.
            ColumnSearch = _ColumnSearch;

            myWhereStr = " Where (1=1) ";
            IsVaseteh = _IsVaseteh;


            // The Vaseteh condition is added here once and is added again by every handler that
            // rebuilds myWhereStr from " Where (1=1) ".
            if (IsVaseteh)
            {
                this.Text = "واسطه ها";
                tabControl1.TabPages[0].Text = "ليست واسطه ها";
                myWhereStr += " AND (Vaseteh=1) ";
            }






            WhereSqlIsActive = " AND (IsActive = 1 )";
            WhereSqlMalek = " ";
            WhereSqlSaken = " ";

            WhereSqlVaseteh = "";
            // RefreshGrid runs only after IsVaseteh and myWhereStr are set, so the first load is
            // already limited to intermediaries when requested.
            RefreshGrid();

            dataGridView1.Columns["CustomerId"].Visible = false;

            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "كد";
            }
            else
            {
                dataGridView1.Columns["CustomerCode"].HeaderText = "واحد";
            }
            string DefaultNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultNameTitle");
            string DefaultLastNameTitle = m_SoftwareSettingDA.GetStringByName("DefaultLastNameTitle");

            if (DefaultNameTitle == "")
            {
                DefaultNameTitle = "نام";
                m_SoftwareSettingDA.UpdateString("DefaultNameTitle", DefaultNameTitle);
            }
            if (DefaultLastNameTitle == "")
            {
                DefaultLastNameTitle = "نام خانوادگی";
                m_SoftwareSettingDA.UpdateString("DefaultLastNameTitle", DefaultLastNameTitle);
            }
            dataGridView1.Columns["FirstName"].HeaderText = DefaultNameTitle;
            dataGridView1.Columns["LastName"].HeaderText = DefaultLastNameTitle;
            dataGridView1.Columns["FullName"].HeaderText = DefaultNameTitle + " و " + DefaultLastNameTitle;

            dataGridView1.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView1.Columns["OfficeMobile"].HeaderText = "موبايل";
            dataGridView1.Columns["Address"].HeaderText = "آدرس";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Email"].HeaderText = "ایمیل";
            dataGridView1.Columns["RegionName"].HeaderText = "منطقه";
            dataGridView1.Columns["Job"].HeaderText = "شغل";


            dv = dataGridView1;


            // The sort label again follows the static direction; the typed character below then
            // starts matching against that ordering.
            if (_SortMode == " ASC ")
            {


                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            ////////////////////////////////////
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {

                dataGridView1.Columns[i].ReadOnly = true;
            }

            IList<Telbelor.Model.DTO.ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "CustomerList");



            if (list.Count == 0)
            {
                dataGridView1.Columns["OfficeTel"].Visible = false;
                dataGridView1.Columns["OfficeMobile"].Visible = false;
                dataGridView1.Columns["Address"].Visible = false;
                dataGridView1.Columns["Job"].Visible = false;

            
                for (int i = 1; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    this.contextMenuStrip1.Items.Add(t1);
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
                    dataGridView1.Columns[t1.Name].Visible = false; ;


                    if (t1.Name == "CustomerCode" || t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    for (int j = 0; j < list.Count; j++)
                    {
                        if ("CustomerList" + t1.Name == list[j].Name)
                        {
                            t1.Checked = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                            if ((t1.Name == "CustomerCode" || t1.Name == "FullName") == false)
                            {
                                break;
                            }
                            else
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                                break;
                            }
                        }

                    }
                    this.contextMenuStrip1.Items.Add(t1);


                }


            }
            dv.ContextMenuStrip = contextMenuStrip1;
            ///////////////////////////////////
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                // The opening character goes through SafeFarsiStr, the same transform applied to
                // all search text, before it is appended. In the start-with box, this raises
                // TextChanged, which runs a prefix match at once.
                textBox_StartWith.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                textBox_Contain.AppendText(SafeFarsiStr(InputChar.ToString()));
                SendKeys.Send("{LEFT}");
            }
        }
        #endregion
        /// <summary>
        /// A header click toggles the sort direction, makes the clicked column the search column
        /// and reruns the current search mode on it. Example: with Contain checked and "ali reza"
        /// typed, clicking the OfficeTel header produces " Where (1=1) AND (OfficeTel Like
        /// '%ali%reza%')" and a requery ordered by OfficeTel.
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
            // The label and ColumnSearch both come from the same clicked column index, so the
            // displayed header always matches the column being searched.
            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;



            // The digit keypad appears only while the search column is CustomerCode.
            if (ColumnSearch != "CustomerCode")
            {
                panel7.Visible = false;
            }
            else
            {
                panel7.Visible = true;
            }



            // Contains mode. Each space-separated word becomes one piece of a single Like pattern
            // separated by %, so the words must appear in the order typed. Empty text leaves
            // myWhereStr as it was.
            if (this.radioButton_Contain.Checked == true)
            {
                string SearchValue = textBox_Contain.Text.Trim();
                if (SearchValue.Length > 0)
                {
                    string[] mystr = SearchValue.Split(' ');
                    if (mystr.Length > 1)
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%";
                        foreach (string NewStr in mystr)
                        {
                            // Consecutive spaces produce empty pieces, which are skipped so they
                            // do not add an extra %.
                            if (Convert.ToString(NewStr).Trim() != "")
                            {
                                myWhereStr += SqlQuote(SafeFarsiStr(Convert.ToString(NewStr))) + "%";
                            }
                        }
                        myWhereStr += "')";
                    }
                    else
                    {
                        myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlQuote(SafeFarsiStr(SearchValue)) + "%') ";
                    }

                }
            }
            else if (this.radioButton_EqualTo.Checked == true)
            {
                // Equals mode compares the column with the whole EqualTo text, run through
                // SafeFarsiStr and with quotes doubled by SqlQuote.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlQuote(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";



            }
            else
            {
                // Start-with mode puts no condition in SQL; matching is done on the loaded rows by
                // textBox1_TextChanged.
                myWhereStr = " Where (1=1) ";
            }


            if (IsVaseteh)
            {
                myWhereStr += " AND (Vaseteh=1) ";
            }
            // RefreshGrid adds the status, owner, resident and intermediary fragments and the
            // Order by clause; the label below then shows the toggled direction.
            RefreshGrid();
            if (_SortMode == " ASC ")
            {


                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Select();
        }


        /// <summary>
        /// Finishes the setup that depends on the signed-in user, the kit and the database. It
        /// restores window bounds, applies user rights, builds the Sayer action menu item by item,
        /// and hides controls that this configuration does not use.
        /// </summary>
        private void CustomersList_Load(object sender, EventArgs e)
        {

            uiGroupBox_CodeHesabdari.Visible = false;
            // Each activation points the static dv back at this form's grid, so when several lists
            // are open, the handlers work on the grid of the active one.
            this.Activated += delegate { dv = dataGridView1; };

            // Restores the contains-search text kept in the static _ContainText by the previous
            // list.
            textBox_Contain.Text = _ContainText;

            if (ColumnSearch != "CustomerCode")
            {
                panel7.Visible = false;
            }

            dataGridView2.Visible = false;
             
            dataGridView1.Columns["CustomerId"].Visible = false;

            // Saved bounds are per user. They are applied only when both the stored height and
            // width are positive, so an absent or zero record keeps the designer size.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerListFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerListFormTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerListFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CustomerListFormWidth");

            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }


            // The status filter box stays visible only for users with the CustomerStatus right or
            // supervisors.
            if (HomePage.CurrentUser_Data.CustomerStatus == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                uiGroupBox_CustomerStatus.Visible = false;
            }



            m_SanadDA = new Telbelor.DA.SanadDA();

            // First-period mode decides which set of rights gates this form and each toolbar
            // button; a supervisor passes every check in both sets.
            _IsFirstDoreh = m_SanadDA.IsFirstDoreh();

            if (_IsFirstDoreh)
            {
                if (HomePage.CurrentUser_Data.CustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    // Close is requested when the user lacks the right to view customers in the
                    // first period.
                    this.Close();

                }
                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.MoienCustomerFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;

            }
            else
            {
                if (HomePage.CurrentUser_Data.Customer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    // Close is requested when the user lacks the regular customer-viewing right.
                    this.Close();

                }
                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewCustomer || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditCustomer || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteCustomer || HomePage.CurrentUser_Data.SuperVisor;
                Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintCustomer || HomePage.CurrentUser_Data.SuperVisor;
                Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerCustomer || HomePage.CurrentUser_Data.SuperVisor;
                ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.MoienCustomer || HomePage.CurrentUser_Data.SuperVisor;

                // The first-period debit edit item gets its enabled state only in the
                // regular-period branch.
                ToolStripMenuItem_Sayer2.Enabled = HomePage.CurrentUser_Data.EditFirstDorehCustomer || HomePage.CurrentUser_Data.SuperVisor;

            }








            m_CommonDA = new Telbelor.DA.CommonDA();

            if (m_SanadDA == null)
            {
                m_SanadDA = new Telbelor.DA.SanadDA();
            }



            // Captions for the five fixed action items inherited from the base list, whose
            // handlers are the ToolStripMenuItem_Sayer overrides below.
            ToolStripMenuItem_Sayer1.Text = "نمایش دفتر معین";
            ToolStripMenuItem_Sayer2.Text = "اصلاح مبلغ بدهکاری اول دوره";
            ToolStripMenuItem_Sayer3.Text = "ارسال اس ام اس تکی";
            ToolStripMenuItem_Sayer4.Text = "ارسال اس ام اس گروهی";
            ToolStripMenuItem_Sayer5.Text = "ارسال اس ام اس تصادفی";


            // The SMS-from-text-file item is added unless the kit contains "Amoozeshgahi", and it
            // is visible and enabled only for supervisors.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") < 0)
            {
                ToolStripMenuItem m0 = new ToolStripMenuItem();
                m0.Click += new System.EventHandler(this.SmsListiFromTextFile_Click);
                m0.Text = "ارسال اس ام اس لیستی از فایل متنی";
                m0.ShortcutKeys = ((Keys)(Keys.F11 | Keys.Control));
                m0.Enabled = HomePage.CurrentUser_Data.SuperVisor;
                m0.Visible = HomePage.CurrentUser_Data.SuperVisor;
                Sayer_toolStripButton.DropDownItems.Add(m0);
            }


          

            // Envelope address printing is always added, on Ctrl+F8.
            ToolStripMenuItem m = new ToolStripMenuItem();
            m.Click += new System.EventHandler(this.AddressPrint_Click);
            m.Text = "چاپ آدرس روی پاکت";
            m.ShortcutKeys = ((Keys)(Keys.F8 | Keys.Control));
            Sayer_toolStripButton.DropDownItems.Add(m);


            ToolStripMenuItem m0_ = new ToolStripMenuItem();
            // The code-change item is attached only when the UseBedBesForCustomer setting is on
            // and the database name has no underscore. m0_ is created either way, so the TAG_CODE
            // switch below can hide it without a null check.
            if (m_SoftwareSettingDA.GetBoolByName("UseBedBesForCustomer") && SplashForm.myDataBase.IndexOf("_") < 0)
            {
                m0_.Click += new System.EventHandler(this.ChangeCodeHesabdari_Click);
                m0_.Text = "تغییر کد حسابداری طرف حساب ";
                m0_.ShortcutKeys = ((Keys)(Keys.F9 | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m0_);
            }


            // Charge allocation to residents needs the "borj" kit, a regular period and a database
            // name without an underscore.
            if (SplashForm._Kit.IndexOf("borj") >= 0 && !_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") < 0)
            {
                ToolStripSeparator m0_________________________________________ = new ToolStripSeparator();
                ToolStripMenuItem m1 = new ToolStripMenuItem();
                m1.Click += new System.EventHandler(this.m1_Click);
                m1.Text = "تخصیص شارژ به ساکنین";
                m1.ShortcutKeys = ((Keys)(Keys.F6 | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m0_________________________________________);
                Sayer_toolStripButton.DropDownItems.Add(m1);
            }

            

            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 && SplashForm.myDataBase.IndexOf("_") < 0)
            {
               
                ToolStripSeparator m2_s = new ToolStripSeparator();
                Sayer_toolStripButton.DropDownItems.Add(m2_s);
              
    
                // Route, product range and weekly customer items for a visitor. Each of their
                // handlers first checks that the selected customer is marked as Vaseteh.
                ToolStripMenuItem m2 = new ToolStripMenuItem();
                m2.Click += new System.EventHandler(this.mMasir_Click);
                m2.Text = "تعیین مسیر برای بازاریاب";
                m2.ShortcutKeys = ((Keys)(Keys.B | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2);

                m2 = new ToolStripMenuItem();
                m2.Click += new System.EventHandler(this.mProductPermission_Click);
                m2.Text = "تعیین محدوده کالا برای بازاریاب";
                m2.ShortcutKeys = ((Keys)(Keys.S | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2);

                m2 = new ToolStripMenuItem();
                m2.Click += new System.EventHandler(this.CustomerInWeek_Click);
                m2.Text = "تعیین مشتریهای هفتگی تبلت ویزیتور";
                m2.ShortcutKeys = ((Keys)(Keys.Z | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2);


                ToolStripSeparator m2_0 = new ToolStripSeparator();
                Sayer_toolStripButton.DropDownItems.Add(m2_0);
            }


            // SubServer kits get the item for defining the equivalent accounting code at the
            // central site.
            if (SplashForm._Kit.IndexOf("SubServer") >= 0)
            {
                ToolStripSeparator m_aaa = new ToolStripSeparator();
                ToolStripMenuItem m_aaaaa = new ToolStripMenuItem();
                m_aaaaa.Click += new System.EventHandler(this.DefineCodeHesabdariInMarkaz_Click);
                m_aaaaa.Text = "تعریف کد حسابداری معادل در مرکز";
                m_aaaaa.ShortcutKeys = ((Keys)(Keys.Z | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m_aaa);
                Sayer_toolStripButton.DropDownItems.Add(m_aaaaa);
            }

            // The personnel details item needs the "Salary" kit and a database name without an
            // underscore.
            if (SplashForm._Kit.IndexOf("Salary") >= 0 && SplashForm.myDataBase.IndexOf("_") < 0)
            {
                ToolStripSeparator m2_0_________________ = new ToolStripSeparator();
                ToolStripMenuItem m2_1 = new ToolStripMenuItem();
                m2_1.Click += new System.EventHandler(this.Personeli_Click);
                m2_1.Text = "تکمیل اطلاعات پرسنلی";
                m2_1.ShortcutKeys = ((Keys)(Keys.P | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2_0_________________);
                Sayer_toolStripButton.DropDownItems.Add(m2_1);
            }




            // The debtors report item is always added; the TAG_CODE switch below hides and
            // disables it for some codes.
            ToolStripMenuItem m3 = new ToolStripMenuItem();
            m3.Click += new System.EventHandler(this.Bedehkaran_Click);
            m3.Text = "گزارش کلی حساب اشخاص";
            m3.ShortcutKeys = ((Keys)(Keys.F | Keys.Control));
            Sayer_toolStripButton.DropDownItems.Add(m3);

            // The saved mobile numbers list is offered only when the RequestMobile setting is on.
            if (m_SoftwareSettingDA.GetBoolByName("RequestMobile"))
            {
                ToolStripSeparator m2_0_1 = new ToolStripSeparator();
                ToolStripMenuItem m4 = new ToolStripMenuItem();
                m4.Click += new System.EventHandler(this.RequestMobile_Click);
                m4.Text = "شماره موبایل های ذخیره شده";
                m4.ShortcutKeys = ((Keys)(Keys.K | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2_0_1);
                Sayer_toolStripButton.DropDownItems.Add(m4);
            }

            // TAG_CODE 10, 11, 20 and 21 hide the debtors report, the accounting code box and the
            // code-change item. Codes 13, 23, 19 and 29 add the idle and non-idle customer
            // reports. Any other code changes nothing here.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":

                    m3.Visible = false;
                    m3.Enabled = false;
                    uiGroupBox_SarfaslCode.Visible = false;
                    m0_.Visible = false;
                    m0_.Enabled = false;
                    break;

                case "13":
                case "23":
                case "19":
                case "29":
                    ToolStripMenuItem m31 = new ToolStripMenuItem();
                    m31.Click += new System.EventHandler(this.RakedCustomer_Click);
                    m31.Text = "گزارش مشتریان راکد";
                    m31.ShortcutKeys = ((Keys)(Keys.R | Keys.Control));
                    Sayer_toolStripButton.DropDownItems.Add(m31);

                     ToolStripMenuItem m32 = new ToolStripMenuItem();
                    m32.Click += new System.EventHandler(this.NoRakedCustomer_Click);
                    m32.Text = "گزارش مشتریان غیر راکد";
                    m32.ShortcutKeys = ((Keys)(Keys.Z | Keys.Control));
                    Sayer_toolStripButton.DropDownItems.Add(m32);
                    break;
            }

            // The owner and resident filter box is kept only when the kit string contains "borj".
            if (SplashForm._Kit.IndexOf("borj") <= 0)
            {
                uiGroupBox_CustomerType.Visible = false;
            }
            // The intermediary combo stays disabled until checkBox_Vaseteh is checked.
            comboBox_Vaseteh.Enabled = false;
            // The intermediary sales reports, the bulk intermediary and route reassignment items,
            // and the intermediary receipt report are added for the PakhsheSard, PakhsheGarm or
            // ResidVaseteh kits. In any other kit, the intermediary filter controls are hidden
            // instead.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
            {
                ToolStripSeparator m2_0 = new ToolStripSeparator();
                Sayer_toolStripButton.DropDownItems.Add(m2_0);

                ToolStripMenuItem mVasetehForosh = new ToolStripMenuItem();
                mVasetehForosh.Click += new System.EventHandler(this.VasetehForosh_Click);
                mVasetehForosh.Text = "گزارش فروش تعدادی و ریالی واسطه";
                mVasetehForosh.ShortcutKeys = ((Keys)(Keys.B | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(mVasetehForosh);

                ToolStripMenuItem mVasetehKhalesForosh = new ToolStripMenuItem();
                mVasetehKhalesForosh.Click += new System.EventHandler(this.VasetehKhalesForosh_Click);
                mVasetehKhalesForosh.Text = "گزارش خالص فروش واسطه";
                mVasetehKhalesForosh.ShortcutKeys = ((Keys)(Keys.K | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(mVasetehKhalesForosh);

                ToolStripMenuItem mSetVasetehForCustomer = new ToolStripMenuItem();
                mSetVasetehForCustomer.Click += new System.EventHandler(this.SetVasetehForCustomer_Click);
                mSetVasetehForCustomer.Text = "تغییر گروهی واسطه طرف حساب";
                mSetVasetehForCustomer.ShortcutKeys = ((Keys)(Keys.G | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(mSetVasetehForCustomer);

                ToolStripMenuItem mSetMasirForCustomer = new ToolStripMenuItem();
                mSetMasirForCustomer.Click += new System.EventHandler(this.SetMasirForCustomer_Click);
                mSetMasirForCustomer.Text = "تغییر گروهی مسیر طرف حساب";
                mSetMasirForCustomer.ShortcutKeys = ((Keys)(Keys.S | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(mSetMasirForCustomer);

                
                ToolStripMenuItem m5 = new ToolStripMenuItem();
                m5.Click += new System.EventHandler(this.DaryaftiFromVasetehResid_Click);
                m5.Text = "گزارش رسید دریافتی از واسطه";
                m5.ShortcutKeys = ((Keys)(Keys.V | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m5);



            }
            else
            {
                checkBox_Vaseteh.Visible=false;
                comboBox_Vaseteh.Visible=false;

            }
            // The receive-from and pay-to items are added for everyone. The period, database name,
            // TAG_CODE and user rights below then hide or enable them.
            ToolStripSeparator m0_0__ = new ToolStripSeparator();
            Sayer_toolStripButton.DropDownItems.Add(m0_0__);

            ToolStripMenuItem DaryaftAzCustomer = new ToolStripMenuItem();
            DaryaftAzCustomer.Click += new System.EventHandler(this.DaryaftAzCustomer_Click);
            DaryaftAzCustomer.Text = "دریافت از طرف حساب";
            DaryaftAzCustomer.ShortcutKeys = ((Keys)(Keys.D | Keys.Control));
            Sayer_toolStripButton.DropDownItems.Add(DaryaftAzCustomer);

            ToolStripMenuItem PardakhtBeCustomer = new ToolStripMenuItem();
            PardakhtBeCustomer.Click += new System.EventHandler(this.PardakhtBeCustomer_Click);
            PardakhtBeCustomer.Text = "پرداخت به طرف حساب";
            PardakhtBeCustomer.ShortcutKeys = ((Keys)(Keys.P | Keys.Control));
            Sayer_toolStripButton.DropDownItems.Add(PardakhtBeCustomer);

            // In a first period, both payment items are hidden and the whole Sayer button and its
            // separator are disposed, so no action menu is shown.
            if (_IsFirstDoreh)
            {
                DaryaftAzCustomer.Visible = false;
                DaryaftAzCustomer.Enabled = false;
                PardakhtBeCustomer.Visible = false;
                PardakhtBeCustomer.Enabled = false;
                Sayer_toolStripButton.Dispose();
                toolStripSeparator5.Dispose();
            }
            // A database name with an underscore after its first character hides creating,
            // editing, deleting, payments and first-period debit editing.
            // New_toolStripButton_Click and Delete_toolStripButton_Click also return early on the
            // same test.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                DaryaftAzCustomer.Visible = false;
                DaryaftAzCustomer.Enabled = false;
                PardakhtBeCustomer.Visible = false;
                PardakhtBeCustomer.Enabled = false;
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
            }

            // RFID kits in a regular period get the credit and charge allocation items, on Ctrl+E
            // and Ctrl+S.
            if (SplashForm._Kit.IndexOf("RFID") >= 0 && !_IsFirstDoreh && SplashForm.myDataBase.IndexOf("_") < 0)
            {
                ToolStripSeparator m2_0_1 = new ToolStripSeparator();
                ToolStripMenuItem m1 = new ToolStripMenuItem();
                m1.Click += new System.EventHandler(this.mEtebar_Click);
                m1.Text = "تخصیص اعتبار به طرف حساب";
                m1.ShortcutKeys = ((Keys)(Keys.E | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m2_0_1);
                Sayer_toolStripButton.DropDownItems.Add(m1);

                ToolStripMenuItem m1_2 = new ToolStripMenuItem();
                m1_2.Click += new System.EventHandler(this.mSharj_Click);
                m1_2.Text = "تخصیص شارژ به طرف حساب";
                m1_2.ShortcutKeys = ((Keys)(Keys.S | Keys.Control));
                Sayer_toolStripButton.DropDownItems.Add(m1_2);
            }

            // One-time step per user: full names are rebuilt through UPdateFirstPlusFamily,
            // FullNameUpdated is stored so the step never repeats for that user, and the form is
            // closed.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "FullNameUpdated"))
            {
                m_CustomerDA.UPdateFirstPlusFamily();
                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
                this.Close();
            }


            // TAG_CODE 10, 11, 20 and 21 also hide the status filter. Codes 10, 11, 12, 22, 20 and
            // 21 hide both payment items and their separator.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                    uiGroupBox_CustomerStatus.Visible = false;
                 

                    m0_0__.Visible = false;
                    DaryaftAzCustomer.Visible = false;
                    DaryaftAzCustomer.Enabled = false;
                    PardakhtBeCustomer.Visible = false;
                    PardakhtBeCustomer.Enabled = false;
                    break;

                case "12":
                case "22":


                    m0_0__.Visible = false;
                    DaryaftAzCustomer.Visible = false;
                    DaryaftAzCustomer.Enabled = false;
                    PardakhtBeCustomer.Visible = false;
                    PardakhtBeCustomer.Enabled = false;
                    break;


                case "20":
                case "21":
                    uiGroupBox_CustomerStatus.Visible = false;
                    
                    m0_0__.Visible = false;
                    DaryaftAzCustomer.Visible = false;
                    DaryaftAzCustomer.Enabled = false;
                    PardakhtBeCustomer.Visible = false;
                    PardakhtBeCustomer.Enabled = false;
                    break;
            }
            // These two assignments run last, so the payment rights decide Enabled for both items
            // in every case above. The Visible settings made above are kept.
            DaryaftAzCustomer.Enabled = HomePage.CurrentUser_Data.GetFromCustomer || HomePage.CurrentUser_Data.SuperVisor;
            PardakhtBeCustomer.Enabled = HomePage.CurrentUser_Data.PayToCustomer || HomePage.CurrentUser_Data.SuperVisor;
        }


        /// <summary>
        /// After the text-file dialog and a confirmation, queues one SMS per listed number. Rows
        /// are only inserted into SMSCenter with SendSMS set to false; this handler sends nothing
        /// itself. It uses m_CommonDA, which exists only after Load.
        /// </summary>
        private void SmsListiFromTextFile_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SmsListiFromTextFileForm frm = new Telbelor.WinUI.Forms.SmsListiFromTextFileForm();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (MsgBox.ShowMessage(0, "آیا از ارسال پیامک مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    // Queueing requires the SendSMS setting, NahveErsalSMS equal to 1, and a
                    // non-empty sender number. Otherwise a message explains the setting and
                    // nothing is inserted.
                    if (m_SoftwareSettingDA.GetBoolByName("SendSMS") && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
                    {
                        string ShomarehErsal = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                        if (ShomarehErsal == "")
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                            return;
                        }

                        for (int i = 0; i < frm.myList.Count; i++)
                        {
                            SMSCenterDATA d = new SMSCenterDATA();
                            d.UserId = HomePage.CurrentUser_Data.UserId;
                            d.Number = frm.myList[i].Mobile;
                            d.Message = frm.SmsBody;
                            d.SendSMS = false;
                            // InsertDate is obtained by converting the current time to a Shamsi
                            // date string and back through CommonDA; InsertTime comes from
                            // CurrentTimeLong.
                            string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                            d.InsertDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                            d.InsertTime = m_CommonDA.CurrentTimeLong();
                            // CustomerId is 0 because each number comes from the file list, not
                            // from a grid row.
                            d.CustomerId = 0;
                            // Rows with a blank message body are not inserted.
                            if (d.Message.Trim() != "")
                            {
                                m_SMSCenterDA.Insert(d);
                            }
                        }
                        MessageBox.Show("پیامک ارسال شد");
                       
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                    }
                }
            }



        }


        /// <summary>
        /// Opens envelope printing for the current row's customer, fetched again by CustomerId.
        /// </summary>
        private void AddressPrint_Click(object sender, EventArgs e)
        {


            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);

                Telbelor.WinUI.Forms.CustomerPakatPrintForm f = new Telbelor.WinUI.Forms.CustomerPakatPrintForm(TheCustomerData);
                f.ShowDialog();

            }

        }

        /// <summary>
        /// Changing the accounting code is offered only when the customer has both a debit and a
        /// credit Col code; otherwise an explanatory message is shown. After the dialog, the grid
        /// is refreshed and the old row position is selected again.
        /// </summary>
        private void ChangeCodeHesabdari_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData.Col_Code_Bed != "" && TheCustomerData.Col_Code_Bes != "")
                {
                    Telbelor.WinUI.Forms.CustomerChangeHesandariCodeForm f = new Telbelor.WinUI.Forms.CustomerChangeHesandariCodeForm(TheCustomerData);
                    f.ShowDialog();

                    int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                    RefreshGrid();
                    int rows = dataGridView1.RowCount;

                    if (rows != 0)
                    {
                        // If the old index equals the new row count, the old row was the last one
                        // and is gone, so the previous row is selected. Example: current index 9
                        // and 9 rows after the refresh selects row 8; with 10 rows, row 9 is kept.
                        if (CurrentRowIndex == rows)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex - 1].Cells[ColumnSearch];

                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                        }
                    }




                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nاین گزینه فقط برای طرف حسابهایی بکار میرود که اشتباها دارای دو کد حسابداری شده است و می خواهید آنرا طوری تغییر دهید که فقط شامل یک کد حســـــابداری          ( یا بـدهکاری یا بستـانکاری ) گردد ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }




            }
        }
        /// <summary>
        /// Route editing for a visitor applies only to Vaseteh customers. The dialog returns the
        /// selected and deselected route entries; new ones are inserted and removed ones deleted,
        /// and then the grid is refreshed and the row selected again.
        /// </summary>
        private void mMasir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);

                if (TheCustomerData.Vaseteh == true)
                {
                    Telbelor.WinUI.Forms.Android_VisitorMasirForm Frm = new Telbelor.WinUI.Forms.Android_VisitorMasirForm(TheCustomerData);
                    if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Telbelor.DA.Android_VisitorMasirDA d = new Telbelor.DA.Android_VisitorMasirDA();
                        for (int i = 0; i < Frm.Visitor_MasirSeleted.Count; i++)
                        {
                            d.Insert(Frm.Visitor_MasirSeleted[i]);
                        }
                        for (int i = 0; i < Frm.Visitor_MasirDeSeleted.Count; i++)
                        {
                            d.Delete(Frm.Visitor_MasirDeSeleted[i]);
                        }

                        int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                        RefreshGrid();
                        int rows = dataGridView1.RowCount;
                        if (rows != 0)
                        {
                            if (CurrentRowIndex == rows)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex - 1].Cells[ColumnSearch];

                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                            }
                        }
                    }




                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nطرف حساب انتخاب شده بعنوان واسطه تعریف نشده است  ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }




            }
        }

        /// <summary>
        /// Equivalent central accounting codes. When the stored central Col and Moien codes are
        /// both empty, the form opens blank; otherwise it is prefilled with the three stored codes.
        /// Either way the accepted values are saved with UpdateCodeHesabdariInMarkaz, and its
        /// boolean result is reported. A null record does nothing.
        /// </summary>
        private void DefineCodeHesabdariInMarkaz_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData != null)
                {
                    if (TheCustomerData.Col_Code_BesInMarkaz == "" && TheCustomerData.Moien_Code_BesInMarkaz == "")
                    {
                        Forms.DefineCodeHesabdariInMarkazForm Frm = new Forms.DefineCodeHesabdariInMarkazForm();
                        if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string Col_Code_Bes = Frm.Col_Code_BesInMarkaz;
                            string Moien = Frm.Moien_Code_BesInMarkaz;
                            string Tafzili = Frm.Tafzili_Code_BesInMarkaz;

                            bool result = m_CustomerDA.UpdateCodeHesabdariInMarkaz(CustomerId, Col_Code_Bes, Moien, Tafzili);
                            if (result)
                            {
                                MessageBox.Show("عملیات انجام شد");

                            }
                            else
                                MessageBox.Show("عملیات انجام نشد");

                        }
                    }
                    else
                    {
                        Forms.DefineCodeHesabdariInMarkazForm Frm = new Forms.DefineCodeHesabdariInMarkazForm(TheCustomerData.Col_Code_BesInMarkaz, TheCustomerData.Moien_Code_BesInMarkaz, TheCustomerData.Tafzili_Code_BesInMarkaz);
                        if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string Col_Code_Bes = Frm.Col_Code_BesInMarkaz;
                            string Moien = Frm.Moien_Code_BesInMarkaz;
                            string Tafzili = Frm.Tafzili_Code_BesInMarkaz;

                            bool result = m_CustomerDA.UpdateCodeHesabdariInMarkaz(CustomerId, Col_Code_Bes, Moien, Tafzili);
                            if (result)
                            {
                                MessageBox.Show("عملیات انجام شد");

                            }
                            else
                                MessageBox.Show("عملیات انجام نشد");

                        }
                    }

                }
            }

            
        }
        /// <summary>
        /// Weekly tablet customers can be set only for a Vaseteh customer; this handler only shows
        /// the dialog and does nothing after it.
        /// </summary>
        private void CustomerInWeek_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);

                if (TheCustomerData.Vaseteh == true)
                {
                    Telbelor.WinUI.Forms.AndroidCustomerInWeekForm Frm = new Telbelor.WinUI.Forms.AndroidCustomerInWeekForm(TheCustomerData);
                    Frm.ShowDialog();
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nطرف حساب انتخاب شده بعنوان واسطه تعریف نشده است  ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Product permissions for a Vaseteh. On OK, InsertWithDeleteOld replaces the stored list
        /// for this CustomerId with the dialog's list, and the grid is refreshed.
        /// </summary>
        private void mProductPermission_Click(object sender, EventArgs e)
        {


            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);

                if (TheCustomerData.Vaseteh == true)
                {
                    Telbelor.WinUI.Forms.AndroidVasetehProductPermisionsForm Frm = new Telbelor.WinUI.Forms.AndroidVasetehProductPermisionsForm(TheCustomerData);
                    if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        Telbelor.DA.AndroidVasetehProductPermisionsDA d = new Telbelor.DA.AndroidVasetehProductPermisionsDA();
                        d.InsertWithDeleteOld(CustomerId, Frm.MyList);
                        int CurrentRowIndex = dataGridView1.CurrentRow.Index;
                        RefreshGrid();
                        int rows = dataGridView1.RowCount;
                        if (rows != 0)
                        {
                            if (CurrentRowIndex == rows)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex - 1].Cells[ColumnSearch];

                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[CurrentRowIndex].Cells[ColumnSearch];
                            }
                        }
                    }




                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nطرف حساب انتخاب شده بعنوان واسطه تعریف نشده است  ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

            }
        }
        /// <summary>
        /// The bulk reassignment and intermediary sales dialogs below need no selected row.
        /// </summary>
        private void SetVasetehForCustomer_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SetVasetehForCustomerForm Frm = new Telbelor.WinUI.Forms.SetVasetehForCustomerForm();
            Frm.ShowDialog();
        }
        private void SetMasirForCustomer_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SetMasirForCustomerForm Frm = new Telbelor.WinUI.Forms.SetMasirForCustomerForm();
            Frm.ShowDialog();
        }
        private void VasetehKhalesForosh_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.VasetehKhalesForoshForm Frm = new Telbelor.WinUI.Forms.VasetehKhalesForoshForm();
            Frm.ShowDialog();
        }

        private void VasetehForosh_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.VasetehForoshForm Frm = new Telbelor.WinUI.Forms.VasetehForoshForm();
            Frm.ShowDialog();
        }
        /// <summary>
        /// Receipt from the selected customer: AutoMaliForm is opened with true here, while
        /// PardakhtBeCustomer_Click passes false for a payment. A null fetch means another user
        /// deleted the record, so the grid is refreshed instead.
        /// </summary>
        private void DaryaftAzCustomer_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }


                Telbelor.WinUI.Forms.AutoMaliForm Frm = new Telbelor.WinUI.Forms.AutoMaliForm(true, TheCustomerData);
                Frm.ShowDialog();
            }

        }
        /// <summary>
        /// The RFID charge and credit dialogs need no selected row.
        /// </summary>
        private void mSharj_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SetSharjOfCustomerByRFID F = new Telbelor.WinUI.Forms.SetSharjOfCustomerByRFID();
            F.ShowDialog();
        }
        private void mEtebar_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SetEtebarOfCustomerByRFID_From F = new Telbelor.WinUI.Forms.SetEtebarOfCustomerByRFID_From();
            F.ShowDialog();

        }

        private void PardakhtBeCustomer_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }


                Telbelor.WinUI.Forms.AutoMaliForm Frm = new Telbelor.WinUI.Forms.AutoMaliForm(false, TheCustomerData);
                Frm.ShowDialog();
            }
        }
        /// <summary>
        /// Receipts from an intermediary: CustomerId stays 0 unless there is a current row whose
        /// customer is marked Vaseteh, and the report form receives that value.
        /// </summary>
        private void DaryaftiFromVasetehResid_Click(object sender, EventArgs e)
        {
            int CustomerId = 0;
            if (dataGridView1.CurrentRow != null)
            {
                int TmpCustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(TmpCustomerId);
                if (TheCustomerData.Vaseteh == true)
                {
                    CustomerId = TmpCustomerId;
                }
            }
            Telbelor.WinUI.Forms.SumDaryaftiFromVisitorForm Frm = new Telbelor.WinUI.Forms.SumDaryaftiFromVisitorForm(CustomerId);
            Frm.ShowDialog();
        }
        /// <summary>
        /// The idle and non-idle customer reports are added only for certain TAG_CODE values in
        /// Load.
        /// </summary>
        private void RakedCustomer_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.RakedCustomerForm F = new Telbelor.WinUI.Forms.RakedCustomerForm();
            F.ShowDialog();
        }
        private void NoRakedCustomer_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.NoRakedCustomerForm F = new Telbelor.WinUI.Forms.NoRakedCustomerForm();
            F.ShowDialog();
        }
        private void RequestMobile_Click(object sender, EventArgs e)
        {
            Lists.UnknownMobileList myList = new UnknownMobileList();
            myList.ShowDialog();
        }

        /// <summary>
        /// Opens the advanced debtors report, added to the menu on Ctrl+F.
        /// </summary>
        private void Bedehkaran_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.AdvancedPrintForm.BedehkaranAdvancedPrintForm f = new Telbelor.WinUI.Forms.AdvancedPrintForm.BedehkaranAdvancedPrintForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Personnel details for the selected customer. A PersoneliId of 0 opens a blank form
        /// seeded with CustomerId and FullName and inserts on OK; otherwise the stored record is
        /// opened and updated on OK.
        /// </summary>
        private void Personeli_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Telbelor.DA.SalarayDA.PersoneliDA d = new Telbelor.DA.SalarayDA.PersoneliDA();
                int CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                int PersoneliId = d.RetPersoneliIdFromCustomerId(CustomerId);
                if (PersoneliId == 0)
                {
                    CustomerData myCustomerData = m_CustomerDA.GetById(CustomerId);
                    Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm f = new Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm(CustomerId,myCustomerData.FullName);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        d.Insert(f.my_PersonliData);
                    }
                }
                else
                {
                    Telbelor.Model.Data.SalaryData.PersonliDATA DATA = d.GetById(PersoneliId);
                    Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm f = new Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm(DATA);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        d.Update(f.my_PersonliData);
                    }
                }

            }
        }

        /// <summary>
        /// Resident charge allocation dialog, reached from the "borj" kit item.
        /// </summary>
        private void m1_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.SakeninTakhsisSharjForm f = new Telbelor.WinUI.Forms.SakeninTakhsisSharjForm();
            f.ShowDialog();
        }
        private string GET_SUITABLE_PM(int iErrorNbr)
        {
            string GET_SUITABLE_PM = "";
            switch (iErrorNbr)
            {
                case 0:
                    GET_SUITABLE_PM = "0- ErrorNone";
                    break;

                case 1:
                    GET_SUITABLE_PM = "1- LockNotFound \nقفل سخت افزاری به سیستم متصل نمی باشد \nدرایور قفل چک شود و در صورت نصب نبودن ، آنرا نصب کنید  \nنسخه اکتیوایکس قدیمی است ";
                    break;

                case 2:
                    GET_SUITABLE_PM = "2- ErrorMissingKeyUser";

                    break;

                case 3:
                    GET_SUITABLE_PM = "3- LockChange";

                    break;

                case 4:
                    GET_SUITABLE_PM = "4- ErrorWriting";

                    break;
                case 5:
                    GET_SUITABLE_PM = "5- ErrorNetworkInit";

                    break;

                case 6:
                    GET_SUITABLE_PM = "6- ErrorSendRecieve";

                    break;

                case 7:
                    GET_SUITABLE_PM = "7- ErrorLoginPermission";

                    break;

                case 8:
                    GET_SUITABLE_PM = "8- ErrorActiveXListening";

                    break;

                case 9:
                    GET_SUITABLE_PM = "9- ErrorInvalidData";

                    break;

                case 10:
                    GET_SUITABLE_PM = "10- ErrorInvalidLock";

                    break;

                default:
                    GET_SUITABLE_PM = "Unknown  Error";
                    break;
            }
            return GET_SUITABLE_PM;
        }

        /// <summary>
        /// Row index -1 is the header row and is ignored. In edit mode, the double-click runs Edit;
        /// otherwise it focuses uiButton1 and sends Enter to press it, which picks the row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    Edit();
                }
                else
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

        }
        private void gridEX1_SelectionChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Repeats the ledger right check for the current period before fetching the customer; a
        /// null fetch refreshes the grid. Any exception while building or showing the report is
        /// shown as a message instead of propagating.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh)
                {
                    if (HomePage.CurrentUser_Data.MoienCustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                else
                {
                    if (HomePage.CurrentUser_Data.MoienCustomer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                int CustomerId = 0;
                CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                try
                {
                    Telbelor.WinUI.Forms.AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm f = new Telbelor.WinUI.Forms.AdvancedPrintForm.MoienOfCustomerAdvancedPrintForm(CustomerId);
                    f.ShowDialog();
                }
                catch (Exception MyEx)
                {
                    MessageBox.Show(MyEx.Message);
                }
            }
        }


        /// <summary>
        /// Editing the first-period debit or credit needs the CustomerFirstDoreh right. The value
        /// accepted in BedBesAvvaledorehForm is written with UpdateFirstBedBes, whose ErrNum output
        /// reports a change made concurrently by another user.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.CustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                myCustomerData = m_CustomerDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value));
                if (myCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                Telbelor.WinUI.Forms.BedBesAvvaledorehForm F = new Telbelor.WinUI.Forms.BedBesAvvaledorehForm(myCustomerData);
                if (F.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int ErrNum = 0;
                    m_CustomerDA.UpdateFirstBedBes(myCustomerData, F.BedBes, out ErrNum, true);


                    if (ErrNum != 0)
                    {
                        MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح طرف حساب ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    else if (ErrNum == -1)
                    {
                        MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }

                }
            }
        }

        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int CustomerId = 0;
                CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData == null)
                {
                    MsgBox.ShowMessage(0, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    RefreshGrid();
                    return;
                }


                // A single SMS needs a non-empty OfficeMobile; the form receives the whole
                // customer record.
                if (TheCustomerData.OfficeMobile.Trim() != "")
                {
                    Telbelor.WinUI.Forms.SmsTomyCustomersForm f = new Telbelor.WinUI.Forms.SmsTomyCustomersForm(TheCustomerData);



                    f.ShowDialog();

                }
                else
                {
                    MsgBox.ShowMessage(0, "برای این طرف حساب شماره موبایلی ثبت نشده است ", "خطا ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);

                }
            }


        }

        /// <summary>
        /// The group SMS form opens with no customer; the random variant below passes true to the
        /// same form.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                Telbelor.WinUI.Forms.SmsTomyCustomersForm f = new Telbelor.WinUI.Forms.SmsTomyCustomersForm();



                f.ShowDialog();


            }
        }

        protected override void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                Telbelor.WinUI.Forms.SmsTomyCustomersForm f = new Telbelor.WinUI.Forms.SmsTomyCustomersForm(true);



                f.ShowDialog();


            }
        }













        /// <summary>
        /// New customer: blocked for database names with an underscore after the first character,
        /// and for users without the New right for the current period.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (_IsFirstDoreh)
            {
                if (HomePage.CurrentUser_Data.NewCustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

            }
            else
            {
                if (HomePage.CurrentUser_Data.NewCustomer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

            }
            Telbelor.WinUI.Forms.CustomersForm frm = new Telbelor.WinUI.Forms.CustomersForm();
            frm.ShowDialog();
        }


        /// <summary>
        /// Shared by double-click and the Edit button, both of which ensure a current row. After
        /// the edit dialog closes, the grid is refreshed and the same index is selected again, or
        /// the previous one when the edited row was the last and dropped out.
        /// </summary>
        private void Edit()
        {
            if (_IsFirstDoreh)
            {
                if (HomePage.CurrentUser_Data.EditCustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.EditCustomer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            int CustomerId = 0;
            CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
            CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
            if (TheCustomerData == null)
            {
                MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshGrid();
                return;
            }

            // The index is read before the dialog and RefreshGrid, because rebinding the grid
            // replaces CurrentRow.
            int RowIndex = dataGridView1.CurrentRow.Index;
            Telbelor.WinUI.Forms.CustomersForm frm = new Telbelor.WinUI.Forms.CustomersForm(TheCustomerData);
            frm.ShowDialog();

            RefreshGrid();
            int rows = dataGridView1.RowCount;

            if (rows != 0)
            {
                if (RowIndex == rows)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                }
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Delete asks for confirmation, then fetches the customer again, so a record already
        /// removed by another user only refreshes the grid. Otherwise it deletes the record and
        /// selects the nearest remaining row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh)
                {
                    if (HomePage.CurrentUser_Data.DeleteCustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                else
                {
                    if (HomePage.CurrentUser_Data.DeleteCustomer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        return;
                    }
                }
                int CustomerId = 0;
                CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                    if (TheCustomerData == null)
                    {
                        MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }
                    m_CustomerDA.Delete(TheCustomerData);
                    // Read before RefreshGrid, whose rebinding changes CurrentRow.
                    int RowIndex = dataGridView1.CurrentRow.Index;
                    RefreshGrid();
                    int rows = dataGridView1.RowCount;


                    if (rows != 0)
                    {
                        if (RowIndex == rows)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                        }
                    }


                }


            }
        }

        /// <summary>
        /// Prints the first-period customer report after the Print right check for the current
        /// period.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsFirstDoreh)
            {
                if (HomePage.CurrentUser_Data.PrintCustomerFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            else
            {
                if (HomePage.CurrentUser_Data.PrintCustomer == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
            }
            Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCustomerAdvancedPrintForm f = new Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCustomerAdvancedPrintForm();
            f.ShowDialog();




        }



        /// <summary>
        /// Pick action for panel1's button. With VasetehId 0, the chosen customer is loaded into
        /// myCustomerData; otherwise VasetehId receives the chosen CustomerId. Both are public
        /// fields that the opener can read.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {


            if (dataGridView1.CurrentRow != null)
            {
                if (VasetehId == 0)
                {
                    myCustomerData = m_CustomerDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value));
                }
                else
                {
                    VasetehId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                }
            }
        }


        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {

        }
        /// <summary>
        /// Column menu toggle. The switch flips the visibility of the column named by the clicked
        /// item, then both visibility and width are saved under "CustomerList" plus that name.
        /// CheckOnClick keeps the item's check mark in step. The CustomerCode and FullName items
        /// are disabled in the constructors, so in practice only the other columns are toggled.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "FirstName":
                    dv.Columns["FirstName"].Visible = !dv.Columns["FirstName"].Visible;
                    break;
                case "LastName":
                    dv.Columns["LastName"].Visible = !dv.Columns["LastName"].Visible;
                    break;
                case "FullName":
                    dv.Columns["FullName"].Visible = !dv.Columns["FullName"].Visible;
                    break;
                case "OfficeTel":
                    dv.Columns["OfficeTel"].Visible = !dv.Columns["OfficeTel"].Visible;
                    break;
                case "OfficeMobile":
                    dv.Columns["OfficeMobile"].Visible = !dv.Columns["OfficeMobile"].Visible;
                    break;
                case "Address":
                    dv.Columns["Address"].Visible = !dv.Columns["Address"].Visible;
                    break;
               
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                case "Email":
                    dv.Columns["Email"].Visible = !dv.Columns["Email"].Visible;
                    break;
                case "RegionName":
                    dv.Columns["RegionName"].Visible = !dv.Columns["RegionName"].Visible;
                    break;
                case "Job":
                    dv.Columns["Job"].Visible = !dv.Columns["Job"].Visible;
                    break;


            }
            // The saved key matches the one the constructors read, so the choice is applied again
            // on the next opening.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "CustomerList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Start-with matching on the loaded rows. The first row whose ColumnSearch text starts
        /// with the typed text becomes current and is scrolled to the top. Rows follow the query's
        /// Order by, so the hit is the earliest match in that order. No match leaves the selection
        /// unchanged.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < dv.RowCount; i++)
            {
                // A null ColumnSearch falls back to FirstName with a fixed label text.
                if (ColumnSearch == null)
                {
                    label_SearchValue.Text = "نام";
                    ColumnSearch = "FirstName";
                }
                string cellText = dv.Rows[i].Cells[ColumnSearch].Value.ToString();
                if (cellText.StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter with panel1 visible focuses uiButton1 and sends a space, which presses the focused
        /// button and picks the row. Up and Down move the grid selection one row within
        /// ColumnSearch and are marked handled so the caret does not move; the bounds checks stop
        /// at the first and last rows.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && panel1.Visible == true)
            {
                uiButton1.Select();
                SendKeys.Send(" ");

            }
            else
            {
                if (dv.CurrentRow != null)
                {
                    if (e.KeyCode == Keys.Down)
                    {
                        e.Handled = true;
                        if (dv.CurrentRow.Index < dv.RowCount - 1)
                        {
                            dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                        }
                    }
                    if (e.KeyCode == Keys.Up)
                    {
                        e.Handled = true;
                        if (dv.CurrentRow.Index > 0)
                        {
                            dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        private void button1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Ctrl+Left and Ctrl+Right move the search column to the next or previous visible column
        /// by simulating a header click. The direction is toggled here first because
        /// dataGridView1_ColumnHeaderMouseClick toggles it again, so the sort direction stays the
        /// same overall.
        /// </summary>
        private void CustomersList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {

                if (e.KeyCode == Keys.Left)
                {
                    if (_SortMode == " ASC ")
                    {
                        _SortMode = " DESC ";

                    }
                    else
                    {
                        _SortMode = " ASC ";

                    }
                    // The forward search wraps past the last column back to index 1 and skips
                    // hidden columns. Example: with 6 columns and ColumnSearch at index 5, index 6
                    // is out of range, so the search goes to 1; if column 1 is hidden, the loop
                    // tries 2.
                    int ColumnIndex = dataGridView1.Columns[ColumnSearch].Index;
                    int x = 1;
                    bool yy = false;
                    do
                    {
                        ColumnIndex++;
                        if (ColumnIndex >= dataGridView1.Columns.Count)
                        {
                            x = 1;
                        }
                        else
                        {
                            x = ColumnIndex;
                        }
                        ColumnIndex = x;
                        if (dataGridView1.Columns[x].Visible == false)
                        {
                            yy = false;
                        }
                        else
                        {
                            yy = true;
                        }
                    } while (yy == false);
                    // A row index of -1 marks the synthetic event as a header click, the same as a
                    // real header click would report.
                    DataGridViewCellMouseEventArgs New = new DataGridViewCellMouseEventArgs(x, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    this.dataGridView1_ColumnHeaderMouseClick(sender, New);
                }
                if (e.KeyCode == Keys.Right)
                {
                    if (_SortMode == " ASC ")
                    {
                        _SortMode = " DESC ";

                    }
                    else
                    {
                        _SortMode = " ASC ";

                    }
                    // The backward search wraps from below index 1 to the last column, so index 0
                    // is never chosen.
                    int ColumnIndex = dataGridView1.Columns[ColumnSearch].Index;
                    int x = 1;
                    bool yy = false;
                    do
                    {
                        ColumnIndex--;
                        if (ColumnIndex < 1)
                        {
                            x = dataGridView1.Columns.Count - 1;
                        }
                        else
                        {
                            x = ColumnIndex;
                        }
                        ColumnIndex = x;
                        if (dataGridView1.Columns[x].Visible == false)
                        {
                            yy = false;
                        }
                        else
                        {
                            yy = true;
                        }
                    } while (yy == false);
                    DataGridViewCellMouseEventArgs New = new DataGridViewCellMouseEventArgs(x, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    this.dataGridView1_ColumnHeaderMouseClick(sender, New);
                }

            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            BiyabProc();

        }

        /// <summary>
        /// When StartWith is chosen, the grid is requeried with the current myWhereStr and filters,
        /// and the existing start-with text is matched again as in textBox1_TextChanged. This query
        /// always orders by the raw ColumnSearch.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
               
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by " + ColumnSearch + _SortMode);
              
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "نام";
                            ColumnSearch = "FirstName";
                        }
                        string cellText = dv.Rows[i].Cells[ColumnSearch].Value.ToString();
                        if (cellText.StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
            
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
     
       }

        /// <summary>
        /// The status radios set WhereSqlIsActive to active only, inactive only or a blank fragment
        /// for all, then requery and return focus to the start-with box. Testing Checked skips the
        /// event raised by the radio that is being unchecked.
        /// </summary>
        private void radioButton_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_IsActive.Checked)
            {
                WhereSqlIsActive = " AND (IsActive = 1 )";
                RefreshGrid();
                textBox_StartWith.Focus();
            }
        }

        private void radioButton_NotActive_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NotActive.Checked)
            {
                WhereSqlIsActive = " AND (IsActive = 0 )";
                RefreshGrid();
                textBox_StartWith.Focus();
            }
        }

        private void radioButton_AllUser_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllUser.Checked)
            {
                WhereSqlIsActive = " ";
                RefreshGrid();
                textBox_StartWith.Focus();
            }
        }

        /// <summary>
        /// Keeps the left panel at a fixed 291 pixels on every resize, slightly less than the
        /// designer's 296.
        /// </summary>
        private void CustomersList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }


        /// <summary>
        /// Each width change is saved per user and column, under the same key used to restore the
        /// layout.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Each row entered triggers a database fetch to show that customer's accounting codes. A
        /// code is shown as Col-Moien, with -Tafzili appended when present, and an empty Col code
        /// blanks the label. Example: Col 1, Moien 12 and Tafzili 305 give "1-12-305"; without
        /// Tafzili it is "1-12".
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int CustomerId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["CustomerId"].Value);
                CustomerData TheCustomerData = m_CustomerDA.GetById(CustomerId);
                if (TheCustomerData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }


                if (TheCustomerData.Col_Code_Bed != "")
                {
                    label_BedCode.Text = TheCustomerData.Col_Code_Bed + "-" + TheCustomerData.Moien_Code_Bed;
                    if (TheCustomerData.Tafzili_Code_Bed != "")
                    {
                        label_BedCode.Text += "-" + TheCustomerData.Tafzili_Code_Bed;
                    }
                }
                else
                {
                    label_BedCode.Text = "";
                }



                if (TheCustomerData.Col_Code_Bes != "")
                {
                    label_BesCode.Text = TheCustomerData.Col_Code_Bes + "-" + TheCustomerData.Moien_Code_Bes;
                    if (TheCustomerData.Tafzili_Code_Bes != "")
                    {
                        label_BesCode.Text += "-" + TheCustomerData.Tafzili_Code_Bes;
                    }
                }
                else
                {
                    label_BesCode.Text = "";
                }
            }
        }

        /// <summary>
        /// Bounds are saved per user for the next Load. dv is cleared only when it still refers to
        /// this grid, so closing one list does not detach a list that was activated later.
        /// </summary>
        private void CustomersList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CustomerListFormWidth", this.Width);
            if (dv == dataGridView1)
            {
                dv = null;
            }
        }
        /// <summary>
        /// Keypad input. The digit is appended to the box chosen by NumericEditBox_Flag, but only
        /// if the result fits that box's MaxLength, and focus returns to the box so typing can
        /// continue. Example: "12" plus "3" gives "123". Setting the start-with text raises
        /// TextChanged, so a prefix match runs at once.
        /// </summary>
        private void SetNumber(string Digit)
        {
            string NewDigit = "";
            switch (this.NumericEditBox_Flag)
            {

                case 1:
                    if (textBox_StartWith.Text == "") { NewDigit = Digit; }
                    else
                    {
                        NewDigit = textBox_StartWith.Text; NewDigit += Digit;

                    }
                    if (NewDigit.Length <= textBox_StartWith.MaxLength)
                    {
                        textBox_StartWith.Text = NewDigit;
                    }
                    textBox_StartWith.Select();
                    break;
                case 2:
                    if (textBox_Contain.Text == "") { NewDigit = Digit; }
                    else
                    {
                        NewDigit = textBox_Contain.Text; NewDigit += Digit;

                    }
                    if (NewDigit.Length <= textBox_Contain.MaxLength)
                    {
                        textBox_Contain.Text = NewDigit;
                    }
                    textBox_Contain.Select();
                    break;
             
            }


        }

        /// <summary>
        /// Entering a box makes it the keypad target. Only these two Enter events change the flag,
        /// so clicking keypad buttons keeps the last box as the target.
        /// </summary>
        private void textBox_StartWith_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 1;
        }

        private void textBox_Contain_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 2;
        }

        private void button_1_Click(object sender, EventArgs e)
        {
            SetNumber("1");
        }

        private void button_2_Click(object sender, EventArgs e)
        {
            SetNumber("2");
        }

        private void button_3_Click(object sender, EventArgs e)
        {
            SetNumber("3");
        }

        private void button_4_Click(object sender, EventArgs e)
        {
            SetNumber("4");
        }

        private void button_5_Click(object sender, EventArgs e)
        {
            SetNumber("5");
        }

        private void button_6_Click(object sender, EventArgs e)
        {
            SetNumber("6");
        }

        private void button_7_Click(object sender, EventArgs e)
        {
            SetNumber("7");
        }

        private void button_8_Click(object sender, EventArgs e)
        {
            SetNumber("8");
        }

        private void button_9_Click(object sender, EventArgs e)
        {
            SetNumber("9");
        }

        private void button_0_Click(object sender, EventArgs e)
        {
            SetNumber("0");
        }

        /// <summary>
        /// Del clears the whole target box, not just its last character.
        /// </summary>
        private void button_Del_Click(object sender, EventArgs e)
        {
            switch (NumericEditBox_Flag)
            {
                case 1:
                    textBox_StartWith.Text = "";
                    break;
                case 2:
                    textBox_Contain.Text = "";
                    break;
       
            }
        }

        /// <summary>
        /// Same Up and Down navigation as the start-with box; Enter runs the contains search.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {

            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }


            if (e.KeyCode == Keys.Return)
            {
                BiyabProc();

            }

        }


        /// <summary>
        /// Builds the contains condition from textBox_Contain and requeries. Space-separated words
        /// become one Like pattern in the typed order: "ali reza" with FullName gives " Where (1=1)
        /// AND (FullName Like '%ali%reza%')". Empty text does nothing. The query orders by the raw
        /// ColumnSearch.
        /// </summary>
        private void BiyabProc()
        {
            string SearchValue = textBox_Contain.Text.Trim();
            if (SearchValue.Length > 0)
            {
                string[] mystr = SearchValue.Split(' ');
                if (mystr.Length > 1)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%";
                    foreach (string NewStr in mystr)
                    {
                        if (Convert.ToString(NewStr).Trim() != "")
                        {
                            myWhereStr += SqlQuote(SafeFarsiStr(Convert.ToString(NewStr))) + "%";
                        }
                    }
                    myWhereStr += "')";
                }
                else
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlQuote(SafeFarsiStr(SearchValue)) + "%') ";
                }

                if (IsVaseteh)
                {
                    myWhereStr += " AND (Vaseteh=1) ";
                }

                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null gives an empty string.
        /// </summary>
        private static string SqlQuote(string Value)
        {
            if (Value == null)
            {
                return "";
            }
            return Value.Replace("'", "''");
        }

        /// <summary>
        /// Enter in the grid moves the current cell one row up and, when panel1 is visible, presses
        /// uiButton1 through a space keystroke.
        /// </summary>
        protected override void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dv.CurrentRow != null)
                {
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
                if (panel1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send(" ");
                }


            }
        }

        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = textBox_Contain.Text;
        }

        /// <summary>
        /// Central requery used after filter changes and edits. CustomerCode is ordered through
        /// dbo.TransformCode, and any other search column by its raw value. Example with the
        /// defaults: " Where (1=1)  AND (IsActive = 1 )   Order by FullName ASC ".
        /// </summary>
        private void RefreshGrid()
        {

            if (ColumnSearch == "CustomerCode")
            {
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by  dbo.TransformCode(CustomerCode) " + _SortMode);//ستون که جست و جو بر روی آن صورت می گیرد \ ترتيب صعودی و نزولی
            }
            else
            {
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by " + ColumnSearch + _SortMode);//ستون که جست و جو بر روی آن صورت می گیرد \ ترتيب صعودی و نزولی
            }
        }
        /// <summary>
        /// The owner and resident checkboxes each set their own fragment, so with both checked a
        /// row needs IsMalek = 1 and IsSaken = 1 together. Unchecking resets the fragment to a
        /// single space.
        /// </summary>
        private void checkBox_IsMalek_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_IsMalek.Checked)
            {
                WhereSqlMalek = " AND (IsMalek = 1 )";
            }
            else
            {
                WhereSqlMalek = " ";
            }
            RefreshGrid();
            textBox_StartWith.Focus();
        }

        private void checkBox_IsSaken_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_IsSaken.Checked)
            {
                WhereSqlSaken = " AND (IsSaken = 1 )";
            }
            else
            {
                WhereSqlSaken = " ";
            }
            RefreshGrid();
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Exact match on the whole EqualTo text, run only when the box is not empty. The Vaseteh
        /// condition is added again because myWhereStr is rebuilt from scratch.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlQuote(SafeFarsiStr(textBox_EqualTo.Text)) + "') "; ;

                if (IsVaseteh)
                {
                    myWhereStr += " AND (Vaseteh=1) ";
                }
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Up and Down navigate as in the other boxes. Enter with non-empty text runs the same
        /// exact-match query as button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlQuote(SafeFarsiStr(textBox_EqualTo.Text)) + "') "; ;

                if (IsVaseteh)
                {
                    myWhereStr += " AND (Vaseteh=1) ";
                }
                dataGridView1.DataSource = m_CustomerDA.FindDTO(myWhereStr + WhereSqlIsActive + WhereSqlMalek + WhereSqlSaken + WhereSqlVaseteh + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Checking loads active intermediaries into the combo and filters by the selected one at
        /// once. Binding a non-empty table selects its first row, so SelectedValue is set. Example:
        /// a selected CustomerId of 7 gives " AND ( VasetehCode=7)". Unchecking unbinds the combo
        /// and removes the filter.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;
            if (checkBox_Vaseteh.Checked)
            {
                System.Data.DataSet d = new System.Data.DataSet();
                d = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                comboBox_Vaseteh.DataSource = d.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                d = null;
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereSqlVaseteh = " AND ( VasetehCode=" + Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlVaseteh = "";
                }
                RefreshGrid();
                textBox_StartWith.Focus();
            }
            else
            {
                comboBox_Vaseteh.DataSource = null;
                WhereSqlVaseteh = "";
                RefreshGrid();
                textBox_StartWith.Focus();
            }
        }

        /// <summary>
        /// A committed user choice replaces the filter with the newly selected intermediary's id
        /// and requeries the grid.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                WhereSqlVaseteh = " AND ( VasetehCode=" + Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
            }
            else
            {
                WhereSqlVaseteh = "";
            }
            RefreshGrid();
            textBox_StartWith.Focus();
        }
    }






}
