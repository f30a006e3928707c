/*
 * Builds the invoice form's controls: it creates the toolbar, panels, menus, grid, serial ports
 * and timers, suspends their layout, sets properties and hooks up handlers, then calls four more
 * setup steps.
 */
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using POS_PC;
using POS_PC_v3;
using PosInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using SizeF = System.Drawing.SizeF;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
       
        /// <summary>
        /// Every field is constructed before any property is set, so the Controls.Add,
        /// Items.AddRange and event hookups below all refer to existing objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceForm));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_SoftwareSetting = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel_MyDate = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton_Kitchen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_FirstSpeedInvoice = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_Previous = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripTextBox_CustomSpeedInvoice = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_NextSpeedInvoice = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton_LastSpeedInvoice = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.panel_Top = new System.Windows.Forms.Panel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.PreInvoiceToInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.ViewExistWithPreInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.ConvertAndroidInvoiceToInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_UnderAndroid = new System.Windows.Forms.ToolStripSeparator();
			this.EstelamPrice = new System.Windows.Forms.ToolStripMenuItem();
			this.EstelamPriceF = new System.Windows.Forms.ToolStripMenuItem();
			this.EstelamPriceK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.EstelamPriceFCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.EstelamPriceKCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectFromListMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectVaseteh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.حذفيكسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.حذفهمهسطرهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReplaceRow = new System.Windows.Forms.ToolStripMenuItem();
			this.GotoFirstRow = new System.Windows.Forms.ToolStripMenuItem();
			this.GotoLastRow = new System.Windows.Forms.ToolStripMenuItem();
			this.GotoCustomRow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.معينطرفحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SoftwareSetting_MenuStrip = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.PrintBarcode = new System.Windows.Forms.ToolStripMenuItem();
			this.ChangeSpecificationOfProduct = new System.Windows.Forms.ToolStripMenuItem();
			this.DefineInOtherAnbar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.HavalehInOut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.ماشینحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EditAvePrice = new System.Windows.Forms.ToolStripMenuItem();
			this.Kardex = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.RemoteOrderToInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.DelRowComment = new System.Windows.Forms.ToolStripMenuItem();
			this.ColumnValueChange = new System.Windows.Forms.ToolStripMenuItem();
			this.FewColChange = new System.Windows.Forms.ToolStripMenuItem();
			this.PriceValueChange = new System.Windows.Forms.ToolStripMenuItem();
			this.TakhfifPercentChange = new System.Windows.Forms.ToolStripMenuItem();
			this.TakhfifValueChange = new System.Windows.Forms.ToolStripMenuItem();
			this.ChangeDarsadasiFewCol = new System.Windows.Forms.ToolStripMenuItem();
			this.GetProductCodeFromTextFile = new System.Windows.Forms.ToolStripMenuItem();
			this.GetProductListFromExcellFile = new System.Windows.Forms.ToolStripMenuItem();
			this.CompareInvoiceItemWithExcellFile = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenCash = new System.Windows.Forms.ToolStripMenuItem();
			this.DiscountSatriForooshInAyyam = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectProductFromHavaleh = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintBarcodeListi = new System.Windows.Forms.ToolStripMenuItem();
			this.GetInvoiceItemFromMarkaz = new System.Windows.Forms.ToolStripMenuItem();
			this.SetExistByZeroByKharidInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.GetInvoiceItemFromProductOrder = new System.Windows.Forms.ToolStripMenuItem();
			this.GardeshMazadKasriItem = new System.Windows.Forms.ToolStripMenuItem();
			this.GetProductCodeFromInvoiceTextFile = new System.Windows.Forms.ToolStripMenuItem();
			this.PrintOfTicketDiscountList = new System.Windows.Forms.ToolStripMenuItem();
			this.Sabegheh = new System.Windows.Forms.ToolStripMenuItem();
			this.DecreaseFewInvoiceItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadFromSefareshChap = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadFromInvoiceK = new System.Windows.Forms.ToolStripMenuItem();
			this.label_FewInvoiceOfCustomerInInvoiceForm = new System.Windows.Forms.Label();
			this.label_SelectUser = new System.Windows.Forms.Label();
			this.comboBox_User = new System.Windows.Forms.ComboBox();
			this.label_RFID_Message = new System.Windows.Forms.Label();
			this.textBox_RFID = new System.Windows.Forms.TextBox();
			this.label_RFID = new System.Windows.Forms.Label();
			this.checkBox_SarfaslZayeatMasrafi = new System.Windows.Forms.CheckBox();
			this.comboBox_SarfaslForZayeatMasrafi = new System.Windows.Forms.ComboBox();
			this.comboBox_Room = new System.Windows.Forms.ComboBox();
			this.checkBox_Room = new System.Windows.Forms.CheckBox();
			this.comboBox_MHazineh = new System.Windows.Forms.ComboBox();
			this.checkBox_Mhazineh = new System.Windows.Forms.CheckBox();
			this.checkBox_PersoneliFood = new System.Windows.Forms.CheckBox();
			this.button_CustomerCode = new System.Windows.Forms.Button();
			this.label_Shift = new System.Windows.Forms.Label();
			this.comboBox_Shift = new System.Windows.Forms.ComboBox();
			this.checkBox_BiroonBar = new System.Windows.Forms.CheckBox();
			this.comboBox_Peik = new System.Windows.Forms.ComboBox();
			this.checkBox_Peik = new System.Windows.Forms.CheckBox();
			this.comboBox_Customer = new System.Windows.Forms.ComboBox();
			this.textBox_UserName = new System.Windows.Forms.TextBox();
			this.label_User = new System.Windows.Forms.Label();
			this.label_BedBesMandehHesab = new System.Windows.Forms.Label();
			this.textBox_OfficeMobile = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.maskedEditBox_InvoiceDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
			this.label6 = new System.Windows.Forms.Label();
			this.numericEditBox_MandehHesab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.textBox_Address = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_OfficeTel = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel_ProductImage = new System.Windows.Forms.Panel();
			this.pictureBox_ProductImage = new System.Windows.Forms.PictureBox();
			this.uiGroupBox_LastSpeedInvoice = new Janus.Windows.EditControls.UIGroupBox();
			this.button_FontOfLastInvoice = new System.Windows.Forms.Button();
			this.button_RePrintLastInvoice = new System.Windows.Forms.Button();
			this.button_Sood = new System.Windows.Forms.Button();
			this.numericEditBox_Sood = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_LastSpeedInvoiceTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_LastSpeedInvoiceNumber = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label19 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.panel12 = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.imageList_Menu = new System.Windows.Forms.ImageList(this.components);
			this.tabControl_Category = new System.Windows.Forms.TabControl();
			this.panel_Tel = new System.Windows.Forms.Panel();
			this.label_CustomerCallerId = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.button_Line8 = new System.Windows.Forms.Button();
			this.button_Line7 = new System.Windows.Forms.Button();
			this.button_Line6 = new System.Windows.Forms.Button();
			this.button_Line5 = new System.Windows.Forms.Button();
			this.button_Line4 = new System.Windows.Forms.Button();
			this.button_Line3 = new System.Windows.Forms.Button();
			this.button_Line2 = new System.Windows.Forms.Button();
			this.button_Line1 = new System.Windows.Forms.Button();
			this.panel9 = new System.Windows.Forms.Panel();
			this.button_CancelPaziresh = new System.Windows.Forms.Button();
			this.button_Paziresh = new System.Windows.Forms.Button();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.gridEX1 = new Janus.Windows.GridEX.GridEX();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label_VasetehKolliCode = new System.Windows.Forms.Label();
			this.checkBox_PrintInvoiceInPakhshJustNesieh = new System.Windows.Forms.CheckBox();
			this.textBox_VasetehKolli = new System.Windows.Forms.TextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_InvoiceDescription = new System.Windows.Forms.TextBox();
			this.button_TotalFew = new System.Windows.Forms.Button();
			this.textBox_TotalFew = new System.Windows.Forms.TextBox();
			this.label_TotalFew = new System.Windows.Forms.Label();
			this.numericEditBox_Porsant = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label_Porsant = new System.Windows.Forms.Label();
			this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
			this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
			this.button_PrinterQueue = new System.Windows.Forms.Button();
			this.panel6 = new System.Windows.Forms.Panel();
			this.checkBox_UseBon = new System.Windows.Forms.CheckBox();
			this.button_EnteghlVajhBon = new System.Windows.Forms.Button();
			this.numericEditBox_Bon = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.button_SabteFish = new System.Windows.Forms.Button();
			this.button_Bargashti = new System.Windows.Forms.Button();
			this.button_ReprintKitchen = new System.Windows.Forms.Button();
			this.button_RePrintInvoice = new System.Windows.Forms.Button();
			this.button_DellAllRow = new System.Windows.Forms.Button();
			this.button_TahvilCake = new System.Windows.Forms.Button();
			this.button_DelOneRow = new System.Windows.Forms.Button();
			this.button_SefareshCake = new System.Windows.Forms.Button();
			this.button_LessFew = new System.Windows.Forms.Button();
			this.button_AddFew = new System.Windows.Forms.Button();
			this.button_Farakhani = new System.Windows.Forms.Button();
			this.button_Refresh = new System.Windows.Forms.Button();
			this.button_Calculator = new System.Windows.Forms.Button();
			this.button_ZakhirehMovaghat = new System.Windows.Forms.Button();
			this.button_ZakhirehFori = new System.Windows.Forms.Button();
			this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
			this.checkBox_GetRFIDSharj = new System.Windows.Forms.CheckBox();
			this.button_GetRFIDSharj = new System.Windows.Forms.Button();
			this.button_SendToPos = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.button_EnteghlVajhPos = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox_CartBank = new System.Windows.Forms.ComboBox();
			this.numericEditBox_Pos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button_EnteghlVajhNesiyeh = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.numericEditBox_Nesiyeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.button_EnteghlVajhNaghd = new System.Windows.Forms.Button();
			this.numericEditBox_Naghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBox_DiscountDarsad = new System.Windows.Forms.TextBox();
			this.textBox_AfzoodehDarsad = new System.Windows.Forms.TextBox();
			this.textBox_ServiceDarsad = new System.Windows.Forms.TextBox();
			this.label_GerdShodeh = new System.Windows.Forms.Label();
			this.numericEditBox_GerdShodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.button_MablaghDaryafti = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.numericEditBox_Afzoodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_Service = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.numericEditBox_GhabelePardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label17 = new System.Windows.Forms.Label();
			this.numericEditBox_Discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label13 = new System.Windows.Forms.Label();
			this.panel_SpeedInvoiceMovaghat = new System.Windows.Forms.Panel();
			this.button_SayerButton = new System.Windows.Forms.Button();
			this.button_DelMovaghat20 = new System.Windows.Forms.Button();
			this.button_DelMovaghat19 = new System.Windows.Forms.Button();
			this.button_DelMovaghat18 = new System.Windows.Forms.Button();
			this.button_DelMovaghat17 = new System.Windows.Forms.Button();
			this.button_DelMovaghat16 = new System.Windows.Forms.Button();
			this.button_DelMovaghat15 = new System.Windows.Forms.Button();
			this.button_DelMovaghat14 = new System.Windows.Forms.Button();
			this.button_DelMovaghat13 = new System.Windows.Forms.Button();
			this.button_DelMovaghat12 = new System.Windows.Forms.Button();
			this.button_DelMovaghat11 = new System.Windows.Forms.Button();
			this.button_Movaghat20 = new System.Windows.Forms.Button();
			this.button_Movaghat19 = new System.Windows.Forms.Button();
			this.button_Movaghat18 = new System.Windows.Forms.Button();
			this.button_Movaghat17 = new System.Windows.Forms.Button();
			this.button_Movaghat16 = new System.Windows.Forms.Button();
			this.button_Movaghat15 = new System.Windows.Forms.Button();
			this.button_Movaghat14 = new System.Windows.Forms.Button();
			this.button_Movaghat13 = new System.Windows.Forms.Button();
			this.button_Movaghat12 = new System.Windows.Forms.Button();
			this.button_Movaghat11 = new System.Windows.Forms.Button();
			this.label_UseMovaghat = new System.Windows.Forms.Label();
			this.button_RefreshMovhaghat = new System.Windows.Forms.Button();
			this.button_DelMovaghat10 = new System.Windows.Forms.Button();
			this.comboBox_UserForMovaghat = new System.Windows.Forms.ComboBox();
			this.button_DelMovaghat9 = new System.Windows.Forms.Button();
			this.button_DelMovaghat8 = new System.Windows.Forms.Button();
			this.button_DelMovaghat7 = new System.Windows.Forms.Button();
			this.button_DelMovaghat6 = new System.Windows.Forms.Button();
			this.button_DelMovaghat5 = new System.Windows.Forms.Button();
			this.button_DelMovaghat4 = new System.Windows.Forms.Button();
			this.button_DelMovaghat3 = new System.Windows.Forms.Button();
			this.button_DelMovaghat2 = new System.Windows.Forms.Button();
			this.button_DelMovaghat1 = new System.Windows.Forms.Button();
			this.button_Movaghat10 = new System.Windows.Forms.Button();
			this.button_Movaghat9 = new System.Windows.Forms.Button();
			this.button_Movaghat8 = new System.Windows.Forms.Button();
			this.button_Movaghat7 = new System.Windows.Forms.Button();
			this.button_Movaghat6 = new System.Windows.Forms.Button();
			this.button_Movaghat5 = new System.Windows.Forms.Button();
			this.button_Movaghat4 = new System.Windows.Forms.Button();
			this.button_Movaghat3 = new System.Windows.Forms.Button();
			this.button_Movaghat2 = new System.Windows.Forms.Button();
			this.button_Movaghat1 = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label_DriverCode = new System.Windows.Forms.Label();
			this.textBox_DriverCode = new System.Windows.Forms.TextBox();
			this.comboBox_Driver = new System.Windows.Forms.ComboBox();
			this.label_DriverName = new System.Windows.Forms.Label();
			this.label_VasetehSatriCode = new System.Windows.Forms.Label();
			this.textBox_VasetehSatriCode = new System.Windows.Forms.TextBox();
			this.checkBox_VasetehSatriForAllRow = new System.Windows.Forms.CheckBox();
			this.button_VasetehSatriForAllRow = new System.Windows.Forms.Button();
			this.comboBox_VasetehSatri = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.checkBox_PrintInvoice = new System.Windows.Forms.CheckBox();
			this.button3 = new System.Windows.Forms.Button();
			this.checkBox_PrintHavaleh = new System.Windows.Forms.CheckBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.تنظيماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.TanzimePrinter = new System.Windows.Forms.ToolStripMenuItem();
			this.FewOfPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.ZeroPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.OnePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.TwoPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.ThreePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.FourPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.FivePrint = new System.Windows.Forms.ToolStripMenuItem();
			this.SixPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.Report = new System.Windows.Forms.ToolStripMenuItem();
			this.CallerIdReport = new System.Windows.Forms.ToolStripMenuItem();
			this.UnknownMobileReport = new System.Windows.Forms.ToolStripMenuItem();
			this.عملياتفاكتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZakhirehFori = new System.Windows.Forms.ToolStripMenuItem();
			this.ZakhirehMali = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.ZakhireMovaghat = new System.Windows.Forms.ToolStripMenuItem();
			this.FarakhaniAghlam = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.RefreshInvoice = new System.Windows.Forms.ToolStripMenuItem();
			this.myCalculator = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.Khoroj = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.timer_PrinterQueue = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.timer_Maifer = new System.Windows.Forms.Timer(this.components);
			this.printDialog2 = new System.Windows.Forms.PrintDialog();
			this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
			this.toolStrip1.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.panel_ProductImage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_ProductImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_LastSpeedInvoice)).BeginInit();
			this.uiGroupBox_LastSpeedInvoice.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel_Tel.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridEX1)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
			this.uiGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
			this.uiGroupBox3.SuspendLayout();
			this.panel_SpeedInvoiceMovaghat.SuspendLayout();
			this.panel3.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.toolStripSeparator2,
            this.toolStripSeparator3,
            this.toolStripButton_SoftwareSetting,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.toolStripLabel_MyDate,
            this.toolStripButton_Kitchen,
            this.toolStripSeparator6,
            this.toolStripButton_FirstSpeedInvoice,
            this.toolStripSeparator7,
            this.toolStripButton_Previous,
            this.toolStripSeparator8,
            this.toolStripTextBox_CustomSpeedInvoice,
            this.toolStripSeparator9,
            this.toolStripButton_NextSpeedInvoice,
            this.toolStripSeparator10,
            this.toolStripButton_LastSpeedInvoice,
            this.toolStripSeparator11});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.toolStrip1.Size = new System.Drawing.Size(1276, 33);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.AutoCompleteCustomSource.AddRange(new string[] {
            "rtyert"});
			this.toolStripTextBox1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripTextBox1.MaxLength = 10;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(100, 33);
			this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolStripTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox1_KeyPress);
			this.toolStripTextBox1.TextChanged += new System.EventHandler(this.label5_Click);
			this.toolStripTextBox1.Click += new System.EventHandler(this.toolStripTextBox1_Click);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripLabel1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripLabel1.Size = new System.Drawing.Size(84, 30);
			this.toolStripLabel1.Text = "شماره فاكتور";
			this.toolStripLabel1.Click += new System.EventHandler(this.label5_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(134, 30);
			this.toolStripLabel2.Text = "toolStripLabel2";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton_SoftwareSetting
			// 
			this.toolStripButton_SoftwareSetting.BackColor = System.Drawing.Color.Gold;
			this.toolStripButton_SoftwareSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_SoftwareSetting.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_SoftwareSetting.ForeColor = System.Drawing.Color.Black;
			this.toolStripButton_SoftwareSetting.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_SoftwareSetting.Image")));
			this.toolStripButton_SoftwareSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_SoftwareSetting.Name = "toolStripButton_SoftwareSetting";
			this.toolStripButton_SoftwareSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripButton_SoftwareSetting.Size = new System.Drawing.Size(105, 30);
			this.toolStripButton_SoftwareSetting.Text = "فرم تنظيمات ";
			this.toolStripButton_SoftwareSetting.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.toolStripButton_SoftwareSetting.ToolTipText = "فرم تنظيمات ";
			this.toolStripButton_SoftwareSetting.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripLabel_MyDate
			// 
			this.toolStripLabel_MyDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripLabel_MyDate.Name = "toolStripLabel_MyDate";
			this.toolStripLabel_MyDate.Size = new System.Drawing.Size(145, 30);
			this.toolStripLabel_MyDate.Text = "toolStripLabel5";
			// 
			// toolStripButton_Kitchen
			// 
			this.toolStripButton_Kitchen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.toolStripButton_Kitchen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_Kitchen.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_Kitchen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Kitchen.Image")));
			this.toolStripButton_Kitchen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Kitchen.Name = "toolStripButton_Kitchen";
			this.toolStripButton_Kitchen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.toolStripButton_Kitchen.Size = new System.Drawing.Size(82, 30);
			this.toolStripButton_Kitchen.Text = "آشپزخانه";
			this.toolStripButton_Kitchen.Click += new System.EventHandler(this.toolStripButton_Kitchen_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton_FirstSpeedInvoice
			// 
			this.toolStripButton_FirstSpeedInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_FirstSpeedInvoice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_FirstSpeedInvoice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_FirstSpeedInvoice.Image")));
			this.toolStripButton_FirstSpeedInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_FirstSpeedInvoice.Name = "toolStripButton_FirstSpeedInvoice";
			this.toolStripButton_FirstSpeedInvoice.Size = new System.Drawing.Size(41, 30);
			this.toolStripButton_FirstSpeedInvoice.Text = "ابتدا";
			this.toolStripButton_FirstSpeedInvoice.Click += new System.EventHandler(this.toolStripButton_FirstSpeedInvoice_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton_Previous
			// 
			this.toolStripButton_Previous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_Previous.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_Previous.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Previous.Image")));
			this.toolStripButton_Previous.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Previous.Name = "toolStripButton_Previous";
			this.toolStripButton_Previous.Size = new System.Drawing.Size(52, 30);
			this.toolStripButton_Previous.Text = "قبلی";
			this.toolStripButton_Previous.Click += new System.EventHandler(this.toolStripButton_Previous_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripTextBox_CustomSpeedInvoice
			// 
			this.toolStripTextBox_CustomSpeedInvoice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripTextBox_CustomSpeedInvoice.Name = "toolStripTextBox_CustomSpeedInvoice";
			this.toolStripTextBox_CustomSpeedInvoice.Size = new System.Drawing.Size(70, 33);
			this.toolStripTextBox_CustomSpeedInvoice.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolStripTextBox_CustomSpeedInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_CustomSpeedInvoice_KeyDown);
			this.toolStripTextBox_CustomSpeedInvoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripTextBox_CustomSpeedInvoice_KeyPress);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton_NextSpeedInvoice
			// 
			this.toolStripButton_NextSpeedInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_NextSpeedInvoice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_NextSpeedInvoice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_NextSpeedInvoice.Image")));
			this.toolStripButton_NextSpeedInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_NextSpeedInvoice.Name = "toolStripButton_NextSpeedInvoice";
			this.toolStripButton_NextSpeedInvoice.Size = new System.Drawing.Size(52, 30);
			this.toolStripButton_NextSpeedInvoice.Text = "بعدی";
			this.toolStripButton_NextSpeedInvoice.Click += new System.EventHandler(this.toolStripButton_NextSpeedInvoice_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 33);
			// 
			// toolStripButton_LastSpeedInvoice
			// 
			this.toolStripButton_LastSpeedInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton_LastSpeedInvoice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.toolStripButton_LastSpeedInvoice.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_LastSpeedInvoice.Image")));
			this.toolStripButton_LastSpeedInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_LastSpeedInvoice.Name = "toolStripButton_LastSpeedInvoice";
			this.toolStripButton_LastSpeedInvoice.Size = new System.Drawing.Size(42, 30);
			this.toolStripButton_LastSpeedInvoice.Text = "انتها";
			this.toolStripButton_LastSpeedInvoice.Click += new System.EventHandler(this.toolStripButton_LastSpeedInvoice_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 33);
			// 
			// panel_Top
			// 
			this.panel_Top.AutoScroll = true;
			this.panel_Top.BackColor = System.Drawing.Color.Silver;
			this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_Top.ContextMenuStrip = this.contextMenuStrip1;
			this.panel_Top.Controls.Add(this.label_FewInvoiceOfCustomerInInvoiceForm);
			this.panel_Top.Controls.Add(this.label_SelectUser);
			this.panel_Top.Controls.Add(this.comboBox_User);
			this.panel_Top.Controls.Add(this.label_RFID_Message);
			this.panel_Top.Controls.Add(this.textBox_RFID);
			this.panel_Top.Controls.Add(this.label_RFID);
			this.panel_Top.Controls.Add(this.checkBox_SarfaslZayeatMasrafi);
			this.panel_Top.Controls.Add(this.comboBox_SarfaslForZayeatMasrafi);
			this.panel_Top.Controls.Add(this.comboBox_Room);
			this.panel_Top.Controls.Add(this.checkBox_Room);
			this.panel_Top.Controls.Add(this.comboBox_MHazineh);
			this.panel_Top.Controls.Add(this.checkBox_Mhazineh);
			this.panel_Top.Controls.Add(this.checkBox_PersoneliFood);
			this.panel_Top.Controls.Add(this.button_CustomerCode);
			this.panel_Top.Controls.Add(this.label_Shift);
			this.panel_Top.Controls.Add(this.comboBox_Shift);
			this.panel_Top.Controls.Add(this.checkBox_BiroonBar);
			this.panel_Top.Controls.Add(this.comboBox_Peik);
			this.panel_Top.Controls.Add(this.checkBox_Peik);
			this.panel_Top.Controls.Add(this.comboBox_Customer);
			this.panel_Top.Controls.Add(this.textBox_UserName);
			this.panel_Top.Controls.Add(this.label_User);
			this.panel_Top.Controls.Add(this.label_BedBesMandehHesab);
			this.panel_Top.Controls.Add(this.textBox_OfficeMobile);
			this.panel_Top.Controls.Add(this.label7);
			this.panel_Top.Controls.Add(this.maskedEditBox_InvoiceDate);
			this.panel_Top.Controls.Add(this.label6);
			this.panel_Top.Controls.Add(this.numericEditBox_MandehHesab);
			this.panel_Top.Controls.Add(this.textBox_Address);
			this.panel_Top.Controls.Add(this.label4);
			this.panel_Top.Controls.Add(this.textBox_OfficeTel);
			this.panel_Top.Controls.Add(this.label3);
			this.panel_Top.Controls.Add(this.textBox_CustomerCode);
			this.panel_Top.Controls.Add(this.label2);
			this.panel_Top.Controls.Add(this.label1);
			this.panel_Top.Controls.Add(this.panel_ProductImage);
			this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Top.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.panel_Top.Location = new System.Drawing.Point(0, 0);
			this.panel_Top.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
			this.panel_Top.Name = "panel_Top";
			this.panel_Top.Size = new System.Drawing.Size(746, 175);
			this.panel_Top.TabIndex = 1;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreInvoiceToInvoice,
            this.ViewExistWithPreInvoice,
            this.toolStripMenuItem12,
            this.ConvertAndroidInvoiceToInvoice,
            this.toolStripMenuItem_UnderAndroid,
            this.EstelamPrice,
            this.SelectFromListMenu,
            this.SelectVaseteh,
            this.toolStripMenuItem4,
            this.حذفيكسطرToolStripMenuItem,
            this.حذفهمهسطرهاToolStripMenuItem,
            this.ReplaceRow,
            this.toolStripMenuItem1,
            this.معينطرفحسابToolStripMenuItem,
            this.SoftwareSetting_MenuStrip,
            this.toolStripMenuItem2,
            this.PrintBarcode,
            this.ChangeSpecificationOfProduct,
            this.DefineInOtherAnbar,
            this.toolStripMenuItem3,
            this.HavalehInOut,
            this.toolStripMenuItem8,
            this.ماشینحسابToolStripMenuItem,
            this.EditAvePrice,
            this.Kardex,
            this.toolStripMenuItem11,
            this.RemoteOrderToInvoice,
            this.DelRowComment,
            this.ColumnValueChange,
            this.GetProductCodeFromTextFile,
            this.GetProductListFromExcellFile,
            this.CompareInvoiceItemWithExcellFile,
            this.OpenCash,
            this.DiscountSatriForooshInAyyam,
            this.SelectProductFromHavaleh,
            this.PrintBarcodeListi,
            this.GetInvoiceItemFromMarkaz,
            this.SetExistByZeroByKharidInvoice,
            this.GetInvoiceItemFromProductOrder,
            this.GardeshMazadKasriItem,
            this.GetProductCodeFromInvoiceTextFile,
            this.PrintOfTicketDiscountList,
            this.Sabegheh,
            this.DecreaseFewInvoiceItem,
            this.LoadFromSefareshChap,
            this.LoadFromInvoiceK});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Size = new System.Drawing.Size(343, 858);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.numericEditBox_GhabelePardakht_Validating);
			// 
			// PreInvoiceToInvoice
			// 
			this.PreInvoiceToInvoice.Name = "PreInvoiceToInvoice";
			this.PreInvoiceToInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.PreInvoiceToInvoice.Size = new System.Drawing.Size(342, 22);
			this.PreInvoiceToInvoice.Text = "تبدیل پیش فاکتور به فاکتور فروش";
			this.PreInvoiceToInvoice.Click += new System.EventHandler(this.PreInvoiceToInvoice_Click);
			// 
			// ViewExistWithPreInvoice
			// 
			this.ViewExistWithPreInvoice.Name = "ViewExistWithPreInvoice";
			this.ViewExistWithPreInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
			this.ViewExistWithPreInvoice.Size = new System.Drawing.Size(342, 22);
			this.ViewExistWithPreInvoice.Text = "موجودی با احتساب پیش فاکتورهای صادرشده";
			this.ViewExistWithPreInvoice.Click += new System.EventHandler(this.ViewExistWithPreInvoice_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(339, 6);
			// 
			// ConvertAndroidInvoiceToInvoice
			// 
			this.ConvertAndroidInvoiceToInvoice.Name = "ConvertAndroidInvoiceToInvoice";
			this.ConvertAndroidInvoiceToInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
			this.ConvertAndroidInvoiceToInvoice.Size = new System.Drawing.Size(342, 22);
			this.ConvertAndroidInvoiceToInvoice.Text = "تبدیل سفارش بازاریاب به فاکتور فروش";
			this.ConvertAndroidInvoiceToInvoice.Click += new System.EventHandler(this.ConvertAndroidInvoiceToInvoice_Click);
			// 
			// toolStripMenuItem_UnderAndroid
			// 
			this.toolStripMenuItem_UnderAndroid.Name = "toolStripMenuItem_UnderAndroid";
			this.toolStripMenuItem_UnderAndroid.Size = new System.Drawing.Size(339, 6);
			// 
			// EstelamPrice
			// 
			this.EstelamPrice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EstelamPriceF,
            this.EstelamPriceK,
            this.toolStripMenuItem9,
            this.EstelamPriceFCustomer,
            this.EstelamPriceKCustomer});
			this.EstelamPrice.Name = "EstelamPrice";
			this.EstelamPrice.Size = new System.Drawing.Size(342, 22);
			this.EstelamPrice.Text = "استعلام قیمت";
			// 
			// EstelamPriceF
			// 
			this.EstelamPriceF.Name = "EstelamPriceF";
			this.EstelamPriceF.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
			this.EstelamPriceF.Size = new System.Drawing.Size(366, 22);
			this.EstelamPriceF.Text = "نمایش قیمتهای فروش قبلی";
			this.EstelamPriceF.Click += new System.EventHandler(this.EstelamPriceF_Click);
			// 
			// EstelamPriceK
			// 
			this.EstelamPriceK.Name = "EstelamPriceK";
			this.EstelamPriceK.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K)));
			this.EstelamPriceK.Size = new System.Drawing.Size(366, 22);
			this.EstelamPriceK.Text = "نمایش قیمت های خرید قبلی";
			this.EstelamPriceK.Click += new System.EventHandler(this.EstelamPriceK_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(363, 6);
			// 
			// EstelamPriceFCustomer
			// 
			this.EstelamPriceFCustomer.Name = "EstelamPriceFCustomer";
			this.EstelamPriceFCustomer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
			this.EstelamPriceFCustomer.Size = new System.Drawing.Size(366, 22);
			this.EstelamPriceFCustomer.Text = "نمایش قیمتهای فروش قبلی به طرف حساب فاکتور";
			this.EstelamPriceFCustomer.Click += new System.EventHandler(this.EstelamPriceFCustomer_Click);
			// 
			// EstelamPriceKCustomer
			// 
			this.EstelamPriceKCustomer.Name = "EstelamPriceKCustomer";
			this.EstelamPriceKCustomer.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
			this.EstelamPriceKCustomer.Size = new System.Drawing.Size(366, 22);
			this.EstelamPriceKCustomer.Text = "نمایش قیمتهای خرید قبلی از طرف حساب فاکتور";
			this.EstelamPriceKCustomer.Click += new System.EventHandler(this.EstelamPriceKCustomer_Click);
			// 
			// SelectFromListMenu
			// 
			this.SelectFromListMenu.Name = "SelectFromListMenu";
			this.SelectFromListMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5)));
			this.SelectFromListMenu.Size = new System.Drawing.Size(342, 22);
			this.SelectFromListMenu.Text = "انتخاب کالا از لیست";
			this.SelectFromListMenu.Click += new System.EventHandler(this.SelectFromListMenu_Click);
			// 
			// SelectVaseteh
			// 
			this.SelectVaseteh.Name = "SelectVaseteh";
			this.SelectVaseteh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9)));
			this.SelectVaseteh.Size = new System.Drawing.Size(342, 22);
			this.SelectVaseteh.Text = "انتخاب واسطه برای فاکتور ";
			this.SelectVaseteh.Click += new System.EventHandler(this.انتخابواسطهبرایفاکتورToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(339, 6);
			// 
			// حذفيكسطرToolStripMenuItem
			// 
			this.حذفيكسطرToolStripMenuItem.Name = "حذفيكسطرToolStripMenuItem";
			this.حذفيكسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.حذفيكسطرToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.حذفيكسطرToolStripMenuItem.Text = "حذف يك سطر";
			this.حذفيكسطرToolStripMenuItem.Click += new System.EventHandler(this.حذفيكسطرToolStripMenuItem_Click);
			// 
			// حذفهمهسطرهاToolStripMenuItem
			// 
			this.حذفهمهسطرهاToolStripMenuItem.Name = "حذفهمهسطرهاToolStripMenuItem";
			this.حذفهمهسطرهاToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.حذفهمهسطرهاToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.حذفهمهسطرهاToolStripMenuItem.Text = "حذف همه سطرها";
			this.حذفهمهسطرهاToolStripMenuItem.Click += new System.EventHandler(this.حذفهمهسطرهاToolStripMenuItem_Click);
			// 
			// ReplaceRow
			// 
			this.ReplaceRow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GotoFirstRow,
            this.GotoLastRow,
            this.GotoCustomRow});
			this.ReplaceRow.Name = "ReplaceRow";
			this.ReplaceRow.Size = new System.Drawing.Size(342, 22);
			this.ReplaceRow.Text = "جابجایی سطرها";
			this.ReplaceRow.Click += new System.EventHandler(this.ReplaceRow_Click);
			// 
			// GotoFirstRow
			// 
			this.GotoFirstRow.Name = "GotoFirstRow";
			this.GotoFirstRow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
			this.GotoFirstRow.Size = new System.Drawing.Size(188, 22);
			this.GotoFirstRow.Text = "برو به سطر اول";
			this.GotoFirstRow.Click += new System.EventHandler(this.GotoFirstRow_Click);
			// 
			// GotoLastRow
			// 
			this.GotoLastRow.Name = "GotoLastRow";
			this.GotoLastRow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Z)));
			this.GotoLastRow.Size = new System.Drawing.Size(188, 22);
			this.GotoLastRow.Text = "برو به سطر آخر";
			this.GotoLastRow.Click += new System.EventHandler(this.GotoLastRow_Click);
			// 
			// GotoCustomRow
			// 
			this.GotoCustomRow.Name = "GotoCustomRow";
			this.GotoCustomRow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
			this.GotoCustomRow.Size = new System.Drawing.Size(188, 22);
			this.GotoCustomRow.Text = "برو به سطر ...";
			this.GotoCustomRow.Click += new System.EventHandler(this.GotoCustomRow_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(339, 6);
			// 
			// معينطرفحسابToolStripMenuItem
			// 
			this.معينطرفحسابToolStripMenuItem.Name = "معينطرفحسابToolStripMenuItem";
			this.معينطرفحسابToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
			this.معينطرفحسابToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.معينطرفحسابToolStripMenuItem.Text = "معين طرف حساب";
			this.معينطرفحسابToolStripMenuItem.Click += new System.EventHandler(this.معينطرفحسابToolStripMenuItem_Click);
			// 
			// SoftwareSetting_MenuStrip
			// 
			this.SoftwareSetting_MenuStrip.Name = "SoftwareSetting_MenuStrip";
			this.SoftwareSetting_MenuStrip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.SoftwareSetting_MenuStrip.Size = new System.Drawing.Size(342, 22);
			this.SoftwareSetting_MenuStrip.Text = "فرم تنظيمات";
			this.SoftwareSetting_MenuStrip.Click += new System.EventHandler(this.فرمتنظيماتToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(339, 6);
			// 
			// PrintBarcode
			// 
			this.PrintBarcode.Name = "PrintBarcode";
			this.PrintBarcode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
			this.PrintBarcode.Size = new System.Drawing.Size(342, 22);
			this.PrintBarcode.Text = "چاپ بارکد";
			this.PrintBarcode.Click += new System.EventHandler(this.چاپبارکدToolStripMenuItem_Click);
			// 
			// ChangeSpecificationOfProduct
			// 
			this.ChangeSpecificationOfProduct.Name = "ChangeSpecificationOfProduct";
			this.ChangeSpecificationOfProduct.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.ChangeSpecificationOfProduct.Size = new System.Drawing.Size(342, 22);
			this.ChangeSpecificationOfProduct.Text = "تغییر مشخصات کالا";
			this.ChangeSpecificationOfProduct.Click += new System.EventHandler(this.ChangeSpecificationOfProduct_Click);
			// 
			// DefineInOtherAnbar
			// 
			this.DefineInOtherAnbar.Name = "DefineInOtherAnbar";
			this.DefineInOtherAnbar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
			this.DefineInOtherAnbar.Size = new System.Drawing.Size(342, 22);
			this.DefineInOtherAnbar.Text = "معرفی کالا در سایر انبارها";
			this.DefineInOtherAnbar.Click += new System.EventHandler(this.DefineInOtherAnbar_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(339, 6);
			// 
			// HavalehInOut
			// 
			this.HavalehInOut.Name = "HavalehInOut";
			this.HavalehInOut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.HavalehInOut.Size = new System.Drawing.Size(342, 22);
			this.HavalehInOut.Text = "حواله خروج از انبار";
			this.HavalehInOut.Click += new System.EventHandler(this.HavalehInOut_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(339, 6);
			// 
			// ماشینحسابToolStripMenuItem
			// 
			this.ماشینحسابToolStripMenuItem.Name = "ماشینحسابToolStripMenuItem";
			this.ماشینحسابToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
			this.ماشینحسابToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.ماشینحسابToolStripMenuItem.Text = "ماشین حساب";
			this.ماشینحسابToolStripMenuItem.Click += new System.EventHandler(this.ماشینحسابToolStripMenuItem_Click);
			// 
			// EditAvePrice
			// 
			this.EditAvePrice.Name = "EditAvePrice";
			this.EditAvePrice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6)));
			this.EditAvePrice.Size = new System.Drawing.Size(342, 22);
			this.EditAvePrice.Text = "اصلاح قیمت میانگین خرید";
			this.EditAvePrice.Click += new System.EventHandler(this.EditAvePrice_Click);
			// 
			// Kardex
			// 
			this.Kardex.Name = "Kardex";
			this.Kardex.Size = new System.Drawing.Size(342, 22);
			this.Kardex.Text = "کاردکس کالا ";
			this.Kardex.Click += new System.EventHandler(this.Kardex_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(339, 6);
			// 
			// RemoteOrderToInvoice
			// 
			this.RemoteOrderToInvoice.Name = "RemoteOrderToInvoice";
			this.RemoteOrderToInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.RemoteOrderToInvoice.Size = new System.Drawing.Size(342, 22);
			this.RemoteOrderToInvoice.Text = "تبدیل سفارش اینترنتی به فاکتور فروش";
			this.RemoteOrderToInvoice.Click += new System.EventHandler(this.RemoteOrderToInvoice_Click);
			// 
			// DelRowComment
			// 
			this.DelRowComment.Name = "DelRowComment";
			this.DelRowComment.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
			this.DelRowComment.Size = new System.Drawing.Size(342, 22);
			this.DelRowComment.Text = "حذف توضیح سطری";
			this.DelRowComment.Click += new System.EventHandler(this.DelRowComment_Click);
			// 
			// ColumnValueChange
			// 
			this.ColumnValueChange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FewColChange,
            this.PriceValueChange,
            this.TakhfifPercentChange,
            this.TakhfifValueChange,
            this.ChangeDarsadasiFewCol});
			this.ColumnValueChange.Name = "ColumnValueChange";
			this.ColumnValueChange.Size = new System.Drawing.Size(342, 22);
			this.ColumnValueChange.Text = "تغییر مقدار ثابت ستونهای فاکتور";
			this.ColumnValueChange.Click += new System.EventHandler(this.FewChange_Click);
			// 
			// FewColChange
			// 
			this.FewColChange.Name = "FewColChange";
			this.FewColChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.A)));
			this.FewColChange.Size = new System.Drawing.Size(328, 22);
			this.FewColChange.Text = "تغییر گروهی مقدار ستون تعداد";
			this.FewColChange.Click += new System.EventHandler(this.FewColChange_Click);
			// 
			// PriceValueChange
			// 
			this.PriceValueChange.Name = "PriceValueChange";
			this.PriceValueChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.B)));
			this.PriceValueChange.Size = new System.Drawing.Size(328, 22);
			this.PriceValueChange.Text = "تغییر گروهی مقدار ستون قیمت";
			this.PriceValueChange.Click += new System.EventHandler(this.PriceValueChange_Click);
			// 
			// TakhfifPercentChange
			// 
			this.TakhfifPercentChange.Name = "TakhfifPercentChange";
			this.TakhfifPercentChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.C)));
			this.TakhfifPercentChange.Size = new System.Drawing.Size(328, 22);
			this.TakhfifPercentChange.Text = "تغییر گروهی مقدار ستون درصد تخفیف";
			this.TakhfifPercentChange.Click += new System.EventHandler(this.TakhfifPercentChange_Click);
			// 
			// TakhfifValueChange
			// 
			this.TakhfifValueChange.Name = "TakhfifValueChange";
			this.TakhfifValueChange.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
			this.TakhfifValueChange.Size = new System.Drawing.Size(328, 22);
			this.TakhfifValueChange.Text = "تغییر گروهی مقدار ستون مبلغ تخفیف";
			this.TakhfifValueChange.Click += new System.EventHandler(this.TakhfifValueChange_Click);
			// 
			// ChangeDarsadasiFewCol
			// 
			this.ChangeDarsadasiFewCol.Name = "ChangeDarsadasiFewCol";
			this.ChangeDarsadasiFewCol.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.ChangeDarsadasiFewCol.Size = new System.Drawing.Size(328, 22);
			this.ChangeDarsadasiFewCol.Text = "کاهش درصدی تعداد اقلام فاکتور";
			this.ChangeDarsadasiFewCol.Click += new System.EventHandler(this.ChangeDarsadasiFewCol_Click);
			// 
			// GetProductCodeFromTextFile
			// 
			this.GetProductCodeFromTextFile.Name = "GetProductCodeFromTextFile";
			this.GetProductCodeFromTextFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.GetProductCodeFromTextFile.Size = new System.Drawing.Size(342, 22);
			this.GetProductCodeFromTextFile.Text = "ورود اطلاعات از فایل متنی";
			this.GetProductCodeFromTextFile.Click += new System.EventHandler(this.GetProductCodeFromTextFile_Click);
			// 
			// GetProductListFromExcellFile
			// 
			this.GetProductListFromExcellFile.Name = "GetProductListFromExcellFile";
			this.GetProductListFromExcellFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.GetProductListFromExcellFile.Size = new System.Drawing.Size(342, 22);
			this.GetProductListFromExcellFile.Text = "فراخوانی اقلام فاکتور از فایل اکسل";
			this.GetProductListFromExcellFile.Click += new System.EventHandler(this.GetProductListFromExcellFile_Click);
			// 
			// CompareInvoiceItemWithExcellFile
			// 
			this.CompareInvoiceItemWithExcellFile.Name = "CompareInvoiceItemWithExcellFile";
			this.CompareInvoiceItemWithExcellFile.Size = new System.Drawing.Size(342, 22);
			this.CompareInvoiceItemWithExcellFile.Text = "مقایسه اقلام فاکتور با فایل اکسل";
			this.CompareInvoiceItemWithExcellFile.Click += new System.EventHandler(this.CompareInvoiceItemWithExcellFile_Click);
			// 
			// OpenCash
			// 
			this.OpenCash.Name = "OpenCash";
			this.OpenCash.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
			this.OpenCash.Size = new System.Drawing.Size(342, 22);
			this.OpenCash.Text = "باز کردن درب صندوق";
			this.OpenCash.Click += new System.EventHandler(this.OpenCash_Click);
			// 
			// DiscountSatriForooshInAyyam
			// 
			this.DiscountSatriForooshInAyyam.Name = "DiscountSatriForooshInAyyam";
			this.DiscountSatriForooshInAyyam.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
			this.DiscountSatriForooshInAyyam.Size = new System.Drawing.Size(342, 22);
			this.DiscountSatriForooshInAyyam.Text = "تخفیف سطری فروش در ایام ویژه";
			this.DiscountSatriForooshInAyyam.Click += new System.EventHandler(this.DiscountSatriForooshInAyyam_Click);
			// 
			// SelectProductFromHavaleh
			// 
			this.SelectProductFromHavaleh.Name = "SelectProductFromHavaleh";
			this.SelectProductFromHavaleh.Size = new System.Drawing.Size(342, 22);
			this.SelectProductFromHavaleh.Text = "انتخاب کالا از حواله انبار";
			this.SelectProductFromHavaleh.Click += new System.EventHandler(this.SelectProductFromHavaleh_Click);
			// 
			// PrintBarcodeListi
			// 
			this.PrintBarcodeListi.Name = "PrintBarcodeListi";
			this.PrintBarcodeListi.Size = new System.Drawing.Size(342, 22);
			this.PrintBarcodeListi.Text = "چاپ گروهی لیبل بارکد کالا";
			this.PrintBarcodeListi.Click += new System.EventHandler(this.PrintBarcodeListi_Click);
			// 
			// GetInvoiceItemFromMarkaz
			// 
			this.GetInvoiceItemFromMarkaz.Name = "GetInvoiceItemFromMarkaz";
			this.GetInvoiceItemFromMarkaz.Size = new System.Drawing.Size(342, 22);
			this.GetInvoiceItemFromMarkaz.Text = "فراخوانی اقلام ارسالی از مرکز";
			this.GetInvoiceItemFromMarkaz.Click += new System.EventHandler(this.GetInvoiceItemFromMarkaz_Click);
			// 
			// SetExistByZeroByKharidInvoice
			// 
			this.SetExistByZeroByKharidInvoice.Name = "SetExistByZeroByKharidInvoice";
			this.SetExistByZeroByKharidInvoice.Size = new System.Drawing.Size(342, 22);
			this.SetExistByZeroByKharidInvoice.Text = "ثبت فاکتور خرید جهت صفر نمودن کالاهای منفی";
			this.SetExistByZeroByKharidInvoice.Click += new System.EventHandler(this.SetExistByZeroByKharidInvoice_Click);
			// 
			// GetInvoiceItemFromProductOrder
			// 
			this.GetInvoiceItemFromProductOrder.Name = "GetInvoiceItemFromProductOrder";
			this.GetInvoiceItemFromProductOrder.Size = new System.Drawing.Size(342, 22);
			this.GetInvoiceItemFromProductOrder.Text = "فراخوانی اقلام از ثبت سفارشات";
			this.GetInvoiceItemFromProductOrder.Click += new System.EventHandler(this.GetInvoiceItemFromProductOrder_Click);
			// 
			// GardeshMazadKasriItem
			// 
			this.GardeshMazadKasriItem.Name = "GardeshMazadKasriItem";
			this.GardeshMazadKasriItem.Size = new System.Drawing.Size(342, 22);
			this.GardeshMazadKasriItem.Text = "گزارش کاردکس مازاد و کسری کالا";
			this.GardeshMazadKasriItem.Click += new System.EventHandler(this.GardeshMazadKasriItem_Click);
			// 
			// GetProductCodeFromInvoiceTextFile
			// 
			this.GetProductCodeFromInvoiceTextFile.Name = "GetProductCodeFromInvoiceTextFile";
			this.GetProductCodeFromInvoiceTextFile.Size = new System.Drawing.Size(342, 22);
			this.GetProductCodeFromInvoiceTextFile.Text = "فراخوانی اقلام از فایل متنی";
			this.GetProductCodeFromInvoiceTextFile.Click += new System.EventHandler(this.GetProductCodeFromInvoiceTextFile_Click);
			// 
			// PrintOfTicketDiscountList
			// 
			this.PrintOfTicketDiscountList.Name = "PrintOfTicketDiscountList";
			this.PrintOfTicketDiscountList.Size = new System.Drawing.Size(342, 22);
			this.PrintOfTicketDiscountList.Text = "چاپ گروهی برگه تخفیف کالا";
			this.PrintOfTicketDiscountList.Click += new System.EventHandler(this.PrintOfTicketDiscountList_Click);
			// 
			// Sabegheh
			// 
			this.Sabegheh.Name = "Sabegheh";
			this.Sabegheh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
			this.Sabegheh.Size = new System.Drawing.Size(342, 22);
			this.Sabegheh.Text = "سابقه مشتری";
			this.Sabegheh.Click += new System.EventHandler(this.Sabegheh_Click);
			// 
			// DecreaseFewInvoiceItem
			// 
			this.DecreaseFewInvoiceItem.Name = "DecreaseFewInvoiceItem";
			this.DecreaseFewInvoiceItem.Size = new System.Drawing.Size(342, 22);
			this.DecreaseFewInvoiceItem.Text = "کاهش تعداد اقلام فاکتور ";
			this.DecreaseFewInvoiceItem.Click += new System.EventHandler(this.DecreaseFewInvoiceItem_Click);
			// 
			// LoadFromSefareshChap
			// 
			this.LoadFromSefareshChap.Name = "LoadFromSefareshChap";
			this.LoadFromSefareshChap.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
			InitializeComponentPart5();
		}
    }
}
