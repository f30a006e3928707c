/*
 * Runs a card sale on the bank POS terminal linked to the selected bank account, for the amount
 * typed on the form, and reports each outcome in message boxes. On load the form fills the
 * cash-box and card-bank lists and the date. The send button reloads the chosen account, checks
 * that it is online, and branches on the terminal's PosName and on ConnectionType (0 uses the
 * serial port, 1 uses the LAN IP and port). Each branch then builds, configures and calls that
 * vendor's library. Asan Pardakht, IranKish, Mellat, Fanava and Mabna return their result inside
 * the click. Pasargad, Sadad and Parsian report later through the event handlers at the bottom.
 * The vendor objects are kept in fields so that those callbacks and later clicks can reach, reuse
 * or dispose them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using PcPosClassLibrary;
using PosInterface;
using POS_PC;

namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : BaseForm1
    {
        /// <summary>
        /// Reads a base-16 string into an int; for example "1A" gives 26. The Fanava branch uses it
        /// to compare reason codes as numbers. Convert.ToInt32 throws FormatException on text that
        /// is not hex, and there that exception falls into the Fanava catch, which shows its
        /// message.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        /// <summary>
        /// Data-access objects created along with the form. In this file the load handler uses the
        /// sarfasl, bank-account and common ones, and the send button uses the bank-account one to
        /// reload the selected account.
        /// </summary>
        private Telbelor.DA.BankAccountsDA m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
        private Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        private Telbelor.CustomerDA m_CustomerDA = new Telbelor.CustomerDA();
        private Telbelor.InvoiceDA m_InvoiceDA = new Telbelor.InvoiceDA();
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
        private Telbelor.DA.SanadDA m_SanadDA = new Telbelor.DA.SanadDA();
        private Telbelor.DA.SarfaslDA m_SarfaslDA = new Telbelor.DA.SarfaslDA();
        private Telbelor.DA.SefareshCakeDA m_SefareshCakeDA = new Telbelor.DA.SefareshCakeDA();
        private Telbelor.DA.SetupNetDA m_SetupNetDA = new Telbelor.DA.SetupNetDA();
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        private SefareshCakeDATA my_SefareshCakeData;
        private bool _Error;
        /// <summary>
        /// Vendor terminal handles are held as fields, not locals. Pasargad and IranKish instances
        /// are disposed at the start of the next sale on the same vendor. Mellat's Transaction is
        /// created once and reused. Pasargad's and Parsian's objects are read again inside their
        /// response callbacks.
        /// </summary>
        private PosInterface.PCPos AsanPardakhtPos;
        /// <summary>
        /// Holds the result of the most recent Fanava Init call. The purchase is attempted only
        /// when it is true.
        /// </summary>
        private bool FANAVA_BoleanInit;
        private Kiccc.Ing.PcPos.Serial.SerialIngenico IranKishPos;
        private POS_PC.Transaction MellatPos;
        private PcPosClassLibrary.PCPOS PasargadPos;
        /// <summary>
        /// Cleared before each Parsian sale and set once ResponseReady has handled a response. Any
        /// further calls of the handler for that sale then show nothing.
        /// </summary>
        private bool ParsianFinished;
        private Intek.PcPosLibrary.PCPOS Parsian_PCPOS;
        private PcPosDll.PcPosBusiness SedadPcPos;
        /// <summary>
        /// The Samankish factory and the medium chosen for it. _mediaType must be set before
        /// PurchaseInitialization runs, because TransactionMediaInitialization reads it to choose
        /// between SetCom and SetLan.
        /// </summary>
        private SSP1126.PcPos.BaseClasses.PcPosFactory _PcPosFactory;
        private SSP1126.PcPos.Infrastructure.MediaType _mediaType;
        /// <summary>
        /// The Mabna request fields and the message that carries them. Both are filled again on
        /// each Mabna sale, and req is assigned to transaction.request just before sending.
        /// </summary>
        private VPCPOS.clsMessage.request_s req;
        private VPCPOS.clsMessage transaction;
        /// <summary>
        /// Stores the raw Parsian response text. ResponseReady also uses it as the control for the
        /// InvokeRequired check and for Invoke.
        /// </summary>
        private System.Windows.Forms.TextBox txt_raw_resp = new System.Windows.Forms.TextBox();
        /// <summary>
        /// The Parsian response after parsing and removal of spaces. Its first line carries the
        /// response code that ResponseReady checks.
        /// </summary>
        private string txt_resp = "";
        private System.ComponentModel.IContainer components = null;

        public CakeTahvilForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the cash boxes (ledger column 101) and the card-terminal bank accounts, as AutoMaliForm does, and starts at today.
        /// </summary>
        private void CakeTahvilForm_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the first fill already
            // shows SarfaslName and returns SarfaslId as SelectedValue. Of the column-101 rows,
            // only those whose Moien_Code and Tafzili_Code are empty strings are kept.
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            comboBox_Sandogh.DataSource = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ").Tables["Sarfasl"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            // Only rows with CustomerId 0, Pos_Connected 1 and IsActive 1 are listed. AccountId
            // becomes SelectedValue, which the send button passes to GetById.
            comboBox_CartBank.DataSource = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1 ").Tables["BankAccounts"];
            // The delivery date box starts at the current date, in the text form that
            // MiladiToShamsi returns.
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        private void label18_Click(object sender, EventArgs e) { }
        private void numericEditBox_Nesiyeh_Click(object sender, EventArgs e) { }
        private void uiGroupBox1_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Sends the entered amount to the terminal of the chosen account. The terminal name is
        /// compared in lower case, so "Mellat" and "mellat" both match, and a name that matches no
        /// branch does nothing. Every vendor branch first checks the fields that its connection
        /// type needs. When those fields are empty it shows a Farsi setup message instead of
        /// contacting the terminal. The amount reaches the vendors in different forms: Int64, the
        /// raw value's string, or a decimal string.
        /// </summary>
        private void button_SendToPos_Click(object sender, EventArgs e)
        {
            // Example: an amount of 0 or less, after Convert.ToInt64, ends the click silently with
            // no message.
            if (Convert.ToInt64(numericEditBox_Pos.Value) > 0)
            {
                // Without a selected account nothing happens, which also covers an empty account
                // list.
                if (comboBox_CartBank.SelectedValue != null)
                {
                    // The account is reloaded from the database by its id. TheBankAccount_Pos
                    // supplies the terminal settings read below: name, connection type, port, IP,
                    // terminal ids and Shenaseh.
                    BankAccountsDATA theBankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_CartBank.SelectedValue));

                    // An account not marked IsOnline gets only the not-online message at the end.
                    if (theBankAccount.TheBankAccount_Pos.IsOnline)
                    {
                        #region "Pasargad"
                        // The Pasargad check is a separate if, not part of the else-if chain that
                        // follows. Because the names differ, at most one branch matches. Any
                        // previous PasargadPos is disposed before a new one is built for this
                        // sale.
                        if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                        {
                            if (PasargadPos != null) PasargadPos.Dispose();
                            // Connection type 0 needs ComPort and type 1 needs both LanPort and
                            // LanIP. Any other value does nothing.
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        PasargadPos = new PCPOS(theBankAccount.TheBankAccount_Pos.ComPort);
                                        // DataRecieved is subscribed before Sale, so the handler
                                        // is already in place when the terminal answers. The
                                        // result appears in PasargadPos_DataReceived, not in this
                                        // method.
                                        PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    // A LanPort of 0 or an empty LanIP counts as missing. Either
                                    // one shows the IP-and-port message instead of a sale.
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        PasargadPos = new PCPOS(theBankAccount.TheBankAccount_Pos.LanPort, theBankAccount.TheBankAccount_Pos.LanIP);
                                        PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region IranKish
                        // This if starts the else-if chain for the remaining vendors. Any earlier
                        // IranKish instance is disposed first. Only the serial type does anything:
                        // type 1 breaks without a sale or a message.
                        if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                        {
                            if (IranKishPos != null) IranKishPos.Dispose();
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 1:
                                    break;
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // SerialNumber, AcceptorId and TerminalId must all be
                                        // non-empty. InitiateService receives them along with the
                                        // COM port, 115200 baud, 8 data bits, one stop bit, no
                                        // parity, and a final 200.
                                        if (theBankAccount.TheBankAccount_Pos.SerialNumber != "" && theBankAccount.TheBankAccount_Pos.AcceptorId != "" && theBankAccount.TheBankAccount_Pos.TerminalId != "")
                                        {
                                            // Any exception from InitiateService, from the sale
                                            // call, or from LoadXml on a malformed reply is shown
                                            // only as its message text.
                                            try
                                            {
                                                IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                                IranKishPos.InitiateService(theBankAccount.TheBankAccount_Pos.SerialNumber,
                                                    theBankAccount.TheBankAccount_Pos.AcceptorId,
                                                    theBankAccount.TheBankAccount_Pos.TerminalId,
                                                    theBankAccount.TheBankAccount_Pos.ComPort,
                                                    115200,
                                                    8,
                                                    Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                                    Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                                // A Shenaseh that is blank after Trim means a plain
                                                // Sale. Otherwise SaleWithPaymentId sends the
                                                // Shenaseh together with the amount.
                                                if (theBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                                {
                                                    // Sale returns the terminal's reply synchronously as
                                                    // XML text. The amount is sent as the string form of
                                                    // the box value.
                                                    string r = IranKishPos.Sale(numericEditBox_Pos.Value.ToString());
                                                    XmlDocument receive = new XmlDocument();
                                                    receive.LoadXml(r);
                                                    string resp = "";
                                                    string test_result = "";
                                                    // Only the direct children of the root element are
                                                    // scanned. The first RespCode node is mapped to a
                                                    // message, shown, and then the loop stops. A reply
                                                    // with no RespCode node shows nothing at all.
                                                    // Example: <RespCode>-998</RespCode> shows
                                                    // "TimeOut".
                                                    foreach (XmlNode item in receive.DocumentElement.ChildNodes)
                                                    {
                                                        if (item.Name == "RespCode")
                                                        {
                                                            resp = item.InnerText;
                                                            // Codes that are not listed fall to default, which
                                                            // shows the same text as -999. Only "00" is reported
                                                            // as success.
                                                            switch (resp)
                                                            {
                                                                case "-1":
                                                                    test_result = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    test_result = "تاریخ غیر معتبر\n\nInvalidDate" ;
                                                                    break;
                                                                case "-200":
                                                                    test_result = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    test_result = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    test_result = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    test_result = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    test_result = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                                case "-998":
                                                                    test_result = "TimeOut";
                                                                    break;
                                                                case "00":
                                                                    test_result = "عملیات پوز با موفقیت انجام شد";
                                                                    break;
                                                                default:
                                                                    test_result = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                            }
                                                            MessageBox.Show(test_result);
                                                            break;
                                                        }
                                                    }
                                                }
                                                else//The payment identity request
                                                {
                                                    // The payment-id reply goes through the same XML
                                                    // scan and the same code table as the plain sale
                                                    // above.
                                                    string r = IranKishPos.SaleWithPaymentId(numericEditBox_Pos.Value.ToString(), theBankAccount.TheBankAccount_Pos.Shenaseh);
                                                    XmlDocument receive = new XmlDocument();
                                                    receive.LoadXml(r);
                                                    string resp = "";
                                                    string test_result = "";
                                                    foreach (XmlNode item in receive.DocumentElement.ChildNodes)
                                                    {
                                                        if (item.Name == "RespCode")
                                                        {
                                                            resp = item.InnerText;
                                                            switch (resp)
                                                            {
                                                                case "-1":
                                                                    test_result = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    test_result = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                    break;
                                                                case "-200":
                                                                    test_result = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    test_result = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    test_result = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    test_result = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    test_result = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                                case "-998":
                                                                    test_result = "TimeOut";
                                                                    break;
                                                                case "00":
                                                                    test_result = "عملیات پوز با موفقیت انجام شد";
                                                                    break;
                                                                default:
                                                                    test_result = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                            }
                                                            MessageBox.Show(test_result);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show(ex.Message);
                                            }
                                        }
                                        else
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ");
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Mellat
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                        {
                            // The Mellat Transaction is created on first use and kept for later
                            // sales. rc starts at the library error code, so it equals 100 only
                            // after a call returns success.
                            if (MellatPos == null) MellatPos = new Transaction();

                            // در صورت عملیات موفقیت آمیز متد مربوطه مقدار = 100 برمیگرداند
                            POS_PC.Transaction.return_codes rc = Transaction.return_codes.POSPC_LIBRARY_ERROR_CODE;

                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // نوع ارتباطی از نوع سریال انتخاب شده است
                                        Globals.POSPC_CommunicationType = "SERIAL";
                                        // Globals.POSPC_CommunicationType, set just above, is
                                        // process-wide state, so each branch sets it again before
                                        // calling the library. Serial makes one attempt with the
                                        // account's port, 9600 baud and a 60000 ms read timeout.
                                        MellatPos.PC_PORT_Name = theBankAccount.TheBankAccount_Pos.ComPort;
                                        MellatPos.PC_PORT_BaudRate = 9600;
                                        MellatPos.PC_PORT_ReadTimeout = 60000;
                                        rc = MellatPos.Debits_Goods_And_Service(Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, ""); // پیشنهاد میشود که فیلد توضیحات مقدار دهی نشود
                                        // Any code other than 100 is shown as its enum name, and
                                        // there is no retry on serial.
                                        if ((int)rc != 100)
                                            MessageBox.Show(rc.ToString());
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0)
                                    {
                                        // For LAN, the communication type, the port number as text
                                        // and a 60000 ms receive timeout are written to Globals
                                        // before the loop.
                                        Globals.POSPC_CommunicationType = "TCP/IP";
                                        Globals.POSPC_TCPCOMMU_SocketPortNumebr = theBankAccount.TheBankAccount_Pos.LanPort.ToString();
                                        Globals.POSPC_TCPCOMMU_SocketRecTimeout = 60000;     // زمان انتظار دریافت
                                        // Repeats the sale until the call returns 100 or
                                        // IS_FATAL_ERROR reports the code as fatal. Each failed
                                        // attempt first shows its code, so the user sees one box
                                        // per retry.
                                        do
                                        {
                                            rc = MellatPos.Debits_Goods_And_Service(Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, "");// پیشنهاد میشود که فیلد توضیحات مقدار دهی نشود
                                            if ((int)rc == 100) break;
                                            MessageBox.Show(rc.ToString());
                                            // Leaves the loop if the global communication type no
                                            // longer reads TCP/IP, compared in upper case.
                                            if (Globals.POSPC_CommunicationType.ToUpper() != "TCP/IP") break;
                                        } while (!MellatPos.IS_FATAL_ERROR(rc)); // خطای نامشخص
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Samankish
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                        {
                            // terminal stays null when TerminalId is empty, so PcStarterPurchase
                            // then receives null rather than an empty string.
                            string terminal = null;
                            if (theBankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                                terminal = theBankAccount.TheBankAccount_Pos.TerminalId;

                            string adinfo = "";
                            // res is a fixed XML list of two print entries (item, value,
                            // alignment, receipt type). It is passed unchanged to every Samankish
                            // purchase.
                            string res = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            // _mediaType is set before PurchaseInitialization,
                                            // which reads it to choose SetCom. Both initialization
                                            // methods always return false, so the negated test
                                            // always passes and the purchase always starts.
                                            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
                                            if (!PurchaseInitialization(theBankAccount.TheBankAccount_Pos.ComPort, string.Empty))
                                            {
                                                SSP1126.PcPos.Infrastructure.PosResult pr = new SSP1126.PcPos.Infrastructure.PosResult();
                                                // PcStarterPurchase receives the amount as text, the
                                                // print template, the terminal id or null, and an
                                                // empty adinfo. The factory was initialized in async
                                                // mode.
                                                _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, res, "", terminal, adinfo, string.Empty, 0, string.Empty, 0);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    // For LAN only LanIP is checked, after Trim, and LanPort is
                                    // not read for this vendor. The same path follows, with SetLan
                                    // and the trimmed IP.
                                    if (theBankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                                    {
                                        try
                                        {
                                            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.TCPIP;
                                            if (!PurchaseInitialization(string.Empty, theBankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                            {
                                                SSP1126.PcPos.Infrastructure.PosResult pr = new SSP1126.PcPos.Infrastructure.PosResult();
                                                _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, res, "", terminal, adinfo, string.Empty, 0, string.Empty, 0);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region FANAVA
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                        {
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            // Init receives the account's port and the fixed
                                            // values "2400" and 60, and it reports success as a
                                            // bool. When it is false, a message asks the user to
                                            // contact the system administrator.
                                            FANAVA_BoleanInit = Commander.POSManager.Instance.Init(theBankAccount.TheBankAccount_Pos.ComPort, "2400", 60);

                                            if (FANAVA_BoleanInit)
                                            {
                                                // No receipt printing and an English OEM code page
                                                // are requested. Purchase takes the amount as a
                                                // decimal string and returns its result directly.
                                                TosanProtocol.Enums.PrintTypes print = TosanProtocol.Enums.PrintTypes.None;
                                                TosanProtocol.Enums.CodePages code = TosanProtocol.Enums.CodePages.OEM_ENGLISH;

                                                Commander.Bean.ResponseBean result = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_Pos.Value).ToString(), "", code, print, false);

                                                // result.Success only means a reply came back. The
                                                // actual outcome still comes from ReasonCode and
                                                // ActionCode. Without Success, the library's
                                                // ErrorCode is shown instead.
                                                if (result.Success)
                                                {
                                                    // The tests run from top to bottom and the first
                                                    // match wins. Success needs ReasonCode "00",
                                                    // ActionCode "01" and a 12-character RRN. "00" with
                                                    // "00" and any other RRN length is reported as no
                                                    // connection to the center. From the fifth test on,
                                                    // ReasonCode is read as hex and compared with
                                                    // decimal values.
                                                    if (result.TransactionInfo.ReasonCode == "00" && result.TransactionInfo.ActionCode == "01" && result.TransactionInfo.RRN.Length == 12)
                                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                    else if (result.TransactionInfo.ReasonCode == "00" && result.TransactionInfo.ActionCode == "00" && result.TransactionInfo.RRN.Length != 12)
                                                        MessageBox.Show("عدم ارتباط با مرکز");
                                                    else if (result.TransactionInfo.ReasonCode == "03" && result.TransactionInfo.ActionCode == "00")
                                                        MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                    else if (result.TransactionInfo.ReasonCode == "01" && result.TransactionInfo.ActionCode == "00")
                                                        MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 227 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" ارسال تراکنش تکراری ");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 203 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 226 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" خطای امنیتی");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 234 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" کارت غیرفعال شده است");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 231 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 182 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 224 && result.TransactionInfo.ActionCode == "07")
                                                        MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 208 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 202 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" موجودی کافی نمی باشد");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 101 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show("رمز کارت نامعتبر است");
                                                    else if (ParseHexString(result.TransactionInfo.ReasonCode) == 208 && result.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                                                    else
                                                        MessageBox.Show("خطای نامشخص");
                                                }
                                                else
                                                     MessageBox.Show("Error Code =" + result.ErrorCode.ToString());
                                               
                                            }
                                            else
                                                MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                        catch (Exception ex)
                                        {
                                            // Catches exceptions from Init, from Purchase, and
                                            // from ParseHexString on a reason code that is not
                                            // hex.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    // Fanava LAN is not handled. It shows the same port message as
                                    // a missing serial port.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Sadad
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                        {
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PcPosBusiness is built for each sale, with the
                                        // account's IP and port and the amount as text.
                                        SedadPcPos = new global::PcPosDll.PcPosBusiness();
                                        SedadPcPos.PcPosIp = theBankAccount.TheBankAccount_Pos.LanIP;
                                        SedadPcPos.PcPosPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                        SedadPcPos.Pc2PosAmount = Convert.ToString(numericEditBox_Pos.Value);
                                        // Each array holds three timeouts in milliseconds: 5000
                                        // for every retry, and response timeouts of 180000, 5000
                                        // and 5000.
                                        SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                        SedadPcPos.PcPosResponseTimeout = new int[] {180000,  5000, 5000};
                                        // The handler is attached before AsyncPcPosTransaction
                                        // starts, so the result reaches PcPosSaleResult, which
                                        // shows it.
                                        SedadPcPos.OnPcPosResult += this.PcPosSaleResult;
                                        SedadPcPos.AsyncPcPosTransaction();
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Asanpardakht
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                        {
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PCPos is built and pointed at the LAN IP and port.
                                        // InitLAN runs outside the try, so an exception there is
                                        // not caught by this block.
                                        AsanPardakhtPos = new PCPos();
                                        AsanPardakhtPos.InitLAN(theBankAccount.TheBankAccount_Pos.LanIP, theBankAccount.TheBankAccount_Pos.LanPort);
                                        try
                                        {
                                            // DoSyncPayment returns when the terminal answers.
                                            // ErrorCode 0 is success, and any other code shows the
                                            // library's ErrorMsg.
                                            PosInterface.PaymentResult result = AsanPardakhtPos.DoSyncPayment(Convert.ToString(numericEditBox_Pos.Value), "", "", DateTime.Now);
                                            if (result.ErrorCode == 0)
                                                MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            else
                                                MessageBox.Show(result.ErrorMsg);
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Parsian
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                        {
                            // For either connection type, the finished flag and both response
                            // holders are reset first. The terminal id and the amount, as Int64
                            // text, are then set on the shared Parsian_PCPOS.
                            ParsianFinished = false;
                            Parsian_PCPOS.TerminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                            txt_resp = "";
                            txt_raw_resp.Text = "";
                            Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_Pos.Value).ToString();
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Serial;
                                        Parsian_PCPOS.ComPort = theBankAccount.TheBankAccount_Pos.ComPort;
                                        try
                                        {
                                            // ResponseReady is added to GetResponse on every
                                            // Parsian sale. send_transaction starts the sale, and
                                            // the answer arrives through that handler rather than
                                            // here.
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            Parsian_PCPOS.send_transaction(); // آغاز تراکنش
                                            string s = Parsian_PCPOS.Request;
                                        }
                                        catch(Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                                case 1:
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // LAN sets the connection type, IP and port. It then
                                        // follows the same subscribe-and-send steps as serial.
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.TCPIP;
                                        Parsian_PCPOS.Ip = theBankAccount.TheBankAccount_Pos.LanIP;
                                        Parsian_PCPOS.Port = theBankAccount.TheBankAccount_Pos.LanPort;
                                        try
                                        {
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            Parsian_PCPOS.send_transaction(); // آغاز تراکنش
                                            string s = Parsian_PCPOS.Request;
                                        }
                                        catch (Exception ex)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                        }
                        #endregion
                        #region Mabna
                        else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                        {
                            // A new clsCommunication is created for each Mabna sale and set up for
                            // serial or TCP/IP. After the switch, TimeOut 120 applies to both
                            // types.
                            VPCPOS.clsCommunication VPCpos = new VPCPOS.clsCommunication();
                            switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        VPCpos.ConnType = VPCPOS.clsCommunication.cnType.Serial;
                                        int portum = 1;
                                        // Takes the text after the first three characters of the
                                        // port name; for example "COM4" gives 4. If that text is
                                        // not a number, int.TryParse sets portum to 0, not 1. A
                                        // name shorter than three characters makes Substring
                                        // throw.
                                        string com = theBankAccount.TheBankAccount_Pos.ComPort.Substring(3);
                                        int.TryParse(com, out portum);
                                        VPCpos.PortNumber = portum;
                                        VPCpos.BaundRate = 115200;
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                        // An empty serial port returns at once, before any message
                                        // is built or sent.
                                        return;
                                    }
                                    break;
                                case 1:
                                    if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        VPCpos.ConnType = VPCPOS.clsCommunication.cnType.TCPIP;
                                        VPCpos.IPAddress = theBankAccount.TheBankAccount_Pos.LanIP;
                                        VPCpos.IPPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ");
                                    break;
                            }
                            VPCpos.TimeOut = 120; // زمن انتظار در پروتکل RS232   
                            // A new message is created for each sale. req gets the sale-payment
                            // type, bankId 1, the terminal id and the amount as a decimal string,
                            // and is then assigned to transaction.request.
                            transaction = new VPCPOS.clsMessage(); // برای ایجاد یک تراکنش جدید
                            req.msgTyp = VPCPOS.clsMessage.msgType.SalePayment;  // نوع تراکنش:پرداخت کالا/خدمات
                            req.bankId = 1; // VPC
                            req.terminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                            req.amount = Convert.ToDecimal(numericEditBox_Pos.Value).ToString();
                            transaction.request = req; // به فیلد در خواست تراکنش، مقدار پارامتر های آغاز تراکن را می دهیم
                            int msg_err;
                            msg_err = 0;
                            // 0 means the send worked. Any other value shows a send error and
                            // returns without waiting for a reply.
                            msg_err = transaction.SendMessage(); // ارسال اطلاعات تراکنش
                            if (msg_err != 0)
                            {
                                MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // The code handles only 0 as a received reply. The nonzero values are
                            // mapped in the else part below.
                            msg_err = transaction.ReceiveMessage(); // دریافت پاسخ تراکنش در صورت عدم وجود خطا مقداری غیر از صفر در متغیر میسج ارور گرفته می شود
                            if (msg_err == 0)
                            {
                                // Results come on two levels. For "00", success is shown only when
                                // SwitchResponseCode is also "00". For "98", the switch code
                                // carries the reason. Codes that are not listed, and "00" paired
                                // with another switch code, show nothing.
                                switch (transaction.response.AppResponseCode)
                                {
                                    case "00":
                                        if (transaction.response.SwitchResponseCode == "00") //توجه: به پاسخ دو سطح در نظر گرفته می شود: 
                                            MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;

                                    case "01":
                                        MessageBox.Show("خطا در ارتباط", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    case "05":
                                        MessageBox.Show("عملیات توسط کاربر کنسل شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    case "06":
                                        MessageBox.Show("خط مشغول است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    case "12":
                                        MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;

                                    case "98":
                                        // Only the switch codes listed here get a message. Any
                                        // other switch code under "98" shows nothing.
                                        switch (transaction.response.SwitchResponseCode)
                                        {
                                            case "01":
                                                MessageBox.Show("صادر کننده ی کارت از انجام تراکنش صرف نظر کرد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "05":
                                                MessageBox.Show("از انجام تراکنش صرف نظر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "41":
                                                MessageBox.Show("کارت مفقود می باشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "43":
                                                MessageBox.Show("کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "51":
                                                MessageBox.Show("موجودی کافی نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "54":
                                                MessageBox.Show("تاریخ انقضای کارت سپری شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "55":
                                                MessageBox.Show("رمز کارت نامعتبر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "61":
                                                MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;

                                            case "78":
                                                MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                break;
                                        }

                                        break;

                                    case "99":
                                        MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else
                            {
                                // For receive failures, -1 and -5 have their own texts. Any other
                                // nonzero code is reported as a MAC error.
                                if (msg_err == -1)
                                    MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else if (msg_err == -5)
                                    MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show("Message MAC Error");
                            }
                        }
                        #endregion
                    }
                    else
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ");
                }

            }
            
            
        }

        /// <summary>
        /// Sets up the Samankish factory for the current _mediaType. TransactionMediaInitialization
        /// always returns false, so the early return is never taken and Initialization is called
        /// again after the call inside it. This method always returns false, and the callers negate
        /// that to start the purchase.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
                return false;
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Sets the factory's serial port or LAN IP according to _mediaType, then initializes it
        /// with Persian responses and async mode. For any other media type neither Set call runs,
        /// but Initialization still does. Returns false in every case.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Serial)
                _PcPosFactory.SetCom(ComPort);
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.TCPIP)
                _PcPosFactory.SetLan(PosIP);
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Parsian response handler, which runs each time the library raises GetResponse.
        /// </summary>
        private void ResponseReady(string raw_response)
        {
            // A call that arrives off txt_raw_resp's thread is posted back to that thread with the
            // same argument, and this call returns. The invoked call then does the work.
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
                return;
            }
            // Only the first response after a sale is handled. Later calls, including those from
            // handlers added on earlier clicks, return with nothing shown.
            if (!ParsianFinished)
            {
                txt_raw_resp.Text = raw_response;
                // The library's parsed text has every space removed. The part before the first
                // carriage return is the code line, or the whole text when there is none.
                txt_resp = Parsian_PCPOS.Response.GetParsedResp(raw_response).Replace(" ", "");
                int pos1 = txt_resp.IndexOf("\r");
                string responseCode = pos1 >= 0 ? txt_resp.Substring(0, pos1) : txt_resp;
                // The first three characters of the code line are dropped. For example,
                // "abc00\rmore" gives "00", which is success. A line shorter than three characters
                // gives "", which counts as failure.
                responseCode = responseCode.Length >= 3 ? responseCode.Substring(3) : "";
                if (responseCode == "00")
                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                else
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
                // Set after the message box closes, because Show blocks until the user dismisses
                // it.
                ParsianFinished = true;
            }
        }

        /// <summary>
        /// Pasargad response handler. When HasError is set, it shows the library error and returns
        /// without calling Finish and Close.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string Ref = e.recievedData.ReferenceNumber;
            // A non-empty ReferenceNumber is shown with the success text. An empty one shows
            // nothing, but the session is still ended below.
            if (Ref != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + Ref, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Finish and then Close end the session on the shared PasargadPos field. The next
            // Pasargad sale disposes that object and replaces it.
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        /// <summary>
        /// Sadad result handler. A null result is ignored. Otherwise ResponseDescription is shown
        /// as it is, whether the sale succeeded or failed, with no check of a code.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
