/*
 * Lists the sales cash registers in a grid, lets the user search, sort, add, edit and delete them,
 * and pushes master data from the main database into each active cash register's own database.
 * Every grid load goes through m_ClientCashDA.FindDTO with one string built from the static
 * myWhereStr, ColumnSearch and _SortMode, so every search, sort and delete handler rewrites those
 * fields and then reloads the grid from them. The static dv points at this form's grid, and the
 * keyboard and prefix-search handlers move its current cell. Load restores the window bounds that
 * FormClosed saved for the current user, and column widths are saved whenever they change. The
 * sync command opens a test connection to each active cash register and then copies settings,
 * banks, bank accounts, ledger headings, customers, product groups, products and product codes in
 * a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.MyClient;
using Telbelor.Model.Data.MyServer;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.DA.MyServer;
using Telbelor.DA.MyClient;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    public partial class ClientCashList : BaseList1
    {
        /// <summary>
        /// The sort direction is appended directly after the column name in the ORDER BY text, so
        /// it keeps its surrounding spaces; it is static, so a newly opened list starts with the
        /// direction last chosen in any earlier instance.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// This is the WHERE text that every grid reload uses. The "(1=1)" base lets each search
        /// append " AND (...)" without checking whether a condition already exists. Because the
        /// field is static, the constructor's first load reuses the filter left by an earlier
        /// instance.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Holds the grid column name used for the ORDER BY, the LIKE and = filters and the prefix
        /// search; clicking a column header changes it, and Load resets it to CashName.
        /// </summary>
        public static string ColumnSearch = "CashName";

        /// <summary>
        /// Set to true in the constructor. When true, a double click opens the edit form; when
        /// false, a double click sends Enter to uiButton1 instead.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// This static reference to the grid is read by the text-change and key handlers. It is set
        /// in the constructor and cleared to null in FormClosed, so those handlers act on the most
        /// recently constructed instance.
        /// </summary>
        public static DataGridView dv;

        /// <summary>
        /// Stores per-user integers by key name; here they are the window bounds and column widths.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        ClientCashDA m_ClientCashDA;
        ClientCashDATA MyClientCashData;
        CommonDA m_CommonDA;
        MyServer_SoftwareSettingDA m_MyServer_SoftwareSettingDA;
        MyClient_SoftwareSettingDA m_MyClient_SoftwareSettingDA;

        /// <summary>
        /// Builds the data-access objects, loads the grid with the current static filter and sort,
        /// and sets the Persian column headers. It then puts focus in one of the two search boxes,
        /// chosen by a per-computer setting.
        /// </summary>
        public ClientCashList()
        {
            InitializeComponent();
            this.DoubleClickIsForEdit = true;

            #region فارسي كردن عنوان لیست
            this.Text = "صندوقهای فروش";
            this.tabControl1.TabPages[0].Text = "ليست صندوقها";
            #endregion

            #region
            m_ClientCashDA = new ClientCashDA();
            MyClientCashData = new ClientCashDATA();

            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();

            // This first load runs before Load resets ColumnSearch, so it orders by whatever
            // column the static field held from a previous instance, which is CashName on first
            // use.
            this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // CashId stays in the grid, hidden, because Edit, Delete and double-click read it from
            // the current row to fetch the record again.
            this.dataGridView1.Columns["CashId"].Visible = false;
            this.dataGridView1.Columns["CashCode"].HeaderText = "کد";
            this.dataGridView1.Columns["CashName"].HeaderText = "نام صندوق";

            this.dataGridView1.Columns["CashPCIp"].HeaderText = "آی پی کامپیوتر صندوق";
            this.dataGridView1.Columns["CashPcName"].HeaderText = "نام کامپیوتر صندوق";
            this.dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";

            // The label shows the direction in words; the same comparison against " ASC " is
            // repeated after every reload that can change the sort.
            if (_SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else
                this.label_NoeSortValue.Text = "نزولی";

            // Publishing the grid through the static dv here, before any key or text handler can
            // fire, keeps those handlers from reading null.
            dv = this.dataGridView1;
            #endregion

            #region notActive
            // The bottom panel is hidden and uiButton1 is disabled. The Return and double-click
            // paths that select uiButton1 and send Enter depend on these states.
            this.panel1.Visible = false;
            this.uiButton1.Enabled = false;
            #endregion

            #region
            // The setting is looked up by the lower-cased, trimmed host name of this computer.
            // When it is false, the starts-with box gets focus; otherwise the contains box does.
            // The {LEFT} keystroke is sent to whichever box was just selected.
            if (!m_MyPcDefaultDA.GetBoolByName("" + Dns.GetHostName().Trim().ToLower() + "", "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            #endregion
        }

        /// <summary>
        /// Hides the editing commands for some databases, fixes the search column to CashName and
        /// restores the saved window bounds for the current user.
        /// </summary>
        private void ClientCashList_Load(object sender, EventArgs e)
        {
            #region بستن گزینه های ویرایشی
            // IndexOf returns 0 for a leading underscore and -1 for none, so only a name with an
            // underscore after its first character hides the commands; for example, "Shop_2" gives
            // 4 and hides them, while "_Shop" gives 0 and keeps them.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.New_toolStripButton.Visible = false;
                this.New_toolStripButton.Enabled = false;

                this.Edit_toolStripButton.Visible = false;
                this.Edit_toolStripButton.Enabled = false;

                this.Delete_toolStripButton.Visible = false;
                this.Delete_toolStripButton.Enabled = false;

                this.toolStripSeparator1.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;

                // The same test also hides the Sayer items, so the cash-register update command in
                // Sayer1 cannot be reached for such a database.
                this.Sayer_toolStripButton.Visible = false;
                this.ToolStripMenuItem_Sayer1.Visible = false;
                this.ToolStripMenuItem_Sayer1.Enabled = false;
                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;
                this.ToolStripMenuItem_Sayer5.Visible = false;
                this.ToolStripMenuItem_Sayer5.Enabled = false;
            }
            #endregion

            this.dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            this.Print_toolStripButton.Visible = false;

            // The label and ColumnSearch are reset together so that the shown search column
            // matches the column the filters use; the grid itself is not reloaded here.
            this.label_SearchValue.Text = "نام صندوق";
            ColumnSearch = "CashName";
            #region this.textBox_StartWith.Select();
            this.textBox_StartWith.Select();
            #endregion
            #region بازیابی و تنظیم اندازه پنجره
            // These keys are the same ones FormClosed writes, all under the current user's id.
            int tmpLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ClientCashListFormLeft");
            int tmpTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ClientCashListFormTop");
            int tmpHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ClientCashListFormHeight");
            int tmpWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ClientCashListFormWidth");
            // The bounds are applied only when both the stored height and the stored width are
            // positive, so a user with no saved values keeps the designer size; Left and Top are
            // not tested and may be 0 or negative.
            if ((tmpHeight > 0) && (tmpWidth > 0))
            {
                this.Left = tmpLeft;
                this.Top = tmpTop;
                this.Height = tmpHeight;
                this.Width = tmpWidth;
            }
            #endregion
            // Sayer1 is relabelled here as the command that updates the sales cash registers,
            // which its override below carries out.
            ToolStripMenuItem_Sayer1.Text = "بروز رسانی صندوقهای فروش";
        }

        /// <summary>
        /// Copies master data from the main database into the database of every active cash
        /// register. The handler runs only when the grid has a current row and the current user is
        /// a supervisor; the selected row itself is not read.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.SuperVisor)
                {
                    // The query returns every active cash register, whatever filter the grid is
                    // showing; if none are active, the loop is skipped and only the completion
                    // message appears.
                    IList<ClientCashDTO> List = m_ClientCashDA.FindDTO(" Where IsActive = 1 ");
                    for (int i = 0; i < List.Count; i++)
                    {
                        // The full record is fetched by id because the DTO list does not carry the
                        // connection fields used below.
                        ClientCashDATA tmpClientCashData = m_ClientCashDA.GetById(List[i].CashId);
                        // The server address is the stored IP; only when that is exactly empty is
                        // the stored computer name used instead.
                        string SqlServerInstance = tmpClientCashData.CashPCIp;
                        if (SqlServerInstance == "")
                        {
                            SqlServerInstance = tmpClientCashData.CashPcName;
                        }
                        string DataBase = tmpClientCashData.CashDbCompanyName;
                        string User = tmpClientCashData.CashDbUserName;
                        string Password = tmpClientCashData.CashDbPassword;
                        // Builds a SQL Server connection string from the chosen address with
                        // SplashForm._SQLInstance appended directly to it, the cash register's
                        // database name, and SQL authentication with its stored user and password.
                        string srvCnnString = "Data Source=" + SqlServerInstance + SplashForm._SQLInstance + ";Initial Catalog=" + DataBase + ";Integrated Security=False;User Id=" + User + ";Password=" + Password + ";";                        
                        bool IsConnected = false;
                        // This connection only tests reachability and is disposed at the end of
                        // the block; each MyClient data-access object below is given the string
                        // and connects on its own.
                        using (SqlConnection Cnn = new SqlConnection(srvCnnString))
                        {
                            try
                            {
                                Cnn.Open();
                                IsConnected = true;
                            }
                            catch (Exception ex)
                            {
                                // On failure, the error is shown with the cash register's name and
                                // IsConnected stays false, so this register is skipped and the
                                // loop goes on to the next one.
                                MessageBox.Show("دسترسی به صندوق " + tmpClientCashData.CashName + " وجود ندارد \n" + ex.Message);
                            }
                        }
                        if (IsConnected)
                        {
                            // Each table section has its own try/catch, so an exception in one
                            // section shows a message and the following sections still run for the
                            // same cash register.
                            try
                            {
                                // The MyServer objects are built without a connection string and
                                // the MyClient objects with srvCnnString; each section reads
                                // through the former and writes through the latter.
                                m_MyServer_SoftwareSettingDA = new MyServer_SoftwareSettingDA();
                                m_MyClient_SoftwareSettingDA = new MyClient_SoftwareSettingDA(srvCnnString);
                                IList<MyServer_SoftwareSettingDATA> MyServerSoftwareSettingDataList = m_MyServer_SoftwareSettingDA.FindAllSoftwareSetting("");
                                for (int j = 0; j < MyServerSoftwareSettingDataList.Count; j++)
                                {
                                    MyClient_SoftwareSettingDATA MyClientSoftwareSettingData = new MyClient_SoftwareSettingDATA();
                                    MyClientSoftwareSettingData.Name = MyServerSoftwareSettingDataList[j].Name;
                                    MyClientSoftwareSettingData.BooleanValue = MyServerSoftwareSettingDataList[j].BooleanValue;
                                    MyClientSoftwareSettingData.IntegerValue = MyServerSoftwareSettingDataList[j].IntegerValue;
                                    MyClientSoftwareSettingData.DecimalValue = MyServerSoftwareSettingDataList[j].DecimalValue;
                                    MyClientSoftwareSettingData.StringValue = MyServerSoftwareSettingDataList[j].StringValue;
                                    MyClientSoftwareSettingData.DateValue = MyServerSoftwareSettingDataList[j].DateValue;
                                    // Settings are matched by Name: an existing name is updated
                                    // and a new one is inserted. Client settings whose names are
                                    // missing from the server list are left in place.
                                    if (m_MyClient_SoftwareSettingDA.IsName(MyClientSoftwareSettingData.Name))
                                    {
                                        m_MyClient_SoftwareSettingDA.Update(MyClientSoftwareSettingData);
                                    }
                                    else
                                    {
                                        m_MyClient_SoftwareSettingDA.Insert(MyClientSoftwareSettingData);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // This message covers only exceptions; the Update and Insert calls
                                // for settings have no return value checked here.
                                MessageBox.Show("Error in SoftwareSetting " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی بانکها/////////////
                                MyServer_BanksDA m_MyServer_BanksDA = new MyServer_BanksDA();
                                MyClient_BanksDA m_MyClient_BanksDA = new MyClient_BanksDA(srvCnnString);
                                // From here on, each section upserts by id. It checks whether the
                                // id exists in the client table, calls Update or Insert, and shows
                                // any non-empty returned string as an error without stopping the
                                // loop.
                                IList<MyServer_BanksDATA> MyServer_BanksDATAList = m_MyServer_BanksDA.FindAllBank(" ");
                                for (int j = 0; j < MyServer_BanksDATAList.Count; j++)
                                {
                                    int BankId = MyServer_BanksDATAList[j].BankId;
                                    MyClient_BanksDATA MyClient_BanksDATA = new MyClient_BanksDATA();
                                    MyClient_BanksDATA.BankId = MyServer_BanksDATAList[j].BankId;
                                    MyClient_BanksDATA.BankName = MyServer_BanksDATAList[j].BankName;

                                    if (m_MyClient_BanksDA.ExistBankId(BankId))
                                    {
                                        string ret = m_MyClient_BanksDA.Update(MyClient_BanksDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateBanks " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_BanksDA.Insert(MyClient_BanksDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertBanks " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in Banks " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی حسابهای بانکی/////////////
                                MyServer_BankAccountsDA m_MyServer_BankAccountsDA = new MyServer_BankAccountsDA();
                                MyClient_BankAccountsDA m_MyClient_BankAccountsDA = new MyClient_BankAccountsDA(srvCnnString);
                                // Only accounts with CustomerId=0 are copied; accounts tied to a
                                // customer are not sent to the cash registers.
                                IList<MyServer_BankAccountsDATA> MyServer_BankAccountsDATAList = m_MyServer_BankAccountsDA.FindAllBankAccounts(" where CustomerId=0 ");
                                for (int j = 0; j < MyServer_BankAccountsDATAList.Count; j++)
                                {
                                    int AccountId = MyServer_BankAccountsDATAList[j].AccountId;
                                    MyClient_BankAccountsDATA MyClient_BankAccountsDATA = new MyClient_BankAccountsDATA();
                                    MyClient_BankAccountsDATA.AccountId = MyServer_BankAccountsDATAList[j].AccountId;
                                    MyClient_BankAccountsDATA.BankId = MyServer_BankAccountsDATAList[j].BankId;
                                    MyClient_BankAccountsDATA.CustomerId = MyServer_BankAccountsDATAList[j].CustomerId;
                                    MyClient_BankAccountsDATA.BranchName = MyServer_BankAccountsDATAList[j].BranchName;
                                    MyClient_BankAccountsDATA.BranchNumber = MyServer_BankAccountsDATAList[j].BranchNumber;
                                    MyClient_BankAccountsDATA.AccountNumber = MyServer_BankAccountsDATAList[j].AccountNumber;
                                    MyClient_BankAccountsDATA.Col_Code = MyServer_BankAccountsDATAList[j].Col_Code;
                                    MyClient_BankAccountsDATA.Moien_Code = MyServer_BankAccountsDATAList[j].Moien_Code;
                                    MyClient_BankAccountsDATA.Tafzili_Code = MyServer_BankAccountsDATAList[j].Tafzili_Code;
                                    MyClient_BankAccountsDATA.Jari_Hasaneh = MyServer_BankAccountsDATAList[j].Jari_Hasaneh;
                                    MyClient_BankAccountsDATA.Description = MyServer_BankAccountsDATAList[j].Description;
                                    MyClient_BankAccountsDATA.Pos_Connected = MyServer_BankAccountsDATAList[j].Pos_Connected;
                                    MyClient_BankAccountsDATA.PosSerial = MyServer_BankAccountsDATAList[j].PosSerial;
                                    MyClient_BankAccountsDATA.HazinehId = MyServer_BankAccountsDATAList[j].HazinehId;
                                    MyClient_BankAccountsDATA.Cost = MyServer_BankAccountsDATAList[j].Cost;
                                    MyClient_BankAccountsDATA.MaxCost = MyServer_BankAccountsDATAList[j].MaxCost;
                                    MyClient_BankAccountsDATA.IsActive = MyServer_BankAccountsDATAList[j].IsActive;
                                    MyClient_BankAccountsDATA.CartNumber = MyServer_BankAccountsDATAList[j].CartNumber;
                                    MyClient_BankAccountsDATA.SahebHesab = MyServer_BankAccountsDATAList[j].SahebHesab;
                                    MyClient_BankAccountsDATA.Shaba = MyServer_BankAccountsDATAList[j].Shaba;
                                    MyClient_BankAccountsDATA.HasShaba = MyServer_BankAccountsDATAList[j].HasShaba;

                                    // The account id copied from the server is used both as the
                                    // existence key and as the inserted id, so ids stay the same
                                    // across the two databases.
                                    if (m_MyClient_BankAccountsDA.ExistAccountId(AccountId))
                                    {
                                        string ret = m_MyClient_BankAccountsDA.Update(MyClient_BankAccountsDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateBankAccounts " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_BankAccountsDA.Insert(MyClient_BankAccountsDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertBankAccounts " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in BankAccounts " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی سرفصلها/////////////
                                MyServer_SarfaslDA m_MyServer_SarfaslDA = new MyServer_SarfaslDA();
                                MyClient_SarfaslDA m_MyClient_SarfaslDA = new MyClient_SarfaslDA(srvCnnString);
                                // Ledger headings are copied with their Col/Moien/Tafzili codes
                                // before customers, whose debit and credit code fields are copied
                                // next.
                                IList<MyServer_SarfaslDATA> MyServer_SarfaslDATAList = m_MyServer_SarfaslDA.FindAllSarfasl("  ");
                                for (int j = 0; j < MyServer_SarfaslDATAList.Count; j++)
                                {
                                    int SarfaslId = MyServer_SarfaslDATAList[j].SarfaslId;
                                    MyClient_SarfaslDATA MyClient_SarfaslDATA = new MyClient_SarfaslDATA();
                                    MyClient_SarfaslDATA.SarfaslId = MyServer_SarfaslDATAList[j].SarfaslId;
                                    MyClient_SarfaslDATA.Col_Code = MyServer_SarfaslDATAList[j].Col_Code;
                                    MyClient_SarfaslDATA.Moien_Code = MyServer_SarfaslDATAList[j].Moien_Code;
                                    MyClient_SarfaslDATA.Tafzili_Code = MyServer_SarfaslDATAList[j].Tafzili_Code;
                                    MyClient_SarfaslDATA.SarfaslCode = MyServer_SarfaslDATAList[j].SarfaslCode;
                                    MyClient_SarfaslDATA.SarfaslName = MyServer_SarfaslDATAList[j].SarfaslName;
                                    MyClient_SarfaslDATA.Eccense_GroupId = MyServer_SarfaslDATAList[j].Eccense_GroupId;
                                    MyClient_SarfaslDATA.GroupsId = MyServer_SarfaslDATAList[j].GroupsId;
                                    MyClient_SarfaslDATA.CanDelete = MyServer_SarfaslDATAList[j].CanDelete;
                                    MyClient_SarfaslDATA.Mandeh = MyServer_SarfaslDATAList[j].Mandeh;
                                    MyClient_SarfaslDATA.Description = MyServer_SarfaslDATAList[j].Description;
                                    MyClient_SarfaslDATA.ExpenseCenterId = MyServer_SarfaslDATAList[j].ExpenseCenterId;
                                    
                                    // Same upsert by id as banks; client headings that no longer
                                    // exist on the server are not removed.
                                    if (m_MyClient_SarfaslDA.ExistSarfaslId(SarfaslId))
                                    {
                                        string ret = m_MyClient_SarfaslDA.Update(MyClient_SarfaslDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateSarfasl " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_SarfaslDA.Insert(MyClient_SarfaslDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertSarfasl " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in Sarfasl " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی مشتریان/////////////
                                MyServer_CustomerDA m_MyServer_CustomerDA = new MyServer_CustomerDA();
                                MyClient_CustomerDA m_MyClient_CustomerDA = new MyClient_CustomerDA(srvCnnString);
                                // Every customer is copied, with all the fields listed below; a
                                // failing row reports its returned text and the loop moves on to
                                // the next customer.
                                IList<MyServer_CustomerDATA> MyServer_CustomerDATAList = m_MyServer_CustomerDA.FindAllCustomer("  ");
                                for (int j = 0; j < MyServer_CustomerDATAList.Count; j++)
                                {
                                    int CustomerId = MyServer_CustomerDATAList[j].CustomerId;
                                    MyClient_CustomerDATA MyClient_CustomerDATA = new MyClient_CustomerDATA();
                                    MyClient_CustomerDATA.CustomerId = MyServer_CustomerDATAList[j].CustomerId;
                                    MyClient_CustomerDATA.CustomerCode = MyServer_CustomerDATAList[j].CustomerCode;
                                    MyClient_CustomerDATA.FirstName = MyServer_CustomerDATAList[j].FirstName;
                                    MyClient_CustomerDATA.LastName = MyServer_CustomerDATAList[j].LastName;
                                    MyClient_CustomerDATA.FullName = MyServer_CustomerDATAList[j].FullName;
                                    MyClient_CustomerDATA.Col_Code_Bed = MyServer_CustomerDATAList[j].Col_Code_Bed;
                                    MyClient_CustomerDATA.Moien_Code_Bed = MyServer_CustomerDATAList[j].Moien_Code_Bed;
                                    MyClient_CustomerDATA.Tafzili_Code_Bed = MyServer_CustomerDATAList[j].Tafzili_Code_Bed;
                                    MyClient_CustomerDATA.Col_Code_Bes = MyServer_CustomerDATAList[j].Col_Code_Bes;
                                    MyClient_CustomerDATA.Moien_Code_Bes = MyServer_CustomerDATAList[j].Moien_Code_Bes;
                                    MyClient_CustomerDATA.Tafzili_Code_Bes = MyServer_CustomerDATAList[j].Tafzili_Code_Bes;
                                    MyClient_CustomerDATA.OfficeTel = MyServer_CustomerDATAList[j].OfficeTel;
                                    MyClient_CustomerDATA.OfficeMobile = MyServer_CustomerDATAList[j].OfficeMobile;
                                    MyClient_CustomerDATA.Address = MyServer_CustomerDATAList[j].Address;
                                    MyClient_CustomerDATA.Description = MyServer_CustomerDATAList[j].Description;
                                    MyClient_CustomerDATA.AliasName = MyServer_CustomerDATAList[j].AliasName;
                                    MyClient_CustomerDATA.EconomicCode = MyServer_CustomerDATAList[j].EconomicCode;
                                    MyClient_CustomerDATA.NationCode = MyServer_CustomerDATAList[j].NationCode;
                                    MyClient_CustomerDATA.FaxNo = MyServer_CustomerDATAList[j].FaxNo;
                                    MyClient_CustomerDATA.Email = MyServer_CustomerDATAList[j].Email;
                                    MyClient_CustomerDATA.WebSite = MyServer_CustomerDATAList[j].WebSite;
                                    MyClient_CustomerDATA.TakhfifPersent = MyServer_CustomerDATAList[j].TakhfifPersent;
                                    MyClient_CustomerDATA.Etebar = MyServer_CustomerDATAList[j].Etebar;
                                    MyClient_CustomerDATA.FactOutOfEtebar = MyServer_CustomerDATAList[j].FactOutOfEtebar;
                                    MyClient_CustomerDATA.IsActive = MyServer_CustomerDATAList[j].IsActive;
                                    MyClient_CustomerDATA.Kharid = MyServer_CustomerDATAList[j].Kharid;
                                    MyClient_CustomerDATA.Foroosh = MyServer_CustomerDATAList[j].Foroosh;
                                    MyClient_CustomerDATA.Personel = MyServer_CustomerDATAList[j].Personel;
                                    MyClient_CustomerDATA.Vaseteh = MyServer_CustomerDATAList[j].Vaseteh;
                                    MyClient_CustomerDATA.Porsant = MyServer_CustomerDATAList[j].Porsant;
                                    MyClient_CustomerDATA.VasetehCode = MyServer_CustomerDATAList[j].VasetehCode;
                                    MyClient_CustomerDATA.VasetehPorsant = MyServer_CustomerDATAList[j].VasetehPorsant;
                                    MyClient_CustomerDATA.InBlackList = MyServer_CustomerDATAList[j].InBlackList;
                                    MyClient_CustomerDATA.SellTypeId = MyServer_CustomerDATAList[j].SellTypeId;
                                    MyClient_CustomerDATA.NoNesieh = MyServer_CustomerDATAList[j].NoNesieh;
                                    MyClient_CustomerDATA.SendSms = MyServer_CustomerDATAList[j].SendSms;
                                    MyClient_CustomerDATA.UseSMSTankYou = MyServer_CustomerDATAList[j].UseSMSTankYou;
                                    MyClient_CustomerDATA.SmsToMobileJanebi = MyServer_CustomerDATAList[j].SmsToMobileJanebi;
                                    MyClient_CustomerDATA.CodePosti = MyServer_CustomerDATAList[j].CodePosti;
                                    MyClient_CustomerDATA.PriceByLastKharid = MyServer_CustomerDATAList[j].PriceByLastKharid;
                                    
                                    // Customers are matched by CustomerId, so a customer that was
                                    // renamed or recoded on the server updates the existing client
                                    // row.
                                    if (m_MyClient_CustomerDA.ExistCustomerId(CustomerId))
                                    {
                                        string ret = m_MyClient_CustomerDA.Update(MyClient_CustomerDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateCustomer " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_CustomerDA.Insert(MyClient_CustomerDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertCustomer " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in Customer " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی گروه اصلی کالاها/////////////
                                MyServer_ProductMainGroupDA m_MyServer_ProductMainGroupDA = new MyServer_ProductMainGroupDA();
                                MyClient_ProductMainGroupDA m_MyClient_ProductMainGroupDA = new MyClient_ProductMainGroupDA(srvCnnString);
                                // Main groups are copied before sub groups, and sub groups before
                                // products, following the order of the ids each level carries.
                                IList<MyServer_ProductMainGroupDATA> MyServer_ProductMainGroupDATAList = m_MyServer_ProductMainGroupDA.FindAllProductMainGroup(" ");
                                for (int j = 0; j < MyServer_ProductMainGroupDATAList.Count; j++)
                                {
                                    int ProductMainGroupId = MyServer_ProductMainGroupDATAList[j].ProductMainGroupId;
                                    MyClient_ProductMainGroupDATA MyClient_ProductMainGroupDATA = new MyClient_ProductMainGroupDATA();
                                    MyClient_ProductMainGroupDATA.ProductMainGroupId = MyServer_ProductMainGroupDATAList[j].ProductMainGroupId;
                                    MyClient_ProductMainGroupDATA.ProductMainGroupCode = MyServer_ProductMainGroupDATAList[j].ProductMainGroupCode;
                                    MyClient_ProductMainGroupDATA.ProductMainGroupName = MyServer_ProductMainGroupDATAList[j].ProductMainGroupName;                                    

                                    // Upsert keyed on ProductMainGroupId; only the id, code and
                                    // name are sent.
                                    if (m_MyClient_ProductMainGroupDA.ExistProductMainGroupId(ProductMainGroupId))
                                    {
                                        string ret = m_MyClient_ProductMainGroupDA.Update(MyClient_ProductMainGroupDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateProductMainGroup " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_ProductMainGroupDA.Insert(MyClient_ProductMainGroupDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertProductMainGroup " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in ProductMainGroup " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی گروه فرعی کالاها/////////////
                                MyServer_ProductSubGroupDA m_MyServer_ProductSubGroupDA = new MyServer_ProductSubGroupDA();
                                MyClient_ProductSubGroupDA m_MyClient_ProductSubGroupDA = new MyClient_ProductSubGroupDA(srvCnnString);
                                // Each sub group carries its ProductMainGroupId, which was written
                                // in the section above.
                                IList<MyServer_ProductSubGroupDATA> MyServer_ProductSubGroupDATAList = m_MyServer_ProductSubGroupDA.FindAllProductSubGroup(" ");
                                for (int j = 0; j < MyServer_ProductSubGroupDATAList.Count; j++)
                                {
                                    int ProductSubGroupId = MyServer_ProductSubGroupDATAList[j].ProductSubGroupId;
                                    MyClient_ProductSubGroupDATA MyClient_ProductSubGroupDATA = new MyClient_ProductSubGroupDATA();
                                    MyClient_ProductSubGroupDATA.ProductMainGroupId = MyServer_ProductSubGroupDATAList[j].ProductMainGroupId;
                                    MyClient_ProductSubGroupDATA.ProductSubGroupId = MyServer_ProductSubGroupDATAList[j].ProductSubGroupId;
                                    MyClient_ProductSubGroupDATA.ProductSubGroupCode = MyServer_ProductSubGroupDATAList[j].ProductSubGroupCode;
                                    MyClient_ProductSubGroupDATA.ProductSubGroupName = MyServer_ProductSubGroupDATAList[j].ProductSubGroupName;                                    

                                    // Upsert keyed on ProductSubGroupId, with the same message
                                    // handling as the other sections.
                                    if (m_MyClient_ProductSubGroupDA.ExistProductSubGroupId(ProductSubGroupId))
                                    {
                                        string ret = m_MyClient_ProductSubGroupDA.Update(MyClient_ProductSubGroupDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateProductSubGroup " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_ProductSubGroupDA.Insert(MyClient_ProductSubGroupDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertProductSubGroup " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in ProductSubGroup " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی کالاها/////////////
                                MyServer_ProductDA m_MyServer_ProductDA = new MyServer_ProductDA();
                                MyClient_ProductDA m_MyClient_ProductDA = new MyClient_ProductDA(srvCnnString);
                                // Products carry ProductSubGroupId, CountryId and BrandId; only
                                // sub groups are synced in this handler.
                                IList<MyServer_ProductDATA> MyServer_ProductDATAList = m_MyServer_ProductDA.FindAllProduct(" ");
                                for (int j = 0; j < MyServer_ProductDATAList.Count; j++)
                                {
                                    int ProductId = MyServer_ProductDATAList[j].ProductId;
                                    MyClient_ProductDATA MyClient_ProductDATA = new MyClient_ProductDATA();
                                    MyClient_ProductDATA.ProductId = MyServer_ProductDATAList[j].ProductId;
                                    MyClient_ProductDATA.ProductCode = MyServer_ProductDATAList[j].ProductCode;
                                    MyClient_ProductDATA.ProductName = MyServer_ProductDATAList[j].ProductName;
                                    MyClient_ProductDATA.SalePrice = MyServer_ProductDATAList[j].SalePrice;
                                    MyClient_ProductDATA.IsActive = MyServer_ProductDATAList[j].IsActive;
                                    MyClient_ProductDATA.Model = MyServer_ProductDATAList[j].Model;
                                    MyClient_ProductDATA.P_Country = MyServer_ProductDATAList[j].P_Country;
                                    MyClient_ProductDATA.Description = MyServer_ProductDATAList[j].Description;
                                    MyClient_ProductDATA.Picture = MyServer_ProductDATAList[j].Picture;
                                    MyClient_ProductDATA.VasetehPercent = MyServer_ProductDATAList[j].VasetehPercent;
                                    MyClient_ProductDATA.Include_MaliatAvarez = MyServer_ProductDATAList[j].Include_MaliatAvarez;
                                    MyClient_ProductDATA.Maliat = MyServer_ProductDATAList[j].Maliat;
                                    MyClient_ProductDATA.Avarez = MyServer_ProductDATAList[j].Avarez;
                                    MyClient_ProductDATA.ProductFanniCode = MyServer_ProductDATAList[j].ProductFanniCode;
                                    MyClient_ProductDATA.PluNo = MyServer_ProductDATAList[j].PluNo;
                                    MyClient_ProductDATA.Tarazoee = MyServer_ProductDATAList[j].Tarazoee;
                                    MyClient_ProductDATA.WeightUnit = MyServer_ProductDATAList[j].WeightUnit;
                                    MyClient_ProductDATA.BarcodeForScale = MyServer_ProductDATAList[j].BarcodeForScale;
                                    MyClient_ProductDATA.PercentDiscount = MyServer_ProductDATAList[j].PercentDiscount;
                                    MyClient_ProductDATA.ProductSubGroupId = MyServer_ProductDATAList[j].ProductSubGroupId;
                                    MyClient_ProductDATA.CountryId = MyServer_ProductDATAList[j].CountryId;
                                    MyClient_ProductDATA.BrandId = MyServer_ProductDATAList[j].BrandId;
                                    MyClient_ProductDATA.TaminkonandehBarcode = MyServer_ProductDATAList[j].TaminkonandehBarcode;
                                    MyClient_ProductDATA.Taminkonandehcode = MyServer_ProductDATAList[j].Taminkonandehcode;
                                    MyClient_ProductDATA.AvePurchasePrice = MyServer_ProductDATAList[j].AvePurchasePrice;
                                    MyClient_ProductDATA.PurchasePrice = MyServer_ProductDATAList[j].PurchasePrice;
                                    
                                    // Upsert keyed on ProductId. Prices, tax fields and scale
                                    // settings are overwritten on every run.
                                    if (m_MyClient_ProductDA.ExistProductId(ProductId))
                                    {
                                        string ret = m_MyClient_ProductDA.Update(MyClient_ProductDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in UpdateProduct " + ret);
                                        }
                                    }
                                    else
                                    {
                                        string ret = m_MyClient_ProductDA.Insert(MyClient_ProductDATA);
                                        if (ret != "")
                                        {
                                            MessageBox.Show("Error in InsertProduct " + ret);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in Product " + ex.Message);
                            }
                            try
                            {
                                /////////////////بروز رسانی بارکد کالاها/////////////
                                MyServer_ProductCodesDA m_MyServer_ProductCodesDA = new MyServer_ProductCodesDA();
                                MyClient_ProductCodesDA m_MyClient_ProductCodesDA = new MyClient_ProductCodesDA(srvCnnString);
                                IList<MyServer_ProductCodesDATA> MyServer_ProductCodesDATAList = m_MyServer_ProductCodesDA.FindAllProductCodes(" ");
                                // Product codes are not upserted: the client table is emptied
                                // first and then every server row is inserted, so the client ends
                                // with exactly the server's codes. An exception after the truncate
                                // ends the loop with only the rows inserted up to that point.
                                m_MyClient_ProductCodesDA.TruncateProductCodes();
                                for (int j = 0; j < MyServer_ProductCodesDATAList.Count; j++)
                                {
                                    // The server row object is passed to the client Insert as-is,
                                    // without building a separate client object.
                                    string ret = m_MyClient_ProductCodesDA.Insert(MyServer_ProductCodesDATAList[j]);
                                    if (ret != "")
                                    {
                                        MessageBox.Show("Error in InsertProductCodes " + ret);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error in ProductCodes " + ex.Message);
                            }
                        }
                    }
                    // The completion message appears after all active cash registers have been
                    // processed, including any that were skipped or reported errors.
                    MessageBox.Show("اتمام عملیات بروز رسانی صندوقهای فروش");
                }
            }
        }

        /// <summary>
        /// Opens an empty cash register form modally. The grid is not reloaded here; only
        /// uiButton1's enabled state is refreshed from the current row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            ClientCashForm aForm = new ClientCashForm();
            aForm.ShowDialog();
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Re-reads the selected cash register by its hidden CashId before editing, so a record
        /// removed since the grid loaded is reported instead of opened.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 Id = 0;
                // Convert.ToInt32 turns a null cell value into 0, which GetById is then asked for.
                Id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CashId"].Value);
                ClientCashDATA MyClientCashData = m_ClientCashDA.GetById(Id);
                // A null result is treated as deleted by another user: the message is shown and
                // the grid is reloaded with the current filter and sort.
                if (MyClientCashData == null)
                {
                    MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // The edit form gets the fresh record; the grid is not reloaded after the dialog
                // closes.
                ClientCashForm aForm = new ClientCashForm(MyClientCashData);                
                aForm.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the selected cash register after a confirmation dialog, then reloads the grid
        /// and keeps the selection near the row that was removed.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 Id = 0;
                Id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CashId"].Value);
                // The first read catches a record that is already gone before the confirmation
                // dialog is shown.
                ClientCashDATA MyClientCashData = m_ClientCashDA.GetById(Id);
                if (MyClientCashData == null)
                {
                    MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // The custom dialog is right-aligned with RTL reading; only OK proceeds with the
                // delete.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر",
                     "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                     System.Windows.Forms.DialogResult.OK)
                {
                    // The record is read again because another user may delete it while the dialog
                    // is open.
                    MyClientCashData = m_ClientCashDA.GetById(Id);
                    if (MyClientCashData == null)
                    {
                        MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // A false result from Delete shows the message that this cash register cannot
                    // be deleted, and the grid is left as it was.
                    if (m_ClientCashDA.Delete(Id))
                    {
                        // The row index is taken before the reload, because the reload replaces
                        // the rows and moves the current row.
                        int index = this.dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                            this.label_NoeSortValue.Text = "صعودی";
                        else
                            this.label_NoeSortValue.Text = "نزولی";

                        // When the grid is empty after the reload, there is no row to select, so
                        // the method returns.
                        int count = this.dataGridView1.RowCount;
                        if (count == 0)
                        {
                            return;
                        }
                        // If the deleted row was the last one, its index now equals the row count,
                        // so the row above it is selected. For example, with 5 rows, deleting
                        // index 4 leaves 4 rows and selects index 3, while deleting index 2
                        // selects the new index 2, which was the old index 3.
                        if (index == count)
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[ColumnSearch];
                        }
                    }
                    else
                        MessageBox.Show("اين صندوق را نميتوانيد حذف كنيد");
                }//if(MsgBox
            }//if (this.dataGridView1.CurrentRow != null)
        }

        /// <summary>
        /// A double click on a data row either opens the edit form or passes Enter to uiButton1,
        /// depending on DoubleClickIsForEdit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                // A RowIndex of -1 is the column header row, which is left to the header click
                // handler.
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit == true)
                    {
                        // This branch repeats the Edit button's steps: read the id, re-fetch the
                        // record, and reload the grid if the record is gone.
                        Int32 Id = 0;
                        Id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CashId"].Value);
                        ClientCashDATA MyClientCashData = m_ClientCashDA.GetById(Id);
                        if (MyClientCashData == null)
                        {
                            MessageBox.Show("صندوق مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            return;
                        }
                        ClientCashForm aForm = new ClientCashForm(MyClientCashData);                        
                        aForm.ShowDialog();
                    }
                    else
                    {
                        // In the other mode, uiButton1 is focused and sent an Enter keystroke. The
                        // constructor disables uiButton1, which affects whether this has any
                        // effect.
                        this.uiButton1.Select();
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
        }

        /// <summary>
        /// A header click flips the sort direction, makes the clicked column the search column,
        /// rebuilds the filter and reloads the grid.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when a different column is clicked,
            // so clicking two columns in turn alternates ASC and DESC.
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            // The label shows the header text, while ColumnSearch takes the column's Name, which
            // is what the SQL and the cell lookups need.
            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // Only a contains filter is carried over, re-applied to the new column; in any other
            // mode the filter is cleared, so an equals filter is dropped.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) " + " AND (" + ColumnSearch + " Like '%" + QuoteLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            // FindDTO receives the whole WHERE and ORDER BY text, for example " Where (1=1)  order
            // by CashCode DESC " after the first header click on the code column.
            this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                this.label_NoeSortValue.Text = "صعودی";
            else
                this.label_NoeSortValue.Text = "نزولی";

            // Focus goes back to the starts-with box, so typing continues the prefix search on the
            // new column.
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Moves the selection, without filtering, to the first row whose search-column text starts
        /// with the trimmed typed text after SafeFarsiStr.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // The scan is linear from the top, so with duplicates the first match in the current
            // sort order wins; an empty box matches the first row, since every string starts with
            // "".
            for (int i = 0; i < dv.RowCount; i++)
            {
                // Convert.ToString turns a null or DBNull cell into "", so empty cells match only
                // an empty prefix.
                if (Convert.ToString(dv.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    // Scrolling makes the match the first visible row, not just the current row.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Lets the arrow keys move the grid selection while focus stays in the starts-with box,
        /// and sends Return on to uiButton1.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            // The bounds checks keep the index within 0 to RowCount-1, so Down on the last row and
            // Up on the first row do nothing.
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            // Return is forwarded only while uiButton1 is visible, by selecting it and sending an
            // Enter keystroke.
            if (e.KeyCode == Keys.Return)
            {
                if (this.uiButton1.Visible)
                {
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Runs on both check and uncheck; only the checked case drops any filter, reloads
        /// everything and re-runs the prefix match.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // The contains and equals filters are removed, because a prefix search works on
                // the full list rather than in SQL.
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                // The prefix match is repeated only when the box has text, so an empty box leaves
                // the default current row after the reload.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (Convert.ToString(dv.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the grid with SQL LIKE on the search column; an empty box changes nothing and
        /// keeps the previous filter.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                // The typed text is quoted and wrapped in % on both sides. For example, "Ali" on
                // CashName gives " AND (CashName Like '%Ali%') ".
                myWhereStr = " Where (1=1) " + " AND (" + ColumnSearch + " Like '%" + QuoteLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a SQL string literal, and returns
        /// "" for null. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the splitter back to 291 pixels on every resize, so the left pane keeps a fixed
        /// width rather than scaling with the window.
        /// </summary>
        private void ClientCashList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the new width for the current user under a key built from the form name and the
        /// column name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            {
                // The key is "ClientCashList" followed by the column name, for example
                // "ClientCashListCashName".
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ClientCashList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Saves the window bounds under the same keys that Load reads, then clears the shared grid
        /// reference.
        /// </summary>
        private void ClientCashList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Location, Height and Width are stored as they are when the form closes, so a
            // minimized or maximized window is stored with those bounds.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ClientCashListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ClientCashListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ClientCashListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ClientCashListFormWidth", this.Width);
            // Clearing dv drops the static reference to this closed form's grid; it is set again
            // when the next instance is constructed.
            dv = null;
        }

        /// <summary>
        /// Filters the grid to rows whose search column exactly equals the quoted text; an empty
        /// box keeps the previous filter.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (this.textBox_EqualTo.Text.Length > 0)
            {
                // Example: "12" on CashCode gives " AND (CashCode = '12') ", which is compared as
                // a string literal.
                myWhereStr = " Where (1=1) " + " AND (" + ColumnSearch + " = '" + QuoteLiteral(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// The arrow keys move the grid selection only when there is a current row, and only those
        /// keys are marked handled. Return applies the contains filter just as the Biyab button
        /// does.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // Both arrow checks sit inside the null test, because an empty grid has no CurrentRow
            // to index.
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
            // Return is checked outside the current-row test, so the filter can still be applied
            // when the grid is empty.
            if (e.KeyCode == Keys.Return)
            {
                if (this.textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) " + " AND (" + ColumnSearch + " Like '%" + QuoteLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
                    this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Same key handling as the contains box, except that Return applies the exact-match filter
        /// used by the BiyabEqual button.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are suppressed in the text box only when a row can be moved to;
            // otherwise they reach the text box as usual.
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
            // An empty box ignores Return, so the current filter stays until text is typed.
            if (e.KeyCode == Keys.Return)
            {
                if (this.textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) " + " AND (" + ColumnSearch + " = '" + QuoteLiteral(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
                    this.dataGridView1.DataSource = m_ClientCashDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        
    }
}
