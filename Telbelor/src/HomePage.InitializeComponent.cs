/*
 * Builds the home form's menus, panels and toolbar, and wires handlers.
 */
using Janus.Windows.ExplorerBar;
using System;
using System.Drawing;
using System.Windows.Forms;
using AxTINYLib;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Layout stays suspended until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup19 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup20 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup21 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup22 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup23 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup24 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup25 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup26 = new Janus.Windows.ButtonBar.ButtonBarGroup ();
            ExplorerBarGroup explorerBarGroup1 = new ExplorerBarGroup ();
            ExplorerBarItem explorerBarItem1 = new ExplorerBarItem ();
            ExplorerBarItem explorerBarItem2 = new ExplorerBarItem ();
            ExplorerBarGroup explorerBarGroup2 = new ExplorerBarGroup ();
            ExplorerBarItem explorerBarItem3 = new ExplorerBarItem ();
            ExplorerBarGroup explorerBarGroup3 = new ExplorerBarGroup ();
            ExplorerBarItem explorerBarItem4 = new ExplorerBarItem ();
            ExplorerBarItem explorerBarItem5 = new ExplorerBarItem ();
            ExplorerBarItem explorerBarItem6 = new ExplorerBarItem ();
            ExplorerBarGroup explorerBarGroup4 = new ExplorerBarGroup ();
            ExplorerBarItem explorerBarItem7 = new ExplorerBarItem ();
            ExplorerBarItem explorerBarItem8 = new ExplorerBarItem ();
            ExplorerBarItem explorerBarItem9 = new ExplorerBarItem ();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager (typeof (HomePage));
            buttonBarContainerControl18 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl25 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl24 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl23 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl22 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl21 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl20 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            buttonBarContainerControl19 = new Janus.Windows.ButtonBar.ButtonBarContainerControl ();
            menuStrip1 = new MenuStrip ();
            FirstDoreh = new ToolStripMenuItem ();
            SarfaslHesabDariFirstDoreh = new ToolStripMenuItem ();
            CustomerFirstDoreh = new ToolStripMenuItem ();
            ProductFirstDoreh = new ToolStripMenuItem ();
            BankAccountFirstDoreh = new ToolStripMenuItem ();
            BankAccount1FirstDoreh = new ToolStripMenuItem ();
            MojodiBankSandoghAccountFirstDoreh = new ToolStripMenuItem ();
            OldYearCheckInFirstDoreh = new ToolStripMenuItem ();
            OldYearCheckOutFirstDoreh = new ToolStripMenuItem ();
            TolidFormulaFirstDoreh = new ToolStripMenuItem ();
            toolStripMenuItem1 = new ToolStripSeparator ();
            AdjustmentFirstDoreh = new ToolStripMenuItem ();
            KitchenFirstDoreh = new ToolStripMenuItem ();
            DigiScaleAvvaleDoreh = new ToolStripMenuItem ();
            toolStripMenuItem20 = new ToolStripSeparator ();
            SoftwareSettingFirstDoreh = new ToolStripMenuItem ();
            ImportPakhshCustomerFromExcelFirstDoreh = new ToolStripMenuItem ();
            ImportProductFromExcelFirstDoreh = new ToolStripMenuItem ();
            toolStripMenuItem3 = new ToolStripSeparator ();
            EndDorehFirstDoreh = new ToolStripMenuItem ();
            toolStripMenuItem2 = new ToolStripSeparator ();
            GetBackupFirstDoreh = new ToolStripMenuItem ();
            ExitSoftwareFirstDoreh = new ToolStripMenuItem ();
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem = new ToolStripMenuItem ();
            ConvertFromBirilian = new ToolStripMenuItem ();
            ConvertFromPishgaman = new ToolStripMenuItem ();
            ConvertFromBaran = new ToolStripMenuItem ();
            خواندنفایلاکسلToolStripMenuItem = new ToolStripMenuItem ();
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem = new ToolStripMenuItem ();
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem = new ToolStripMenuItem ();
            Parvandeh = new ToolStripMenuItem ();
            Customer = new ToolStripMenuItem ();
            BankAccount = new ToolStripMenuItem ();
            toolStripMenuItem19 = new ToolStripSeparator ();
            Adjustment = new ToolStripMenuItem ();
            Kitchen = new ToolStripMenuItem ();
            PublicPrinter = new ToolStripMenuItem ();
            Location = new ToolStripMenuItem ();
            RemotePrinter = new ToolStripMenuItem ();
            DigiScale = new ToolStripMenuItem ();
            RadinScale = new ToolStripMenuItem ();
            SabaScale = new ToolStripMenuItem ();
            this.SolriVel = new ToolStripMenuItem ();
            MHazineh = new ToolStripMenuItem ();
            Sabtevaghaye = new ToolStripMenuItem ();
            Room = new ToolStripMenuItem ();
            PaziresheMehman = new ToolStripMenuItem ();
            MalekGroup = new ToolStripMenuItem ();
            DashboardRemoteDevices = new ToolStripMenuItem ();
            toolStripMenuItem_Tablet = new ToolStripSeparator ();
            DefineAndroidDevices = new ToolStripMenuItem ();
            VisitoMasir = new ToolStripMenuItem ();
            toolStripMenuItem16 = new ToolStripSeparator ();
            RaasCheck = new ToolStripMenuItem ();
            Messages = new ToolStripMenuItem ();
            Edari = new ToolStripMenuItem ();
            Meeting = new ToolStripMenuItem ();
            KartonParvandeh = new ToolStripMenuItem ();
            toolStripMenuItem17 = new ToolStripSeparator ();
            ErsalEmail = new ToolStripMenuItem ();
            ModirMianiToUserForm = new ToolStripMenuItem ();
            Branches = new ToolStripMenuItem ();
            PhoneBook = new ToolStripMenuItem ();
            DefineCash = new ToolStripMenuItem ();
            toolStripMenuItem30 = new ToolStripSeparator ();
            Tamin = new ToolStripMenuItem ();
            VasetehLevel = new ToolStripMenuItem ();
            ImportPakhshCustomerFromExcel = new ToolStripMenuItem ();
            ImportProductFromExcel = new ToolStripMenuItem ();
            toolStripMenuItem22 = new ToolStripSeparator ();
            GetBackup = new ToolStripMenuItem ();
            toolStripMenuItem28 = new ToolStripSeparator ();
            PaziraeeUnit = new ToolStripMenuItem ();
            ExitSoftware = new ToolStripMenuItem ();
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem = new ToolStripMenuItem ();
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem = new ToolStripMenuItem ();
            Product = new ToolStripMenuItem ();
            Product1 = new ToolStripMenuItem ();
            Invoice = new ToolStripMenuItem ();
            FKXYZInvoice = new ToolStripMenuItem ();
            ABPInvoice = new ToolStripMenuItem ();
            ForiInvoice = new ToolStripMenuItem ();
            ForiArshiveS = new ToolStripMenuItem ();
            toolStripMenuItem7 = new ToolStripSeparator ();
            Tolid = new ToolStripMenuItem ();
            Tolid1 = new ToolStripMenuItem ();
            toolStripMenuItem18 = new ToolStripSeparator ();
            TolidFormula = new ToolStripMenuItem ();
            Restoran = new ToolStripMenuItem ();
            RestoranInvoice = new ToolStripMenuItem ();
            RestForiInvoice = new ToolStripMenuItem ();
            toolStripMenuItem23 = new ToolStripSeparator ();
            RestoranSefareshi = new ToolStripMenuItem ();
            RestInvoiceComment = new ToolStripMenuItem ();
            ForiArshiveD = new ToolStripMenuItem ();
            Havaleh = new ToolStripMenuItem ();
            RemoteOrder = new ToolStripMenuItem ();
            ProductOrder = new ToolStripMenuItem ();
            HavalehForMHazineh = new ToolStripMenuItem ();
            ProductEditList = new ToolStripMenuItem ();
            PrintBarcodeListi = new ToolStripMenuItem ();
            AnbarGardani = new ToolStripMenuItem ();
            BaskulMachin = new ToolStripMenuItem ();
            BaskulInvoice = new ToolStripMenuItem ();
            Mali = new ToolStripMenuItem ();
            SarfaslHesabdari = new ToolStripMenuItem ();
            toolStripMenuItem21 = new ToolStripSeparator ();
            Asnad = new ToolStripMenuItem ();
            OmorMali = new ToolStripMenuItem ();
            SodorSanad = new ToolStripMenuItem ();
            MergeSanad = new ToolStripMenuItem ();
            Android = new ToolStripMenuItem ();
            AndroidInvoice = new ToolStripMenuItem ();
            AndroidGetFromCustomer = new ToolStripMenuItem ();
            AndroidPreInvoice = new ToolStripMenuItem ();
            AndroidHavaleh = new ToolStripMenuItem ();
            toolStripMenuItem4 = new ToolStripSeparator ();
            Checkes = new ToolStripMenuItem ();
            VosoolCheckes = new ToolStripMenuItem ();
            AmaniCheck = new ToolStripMenuItem ();
            EditCheckSpecification = new ToolStripMenuItem ();
            PrintCheck = new ToolStripMenuItem ();
            CheckDesign = new ToolStripMenuItem ();
            GroupCheck = new ToolStripMenuItem ();
            Aghsat = new ToolStripMenuItem ();
            BankPos = new ToolStripMenuItem ();
            CalcMaliatBarAvarezAfzoodeh = new ToolStripMenuItem ();
            AmaliyateKhaseSandoghdar = new ToolStripMenuItem ();
            ModirSetting = new ToolStripMenuItem ();
            SoftwareSetting = new ToolStripMenuItem ();
            toolStripMenuItem24 = new ToolStripSeparator ();
            InvoicePrintSetting = new ToolStripMenuItem ();
            toolStripMenuItem25 = new ToolStripSeparator ();
            RestoranPrintSetting = new ToolStripMenuItem ();
            FishPrinterSetting = new ToolStripMenuItem ();
            toolStripMenuItem26 = new ToolStripSeparator ();
            DataCollector = new ToolStripMenuItem ();
            SendToDataCollector = new ToolStripMenuItem ();
            toolStripMenuItem27 = new ToolStripSeparator ();
            نمایشاطلاعاتToolStripMenuItem = new ToolStripMenuItem ();
            خامکردناطلاعاتToolStripMenuItem = new ToolStripMenuItem ();
            DesignDiscountCart = new ToolStripMenuItem ();
            RFIDSetting = new ToolStripMenuItem ();
            Reports = new ToolStripMenuItem ();
            CommonReports = new ToolStripMenuItem ();
            AmariReports = new ToolStripMenuItem ();
            ChartReports = new ToolStripMenuItem ();
            MahanehChartReport = new ToolStripMenuItem ();
            DailyChartReport = new ToolStripMenuItem ();
            HourlyChartReport = new ToolStripMenuItem ();
            MororeHesabha = new ToolStripMenuItem ();
            UsersActions = new ToolStripMenuItem ();
            toolStripMenuItem5 = new ToolStripSeparator ();
            Hesabdari = new ToolStripMenuItem ();
            Rooznameh = new ToolStripMenuItem ();
            ColMoienTafzili = new ToolStripMenuItem ();
            MoienCustomer = new ToolStripMenuItem ();
            MoienSandogh = new ToolStripMenuItem ();
            RizAmalkardeBank = new ToolStripMenuItem ();
            toolStripMenuItem12 = new ToolStripSeparator ();
            KholaseVazeiyat = new ToolStripMenuItem ();
            MizaneKoleSood = new ToolStripMenuItem ();
            MizaneKoleSoodProductGroup = new ToolStripMenuItem ();
            AzmayeshiTaraz = new ToolStripMenuItem ();
            TarazNameh = new ToolStripMenuItem ();
            CheckReport = new ToolStripMenuItem ();
            CheckInAndKharji = new ToolStripMenuItem ();
            CheckOut = new ToolStripMenuItem ();
            ProductReport = new ToolStripMenuItem ();
            ShowProductKardex = new ToolStripMenuItem ();
            ShowProductKardexGroup = new ToolStripMenuItem ();
            MandehRialiAnbarByAve = new ToolStripMenuItem ();
            toolStripMenuItem29 = new ToolStripSeparator ();
            MojodiAnbarha = new ToolStripMenuItem ();
            MoienProducts = new ToolStripMenuItem ();
            GardeshKoliKala = new ToolStripMenuItem ();
            ProductSumTedadi = new ToolStripMenuItem ();
            toolStripMenuItem6 = new ToolStripSeparator ();
            AmaniOutKardex = new ToolStripMenuItem ();
            AmaniInKardex = new ToolStripMenuItem ();
            MandehAmaniOut = new ToolStripMenuItem ();
            MandehAmaniIn = new ToolStripMenuItem ();
            LotteryReport = new ToolStripMenuItem ();
            RFIDKardexReport = new ToolStripMenuItem ();
            UsersForosh = new ToolStripMenuItem ();
            KholaseFY = new ToolStripMenuItem ();
            VasetehGroupForosh = new ToolStripMenuItem ();
            UserForoshByProductGrouped = new ToolStripMenuItem ();
            VasetehBedehkaranReport = new ToolStripMenuItem ();
            NoSefareshCustomerByVisitor = new ToolStripMenuItem ();
            NovisitCustomerByVisitor = new ToolStripMenuItem ();
            JalvirioEkhtelafAnbargardani = new ToolStripMenuItem ();
            EditFirstDoreh = new ToolStripMenuItem ();
            AddCheckOut = new ToolStripMenuItem ();
            AddCheckIn = new ToolStripMenuItem ();
            EditSandoghAndBank = new ToolStripMenuItem ();
            EditListiAvvalehDorehKala = new ToolStripMenuItem ();
            myHelp = new ToolStripMenuItem ();
            HelpUseOfSoftware = new ToolStripMenuItem ();
            toolStripMenuItem13 = new ToolStripSeparator ();
            ResumeCompany = new ToolStripMenuItem ();
            ContactUs = new ToolStripMenuItem ();
            سایتشرکتToolStripMenuItem = new ToolStripMenuItem ();
            SmsSite = new ToolStripMenuItem ();
            toolStripMenuItem14 = new ToolStripSeparator ();
            MazayaSoftware = new ToolStripMenuItem ();
            ResumeSoftware = new ToolStripMenuItem ();
            OtherVersion = new ToolStripMenuItem ();
            ShenasnamehSoftware = new ToolStripMenuItem ();
            uiPanel7 = new Janus.Windows.UI.Dock.UIPanel ();
            uiPanel7Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer ();
            uiPanel8 = new Janus.Windows.UI.Dock.UIPanel ();
            uiPanel8Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer ();
            splitContainer1 = new SplitContainer ();
            buttonBar2 = new Janus.Windows.ButtonBar.ButtonBar ();
            contextMenuStrip1 = new ContextMenuStrip (components);
            تنظیماتنمایشیToolStripMenuItem = new ToolStripMenuItem ();
            تصویرپسزمینهToolStripMenuItem = new ToolStripMenuItem ();
            ToolStripMenuItem_SelectBackGround = new ToolStripMenuItem ();
            toolStripMenuItem8 = new ToolStripSeparator ();
            ToolStripMenuItem_ShowBackGround = new ToolStripMenuItem ();
            ToolStripMenuItem_NoBackGround = new ToolStripMenuItem ();
            تاریخToolStripMenuItem = new ToolStripMenuItem ();
            بصورتعددیToolStripMenuItem = new ToolStripMenuItem ();
            ToolStripMenuItem_ShamsiNumric = new ToolStripMenuItem ();
            ToolStripMenuItem_GhamariNumeric = new ToolStripMenuItem ();
            ToolStripMenuItem_MiladiNumeric = new ToolStripMenuItem ();
            بصورتحرفیToolStripMenuItem = new ToolStripMenuItem ();
            ToolStripMenuItem_ShamsiString = new ToolStripMenuItem ();
            ToolStripMenuItem_GhamariString = new ToolStripMenuItem ();
            ToolStripMenuItem_MiladiString = new ToolStripMenuItem ();
            toolStripMenuItem10 = new ToolStripSeparator ();
            ToolStripMenuItem_ShowDate = new ToolStripMenuItem ();
            زمانToolStripMenuItem = new ToolStripMenuItem ();
            ToolStripMenuItem_12Hour = new ToolStripMenuItem ();
            ToolStripMenuItem_24Hour = new ToolStripMenuItem ();
            toolStripMenuItem9 = new ToolStripSeparator ();
            ToolStripMenuItem_ShowTime = new ToolStripMenuItem ();
            toolStripMenuItem11 = new ToolStripSeparator ();
            ToolStripMenuItem_ShowUser = new ToolStripMenuItem ();
            ToolStripMenuItem_ShowMoshakhase = new ToolStripMenuItem ();
            toolStripMenuItem15 = new ToolStripSeparator ();
            SelectDefaultGroup = new ToolStripMenuItem ();
            RestShortCut = new ToolStripMenuItem ();
            NoRestShortCut = new ToolStripMenuItem ();
            ToolStripMenuItem_RightMenu = new ToolStripMenuItem ();
            ToolStripMenuItem_LeftMenu = new ToolStripMenuItem ();
            myBookPlus = new AxTinyPlusCtrl ();
            myBook = new AxTiny ();
            label_ShowDateMiladiString = new Label ();
            label_ShowDateGhamariString = new Label ();
            label_ShowDateShamsiString = new Label ();
            label_ShowDateGhamariNumeric = new Label ();
            label_ShowDateMiladiNumeric = new Label ();
            label_ShowMoshakhaseh = new Label ();
            label_UserShow = new Label ();
            label_ShowTime = new Label ();
            label_ShowDateShamsiNumeric = new Label ();
            pictureBox1 = new PictureBox ();
            panel_Fori = new Panel ();
            button_PaziresheMehman = new Button ();
            button_Room = new Button ();
            button_Ghabz = new Button ();
            button_InvoiceRowComment = new Button ();
            button_TaeedSanogh = new Button ();
            button_ForiF = new Button ();
            label2 = new Label ();
            explorerBar1 = new ExplorerBar ();
            panel2 = new Panel ();
            label3 = new Label ();
            label6 = new Label ();
            label5 = new Label ();
            label_SerialNo = new Label ();
            label1 = new Label ();
            label4 = new Label ();
            linkLabel1 = new LinkLabel ();
            label_NoGaranti = new Label ();
            timer1 = new System.Windows.Forms.Timer (components);
            openFileDialog1 = new OpenFileDialog ();
            toolBar1 = new ToolBar ();
            ProductBTN = new ToolBarButton ();
            CustomerBTN = new ToolBarButton ();
            AccountBTN = new ToolBarButton ();
            toolBarButton2 = new ToolBarButton ();
            InvoiceBTN = new ToolBarButton ();
            AutoMaliBTN = new ToolBarButton ();
            ManualSanadBTN = new ToolBarButton ();
            SanadBTN = new ToolBarButton ();
            BankSandoghBTN = new ToolBarButton ();
            CheckOutBTN = new ToolBarButton ();
            CheckInBTN = new ToolBarButton ();
            toolBarButton3 = new ToolBarButton ();
            CheckBTN = new ToolBarButton ();
            toolBarButton1 = new ToolBarButton ();
            TolidBTN = new ToolBarButton ();
            SoftwareSettingBTN = new ToolBarButton ();
            ReportBTN = new ToolBarButton ();
            toolBarButton4 = new ToolBarButton ();
            PrintingHouseBTN = new ToolBarButton ();
            EdariBTN = new ToolBarButton ();
            toolBarButton5 = new ToolBarButton ();
            HelpBTN = new ToolBarButton ();
            imageList1 = new ImageList (components);
            label_KhoshAmadGoee = new Label ();
            panel1 = new Panel ();
            panel_Explorer = new Panel ();
            uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar ();
            Separator1 = new Janus.Windows.UI.CommandBars.UICommand ("Separator");
            Separator2 = new Janus.Windows.UI.CommandBars.UICommand ("Separator");
            menuStrip1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(uiPanel7)).BeginInit ();
            uiPanel7.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(uiPanel8)).BeginInit ();
            uiPanel8.SuspendLayout ();
            splitContainer1.Panel1.SuspendLayout ();
            splitContainer1.Panel2.SuspendLayout ();
            splitContainer1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(buttonBar2)).BeginInit ();
            buttonBar2.SuspendLayout ();
            contextMenuStrip1.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(myBookPlus)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(myBook)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit ();
            panel_Fori.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(explorerBar1)).BeginInit ();
            explorerBar1.SuspendLayout ();
            panel2.SuspendLayout ();
            panel1.SuspendLayout ();
            panel_Explorer.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar1)).BeginInit ();
            SuspendLayout ();
            // 
            // buttonBarContainerControl18
            // 
            buttonBarContainerControl18.Location = new Point (1, 26);
            buttonBarContainerControl18.Name = "buttonBarContainerControl18";
            buttonBarContainerControl18.Size = new Size (180, 347);
            buttonBarContainerControl18.TabIndex = 2;
            // 
            // buttonBarContainerControl25
            // 
            buttonBarContainerControl25.Location = new Point (0, 0);
            buttonBarContainerControl25.Name = "buttonBarContainerControl25";
            buttonBarContainerControl25.Size = new Size (0, 0);
            buttonBarContainerControl25.TabIndex = 7;
            // 
            // buttonBarContainerControl24
            // 
            buttonBarContainerControl24.Location = new Point (0, 0);
            buttonBarContainerControl24.Name = "buttonBarContainerControl24";
            buttonBarContainerControl24.Size = new Size (0, 0);
            buttonBarContainerControl24.TabIndex = 6;
            // 
            // buttonBarContainerControl23
            // 
            buttonBarContainerControl23.Location = new Point (0, 0);
            buttonBarContainerControl23.Name = "buttonBarContainerControl23";
            buttonBarContainerControl23.Size = new Size (0, 0);
            buttonBarContainerControl23.TabIndex = 5;
            // 
            // buttonBarContainerControl22
            // 
            buttonBarContainerControl22.Location = new Point (0, 0);
            buttonBarContainerControl22.Name = "buttonBarContainerControl22";
            buttonBarContainerControl22.Size = new Size (0, 0);
            buttonBarContainerControl22.TabIndex = 8;
            // 
            // buttonBarContainerControl21
            // 
            buttonBarContainerControl21.Location = new Point (0, 0);
            buttonBarContainerControl21.Name = "buttonBarContainerControl21";
            buttonBarContainerControl21.Size = new Size (0, 0);
            buttonBarContainerControl21.TabIndex = 4;
            // 
            // buttonBarContainerControl20
            // 
            buttonBarContainerControl20.Location = new Point (0, 0);
            buttonBarContainerControl20.Name = "buttonBarContainerControl20";
            buttonBarContainerControl20.Size = new Size (0, 0);
            buttonBarContainerControl20.TabIndex = 3;
            // 
            // buttonBarContainerControl19
            // 
            buttonBarContainerControl19.Location = new Point (0, 0);
            buttonBarContainerControl19.Name = "buttonBarContainerControl19";
            buttonBarContainerControl19.Size = new Size (0, 0);
            buttonBarContainerControl19.TabIndex = 9;
            // 
            // menuStrip1
            // 
            menuStrip1.AutoSize = false;
            menuStrip1.BackColor = Color.LightSteelBlue;
            menuStrip1.Font = new Font ("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            menuStrip1.Items.AddRange (new ToolStripItem [] {
            FirstDoreh,
            Parvandeh,
            Product,
            Mali,
            ModirSetting,
            Reports,
            EditFirstDoreh,
            myHelp});
            menuStrip1.Location = new Point (0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding (7, 3, 0, 3);
            menuStrip1.Size = new Size (952, 56);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += new ToolStripItemClickedEventHandler (this.menuStrip1_ItemClicked);
            // 
            // FirstDoreh
            // 
            FirstDoreh.AutoSize = false;
            FirstDoreh.BackgroundImageLayout = ImageLayout.None;
            FirstDoreh.DropDownItems.AddRange (new ToolStripItem [] {
            SarfaslHesabDariFirstDoreh,
            CustomerFirstDoreh,
            ProductFirstDoreh,
            BankAccountFirstDoreh,
            TolidFormulaFirstDoreh,
            toolStripMenuItem1,
            AdjustmentFirstDoreh,
            KitchenFirstDoreh,
            DigiScaleAvvaleDoreh,
            toolStripMenuItem20,
            SoftwareSettingFirstDoreh,
            ImportPakhshCustomerFromExcelFirstDoreh,
            ImportProductFromExcelFirstDoreh,
            toolStripMenuItem3,
            EndDorehFirstDoreh,
            toolStripMenuItem2,
            GetBackupFirstDoreh,
            ExitSoftwareFirstDoreh,
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem,
            ConvertFromBirilian,
            ConvertFromPishgaman,
            ConvertFromBaran,
            خواندنفایلاکسلToolStripMenuItem,
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem,
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem});
            FirstDoreh.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FirstDoreh.ImageAlign = ContentAlignment.TopCenter;
            FirstDoreh.Name = "FirstDoreh";
            FirstDoreh.Size = new Size (94, 50);
            FirstDoreh.Text = "   اطلاعات اول دوره   ";
            FirstDoreh.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // SarfaslHesabDariFirstDoreh
            // 
            SarfaslHesabDariFirstDoreh.BackColor = SystemColors.Control;
            SarfaslHesabDariFirstDoreh.Name = "SarfaslHesabDariFirstDoreh";
            SarfaslHesabDariFirstDoreh.ShortcutKeys = Keys.H | Keys.Control;
            SarfaslHesabDariFirstDoreh.Size = new Size (296, 22);
            SarfaslHesabDariFirstDoreh.Text = "سرفصلهاي حسابداري";
            SarfaslHesabDariFirstDoreh.Click += new EventHandler (this.SarfaslhayeHesabdari_Click);
            // 
            // CustomerFirstDoreh
            // 
            CustomerFirstDoreh.BackColor = SystemColors.Control;
            CustomerFirstDoreh.Name = "CustomerFirstDoreh";
            CustomerFirstDoreh.ShortcutKeys = Keys.A | Keys.Control;
            CustomerFirstDoreh.Size = new Size (296, 22);
            CustomerFirstDoreh.Text = "طرف حساب";
            CustomerFirstDoreh.Click += new EventHandler (this.Moshtarian_Click);
            // 
            // ProductFirstDoreh
            // 
            ProductFirstDoreh.Name = "ProductFirstDoreh";
            ProductFirstDoreh.ShortcutKeys = Keys.F3 | Keys.Control;
            ProductFirstDoreh.Size = new Size (296, 22);
            ProductFirstDoreh.Text = "كالا و کارهای خدماتی";
            ProductFirstDoreh.Click += new EventHandler (this.كالاToolStripMenuItem_Click);
            // 
            // BankAccountFirstDoreh
            // 
            BankAccountFirstDoreh.DropDownItems.AddRange (new ToolStripItem [] {
            BankAccount1FirstDoreh,
            MojodiBankSandoghAccountFirstDoreh,
            OldYearCheckInFirstDoreh,
            OldYearCheckOutFirstDoreh});
            BankAccountFirstDoreh.Name = "BankAccountFirstDoreh";
            BankAccountFirstDoreh.Size = new Size (296, 22);
            BankAccountFirstDoreh.Text = "معرفي حساب و معرفي چكها";
            // 
            // BankAccount1FirstDoreh
            // 
            BankAccount1FirstDoreh.Name = "BankAccount1FirstDoreh";
            BankAccount1FirstDoreh.ShortcutKeys = Keys.B | Keys.Control;
            BankAccount1FirstDoreh.Size = new Size (241, 22);
            BankAccount1FirstDoreh.Text = "افتتاح حسابهاي بانكي";
            BankAccount1FirstDoreh.Click += new EventHandler (this.HesabeBanki_Click);
            // 
            // MojodiBankSandoghAccountFirstDoreh
            // 
            MojodiBankSandoghAccountFirstDoreh.Name = "MojodiBankSandoghAccountFirstDoreh";
            MojodiBankSandoghAccountFirstDoreh.ShortcutKeys = Keys.D | Keys.Control;
            MojodiBankSandoghAccountFirstDoreh.Size = new Size (241, 22);
            MojodiBankSandoghAccountFirstDoreh.Text = "موجودي بانكها و صندوقها";
            MojodiBankSandoghAccountFirstDoreh.Click += new EventHandler (this.موجوديبانكهاوصندوقهاToolStripMenuItem_Click);
            // 
            // OldYearCheckInFirstDoreh
            // 
            OldYearCheckInFirstDoreh.Name = "OldYearCheckInFirstDoreh";
            OldYearCheckInFirstDoreh.ShortcutKeys = Keys.E | Keys.Control;
            OldYearCheckInFirstDoreh.Size = new Size (241, 22);
            OldYearCheckInFirstDoreh.Text = "چكهاي گرفته شده سال قبل";
            OldYearCheckInFirstDoreh.Click += new EventHandler (this.چكهايدادهشدهوگرفتهشدهسالقبلToolStripMenuItem_Click);
            // 
            // OldYearCheckOutFirstDoreh
            // 
            OldYearCheckOutFirstDoreh.Name = "OldYearCheckOutFirstDoreh";
            OldYearCheckOutFirstDoreh.ShortcutKeys = Keys.F | Keys.Control;
            OldYearCheckOutFirstDoreh.Size = new Size (241, 22);
            OldYearCheckOutFirstDoreh.Text = "چكهاي داده شده سال قبل";
            OldYearCheckOutFirstDoreh.Click += new EventHandler (this.چكهايگرفتهشدهسالقبلToolStripMenuItem_Click);
            // 
            // TolidFormulaFirstDoreh
            // 
            TolidFormulaFirstDoreh.Name = "TolidFormulaFirstDoreh";
            TolidFormulaFirstDoreh.Size = new Size (296, 22);
            TolidFormulaFirstDoreh.Text = "فرمول تولید";
            TolidFormulaFirstDoreh.Click += new EventHandler (this.TolidFormulaFirstDoreh_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size (293, 6);
            // 
            // AdjustmentFirstDoreh
            // 
            AdjustmentFirstDoreh.Name = "AdjustmentFirstDoreh";
            AdjustmentFirstDoreh.Size = new Size (296, 22);
            AdjustmentFirstDoreh.Text = "عوامل افزاينده / كاهنده در فاکتور";
            AdjustmentFirstDoreh.Click += new EventHandler (this.عواملافزايندهكاهندهToolStripMenuItem1_Click);
            // 
            // KitchenFirstDoreh
            // 
            KitchenFirstDoreh.Name = "KitchenFirstDoreh";
            KitchenFirstDoreh.Size = new Size (296, 22);
            KitchenFirstDoreh.Text = "آشپزخانه";
            KitchenFirstDoreh.Click += new EventHandler (this.آشپزخانهToolStripMenuItem_Click_1);
            // 
            // DigiScaleAvvaleDoreh
            // 
            DigiScaleAvvaleDoreh.Name = "DigiScaleAvvaleDoreh";
            DigiScaleAvvaleDoreh.Size = new Size (296, 22);
            DigiScaleAvvaleDoreh.Text = "ترازوی دیجی";
            DigiScaleAvvaleDoreh.Click += new EventHandler (this.DigiScaleAvvaleDoreh_Click);
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Size = new Size (293, 6);
            // 
            // SoftwareSettingFirstDoreh
            // 
            SoftwareSettingFirstDoreh.Name = "SoftwareSettingFirstDoreh";
            SoftwareSettingFirstDoreh.ShortcutKeys = Keys.S | Keys.Control;
            SoftwareSettingFirstDoreh.Size = new Size (296, 22);
            SoftwareSettingFirstDoreh.Text = "تنظيمات نرم افزار";
            SoftwareSettingFirstDoreh.Click += new EventHandler (this.TanzimateNarmafzar_Click);
            // 
            // ImportPakhshCustomerFromExcelFirstDoreh
            // 
            ImportPakhshCustomerFromExcelFirstDoreh.Name = "ImportPakhshCustomerFromExcelFirstDoreh";
            ImportPakhshCustomerFromExcelFirstDoreh.Size = new Size (296, 22);
            ImportPakhshCustomerFromExcelFirstDoreh.Text = "ورود اطلاعات طرف حساب از فایل اکسل";
            ImportPakhshCustomerFromExcelFirstDoreh.Click += new EventHandler (ImportPakhshCustomerFromExcelFirstDoreh_Click);
            // 
            // ImportProductFromExcelFirstDoreh
            // 
            ImportProductFromExcelFirstDoreh.Name = "ImportProductFromExcelFirstDoreh";
            ImportProductFromExcelFirstDoreh.Size = new Size (296, 22);
            ImportProductFromExcelFirstDoreh.Text = "ورود اطلاعات کالا از فایل اکسل";
            ImportProductFromExcelFirstDoreh.Click += new EventHandler (ImportProductFromExcelFirstDoreh_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new Size (293, 6);
            // 
            // EndDorehFirstDoreh
            // 
            EndDorehFirstDoreh.Name = "EndDorehFirstDoreh";
            EndDorehFirstDoreh.ShortcutKeys = Keys.N | Keys.Control;
            EndDorehFirstDoreh.Size = new Size (296, 22);
            EndDorehFirstDoreh.Text = "انتهاي عمليات اول دوره ";
            EndDorehFirstDoreh.Click += new EventHandler (this.EndDorehFirstDoreh_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size (293, 6);
            // 
            // GetBackupFirstDoreh
            // 
            GetBackupFirstDoreh.Name = "GetBackupFirstDoreh";
            GetBackupFirstDoreh.ShortcutKeys = Keys.G | Keys.Control;
            GetBackupFirstDoreh.Size = new Size (296, 22);
            GetBackupFirstDoreh.Text = "تهيه و بازيابي كپي پشتيبان";
            GetBackupFirstDoreh.Click += new EventHandler (this.ذخيرهوبازيابيكپيپشتيبانToolStripMenuItem_Click);
            // 
            // ExitSoftwareFirstDoreh
            // 
            ExitSoftwareFirstDoreh.Name = "ExitSoftwareFirstDoreh";
            ExitSoftwareFirstDoreh.ShortcutKeys = Keys.X | Keys.Alt;
            ExitSoftwareFirstDoreh.Size = new Size (296, 22);
            ExitSoftwareFirstDoreh.Text = "خروج از نرم افزار";
            ExitSoftwareFirstDoreh.Click += new EventHandler (this.Khoroj_Click);
            // 
            // برگرداناطلاعاتبهجدولکالاToolStripMenuItem
            // 
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem.Name = "برگرداناطلاعاتبهجدولکالاToolStripMenuItem";
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem.Size = new Size (296, 22);
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem.Text = "برگردان اطلاعات به جدول کالا";
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem.Visible = false;
            برگرداناطلاعاتبهجدولکالاToolStripMenuItem.Click += new EventHandler (برگرداناطلاعاتبهجدولکالاToolStripMenuItem_Click);
            // 
            // ConvertFromBirilian
            // 
            ConvertFromBirilian.Name = "ConvertFromBirilian";
            ConvertFromBirilian.Size = new Size (296, 22);
            ConvertFromBirilian.Text = "انتقال اطلاعات بانک اطلاعاتی نرم افزار برلیان";
            ConvertFromBirilian.Visible = false;
            ConvertFromBirilian.Click += new EventHandler (ConvertFromBirilian_Click);
            // 
            // ConvertFromPishgaman
            // 
            ConvertFromPishgaman.Name = "ConvertFromPishgaman";
            ConvertFromPishgaman.Size = new Size (296, 22);
            ConvertFromPishgaman.Text = "انتقال اطلاعات بانک اطلاعاتی نرم افزار پیشگامان";
            ConvertFromPishgaman.Visible = false;
            ConvertFromPishgaman.Click += new EventHandler (ConvertFromPishgaman_Click);
            // 
            // ConvertFromBaran
            // 
            ConvertFromBaran.Name = "ConvertFromBaran";
            ConvertFromBaran.Size = new Size (296, 22);
            ConvertFromBaran.Text = "انتقال اطلاعات بانک اطلاعاتی نرم افزار باران";
            ConvertFromBaran.Visible = false;
            ConvertFromBaran.Click += new EventHandler (ConvertFromBaran_Click);
            // 
            // خواندنفایلاکسلToolStripMenuItem
            // 
            خواندنفایلاکسلToolStripMenuItem.Name = "خواندنفایلاکسلToolStripMenuItem";
            خواندنفایلاکسلToolStripMenuItem.Size = new Size (296, 22);
            خواندنفایلاکسلToolStripMenuItem.Text = "خواندن فایل اکسل";
            خواندنفایلاکسلToolStripMenuItem.Visible = false;
            خواندنفایلاکسلToolStripMenuItem.Click += new EventHandler (خواندنفایلاکسلToolStripMenuItem_Click);
            // 
            // دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem
            // 
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem.Name = "دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem";
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem.Size = new Size (296, 22);
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem.Text = "دریافت طرف حسابهای نرم افزار آرتا یا مرجان";
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem.Visible = false;
            دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem.Click += new EventHandler (دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem_Click);
            // 
            // دریافتکالاهاینرمافزارآرتاToolStripMenuItem
            // 
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem.Name = "دریافتکالاهاینرمافزارآرتاToolStripMenuItem";
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem.Size = new Size (296, 22);
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem.Text = "دریافت کالاهای نرم افزار آرتا یا مرجان";
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem.Visible = false;
            دریافتکالاهاینرمافزارآرتاToolStripMenuItem.Click += new EventHandler (دریافتکالاهاینرمافزارآرتاToolStripMenuItem_Click);
            // 
            // Parvandeh
            // 
            Parvandeh.BackColor = Color.LightSteelBlue;
            Parvandeh.DropDownItems.AddRange (new ToolStripItem [] {
            Customer,
            BankAccount,
            toolStripMenuItem19,
            Adjustment,
            Kitchen,
            PublicPrinter,
            Location,
            RemotePrinter,
            DigiScale,
            RadinScale,
            SabaScale,
            this.SolriVel,
            MHazineh,
            Sabtevaghaye,
            Room,
            PaziresheMehman,
            MalekGroup,
            DashboardRemoteDevices,
            toolStripMenuItem_Tablet,
            DefineAndroidDevices,
            VisitoMasir,
            toolStripMenuItem16,
            RaasCheck,
            Messages,
            Edari,
            toolStripMenuItem17,
            ErsalEmail,
            ModirMianiToUserForm,
            Branches,
            PhoneBook,
            DefineCash,
            toolStripMenuItem30,
            Tamin,
            VasetehLevel,
            ImportPakhshCustomerFromExcel,
            ImportProductFromExcel,
            toolStripMenuItem22,
            GetBackup,
            toolStripMenuItem28,
            PaziraeeUnit,
            ExitSoftware,
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem,
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem});
            Parvandeh.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Parvandeh.Name = "Parvandeh";
            Parvandeh.Size = new Size (91, 50);
            Parvandeh.Text = "        پرونده       ";
            // 
            // Customer
            // 
            Customer.BackColor = SystemColors.Control;
            Customer.Name = "Customer";
            Customer.ShortcutKeys = Keys.A | Keys.Control;
            Customer.Size = new Size (255, 22);
            Customer.Text = "طرف حساب";
            Customer.Click += new EventHandler (this.Moshtarian_Click);
            // 
            // BankAccount
            // 
            BankAccount.BackColor = SystemColors.Control;
            BankAccount.Name = "BankAccount";
            BankAccount.ShortcutKeys = Keys.B | Keys.Control;
            BankAccount.Size = new Size (255, 22);
            BankAccount.Text = " حسابهاي بانكي";
            BankAccount.Click += new EventHandler (this.HesabeBanki_Click);
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.BackColor = Color.LightSteelBlue;
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.Size = new Size (252, 6);
            // 
            // Adjustment
            // 
            Adjustment.BackColor = SystemColors.Control;
            Adjustment.Name = "Adjustment";
            Adjustment.Size = new Size (255, 22);
            Adjustment.Text = "عوامل افزاينده / كاهنده در فاکتور";
            Adjustment.Click += new EventHandler (this.عواملافزايندهكاهندهToolStripMenuItem_Click);
            // 
            // Kitchen
            // 
            Kitchen.BackColor = SystemColors.Control;
            Kitchen.Name = "Kitchen";
            Kitchen.Size = new Size (255, 22);
            Kitchen.Text = "آشپزخانه";
            Kitchen.Click += new EventHandler (this.آشپزخانهToolStripMenuItem1_Click);
            // 
            // PublicPrinter
            // 
            PublicPrinter.Name = "PublicPrinter";
            PublicPrinter.Size = new Size (255, 22);
            PublicPrinter.Text = "چاپگرهای عمومی ";
            PublicPrinter.Click += new EventHandler (this.PublicPrinter_Click);
            // 
            // Location
            // 
            Location.BackColor = SystemColors.Control;
            Location.Name = "Location";
            Location.Size = new Size (255, 22);
            Location.Text = "مکانهای سرو غذا";
            Location.Click += new EventHandler (this.Location_Click);
            // 
            // RemotePrinter
            // 
            RemotePrinter.Name = "RemotePrinter";
            RemotePrinter.Size = new Size (255, 22);
            RemotePrinter.Text = "چاپگرهای راه دور";
            RemotePrinter.Click += new EventHandler (this.RemotePrinter_Click);
            // 
            // DigiScale
            // 
            DigiScale.Name = "DigiScale";
            DigiScale.Size = new Size (255, 22);
            DigiScale.Text = "ترازوی دیجی";
            DigiScale.Click += new EventHandler (DigiScale_Click);
            // 
            // RadinScale
            // 
            RadinScale.Name = "RadinScale";
            RadinScale.Size = new Size (255, 22);
            RadinScale.Text = "ترازوی رادین";
            RadinScale.Click += new EventHandler (this.فاکتورجدیدToolStripMenuItem_Click);
            // 
            // SabaScale
            // 
            SabaScale.Name = "SabaScale";
            SabaScale.Size = new Size (255, 22);
            SabaScale.Text = "ترازوی صبا";
            SabaScale.Click += new EventHandler (SabaScale_Click);
            // 
            // SolriVel
            // 
            this.SolriVel.Name = "SolriVel";
            this.SolriVel.Size = new Size (255, 22);
            this.SolriVel.Text = "ترازوی محک";
            this.SolriVel.Click += new EventHandler (SolriVel_Click);
            // 
            // MHazineh
            // 
            MHazineh.Name = "MHazineh";
            MHazineh.Size = new Size (255, 22);
            MHazineh.Text = "مراکز هزینه";
            MHazineh.Click += new EventHandler (MHazineh_Click);
            // 
            // Sabtevaghaye
            // 
            Sabtevaghaye.Name = "Sabtevaghaye";
            Sabtevaghaye.Size = new Size (255, 22);
            Sabtevaghaye.Text = "تقویم - یادآور";
            Sabtevaghaye.Click += new EventHandler (Sabtevaghaye_Click);
            // 
            // Room
            // 
            Room.Name = "Room";
            Room.Size = new Size (255, 22);
            Room.Text = "مدیریت اتاق";
            Room.Click += new EventHandler (Room_Click);
            // 
            // PaziresheMehman
            // 
            PaziresheMehman.Name = "PaziresheMehman";
            PaziresheMehman.Size = new Size (255, 22);
            PaziresheMehman.Text = "پذیرش مهمان";
            PaziresheMehman.Click += new EventHandler (PaziresheMehman_Click);
            // 
            // MalekGroup
            // 
            MalekGroup.Name = "MalekGroup";
            MalekGroup.Size = new Size (255, 22);
            MalekGroup.Text = "گروه مالکین";
            MalekGroup.Click += new EventHandler (MalekGroup_Click);
            // 
            // DashboardRemoteDevices
            // 
            DashboardRemoteDevices.Name = "DashboardRemoteDevices";
            DashboardRemoteDevices.Size = new Size (255, 22);
            DashboardRemoteDevices.Text = "معرفی تبلت مدیر";
            DashboardRemoteDevices.Click += new EventHandler (DashboardRemoteDevices_Click);
            // 
            // toolStripMenuItem_Tablet
            // 
            toolStripMenuItem_Tablet.Name = "toolStripMenuItem_Tablet";
            toolStripMenuItem_Tablet.Size = new Size (252, 6);
            // 
            // DefineAndroidDevices
            // 
            DefineAndroidDevices.Name = "DefineAndroidDevices";
            DefineAndroidDevices.Size = new Size (255, 22);
            DefineAndroidDevices.Text = "معرفی تبلت ویزیتورها";
            DefineAndroidDevices.Click += new EventHandler (DefineAndroidDevices_Click);
            // 
            // VisitoMasir
            // 
            VisitoMasir.Name = "VisitoMasir";
            VisitoMasir.Size = new Size (255, 22);
            VisitoMasir.Text = "مسیر ویزیتورها";
            VisitoMasir.Click += new EventHandler (VisitoMasir_Click);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.BackColor = Color.LightSteelBlue;
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new Size (252, 6);
            // 
            // RaasCheck
            // 
            RaasCheck.Name = "RaasCheck";
            RaasCheck.Size = new Size (255, 22);
            RaasCheck.Text = "محاسبه راس چک";
            RaasCheck.Click += new EventHandler (RaasCheck_Click);
            // 
            // Messages
            // 
            Messages.BackColor = SystemColors.Control;
            Messages.Name = "Messages";
            Messages.ShortcutKeys = Keys.LButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control;
            Messages.Size = new Size (255, 22);
            Messages.Text = " پیام متحرک";
            Messages.Click += new EventHandler (this.درجپیاممتحرکToolStripMenuItem_Click);
            // 
            // Edari
            // 
            Edari.DropDownItems.AddRange (new ToolStripItem [] {
            Meeting,
            KartonParvandeh});
            Edari.Name = "Edari";
            Edari.Size = new Size (255, 22);
            Edari.Text = "امور اداری";
            // 
            // Meeting
            // 
            Meeting.Name = "Meeting";
            Meeting.ShortcutKeys = Keys.J | Keys.Control;
            Meeting.Size = new Size (170, 22);
            Meeting.Text = "صورت جلسه";
            Meeting.Click += new EventHandler (Meeting_Click);
            // 
            // KartonParvandeh
            // 
            KartonParvandeh.Name = "KartonParvandeh";
            KartonParvandeh.ShortcutKeys = Keys.P | Keys.Control;
            KartonParvandeh.Size = new Size (170, 22);
            KartonParvandeh.Text = "کارتن پرونده";
            KartonParvandeh.Click += new EventHandler (KartonParvandeh_Click);
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.BackColor = Color.LightSteelBlue;
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new Size (252, 6);
            // 
            // ErsalEmail
            // 
            ErsalEmail.Name = "ErsalEmail";
            ErsalEmail.ShortcutKeys = Keys.E | Keys.Control;
            ErsalEmail.Size = new Size (255, 22);
            ErsalEmail.Text = "ارسال ایمیل";
            ErsalEmail.Click += new EventHandler (ErsalEmail_Click);
            // 
            // ModirMianiToUserForm
            // 
            ModirMianiToUserForm.Name = "ModirMianiToUserForm";
            ModirMianiToUserForm.Size = new Size (255, 22);
            ModirMianiToUserForm.Text = "مدیریت کاربر و فرمها";
            ModirMianiToUserForm.Click += new EventHandler (ModirMianiToUserForm_Click);
            // 
            // Branches
            // 
            Branches.Name = "Branches";
            Branches.Size = new Size (255, 22);
            Branches.Text = "معرفی شعبات";
            Branches.Click += new EventHandler (Branches_Click);
            // 
            // PhoneBook
            // 
            PhoneBook.Name = "PhoneBook";
            PhoneBook.Size = new Size (255, 22);
            PhoneBook.Text = "دفترچه تلفن";
            PhoneBook.Click += new EventHandler (PhoneBook_Click);
            // 
            // DefineCash
            // 
            DefineCash.Name = "DefineCash";
            DefineCash.Size = new Size (255, 22);
            DefineCash.Text = "معرفی صندوقهای فروش";
            DefineCash.Visible = false;
            DefineCash.Click += new EventHandler (this.نمایشآدرسهایشبکهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Size = new Size (252, 6);
            // 
            // Tamin
            // 
            Tamin.Name = "Tamin";
            Tamin.Size = new Size (255, 22);
            Tamin.Text = "بیمه تامین اجتماعی";
            Tamin.Click += new EventHandler (this.حقوقودستمزدToolStripMenuItem_Click);
            // 
            // VasetehLevel
            // 
            VasetehLevel.Name = "VasetehLevel";
            VasetehLevel.Size = new Size (255, 22);
            VasetehLevel.Text = "سطوح واسطه ها";
            VasetehLevel.Click += new EventHandler (VasetehLevel_Click);
            // 
            // ImportPakhshCustomerFromExcel
            // 
            ImportPakhshCustomerFromExcel.Name = "ImportPakhshCustomerFromExcel";
            ImportPakhshCustomerFromExcel.Size = new Size (255, 22);
            ImportPakhshCustomerFromExcel.Text = "ورود اطلاعات طرف حساب از فایل اکسل";
            ImportPakhshCustomerFromExcel.Click += new EventHandler (ImportPakhshCustomerFromExcel_Click);
            // 
            // ImportProductFromExcel
            // 
            ImportProductFromExcel.Name = "ImportProductFromExcel";
            ImportProductFromExcel.Size = new Size (255, 22);
            ImportProductFromExcel.Text = "ورود اطلاعات کالا از فایل اکسل";
            ImportProductFromExcel.Click += new EventHandler (ImportProductFromExcel_Click);
            // 
            // toolStripMenuItem22
            // 
            toolStripMenuItem22.BackColor = Color.LightSteelBlue;
            toolStripMenuItem22.Name = "toolStripMenuItem22";
            toolStripMenuItem22.Size = new Size (252, 6);
            // 
            // GetBackup
            // 
            GetBackup.BackColor = SystemColors.Control;
            GetBackup.Name = "GetBackup";
            GetBackup.ShortcutKeys = Keys.G | Keys.Control;
            GetBackup.Size = new Size (255, 22);
            GetBackup.Text = "تهيه و بازيابي كپي پشتيبان";
            GetBackup.Click += new EventHandler (this.ذخيرهوبازيابيكپيپشتيبانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem28
            // 
            toolStripMenuItem28.Name = "toolStripMenuItem28";
            toolStripMenuItem28.Size = new Size (252, 6);
            // 
            // PaziraeeUnit
            // 
            PaziraeeUnit.Name = "PaziraeeUnit";
            PaziraeeUnit.Size = new Size (255, 22);
            PaziraeeUnit.Text = "واحدهای پذیرایی";
            PaziraeeUnit.Click += new EventHandler (Cake_Click);
            // 
            // ExitSoftware
            // 
            ExitSoftware.BackColor = SystemColors.Control;
            ExitSoftware.Name = "ExitSoftware";
            ExitSoftware.ShortcutKeys = Keys.X | Keys.Alt;
            ExitSoftware.Size = new Size (255, 22);
            ExitSoftware.Text = "خروج از نرم افزار";
            ExitSoftware.Click += new EventHandler (this.Khoroj_Click);
            // 
            // ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem
            // 
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem.Name = "ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem";
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem.Size = new Size (255, 22);
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem.Text = "ثبت فی میانگین بین دو بانک اطلاعاتی";
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem.Visible = false;
            ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem.Click += new EventHandler (ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem_Click);
            // 
            // حذففاکتورهایجاماندهازسالقبلToolStripMenuItem
            // 
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem.Name = "حذففاکتورهایجاماندهازسالقبلToolStripMenuItem";
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem.Size = new Size (255, 22);
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem.Text = "حذف فاکتورهای جامانده از سال قبل";
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem.Visible = false;
            حذففاکتورهایجاماندهازسالقبلToolStripMenuItem.Click += new EventHandler (حذففاکتورهایجاماندهازسالقبلToolStripMenuItem_Click);
            // 
            // Product
            // 
            Product.DropDownItems.AddRange (new ToolStripItem [] {
            Product1,
            Invoice,
            toolStripMenuItem7,
            Tolid,
            Restoran,
            Havaleh,
            RemoteOrder,
            ProductOrder,
            HavalehForMHazineh,
            ProductEditList,
            PrintBarcodeListi,
            AnbarGardani,
            BaskulMachin,
            BaskulInvoice});
            Product.Font = new Font ("Tahoma", 8.25F);
            Product.Name = "Product";
            Product.Size = new Size (142, 50);
            Product.Text = "     عمليات مرتبط به كالا     ";
            // 
            // Product1
            // 
            Product1.Name = "Product1";
            Product1.ShortcutKeys = Keys.F3 | Keys.Control;
            Product1.Size = new Size (227, 22);
            Product1.Text = "كالا و كار هاي خدماتي";
            Product1.Click += new EventHandler (this.كالاToolStripMenuItem_Click);
            // 
            // Invoice
            // 
            Invoice.DropDownItems.AddRange (new ToolStripItem [] {
            FKXYZInvoice,
            ABPInvoice,
            ForiInvoice,
            ForiArshiveS});
            Invoice.Name = "Invoice";
            Invoice.Size = new Size (227, 22);
            Invoice.Text = "فاكتور";
            // 
            // FKXYZInvoice
            // 
            FKXYZInvoice.Name = "FKXYZInvoice";
            FKXYZInvoice.ShortcutKeys = Keys.F3;
            FKXYZInvoice.Size = new Size (246, 22);
            FKXYZInvoice.Text = "خرید ، فروش ، ضایعات و برگشتی";
            FKXYZInvoice.Click += new EventHandler (this.Fac1_Click);
            // 
            // ABPInvoice
            // 
            ABPInvoice.Name = "ABPInvoice";
            ABPInvoice.ShortcutKeys = Keys.F3 | Keys.Alt;
            ABPInvoice.Size = new Size (246, 22);
            ABPInvoice.Text = "پیش فاکتور و امانی";
            // 
            // ForiInvoice
            // 
            ForiInvoice.Name = "ForiInvoice";
            ForiInvoice.ShortcutKeys = Keys.F | Keys.Control | Keys.Alt;
            ForiInvoice.Size = new Size (246, 22);
            ForiInvoice.Text = "فروش فوري ";
            ForiInvoice.Click += new EventHandler (this.button_ForiF_Click);
            // 
            // ForiArshiveS
            // 
            ForiArshiveS.Name = "ForiArshiveS";
            ForiArshiveS.Size = new Size (246, 22);
            ForiArshiveS.Text = "لیست بایگانی فروش فوری";
            ForiArshiveS.Click += new EventHandler (ForiArshiveS_Click);
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new Size (224, 6);
            // 
            // Tolid
            // 
            Tolid.DropDownItems.AddRange (new ToolStripItem [] {
            Tolid1,
            toolStripMenuItem18,
            TolidFormula});
            Tolid.Name = "Tolid";
            Tolid.Size = new Size (227, 22);
            Tolid.Text = "توليد";
            // 
            // Tolid1
            // 
            Tolid1.Name = "Tolid1";
            Tolid1.ShortcutKeys = Keys.T | Keys.Control;
            Tolid1.Size = new Size (162, 22);
            Tolid1.Text = "توليد";
            Tolid1.Click += new EventHandler (this.TolidMenu_Click);
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new Size (159, 6);
            // 
            // TolidFormula
            // 
            TolidFormula.Name = "TolidFormula";
            TolidFormula.Size = new Size (162, 22);
            TolidFormula.Text = "فرمول توليد یا تجزیه";
            TolidFormula.Click += new EventHandler (this.TolidFormulaMenu_Click);
            // 
            // Restoran
            // 
            Restoran.DropDownItems.AddRange (new ToolStripItem [] {
            RestoranInvoice,
            RestForiInvoice,
            toolStripMenuItem23,
            RestoranSefareshi,
            RestInvoiceComment,
            ForiArshiveD});
            Restoran.Name = "Restoran";
            Restoran.Size = new Size (227, 22);
            Restoran.Text = "رستوران";
            // 
            // RestoranInvoice
            // 
            RestoranInvoice.Name = "RestoranInvoice";
            RestoranInvoice.RightToLeft = RightToLeft.Yes;
            RestoranInvoice.ShortcutKeys = Keys.R | Keys.Alt;
            RestoranInvoice.Size = new Size (230, 22);
            RestoranInvoice.Text = "فاکتور رستوران";
            RestoranInvoice.Click += new EventHandler (this.RestoranInvoice_Click);
            // 
            // RestForiInvoice
            // 
            RestForiInvoice.Name = "RestForiInvoice";
            RestForiInvoice.ShortcutKeys = Keys.R | Keys.Control | Keys.Alt;
            RestForiInvoice.Size = new Size (230, 22);
            RestForiInvoice.Text = "فروش فوری رستوران";
            RestForiInvoice.Click += new EventHandler (this.RestForiInvoice_Click);
            // 
            // toolStripMenuItem23
            // 
            toolStripMenuItem23.Name = "toolStripMenuItem23";
            toolStripMenuItem23.Size = new Size (227, 6);
            // 
            // RestoranSefareshi
            // 
            RestoranSefareshi.Enabled = false;
            RestoranSefareshi.Name = "RestoranSefareshi";
            RestoranSefareshi.ShortcutKeys = Keys.M | Keys.Control | Keys.Alt;
            RestoranSefareshi.Size = new Size (230, 22);
            RestoranSefareshi.Text = "مدل سفارشی";
            RestoranSefareshi.Visible = false;
            RestoranSefareshi.Click += new EventHandler (this.RestoranSefareshi_Click);
            // 
            // RestInvoiceComment
            // 
            RestInvoiceComment.Name = "RestInvoiceComment";
            RestInvoiceComment.Size = new Size (230, 22);
            RestInvoiceComment.Text = "توضیحات سطری فاکتور";
            RestInvoiceComment.Click += new EventHandler (RestInvoiceComment_Click);
            // 
            // ForiArshiveD
            // 
            ForiArshiveD.Name = "ForiArshiveD";
            ForiArshiveD.Size = new Size (230, 22);
            ForiArshiveD.Text = "لیست بایگانی فروش فوری";
            ForiArshiveD.Click += new EventHandler (ForiArshiveD_Click);
            // 
            // Havaleh
            // 
            Havaleh.Name = "Havaleh";
            Havaleh.ShortcutKeys = Keys.N | Keys.Control;
            Havaleh.Size = new Size (227, 22);
            Havaleh.Text = "حواله بین انبارها";
            Havaleh.Click += new EventHandler (this.Havaleh_Click);
            // 
            // RemoteOrder
            // 
            RemoteOrder.Name = "RemoteOrder";
            RemoteOrder.ShortcutKeys = Keys.I | Keys.Shift | Keys.Control;
            RemoteOrder.Size = new Size (227, 22);
            RemoteOrder.Text = "سفارشات اینترنتی";
            RemoteOrder.Click += new EventHandler (RemoteOrder_Click);
            // 
            // ProductOrder
            // 
            ProductOrder.Name = "ProductOrder";
            ProductOrder.Size = new Size (227, 22);
            ProductOrder.Text = "سفارشات";
            ProductOrder.Click += new EventHandler (ProductOrder_Click);
            // 
            // HavalehForMHazineh
            // 
            HavalehForMHazineh.Name = "HavalehForMHazineh";
            HavalehForMHazineh.Size = new Size (227, 22);
            HavalehForMHazineh.Text = "حواله های مرکز هزینه";
            HavalehForMHazineh.Click += new EventHandler (HavalehForMHazineh_Click);
            // 
            // ProductEditList
            // 
            ProductEditList.Name = "ProductEditList";
            ProductEditList.Size = new Size (227, 22);
            ProductEditList.Text = "اصلاح لیستی کالا";
            ProductEditList.Click += new EventHandler (this.ProductEditList_Click);
            // 
            // PrintBarcodeListi
            // 
            PrintBarcodeListi.Name = "PrintBarcodeListi";
            PrintBarcodeListi.Size = new Size (227, 22);
            PrintBarcodeListi.Text = "چاپ گروهی لیبل بارکد کالا";
            PrintBarcodeListi.Click += new EventHandler (this.PrintBarcodeListi_Click);
            // 
            // AnbarGardani
            // 
            AnbarGardani.Name = "AnbarGardani";
            AnbarGardani.Size = new Size (227, 22);
            AnbarGardani.Text = "انبارگردانی";
            AnbarGardani.Click += new EventHandler (this.AnbarGardani_Click);
            // 
            // BaskulMachin
            // 
            BaskulMachin.Name = "BaskulMachin";
            BaskulMachin.Size = new Size (227, 22);
            BaskulMachin.Text = "ماشین باسکول";
            BaskulMachin.Click += new EventHandler (BaskulMachin_Click);
            // 
            // BaskulInvoice
            // 
            BaskulInvoice.Name = "BaskulInvoice";
            BaskulInvoice.Size = new Size (227, 22);
            BaskulInvoice.Text = "فاکتور فروش باسکول";
            BaskulInvoice.Click += new EventHandler (BaskulInvoice_Click);
            // 
            // Mali
            // 
            Mali.DropDownItems.AddRange (new ToolStripItem [] {
            SarfaslHesabdari,
            toolStripMenuItem21,
            Asnad,
            OmorMali,
            SodorSanad,
            MergeSanad,
            Android,
            toolStripMenuItem4,
            Checkes,
            Aghsat,
            BankPos,
            CalcMaliatBarAvarezAfzoodeh,
            AmaliyateKhaseSandoghdar});
            Mali.Font = new Font ("Tahoma", 8.25F);
            Mali.Name = "Mali";
            Mali.Size = new Size (109, 50);
            Mali.Text = "     عمليات مالي     ";
            // 
            // SarfaslHesabdari
            // 
            SarfaslHesabdari.Name = "SarfaslHesabdari";
            SarfaslHesabdari.ShortcutKeys = Keys.H | Keys.Control;
            SarfaslHesabdari.Size = new Size (251, 22);
            SarfaslHesabdari.Text = "سرفصلهاي حسابداري";
            SarfaslHesabdari.Click += new EventHandler (this.SarfaslhayeHesabdari_Click);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new Size (248, 6);
            // 
            // Asnad
            // 
            Asnad.Name = "Asnad";
            Asnad.ShortcutKeys = Keys.U | Keys.Control;
            Asnad.Size = new Size (251, 22);
            Asnad.Text = "اسناد مالی";
            Asnad.Click += new EventHandler (this.SodoreSanadeHesabdari_Click);
            // 
            // OmorMali
            // 
            OmorMali.Name = "OmorMali";
            OmorMali.ShortcutKeys = Keys.F9;
            OmorMali.Size = new Size (251, 22);
            OmorMali.Text = "امور مالی اتوماتیک";
            OmorMali.Click += new EventHandler (this.امورمالیاتوماتیکToolStripMenuItem_Click);
            // 
            // SodorSanad
            // 
            SodorSanad.Name = "SodorSanad";
            SodorSanad.ShortcutKeys = Keys.F12;
            SodorSanad.Size = new Size (251, 22);
            SodorSanad.Text = "صدور سند حسابداری";
            SodorSanad.Click += new EventHandler (this.صدورسندحسابداریToolStripMenuItem_Click);
            // 
            // MergeSanad
            // 
            MergeSanad.Name = "MergeSanad";
            MergeSanad.ShortcutKeys = Keys.Q | Keys.Control;
            MergeSanad.Size = new Size (251, 22);
            MergeSanad.Text = "اسناد ادغام شده";
            MergeSanad.Click += new EventHandler (this.MergeSanad_Click);
            // 
            // Android
            // 
            Android.DropDownItems.AddRange (new ToolStripItem [] {
            AndroidInvoice,
            AndroidGetFromCustomer,
            AndroidPreInvoice,
            AndroidHavaleh});
            Android.Name = "Android";
            Android.Size = new Size (251, 22);
            Android.Text = "اندروید";
            // 
            // AndroidInvoice
            // 
            AndroidInvoice.Name = "AndroidInvoice";
            AndroidInvoice.ShortcutKeys = Keys.I | Keys.Control | Keys.Alt;
            AndroidInvoice.Size = new Size (278, 22);
            AndroidInvoice.Text = "فاکتورهای دریافتی اندروید";
            AndroidInvoice.Click += new EventHandler (this.AndroidInvoice_Click);
            // 
            // AndroidGetFromCustomer
            // 
            AndroidGetFromCustomer.Name = "AndroidGetFromCustomer";
            AndroidGetFromCustomer.ShortcutKeys = Keys.G | Keys.Control | Keys.Alt;
            AndroidGetFromCustomer.Size = new Size (278, 22);
            AndroidGetFromCustomer.Text = "اسناد دریافتی اندروید";
            AndroidGetFromCustomer.Click += new EventHandler (this.AndroidGetFromCustomer_Click);
            // 
            // AndroidPreInvoice
            // 
            AndroidPreInvoice.Name = "AndroidPreInvoice";
            AndroidPreInvoice.ShortcutKeys = Keys.P | Keys.Control | Keys.Alt;
            AndroidPreInvoice.Size = new Size (278, 22);
            AndroidPreInvoice.Text = "پیش فاکتور های دریافتی اندروید";
            AndroidPreInvoice.Click += new EventHandler (this.AndroidPreInvoice_Click);
            // 
            // AndroidHavaleh
            // 
            AndroidHavaleh.Name = "AndroidHavaleh";
            AndroidHavaleh.ShortcutKeys = Keys.H | Keys.Control | Keys.Alt;
            AndroidHavaleh.Size = new Size (278, 22);
            AndroidHavaleh.Text = "حواله های دریافتی اندروید";
            AndroidHavaleh.Click += new EventHandler (this.AndroidHavaleh_Click);
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new Size (248, 6);
            // 
            // Checkes
            // 
            Checkes.DropDownItems.AddRange (new ToolStripItem [] {
            VosoolCheckes,
            AmaniCheck,
            EditCheckSpecification,
            PrintCheck,
            CheckDesign,
            GroupCheck});
            Checkes.Name = "Checkes";
            Checkes.Size = new Size (251, 22);
            Checkes.Text = "چكها";
            // 
            // VosoolCheckes
            // 
            VosoolCheckes.Name = "VosoolCheckes";
            VosoolCheckes.ShortcutKeys = Keys.D | Keys.Control | Keys.Alt;
            VosoolCheckes.Size = new Size (235, 22);
            VosoolCheckes.Text = "اعلام وصول كليه چكها";
            VosoolCheckes.Click += new EventHandler (this.اعلاموصولكليهچكهاToolStripMenuItem_Click);
            // 
            // AmaniCheck
            // 
            AmaniCheck.Name = "AmaniCheck";
            AmaniCheck.ShortcutKeys = Keys.E | Keys.Control | Keys.Alt;
            AmaniCheck.Size = new Size (235, 22);
            AmaniCheck.Text = "چكهاي اماني";
            AmaniCheck.Click += new EventHandler (this.چكهايامانيToolStripMenuItem_Click);
            // 
            // EditCheckSpecification
            // 
            EditCheckSpecification.Name = "EditCheckSpecification";
            EditCheckSpecification.Size = new Size (235, 22);
            EditCheckSpecification.Text = "اصلاح مشخصات و حذف چک";
            EditCheckSpecification.Click += new EventHandler (EditCheckSpecification_Click);
            // 
            // PrintCheck
            // 
            PrintCheck.Name = "PrintCheck";
            PrintCheck.Size = new Size (235, 22);
            PrintCheck.Text = "چاپ چک";
            PrintCheck.Click += new EventHandler (PrintCheck_Click);
            // 
            // CheckDesign
            // 
            CheckDesign.Name = "CheckDesign";
            CheckDesign.Size = new Size (235, 22);
            CheckDesign.Text = "طراحی چاپ چک";
            CheckDesign.Click += new EventHandler (CheckDesign_Click);
            // 
            // GroupCheck
            // 
            GroupCheck.Name = "GroupCheck";
            GroupCheck.Size = new Size (235, 22);
            GroupCheck.Text = "صدور چک بصورت گروهی";
            GroupCheck.Click += new EventHandler (GroupCheck_Click);
            // 
            // Aghsat
            // 
            Aghsat.Name = "Aghsat";
            Aghsat.Size = new Size (251, 22);
            Aghsat.Text = "اقساط";
            Aghsat.Click += new EventHandler (this.اقساطToolStripMenuItem_Click);
            // 
            // BankPos
            // 
            BankPos.Name = "BankPos";
            BankPos.Size = new Size (251, 22);
            BankPos.Text = "عملیات بانکی";
            BankPos.Click += new EventHandler (this.BankPos_Click);
            // 
            // CalcMaliatBarAvarezAfzoodeh
            // 
            CalcMaliatBarAvarezAfzoodeh.Name = "CalcMaliatBarAvarezAfzoodeh";
            CalcMaliatBarAvarezAfzoodeh.Size = new Size (251, 22);
            CalcMaliatBarAvarezAfzoodeh.Text = "محاسبه و تسویه مالیات بر ارزش افزوده";
            CalcMaliatBarAvarezAfzoodeh.Click += new EventHandler (CalcMaliatBarAvarezAfzoodeh_Click);
            // 
            // AmaliyateKhaseSandoghdar
            // 
            AmaliyateKhaseSandoghdar.Name = "AmaliyateKhaseSandoghdar";
            AmaliyateKhaseSandoghdar.Size = new Size (251, 22);
            AmaliyateKhaseSandoghdar.Text = "عملیات خاص صندوقدار";
            AmaliyateKhaseSandoghdar.Click += new EventHandler (AmaliyateKhaseSandoghdar_Click);
            // 
            // ModirSetting
            // 
            ModirSetting.DropDownItems.AddRange (new ToolStripItem [] {
            SoftwareSetting,
            toolStripMenuItem24,
            InvoicePrintSetting,
            toolStripMenuItem25,
            RestoranPrintSetting,
            FishPrinterSetting,
            toolStripMenuItem26,
            DataCollector,
            DesignDiscountCart,
            RFIDSetting});
            ModirSetting.Font = new Font ("Tahoma", 8.25F);
            ModirSetting.Name = "ModirSetting";
            ModirSetting.Size = new Size (128, 50);
            ModirSetting.Text = "     تنظيمات مديريتي     ";
            // 
            // SoftwareSetting
            // 
            SoftwareSetting.Name = "SoftwareSetting";
            SoftwareSetting.ShortcutKeys = Keys.S | Keys.Control;
            SoftwareSetting.Size = new Size (225, 22);
            SoftwareSetting.Text = "تنظيمات نرم افزار";
            SoftwareSetting.Click += new EventHandler (this.TanzimateNarmafzar_Click);
            // 
            // toolStripMenuItem24
            // 
            toolStripMenuItem24.Name = "toolStripMenuItem24";
            toolStripMenuItem24.Size = new Size (222, 6);
            // 
            // InvoicePrintSetting
            // 
            InvoicePrintSetting.Name = "InvoicePrintSetting";
            InvoicePrintSetting.ShortcutKeys = Keys.I | Keys.Control;
            InvoicePrintSetting.Size = new Size (225, 22);
            InvoicePrintSetting.Text = "تنظیمات چاپ فاکتور";
            InvoicePrintSetting.Click += new EventHandler (تنظیماتچاپفاکتورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            toolStripMenuItem25.Name = "toolStripMenuItem25";
            toolStripMenuItem25.Size = new Size (222, 6);
            // 
            // RestoranPrintSetting
            // 
            RestoranPrintSetting.Name = "RestoranPrintSetting";
            RestoranPrintSetting.ShortcutKeys = Keys.R | Keys.Control;
            RestoranPrintSetting.Size = new Size (225, 22);
            RestoranPrintSetting.Text = "تنظیمات چاپ رستوران";
            RestoranPrintSetting.Click += new EventHandler (RestoranPrintSetting_Click);
            // 
            // FishPrinterSetting
            // 
            FishPrinterSetting.Name = "FishPrinterSetting";
            FishPrinterSetting.ShortcutKeys = Keys.F | Keys.Control;
            FishPrinterSetting.Size = new Size (225, 22);
            FishPrinterSetting.Text = "تنظیمات چاپ فیش پرینتر";
            FishPrinterSetting.Click += new EventHandler (FishPrinterSetting_Click);
            // 
            // toolStripMenuItem26
            // 
            toolStripMenuItem26.Name = "toolStripMenuItem26";
            toolStripMenuItem26.Size = new Size (222, 6);
            // 
            // DataCollector
            // 
            DataCollector.DropDownItems.AddRange (new ToolStripItem [] {
            SendToDataCollector,
            toolStripMenuItem27,
            نمایشاطلاعاتToolStripMenuItem,
            خامکردناطلاعاتToolStripMenuItem});
            DataCollector.Name = "DataCollector";
            DataCollector.Size = new Size (225, 22);
            DataCollector.Text = "دیتا کاکتور";
            DataCollector.Visible = false;
            // 
            // SendToDataCollector
            // 
            SendToDataCollector.Name = "SendToDataCollector";
            SendToDataCollector.Size = new Size (156, 22);
            SendToDataCollector.Text = "ارسال اطلاعات";
            SendToDataCollector.Click += new EventHandler (SendToDataCollector_Click);
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Size = new Size (153, 6);
            // 
            // نمایشاطلاعاتToolStripMenuItem
            // 
            نمایشاطلاعاتToolStripMenuItem.Name = "نمایشاطلاعاتToolStripMenuItem";
            نمایشاطلاعاتToolStripMenuItem.Size = new Size (156, 22);
            نمایشاطلاعاتToolStripMenuItem.Text = "نمایش اطلاعات";
            // 
            // خامکردناطلاعاتToolStripMenuItem
            // 
            خامکردناطلاعاتToolStripMenuItem.Name = "خامکردناطلاعاتToolStripMenuItem";
            خامکردناطلاعاتToolStripMenuItem.Size = new Size (156, 22);
            خامکردناطلاعاتToolStripMenuItem.Text = "خام کردن اطلاعات";
            // 
            // DesignDiscountCart
            // 
            DesignDiscountCart.Name = "DesignDiscountCart";
            DesignDiscountCart.Size = new Size (225, 22);
            DesignDiscountCart.Text = "طراحی چاپ برگه تخفیف کالا";
            DesignDiscountCart.Click += new EventHandler (DesignDiscountCart_Click);
            // 
            // RFIDSetting
            // 
            RFIDSetting.Name = "RFIDSetting";
            RFIDSetting.Size = new Size (225, 22);
            RFIDSetting.Text = "تنظیمات کارت RFID";
            RFIDSetting.Click += new EventHandler (RFIDSetting_Click);
            // 
            // Reports
            // 
            Reports.DropDownItems.AddRange (new ToolStripItem [] {
            CommonReports,
            AmariReports,
            ChartReports,
            MororeHesabha,
            UsersActions,
            toolStripMenuItem5,
            Hesabdari,
            CheckReport,
            ProductReport,
            LotteryReport,
            RFIDKardexReport,
            UsersForosh,
            KholaseFY,
            VasetehGroupForosh,
            UserForoshByProductGrouped,
            VasetehBedehkaranReport,
            NoSefareshCustomerByVisitor,
            NovisitCustomerByVisitor,
            JalvirioEkhtelafAnbargardani});
            Reports.Font = new Font ("Tahoma", 8.25F);
            Reports.Name = "Reports";
            Reports.Size = new Size (89, 50);
            Reports.Text = "     گزارشات     ";
            // 
            // CommonReports
            // 
            CommonReports.Name = "CommonReports";
            CommonReports.ShortcutKeys = Keys.O | Keys.Shift | Keys.Control;
            CommonReports.Size = new Size (288, 22);
            CommonReports.Text = "گزارشات عمومي";
            CommonReports.Click += new EventHandler (this.گزارشاتعموميToolStripMenuItem_Click);
            // 
            // AmariReports
            // 
            AmariReports.Name = "AmariReports";
            AmariReports.ShortcutKeys = Keys.A | Keys.Shift | Keys.Control;
            AmariReports.Size = new Size (288, 22);
            AmariReports.Text = "گزارشات آماري";
            AmariReports.Click += new EventHandler (this.گزارشاتآماريToolStripMenuItem_Click);
            // 
            // ChartReports
            // 
            ChartReports.DropDownItems.AddRange (new ToolStripItem [] {
            MahanehChartReport,
            DailyChartReport,
            HourlyChartReport});
            ChartReports.Name = "ChartReports";
            ChartReports.Size = new Size (288, 22);
            ChartReports.Text = "گزارشات نموداری";
            ChartReports.Click += new EventHandler (ChartReports_Click);
            // 
            // MahanehChartReport
            // 
            MahanehChartReport.Name = "MahanehChartReport";
            MahanehChartReport.Size = new Size (190, 22);
            MahanehChartReport.Text = "خرید و فروش ماهانه";
            MahanehChartReport.Click += new EventHandler (MahanehReport_Click);
            // 
            // DailyChartReport
            // 
            DailyChartReport.Name = "DailyChartReport";
            DailyChartReport.Size = new Size (190, 22);
            DailyChartReport.Text = "فروش روزانه";
            DailyChartReport.Click += new EventHandler (DailyChartReport_Click);
            // 
            // HourlyChartReport
            // 
            HourlyChartReport.Name = "HourlyChartReport";
            HourlyChartReport.Size = new Size (190, 22);
            HourlyChartReport.Text = "فروش در هر ساعت از روز";
            HourlyChartReport.Click += new EventHandler (HourlyReport_Click);
            // 
            // MororeHesabha
            // 
            MororeHesabha.Name = "MororeHesabha";
            MororeHesabha.ShortcutKeys = Keys.M | Keys.Shift | Keys.Control;
            MororeHesabha.Size = new Size (288, 22);
            MororeHesabha.Text = "مرور حسابها";
            MororeHesabha.Click += new EventHandler (this.مرورحسابهاToolStripMenuItem_Click);
            // 
            // UsersActions
            // 
            UsersActions.Name = "UsersActions";
            UsersActions.ShortcutKeys = Keys.K | Keys.Shift | Keys.Control;
            UsersActions.Size = new Size (288, 22);
            UsersActions.Text = "فعالیتهای کاربران";
            UsersActions.Click += new EventHandler (UsersActions_Click);
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new Size (285, 6);
            // 
            // Hesabdari
            // 
            Hesabdari.DropDownItems.AddRange (new ToolStripItem [] {
            Rooznameh,
            ColMoienTafzili,
            MoienCustomer,
            MoienSandogh,
            RizAmalkardeBank,
            toolStripMenuItem12,
            KholaseVazeiyat,
            MizaneKoleSood,
            MizaneKoleSoodProductGroup,
            AzmayeshiTaraz,
            TarazNameh});
            Hesabdari.Name = "Hesabdari";
            Hesabdari.Size = new Size (288, 22);
            Hesabdari.Text = "حسابداري";
            // 
            // Rooznameh
            // 
            Rooznameh.Name = "Rooznameh";
            Rooznameh.ShortcutKeys = Keys.R | Keys.Control;
            Rooznameh.Size = new Size (229, 22);
            Rooznameh.Text = "دفتر روزنامه ";
            Rooznameh.Click += new EventHandler (this.دفترروزنامهToolStripMenuItem_Click);
            // 
            // ColMoienTafzili
            // 
            ColMoienTafzili.Name = "ColMoienTafzili";
            ColMoienTafzili.ShortcutKeys = Keys.H | Keys.Control;
            ColMoienTafzili.Size = new Size (229, 22);
            ColMoienTafzili.Text = "دفتر كل / معين / تفضيلي";
            ColMoienTafzili.Click += new EventHandler (this.DaftareKolMoienTafzili_Click);
            // 
            // MoienCustomer
            // 
            MoienCustomer.Name = "MoienCustomer";
            MoienCustomer.ShortcutKeys = Keys.M | Keys.Control;
            MoienCustomer.Size = new Size (229, 22);
            MoienCustomer.Text = "معين اشخاص";
            MoienCustomer.Click += new EventHandler (this.Moien_Click);
            // 
            // MoienSandogh
            // 
            MoienSandogh.Name = "MoienSandogh";
            MoienSandogh.ShortcutKeys = Keys.W | Keys.Control;
            MoienSandogh.Size = new Size (229, 22);
            MoienSandogh.Text = "معين صندوق";
            MoienSandogh.Click += new EventHandler (this.MoieneSandogh_Click);
            // 
            // RizAmalkardeBank
            // 
            RizAmalkardeBank.Name = "RizAmalkardeBank";
            RizAmalkardeBank.ShortcutKeys = Keys.Z | Keys.Control;
            RizAmalkardeBank.Size = new Size (229, 22);
            RizAmalkardeBank.Text = "ریز عملکرد بانک";
            RizAmalkardeBank.Click += new EventHandler (ریزعملکردبانکToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new Size (226, 6);
            // 
            // KholaseVazeiyat
            // 
            KholaseVazeiyat.Name = "KholaseVazeiyat";
            KholaseVazeiyat.Size = new Size (229, 22);
            KholaseVazeiyat.Text = "خلاصه وضعیت دفتری";
            KholaseVazeiyat.Click += new EventHandler (خلاصهوضعیتدفتریToolStripMenuItem_Click);
            // 
            // MizaneKoleSood
            // 
            MizaneKoleSood.Name = "MizaneKoleSood";
            MizaneKoleSood.Size = new Size (229, 22);
            MizaneKoleSood.Text = "میزان کل سود";
            MizaneKoleSood.Click += new EventHandler (میزانکلسودToolStripMenuItem_Click);
            // 
            // MizaneKoleSoodProductGroup
            // 
            MizaneKoleSoodProductGroup.Name = "MizaneKoleSoodProductGroup";
            MizaneKoleSoodProductGroup.Size = new Size (229, 22);
            MizaneKoleSoodProductGroup.Text = "میزان کل سود ناخالص گروهی کالا";
            MizaneKoleSoodProductGroup.Click += new EventHandler (MizaneKoleSoodProductGroup_Click);
            // 
            // AzmayeshiTaraz
            // 
            AzmayeshiTaraz.Name = "AzmayeshiTaraz";
            AzmayeshiTaraz.Size = new Size (229, 22);
            AzmayeshiTaraz.Text = "تراز آزمایشی";
            AzmayeshiTaraz.Click += new EventHandler (this.ترازآزمایشیToolStripMenuItem_Click);
            // 
            // TarazNameh
            // 
            TarazNameh.Name = "TarazNameh";
            TarazNameh.Size = new Size (229, 22);
            TarazNameh.Text = "نمایش ترازنامه ";
            TarazNameh.Click += new EventHandler (this.نمایشترازنامهToolStripMenuItem_Click);
            // 
            // CheckReport
            // 
            CheckReport.DropDownItems.AddRange (new ToolStripItem [] {
            CheckInAndKharji,
            CheckOut});
            CheckReport.Name = "CheckReport";
            CheckReport.Size = new Size (288, 22);
            CheckReport.Text = "گزارش چكها";
            // 
            // CheckInAndKharji
            // 
            CheckInAndKharji.Name = "CheckInAndKharji";
            CheckInAndKharji.Size = new Size (199, 22);
            CheckInAndKharji.Text = "چكهاي دريافتي و خرج شده";
            CheckInAndKharji.Click += new EventHandler (this.چكهايدريافتيوخرجشدهToolStripMenuItem_Click);
            // 
            // CheckOut
            // 
            CheckOut.Name = "CheckOut";
            CheckOut.Size = new Size (199, 22);
            CheckOut.Text = "چكهاي پرداختي";
            CheckOut.Click += new EventHandler (this.چكهايپرداختيToolStripMenuItem_Click);
            // 
            // ProductReport
            // 
            ProductReport.DropDownItems.AddRange (new ToolStripItem [] {
            ShowProductKardex,
            ShowProductKardexGroup,
            MandehRialiAnbarByAve,
            toolStripMenuItem29,
            MojodiAnbarha,
            MoienProducts,
            GardeshKoliKala,
            ProductSumTedadi,
            toolStripMenuItem6,
            AmaniOutKardex,
            AmaniInKardex,
            MandehAmaniOut,
            MandehAmaniIn});
            ProductReport.Name = "ProductReport";
            ProductReport.Size = new Size (288, 22);
            ProductReport.Text = "گزارش كالا";
            // 
            // ShowProductKardex
            // 
            ShowProductKardex.Name = "ShowProductKardex";
            ShowProductKardex.ShortcutKeys = Keys.K | Keys.Alt;
            ShowProductKardex.Size = new Size (237, 22);
            ShowProductKardex.Text = "كاردكس كالا";
            ShowProductKardex.Click += new EventHandler (this.كاردكسكالاToolStripMenuItem_Click);
            // 
            // ShowProductKardexGroup
            // 
            ShowProductKardexGroup.Name = "ShowProductKardexGroup";
            ShowProductKardexGroup.Size = new Size (237, 22);
            ShowProductKardexGroup.Text = "کاردکس گروهی کالا";
            ShowProductKardexGroup.Click += new EventHandler (ShowProductKardexGroup_Click);
            // 
            // MandehRialiAnbarByAve
            // 
            MandehRialiAnbarByAve.Name = "MandehRialiAnbarByAve";
            MandehRialiAnbarByAve.Size = new Size (237, 22);
            MandehRialiAnbarByAve.Text = "مانده ریالی انبار در یک تاریخ";
            MandehRialiAnbarByAve.Click += new EventHandler (MandehRialiAnbarByAve_Click);
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Size = new Size (234, 6);
            // 
            // MojodiAnbarha
            // 
            MojodiAnbarha.Name = "MojodiAnbarha";
            MojodiAnbarha.Size = new Size (237, 22);
            MojodiAnbarha.Text = "موجودی واقعی انبارها ( + - امانی )";
            MojodiAnbarha.Click += new EventHandler (this.MojodiAnbarha_Click);
            // 
            // MoienProducts
            // 
            MoienProducts.Name = "MoienProducts";
            MoienProducts.ShortcutKeys = Keys.L | Keys.Alt;
            MoienProducts.Size = new Size (237, 22);
            MoienProducts.Text = "معین کالاها";
            MoienProducts.Click += new EventHandler (this.معینکالاهاToolStripMenuItem_Click);
            // 
            // GardeshKoliKala
            // 
            GardeshKoliKala.Name = "GardeshKoliKala";
            GardeshKoliKala.Size = new Size (237, 22);
            GardeshKoliKala.Text = "گزارشات کلی گردش کالا";
            GardeshKoliKala.Click += new EventHandler (this.GardeshKoliKala_Click);
            // 
            // ProductSumTedadi
            // 
            ProductSumTedadi.Name = "ProductSumTedadi";
            ProductSumTedadi.Size = new Size (237, 22);
            ProductSumTedadi.Text = "گزارش گروهی کالا";
            ProductSumTedadi.Click += new EventHandler (ProductSumTedadi_Click);
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new Size (234, 6);
            // 
            // AmaniOutKardex
            // 
            AmaniOutKardex.Name = "AmaniOutKardex";
            AmaniOutKardex.Size = new Size (237, 22);
            AmaniOutKardex.Text = "كاردكس امانيهاي پرداختي";
            AmaniOutKardex.Click += new EventHandler (this.كاردكسامانيهايپرداختيToolStripMenuItem_Click);
            // 
            // AmaniInKardex
            // 
            AmaniInKardex.Name = "AmaniInKardex";
            AmaniInKardex.Size = new Size (237, 22);
            AmaniInKardex.Text = "كاردكس امانيهاي دريافتي";
            AmaniInKardex.Click += new EventHandler (this.كاردكسامانيهايدريافتيToolStripMenuItem_Click);
            // 
            // MandehAmaniOut
            // 
            MandehAmaniOut.Name = "MandehAmaniOut";
            MandehAmaniOut.Size = new Size (237, 22);
            MandehAmaniOut.Text = "مانده اماني پرداختي";
            MandehAmaniOut.Click += new EventHandler (this.ماندهامانيپرداختيToolStripMenuItem_Click);
            // 
            // MandehAmaniIn
            // 
            MandehAmaniIn.Name = "MandehAmaniIn";
            MandehAmaniIn.Size = new Size (237, 22);
            MandehAmaniIn.Text = "مانده اماني دريافتي";
            MandehAmaniIn.Click += new EventHandler (this.ماندهامانيدريافتيToolStripMenuItem_Click);
            // 
            // LotteryReport
            // 
            LotteryReport.Name = "LotteryReport";
            LotteryReport.Size = new Size (288, 22);
            LotteryReport.Text = "گزارش شماره های قرعه کشی";
            LotteryReport.Visible = false;
            LotteryReport.Click += new EventHandler (LotteryReport_Click);
            // 
            // RFIDKardexReport
            // 
            RFIDKardexReport.Name = "RFIDKardexReport";
            RFIDKardexReport.Size = new Size (288, 22);
            RFIDKardexReport.Text = "گزارش گردش کارت تخفیف";
            RFIDKardexReport.Click += new EventHandler (RFIDKardexReport_Click);
            // 
            // UsersForosh
            // 
            UsersForosh.Name = "UsersForosh";
            UsersForosh.Size = new Size (288, 22);
            UsersForosh.Text = "گزارش فاکتور کاربران";
            UsersForosh.Click += new EventHandler (UsersForosh_Click);
            // 
            // KholaseFY
            // 
            KholaseFY.Name = "KholaseFY";
            KholaseFY.Size = new Size (288, 22);
            KholaseFY.Text = "گزارش خلاصه فروش و برگشت از فروش کاربران";
            KholaseFY.Click += new EventHandler (KholaseFY_Click);
            // 
            // VasetehGroupForosh
            // 
            VasetehGroupForosh.Name = "VasetehGroupForosh";
            VasetehGroupForosh.Size = new Size (288, 22);
            VasetehGroupForosh.Text = "گزارش فروش گروه های واسطه";
            VasetehGroupForosh.Click += new EventHandler (VasetehGroupForosh_Click);
            // 
            // UserForoshByProductGrouped
            // 
            UserForoshByProductGrouped.Name = "UserForoshByProductGrouped";
            UserForoshByProductGrouped.Size = new Size (288, 22);
            UserForoshByProductGrouped.Text = "گزارش فروش گروهی کالا";
            UserForoshByProductGrouped.Click += new EventHandler (UserForoshByProductGrouped_Click);
            // 
            // VasetehBedehkaranReport
            // 
            VasetehBedehkaranReport.Name = "VasetehBedehkaranReport";
            VasetehBedehkaranReport.Size = new Size (288, 22);
            VasetehBedehkaranReport.Text = "گزارش بدهکاران یک واسطه";
            VasetehBedehkaranReport.Click += new EventHandler (VasetehBedehkaranReport_Click);
            // 
            // NoSefareshCustomerByVisitor
            // 
            NoSefareshCustomerByVisitor.Name = "NoSefareshCustomerByVisitor";
            NoSefareshCustomerByVisitor.Size = new Size (288, 22);
            NoSefareshCustomerByVisitor.Text = "گزارش مشتریان عدم سفارش از طریق تبلت";
            NoSefareshCustomerByVisitor.Click += new EventHandler (NoSefareshCustomerByVisitor_Click);
            // 
            // NovisitCustomerByVisitor
            // 
            NovisitCustomerByVisitor.Name = "NovisitCustomerByVisitor";
            NovisitCustomerByVisitor.Size = new Size (288, 22);
            NovisitCustomerByVisitor.Text = "گزارش مشتریان عدم ویزیت از طریق تبلت";
            NovisitCustomerByVisitor.Click += new EventHandler (NovisitCustomerByVisitor_Click);
            // 
            // JalvirioEkhtelafAnbargardani
            // 
            JalvirioEkhtelafAnbargardani.Name = "JalvirioEkhtelafAnbargardani";
            JalvirioEkhtelafAnbargardani.Size = new Size (288, 22);
            JalvirioEkhtelafAnbargardani.Text = "گزارش اختلاف انبارگردانی ";
            JalvirioEkhtelafAnbargardani.Visible = false;
            JalvirioEkhtelafAnbargardani.Click += new EventHandler (JalvirioEkhtelafAnbargardani_Click);
            // 
            // EditFirstDoreh
            // 
            EditFirstDoreh.DropDownItems.AddRange (new ToolStripItem [] {
            AddCheckOut,
            AddCheckIn,
            EditSandoghAndBank,
            EditListiAvvalehDorehKala});
            EditFirstDoreh.Font = new Font ("Tahoma", 8.25F);
            EditFirstDoreh.Name = "EditFirstDoreh";
            EditFirstDoreh.Size = new Size (128, 50);
            EditFirstDoreh.Text = "     اصلاحات اول دوره     ";
            // 
            // AddCheckOut
            // 
            AddCheckOut.Name = "AddCheckOut";
            AddCheckOut.Size = new Size (237, 22);
            AddCheckOut.Text = "افزودن چکهای پرداختی";
            AddCheckOut.Click += new EventHandler (اصلاحموجودیبانکوصندوقToolStripMenuItem_Click);
            // 
            // AddCheckIn
            // 
            AddCheckIn.Name = "AddCheckIn";
            AddCheckIn.Size = new Size (237, 22);
            AddCheckIn.Text = "افزودن چکهای دریافتی";
            AddCheckIn.Click += new EventHandler (افزودنچکهایدریافتیToolStripMenuItem_Click);
            // 
            // EditSandoghAndBank
            // 
            EditSandoghAndBank.Name = "EditSandoghAndBank";
            EditSandoghAndBank.Size = new Size (237, 22);
            EditSandoghAndBank.Text = "اصلاح موجودی بانک و صندوق";
            EditSandoghAndBank.Click += new EventHandler (اصلاحموجودیبانکوصندوقToolStripMenuItem1_Click);
            // 
            // EditListiAvvalehDorehKala
            // 
            EditListiAvvalehDorehKala.Name = "EditListiAvvalehDorehKala";
            EditListiAvvalehDorehKala.Size = new Size (237, 22);
            EditListiAvvalehDorehKala.Text = "اصلاح لیستی موجودی اول دوره کالا";
            EditListiAvvalehDorehKala.Click += new EventHandler (EditListiAvvalehDorehKala_Click);
            // 
            // myHelp
            // 
            myHelp.DropDownItems.AddRange (new ToolStripItem [] {
            HelpUseOfSoftware,
            toolStripMenuItem13,
            ResumeCompany,
            ContactUs,
            سایتشرکتToolStripMenuItem,
            SmsSite,
            toolStripMenuItem14,
            MazayaSoftware,
            ResumeSoftware,
            OtherVersion,
            ShenasnamehSoftware});
            myHelp.Font = new Font ("Tahoma", 8.25F);
            myHelp.Name = "myHelp";
            myHelp.Size = new Size (92, 50);
            myHelp.Text = "     راهنمائی     ";
            // 
            // HelpUseOfSoftware
            // 
            HelpUseOfSoftware.Name = "HelpUseOfSoftware";
            HelpUseOfSoftware.ShortcutKeys = Keys.F1;
            HelpUseOfSoftware.Size = new Size (223, 22);
            HelpUseOfSoftware.Text = "راهنماي استفاده از نرم افزار";
            HelpUseOfSoftware.Click += new EventHandler (راهنماياستفادهازنرمافزارToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new Size (220, 6);
            // 
            // ResumeCompany
            // 
            ResumeCompany.Name = "ResumeCompany";
            ResumeCompany.Size = new Size (223, 22);
            ResumeCompany.Text = "معرفی شرکت";
            ResumeCompany.Click += new EventHandler (this.معرفیشرکتToolStripMenuItem_Click);
            // 
            // ContactUs
            // 
            ContactUs.Name = "ContactUs";
            ContactUs.Size = new Size (223, 22);
            ContactUs.Text = "ارتباط با شرکت";
            ContactUs.Click += new EventHandler (ContactUs_Click);
            // 
            // سایتشرکتToolStripMenuItem
            // 
            سایتشرکتToolStripMenuItem.Name = "سایتشرکتToolStripMenuItem";
            سایتشرکتToolStripMenuItem.Size = new Size (223, 22);
            سایتشرکتToolStripMenuItem.Text = "سایت شرکت";
            سایتشرکتToolStripMenuItem.Click += new EventHandler (سایتشرکتToolStripMenuItem_Click);
            // 
            // SmsSite
            // 
            SmsSite.Name = "SmsSite";
            SmsSite.Size = new Size (223, 22);
            SmsSite.Text = "سایت اس ام اس شرکت";
            SmsSite.Click += new EventHandler (SmsSite_Click);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new Size (220, 6);
            // 
            // MazayaSoftware
            // 
            MazayaSoftware.Name = "MazayaSoftware";
            MazayaSoftware.Size = new Size (223, 22);
            MazayaSoftware.Text = "مزایای نرم افزار";
            MazayaSoftware.Click += new EventHandler (MazayaSoftware_Click);
            // 
            // ResumeSoftware
            // 
            ResumeSoftware.Name = "ResumeSoftware";
            ResumeSoftware.Size = new Size (223, 22);
            ResumeSoftware.Text = "معرفی تخصصی نرم افزار";
            ResumeSoftware.Visible = false;
            ResumeSoftware.Click += new EventHandler (ResumeSoftware_Click);
            // 
            // OtherVersion
            // 
            OtherVersion.Name = "OtherVersion";
            OtherVersion.Size = new Size (223, 22);
            OtherVersion.Text = "مشخصات سایر نسخه ها";
            OtherVersion.Visible = false;
            OtherVersion.Click += new EventHandler (OtherVersion_Click);
            // 
            // ShenasnamehSoftware
            // 
            ShenasnamehSoftware.Name = "ShenasnamehSoftware";
            ShenasnamehSoftware.Size = new Size (223, 22);
            ShenasnamehSoftware.Text = "شناسنامه نرم افزار";
            ShenasnamehSoftware.Click += new EventHandler (شناسنامهنرمافزارToolStripMenuItem_Click);
            // 
            // uiPanel7
            // 
            uiPanel7.InnerContainer = uiPanel7Container;
            uiPanel7.Location = new Point (0, 0);
            uiPanel7.Name = "uiPanel7";
            uiPanel7.Size = new Size (207, 150);
            uiPanel7.TabIndex = 4;
            uiPanel7.Text = "Panel 7";
            // 
            // uiPanel7Container
            // 
            uiPanel7Container.Location = new Point (0, 0);
            uiPanel7Container.Name = "uiPanel7Container";
            uiPanel7Container.Size = new Size (207, 150);
            uiPanel7Container.TabIndex = 0;
            // 
            // uiPanel8
            // 
            uiPanel8.InnerContainer = uiPanel8Container;
            uiPanel8.Location = new Point (0, 0);
            uiPanel8.Name = "uiPanel8";
            uiPanel8.Size = new Size (207, 150);
            uiPanel8.TabIndex = 4;
            uiPanel8.Text = "Panel 8";
            // 
            // uiPanel8Container
            // 
            uiPanel8Container.Location = new Point (0, 0);
            uiPanel8Container.Name = "uiPanel8Container";
            uiPanel8Container.Size = new Size (207, 150);
            uiPanel8Container.TabIndex = 0;
            // 
            // splitContainer1
            // 
            splitContainer1.AllowDrop = true;
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point (186, 114);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.AutoScroll = true;
            splitContainer1.Panel1.Controls.Add (buttonBar2);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer1.Panel1MinSize = 150;
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.AllowDrop = true;
            splitContainer1.Panel2.AutoScroll = true;
            splitContainer1.Panel2.BackColor = Color.White;
            splitContainer1.Panel2.ContextMenuStrip = contextMenuStrip1;
            splitContainer1.Panel2.Controls.Add (myBookPlus);
            splitContainer1.Panel2.Controls.Add (myBook);
            splitContainer1.Panel2.Controls.Add (label_ShowDateMiladiString);
            splitContainer1.Panel2.Controls.Add (label_ShowDateGhamariString);
            splitContainer1.Panel2.Controls.Add (label_ShowDateShamsiString);
            splitContainer1.Panel2.Controls.Add (label_ShowDateGhamariNumeric);
            splitContainer1.Panel2.Controls.Add (label_ShowDateMiladiNumeric);
            splitContainer1.Panel2.Controls.Add (label_ShowMoshakhaseh);
            splitContainer1.Panel2.Controls.Add (label_UserShow);
            splitContainer1.Panel2.Controls.Add (label_ShowTime);
            splitContainer1.Panel2.Controls.Add (label_ShowDateShamsiNumeric);
            splitContainer1.Panel2.Controls.Add (pictureBox1);
            splitContainer1.Panel2.Controls.Add (panel_Fori);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new Size (766, 551);
            splitContainer1.SplitterDistance = 184;
            splitContainer1.TabIndex = 6;
            splitContainer1.SplitterMoved += new SplitterEventHandler (this.splitContainer1_SplitterMoved);
            // 
            // buttonBar2
            // 
            buttonBar2.BackColor = Color.LightSteelBlue;
            buttonBar2.BlendColor = SystemColors.Window;
            buttonBar2.Controls.Add (buttonBarContainerControl18);
            buttonBar2.Controls.Add (buttonBarContainerControl20);
            buttonBar2.Controls.Add (buttonBarContainerControl21);
            buttonBar2.Controls.Add (buttonBarContainerControl23);
            buttonBar2.Controls.Add (buttonBarContainerControl24);
            buttonBar2.Controls.Add (buttonBarContainerControl25);
            buttonBar2.Controls.Add (buttonBarContainerControl22);
            buttonBar2.Controls.Add (buttonBarContainerControl19);
            buttonBar2.Dock = DockStyle.Fill;
            buttonBar2.Font = new Font ("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            buttonBarGroup19.Container = true;
            buttonBarGroup19.ContainerControl = buttonBarContainerControl18;
            buttonBarGroup19.Key = "FirstDoreh";
            buttonBarGroup19.Text = "اطلاعات اول دوره";
            buttonBarGroup19.View = Janus.Windows.ButtonBar.ButtonBarView.Standard;
            buttonBarGroup20.Container = true;
            buttonBarGroup20.ContainerControl = buttonBarContainerControl25;
            buttonBarGroup20.Key = "EmkanatePayeh";
            buttonBarGroup20.Text = "پرونده";
            buttonBarGroup20.View = Janus.Windows.ButtonBar.ButtonBarView.Standard;
            buttonBarGroup21.Container = true;
            buttonBarGroup21.ContainerControl = buttonBarContainerControl24;
            buttonBarGroup21.Key = "Product";
            buttonBarGroup21.Text = "عمليات مرتبط به كالا";
            buttonBarGroup22.Container = true;
            buttonBarGroup22.ContainerControl = buttonBarContainerControl23;
            buttonBarGroup22.Key = "Mali";
            buttonBarGroup22.Text = "عمليات مالي";
            buttonBarGroup23.Container = true;
            buttonBarGroup23.ContainerControl = buttonBarContainerControl22;
            buttonBarGroup23.Key = "ManagementSetting";
            buttonBarGroup23.Text = "تنظيمات مديريتي";
            buttonBarGroup24.Container = true;
            buttonBarGroup24.ContainerControl = buttonBarContainerControl21;
            buttonBarGroup24.Key = "Report";
            buttonBarGroup24.Text = "گزارشات";
            buttonBarGroup25.Container = true;
            buttonBarGroup25.ContainerControl = buttonBarContainerControl20;
            buttonBarGroup25.Key = "AvvaleDoreEdit";
            buttonBarGroup25.Text = "اصلاحات اول دوره";
            buttonBarGroup26.Container = true;
            buttonBarGroup26.ContainerControl = buttonBarContainerControl19;
            buttonBarGroup26.Key = "Help";
            buttonBarGroup26.Text = "راهنمائی";
            buttonBar2.Groups.AddRange (new Janus.Windows.ButtonBar.ButtonBarGroup [] {
            buttonBarGroup19,
            buttonBarGroup20,
            buttonBarGroup21,
            buttonBarGroup22,
            buttonBarGroup23,
            buttonBarGroup24,
            buttonBarGroup25,
            buttonBarGroup26});
            buttonBar2.ItemAppearance = Janus.Windows.ButtonBar.ItemAppearance.Button;
            buttonBar2.Location = new Point (0, 0);
            buttonBar2.Name = "buttonBar2";
            buttonBar2.RightToLeft = RightToLeft.Yes;
            buttonBar2.SelectionArea = Janus.Windows.ButtonBar.SelectionArea.Group;
            buttonBar2.ShadowOnHover = true;
            buttonBar2.Size = new Size (182, 549);
            buttonBar2.TabIndex = 0;
            buttonBar2.Text = "buttonBar2";
            buttonBar2.UseCompatibleTextRendering = true;
            buttonBar2.VisualStyleAreas.BackgroundStyle = Janus.Windows.ButtonBar.VisualStyle.Office2003;
            buttonBar2.VisualStyleAreas.ControlBorderStyle = Janus.Windows.ButtonBar.VisualStyle.Office2003;
            buttonBar2.VisualStyleAreas.GroupsStyle = Janus.Windows.ButtonBar.VisualStyle.Office2003;
            buttonBar2.VisualStyleAreas.ItemsStyle = Janus.Windows.ButtonBar.VisualStyle.Office2003;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            contextMenuStrip1.Items.AddRange (new ToolStripItem [] {
            تنظیماتنمایشیToolStripMenuItem,
            toolStripMenuItem15,
            SelectDefaultGroup,
            ToolStripMenuItem_RightMenu,
            ToolStripMenuItem_LeftMenu});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size (208, 98);
            // 
            // تنظیماتنمایشیToolStripMenuItem
            // 
            تنظیماتنمایشیToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            تصویرپسزمینهToolStripMenuItem,
            تاریخToolStripMenuItem,
            زمانToolStripMenuItem,
            toolStripMenuItem11,
            ToolStripMenuItem_ShowUser,
            ToolStripMenuItem_ShowMoshakhase});
            تنظیماتنمایشیToolStripMenuItem.Name = "تنظیماتنمایشیToolStripMenuItem";
            تنظیماتنمایشیToolStripMenuItem.Size = new Size (207, 22);
            تنظیماتنمایشیToolStripMenuItem.Text = "تنظیمات نمایشی";
            // 
            // تصویرپسزمینهToolStripMenuItem
            // 
            تصویرپسزمینهToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            ToolStripMenuItem_SelectBackGround,
            toolStripMenuItem8,
            ToolStripMenuItem_ShowBackGround,
            ToolStripMenuItem_NoBackGround});
            تصویرپسزمینهToolStripMenuItem.Name = "تصویرپسزمینهToolStripMenuItem";
            تصویرپسزمینهToolStripMenuItem.Size = new Size (188, 22);
            تصویرپسزمینهToolStripMenuItem.Text = "تصویر پس زمینه";
            // 
            // ToolStripMenuItem_SelectBackGround
            // 
            ToolStripMenuItem_SelectBackGround.Name = "ToolStripMenuItem_SelectBackGround";
            ToolStripMenuItem_SelectBackGround.Size = new Size (165, 22);
            ToolStripMenuItem_SelectBackGround.Text = "انتخاب عکس";
            ToolStripMenuItem_SelectBackGround.Click += new EventHandler (this.انتخابعکسToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new Size (162, 6);
            // 
            // ToolStripMenuItem_ShowBackGround
            // 
            ToolStripMenuItem_ShowBackGround.CheckOnClick = true;
            ToolStripMenuItem_ShowBackGround.Name = "ToolStripMenuItem_ShowBackGround";
            ToolStripMenuItem_ShowBackGround.Size = new Size (165, 22);
            ToolStripMenuItem_ShowBackGround.Text = "نمایش تصویر زمینه";
            ToolStripMenuItem_ShowBackGround.Click += new EventHandler (this.ToolStripMenuItem_ShowBackGround_Click);
            // 
            // ToolStripMenuItem_NoBackGround
            // 
            ToolStripMenuItem_NoBackGround.Checked = true;
            ToolStripMenuItem_NoBackGround.CheckOnClick = true;
            ToolStripMenuItem_NoBackGround.CheckState = CheckState.Indeterminate;
            ToolStripMenuItem_NoBackGround.Name = "ToolStripMenuItem_NoBackGround";
            ToolStripMenuItem_NoBackGround.Size = new Size (165, 22);
            ToolStripMenuItem_NoBackGround.Text = "بدون تصویر";
            ToolStripMenuItem_NoBackGround.Click += new EventHandler (this.ToolStripMenuItem_NoBackGround_Click);
            // 
            // تاریخToolStripMenuItem
            // 
            تاریخToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            بصورتعددیToolStripMenuItem,
            بصورتحرفیToolStripMenuItem,
            toolStripMenuItem10,
            ToolStripMenuItem_ShowDate});
            تاریخToolStripMenuItem.Name = "تاریخToolStripMenuItem";
            تاریخToolStripMenuItem.Size = new Size (188, 22);
            تاریخToolStripMenuItem.Text = "تاریخ";
            // 
            // بصورتعددیToolStripMenuItem
            // 
            بصورتعددیToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            ToolStripMenuItem_ShamsiNumric,
            ToolStripMenuItem_GhamariNumeric,
            ToolStripMenuItem_MiladiNumeric});
            بصورتعددیToolStripMenuItem.Name = "بصورتعددیToolStripMenuItem";
            بصورتعددیToolStripMenuItem.Size = new Size (139, 22);
            بصورتعددیToolStripMenuItem.Text = "بصورت عددی";
            // 
            // ToolStripMenuItem_ShamsiNumric
            // 
            ToolStripMenuItem_ShamsiNumric.CheckOnClick = true;
            ToolStripMenuItem_ShamsiNumric.Name = "ToolStripMenuItem_ShamsiNumric";
            ToolStripMenuItem_ShamsiNumric.Size = new Size (118, 22);
            ToolStripMenuItem_ShamsiNumric.Text = "شمسی";
            ToolStripMenuItem_ShamsiNumric.Click += new EventHandler (this.ToolStripMenuItem_ShamsiNumric_Click);
            // 
            // ToolStripMenuItem_GhamariNumeric
            // 
            ToolStripMenuItem_GhamariNumeric.CheckOnClick = true;
            ToolStripMenuItem_GhamariNumeric.Name = "ToolStripMenuItem_GhamariNumeric";
            ToolStripMenuItem_GhamariNumeric.Size = new Size (118, 22);
            ToolStripMenuItem_GhamariNumeric.Text = "قمری";
            ToolStripMenuItem_GhamariNumeric.Click += new EventHandler (this.ToolStripMenuItem_GhamariNumeric_Click);
            // 
            // ToolStripMenuItem_MiladiNumeric
            // 
            ToolStripMenuItem_MiladiNumeric.CheckOnClick = true;
            ToolStripMenuItem_MiladiNumeric.Name = "ToolStripMenuItem_MiladiNumeric";
            ToolStripMenuItem_MiladiNumeric.Size = new Size (118, 22);
            ToolStripMenuItem_MiladiNumeric.Text = "میلادی";
            ToolStripMenuItem_MiladiNumeric.Click += new EventHandler (this.ToolStripMenuItem_MiladiNumeric_Click);
            // 
            // بصورتحرفیToolStripMenuItem
            // 
            بصورتحرفیToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            ToolStripMenuItem_ShamsiString,
            ToolStripMenuItem_GhamariString,
            ToolStripMenuItem_MiladiString});
            بصورتحرفیToolStripMenuItem.Name = "بصورتحرفیToolStripMenuItem";
            بصورتحرفیToolStripMenuItem.Size = new Size (139, 22);
            بصورتحرفیToolStripMenuItem.Text = "بصورت حرفی";
            // 
            // ToolStripMenuItem_ShamsiString
            // 
            ToolStripMenuItem_ShamsiString.CheckOnClick = true;
            ToolStripMenuItem_ShamsiString.Name = "ToolStripMenuItem_ShamsiString";
            ToolStripMenuItem_ShamsiString.Size = new Size (118, 22);
            ToolStripMenuItem_ShamsiString.Text = "شمسی";
            ToolStripMenuItem_ShamsiString.Click += new EventHandler (this.ToolStripMenuItem_ShamsiString_Click);
            // 
            // ToolStripMenuItem_GhamariString
            // 
            ToolStripMenuItem_GhamariString.CheckOnClick = true;
            ToolStripMenuItem_GhamariString.Name = "ToolStripMenuItem_GhamariString";
            ToolStripMenuItem_GhamariString.Size = new Size (118, 22);
            ToolStripMenuItem_GhamariString.Text = "قمری ";
            ToolStripMenuItem_GhamariString.Click += new EventHandler (this.ToolStripMenuItem_GhamariString_Click);
            // 
            // ToolStripMenuItem_MiladiString
            // 
            ToolStripMenuItem_MiladiString.CheckOnClick = true;
            ToolStripMenuItem_MiladiString.Name = "ToolStripMenuItem_MiladiString";
            ToolStripMenuItem_MiladiString.Size = new Size (118, 22);
            ToolStripMenuItem_MiladiString.Text = "میلادی";
            ToolStripMenuItem_MiladiString.Click += new EventHandler (this.ToolStripMenuItem_MiladiString_Click);
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new Size (136, 6);
            // 
            // ToolStripMenuItem_ShowDate
            // 
            ToolStripMenuItem_ShowDate.Checked = true;
            ToolStripMenuItem_ShowDate.CheckOnClick = true;
            ToolStripMenuItem_ShowDate.CheckState = CheckState.Checked;
            ToolStripMenuItem_ShowDate.Name = "ToolStripMenuItem_ShowDate";
            ToolStripMenuItem_ShowDate.Size = new Size (139, 22);
            ToolStripMenuItem_ShowDate.Text = "نمایش تاریخ";
            ToolStripMenuItem_ShowDate.Click += new EventHandler (this.ToolStripMenuItem_ShowDate_Click);
            // 
            // زمانToolStripMenuItem
            // 
            زمانToolStripMenuItem.DropDownItems.AddRange (new ToolStripItem [] {
            ToolStripMenuItem_12Hour,
            ToolStripMenuItem_24Hour,
            toolStripMenuItem9,
            ToolStripMenuItem_ShowTime});
            زمانToolStripMenuItem.Name = "زمانToolStripMenuItem";
            زمانToolStripMenuItem.Size = new Size (188, 22);
            زمانToolStripMenuItem.Text = "زمان";
            // 
            // ToolStripMenuItem_12Hour
            // 
            ToolStripMenuItem_12Hour.CheckOnClick = true;
            ToolStripMenuItem_12Hour.Name = "ToolStripMenuItem_12Hour";
            ToolStripMenuItem_12Hour.Size = new Size (133, 22);
            ToolStripMenuItem_12Hour.Text = "12 ساعته ";
            ToolStripMenuItem_12Hour.Click += new EventHandler (this.ToolStripMenuItem_12Hour_Click);
            // 
            // ToolStripMenuItem_24Hour
            // 
            ToolStripMenuItem_24Hour.Checked = true;
            ToolStripMenuItem_24Hour.CheckOnClick = true;
            ToolStripMenuItem_24Hour.CheckState = CheckState.Indeterminate;
            ToolStripMenuItem_24Hour.Name = "ToolStripMenuItem_24Hour";
            ToolStripMenuItem_24Hour.Size = new Size (133, 22);
            ToolStripMenuItem_24Hour.Text = "24 ساعته";
            ToolStripMenuItem_24Hour.Click += new EventHandler (this.ToolStripMenuItem_24Hour_Click);
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new Size (130, 6);
            // 
            // ToolStripMenuItem_ShowTime
            // 
            ToolStripMenuItem_ShowTime.Checked = true;
            ToolStripMenuItem_ShowTime.CheckOnClick = true;
            ToolStripMenuItem_ShowTime.CheckState = CheckState.Checked;
            ToolStripMenuItem_ShowTime.Name = "ToolStripMenuItem_ShowTime";
            ToolStripMenuItem_ShowTime.Size = new Size (133, 22);
            ToolStripMenuItem_ShowTime.Text = "نمایش زمان";
            ToolStripMenuItem_ShowTime.Click += new EventHandler (this.ToolStripMenuItem_ShowTime_Click);
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new Size (185, 6);
            // 
            // ToolStripMenuItem_ShowUser
            // 
            ToolStripMenuItem_ShowUser.Checked = true;
            ToolStripMenuItem_ShowUser.CheckOnClick = true;
            ToolStripMenuItem_ShowUser.CheckState = CheckState.Checked;
            ToolStripMenuItem_ShowUser.Name = "ToolStripMenuItem_ShowUser";
            ToolStripMenuItem_ShowUser.Size = new Size (188, 22);
            ToolStripMenuItem_ShowUser.Text = "نمایش نام کاربر";
            ToolStripMenuItem_ShowUser.Click += new EventHandler (this.ToolStripMenuItem_ShowUser_Click);
            // 
            // ToolStripMenuItem_ShowMoshakhase
            // 
            ToolStripMenuItem_ShowMoshakhase.Checked = true;
            ToolStripMenuItem_ShowMoshakhase.CheckOnClick = true;
            ToolStripMenuItem_ShowMoshakhase.CheckState = CheckState.Checked;
            ToolStripMenuItem_ShowMoshakhase.Name = "ToolStripMenuItem_ShowMoshakhase";
            ToolStripMenuItem_ShowMoshakhase.Size = new Size (188, 22);
            ToolStripMenuItem_ShowMoshakhase.Text = "نمایش مشخصه ورودی";
            ToolStripMenuItem_ShowMoshakhase.Click += new EventHandler (ToolStripMenuItem_ShowMoshakhase_Click);
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new Size (204, 6);
            // 
            // SelectDefaultGroup
            // 
            SelectDefaultGroup.DropDownItems.AddRange (new ToolStripItem [] {
            RestShortCut,
            NoRestShortCut});
            SelectDefaultGroup.Name = "SelectDefaultGroup";
            SelectDefaultGroup.Size = new Size (207, 22);
            SelectDefaultGroup.Text = "انتخاب گرو های پیش فرض";
            // 
            // RestShortCut
            // 
            RestShortCut.CheckOnClick = true;
            RestShortCut.Name = "RestShortCut";
            RestShortCut.Size = new Size (132, 22);
            RestShortCut.Text = "فروش فوری";
            RestShortCut.Click += new EventHandler (RestShortCut_Click);
            // 
            // NoRestShortCut
            // 
            NoRestShortCut.CheckOnClick = true;
            NoRestShortCut.Name = "NoRestShortCut";
            NoRestShortCut.Size = new Size (132, 22);
            NoRestShortCut.Text = "فروش فوری";
            NoRestShortCut.Click += new EventHandler (NoRestShortCut_Click);
            // 
            // ToolStripMenuItem_RightMenu
            // 
            ToolStripMenuItem_RightMenu.CheckOnClick = true;
            ToolStripMenuItem_RightMenu.Name = "ToolStripMenuItem_RightMenu";
            ToolStripMenuItem_RightMenu.Size = new Size (207, 22);
            ToolStripMenuItem_RightMenu.Text = "نمایش منوی سمت راست";
            ToolStripMenuItem_RightMenu.Click += new EventHandler (this.ToolStripMenuItem_RightMenu_Click);
            // 
            // ToolStripMenuItem_LeftMenu
            // 
            ToolStripMenuItem_LeftMenu.CheckOnClick = true;
            ToolStripMenuItem_LeftMenu.Name = "ToolStripMenuItem_LeftMenu";
            ToolStripMenuItem_LeftMenu.Size = new Size (207, 22);
            ToolStripMenuItem_LeftMenu.Text = "نمایش منوی سمت چپ";
            ToolStripMenuItem_LeftMenu.Visible = false;
            ToolStripMenuItem_LeftMenu.Click += new EventHandler (this.ToolStripMenuItem_LeftMenu_Click);
            // 
            // myBookPlus
            // 
            myBookPlus.Enabled = true;
            myBookPlus.Location = new Point (245, 77);
            myBookPlus.Name = "myBookPlus";
            myBookPlus.OcxState = ((AxHost.State)(componentResourceManager.GetObject ("myBookPlus.OcxState")));
            myBookPlus.Size = new Size (192, 192);
            myBookPlus.TabIndex = 16;
            myBookPlus.Visible = false;
            // 
            // myBook
            // 
            myBook.Enabled = true;
            myBook.Location = new Point (92, 40);
            myBook.Name = "myBook";
            myBook.OcxState = ((AxHost.State)(componentResourceManager.GetObject ("myBook.OcxState")));
            myBook.Size = new Size (100, 50);
            myBook.TabIndex = 15;
            myBook.Visible = false;
            // 
            // label_ShowDateMiladiString
            // 
            label_ShowDateMiladiString.AutoSize = true;
            label_ShowDateMiladiString.BackColor = Color.LightSteelBlue;
            label_ShowDateMiladiString.Cursor = Cursors.SizeAll;
            label_ShowDateMiladiString.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateMiladiString.Location = new Point (92, 272);
            label_ShowDateMiladiString.Name = "label_ShowDateMiladiString";
            label_ShowDateMiladiString.Size = new Size (194, 23);
            label_ShowDateMiladiString.TabIndex = 11;
            label_ShowDateMiladiString.Text = "label_ShowDateMiladiString";
            label_ShowDateMiladiString.UseCompatibleTextRendering = true;
            label_ShowDateMiladiString.LocationChanged += new EventHandler (this.label_ShowDateMiladiString_LocationChanged);
            label_ShowDateMiladiString.MouseDown += new MouseEventHandler (this.label_ShowDateMiladiString_MouseDown);
            label_ShowDateMiladiString.MouseEnter += new EventHandler (this.label_ShowDateMiladiString_MouseEnter);
            // 
            // label_ShowDateGhamariString
            // 
            label_ShowDateGhamariString.AutoSize = true;
            label_ShowDateGhamariString.BackColor = Color.LightSteelBlue;
            label_ShowDateGhamariString.Cursor = Cursors.SizeAll;
            label_ShowDateGhamariString.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateGhamariString.Location = new Point (103, 235);
            label_ShowDateGhamariString.Name = "label_ShowDateGhamariString";
            label_ShowDateGhamariString.Size = new Size (212, 23);
            label_ShowDateGhamariString.TabIndex = 10;
            label_ShowDateGhamariString.Text = "label_ShowDateGhamariString";
            label_ShowDateGhamariString.UseCompatibleTextRendering = true;
            label_ShowDateGhamariString.LocationChanged += new EventHandler (this.label_ShowDateGhamariString_LocationChanged);
            label_ShowDateGhamariString.MouseDown += new MouseEventHandler (this.label_ShowDateGhamariString_MouseDown);
            label_ShowDateGhamariString.MouseEnter += new EventHandler (this.label_ShowDateGhamariString_MouseEnter);
            // 
            // label_ShowDateShamsiString
            // 
            label_ShowDateShamsiString.AutoSize = true;
            label_ShowDateShamsiString.BackColor = Color.LightSteelBlue;
            label_ShowDateShamsiString.Cursor = Cursors.SizeAll;
            label_ShowDateShamsiString.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateShamsiString.Location = new Point (125, 198);
            label_ShowDateShamsiString.Name = "label_ShowDateShamsiString";
            label_ShowDateShamsiString.Size = new Size (203, 23);
            label_ShowDateShamsiString.TabIndex = 9;
            label_ShowDateShamsiString.Text = "label_ShowDateShamsiString";
            label_ShowDateShamsiString.UseCompatibleTextRendering = true;
            label_ShowDateShamsiString.LocationChanged += new EventHandler (this.label_ShowDateShamsiString_LocationChanged);
            label_ShowDateShamsiString.MouseDown += new MouseEventHandler (this.label_ShowDateShamsiString_MouseDown);
            label_ShowDateShamsiString.MouseEnter += new EventHandler (this.label_ShowDateShamsiString_MouseEnter);
            // 
            // label_ShowDateGhamariNumeric
            // 
            label_ShowDateGhamariNumeric.AutoSize = true;
            label_ShowDateGhamariNumeric.BackColor = Color.LightSteelBlue;
            label_ShowDateGhamariNumeric.Cursor = Cursors.SizeAll;
            label_ShowDateGhamariNumeric.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateGhamariNumeric.Location = new Point (250, 367);
            label_ShowDateGhamariNumeric.Name = "label_ShowDateGhamariNumeric";
            label_ShowDateGhamariNumeric.Size = new Size (228, 23);
            label_ShowDateGhamariNumeric.TabIndex = 8;
            label_ShowDateGhamariNumeric.Text = "label_ShowDateGhamariNumeric";
            label_ShowDateGhamariNumeric.UseCompatibleTextRendering = true;
            label_ShowDateGhamariNumeric.LocationChanged += new EventHandler (this.label_ShowDateGhamariNumeric_LocationChanged);
            label_ShowDateGhamariNumeric.MouseDown += new MouseEventHandler (this.label_ShowDateGhamariNumeric_MouseDown);
            label_ShowDateGhamariNumeric.MouseEnter += new EventHandler (this.label_ShowDateGhamariNumeric_MouseEnter);
            // 
            // label_ShowDateMiladiNumeric
            // 
            label_ShowDateMiladiNumeric.AutoSize = true;
            label_ShowDateMiladiNumeric.BackColor = Color.LightSteelBlue;
            label_ShowDateMiladiNumeric.Cursor = Cursors.SizeAll;
            label_ShowDateMiladiNumeric.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateMiladiNumeric.Location = new Point (266, 401);
            label_ShowDateMiladiNumeric.Name = "label_ShowDateMiladiNumeric";
            label_ShowDateMiladiNumeric.Size = new Size (210, 23);
            label_ShowDateMiladiNumeric.TabIndex = 7;
            label_ShowDateMiladiNumeric.Text = "label_ShowDateMiladiNumeric";
            label_ShowDateMiladiNumeric.UseCompatibleTextRendering = true;
            label_ShowDateMiladiNumeric.LocationChanged += new EventHandler (this.label_ShowDateMiladiNumeric_LocationChanged);
            label_ShowDateMiladiNumeric.MouseDown += new MouseEventHandler (this.label_ShowDateMiladiNumeric_MouseDown);
            label_ShowDateMiladiNumeric.MouseEnter += new EventHandler (this.label_ShowDateMiladiNumeric_MouseEnter);
            // 
            // label_ShowMoshakhaseh
            // 
            label_ShowMoshakhaseh.AutoSize = true;
            label_ShowMoshakhaseh.BackColor = Color.LightSteelBlue;
            label_ShowMoshakhaseh.Cursor = Cursors.SizeAll;
            label_ShowMoshakhaseh.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowMoshakhaseh.Location = new Point (308, 138);
            label_ShowMoshakhaseh.Name = "label_ShowMoshakhaseh";
            label_ShowMoshakhaseh.Size = new Size (175, 23);
            label_ShowMoshakhaseh.TabIndex = 6;
            label_ShowMoshakhaseh.Text = "label_ShowMoshakhaseh";
            label_ShowMoshakhaseh.UseCompatibleTextRendering = true;
            label_ShowMoshakhaseh.LocationChanged += new EventHandler (this.label_ShowMoshakhaseh_LocationChanged);
            label_ShowMoshakhaseh.MouseDown += new MouseEventHandler (this.label_ShowMoshakhaseh_MouseDown);
            // 
            // label_UserShow
            // 
            label_UserShow.AutoSize = true;
            label_UserShow.BackColor = Color.LightSteelBlue;
            label_UserShow.Cursor = Cursors.SizeAll;
            label_UserShow.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_UserShow.Location = new Point (360, 101);
            label_UserShow.Name = "label_UserShow";
            label_UserShow.Size = new Size (114, 23);
            label_UserShow.TabIndex = 5;
            label_UserShow.Text = "label_UserShow";
            label_UserShow.UseCompatibleTextRendering = true;
            // 
            // label_ShowTime
            // 
            label_ShowTime.AutoSize = true;
            label_ShowTime.BackColor = Color.LightSteelBlue;
            label_ShowTime.Cursor = Cursors.SizeAll;
            label_ShowTime.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowTime.Location = new Point (324, 67);
            label_ShowTime.Name = "label_ShowTime";
            label_ShowTime.Size = new Size (117, 23);
            label_ShowTime.TabIndex = 4;
            label_ShowTime.Text = "label_ShowTime";
            label_ShowTime.UseCompatibleTextRendering = true;
            // 
            // label_ShowDateShamsiNumeric
            // 
            label_ShowDateShamsiNumeric.AutoSize = true;
            label_ShowDateShamsiNumeric.BackColor = Color.LightSteelBlue;
            label_ShowDateShamsiNumeric.Cursor = Cursors.SizeAll;
            label_ShowDateShamsiNumeric.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label_ShowDateShamsiNumeric.Location = new Point (250, 335);
            label_ShowDateShamsiNumeric.Name = "label_ShowDateShamsiNumeric";
            label_ShowDateShamsiNumeric.Size = new Size (220, 23);
            label_ShowDateShamsiNumeric.TabIndex = 3;
            label_ShowDateShamsiNumeric.Text = "label_ShowDateShamsiNumeric";
            label_ShowDateShamsiNumeric.UseCompatibleTextRendering = true;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.LightSteelBlue;
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Location = new Point (0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size (576, 469);
            pictureBox1.TabIndex = 2;
            pictureBox1.TabStop = false;
            // 
            // panel_Fori
            // 
            panel_Fori.BackColor = Color.Gold;
            panel_Fori.BorderStyle = BorderStyle.Fixed3D;
            panel_Fori.Controls.Add (button_PaziresheMehman);
            panel_Fori.Controls.Add (button_Room);
            panel_Fori.Controls.Add (button_Ghabz);
            panel_Fori.Controls.Add (button_InvoiceRowComment);
            panel_Fori.Controls.Add (button_TaeedSanogh);
            panel_Fori.Controls.Add (button_ForiF);
            panel_Fori.Dock = DockStyle.Bottom;
            panel_Fori.Font = new Font ("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            panel_Fori.Location = new Point (0, 469);
            panel_Fori.Name = "panel_Fori";
            panel_Fori.Size = new Size (576, 80);
            panel_Fori.TabIndex = 14;
            // 
            // button_PaziresheMehman
            // 
            button_PaziresheMehman.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_PaziresheMehman.Font = new Font ("B Titr", 12F, FontStyle.Bold);
            button_PaziresheMehman.Location = new Point (415, 11);
            button_PaziresheMehman.Name = "button_PaziresheMehman";
            button_PaziresheMehman.Size = new Size (74, 64);
            button_PaziresheMehman.TabIndex = 5;
            button_PaziresheMehman.Text = "پذیرش مهمان";
            button_PaziresheMehman.UseCompatibleTextRendering = true;
            button_PaziresheMehman.UseVisualStyleBackColor = true;
            button_PaziresheMehman.Click += new EventHandler (button_PaziresheMehman_Click);
            // 
            // button_Room
            // 
            button_Room.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            button_Room.Font = new Font ("B Titr", 12F, FontStyle.Bold);
            button_Room.Location = new Point (495, 11);
            button_Room.Name = "button_Room";
            button_Room.Size = new Size (74, 64);
            button_Room.TabIndex = 4;
            button_Room.Text = "مدیریت اتاق";
            button_Room.UseCompatibleTextRendering = true;
            button_Room.UseVisualStyleBackColor = true;
            button_Room.Click += new EventHandler (button_Room_Click);
            // 
            // button_Ghabz
            // 
            button_Ghabz.Font = new Font ("B Titr", 12F, FontStyle.Bold);
            button_Ghabz.Location = new Point (243, 9);
            button_Ghabz.Name = "button_Ghabz";
            button_Ghabz.Size = new Size (85, 64);
            button_Ghabz.TabIndex = 3;
            button_Ghabz.Text = "صدور قبض ( فیش )";
            button_Ghabz.UseCompatibleTextRendering = true;
            button_Ghabz.UseVisualStyleBackColor = true;
            button_Ghabz.Click += new EventHandler (button_Ghabz_Click);
            // 
            // button_InvoiceRowComment
            // 
            button_InvoiceRowComment.Font = new Font ("B Titr", 12F, FontStyle.Bold);
            button_InvoiceRowComment.Location = new Point (164, 9);
            button_InvoiceRowComment.Name = "button_InvoiceRowComment";
            button_InvoiceRowComment.Size = new Size (74, 64);
            button_InvoiceRowComment.TabIndex = 2;
            button_InvoiceRowComment.Text = "منوی توضیحات ";
            button_InvoiceRowComment.UseCompatibleTextRendering = true;
            button_InvoiceRowComment.UseVisualStyleBackColor = true;
            button_InvoiceRowComment.Click += new EventHandler (button_InvoiceRowComment_Click);
            // 
            // button_TaeedSanogh
            // 
            button_TaeedSanogh.Font = new Font ("B Titr", 12F, FontStyle.Bold);
            button_TaeedSanogh.Location = new Point (84, 8);
            button_TaeedSanogh.Name = "button_TaeedSanogh";
            button_TaeedSanogh.Size = new Size (74, 65);
            button_TaeedSanogh.TabIndex = 1;
            button_TaeedSanogh.Text = "تایید صندوق";
            button_TaeedSanogh.UseCompatibleTextRendering = true;
            button_TaeedSanogh.UseVisualStyleBackColor = true;
            button_TaeedSanogh.Click += new EventHandler (button_TaeedSanogh_Click);
            // 
            // button_ForiF
            // 
            button_ForiF.Font = new Font ("B Titr", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            button_ForiF.Location = new Point (5, 8);
            button_ForiF.Name = "button_ForiF";
            button_ForiF.Size = new Size (74, 65);
            button_ForiF.TabIndex = 0;
            button_ForiF.Text = "فروش فوری";
            button_ForiF.UseCompatibleTextRendering = true;
            button_ForiF.UseVisualStyleBackColor = true;
            button_ForiF.Click += new EventHandler (button_ForiF_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font ("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new Point (-2, 127);
            label2.Name = "label2";
            label2.Size = new Size (188, 18);
            label2.TabIndex = 14;
            label2.Text = "پدید آورنده نرم افزارهای نسل آینده";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.UseCompatibleTextRendering = true;
            // 
            // explorerBar1
            // 
            explorerBar1.BlendColor = Color.LightSteelBlue;
            explorerBar1.Controls.Add (panel2);
            explorerBar1.Controls.Add (label_NoGaranti);
            explorerBar1.Cursor = Cursors.Default;
            explorerBar1.Dock = DockStyle.Fill;
            explorerBar1.FlatBorderColor = Color.LightSteelBlue;
            explorerBar1.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            explorerBarGroup1.Expanded = false;
            explorerBarItem1.Cursor = Cursors.Hand;
            explorerBarItem1.Key = "SetupSoftware";
            explorerBarItem1.Text = "نصب نرم افزار";
            explorerBarItem2.Cursor = Cursors.Hand;
            explorerBarItem2.Key = "UseSoftware";
            explorerBarItem2.Text = "استفاده از نرم افزار";
            explorerBarGroup1.Items.AddRange (new ExplorerBarItem [] {
            explorerBarItem1,
            explorerBarItem2});
            explorerBarGroup1.Key = "Group1";
            explorerBarGroup1.Text = "راهنمايي";
            explorerBarGroup2.Expanded = false;
            explorerBarItem3.Cursor = Cursors.Hand;
            explorerBarItem3.Key = "OtherMahsoolat";
            explorerBarItem3.Text = "ساير محصولات";
            explorerBarItem3.Visible = false;
            explorerBarGroup2.Items.AddRange (new ExplorerBarItem [] {
            explorerBarItem3});
            explorerBarGroup2.Key = "Group2";
            explorerBarGroup2.Text = "محصولات";
            explorerBarGroup2.Visible = false;
            explorerBarGroup3.Expanded = false;
            explorerBarItem4.Cursor = Cursors.Hand;
            explorerBarItem4.Key = "MoarrfiSherkat";
            explorerBarItem4.Text = "معرفي شركت";
            explorerBarItem4.Visible = false;
            explorerBarItem5.Cursor = Cursors.Hand;
            explorerBarItem5.Key = "ErtebatBaSherkat";
            explorerBarItem5.Text = "ارتباط با شركت";
            explorerBarItem5.Visible = false;
            explorerBarItem6.Cursor = Cursors.Hand;
            explorerBarItem6.Key = "Website";
            explorerBarItem6.Text = "سايت شركت";
            explorerBarGroup3.Items.AddRange (new ExplorerBarItem [] {
            explorerBarItem4,
            explorerBarItem5,
            explorerBarItem6});
            explorerBarGroup3.Key = "Group3";
            explorerBarGroup3.Text = "شركت";
            explorerBarGroup4.Expanded = false;
            explorerBarItem7.Cursor = Cursors.Hand;
            explorerBarItem7.Key = "Mazaya";
            explorerBarItem7.Text = "مزاياي نرم افزار";
            explorerBarItem7.Visible = false;
            explorerBarItem8.Cursor = Cursors.Hand;
            explorerBarItem8.Key = "MoarrefiTakhasosi";
            explorerBarItem8.Text = "معرفي تخصصي";
            explorerBarItem8.Visible = false;
            explorerBarItem9.Cursor = Cursors.Hand;
            explorerBarItem9.Key = "Shenasnameh";
            explorerBarItem9.Text = "شناسنامه نرم افزار";
            explorerBarGroup4.Items.AddRange (new ExplorerBarItem [] {
            explorerBarItem7,
            explorerBarItem8,
            explorerBarItem9});
            explorerBarGroup4.Key = "Group4";
            explorerBarGroup4.Text = "نرم افزار";
            explorerBar1.Groups.AddRange (new ExplorerBarGroup [] {
            explorerBarGroup1,
            explorerBarGroup2,
            explorerBarGroup3,
            explorerBarGroup4});
            explorerBar1.Location = new Point (0, 0);
            explorerBar1.Name = "explorerBar1";
            explorerBar1.RightToLeft = RightToLeft.Yes;
            explorerBar1.Size = new Size (186, 609);
            explorerBar1.TabIndex = 12;
            explorerBar1.UseCompatibleTextRendering = true;
            explorerBar1.VisualStyleAreas.BackgroundStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.VisualStyleAreas.BorderStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.VisualStyleAreas.GroupHeaderStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.VisualStyleAreas.HoverItemStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.VisualStyleAreas.ItemsStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.VisualStyleAreas.SelectedItemStyle = Janus.Windows.ExplorerBar.VisualStyle.Standard;
            explorerBar1.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler (this.explorerBar1_ItemClick);
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add (label3);
            panel2.Controls.Add (label6);
            panel2.Controls.Add (label5);
            panel2.Controls.Add (label_SerialNo);
            panel2.Controls.Add (label1);
            panel2.Controls.Add (label4);
            panel2.Controls.Add (linkLabel1);
            panel2.Controls.Add (label2);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point (0, 394);
            panel2.Name = "panel2";
            panel2.Size = new Size (186, 215);
            panel2.TabIndex = 15;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.White;
            label3.Font = new Font ("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label3.ForeColor = Color.Black;
            label3.Location = new Point (63, 70);
            label3.Name = "label3";
            label3.RightToLeft = RightToLeft.No;
            label3.Size = new Size (63, 25);
            label3.TabIndex = 22;
            label3.Text = "2.0.2.3";
            label3.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font ("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label6.Location = new Point (132, 72);
            label6.Name = "label6";
            label6.Size = new Size (40, 21);
            label6.TabIndex = 21;
            label6.Text = "نسخه";
            label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font ("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label5.Location = new Point (19, 155);
            label5.Name = "label5";
            label5.RightToLeft = RightToLeft.No;
            label5.Size = new Size (154, 25);
            label5.TabIndex = 20;
            label5.Text = "(000)55500000-0";
            label5.UseCompatibleTextRendering = true;
            // 
            // label_SerialNo
            // 
            label_SerialNo.AutoSize = true;
            label_SerialNo.BackColor = Color.Yellow;
            label_SerialNo.Font = new Font ("Tahoma", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label_SerialNo.ForeColor = Color.Black;
            label_SerialNo.Location = new Point (55, 36);
            label_SerialNo.Name = "label_SerialNo";
            label_SerialNo.RightToLeft = RightToLeft.No;
            label_SerialNo.Size = new Size (82, 29);
            label_SerialNo.TabIndex = 19;
            label_SerialNo.Text = "120003";
            label_SerialNo.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font ("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new Point (19, 7);
            label1.Name = "label1";
            label1.Size = new Size (158, 25);
            label1.TabIndex = 18;
            label1.Text = "شماره سریال نرم افزار";
            label1.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font ("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label4.Location = new Point (11, 104);
            label4.Name = "label4";
            label4.Size = new Size (166, 21);
            label4.TabIndex = 12;
            label4.Text = "گروه نمونه";
            label4.UseCompatibleTextRendering = true;
            // 
            // linkLabel1
            // 
            linkLabel1.ActiveLinkColor = Color.Yellow;
            linkLabel1.AutoSize = true;
            linkLabel1.Cursor = Cursors.Hand;
            linkLabel1.Font = new Font ("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            linkLabel1.Location = new Point (1, 184);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size (186, 27);
            linkLabel1.TabIndex = 17;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "www.vendor-site.example";
            linkLabel1.UseCompatibleTextRendering = true;
            linkLabel1.VisitedLinkColor = Color.Yellow;
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler (this.linkLabel1_LinkClicked_1);
            // 
            // label_NoGaranti
            // 
            label_NoGaranti.AutoSize = true;
            label_NoGaranti.BackColor = Color.Yellow;
            label_NoGaranti.Location = new Point (5, 371);
            label_NoGaranti.Name = "label_NoGaranti";
            label_NoGaranti.Size = new Size (174, 19);
            label_NoGaranti.TabIndex = 17;
            label_NoGaranti.Text = "این سریال فاقد گارانتی می باشد";
            label_NoGaranti.UseCompatibleTextRendering = true;
            label_NoGaranti.Click += new EventHandler (this.label_NoGaranti_Click);
            // 
            // timer1
            // 
            timer1.Interval = 10;
            timer1.Tick += new EventHandler (this.timer2_Tick);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolBar1
            // 
            toolBar1.Appearance = ToolBarAppearance.Flat;
            toolBar1.AutoSize = false;
            toolBar1.BorderStyle = BorderStyle.Fixed3D;
            toolBar1.Buttons.AddRange (new ToolBarButton [] {
            ProductBTN,
            CustomerBTN,
            AccountBTN,
            toolBarButton2,
            InvoiceBTN,
            AutoMaliBTN,
            ManualSanadBTN,
            SanadBTN,
            BankSandoghBTN,
            CheckOutBTN,
            CheckInBTN,
            toolBarButton3,
            CheckBTN,
            toolBarButton1,
            TolidBTN,
            SoftwareSettingBTN,
            ReportBTN,
            toolBarButton4,
            PrintingHouseBTN,
            EdariBTN,
            toolBarButton5,
            HelpBTN});
            toolBar1.ButtonSize = new Size (80, 80);
            toolBar1.DropDownArrows = true;
            toolBar1.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            toolBar1.ImageList = imageList1;
            toolBar1.Location = new Point (186, 56);
            toolBar1.Name = "toolBar1";
            toolBar1.ShowToolTips = true;
            toolBar1.Size = new Size (766, 58);
            toolBar1.TabIndex = 7;
            toolBar1.ButtonClick += new ToolBarButtonClickEventHandler (this.toolBar1_ButtonClick);
            toolBar1.ButtonDropDown += new ToolBarButtonClickEventHandler (this.toolBar1_ButtonDropDown);
            // 
            // ProductBTN
            // 
            ProductBTN.ImageIndex = 7;
            ProductBTN.Name = "ProductBTN";
            ProductBTN.Text = "کالا ";
            // 
            // CustomerBTN
            // 
            CustomerBTN.ImageIndex = 0;
            CustomerBTN.Name = "CustomerBTN";
            CustomerBTN.Text = "طرف حساب";
            // 
            // AccountBTN
            // 
            AccountBTN.ImageIndex = 10;
            AccountBTN.Name = "AccountBTN";
            AccountBTN.Text = "حساب بانکی";
            // 
            // toolBarButton2
            // 
            toolBarButton2.Name = "toolBarButton2";
            toolBarButton2.Style = ToolBarButtonStyle.Separator;
            // 
            // InvoiceBTN
            // 
            InvoiceBTN.ImageIndex = 1;
            InvoiceBTN.Name = "InvoiceBTN";
            InvoiceBTN.Text = "فاکتور";
            // 
            // AutoMaliBTN
            // 
            AutoMaliBTN.ImageIndex = 17;
            AutoMaliBTN.Name = "AutoMaliBTN";
            AutoMaliBTN.Text = "امور مالی";
            // 
            // ManualSanadBTN
            // 
            ManualSanadBTN.ImageIndex = 16;
            ManualSanadBTN.Name = "ManualSanadBTN";
            ManualSanadBTN.Text = "صدور سند";
            // 
            // SanadBTN
            // 
            SanadBTN.ImageIndex = 2;
            SanadBTN.Name = "SanadBTN";
            SanadBTN.Text = "اسناد مالی";
            // 
            // BankSandoghBTN
            // 
            BankSandoghBTN.ImageIndex = 14;
            BankSandoghBTN.Name = "BankSandoghBTN";
            BankSandoghBTN.Text = "صندوق / بانک";
            // 
            // CheckOutBTN
            // 
            CheckOutBTN.ImageIndex = 12;
            CheckOutBTN.Name = "CheckOutBTN";
            CheckOutBTN.Text = "پرداخت چک";
            // 
            // CheckInBTN
            // 
            CheckInBTN.ImageIndex = 11;
            CheckInBTN.Name = "CheckInBTN";
            CheckInBTN.Text = "دریافت چک";
            // 
            // toolBarButton3
            // 
            toolBarButton3.Name = "toolBarButton3";
            toolBarButton3.Style = ToolBarButtonStyle.Separator;
            // 
            // CheckBTN
            // 
            CheckBTN.ImageIndex = 9;
            CheckBTN.Name = "CheckBTN";
            CheckBTN.Text = "وصول چک";
            // 
            // toolBarButton1
            // 
            toolBarButton1.Name = "toolBarButton1";
            toolBarButton1.Style = ToolBarButtonStyle.Separator;
            // 
            // TolidBTN
            // 
            TolidBTN.ImageIndex = 15;
            TolidBTN.Name = "TolidBTN";
            TolidBTN.Style = ToolBarButtonStyle.DropDownButton;
            TolidBTN.Text = "توليد";
            // 
            // SoftwareSettingBTN
            // 
            SoftwareSettingBTN.ImageIndex = 5;
            SoftwareSettingBTN.Name = "SoftwareSettingBTN";
            SoftwareSettingBTN.Text = "تنظیمات";
            // 
            // ReportBTN
            // 
            ReportBTN.ImageIndex = 6;
            ReportBTN.Name = "ReportBTN";
            ReportBTN.Style = ToolBarButtonStyle.DropDownButton;
            ReportBTN.Text = "گزارشات";
            // 
            // toolBarButton4
            // 
            toolBarButton4.Name = "toolBarButton4";
            toolBarButton4.Style = ToolBarButtonStyle.Separator;
            // 
            // PrintingHouseBTN
            // 
            PrintingHouseBTN.ImageIndex = 18;
            PrintingHouseBTN.Name = "PrintingHouseBTN";
            PrintingHouseBTN.Style = ToolBarButtonStyle.DropDownButton;
            PrintingHouseBTN.Text = "امور چاپخانه";
            // 
            // EdariBTN
            // 
            EdariBTN.ImageIndex = 19;
            EdariBTN.Name = "EdariBTN";
            EdariBTN.Style = ToolBarButtonStyle.DropDownButton;
            EdariBTN.Text = "امور اداری";
            // 
            // toolBarButton5
            // 
            toolBarButton5.Name = "toolBarButton5";
            toolBarButton5.Style = ToolBarButtonStyle.Separator;
            // 
            // HelpBTN
            // 
            HelpBTN.ImageIndex = 13;
            HelpBTN.Name = "HelpBTN";
            HelpBTN.Text = "راهنما";
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer)(componentResourceManager.GetObject ("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName (0, "MSN MESSENGER 20_MRT.png");
            imageList1.Images.SetKeyName (1, "Gloss PNGCalculator_MRT.png");
            imageList1.Images.SetKeyName (2, "CS2_WIN ps_cs2_MRT.png");
            imageList1.Images.SetKeyName (3, "QUICKBOOKS_MRT.png");
            imageList1.Images.SetKeyName (4, "0402_MRT.png");
            imageList1.Images.SetKeyName (5, "4539_MRT.png");
            imageList1.Images.SetKeyName (6, "0102_MRT.png");
            imageList1.Images.SetKeyName (7, "1530_MRT.png");
            imageList1.Images.SetKeyName (8, "1187_MRT.png");
            imageList1.Images.SetKeyName (9, "0387_MRT.png");
            imageList1.Images.SetKeyName (10, "Users Folder_MRT.png");
            imageList1.Images.SetKeyName (11, "New Folder white_MRT.png");
            imageList1.Images.SetKeyName (12, "Private Folder white_MRT.png");
            imageList1.Images.SetKeyName (13, "HELP_MRT.png");
            imageList1.Images.SetKeyName (14, "AQUA ICONS SYSTEM APPLE BLUEBERRY_MRT.png");
            imageList1.Images.SetKeyName (15, "Science_MRT.png");
            imageList1.Images.SetKeyName (16, "edit.png");
            imageList1.Images.SetKeyName (17, "kfloppy.png");
            imageList1.Images.SetKeyName (18, "PrintingHouse.png");
            imageList1.Images.SetKeyName (19, "Offical.jpg");
            // 
            // label_KhoshAmadGoee
            // 
            label_KhoshAmadGoee.AutoSize = true;
            label_KhoshAmadGoee.Font = new Font ("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label_KhoshAmadGoee.ForeColor = Color.Black;
            label_KhoshAmadGoee.Location = new Point (53, 8);
            label_KhoshAmadGoee.Name = "label_KhoshAmadGoee";
            label_KhoshAmadGoee.Size = new Size (56, 25);
            label_KhoshAmadGoee.TabIndex = 13;
            label_KhoshAmadGoee.Text = "label1";
            label_KhoshAmadGoee.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            panel1.BackColor = Color.LightSteelBlue;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add (label_KhoshAmadGoee);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            panel1.Location = new Point (0, 665);
            panel1.Name = "panel1";
            panel1.Size = new Size (952, 44);
            panel1.TabIndex = 8;
            // 
            // panel_Explorer
            // 
            panel_Explorer.Controls.Add (explorerBar1);
            panel_Explorer.Dock = DockStyle.Left;
            panel_Explorer.Location = new Point (0, 56);
            panel_Explorer.Name = "panel_Explorer";
            panel_Explorer.Size = new Size (186, 609);
            panel_Explorer.TabIndex = 13;
            // 
            // uiCommandBar1
            // 
            uiCommandBar1.CommandManager = null;
            uiCommandBar1.Commands.AddRange (new Janus.Windows.UI.CommandBars.UICommand [] {
            Separator1,
            Separator2});
            uiCommandBar1.DockStyle = Janus.Windows.UI.CommandBars.BarsDockStyle.Float;
            uiCommandBar1.FloatingLocation = new Point (545, 343);
            uiCommandBar1.FloatingSize = new Size (63, 22);
            uiCommandBar1.Key = "CommandBar1";
            uiCommandBar1.Location = new Point (300, 260);
            uiCommandBar1.Name = "uiCommandBar1";
            uiCommandBar1.RowIndex = 0;
            uiCommandBar1.Size = new Size (63, 22);
            uiCommandBar1.Text = "CommandBar1";
            uiCommandBar1.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
            // 
            // Separator1
            // 
            Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator1.Key = "Separator";
            Separator1.Name = "Separator1";
            // 
            // Separator2
            // 
            Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            Separator2.Key = "Separator";
            Separator2.Name = "Separator2";
            // 
            // HomePage
            // 
            AutoScaleDimensions = new SizeF (8F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightSteelBlue;
            ClientSize = new Size (952, 709);
            Controls.Add (splitContainer1);
            Controls.Add (toolBar1);
            Controls.Add (panel_Explorer);
            Controls.Add (menuStrip1);
            Controls.Add (panel1);
            Font = new Font ("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MainMenuStrip = menuStrip1;
            Margin = new Padding (4);
            Name = "HomePage";
            RightToLeft = RightToLeft.Yes;
            Text = "نرم افزار نمونه ";
            WindowState = FormWindowState.Maximized;
            Deactivate += new EventHandler (this.HomePage_Deactivate);
            Load += new EventHandler (this.HomePage_Load);
            Activated += new EventHandler (this.HomePage_Enter);
            Enter += new EventHandler (this.HomePage_Enter);
            FormClosed += new FormClosedEventHandler (this.HomePage_FormClosed);
            menuStrip1.ResumeLayout (false);
            menuStrip1.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(uiPanel7)).EndInit ();
            uiPanel7.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(uiPanel8)).EndInit ();
            uiPanel8.ResumeLayout (false);
            splitContainer1.Panel1.ResumeLayout (false);
            splitContainer1.Panel2.ResumeLayout (false);
            splitContainer1.Panel2.PerformLayout ();
            splitContainer1.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(buttonBar2)).EndInit ();
            buttonBar2.ResumeLayout (false);
            contextMenuStrip1.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(myBookPlus)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(myBook)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit ();
            panel_Fori.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(explorerBar1)).EndInit ();
            explorerBar1.ResumeLayout (false);
            explorerBar1.PerformLayout ();
            panel2.ResumeLayout (false);
            panel2.PerformLayout ();
            panel1.ResumeLayout (false);
            panel1.PerformLayout ();
            panel_Explorer.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar1)).EndInit ();
            ResumeLayout (false);
        }
    }
}
