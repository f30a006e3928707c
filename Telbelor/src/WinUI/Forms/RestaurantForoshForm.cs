/*
 * Builds and drives a restaurant sales form that creates a new invoice or reopens an existing one.
 * Both constructors create the same set of data-access helpers; the editing constructor also loads
 * the invoice's rows and shows either its table or a takeaway caption. SetLocations turns every
 * stored location into a tab with one button per numbered table. SetOutOrder replaces those tabs
 * with a single tab of buttons for the ids returned by FindMovaghat_Outi. Both layouts read
 * per-machine font and button-size settings keyed by the local host name, and write defaults for
 * that host the first time they find none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using System.Media;
using System.IO.Ports;
using Janus.Windows.UI.Tab;
using System.Threading;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Drawing;
using Janus.Windows.UI.Dock;
using System.Printing;
using TosanProtocol;
namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Each constructor creates its own instances of these data-access helpers, so separate
        /// form instances share none of them.
        /// </summary>
        CustomerDA m_CustomerDA;
        Telbelor.DA.UserDA m_UserDA;
        Telbelor.DA.BankAccountsDA m_BankAccountsDA;
        Telbelor.DA.AdjustmentDA m_AdjustmentDA;
        /// <summary>
        /// The invoice this form works on: a new empty object in the default constructor, or the
        /// caller's object in the editing constructor.
        /// </summary>
        public Telbelor.Model.Data.SpeedInvoiceDATA my_SpeedInvoiceDATA;
        ProductData ProData_Current;
        Telbelor.DA.ProductCodeDA m_ProductCodeDA;
        Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        Telbelor.DA.RestInvoiceLocationDA m_RestInvoiceLocationDA;
        Telbelor.DA.LocationNumbersDA m_LocationNumbersDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        UOMDA m_UOMDA;
        Telbelor.DA.AnbarDA m_AnbarDA;
        Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        bool ServiceIsByPercent = true;
        bool DiscountIsByPercent = true;
        bool AfzoodehIsPercent = true;
        /// <summary>
        /// The editing constructor sets this to false; the default constructor never assigns it, so
        /// it keeps the bool default of false there too.
        /// </summary>
        bool NewMode;
        bool IsTimer = false;
       
        string PhoneNumber;

        /// <summary>
        /// Eight groups of three counters, one group per line button (button_Line1 to
        /// button_Line8); every value starts at zero.
        /// </summary>
        int Line1NumbersOfCallerId = 0;
        int Line1CustomerId = 0;
        int Line1CallerIdLodId = 0;
        int Line2NumbersOfCallerId = 0;
        int Line2CustomerId = 0;
        int Line2CallerIdLodId = 0;
        int Line3NumbersOfCallerId = 0;
        int Line3CustomerId = 0;
        int Line3CallerIdLodId = 0;
        int Line4NumbersOfCallerId = 0;
        int Line4CustomerId = 0;
        int Line4CallerIdLodId = 0;
        int Line5NumbersOfCallerId = 0;
        int Line5CustomerId = 0;
        int Line5CallerIdLodId = 0;
        int Line6NumbersOfCallerId = 0;
        int Line6CustomerId = 0;
        int Line6CallerIdLodId = 0;
        int Line7NumbersOfCallerId = 0;
        int Line7CustomerId = 0;
        int Line7CallerIdLodId = 0;
        int Line8NumbersOfCallerId = 0;
        int Line8CustomerId = 0;
        int Line8CallerIdLodId = 0;

        /// <summary>
        /// Starts at zero, like the per-line caller-id log ids above.
        /// </summary>
        int _ActiveCallerIdLodId = 0;
        CustomerData TelCustomer;

        /// <summary>
        /// Two parallel sets of serial settings: the first for myPortName, the second for the
        /// customer display. Baud rate and data bits are 0 and parity is None until they are
        /// assigned; stop bits keep the enum's default value.
        /// </summary>
        private string myPortName;
        private int myBaudrate = 0;
        private System.IO.Ports.Parity myParity = System.IO.Ports.Parity.None;
        private int myDatabits = 0;
        private System.IO.Ports.StopBits myStopbits;
        private string myCustomerDisplayPortName;
        private int myCustomerDisplayBaudrate = 0;
        private System.IO.Ports.Parity myCustomerDisplayParity = System.IO.Ports.Parity.None;
        private int myCustomerDisplayDatabits = 0;
        private System.IO.Ports.StopBits myCustomerDisplayStopbits;
        string _CustomerDispalyTitle;
        string _CustomerDispalyEnd;
        bool _NoKitchenPrint = false;
        string  _ShomarehFerestandeh;
        private Telbelor.Model.Data.LocationNumbersDATA SelectedLocation;
        Telbelor.Model.Data.LocationNumbersDATA _OldSelectedLocation;
        Telbelor.DA.SMSCenterDA m_SMSCenterDA;
        Telbelor.DA.CallerIdLogDA m_CallerIdLogDA;
        bool _KeyPressInInvoice = true;
        bool _DiscountWithRFID = false;
        short _BlockNO =0;
        string MySTR = "";
        bool _NoPrintJustSabteFish = true;

        #region system.media
        /// <summary>
        /// Created together with the form, with no sound source set here.
        /// </summary>
        System.Media.SoundPlayer Player = new System.Media.SoundPlayer();
        TextBox txt_raw_resp = new TextBox();
        string txt_resp = "";
        #endregion

        #region "کیش پاسارگاد"
        /// <summary>
        /// Neither constructor creates this terminal object or the other card-terminal objects
        /// below, so each stays null until other code assigns it.
        /// </summary>
        PcPosClassLibrary.PCPOS PasargadPos;
        #endregion

        #region "کیش ایران"
        Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos;
        #endregion


        #region "کیش ملت"
        POS_PC.Transaction MellatPos;
        #endregion

        #region "کیش فانوا"
        /// <summary>
        /// Starts false, like the other boolean flags that are not set to true at declaration.
        /// </summary>
        bool FANAVA_BoleanInit = false;
        #endregion

        #region Pec2"
        PcPosDll.PcPosBusiness SedadPcPos;
        #endregion

        #region "کیش آسان پرداخت"
            PosInterface.PCPos AsanPardakhtPos;
        #endregion

        #region "پرداخت آسان "

             SSP1126.PcPos.Infrastructure.MediaType _mediaType;
            SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        #endregion

        #region پرداخت خدمات الکترونیک سینا
        VPCPOS.clsMessage transaction;
        VPCPOS.clsMessage.request_s req;
        #endregion

        #region 
         Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        #endregion
        private bool ParsianFinished = false;
        string CustomerMobile;

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.UI.Tab.UITab uiTab_Menu;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Button button_CustomerCode;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_BiroonBar;
        private System.Windows.Forms.CheckBox checkBox_Peik;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DiscountDarsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AfzoodehDarsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ServiceDarsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Afzoodeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Service;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Janus.Windows.UI.Tab.UITab uiTab_Locations_AND_Comments;
        private System.Windows.Forms.ComboBox comboBox_Peik;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Nesiyeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel_Places;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private System.Windows.Forms.ToolStripLabel toolStripLabel_MyDate;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrinterSetting;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.IO.Ports.SerialPort serialPort2;
        private System.Windows.Forms.CheckBox checkBox_PersoneliFood;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel_Tel;
        private System.Windows.Forms.Label label_CustomerCallerId;
        private System.Windows.Forms.Button button_CancelPaziresh;
        private System.Windows.Forms.Button button_Paziresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton_Kitchen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Location;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DelOneRowProc;
        private System.Windows.Forms.ToolStripMenuItem DellAllRowProc;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Button button_Zakhireh;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_Location;
        private System.Windows.Forms.Label label_LocationName;
        private System.Windows.Forms.Button button_RefreshButton;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Guest;
        private System.Windows.Forms.Label label_Guest;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_InvoiceDescription;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton_TozihateSatri;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem ChangeMiz;
        private System.Windows.Forms.Panel panel_In_Out;
        private System.Windows.Forms.RadioButton radioButton_OutOrder;
        private System.Windows.Forms.RadioButton radioButton_InOrder;
        private System.Windows.Forms.Button button_MablaghDaryafti;
        private System.Windows.Forms.ToolStripMenuItem FewChange;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button button_Line1;
        private System.Windows.Forms.Button button_Line4;
        private System.Windows.Forms.Button button_Line3;
        private System.Windows.Forms.Button button_Line2;
        private System.Windows.Forms.Button button_Line8;
        private System.Windows.Forms.Button button_Line7;
        private System.Windows.Forms.Button button_Line6;
        private System.Windows.Forms.Button button_Line5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton_Movaghat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton CallerIdReport;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_Makanha;
        private System.Windows.Forms.RadioButton radioButton_Tozihat;
        private System.Windows.Forms.ToolStripButton toolStripButton_UnknownMobileReport;
        private System.Windows.Forms.TextBox textBox_RFID;
        private System.Windows.Forms.Label label_RFID;
        private System.Windows.Forms.Timer timer_Maifer;
        private System.Windows.Forms.Label label_RFID_Message;
        private System.Windows.Forms.Button button_SendToPos;
        #endregion

        /// <summary>
        /// Opens the form on a new, empty invoice.
        /// </summary>
        public RestaurantForoshForm()
        {
            // Must run first: ClearGrid and the label assignment at the end touch controls that
            // InitializeComponent creates.
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            m_CommonDA = new Telbelor.DA.CommonDA();

            m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Telbelor.DA.Rest_ProductMenuItemDA();

            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_ProductCodeDA = new Telbelor.DA.ProductCodeDA();
            m_RestInvoiceLocationDA = new Telbelor.DA.RestInvoiceLocationDA();

            // A fresh invoice object. The editing constructor uses the one passed in instead.
            my_SpeedInvoiceDATA = new Telbelor.Model.Data.SpeedInvoiceDATA();

            m_LocationNumbersDA = new Telbelor.DA.LocationNumbersDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_UOMDA = new UOMDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();
            // Empties the item grid for the new invoice. The editing constructor does not call
            // this and fills the grid from the stored invoice instead.
            ClearGrid();
            label_LocationName.Text = "";

        }
        /// <summary>
        /// Opens the form on an existing invoice passed in by the caller.
        /// </summary>
        public RestaurantForoshForm(Telbelor.Model.Data.SpeedInvoiceDATA mySpeed)
        {
            InitializeComponent();

            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            m_CommonDA = new Telbelor.DA.CommonDA();

            m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
            m_Rest_ProductMenuItemDA = new Telbelor.DA.Rest_ProductMenuItemDA();

            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
            m_ProductCodeDA = new Telbelor.DA.ProductCodeDA();
            m_RestInvoiceLocationDA = new Telbelor.DA.RestInvoiceLocationDA();

            m_LocationNumbersDA = new Telbelor.DA.LocationNumbersDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();

            m_AnbarDA = new Telbelor.DA.AnbarDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();

            m_UOMDA = new UOMDA();
            m_CallerIdLogDA = new Telbelor.DA.CallerIdLogDA();

            // The invoice must be assigned before FillEditGrid, because the grid is loaded by this
            // object's SpeedInvoiceId.
            my_SpeedInvoiceDATA = mySpeed;
            NewMode = false;
            FillEditGrid(my_SpeedInvoiceDATA.SpeedInvoiceId);

            // Outer_Order picks the caption: false shows the location name followed by the desk
            // number, for example "name 4"; true shows the fixed takeaway caption.
            if (!my_SpeedInvoiceDATA.Outer_Order)
            {
                comboBox_Peik.Visible = false;
                // Reads TheLocation through the invoice, so an invoice that is not an outer order
                // needs its location loaded.
                label_LocationName.Text = my_SpeedInvoiceDATA.TheLocation.LocationName + " " + my_SpeedInvoiceDATA.DeskNumber.ToString();
            }
            else
            {
                // Runs after FillEditGrid, so it sees whatever check state checkBox_Peik has at
                // that point; the courier combo stays visible only when the box is checked.
                if (!checkBox_Peik.Checked)
                {
                    comboBox_Peik.Visible = false;
                }

                label_LocationName.Text = "اوتی ( بیرون بر )";
            }
        }
        #region Set Localtions

        /// <summary>
        /// Rebuilds the location tabs from the database: one tab per row of the RestInvoiceLocation
        /// table, each holding FewButton table buttons laid out in a grid.
        /// </summary>
        private void SetLocations()
        {
            System.Data.DataSet myLocationDataSet = new System.Data.DataSet();
            // The empty DataSet created on the line above is replaced by the result of
            // FindAllLocation.
            myLocationDataSet = m_RestInvoiceLocationDA.FindAllLocation();

            // Clears the old tabs first, so calling this again replaces the tabs instead of adding
            // a second set.
            uiTab_Locations_AND_Comments.TabPages.Clear();

            for (int i = 0; i < myLocationDataSet.Tables["RestInvoiceLocation"].Rows.Count; i++)
            {
                // The tab text is the row's LocationName and its key is the row's LocationId.
                UITabPage newTabPage = new UITabPage(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["LocationName"].ToString(), Convert.ToInt32(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["LocationId"]));
                newTabPage.AutoScroll = true;
                uiTab_Locations_AND_Comments.TabPages.Add(newTabPage);

                // The number of table buttons to create for this location.
                int myFewButton = Convert.ToInt32(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["FewButton"]);
                // Every layout setting is read per machine, keyed by the trimmed, lower-cased host
                // name. These reads repeat for each location row, and once defaults are written
                // they return the same values.
                int myFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu");
                string myFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu");
                int myFontColor = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu");
                string myFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu");
                int myButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu");
                int myHeightButton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu");
                int myFewCol = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu");



                // An empty font name is taken to mean this host has no settings yet. The block
                // writes defaults (width 100, height 50, 3 columns, size 12, regular style, black)
                // and then reads every value back.
                if (myFontName == "")
                {
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu", 100);
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu", 50);
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu", 3);

                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu", "B Nazanin");
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu", "Regular");
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu", 12);
                    m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu", System.Drawing.Color.Black.ToArgb());


                    myFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu");
                    myFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu");
                    myFontColor = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu");
                    myFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu");
                    myButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu");
                    myHeightButton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu");
                    myFewCol = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu");

                }

                // Layout starts at the tab page's own Left and Top. Positions advance from there
                // as buttons are added.
                int myLlPosition = newTabPage.Left;
                int myTtPosition = newTabPage.Top;


                // Table numbers are 1-based: j runs from 0 to FewButton minus 1, and the button
                // for j stands for table j + 1.
                for (int j = 0; j < myFewButton; j++)
                {
                    Button myButton = new Button();
                    
                        myButton.ContextMenuStrip = contextMenuStrip2;
                        myButton.Cursor = Cursors.Hand;
                        // Looks up the LocationNumbers id for this location and this 1-based table
                        // number.
                        int LocationId = m_LocationNumbersDA.GetIdByLocationIdLocationNumber(Convert.ToInt32(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["LocationId"]), j + 1);
                        if (LocationId == 0)
                        {
                            LocationId = m_LocationNumbersDA.GetIdByLocationIdLocationNumber(Convert.ToInt32(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["LocationId"]), j + 1);
                        }
                        // The id is kept as text in the button's Name, and each button is wired to
                        // bFew_Click.
                        myButton.Name = Convert.ToString(LocationId);
                        myButton.Click += new EventHandler(bFew_Click);


                        // Builds the style from substrings of the stored setting. "bold" sets
                        // Bold, "regular" then resets to Regular, and italic, strikeout and
                        // underline are OR-ed in. For example, "Bold, Italic" gives Bold|Italic,
                        // while a string that contains both "bold" and "regular" ends up without
                        // Bold.
                        FontStyle myselectedFontStyle = FontStyle.Regular;

                        if (myFontStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myselectedFontStyle =
                                FontStyle.Bold;
                        }

                        if (myFontStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myselectedFontStyle =
                                FontStyle.Regular;
                        }

                        if (myFontStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myselectedFontStyle |= FontStyle.Italic;
                        }

                        if (myFontStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myselectedFontStyle |= FontStyle.Strikeout;
                        }

                        if (myFontStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myselectedFontStyle |= FontStyle.Underline;
                        }

                        // create font with the style
                        Font myFont = new Font(myFontName, myFontSize, myselectedFontStyle);

                        myButton.Font = myFont;
                        // The stored colour is an ARGB integer; the default is written as
                        // Color.Black.ToArgb().
                        myButton.ForeColor = Color.FromArgb(myFontColor);
                        myButton.Size = new Size(myButtonWitdh, myHeightButton);

                        myButton.Location = new Point(myLlPosition, myTtPosition);
                        myButton.UseCompatibleTextRendering = true;
                        // The caption is the location name, two spaces, then the 1-based table
                        // number, for example "name  3".
                        myButton.Text = Convert.ToString(myLocationDataSet.Tables["RestInvoiceLocation"].Rows[i]["LocationName"]) + "  " + (j + 1).ToString();
                        myButton.UseVisualStyleBackColor = true;

                        newTabPage.Controls.Add(myButton);

                        // Moves x right by the button width plus a 3-pixel gap.
                        myLlPosition += myButton.Size.Width + 3;

                        int xx = 0;

                        // Wraps to a new row after every myFewCol buttons. With the defaults (100
                        // by 50, 3 columns), buttons 1 to 3 sit at Left, Left+103 and Left+206,
                        // and button 4 starts again at Left with Top+53. A column count of 0 makes
                        // DivRem throw DivideByZeroException.
                        Math.DivRem(j + 1, myFewCol, out xx);

                        if (xx == 0)
                        {
                            myLlPosition = newTabPage.Left;
                            myTtPosition += myButton.Size.Height + 3;
                        }
                }
            }

            myLocationDataSet = null;




        }
        /// <summary>
        /// Replaces every tab with a single takeaway tab, which holds one button per id returned by
        /// FindMovaghat_Outi.
        /// </summary>
        private void SetOutOrder()
        {
            System.Data.DataSet myLocationDataSet = new System.Data.DataSet();

            uiTab_Locations_AND_Comments.TabPages.Clear();
            // This tab uses key 0, unlike the location tabs, which are keyed by LocationId.
            UITabPage newTabPage = new UITabPage("اوتی ) بیرون بر )", 0);
            newTabPage.AutoScroll = true;
            uiTab_Locations_AND_Comments.TabPages.Add(newTabPage);


            // Each id in this list becomes one button; an empty list leaves the tab empty.
            IList<int> OutList = m_SpeedInvoiceDA.FindMovaghat_Outi();

            int myFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu");
            string myFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu");
            int myFontColor = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu");
            string myFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu");
            int myButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu");
            int myHeightButton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu");
            int myFewCol = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu");



            // The same first-run default block as in SetLocations, writing and re-reading this
            // host's layout settings.
            if (myFontName == "")
            {
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu", 100);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu", 50);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu", 3);

                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu", "B Nazanin");
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu", "Regular");
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu", 12);
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu", System.Drawing.Color.Black.ToArgb());


                myFontSize = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontSizeInRestLocationMenu");
                myFontName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontNameInRestLocationMenu");
                myFontColor = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontColorInRestLocationMenu");
                myFontStyle = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FontStyleInRestLocationMenu");
                myButtonWitdh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ButtonWitdhInRestLocationMenu");
                myHeightButton = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "HeightButtonInRestLocationMenu");
                myFewCol = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewColInRestLocationMenu");

            }

            int myLlPosition = newTabPage.Left;
            int myTtPosition = newTabPage.Top;


                // Uses the same row wrapping as SetLocations: a new row starts after every
                // myFewCol buttons.
                for (int j = 0; j < OutList.Count; j++)
                {
                    Button myButton = new Button();
                    myButton.ContextMenuStrip = contextMenuStrip2;
                    myButton.Cursor = Cursors.Hand;
                    int My_OutiId = OutList[j];
                    // The id is kept as text in the button's Name, and each button is wired to
                    // bOuti_Click.
                    myButton.Name = Convert.ToString(My_OutiId);
                    myButton.Click += new EventHandler(bOuti_Click);


                    FontStyle myselectedFontStyle = FontStyle.Regular;

                    if (myFontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        myselectedFontStyle =
                            FontStyle.Bold;
                    }

                    if (myFontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        myselectedFontStyle =
                            FontStyle.Regular;
                    }

                    if (myFontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        myselectedFontStyle |= FontStyle.Italic;
                    }

                    if (myFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        myselectedFontStyle |= FontStyle.Strikeout;
                    }

                    if (myFontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        myselectedFontStyle |= FontStyle.Underline;
                    }

                    // create font with the style
                    Font myFont = new Font(myFontName, myFontSize, myselectedFontStyle);

                    myButton.Font = myFont;
                    myButton.Size = new Size(myButtonWitdh, myHeightButton);

                    myButton.Location = new Point(myLlPosition, myTtPosition);
                    myButton.UseCompatibleTextRendering = true;
                    // The caption is a fixed prefix followed by the id.
                    myButton.Text ="شماره " +  My_OutiId.ToString();

                    myButton.UseVisualStyleBackColor = true;
                    // Colours here are fixed to a yellow background with black text; the stored
                    // font colour is not applied to these buttons.
                    myButton.BackColor = System.Drawing.Color.Yellow;
                    myButton.ForeColor = System.Drawing.Color.Black;
                    newTabPage.Controls.Add(myButton);
                    myLlPosition += myButton.Size.Width + 3;
                    int xx = 0;
                    // DivRem gives the remainder of (j + 1) divided by myFewCol; a remainder of 0
                    // starts a new row 3 pixels below the last one.
                    Math.DivRem(j + 1, myFewCol, out xx);

                    if (xx == 0)
                    {
                        myLlPosition = newTabPage.Left;
                        myTtPosition += myButton.Size.Height + 3;
                    }

            }




        }
        #endregion

        }
    }
