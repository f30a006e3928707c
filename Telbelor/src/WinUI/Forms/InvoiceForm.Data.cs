/*
 * Holds the fields of a Windows Forms invoice window, a partial class. The first region holds the
 * controls. The second holds the form's working state: data-access objects, two groups of
 * serial-link settings, per-line caller-ID counters, scale flags and numbers, several
 * card-terminal client objects, and flags and ids used during a conversion. No field here has an
 * initializer, so each one starts at the language default (null, zero or false) until another part
 * of InvoiceForm assigns it. Any part of the partial class can read or write these fields, so they
 * act as shared state across all of its handlers.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using CrystalDecisions.Shared;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.ServiceProcess;
using Newtonsoft.Json.Linq;
using PcPosClassLibrary;
using VPCPOS;
using POS_PC;
using PosInterface;
using Intek.PcPosLibrary;
using PcPosDll;
using Kiccc.Ing.PcPos.Serial;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region Controls

        /// <summary>
        /// Designer container; components added to it are disposed along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private Panel panel_Top;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// A Janus numeric edit box keeps its content as a numeric value. Compare
        /// textBox_ServiceDarsad, which is a plain TextBox and holds free text.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_MandehHesab;
        private Label label7;
        private Label label6;
        private Panel panel2;
        private Panel panel3;
        private Button button3;
        private Button button2;
        private ToolStripButton toolStripButton_SoftwareSetting;
        /// <summary>
        /// A ContextMenuStrip appears only for controls whose ContextMenuStrip property refers to
        /// it, so one menu can be shared by several controls.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// This identifier is spelled in Arabic-script letters, which C# accepts, but every
        /// reference must use exactly the same code points. This name uses the Arabic forms of yeh
        /// and kaf, which look like the Persian yeh used in ماشینحسابToolStripMenuItem but are
        /// different characters, so a retyped name may not match.
        /// </summary>
        private ToolStripMenuItem حذفيكسطرToolStripMenuItem;
        private ToolStripMenuItem حذفهمهسطرهاToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem معينطرفحسابToolStripMenuItem;
        private ToolStripMenuItem SoftwareSetting_MenuStrip;
        private CheckBox checkBox_PrintInvoice;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Like the other Arabic-script names in this region, this one contains the Arabic yeh and
        /// kaf, so it must be copied rather than retyped from a Persian keyboard.
        /// </summary>
        private ToolStripMenuItem عملياتفاكتورToolStripMenuItem;
        private ToolStripMenuItem ZakhirehFori;
        private ToolStripMenuItem ZakhireMovaghat;
        private ToolStripMenuItem ZakhirehMali;
        private ToolStripMenuItem Khoroj;
        private ToolStripMenuItem تنظيماتToolStripMenuItem;
        private ToolStripMenuItem TanzimePrinter;
        private ToolStripMenuItem FewOfPrint;
        private ToolStripMenuItem ZeroPrint;
        private ToolStripMenuItem OnePrint;
        private ToolStripMenuItem TwoPrint;
        private ToolStripMenuItem ThreePrint;
        private ToolStripMenuItem FourPrint;
        private ToolStripMenuItem FivePrint;
        private ToolStripMenuItem FarakhaniAghlam;
        private TextBox textBox_UserName;
        private Label label_User;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem SixPrint;
        /// <summary>
        /// This is a numeric edit box like numericEditBox_MandehHesab, so code reads its value as a
        /// number rather than parsing text.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Porsant;
        private Label label_Porsant;
        private SplitContainer splitContainer1;
        private Panel panel5;
        private TabControl tabControl1;
        /// <summary>
        /// One ToolTip instance can serve every control on the form, because text is attached per
        /// control through SetToolTip; adding a hint to a control needs no new field.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Two serial ports are held so that two serial devices can stay open at once; each has its
        /// own settings group below.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// This timer and the ones at timer_PrinterQueue, timer_Maifer and ParsianTimer tick
        /// independently; each needs its own interval and handler.
        /// </summary>
        private Timer timer1;
        private ToolStripMenuItem PrintBarcode;
        private Label label_Shift;
        /// <summary>
        /// A single ErrorProvider can mark many controls at once, since SetError takes the control
        /// as an argument and keeps a separate message for each.
        /// </summary>
        private ErrorProvider errorProvider1;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem ماشینحسابToolStripMenuItem;
        private ToolStripMenuItem SelectFromListMenu;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem SelectVaseteh;
        private System.IO.Ports.SerialPort serialPort2;
        private Panel panel6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Label label5;
        private Label label12;
        private Label label13;
        private Label label17;
        private Panel panel8;
        private Button button_Refresh;
        private Button button_Calculator;
        private Button button_Farakhani;
        private Button button_DellAllRow;
        private Button button_DelOneRow;
        private Button button_LessFew;
        private Button button_AddFew;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Button button_EnteghlVajhNesiyeh;
        private Label label18;
        private Label label20;
        private Button button_EnteghlVajhNaghd;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem RefreshInvoice;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem myCalculator;
        private Button button_RePrintInvoice;
        private Button button_ReprintKitchen;
        private Button button_CustomerCode;
        private ToolStripMenuItem HavalehInOut;
        private ToolStripSeparator toolStripMenuItem8;
        private Button button_TotalFew;
        private Label label_TotalFew;
        private Label label9;
        private CheckBox checkBox_PrintHavaleh;
        private Label label11;
        private Label label15;
        private ToolStripMenuItem EstelamPrice;
        private ToolStripMenuItem EstelamPriceF;
        private ToolStripMenuItem EstelamPriceK;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem EstelamPriceFCustomer;
        private ToolStripMenuItem EstelamPriceKCustomer;
        private Button button_SabteFish;
        private ToolStripMenuItem ReplaceRow;
        private ToolStripMenuItem GotoFirstRow;
        private ToolStripMenuItem GotoLastRow;
        private ToolStripMenuItem GotoCustomRow;
        /// <summary>
        /// This is one of two separate PrintDialog instances; printDialog2 is the other. Each can
        /// hold its own PrinterSettings, so a printer chosen through one need not be the printer
        /// the other reports.
        /// </summary>
        private PrintDialog printDialog1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private Button button_MablaghDaryafti;
        private ToolStripMenuItem ChangeSpecificationOfProduct;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_LastSpeedInvoice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LastSpeedInvoiceTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_LastSpeedInvoiceNumber;
        private Label label19;
        /// <summary>
        /// Ten quick-invoice slots on this panel and ten more on panel4, each Movaghat button
        /// paired with a DelMovaghat button of the same number.
        /// </summary>
        private Panel panel_SpeedInvoiceMovaghat;
        /// <summary>
        /// The Movaghat buttons are declared out of numeric order (2, 1, 10, 9 and so on), so field
        /// order says nothing about their layout or tab order.
        /// </summary>
        private Button button_Movaghat2;
        private Button button_Movaghat1;
        private Button button_Movaghat10;
        private Button button_Movaghat9;
        private Button button_Movaghat8;
        private Button button_Movaghat7;
        private Button button_Movaghat6;
        private Button button_Movaghat5;
        private Button button_Movaghat4;
        private Button button_Movaghat3;
        /// <summary>
        /// The DelMovaghat buttons are also declared out of numeric order; match a Movaghat button
        /// to its DelMovaghat partner by number, never by position in this list.
        /// </summary>
        private Button button_DelMovaghat1;
        private Button button_DelMovaghat7;
        private Button button_DelMovaghat6;
        private Button button_DelMovaghat5;
        private Button button_DelMovaghat4;
        private Button button_DelMovaghat3;
        private Button button_DelMovaghat2;
        private Button button_DelMovaghat10;
        private Button button_DelMovaghat9;
        private Button button_DelMovaghat8;
        /// <summary>
        /// This field is spelled Movhaghat, unlike the button_Movaghat fields, so a search on
        /// either spelling misses the other.
        /// </summary>
        private Button button_RefreshMovhaghat;
        private ComboBox comboBox_UserForMovaghat;
        private Label label25;
        private Label label24;
        private ToolStripMenuItem EditAvePrice;
        private ToolStripMenuItem Kardex;
        private ToolStripMenuItem RemoteOrderToInvoice;
        private SplitContainer splitContainer2;
        private TabControl tabControl2;
        private Button button_PrinterQueue;
        /// <summary>
        /// Like timer1, this is a Windows Forms Timer, whose Tick is raised on the UI thread. Its
        /// handler may touch controls directly, but a slow handler blocks the form until it
        /// returns.
        /// </summary>
        private Timer timer_PrinterQueue;
        private ToolStripMenuItem PreInvoiceToInvoice;
        private ToolStripSeparator toolStripMenuItem_UnderAndroid;
        private ToolStripSeparator toolStripMenuItem11;
        private ComboBox comboBox_MHazineh;
        private CheckBox checkBox_Mhazineh;
        private ToolStripMenuItem DelRowComment;
        private Button button_Bargashti;
        private Button button_Sood;
        private ToolStripLabel toolStripLabel_MyDate;
        private Label label_UseMovaghat;
        private Panel panel4;
        private Button button_DelMovaghat20;
        private Button button_DelMovaghat19;
        private Button button_DelMovaghat18;
        private Button button_DelMovaghat17;
        private Button button_DelMovaghat16;
        private Button button_DelMovaghat15;
        private Button button_DelMovaghat14;
        private Button button_DelMovaghat13;
        private Button button_DelMovaghat12;
        private Button button_DelMovaghat11;
        private Button button_Movaghat20;
        private Button button_Movaghat19;
        private Button button_Movaghat18;
        private Button button_Movaghat17;
        private Button button_Movaghat16;
        private Button button_Movaghat15;
        private Button button_Movaghat14;
        private Button button_Movaghat13;
        private Button button_Movaghat12;
        private Button button_Movaghat11;
        private ToolStripMenuItem ColumnValueChange;
        private ToolStripMenuItem GetProductCodeFromTextFile;
        /// <summary>
        /// A single dialog object is reused for every open, so FileName and filter settings left by
        /// one use carry into the next unless they are reset before ShowDialog.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Label label_GerdShodeh;
        private ToolStripMenuItem OpenCash;
        private ToolStripMenuItem DefineInOtherAnbar;
        private Button button_RePrintLastInvoice;
        private Panel panel7;
        private Button button_FontOfLastInvoice;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem ConvertAndroidInvoiceToInvoice;
        private ToolStripMenuItem DiscountSatriForooshInAyyam;
        private CheckBox checkBox_Room;
        private ComboBox comboBox_Room;
        private Button button_SayerButton;
        private ToolStripButton toolStripButton_Kitchen;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton toolStripButton_FirstSpeedInvoice;
        private ToolStripButton toolStripButton_Previous;
        /// <summary>
        /// Its Text is a string, so a number typed here must be parsed, and input that does not
        /// parse has to be handled before it is used as an id.
        /// </summary>
        private ToolStripTextBox toolStripTextBox_CustomSpeedInvoice;
        private ToolStripButton toolStripButton_NextSpeedInvoice;
        private ToolStripButton toolStripButton_LastSpeedInvoice;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem SelectProductFromHavaleh;
        private Label label_RFID;
        private ToolStripMenuItem Report;
        private ToolStripMenuItem CallerIdReport;
        private Panel panel12;
        private Panel panel_Tel;
        private Label label_CustomerCallerId;
        private Panel panel10;
        /// <summary>
        /// The Line buttons are declared from 8 down to 1; each one pairs with the Line counter
        /// triple of the same number, not with its position here.
        /// </summary>
        private Button button_Line8;
        private Button button_Line7;
        private Button button_Line6;
        private Button button_Line5;
        private Button button_Line4;
        private Button button_Line3;
        private Button button_Line2;
        private Button button_Line1;
        private Panel panel9;
        private Button button_CancelPaziresh;
        private Button button_Paziresh;
        private ToolStripMenuItem PrintBarcodeListi;
        private ToolStripMenuItem GetInvoiceItemFromMarkaz;
        private ToolStripMenuItem UnknownMobileReport;
        /// <summary>
        /// This timer also ticks on the UI thread, so work done in its handler competes with user
        /// input for that thread.
        /// </summary>
        private Timer timer_Maifer;
        private ToolStripMenuItem SetExistByZeroByKharidInvoice;
        private CheckBox checkBox_PrintInvoiceInPakhshJustNesieh;
        private CheckBox checkBox_VasetehSatriForAllRow;
        private Button button_VasetehSatriForAllRow;
        private ComboBox comboBox_VasetehSatri;
        private Label label_VasetehSatriCode;
        private TextBox textBox_VasetehSatriCode;
        private Label label_VasetehKolliCode;
        private TextBox textBox_VasetehKolli;
        private ToolStripMenuItem ViewExistWithPreInvoice;
        private Label label_DriverCode;
        private TextBox textBox_DriverCode;
        private ComboBox comboBox_Driver;
        private Label label_DriverName;
        private ToolStripMenuItem GetInvoiceItemFromProductOrder;
        private ToolStripMenuItem GetProductCodeFromInvoiceTextFile;
        private ToolStripMenuItem PrintOfTicketDiscountList;
        private ToolStripMenuItem GardeshMazadKasriItem;
        /// <summary>
        /// This is a plain TextBox, not a numeric edit box, so its text must be parsed before use
        /// as a number, and text that does not parse must be handled.
        /// </summary>
        private TextBox textBox_ServiceDarsad;
        /// <summary>
        /// This is the second PrintDialog; see printDialog1 for how the two relate.
        /// </summary>
        private PrintDialog printDialog2;
        private Label label16;
        private ToolStripMenuItem Sabegheh;
        private ToolStripMenuItem DecreaseFewInvoiceItem;
        private Label label_SelectUser;
        private ComboBox comboBox_User;
        private ToolStripMenuItem FewColChange;
        private ToolStripMenuItem TakhfifPercentChange;
        private ToolStripMenuItem TakhfifValueChange;
        private ToolStripMenuItem PriceValueChange;
        private ToolStripMenuItem ChangeDarsadasiFewCol;
        private ToolStripMenuItem LoadFromSefareshChap;
        private ToolStripMenuItem LoadFromInvoiceK;
        private TabControl tabControl_Category;
        private ToolStripMenuItem GetProductListFromExcellFile;
        /// <summary>
        /// This timer, like the others on the form, is a Windows Forms Timer, so its Tick handler
        /// and ParsianFinished are both used on the UI thread unless other code is involved.
        /// </summary>
        private Timer ParsianTimer;
        /// <summary>
        /// Images are looked up by index or key, so a control that uses an index shows a different
        /// image if the list is reordered; keys keep their meaning after a reorder.
        /// </summary>
        private ImageList imageList_Menu;
        private Button button_GetRFIDSharj;
        private ToolStripMenuItem CompareInvoiceItemWithExcellFile;

        #endregion

        #region Init
        /// <summary>
        /// This field is declared as the IList interface, so any list implementation can be
        /// assigned to it. It is null until assigned, so adding items before then throws
        /// NullReferenceException.
        /// </summary>
        private IList<RFIDSharjIdSelectedListDATA> MyRFIDSharjIdSelectedList;
        private bool _TahvilCake;
        private SefareshCakeDATA my_SefareshCake;
        /// <summary>
        /// The data-access fields in this group start null. Each must be constructed before its
        /// first call, or that call throws NullReferenceException.
        /// </summary>
        private RoomDA m_RoomDA;
        private Room_CustomerDA m_Room_CustomerDA;
        private SMSCenterDA m_SMSCenterDA;
        private ExpenseCenterDA m_ExpenseCenterDA;
        private InvoiceItemDA m_InvoiceItemDA;
        private ProductCodeDA m_ProductCodeDA;
        /// <summary>
        /// This field holds one current record reference. It is null until set, so reads need a
        /// null check or a guaranteed earlier assignment.
        /// </summary>
        private Product_AnbarDATA ProAnbarData_Current;
        private PreInvoiceDA m_PreInvoiceDA;
        private SpeedInvoiceItemDA m_SpeedInvoiceItemDA;
        private UserDA m_UserDA;
        private Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private RestShiftDA m_RestShiftDA;
        /// <summary>
        /// These buttons are kept as fields rather than locals, so a reference set in one event
        /// survives to the next. Both start null.
        /// </summary>
        private Button b;
        private Button SatriComment;
        /// <summary>
        /// This field starts null, and members of TelCustomer cannot be read until a CustomerData
        /// is assigned.
        /// </summary>
        private CustomerData TelCustomer;
        /// <summary>
        /// Settings for the first serial link; the CustomerDisplay set below is kept separately so
        /// the two devices can use different ports and framing.
        /// </summary>
        private string myPortName;
        /// <summary>
        /// Together with the port name, parity, data bits and stop bits, these five values match
        /// the parameter list of SerialPort(string, int, Parity, int, StopBits). SerialPort rejects
        /// a baud rate of 0, which is this field's default, so it must be assigned before the port
        /// is configured.
        /// </summary>
        private int myBaudrate;
        private System.IO.Ports.Parity myParity;
        /// <summary>
        /// SerialPort accepts data bits only from 5 to 8, so this field's default of 0 is rejected;
        /// it must be set, typically to 8.
        /// </summary>
        private int myDatabits;
        /// <summary>
        /// StopBits.None is the enum's zero value and therefore this field's default, and
        /// SerialPort rejects it. Parity's zero value, Parity.None, is accepted, so only the stop
        /// bits need an explicit assignment before use.
        /// </summary>
        private System.IO.Ports.StopBits myStopbits;
        /// <summary>
        /// Settings for the customer display link, independent of the first port settings above.
        /// </summary>
        private string myCustomerDisplayPortName;
        /// <summary>
        /// This group has the same five-part shape as the first port group, so the same rules
        /// apply: zero defaults for baud rate, data bits and stop bits are all rejected by
        /// SerialPort.
        /// </summary>
        private int myCustomerDisplayBaudrate;
        private System.IO.Ports.Parity myCustomerDisplayParity;
        private int myCustomerDisplayDatabits;
        private System.IO.Ports.StopBits myCustomerDisplayStopbits;
        private bool IsTimer;
        /// <summary>
        /// This field starts null rather than empty, so calling a string method on it before
        /// assignment throws.
        /// </summary>
        private string PhoneNumber;
        /// <summary>
        /// Each of the eight lines below keeps the same three counters, Line1 to Line8, one set per
        /// button_Line1 to button_Line8; adding a line means adding a matching triple and button.
        /// </summary>
        private int Line1NumbersOfCallerId;
        /// <summary>
        /// These ints start at zero, so zero is what a read returns for a line that has not been
        /// assigned yet. A stored id of zero cannot be told apart from that default.
        /// </summary>
        private int Line1CustomerId;
        private int Line1CallerIdLodId;
        private int Line2NumbersOfCallerId;
        private int Line2CustomerId;
        private int Line2CallerIdLodId;
        private int Line3NumbersOfCallerId;
        private int Line3CustomerId;
        private int Line3CallerIdLodId;
        private int Line4NumbersOfCallerId;
        private int Line4CustomerId;
        private int Line4CallerIdLodId;
        private int Line5NumbersOfCallerId;
        private int Line5CustomerId;
        private int Line5CallerIdLodId;
        private int Line6NumbersOfCallerId;
        private int Line6CustomerId;
        private int Line6CallerIdLodId;
        private int Line7NumbersOfCallerId;
        private int Line7CustomerId;
        private int Line7CallerIdLodId;
        private int Line8NumbersOfCallerId;
        private int Line8CustomerId;
        private int Line8CallerIdLodId;
        /// <summary>
        /// A single active value, separate from the eight per-line values above, so only one of
        /// them is tracked as current at a time.
        /// </summary>
        private int _ActiveCallerIdLodId;
        /// <summary>
        /// This string pair starts null. Concatenation treats null as empty, but calling a method
        /// on either field before assignment throws.
        /// </summary>
        private string _CustomerDispalyTitle;
        private string _CustomerDispalyEnd;
        private string _ShomarehFerestandeh;
        /// <summary>
        /// The five _HasTajmi flags are separate bools, not one enum, so their types do not stop
        /// more than one from being true at once. Code that picks one decides the result by the
        /// order in which it checks them.
        /// </summary>
        private bool _HasTajmiDIGI;
        private bool _HasTajmiDIBAL;
        private bool _HasTajmiDIGI_MizanNet;
        private bool _HasTajmiRadin;
        private bool _HasTajmiLSG;
        private bool _HazGhabzJamFlagCode;
        /// <summary>
        /// Each of these number pairs is a plain int starting at zero, independent of the flags
        /// above; setting a flag does not set its numbers.
        /// </summary>
        private int _ScaleNO;
        private int _RecieptNO;
        private int _ScaleNO_MizanNet;
        private int _RecieptNO_MizanNet;
        private int _Serial_noInRadin;
        private int _Receipt_noInRadin;
        private int _Workstation_number;
        /// <summary>
        /// This field is declared int, so it holds a number and must be converted before it is
        /// shown as text.
        /// </summary>
        private int _Gorfeh_name;
        private BankAccountsDA m_BankAccountsDA;
        /// <summary>
        /// Static, so one value is shared by every InvoiceForm instance in the process and outlives
        /// any single form; whichever form writes it last wins.
        /// </summary>
        public static int _LastCustomeridForKharidInvoice;
        private bool _OtherSalePrice;
        /// <summary>
        /// The conversion flags are independent bools with no shared reset, so more than one can be
        /// true at the same time unless the code that sets one clears the others.
        /// </summary>
        private bool ConvertPreInvoiceToInvoice_FLAG;
        private bool ConvertSefareshChapToInvoice_FLAG;
        private SefareshChapDATA mySefareshChap;
        /// <summary>
        /// The ids kept beside the conversion flags are ints starting at zero, so zero reads the
        /// same as "no id recorded".
        /// </summary>
        private int _PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice;
        private bool ConvertAndroidInvoiceToInvoice_FLAG;
        private bool ConvertMarkazInvoiceToInvoice_FLAG;
        /// <summary>
        /// This field starts null until a conversion assigns it, so reading its members earlier
        /// throws.
        /// </summary>
        private InvoiceFromMarkazDATA _MyInvoiceFromMarkaz;
        private int _AndroidInvoiceIdForDeleteFromConvertAndroidInvoiceToInvoice;
        private bool _FaktorSabtShod;
        /// <summary>
        /// There is one value for the whole form, so every reader sees whatever was written last;
        /// it is zero until first set.
        /// </summary>
        private int _CurrentSpeedInvoiceIdForTopButtons;
        private CallerIdLogDA m_CallerIdLogDA;
        private bool _IsRePrint;
        /// <summary>
        /// This field defaults to false, so only an explicit assignment changes how a close
        /// proceeds.
        /// </summary>
        private bool _ForceClose;
        /// <summary>
        /// Several card-terminal client objects are held side by side, one field per library, so
        /// switching terminal type needs no change to the others.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasargadPos;
        private SerialIngenico IranKishPos;
        /// <summary>
        /// The type is written with its namespace, POS_PC.Transaction, so the field's type stays
        /// fixed even though many other namespaces are imported.
        /// </summary>
        private POS_PC.Transaction MellatPos;
        /// <summary>
        /// This field is a short, so it holds -32768 to 32767. In an unchecked context, adding 1 to
        /// 32767 wraps to -32768.
        /// </summary>
        private short _BlockNO;
        private bool FANAVA_BoleanInit;
        private PcPosBusiness SedadPcPos;
        private PosInterface.PCPos AsanPardakhtPos;
        private MediaType _mediaType;
        private PcPosFactory _PcPosFactory;
        /// <summary>
        /// The full namespace is required here because PcPosClassLibrary, also imported, has a type
        /// named PCPOS too (see PasargadPos). An unqualified PCPOS would be ambiguous and would not
        /// compile.
        /// </summary>
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        /// <summary>
        /// This field starts false, and nothing in its declaration ties it to ParsianTimer; any
        /// link between them comes from the code that assigns it.
        /// </summary>
        private bool ParsianFinished;
        /// <summary>
        /// The request value below is the nested request_s type of clsMessage, so both fields
        /// depend on that library's message layout.
        /// </summary>
        private clsMessage transaction;
        private clsMessage.request_s req;
        /// <summary>
        /// This field starts null, not empty, until text is assigned.
        /// </summary>
        private string _EshantionText;
        private bool SelectUserInInvoice;
        private bool PrintBonPaperInFori;
        /// <summary>
        /// This field starts null, so a check for a missing mobile number must test for null as
        /// well as for length.
        /// </summary>
        private string CustomerMobile;

        #endregion
    }
}
