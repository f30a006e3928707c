/*
 * Lists bank accounts whose CustomerId is 0 in a grid. From the list the user can search, sort,
 * filter by active state and by Moien, edit or delete an account, and open related forms. Every
 * refresh rebuilds one SQL clause from static fragments: myWhereStr, WhereSqlIsActive,
 * myWhereMoienStr, ColumnSearch and _SortMode, with Pos_Connected=1 added when InputA is 2. The
 * parameterless constructor builds an edit list. The int and bool constructors show panel1 and
 * make a double-click press uiButton1, which loads the chosen row into BankAccount_Data. Per-user
 * column settings and window bounds are stored through SetupNetDA and restored in the constructors
 * and Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Linq;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Lists
{
    public partial class BankAccountList : BaseList1
    {
        /// <summary>
        /// Selects the query shape for every refresh: 1 gives the plain CustomerId=0 query and 2
        /// also requires Pos_Connected=1. It is static, so the constructor that ran last sets it
        /// for every open instance.
        /// </summary>
        public static int InputA = 1;
        /// <summary>
        /// Name of the grid column used for sorting, for "starts with" matching and for the LIKE
        /// filter. A column header click replaces it.
        /// </summary>
        public static String ColumnSearch = "AccountNumber";
        /// <summary>
        /// Either " ASC " or " DESC ". The spaces let it be appended straight after the column
        /// name. The sort label code compares it against the exact string " ASC ".
        /// </summary>
        public static String _SortMode = " ASC ";
        /// <summary>
        /// Holds the "contains" filter fragment, or only blanks when there is none. Like the other
        /// static filter fields, it keeps its value between openings of the list.
        /// </summary>
        public static String myWhereStr = @"  ";
        /// <summary>
        /// Holds the active-state filter fragment: " AND (IsActive = 1 )", " AND (IsActive = 0 )"
        /// or a blank for all accounts. It is set by the three status radio button handlers.
        /// </summary>
        public static String WhereSqlIsActive = "";

        /// <summary>
        /// Holds the fragment that restricts accounts to the Col_Code and Moien_Code of the Sarfasl
        /// row chosen in comboBox_Moien. It is empty or blank when no Moien is chosen.
        /// </summary>
        public static String myWhereMoienStr = @"  ";


        /// <summary>
        /// Browse-and-edit mode. A double-click edits the row, panel1 is hidden and uiButton1
        /// starts disabled.
        /// </summary>
        public BankAccountList()
            :base()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            m_BankAccountDA = new BankAccountsDA();
            BankAccount_Data = new BankAccountsDATA();
            // Setting Checked fires radioButton_IsActive_CheckedChanged, which sets
            // WhereSqlIsActive and already queries the grid, so m_BankAccountDA must exist before
            // this line. InputA is reset to 1 here, so that handler uses the query without the
            // Pos_Connected condition.
            InputA = 1;
            radioButton_IsActive.Checked = true;
           

            // Builds the initial query from the static fragments. With the defaults and IsActive
            // checked this gives " where (CustomerId=0)    AND (IsActive = 1 )  order by
            // AccountNumber ASC ". The columns indexed below must exist in the DTO this returns.
            this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where (CustomerId=0) " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode);

            // AccountId is kept as a hidden column because Edit, Delete and the menu handlers read
            // the selected row's id from it.
            this.dataGridView1.Columns["AccountId"].Visible = false;
            this.dataGridView1.Columns["BankId"].Visible = false;
          
            this.dataGridView1.Columns["AccountNumber"].HeaderText = @"شماره حساب";
            this.dataGridView1.Columns["Jari_Hasaneh"].HeaderText = @"نوع حساب";
            this.dataGridView1.Columns["BankName"].HeaderText = @"نام بانك";
            this.dataGridView1.Columns["BranchName"].HeaderText = @"نام شعبه";
            this.dataGridView1.Columns["BranchNumber"].HeaderText = @"كد شعبه";
            this.dataGridView1.Columns["CartNumber"].HeaderText = @"شماره کارت";
            this.dataGridView1.Columns["SahebHesab"].HeaderText = @"صاحب حساب";
            // Publishes this grid through the static dv field that the search and menu handlers
            // use.
            dv = dataGridView1;

            m_SetupNetDA = new SetupNetDA();
            // Loads this user's stored rows whose names start with "ColBankAccountList". Each row
            // carries HasShow and ColWidth for one grid column, under the name
            // "ColBankAccountList" plus the column name.
            IList<ListColumnDTO> dt = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBankAccountList");
            // No stored settings means a first run. Defaults are written to the store for the
            // seven known columns, and the grid keeps its current visibility and widths for this
            // session.
            if (dt.Count == 0)
            {
                // Starts at index 2, so the first two grid columns never get a menu item and
                // cannot be toggled by the user.
                for (int i = 2; i < dv.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    // AccountNumber must stay visible. Its menu item is disabled and always
                    // checked, and its setting is stored as shown.
                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }

                    // Each of the seven known columns is saved as shown with width 100. Any other
                    // column gets an unchecked menu item and no stored row.
                    if (t1.Name == "AccountNumber" || t1.Name == "Jari_Hasaneh" || t1.Name == "BankName" || t1.Name == "BranchName" || t1.Name == "BranchNumber" || t1.Name == "CartNumber" || t1.Name == "SahebHesab")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, 100);
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Later runs use the stored settings. Each column is hidden first and shown again
                // only if a stored row with a matching name says HasShow.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    // Hiding by default means a column without a stored row stays hidden, with an
                    // unchecked menu item.
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // AccountNumber is forced visible here and saved as shown. The matching stored
                    // row, read just below, still sets its final visibility and width.
                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }


                    // Linear match by name. The break stops at the first stored row whose name is
                    // "ColBankAccountList" plus this column's name.
                    for (int j = 0; j < dt.Count; j++)
                    {
                        if ("ColBankAccountList" + t1.Name == dt[j].Name)
                        {

                            t1.Checked = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = dt[j].ColWidth;
                            break;
                        }
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
             // The same right-click menu serves to toggle columns. contextMenuStrip1_ItemClicked
             // applies the toggle and saves it.
             dv.ContextMenuStrip = contextMenuStrip1;

             // Reflects the static _SortMode, which may have been changed in an earlier opening of
             // the list.
             if (_SortMode == " ASC ") { this.label_NoeSortValue.Text = "صعودی"; }
             else { this.label_NoeSortValue.Text = "نزولی"; }

            // Browse mode needs no picker button, so panel1 is hidden. New_toolStripButton_Click
            // enables uiButton1 again when rows exist.
            this.panel1.Visible = false;
            this.uiButton1.Enabled = false;
        }


        /// <summary>
        /// Picker mode for all CustomerId=0 accounts. DoubleClickIsForEdit keeps its default false,
        /// so a double-click presses uiButton1. The column setup below repeats the one in the
        /// parameterless constructor.
        /// </summary>
        public BankAccountList(int a)
            : base()
        {
            InitializeComponent();
            // Set before Checked is assigned below, so the IsActive handler queries without the
            // Pos_Connected condition.
            InputA = 1;
            m_BankAccountDA = new BankAccountsDA();
            BankAccount_Data = new BankAccountsDATA();
            radioButton_IsActive.Checked = true;

            this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode);

            this.dataGridView1.Columns["AccountId"].Visible = false;
            this.dataGridView1.Columns["BankId"].Visible = false;

            this.dataGridView1.Columns["AccountNumber"].HeaderText = @"شماره حساب";
            this.dataGridView1.Columns["Jari_Hasaneh"].HeaderText = @"نوع حساب";
            this.dataGridView1.Columns["BankName"].HeaderText = @"نام بانك";
            this.dataGridView1.Columns["BranchName"].HeaderText = @"نام شعبه";
            this.dataGridView1.Columns["BranchNumber"].HeaderText = @"كد شعبه";
            this.dataGridView1.Columns["CartNumber"].HeaderText = @"شماره کارت";
            this.dataGridView1.Columns["SahebHesab"].HeaderText = @"صاحب حساب";
            dv = dataGridView1;

            m_SetupNetDA = new SetupNetDA();
            IList<ListColumnDTO> dt = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBankAccountList");
            if (dt.Count == 0)
            {
                for (int i = 2; i < dv.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }

                    if (t1.Name == "AccountNumber" || t1.Name == "Jari_Hasaneh" || t1.Name == "BankName" || t1.Name == "BranchName" || t1.Name == "BranchNumber" || t1.Name == "CartNumber" || t1.Name == "SahebHesab")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, 100);
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }


                    for (int j = 0; j < dt.Count; j++)
                    {
                        if ("ColBankAccountList" + t1.Name == dt[j].Name)
                        {

                            t1.Checked = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = dt[j].ColWidth;
                            break;
                        }
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            dv.ContextMenuStrip = contextMenuStrip1;

            if (_SortMode == " ASC ") { this.label_NoeSortValue.Text = "صعودی"; }
            else { this.label_NoeSortValue.Text = "نزولی"; }

            // panel1 holds uiButton1, through which the caller gets the selected account in
            // BankAccount_Data.
            this.panel1.Visible = true;
        }
        /// <summary>
        /// Picker mode limited to accounts with Pos_Connected=1. The _pos value itself is not read.
        /// </summary>
        public BankAccountList(bool _pos)
            : base()
        {
            InitializeComponent();
            int a1 = this.toolStrip1.Height;
            // Must come before radioButton_IsActive.Checked. The handler that assignment fires
            // reads InputA to choose the Pos_Connected query.
            InputA = 2;
            m_BankAccountDA = new BankAccountsDA();
            BankAccount_Data = new BankAccountsDATA();
            radioButton_IsActive.Checked = true;



            // Here the "order by" has a leading space. The parameterless constructor instead
            // relies on the trailing blank of myWhereMoienStr.
            this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode);

            this.dataGridView1.Columns["AccountId"].Visible = false;
            this.dataGridView1.Columns["BankId"].Visible = false;

            this.dataGridView1.Columns["AccountNumber"].HeaderText = @"شماره حساب";
            this.dataGridView1.Columns["Jari_Hasaneh"].HeaderText = @"نوع حساب";
            this.dataGridView1.Columns["BankName"].HeaderText = @"نام بانك";
            this.dataGridView1.Columns["BranchName"].HeaderText = @"نام شعبه";
            this.dataGridView1.Columns["BranchNumber"].HeaderText = @"كد شعبه";
            this.dataGridView1.Columns["CartNumber"].HeaderText = @"شماره کارت";
            this.dataGridView1.Columns["SahebHesab"].HeaderText = @"صاحب حساب";
            dv = dataGridView1;

            m_SetupNetDA = new SetupNetDA();
            IList<ListColumnDTO> dt = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColBankAccountList");
            if (dt.Count == 0)
            {
                for (int i = 2; i < dv.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }

                    if (t1.Name == "AccountNumber" || t1.Name == "Jari_Hasaneh" || t1.Name == "BankName" || t1.Name == "BranchName" || t1.Name == "BranchNumber" || t1.Name == "CartNumber" || t1.Name == "SahebHesab")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, 100);
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "AccountNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + t1.Name, true);
                    }


                    for (int j = 0; j < dt.Count; j++)
                    {
                        if ("ColBankAccountList" + t1.Name == dt[j].Name)
                        {

                            t1.Checked = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = dt[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = dt[j].ColWidth;
                            break;
                        }
                    }

                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            dv.ContextMenuStrip = contextMenuStrip1;

            if (_SortMode == " ASC ") { this.label_NoeSortValue.Text = "صعودی"; }
            else { this.label_NoeSortValue.Text = "نزولی"; }

            // As with the int constructor, panel1 is shown so the picker button is available.
            this.panel1.Visible = true;

        
        }
        /// <summary>
        /// Runs after one of the constructors has bound the grid. It restores window bounds and
        /// applies permissions, menu texts and the TAG_CODE rules.
        /// </summary>
        private void BankAccountList_Load(object sender, EventArgs e)
        {
            // Restores the last "contains" text, which the static _ContainText keeps across
            // openings of this list.
            this.textBox_Contain.Text = _ContainText;
            this.Activated += delegate { dv = dataGridView1; };

            this.comboBox_Moien.Enabled = false;
            // When the database name contains an underscore after its first character, the list is
            // read-only. New, Edit, Delete, the separators and the Sayer2 and Sayer5 items are
            // hidden.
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
                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;
                this.ToolStripMenuItem_Sayer5.Visible = false;
                this.ToolStripMenuItem_Sayer5.Enabled = false;

            }

            // Window bounds saved by BankAccountList_FormClosed under these four names are read
            // back here.
            int _Left = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankAccountListLeft");
            int _Top = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankAccountListTop");
            int _H = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankAccountListHeight");
            int _W = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BankAccountListWidth");
            // Bounds are applied only when both stored height and width are positive. An absent or
            // zero value leaves the designer size and position.
            if (_H > 0 && _W > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _H;
                this.Width = _W;
            }

            dataGridView2.Visible = false;

            // Users without BankAccountStatus who are not supervisors cannot change the
            // active-state filter. The grid keeps the IsActive = 1 filter set by the constructor.
            if (!HomePage.CurrentUser_Data.BankAccountStatus && !HomePage.CurrentUser_Data.SuperVisor)
            {
                this.uiGroupBox_Status.Visible = false;
            }

            SanadDA sanadda = new SanadDA();
            // _IsFirstDoreh selects which permission flags apply. The same choice is checked again
            // in Edit, New and Delete.
            _IsFirstDoreh = sanadda.IsFirstDoreh();
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.BankAccountFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    // Closing from Load ends the form for users lacking the list permission. The
                    // statements below still run first.
                    this.Close();
                }
                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewBankAccountFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditBankAccountFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteBankAccountFirstDoreh || HomePage.CurrentUser_Data.SuperVisor;
                this.ToolStripMenuItem_Sayer1.Visible = false;
                this.ToolStripMenuItem_Sayer1.Enabled = false;
            }
            else
            {
                if (!HomePage.CurrentUser_Data.BankAccount && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.Close();
                }
                New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewBankAccount || HomePage.CurrentUser_Data.SuperVisor;
                Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditBankAccount || HomePage.CurrentUser_Data.SuperVisor;
                Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteBankAccount || HomePage.CurrentUser_Data.SuperVisor;
                Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerBankAccount || HomePage.CurrentUser_Data.SuperVisor;
                this.ToolStripMenuItem_Sayer1.Enabled = HomePage.CurrentUser_Data.RizAmalkardeBank || HomePage.CurrentUser_Data.SuperVisor;

            }
            m_CommonDA = new CommonDA();


            this.Text = "حساب بانكي";
            this.tabControl1.TabPages[0].Text = "ليست حسابهاي بانكي";
            this.Print_toolStripButton.Visible = false;
            this.label_SearchValue.Text = "شماره حساب";

            this.ToolStripMenuItem_Sayer1.Text = "نمایش ریز عملکرد";
            this.ToolStripMenuItem_Sayer2.Text = "معرفی دسته چک";
            this.ToolStripMenuItem_Sayer3.Text = "تغییر معین حساب بانکی";
            // Sayer4 and Sayer5, with a separator, are disposed, so this list offers only the
            // Sayer1 to Sayer3 items.
            this.ToolStripMenuItem_Sayer4.Dispose();
            this.toolStripSeparator4.Dispose();
            this.ToolStripMenuItem_Sayer5.Dispose();


            // Ctrl+B opens the detail view handled by ToolStripMenuItem_Sayer1_Click.
            this.ToolStripMenuItem_Sayer1.ShortcutKeys = Keys.B | Keys.Control;


            this.textBox_StartWith.Select();

            // For TAG_CODE values "10", "11", "20" and "21" the status group, the Sayer3 item and
            // the Moien filter controls are all hidden.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    this.uiGroupBox_Status.Visible = false;
                    ToolStripMenuItem_Sayer3.Visible = false;
                    ToolStripMenuItem_Sayer3.Enabled = false;
                    this.checkBox_Moien.Visible = false;
                    this.comboBox_Moien.Visible = false;

                    break;
            }



            // Sayer2 needs both UserMiani and CheckNumbers, or supervisor rights. The underscore
            // database rule below runs last and hides it even for supervisors.
            if (HomePage.CurrentUser_Data.UserMiani  && HomePage.CurrentUser_Data.CheckNumbers)
            {
                this.ToolStripMenuItem_Sayer2.Visible = true;
                this.ToolStripMenuItem_Sayer2.Enabled = true;
            }
            else
            {
                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;
            }
            if (HomePage.CurrentUser_Data.SuperVisor) { this.ToolStripMenuItem_Sayer2.Visible = true; this.ToolStripMenuItem_Sayer2.Enabled = true; }



            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {

                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;
            }

        }


        /// <summary>
        /// Opens Sarfasl1AdvancedPrintForm for the Sarfasl row behind the selected account. The
        /// permission is checked again here because the shortcut key can reach a disabled item's
        /// handler path.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.RizAmalkardeBank && !HomePage.CurrentUser_Data.SuperVisor)
                { return; }

                int _AccountId = 0;
                _AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);

                // Reloads the account by id, so a row removed by another user is caught. The grid
                // is then requeried with the current filters.
                BankAccountsDATA bankaccountTemp = m_BankAccountDA.GetById(_AccountId);

                if (bankaccountTemp == null)
                {
                    MessageBox.Show("حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                    else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                    return;
                }
                SarfaslDA sarfasldal = new SarfaslDA();
                // The Sarfasl code is the concatenation of the account's Col_Code, Moien_Code and
                // Tafzili_Code strings.
                SarfaslDATA sarfasldao = sarfasldal.GetSarfaslByCode(bankaccountTemp.Col_Code + bankaccountTemp.Moien_Code + bankaccountTemp.Tafzili_Code);

                Sarfasl1AdvancedPrintForm sarfaslEmail = new Sarfasl1AdvancedPrintForm(4, sarfasldao, false);
                sarfaslEmail.ShowDialog();
            }
        }

        /// <summary>
        /// Opens CheckNumbersList modally for users with CheckNumbers or supervisor rights.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.CheckNumbers && !HomePage.CurrentUser_Data.SuperVisor)
            { return; }
            CheckNumbersList f = new CheckNumbersList();
            f.ShowDialog();
           
        }
        /// <summary>
        /// Passes the freshly loaded account to ChangeMoienOfHesabBankiForm. The grid is not
        /// requeried afterwards.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.EditBankAccount && !HomePage.CurrentUser_Data.SuperVisor)
            { return; }
            if (dataGridView1.CurrentRow != null)
            {
                int _AccountId = 0;
                _AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);

                BankAccountsDATA bankaccountTemp = m_BankAccountDA.GetById(_AccountId);
                ChangeMoienOfHesabBankiForm f = new ChangeMoienOfHesabBankiForm(bankaccountTemp);
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Precondition: dataGridView1.CurrentRow is not null. Both callers check this before
        /// calling. The permission flag depends on _IsFirstDoreh.
        /// </summary>
        private void Edit()
        {
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.EditBankAccountFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor) { return; }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.EditBankAccount && !HomePage.CurrentUser_Data.SuperVisor) { return; }
            }
            int _AccountId = 0;
            _AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);

            BankAccountsDATA bankaccountTemp = m_BankAccountDA.GetById(_AccountId);

            if (bankaccountTemp == null)
            {
                MessageBox.Show("حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                return;
            }

            // The grid is not requeried after the edit dialog closes.
            BankAccountForm g = new BankAccountForm(bankaccountTemp);
            g.ShowDialog();
        }


        /// <summary>
        /// e.RowIndex of -1 is a header double-click and is ignored. That also keeps header clicks
        /// from opening an edit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex == -1) { return; }
                if (DoubleClickIsForEdit)
                {
                    Edit();
                }
                else
                {
                    // Picker mode: focusing uiButton1 and sending Enter makes it act on the
                    // selected row, as if the user had pressed it.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Every header click flips the direction, whatever the column. Example: sorted ASC by
        /// AccountNumber, a click on BankName sorts DESC by BankName.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (_SortMode == " ASC ") { _SortMode = " DESC "; }
            else { _SortMode = " ASC "; }

            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            // In "contains" mode the LIKE filter is rebuilt for the new column, with single quotes
            // doubled. In "starts with" mode the filter is cleared, because that mode only moves
            // the selection.
            if (this.radioButton_Contain.Checked) { myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') "; }
            else { myWhereStr = "  "; }
            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            if (_SortMode == " ASC ") { this.label_NoeSortValue.Text = "صعودی"; }
            else { this.label_NoeSortValue.Text = "نزولی"; }

            this.textBox_StartWith.Select();
        }



        /// <summary>
        /// Creates a new account through BankAccountForm. Permission is checked by _IsFirstDoreh as
        /// in Edit.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (_IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.NewBankAccountFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor) { return; }
            }
            else
            {
                if (!HomePage.CurrentUser_Data.NewBankAccount && !HomePage.CurrentUser_Data.SuperVisor) { return; }
            }
            BankAccountForm f = new BankAccountForm();
            f.ShowDialog();

            // uiButton1 is enabled only when the grid has rows. This matters in browse mode, where
            // the constructor disabled it.
            if (dataGridView1.RowCount > 0) { uiButton1.Enabled = true; }
            else { uiButton1.Enabled = false; }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Deletes the selected account after confirmation. It rechecks permission and checks twice
        /// that the row still exists.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (_IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.DeleteBankAccountFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor) { return; }
                }
                else
                {
                    if (!HomePage.CurrentUser_Data.DeleteBankAccount && !HomePage.CurrentUser_Data.SuperVisor) { return; }
                }
                int _AccountId = 0;
                _AccountId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);

                BankAccountsDATA bankaccountTemp = m_BankAccountDA.GetById(_AccountId);

                if (bankaccountTemp == null)
                {
                    MessageBox.Show("حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                    else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                    return;
                }
                // The dialog's OK result is the confirming button. Any other result leaves the
                // account untouched.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Reloaded again after the dialog, because another user may have deleted the
                    // account while it was open.
                    bankaccountTemp = m_BankAccountDA.GetById(_AccountId);

                    if (bankaccountTemp == null)
                    {
                        MessageBox.Show("حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                        else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                        return;
                    }
                    if (m_BankAccountDA.Delete(_AccountId))
                    {
                        // The old row index is kept before the requery, so the selection can
                        // return near the deleted row.
                        int _index = this.dataGridView1.CurrentRow.Index;
                        if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                        else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }

                        if (_SortMode == " ASC ") { this.label_NoeSortValue.Text = "صعودی"; }
                        else { this.label_NoeSortValue.Text = "نزولی"; }

                        int _RowCount = this.dataGridView1.RowCount;
                        if (_RowCount != 0)
                        {
                            // When the deleted row was the last one, the index now equals the row
                            // count. Example: 5 rows, index 4 deleted, 4 rows left, so row 3 is
                            // selected. Otherwise the row that moved into the old index is
                            // selected.
                            if (_index == _RowCount)
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[_index - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[_index].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    { MessageBox.Show(@"اين حساب را نميتوانيد حذف كنيد"); }
                }
            }
        }

        /// <summary>
        /// "Starts with" search: selects and scrolls to the first row whose ColumnSearch value
        /// begins with the trimmed typed text. The grid is not filtered.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // The scan follows the grid's current sort order, so the first match is the
                // earliest such row in that order.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Lets the user move through the grid without leaving the search box. Enter sends a space
        /// to the focused uiButton1.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
                SendKeys.Send(" ");
            }
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Handled stops the key from moving the caret in the text box. Only the grid
                    // selection moves.
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        // Moves down in the ColumnSearch column if it is visible, otherwise in the
                        // current column. A hidden column cannot hold the current cell.
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[dv.Columns[ColumnSearch].Visible ? dv.Columns[ColumnSearch].Index : dv.CurrentCell.ColumnIndex];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        // Unlike Down, Up always uses the ColumnSearch column.
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
        }

        /// <summary>
        /// Picker result: loads the selected account by id into the public BankAccount_Data for the
        /// caller to read.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _codehesab = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["AccountId"].Value);

                BankAccount_Data = m_BankAccountDA.GetById(_codehesab);
             
            }
        }

       

        /// <summary>
        /// Switching back to "starts with" clears the contains filter and requeries. It then
        /// reselects the first match for the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked)
            {

                myWhereStr = " ";
                if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }


                if (this.textBox_StartWith.Text.Length > 0)
                {

                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the "contains" filter on ColumnSearch. An empty box leaves the current filter as
        /// it is.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            }
        }

        /// <summary>
        /// The else branch runs when this button is unchecked because a sibling was chosen. The
        /// sibling's own handler also sets WhereSqlIsActive and requeries.
        /// </summary>
        private void radioButton_IsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_IsActive.Checked) { WhereSqlIsActive = " AND (IsActive = 1 )"; }
            else { WhereSqlIsActive = " AND (IsActive = 0 )"; }
            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            this.textBox_StartWith.Focus();
        }
        /// <summary>
        /// Mirrors the IsActive handler with the values swapped. When checked it filters IsActive =
        /// 0, when unchecked IsActive = 1.
        /// </summary>
        private void radioButton_NotActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_NotActive.Checked) { WhereSqlIsActive = " AND (IsActive = 0 )"; }
            else { WhereSqlIsActive = " AND (IsActive = 1 )"; }
            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            this.textBox_StartWith.Focus();
        }
        /// <summary>
        /// Does not test Checked, so it runs on both checking and unchecking and sets a blank
        /// filter each time.
        /// </summary>
        private void radioButton_AllUser_CheckedChanged(object sender, EventArgs e)
        {
            WhereSqlIsActive = " ";
            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
            this.textBox_StartWith.Focus();
        }
        /// <summary>
        /// Keeps the filter panel at the designer width of 291 whatever the form size.
        /// </summary>
        private void BankAccountList_Resize(object sender, EventArgs e)
        {

            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Static copy of the contains text. Load puts it back into textBox_Contain when the list
        /// is opened again.
        /// </summary>
        public static String _ContainText = "";
        private void textBox_Contain_TextChanged(object sender, EventArgs e)
        {
            _ContainText = this.textBox_Contain.Text;
        }

        /// <summary>
        /// Up and Down move the grid selection. Enter with text applies the contains filter, like
        /// button_Biyab_Click, then moves focus to the "starts with" box.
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

            if (e.KeyCode == Keys.Return && this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where CustomerId=0 AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + " order by " + ColumnSearch + _SortMode); }
                this.textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Saves the bounds that Load reads back under the same four names.
        /// </summary>
        private void BankAccountList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankAccountListLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankAccountListTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankAccountListHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BankAccountListWidth", this.Width);
        }
        BankAccountsDA m_BankAccountDA;
        /// <summary>
        /// Static, set by each constructor and again whenever a list is activated, so it refers to
        /// the grid of the list in use; the search, key and menu handlers and BankAccountForm act on it.
        /// </summary>
        public static DataGridView dv;
        public BankAccountsDATA BankAccount_Data;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Set true only by the parameterless constructor. When false, a double-click acts as a
        /// pick through uiButton1.
        /// </summary>
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Filled in Load from SanadDA.IsFirstDoreh(). It selects the FirstDoreh permission flags
        /// in Edit, New and Delete.
        /// </summary>
        private bool _IsFirstDoreh;
        /// <summary>
        /// Scratch item used by the constructors while building the column menu, one item per
        /// column.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// CheckOnClick has already flipped the item's check mark. This toggles the matching column
        /// so the two stay in step, then saves the result.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AccountNumber":
                    dv.Columns["AccountNumber"].Visible = !dv.Columns["AccountNumber"].Visible;
                    break;
                case "Jari_Hasaneh":
                    dv.Columns["Jari_Hasaneh"].Visible = !dv.Columns["Jari_Hasaneh"].Visible;
                    break;
                case "BankName":
                    dv.Columns["BankName"].Visible = !dv.Columns["BankName"].Visible;
                    break;
                case "BranchName":
                    dv.Columns["BranchName"].Visible = !dv.Columns["BranchName"].Visible;
                    break;
                case "BranchNumber":
                    dv.Columns["BranchNumber"].Visible = !dv.Columns["BranchNumber"].Visible;
                    break;
                case "CartNumber":
                    dv.Columns["CartNumber"].Visible = !dv.Columns["CartNumber"].Visible;
                    break;
                case "SahebHesab":
                    dv.Columns["SahebHesab"].Visible = !dv.Columns["SahebHesab"].Visible;
                    break;
            }

            // Saves for any clicked item name, including names outside the switch. Those are saved
            // with their unchanged state.
            this.m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saves each width change at once under the same name the constructors read, so a resized
        /// column keeps its width next time.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColBankAccountList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Turning the Moien filter on fills the combo and filters by its first entry. Turning it
        /// off removes the Moien restriction. Either way the grid is requeried.
        /// </summary>
        private void checkBox_Moien_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Moien.Enabled = checkBox_Moien.Checked;
            // Cleared first so that unchecking, or an empty combo, leaves no Moien condition.
            myWhereMoienStr = "";
            if (checkBox_Moien.Checked)
            {
                DataSet dt = new DataSet();

                // Loads the Moien choices as table "Sarfasl". Rows are shown by SarfaslName and
                // keyed by SarfaslId.
                dt = m_BankAccountDA.FindAllMoienHesabBanki("");
                comboBox_Moien.DataSource = dt.Tables["Sarfasl"];
                comboBox_Moien.DisplayMember = "SarfaslName";
                comboBox_Moien.ValueMember = "SarfaslId";
                dt = null;
                // SelectionChangeCommitted fires only on user choice, not on data binding. So the
                // filter for the entry selected after binding is built here.
                if (comboBox_Moien.SelectedValue != null)
                {
                    SarfaslDA kharidDA = new SarfaslDA();
                    SarfaslDATA kharidDAO = kharidDA.GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));

                    if (kharidDAO != null)
                    {
                        // Matches accounts whose Col_Code and Moien_Code equal those of the chosen
                        // Sarfasl row.
                        myWhereMoienStr = " AND (dbo.BankAccounts.Col_Code = '" + kharidDAO.Col_Code + "') AND  (dbo.BankAccounts.Moien_Code = '" + kharidDAO.Moien_Code + "')";
                    }
                    else
                    {
                        MessageBox.Show("معین انتخابی برای این حساب بانکی وجود ندارد");
                    }
                }
            }

            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where (CustomerId=0) " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where (CustomerId=0) AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode); }
        }

        /// <summary>
        /// Rebuilds the Moien filter from the entry the user chose and requeries. A missing Sarfasl
        /// row clears the filter and shows a message.
        /// </summary>
        private void comboBox_Moien_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is null when the combo has no selection. The filter is then cleared.
            if (comboBox_Moien.SelectedValue != null)
            {

                SarfaslDA kharidDA = new SarfaslDA();
                SarfaslDATA kharidDAO = kharidDA.GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));

                if (kharidDAO != null)
                {
                    myWhereMoienStr = " AND (dbo.BankAccounts.Col_Code = '" + kharidDAO.Col_Code + "') AND  (dbo.BankAccounts.Moien_Code = '" + kharidDAO.Moien_Code + "')";
                }
                else
                {
                    myWhereMoienStr = "";
                    MessageBox.Show("معین انتخابی برای این حساب بانکی وجود ندارد");
                }
            }
            else { myWhereMoienStr = ""; }
            if (InputA == 1) { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where (CustomerId=0) " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode); }
            else { this.dataGridView1.DataSource = m_BankAccountDA.FindDTO(" where (CustomerId=0) AND  Pos_Connected=1 " + myWhereStr + WhereSqlIsActive + myWhereMoienStr + "order by " + ColumnSearch + _SortMode); }
        }
    }
}
