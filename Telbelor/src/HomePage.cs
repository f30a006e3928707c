/*
 * Declares the main window: the data-access helpers it uses, the signed-in user and tray icon it
 * shares statically, and the large set of menus, toolbars, Janus command bars and labels that make
 * up its screen. The constructor builds the controls first, then stores the user in a static
 * field, keeps the result of CheckTinyHID in retLockERR, runs SetChangeUser and ApplySettings, and
 * finally fills the status labels. State lives in instance fields, except CurrentUser_Data and
 * MyIcon, which are static and therefore shared by every HomePage and by any other class that
 * reads them.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Mail;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;

using Telbelor.Model;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Properties;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Timers;



namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Public, so code outside the form can read or set it; nothing in the constructor touches
        /// it, so it starts as false.
        /// </summary>
        public bool _Error;
        
        /// <summary>
        /// Each HomePage creates its own set of data-access objects as field initializers, before
        /// the constructor body runs, so they are ready when the constructor calls m_CommonDA and
        /// m_SoftwareSettingDA.
        /// </summary>
        UserDA m_UserDA = new UserDA();
        SanadDA m_SanadDA = new SanadDA();
        /// <summary>
        /// Used in the constructor for the time text shown in label_ShowTime; that text is read
        /// once here, so it reflects the moment the form was built.
        /// </summary>
        CommonDA m_CommonDA = new CommonDA();
        SetupNetDA m_SetupNetDA = new SetupNetDA();
        /// <summary>
        /// Used in the constructor to read the "MyName" setting into label_ShowMoshakhaseh.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();

        /// <summary>
        /// Static, so there is one value for the whole program: each new HomePage overwrites it
        /// with its own user, and other classes can read it through HomePage without holding a form
        /// reference. It stays null until the first HomePage is constructed.
        /// </summary>
        public static UserDATA CurrentUser_Data;
        /// <summary>
        /// Instance flag with a default of false; the constructor does not set it.
        /// </summary>
        bool _Closing;
        /// <summary>
        /// Only posy has an explicit initializer, but posx is a field too and so also starts at 0;
        /// the initializer on posy changes nothing.
        /// </summary>
        int posx, posy = 0;
        /// <summary>
        /// Created with the form rather than by the designer, so it is not in components and is not
        /// placed on any container by the code here.
        /// </summary>
        Label ActiveLabelShow = new Label();
        /// <summary>
        /// Static and created when the HomePage type is first used, so one tray icon is shared by
        /// the whole program and exists even before a HomePage is shown.
        /// </summary>
        public static NotifyIcon MyIcon = new NotifyIcon();

        /// <summary>
        /// One Random per form; creating a new Random on each call instead could give repeated
        /// sequences when calls come close together.
        /// </summary>
        Random rnd = new Random();
        bool _IsFirstDoreh;
        /// <summary>
        /// These four flags all start as false; of them only retLockERR is assigned in the
        /// constructor.
        /// </summary>
        bool _LangugeRun;
        /// <summary>
        /// Holds whatever CheckTinyHID returns at construction; the constructor itself does not act
        /// on it and goes on to finish building the form either way.
        /// </summary>
        bool retLockERR;
        bool _UnknownError;

        /// <summary>
        /// Opens the main window for the signed-in user. The hardware lock is checked here;
        /// HomePage_Load closes the program when it refused (retLockERR).
        /// </summary>
        public HomePage(UserDATA User)
        {
            // Must come first: the labels set at the end of the constructor are created here, and
            // touching them earlier would throw a NullReferenceException.
            InitializeComponent();
            // Assigned before the lock check, SetChangeUser and ApplySettings, so the static user
            // is already in place while those calls run.
            CurrentUser_Data = User;
            // The result is only stored; the constructor carries on whatever it returns.
            retLockERR = CheckTinyHID();
            SetChangeUser();
            ApplySettings();
            // Uses the UserDATA passed in rather than the static field, so the label shows this
            // form's user even if another HomePage later replaces CurrentUser_Data.
            label_UserShow.Text = "کاربر : " + User.UserName;
            label_ShowTime.Text = "زمان سیستم : " + m_CommonDA.CurrentTimeLong();
            // The "MyName" entry from the software settings is shown as is; whatever
            // GetStringByName returns for a missing entry is what the label receives.
            label_ShowMoshakhaseh.Text = m_SoftwareSettingDA.GetStringByName("MyName");
        }

        /// <summary>
        /// Designer container for components that need disposing along with the form; the controls
        /// below are declared here and created in InitializeComponent.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Main menu bar. Its items, such as Customer, Mali, Reports and the others declared below,
        /// each open one area of the program.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem Customer;
        private ToolStripMenuItem ExitSoftware;
        /// <summary>
        /// Janus docking panels; each UIPanel owns an inner container that holds its docked
        /// content.
        /// </summary>
        private Janus.Windows.UI.Dock.UIPanel uiPanel7;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel7Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel8;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel8Container;
        private ToolStripMenuItem BankAccount;
        private ToolStripMenuItem Mali;
        private ToolStripMenuItem SarfaslHesabdari;
        private ToolStripMenuItem Asnad;
        private ToolStripMenuItem ModirSetting;
        private ToolStripMenuItem SoftwareSetting;
        private ToolStripMenuItem Reports;
        private ToolStripMenuItem Hesabdari;
        private ToolStripMenuItem MoienSandogh;
        /// <summary>
        /// The only public menu item, so other classes can reach it directly, for example to
        /// enable, hide or click it.
        /// </summary>
        public ToolStripMenuItem Parvandeh;
        /// <summary>
        /// Fully qualified because System.Timers.Timer is also in scope. A Windows Forms timer
        /// raises Tick on the UI thread, so a handler can update labels without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ToolStripMenuItem MoienCustomer;
        private ToolStripMenuItem ColMoienTafzili;
        private ToolStripMenuItem Product;
        private ToolStripMenuItem Product1;
        private ToolStripMenuItem Invoice;
        private ToolStripMenuItem FKXYZInvoice;
        private ToolStripMenuItem ABPInvoice;
        private ToolStripMenuItem GetBackup;
        private ToolStripMenuItem ForiInvoice;
        /// <summary>
        /// Root of a second menu tree whose items repeat many of the main items with a FirstDoreh
        /// suffix (customers, products, bank accounts, settings, backup, exit). Keeping the two
        /// trees separate means a change to one menu is not carried over to the other.
        /// </summary>
        private ToolStripMenuItem FirstDoreh;
        private ToolStripMenuItem SarfaslHesabDariFirstDoreh;
        private ToolStripMenuItem CustomerFirstDoreh;
        private ToolStripMenuItem ProductFirstDoreh;
        private ToolStripMenuItem BankAccountFirstDoreh;
        private ToolStripMenuItem EndDorehFirstDoreh;
        private ToolStripMenuItem GetBackupFirstDoreh;
        private ToolStripMenuItem ExitSoftwareFirstDoreh;
        private ToolStripMenuItem BankAccount1FirstDoreh;
        private ToolStripMenuItem MojodiBankSandoghAccountFirstDoreh;
        private ToolStripMenuItem OldYearCheckInFirstDoreh;
        private ToolStripMenuItem SoftwareSettingFirstDoreh;
        private ToolStripMenuItem Checkes;
        private ToolStripMenuItem OldYearCheckOutFirstDoreh;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem2;
        /// <summary>
        /// Janus button bar; the ButtonBarContainerControl fields further down are the containers
        /// that hold its groups' content.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBar buttonBar2;
        private ToolStripMenuItem VosoolCheckes;
        private ToolStripMenuItem AmaniCheck;
        private ToolStripMenuItem myHelp;
        private ToolStripMenuItem HelpUseOfSoftware;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem CommonReports;
        private ToolStripMenuItem AmariReports;
        private ToolStripMenuItem MororeHesabha;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem CheckReport;
        private ToolStripMenuItem CheckInAndKharji;
        private ToolStripMenuItem CheckOut;
        private ToolStripMenuItem ProductReport;
        private ToolStripMenuItem ShowProductKardex;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem AmaniOutKardex;
        private ToolStripMenuItem AmaniInKardex;
        private ToolStripMenuItem MandehAmaniOut;
        private ToolStripMenuItem MandehAmaniIn;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem Tolid;
        private ToolStripMenuItem Tolid1;
        /// <summary>
        /// Context menu carrying the display options: background image, time format, date formats,
        /// and which labels to show.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private PictureBox pictureBox1;
        private ToolStripMenuItem تنظیماتنمایشیToolStripMenuItem;
        private ToolStripMenuItem تصویرپسزمینهToolStripMenuItem;
        /// <summary>
        /// Picks a background image, presumably with openFileDialog1;
        /// ToolStripMenuItem_ShowBackGround and ToolStripMenuItem_NoBackGround sit next to it in
        /// the same menu.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_SelectBackGround;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem ToolStripMenuItem_ShowBackGround;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem تاریخToolStripMenuItem;
        /// <summary>
        /// One of six date labels, one for each pairing of Shamsi, Ghamari or Miladi with numeric
        /// or string form; each matches a ToolStripMenuItem_* item in the context menu with the
        /// same pairing in its name.
        /// </summary>
        private Label label_ShowDateShamsiNumeric;
        private Label label_ShowTime;
        private Label label_UserShow;
        private ToolStripMenuItem زمانToolStripMenuItem;
        /// <summary>
        /// ToolStripMenuItem_12Hour and ToolStripMenuItem_24Hour choose how label_ShowTime formats
        /// the time, and ToolStripMenuItem_ShowTime controls whether it is shown.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_12Hour;
        private ToolStripMenuItem ToolStripMenuItem_24Hour;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem ToolStripMenuItem_ShowTime;
        private ToolStripMenuItem بصورتعددیToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem_ShamsiNumric;
        private ToolStripMenuItem ToolStripMenuItem_GhamariNumeric;
        private ToolStripMenuItem ToolStripMenuItem_MiladiNumeric;
        private ToolStripMenuItem بصورتحرفیToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItem_ShamsiString;
        private ToolStripMenuItem ToolStripMenuItem_GhamariString;
        private ToolStripMenuItem ToolStripMenuItem_MiladiString;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem ToolStripMenuItem_ShowDate;
        private ToolStripSeparator toolStripMenuItem11;
        /// <summary>
        /// Matches label_UserShow, which the constructor fills with the user name.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_ShowUser;
        private ToolStripMenuItem ToolStripMenuItem_NoBackGround;
        /// <summary>
        /// Matches label_ShowMoshakhaseh, which the constructor fills from the "MyName" setting.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_ShowMoshakhase;
        private Label label_ShowMoshakhaseh;
        private Label label_ShowDateMiladiNumeric;
        private Label label_ShowDateGhamariNumeric;
        private Label label_ShowDateMiladiString;
        private Label label_ShowDateGhamariString;
        private Label label_ShowDateShamsiString;
        private ToolStripMenuItem Rooznameh;
        private ToolStripMenuItem RizAmalkardeBank;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem KholaseVazeiyat;
        private ToolStripMenuItem MizaneKoleSood;
        private ToolStripMenuItem AzmayeshiTaraz;
        private ToolStripMenuItem TarazNameh;
        /// <summary>
        /// Classic Windows Forms ToolBar. Its buttons draw their icons from imageList1 by index, so
        /// reordering the images there changes which icon each button shows.
        /// </summary>
        private ToolBar toolBar1;
        private ToolBarButton CustomerBTN;
        private ToolBarButton InvoiceBTN;
        private ImageList imageList1;
        private ToolBarButton SanadBTN;
        private ToolBarButton ProductBTN;
        private ToolBarButton CheckBTN;
        private ToolBarButton SoftwareSettingBTN;
        private ToolBarButton ReportBTN;
        private ToolBarButton HelpBTN;
        /// <summary>
        /// toolBarButton1 through toolBarButton5 carry no feature name.
        /// </summary>
        private ToolBarButton toolBarButton2;
        private ToolBarButton toolBarButton1;
        private ToolBarButton toolBarButton3;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem ResumeCompany;
        private ToolStripMenuItem ContactUs;
        private ToolStripMenuItem سایتشرکتToolStripMenuItem;
        private ToolStripMenuItem SmsSite;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem MazayaSoftware;
        private ToolStripMenuItem ResumeSoftware;
        private ToolStripMenuItem OtherVersion;
        private ToolStripMenuItem ShenasnamehSoftware;
        private ToolStripSeparator toolStripMenuItem15;
        /// <summary>
        /// ToolStripMenuItem_RightMenu and ToolStripMenuItem_LeftMenu (declared further down) are
        /// both context-menu items that choose the side the panel sits on.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItem_RightMenu;
        private ToolBarButton AccountBTN;
        private ToolBarButton CheckInBTN;
        private ToolBarButton CheckOutBTN;
        private ToolBarButton BankSandoghBTN;
        private ToolBarButton toolBarButton4;
        private ToolStripMenuItem InvoicePrintSetting;
        private ToolStripMenuItem EditFirstDoreh;
        private ToolStripMenuItem AddCheckOut;
        private ToolStripMenuItem AddCheckIn;
        private ToolStripMenuItem EditSandoghAndBank;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem TolidFormula;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolBarButton TolidBTN;
        private ToolStripMenuItem Restoran;
        private ToolStripMenuItem Adjustment;
        private ToolStripMenuItem Kitchen;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripMenuItem AdjustmentFirstDoreh;
        private ToolStripMenuItem KitchenFirstDoreh;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripMenuItem Aghsat;
        /// <summary>
        /// Janus explorer bar, hosted in panel_Explorer; splitContainer1 divides the window between
        /// this side area and the main area.
        /// </summary>
        private Janus.Windows.ExplorerBar.ExplorerBar explorerBar1;
        private ToolBarButton AutoMaliBTN;
        private ToolBarButton ManualSanadBTN;
        private SplitContainer splitContainer1;
        private ToolStripMenuItem OmorMali;
        private ToolStripMenuItem SodorSanad;
        private ToolStripSeparator toolStripMenuItem21;
        private Label label_KhoshAmadGoee;
        private Panel panel1;
        private ToolStripMenuItem MoienProducts;
        private ToolStripMenuItem Messages;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem RestoranPrintSetting;
        private ToolStripMenuItem RestoranInvoice;
        private ToolStripMenuItem RestoranSefareshi;
        private ToolStripMenuItem FishPrinterSetting;
        private ToolStripMenuItem RestForiInvoice;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripSeparator toolStripMenuItem24;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripMenuItem UsersActions;
        private ToolStripMenuItem Location;
        private Label label2;
        private ToolStripSeparator toolStripMenuItem26;
        private Panel panel2;
        private Panel panel_Explorer;
        private Label label4;
        private ToolStripMenuItem DataCollector;
        private ToolStripMenuItem نمایشاطلاعاتToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripMenuItem خامکردناطلاعاتToolStripMenuItem;
        private ToolStripMenuItem SendToDataCollector;
        private ToolStripMenuItem Havaleh;
        private ToolStripMenuItem MojodiAnbarha;
        private ToolStripMenuItem RestInvoiceComment;
        /// <summary>
        /// Janus command bar. Separator1 and Separator2 are UICommands used only as dividers
        /// between the real commands in the bar.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private ToolStripMenuItem SelectDefaultGroup;
        private ToolStripMenuItem RestShortCut;
        private ToolStripMenuItem NoRestShortCut;
        private ToolStripMenuItem UsersForosh;
        private ToolStripMenuItem ErsalEmail;
        private ToolStripSeparator toolStripMenuItem28;
        private ToolStripMenuItem DigiScale;
        private ToolStripMenuItem MHazineh;
        private ToolStripMenuItem EditCheckSpecification;
        private ToolStripMenuItem PrintCheck;
        private ToolStripMenuItem CheckDesign;
        private LinkLabel linkLabel1;
        private ToolStripMenuItem RemoteOrder;
        /// <summary>
        /// The numbered UICommands (SpeedInvoice1 to 3, RestSpeedInvoice1 to 3, TaeedSandogh1 to 6,
        /// RestCommentMenu1 to 3) are separate instances of the same actions, one per command bar
        /// that shows them. A change to an action must be made to every numbered copy.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommand SpeedInvoice1;
        private Janus.Windows.UI.CommandBars.UICommand Separator5;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh2;
        private Janus.Windows.UI.CommandBars.UICommand RestSpeedInvoice1;
        private Janus.Windows.UI.CommandBars.UICommand Separator3;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh1;
        private Janus.Windows.UI.CommandBars.UICommand Separator4;
        private Janus.Windows.UI.CommandBars.UICommand RestCommentMenu1;
        private ToolStripMenuItem ForiArshiveS;
        private ToolStripMenuItem ForiArshiveD;
        private ToolStripMenuItem RemotePrinter;
        private ToolStripMenuItem ChartReports;
        private ToolStripMenuItem MahanehChartReport;
        private ToolStripMenuItem GardeshKoliKala;
        private ToolStripMenuItem ProductOrder;
        private ToolStripMenuItem HavalehForMHazineh;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl1;
        /// <summary>
        /// RestBar and NoRestBar are two alternative command bars, in step with the RestShortCut
        /// and NoRestShortCut menu items: the Rest bars add RestCommentMenu to the fast-invoice and
        /// TaeedSandogh commands, the NoRest bars leave it out.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommandBar RestBar;
        private Janus.Windows.UI.CommandBars.UICommand RestSpeedInvoice2;
        private Janus.Windows.UI.CommandBars.UICommand Separator6;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh3;
        private Janus.Windows.UI.CommandBars.UICommand Separator7;
        private Janus.Windows.UI.CommandBars.UICommand RestCommentMenu2;
        private Janus.Windows.UI.CommandBars.UICommandBar NoRestBar;
        private Janus.Windows.UI.CommandBars.UICommand SpeedInvoice2;
        private Janus.Windows.UI.CommandBars.UICommand Separator8;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh4;
        private ToolStripMenuItem ToolStripMenuItem_LeftMenu;
        /// <summary>
        /// The second pair of Rest/NoRest command bars, with their own numbered command copies and
        /// separators.
        /// </summary>
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar_NoRestBar;
        private Janus.Windows.UI.CommandBars.UICommand SpeedInvoice3;
        private Janus.Windows.UI.CommandBars.UICommand Separator11;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh6;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar_RestBar;
        private Janus.Windows.UI.CommandBars.UICommand RestSpeedInvoice3;
        private Janus.Windows.UI.CommandBars.UICommand Separator9;
        private Janus.Windows.UI.CommandBars.UICommand TaeedSandogh5;
        private Janus.Windows.UI.CommandBars.UICommand Separator10;
        private Janus.Windows.UI.CommandBars.UICommand RestCommentMenu3;
        private ToolStripMenuItem RaasCheck;
        private ToolStripMenuItem MergeSanad;
        /// <summary>
        /// Panel of plain buttons (button_TaeedSanogh, button_ForiF, button_InvoiceRowComment,
        /// button_Ghabz, button_Room, button_PaziresheMehman) offering some of the command-bar
        /// actions as large buttons.
        /// </summary>
        private Panel panel_Fori;
        private Button button_TaeedSanogh;
        private Button button_ForiF;
        private Button button_InvoiceRowComment;
        private ToolStripMenuItem Sabtevaghaye;
        private ToolStripMenuItem TolidFormulaFirstDoreh;
        private ToolStripMenuItem برگرداناطلاعاتبهجدولکالاToolStripMenuItem;
        private ToolStripMenuItem PaziraeeUnit;
        private Button button_Ghabz;
        private ToolStripMenuItem DigiScaleAvvaleDoreh;
        private ToolStripMenuItem HourlyChartReport;
        private ToolStripMenuItem DailyChartReport;
        private ToolStripMenuItem GroupCheck;
        private ToolStripMenuItem DefineAndroidDevices;
        private ToolStripSeparator toolStripMenuItem_Tablet;
        private ToolStripMenuItem VisitoMasir;
        private ToolStripMenuItem Room;
        private ToolStripMenuItem PaziresheMehman;
        private Button button_PaziresheMehman;
        private Button button_Room;
        private ToolStripMenuItem ProductSumTedadi;
        /// <summary>
        /// Container controls for the button bar's groups; the number in each name only orders them
        /// and carries no meaning of its own.
        /// </summary>
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl2;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl3;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl4;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl5;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl6;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl7;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl8;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl9;
        private ToolStripMenuItem ShowProductKardexGroup;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripMenuItem ConvertFromBirilian;
        private ToolStripMenuItem ModirMianiToUserForm;
        private ToolStripMenuItem ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl10;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl11;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl12;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl13;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl14;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl15;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl16;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl17;
        private ToolStripMenuItem حذففاکتورهایجاماندهازسالقبلToolStripMenuItem;
        private ToolStripMenuItem ProductEditList;
        private ToolStripMenuItem DesignDiscountCart;
        private ToolStripMenuItem LotteryReport;
        private ToolStripMenuItem RadinScale;
        private ToolStripMenuItem DefineCash;
        private ToolStripMenuItem Branches;
        private ToolStripMenuItem PrintBarcodeListi;
        private ToolStripMenuItem BankPos;
        private ToolStripMenuItem KholaseFY;
        private ToolStripMenuItem MandehRialiAnbarByAve;
        private ToolStripMenuItem Tamin;
        private ToolStripMenuItem RFIDKardexReport;
        private ToolStripMenuItem AnbarGardani;
        private ToolStripMenuItem ConvertFromPishgaman;
        private ToolStripMenuItem Android;
        private ToolStripMenuItem AndroidInvoice;
        private ToolStripMenuItem AndroidGetFromCustomer;
        private ToolStripMenuItem ConvertFromBaran;
        private ToolStripMenuItem RFIDSetting;
        private ToolStripMenuItem ImportProductFromExcel;
        private ToolStripMenuItem خواندنفایلاکسلToolStripMenuItem;
        private ToolStripMenuItem CalcMaliatBarAvarezAfzoodeh;
        private ToolStripMenuItem AmaliyateKhaseSandoghdar;
        private ToolStripMenuItem VasetehLevel;
        private ToolStripSeparator toolStripMenuItem30;
        private ToolStripMenuItem ImportPakhshCustomerFromExcelFirstDoreh;
        private ToolStripMenuItem ImportPakhshCustomerFromExcel;
        /// <summary>
        /// Labels along with the status labels; none of the code here sets label_SerialNo or the
        /// numbered labels, so their text comes from the designer or from other members.
        /// </summary>
        private Label label_SerialNo;
        private Label label1;
        private Label label5;
        private ToolStripMenuItem VasetehGroupForosh;
        private ToolStripMenuItem ImportProductFromExcelFirstDoreh;
        private ToolStripMenuItem UserForoshByProductGrouped;
        private ToolStripMenuItem دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem;
        private ToolStripMenuItem دریافتکالاهاینرمافزارآرتاToolStripMenuItem;
        private ToolStripMenuItem MizaneKoleSoodProductGroup;
        private ToolStripMenuItem VasetehBedehkaranReport;
        private Label label3;
        private Label label6;
        /// <summary>
        /// BaskulMachin, together with DigiScale, RadinScale and SabaScale, is one of several menu
        /// items for scale setups.
        /// </summary>
        private ToolStripMenuItem BaskulMachin;
        private ToolStripMenuItem BaskulInvoice;
        private ToolStripMenuItem DashboardRemoteDevices;
        private ToolStripMenuItem AndroidPreInvoice;
        private ToolStripMenuItem PublicPrinter;
        private ToolStripMenuItem MalekGroup;
        private ToolStripMenuItem Edari;
        private ToolStripMenuItem Meeting;
        private ToolStripMenuItem KartonParvandeh;
        private ToolStripMenuItem EditListiAvvalehDorehKala;
        private ToolStripMenuItem NoSefareshCustomerByVisitor;
        private ToolStripMenuItem NovisitCustomerByVisitor;
        private ToolStripMenuItem AndroidHavaleh;
        private ToolBarButton PrintingHouseBTN;
        private ToolBarButton EdariBTN;
        private ToolBarButton toolBarButton5;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl18;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl19;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl20;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl21;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl22;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl23;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl24;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControl25;
        /// <summary>
        /// The Ax prefix marks Windows Forms ActiveX wrappers. InitializeComponent can create them
        /// only if the matching COM control is registered on the machine, so the form fails to open
        /// where it is not.
        /// </summary>
        private AxTINYLib.AxTiny myBook;
        private AxTINYLib.AxTinyPlusCtrl myBookPlus;
        private ToolStripMenuItem JalvirioEkhtelafAnbargardani;
        /// <summary>
        /// Another status-area label with no text set in the constructor.
        /// </summary>
        private Label label_NoGaranti;
        private ToolStripMenuItem SabaScale;
        private ToolStripMenuItem PhoneBook;
        /// <summary>
        /// Last item declared; like the other menu items, its behaviour lives in its Click handler.
        /// </summary>
        private ToolStripMenuItem SolriVel;
    }
}
