/*
 * Lists quick-sale invoices of one invoice type, chosen by a char passed to the constructor, and
 * offers reprint and print actions on them. The constructor creates the data-access objects, fills
 * the user filter, sets both date boxes to today's Shamsi date and turns a per-machine default
 * into the status SQL fragment in myStatusSTR. The Load handler then restores the per-user window
 * position, starts auto-save timers, enables toolbar and menu items from the current user's rights
 * (SuperVisor overriding each one) and builds the extra drop-down menu in code. The reprint
 * handlers open SpeedInvoiceMovaghatForm to pick an invoice and route it to a print method by
 * invoice type. JustPrintInvoiceNumber prints a small Crystal report to this machine's stored
 * customer printer. Per-machine settings are keyed by the lowercased host name and per-user
 * settings by UserId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.Model;
using System.Drawing;
using PosInterface;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Data-access helpers; all but m_SMSCenterDA are created in the constructor, and
        /// m_SMSCenterDA is created in the Load handler instead.
        /// </summary>
        private CommonDA m_CommonDA;
        private SpeedInvoiceDA m_SpeedInvoiceDA;
        private SpeedInvoiceItemDA m_SpeedInvoiceItemDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        private UserDA m_UserDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SMSCenterDA m_SMSCenterDA;
        /// <summary>
        /// Reloaded from the database by the current user's id when the form is built, rather than
        /// taken from HomePage.CurrentUser_Data.
        /// </summary>
        private Telbelor.Model.Data.UserDATA myUser;
        /// <summary>
        /// Public so that code outside the form can read the invoice held here.
        /// </summary>
        public Telbelor.Model.Data.SpeedInvoiceDATA my_SpeedInvoiceDATA;
        /// <summary>
        /// Set at the end of the constructor to the same grid instance as dataGridView1.
        /// </summary>
        private DataGridView dv;
        /// <summary>
        /// Invoice type passed to the constructor; 'S' and 'D' pick separate captions, permission
        /// sets and print paths, and JustPrintInvoice sends any value other than 'S' down the 'D'
        /// path.
        /// </summary>
        private char MyInvoiceType;
        /// <summary>
        /// When true, ReprintInvoice_Click and RePrintKitchen_Click return at once without doing
        /// anything.
        /// </summary>
        private bool _IsBargashti;
        /// <summary>
        /// Extra filter text; it starts empty.
        /// </summary>
        private string myWhereStr = "";
        /// <summary>
        /// SQL fragment that begins with " and ", so it must follow an existing WHERE condition.
        /// The constructor sets it to a StatusId=1 or StatusId=2 filter, or to empty for no status
        /// filter.
        /// </summary>
        private string myStatusSTR = "";
        /// <summary>
        /// Grid column used for searching; it starts on the invoice id column.
        /// </summary>
        private string ColumnSearch = "SpeedInvoiceId";
        /// <summary>
        /// Sort direction text, padded with spaces on both sides so it can be placed between other
        /// SQL words without extra spacing.
        /// </summary>
        private string _SortMode = " ASC ";

        /// <summary>Quick-sale list of one invoice type ('S' shop, 'D' restaurant); IsBargashti opens it to pick an invoice for a return.</summary>
        public SpeedInvoiceList(char _InvoiceType, bool IsBargashti)
        {
            // The designer controls must exist before the date boxes, combo box and radio buttons
            // below are assigned.
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SpeedInvoiceDA = new SpeedInvoiceDA();
            m_SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_UserDA = new UserDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            MyInvoiceType = _InvoiceType;
            _IsBargashti = IsBargashti;
            // Loads the full user record again through UserDA, even though the id comes from the
            // already signed-in user.
            myUser = m_UserDA.GetById(HomePage.CurrentUser_Data.UserId);
            // Both ends of the date range start on today's date, converted to the Shamsi calendar
            // by CommonDA.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Only active users fill the filter list. A synthetic row with UserId 0 is added to
            // the same table, so picking it means no filter on a single user.
            DataSet ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow dr = ds.Tables["Users"].NewRow();
            dr["UserName"] = "همه کاربران";
            dr["UserId"] = 0;
            // The synthetic row is added after the query, so it is the last row of the bound
            // table.
            ds.Tables["Users"].Rows.Add(dr);
            comboBox_User.DataSource = ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // The current user is selected by default, not the synthetic UserId 0 entry.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            // Reads this machine's default status choice. 2 and 3 are handled explicitly, and any
            // other return value, including 0 or 1, falls to the default branch.
            switch (m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultStatusInvoice"))
            {
                // Checks the matching radio button and stores the SQL fragment with it, so the UI
                // and the filter text start out in agreement.
                case 2: radioButton_Naghes.Checked = true; myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )"; break;
                // 3 means no status restriction, so the fragment is empty and adds nothing to a
                // WHERE clause.
                case 3: radioButton_Hame.Checked = true; myStatusSTR = ""; break;
                // Default branch: filters on StatusId 1. For example, a machine with no stored
                // value gets this branch.
                default: radioButton_Kamel.Checked = true; myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )"; break;
            }
            // The label text is set to match the initial ascending value of _SortMode.
            label_NoeSortValue.Text = "صعودی";
            // Selects the first entry of the invoice-type combo box.
            comboBox_SpeedInvoiceType.SelectedIndex = 0;
            dv = dataGridView1;
        }

        /// <summary>
        /// Runs once the form is loaded: it applies stored settings, rights and menu construction
        /// in a fixed order, and then lets the data layer adjust numbering.
        /// </summary>
        private void SpeedInvoiceList_Load(object sender, EventArgs e)
        {
            // Created here rather than in the constructor, so it exists only after the form has
            // loaded.
            this.m_SMSCenterDA = new SMSCenterDA();

            int _left;
            // Window geometry is stored per user, one integer per edge or size, under separate
            // setting names.
            _left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormLeft");

            int _top;
            _top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormTop");

            int _height;
            _height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormHeight");

            int _width;
            _width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormWidth");

            // Geometry is applied only when a height and width were stored. Left and top are
            // applied as stored, so 0 places the form at the screen corner; if no size was saved,
            // the designer position stays.
            if (_height > 0 && _width > 0)
            {
                this.Left = _left;
                this.Top = _top;
                this.Height = _height;
                this.Width = _width;
            }           

            // IndexOf must return a value greater than 0, so each marker has to appear after the
            // first character of _Kit; a marker found at index 0 does not count. The timer then
            // starts only if the software setting is also true.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("dibal") > 0 && Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("AutoSabtSpeedInvoiceInDibal") > 0)
            {
                bool _AutoSabtSpeedInvoiceInDibal = this.m_SoftwareSettingDA.GetBoolByName("AutoSabtSpeedInvoiceInDibal");

                if (_AutoSabtSpeedInvoiceInDibal == true)
                {
                    this.timer_AutoSabtSpeedInvoiceInDibal.Enabled = true;
                }
            }


            // Same two-step check as above, for the second auto-save timer with its own kit
            // markers and setting.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("diji") > 0 && Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("AutoSabtSpeedInvoiceInDiji") > 0)
            {
                bool _AutoSabtSpeedInvoiceInDiji = this.m_SoftwareSettingDA.GetBoolByName("AutoSabtSpeedInvoiceInDiji");

                if (_AutoSabtSpeedInvoiceInDiji == true)
                {
                    this.timer_AutoSabtSpeedInvoiceInDiji.Enabled = true;
                }
            }


            // RoundingType 0 hides the rounding label and its edit box; any other value leaves
            // them visible.
            if (m_SoftwareSettingDA.GetIdByName("RoundingType") == 0)
            {
                label_GerdShodeh.Visible = false;
                numericEditBox_GerdShodeh.Visible = false;
            }


            // Caption and the rights checked depend on the invoice type, and each button is
            // enabled if the user holds the matching right or is SuperVisor.
            if (MyInvoiceType == 'S')
            {
                this.Text = "فروش فوري";
                this.tabControl1.TabPages[0].Text = "ليست فاكتورهاي فروش فوري";
                // A user with neither the list right nor SuperVisor gets Close called here, and
                // the rest of this handler still runs.
                if (!HomePage.CurrentUser_Data.ForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.Close();
                }

                // The ternary maps the OR of right and SuperVisor onto Enabled; for example, a
                // non-supervisor without NewForiInvoice gets a disabled New button.
                this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;

                this.Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintSettingForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                
                // These two customer-print controls are shared by both invoice types; only the
                // user right that enables them differs.
                this.CustomerPrintSettingRestForiInvoice.Enabled = HomePage.CurrentUser_Data.CustomerPrintSettingForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.CustomerPrintRasmiSettingRestForiInvoice.Enabled = HomePage.CurrentUser_Data.CustomerPrintSettingRasmiForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;

                this.Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
            }
            else if (MyInvoiceType == 'D')
            {
                this.Text = "فروش فوري - رستوران ";
                this.tabControl1.TabPages[0].Text = "ليست فاكتورهاي فروش فوري - رستوران";
                // Same access check as for 'S', using the restaurant right.
                if (!HomePage.CurrentUser_Data.RestForiInvoice && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.Close();
                }
                
                this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintSettingRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                
                this.CustomerPrintSettingRestForiInvoice.Enabled = HomePage.CurrentUser_Data.CustomerPrintSettingRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                this.CustomerPrintRasmiSettingRestForiInvoice.Enabled = HomePage.CurrentUser_Data.CustomerPrintSettingRestRasmiForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                // Only the 'D' branch sets the kitchen print setting from a right; for 'S' it
                // keeps its designer state unless the TAG_CODE switch at the end hides it.
                this.KitchenPrintSettingRestForiInvoice.Enabled = HomePage.CurrentUser_Data.KitchenPrintSettingRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;


                this.Sayer_toolStripButton.Enabled = HomePage.CurrentUser_Data.SayerRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
            }

            // These toolbar adjustments run for every invoice type. The designer's Sayer button is
            // hidden and its role moves to the drop-down built below.
            Print_toolStripButton.Width = 120;
            toolStripSeparator5.Visible = false;
            toolStripStatusLabel1.Text = "";
            Print_toolStripButton.Text = "تنطیمات چاپ  F9";
            Sayer_toolStripButton.Visible = false;


            // The drop-down and all of its items are built in code with the same Tahoma bold font,
            // right-to-left layout and visible shortcut keys.
            ToolStripDropDownButton _Other_dropDownButton1;
            _Other_dropDownButton1 = new ToolStripDropDownButton("سایر");

            _Other_dropDownButton1.RightToLeft = RightToLeft.Yes;
            // The last argument of the Font constructor is the GDI character set byte, passed as
            // 178.
            _Other_dropDownButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));





            ToolStripMenuItem _ReprintInvoice_Click = new ToolStripMenuItem("چاپ مجدد فاکتور");
            _ReprintInvoice_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            // Each item gets its own key combination, such as Alt+F3 for this first item and
            // Alt+F4 for the next. The shortcuts differ by modifier and key, so no two items in
            // this menu share one.
            _ReprintInvoice_Click.ShortcutKeys = ((Keys)((Keys.F3 | Keys.Alt)));
            _ReprintInvoice_Click.ShowShortcutKeys = true;
            _ReprintInvoice_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _RePrintKitchen_Click = new ToolStripMenuItem("چاپ مجدد سفارش");
            _RePrintKitchen_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _RePrintKitchen_Click.ShortcutKeys = ((Keys)((Keys.F4 | Keys.Alt)));
            _RePrintKitchen_Click.ShowShortcutKeys = true;
            _RePrintKitchen_Click.RightToLeft = RightToLeft.Yes;

            ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();

            ToolStripMenuItem _Delete_Movaghat_Click = new ToolStripMenuItem("حذف فاكتور هاي موقت");
            _Delete_Movaghat_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _Delete_Movaghat_Click.ShortcutKeys = ((Keys)((Keys.F3 | Keys.Control)));
            _Delete_Movaghat_Click.ShowShortcutKeys = true;
            _Delete_Movaghat_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _SaveInvoice_Click = new ToolStripMenuItem("ذخيره فاكتور توسط فروشنده");
            _SaveInvoice_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _SaveInvoice_Click.ShortcutKeys = ((Keys)((Keys.F4 | Keys.Control)));
            _SaveInvoice_Click.ShowShortcutKeys = true;
            _SaveInvoice_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _TaeidSandoogh_Click = new ToolStripMenuItem("تائيد صندوق توسط مدير");
            _TaeidSandoogh_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _TaeidSandoogh_Click.ShortcutKeys = ((Keys)((Keys.F5 | Keys.Control)));
            _TaeidSandoogh_Click.ShowShortcutKeys = true;
            _TaeidSandoogh_Click.RightToLeft = RightToLeft.Yes;


            ToolStripMenuItem _NemayeshSatrHayeVer_Click = new ToolStripMenuItem("نمایش سطرهای حذف شده");
            _NemayeshSatrHayeVer_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _NemayeshSatrHayeVer_Click.ShortcutKeys = ((Keys)((Keys.F6 | Keys.Control)));
            _NemayeshSatrHayeVer_Click.ShowShortcutKeys = true;
            _NemayeshSatrHayeVer_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _NemayeshFaktorhayeVer_Click = new ToolStripMenuItem("نمایش فاکتور های ویرایش شده");
            _NemayeshFaktorhayeVer_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _NemayeshFaktorhayeVer_Click.ShortcutKeys = ((Keys)((Keys.F8 | Keys.Control)));
            _NemayeshFaktorhayeVer_Click.ShowShortcutKeys = true;
            _NemayeshFaktorhayeVer_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _NemayeshFaktorhayeHazf_Click = new ToolStripMenuItem("نمایش فاکتور های حذف شده");
            _NemayeshFaktorhayeHazf_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _NemayeshFaktorhayeHazf_Click.ShortcutKeys = ((Keys)((Keys.Z | Keys.Control)));
            _NemayeshFaktorhayeHazf_Click.ShowShortcutKeys = true;
            _NemayeshFaktorhayeHazf_Click.RightToLeft = RightToLeft.Yes;



            ToolStripMenuItem _TasviehFaktoreBirunbar_Click = new ToolStripMenuItem(" تسویه فاکتورهای بیرون بر پیک");
            _TasviehFaktoreBirunbar_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _TasviehFaktoreBirunbar_Click.ShortcutKeys = ((Keys)((Keys.F7 | Keys.Control)));
            _TasviehFaktoreBirunbar_Click.ShowShortcutKeys = true;
            _TasviehFaktoreBirunbar_Click.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _NemayeshShomarehMobileHayeZakhireShodeh = new ToolStripMenuItem(" نمایش شماره موبایلهای ذخیره شده");
            _NemayeshShomarehMobileHayeZakhireShodeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _NemayeshShomarehMobileHayeZakhireShodeh.ShortcutKeys = ((Keys)((Keys.F11 | Keys.Control)));
            _NemayeshShomarehMobileHayeZakhireShodeh.ShowShortcutKeys = true;
            _NemayeshShomarehMobileHayeZakhireShodeh.RightToLeft = RightToLeft.Yes;

            ToolStripMenuItem _EslahTarikheFaktor_Click = new ToolStripMenuItem(" اصلاح تاریخ فاکتور");
            _EslahTarikheFaktor_Click.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _EslahTarikheFaktor_Click.ShortcutKeys = ((Keys)((Keys.E | Keys.Control)));
            _EslahTarikheFaktor_Click.ShowShortcutKeys = true;
            _EslahTarikheFaktor_Click.RightToLeft = RightToLeft.Yes;

            // Insertion order sets the menu order: the two reprint items, a separator, then the
            // four items added next, which every user sees.
            _Other_dropDownButton1.DropDownItems.Add(_ReprintInvoice_Click);
            _Other_dropDownButton1.DropDownItems.Add(_RePrintKitchen_Click);
            _Other_dropDownButton1.DropDownItems.Add(toolStripSeparator1);
            _Other_dropDownButton1.DropDownItems.Add(_Delete_Movaghat_Click);
            _Other_dropDownButton1.DropDownItems.Add(_SaveInvoice_Click);
            _Other_dropDownButton1.DropDownItems.Add(_TaeidSandoogh_Click);
            _Other_dropDownButton1.DropDownItems.Add(_NemayeshShomarehMobileHayeZakhireShodeh);

            ToolStripSeparator toolStripSeparator2;
            ToolStripSeparator toolStripSeparator3;
            // Supervisors also get the date-edit item and the three history views, wrapped in
            // their own separators. For other users these items are created and wired below but
            // never added to the menu.
            if (HomePage.CurrentUser_Data.SuperVisor)
            {
                _Other_dropDownButton1.DropDownItems.Add(_EslahTarikheFaktor_Click);

                toolStripSeparator2 = new ToolStripSeparator();
                toolStripSeparator3 = new ToolStripSeparator();

                _Other_dropDownButton1.DropDownItems.Add(toolStripSeparator2);
                _Other_dropDownButton1.DropDownItems.Add(_NemayeshSatrHayeVer_Click);
                _Other_dropDownButton1.DropDownItems.Add(_NemayeshFaktorhayeVer_Click);
                _Other_dropDownButton1.DropDownItems.Add(_NemayeshFaktorhayeHazf_Click);
                _Other_dropDownButton1.DropDownItems.Add(toolStripSeparator3);
            }
     
            // This item is added for supervisors or users with the TasviehPeik right; otherwise it
            // stays out of the menu and is also disabled.
            if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.TasviehPeik)
            {
                _Other_dropDownButton1.DropDownItems.Add(_TasviehFaktoreBirunbar_Click);
            }
            else
            {
                _TasviehFaktoreBirunbar_Click.Enabled = false;
            }



            // Handlers are wired to every item, including ones left out of the menu above.
            _ReprintInvoice_Click.Click += new EventHandler(ReprintInvoice_Click);
            _RePrintKitchen_Click.Click += new EventHandler(RePrintKitchen_Click);
            _Delete_Movaghat_Click.Click += new EventHandler(Delete_Movaghat_Click);
            _SaveInvoice_Click.Click += new EventHandler(SaveInvoice_Click);
            _TaeidSandoogh_Click.Click += new EventHandler(CashOk_Click);
            _NemayeshSatrHayeVer_Click.Click += new EventHandler(DeletedList_Click);
            _NemayeshFaktorhayeVer_Click.Click += new EventHandler(EditedList_Click);
            _NemayeshFaktorhayeHazf_Click.Click += new EventHandler(DeletedOneSpeedInvoice_Click);
            _TasviehFaktoreBirunbar_Click.Click += new EventHandler(TasviehPeik_Click);
            _NemayeshShomarehMobileHayeZakhireShodeh.Click += new EventHandler(SpeedInvoiceMobile_Click);
            _EslahTarikheFaktor_Click.Click += new EventHandler(SpeedInvoiceEditDate_Click);


            // The finished drop-down goes at the end of the existing toolbar items.
            this.toolStrip1.Items.Add(_Other_dropDownButton1);

            // For 'S' the kitchen reprint item is both hidden and disabled. The other three items
            // are enabled from the per-type right or SuperVisor.
            if (MyInvoiceType == 'S')
            {
                _RePrintKitchen_Click.Visible = false;
                _RePrintKitchen_Click.Enabled = false;

                _Delete_Movaghat_Click.Enabled = HomePage.CurrentUser_Data.DelMovaghatForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                _SaveInvoice_Click.Enabled = HomePage.CurrentUser_Data.SaveForiInvoiceFromUser || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                _TaeidSandoogh_Click.Enabled = HomePage.CurrentUser_Data.TaeedForiInvoiceFromModir || HomePage.CurrentUser_Data.SuperVisor ? true : false;
            }
            else if (MyInvoiceType == 'D')
            {
                _Delete_Movaghat_Click.Enabled = HomePage.CurrentUser_Data.DelMovaghatRestForiInvoice || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                _SaveInvoice_Click.Enabled = HomePage.CurrentUser_Data.SaveRestForiInvoiceFromUser || HomePage.CurrentUser_Data.SuperVisor ? true : false;
                _TaeidSandoogh_Click.Enabled = HomePage.CurrentUser_Data.TaeedRestForiInvoiceFromModir || HomePage.CurrentUser_Data.SuperVisor ? true : false;



                // Within the 'D' branch, TAG_CODE hides print options: "20" hides the official
                // print, toolStripMenuItem2 and kitchen print; "21" hides the first two; "22"
                // hides only kitchen print. Any other code leaves all three as set above.
                switch (HomePage.TAG_CODE)
                {
                    case "20":
                        {
                            CustomerPrintRasmiSettingRestForiInvoice.Visible = false;
                            CustomerPrintRasmiSettingRestForiInvoice.Enabled = false;

                            toolStripMenuItem2.Visible = false;

                            KitchenPrintSettingRestForiInvoice.Visible = false;
                            KitchenPrintSettingRestForiInvoice.Enabled = false;
                            break;
                        }
                    case "21":
                        {
                            CustomerPrintRasmiSettingRestForiInvoice.Visible = false;
                            CustomerPrintRasmiSettingRestForiInvoice.Enabled = false;

                            toolStripMenuItem2.Visible = false;

                            break;
                        }
                        case "22":
                        {
                            KitchenPrintSettingRestForiInvoice.Visible = false;
                            KitchenPrintSettingRestForiInvoice.Enabled = false;
                            break;
                        }
                }
            }

            // Chooses how IsSavedSpeedInvoiceByUserId is queried: with today's date when the
            // setting is on, or with an empty date argument when it is off.
            bool _TaeedSeparateByDate = this.m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");

            if (_TaeedSeparateByDate == true)
            {
                // Today's date, written as a culture-independent yyyyMMdd literal.
                string approveDate = DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                // If the data layer reports true for this user and invoice type, a non-supervisor
                // loses New, Edit and Delete, overriding the rights applied earlier. Supervisors
                // keep them.
                if (this.m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, this.MyInvoiceType, approveDate) && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.New_toolStripButton.Enabled = false;
                    this.Edit_toolStripButton.Enabled = false;
                    this.Delete_toolStripButton.Enabled = false;
                }
            }
            else
            {
                // Same check and the same three buttons as above, but with an empty date argument.
                if (this.m_SpeedInvoiceDA.IsSavedSpeedInvoiceByUserId(HomePage.CurrentUser_Data.UserId, this.MyInvoiceType, "") && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    this.New_toolStripButton.Enabled = false;
                    this.Edit_toolStripButton.Enabled = false;
                    this.Delete_toolStripButton.Enabled = false;
                }
            }


            // The SMS button is hidden when the SendSMS setting is false; otherwise it keeps its
            // designer visibility.
            if (this.m_SoftwareSettingDA.GetBoolByName("SendSMS") == false)
            {
                this.button_SendSMS.Visible = false;
            }


            // Only supervisors see this group box.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                uiGroupBox_ShowSood.Visible = false;
            }

            // Both grids get the same bold font and 30-pixel row template, so rows added after
            // this point use that height.
            this.dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 11, FontStyle.Bold);
            this.dataGridView1.RowTemplate.Height = 30;

            this.dataGridView2.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 11, FontStyle.Bold);
            this.dataGridView2.RowTemplate.Height = 30;


            // Called on every load, after all rights and menus are set up.
            this.m_SpeedInvoiceDA.UpdateForFirstNumber();


            // Applies to both invoice types: codes "21" and "22" hide and disable kitchen print
            // settings. For 'D' with "21" this adds to the earlier switch, which had left that
            // control visible.
            switch (HomePage.TAG_CODE)
            {
                case "21":
                    {
                        KitchenPrintSettingRestForiInvoice.Visible = false;
                        KitchenPrintSettingRestForiInvoice.Enabled = false;
                        break;
                    }
                case "22":
                    {
                        KitchenPrintSettingRestForiInvoice.Visible = false;
                        KitchenPrintSettingRestForiInvoice.Enabled = false;
                        break;
                    }
            }
        }


        /// <summary>
        /// Sends an invoice to the customer print path for the form's type; 'S' goes to
        /// SpeedInvoicePrint with 1 as the middle argument, and any other type goes to
        /// RestSpeedInvoicePrintForCustomer. The fish-print flag is passed through unchanged.
        /// </summary>
        private void JustPrintInvoice(int SpeedInvoice_Id, Boolean _IsFishPrint)
        {
            if (MyInvoiceType == 'S')
            {
                SpeedInvoicePrint(SpeedInvoice_Id, 1, _IsFishPrint);
            }
            else
            {
                RestSpeedInvoicePrintForCustomer(SpeedInvoice_Id, _IsFishPrint);
            }
        }

        /// <summary>
        /// Reprint menu handler. It does nothing in return-pick mode or when the user has neither
        /// RePrintInFori nor SuperVisor, and it shows no message in either case.
        /// </summary>
        private void ReprintInvoice_Click(Object sender, EventArgs e)
        {
            if (_IsBargashti)
            {
                return;
            }

            if (HomePage.CurrentUser_Data.RePrintInFori == false && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            Telbelor.WinUI.Forms.SpeedInvoiceMovaghatForm SpeedInvoiceMovaghatForm = null;
            // The true argument is what sets this dialog apart from the kitchen reprint, which
            // passes false. The chosen invoice and fish-print choice are read from the dialog
            // after it closes.
            SpeedInvoiceMovaghatForm = new Telbelor.WinUI.Forms.SpeedInvoiceMovaghatForm(MyInvoiceType, true);
            if (SpeedInvoiceMovaghatForm.ShowDialog() == DialogResult.OK)
            {
                if (SpeedInvoiceMovaghatForm.MySpeedInvoiceDATA != null)
                {
                    // Only StatusId 1 invoices are reprinted; any other status gets an information
                    // box and no printing.
                    if (SpeedInvoiceMovaghatForm.MySpeedInvoiceDATA.StatusId == 1)
                    {
                        JustPrintInvoice(SpeedInvoiceMovaghatForm.MySpeedInvoiceDATA.SpeedInvoiceId, SpeedInvoiceMovaghatForm.IsFishPrint);
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "کابر گرامی !\nامکان چاپ مجدد فاکتور ، فقط برای فاکتور های قطعی ( کامل ) می باشد . ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                else
                {
                    // A null MySpeedInvoiceDATA after OK means no invoice matched, so a plain
                    // message box is shown.
                    MessageBox.Show("اين شماره فاكتور موجود نيست ");
                }
            }
        }

        /// <summary>
        /// Kitchen reprint handler. It uses the same two early exits as ReprintInvoice_Click but
        /// passes false to the picker dialog.
        /// </summary>
        private void RePrintKitchen_Click(Object sender, EventArgs e)
        {
            if (_IsBargashti)
            {
                return;
            }

            if (HomePage.CurrentUser_Data.RePrintInFori == false && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }


            Telbelor.WinUI.Forms.SpeedInvoiceMovaghatForm SpeedInvoiceMovaghatForm = null;
            SpeedInvoiceMovaghatForm = new Telbelor.WinUI.Forms.SpeedInvoiceMovaghatForm(MyInvoiceType, false);
            if (SpeedInvoiceMovaghatForm.ShowDialog() == DialogResult.OK)
            {
                // Unlike the customer reprint, there is no StatusId check here: any invoice the
                // dialog returns goes to RestInvoicePrint.
                if (SpeedInvoiceMovaghatForm.MySpeedInvoiceDATA != null)
                {
                    RestInvoicePrint(SpeedInvoiceMovaghatForm.MySpeedInvoiceDATA.SpeedInvoiceId);
                }
                else
                {
                    MessageBox.Show("اين شماره فاكتور موجود نيست ");
                }
            }
        }

        /// <summary>
        /// Prints the given dataset through a Crystal report that carries the kitchen place name,
        /// two end comments and the store name. Printer, paper and margins come from stored
        /// settings, and the report is closed, disposed and collected before returning.
        /// </summary>
        private void JustPrintInvoiceNumber(Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet ds, Telbelor.Model.Data.KitchenDATA my_Kitchen)
        {
            // The field is recreated if it is null, so this method can run even when the field has
            // not been set.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }

            Telbelor.DA.SetupNetDA SetupNetDA = new Telbelor.DA.SetupNetDA();

            Telbelor.WinUI.Forms.ReportsForm.JustKitchenPlaceAndInvoiceNumber_CrystalReport ReportDoc = new Telbelor.WinUI.Forms.ReportsForm.JustKitchenPlaceAndInvoiceNumber_CrystalReport();

            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string printerName =  "";
            string paper_size = "";
            // Printer and paper names are stored per machine under the restaurant customer keys,
            // so every kitchen ticket goes to the same printer as the customer print.
            printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            paper_size = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
            // With no stored printer, the system default printer and its default paper name are
            // used and written back. The next call then finds them, and later changes to the
            // system default are ignored. The paper name is only filled in this way when the
            // printer name was empty.
            if (printerName == "")
            {
                printerName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", printerName);

                paper_size = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", paper_size);
            }
            pd.PrinterSettings.PrinterName = printerName;
            // Both the PrintDocument and the report point at the same printer; the PrintDocument
            // is used only to list that printer's paper sizes in the loop below.
            ReportDoc.PrintOptions.PrinterName = printerName;
            CrystalDecisions.Shared.PageMargins pageMargins;

            // Margins are stored per user as small integers and scaled by 55; for example, a
            // stored right value of 4 gives rightMargin 220 and 0 gives no margin. Top and bottom
            // are fixed at 0.
            int _RestSpeedInvoiceright = SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int _RestSpeedInvoiceleft = SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            pageMargins.topMargin = 0;
            pageMargins.rightMargin = _RestSpeedInvoiceright * 55;
            pageMargins.leftMargin = _RestSpeedInvoiceleft * 55;
            pageMargins.bottomMargin = 0;
            ReportDoc.PrintOptions.ApplyPageMargins(pageMargins);

            // Walks the chosen printer's paper list and stops at the first paper whose name equals
            // the stored name exactly, including case.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;

                if (pd.PrinterSettings.PaperSizes[i].PaperName == paper_size)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    ReportDoc.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }


            // Paper source and portrait orientation are set whether or not a paper size matched.
            ReportDoc.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            ReportDoc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            int ss = ReportDoc.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.Section section1 = ReportDoc.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section section2 = ReportDoc.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = ReportDoc.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = ReportDoc.ReportDefinition.Sections["Section4"];

            // Only Section4 is used below; its EndComment1 field gets a font built from the
            // kitchen record.
            CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The style string is searched for keywords. "bold" sets Bold, "regular" resets to
            // Regular and drops Bold, and italic, strikeout and underline are OR-ed on. For
            // example, "Bold, Italic" gives Bold|Italic, and "Bold Regular" gives Regular.
            string _FontName1 = my_Kitchen.EndComment1FontName;
            string FontStyle1 = my_Kitchen.EndComment1FontStyle;
            System.Drawing.FontStyle FontStyle11;
            FontStyle11 = System.Drawing.FontStyle.Regular;
            if (FontStyle1.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle11 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle1.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle11 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle1.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle1.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle1.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Underline;
            }
            int FontSize1 = my_Kitchen.EndComment1FontSize;

            // Falls back to Tahoma 10 bold when the kitchen record has an empty font name; the
            // stored size and style are then ignored.
            System.Drawing.Font m_FontReport1 = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);

            if (_FontName1 != "")
            {
                m_FontReport1 = new System.Drawing.Font(_FontName1, FontSize1, FontStyle11);
            }

            EndComment1.ApplyFont(m_FontReport1);



            // The second end comment gets the same keyword parsing and fallback, using the kitchen
            // record's EndComment2 values.
            CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = section4.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            // Despite its name, FontStyle2 holds the font name, and FontStyle22 holds the style
            // string parsed below.
            string FontStyle2 = my_Kitchen.EndComment2FontName;
            string FontStyle22 = my_Kitchen.EndComment2FontStyle;
            // The style variable is reset to Regular, so nothing from EndComment1's style carries
            // over.
            FontStyle11 = System.Drawing.FontStyle.Regular;
            if (FontStyle22.ToLower().IndexOf("bold") >= 0)
            {
                FontStyle11 = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle22.ToLower().IndexOf("regular") >= 0)
            {
                FontStyle11 = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle22.ToLower().IndexOf("italic") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle22.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle22.ToLower().IndexOf("underline") >= 0)
            {
                FontStyle11 = FontStyle11 | System.Drawing.FontStyle.Underline;
            }
            int FontSize2 = my_Kitchen.EndComment2FontSize;
            m_FontReport1 = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            if (FontStyle2 != "")
            {
                m_FontReport1 = new System.Drawing.Font(FontStyle2, FontSize2, FontStyle11);
            }
            EndComment2.ApplyFont(m_FontReport1);

            // The data source is set after all font and print options, and the four parameters are
            // filled afterwards from the per-user store name and the kitchen record.
            ReportDoc.SetDataSource(ds);
            String StoreName = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            ReportDoc.SetParameterValue("StoreName", StoreName);
            ReportDoc.SetParameterValue("PlaceName", my_Kitchen.KitchenName);
            ReportDoc.SetParameterValue("EndComment1", my_Kitchen.EndComment1);
            ReportDoc.SetParameterValue("EndComment2", my_Kitchen.EndComment2);
            // Prints one copy straight to the printer chosen above, without a preview.
            ReportDoc.PrintToPrinter(1, false, 0, 0);

            ds = null;
            // The report is closed and disposed, and then a full collection is forced and the
            // method waits for pending finalizers before returning.
            ReportDoc.Close();
            ReportDoc.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
