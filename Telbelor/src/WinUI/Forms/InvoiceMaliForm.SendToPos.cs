/*
 * Sends the invoice amount typed in numericEditBox_Pos to a card terminal when the send-to-POS
 * button is clicked. The handler loads the bank account picked in comboBox_CartBank and goes on
 * only if that account's POS is marked online. It then picks a driver by the lower-cased PosName
 * and switches on ConnectionType, where 0 is a serial COM port and 1 is a LAN IP and port. Each
 * branch checks the settings it needs and shows a Farsi warning when they are blank. Some drivers
 * answer synchronously and the result is shown in a message box; Pasargad, Sadad and Parsian
 * results arrive later through event handlers wired up here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using PcPosDll;
using Janus.Windows.UI.Dock;
using System.Xml;
using System.Drawing.Drawing2D;
using PcPosClassLibrary;
using POS_PC_v3;
using PosInterface;
using VPCPOS;
using SSP1126.PcPos.Infrastructure;
using TosanProtocol;
using Commander;
using System.Runtime.InteropServices;
using Commander.Bean;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm : BaseForm1
    {
        /// <summary>
        /// Reads a two-character reason code as hexadecimal so the Fanava branch can compare it
        /// with decimal numbers. For example "CA" gives 12*16+10 = 202 and "E3" gives 14*16+3 =
        /// 227. Convert.ToInt32 throws FormatException for text that is not hex, and the Fanava try
        /// block catches it.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        /// <summary>
        /// Validates the amount and the selected account, then runs exactly one vendor branch
        /// chosen by PosName. Outside the Mabna branch and the guard clauses, the handler ends by
        /// falling out of the chosen switch. Only the first matching PosName in the else-if chain
        /// runs, and a name that matches none of them does nothing.
        /// </summary>
        private void button_SendToPos_Click(object sender, EventArgs e)
        {
            // Both guards must pass: a positive amount, after Convert.ToInt64, and a selected
            // bank. When either fails, the click is silently ignored and no warning is shown.
            if (System.Convert.ToInt64(numericEditBox_Pos.Value) > 0 && comboBox_CartBank.SelectedValue!=null )
            {
                // SelectedValue holds the account id, so the record is fetched again from
                // m_BankAccountsDA on every click. Device settings edited elsewhere are therefore
                // picked up without reopening the form.
                BankAccountsDATA theBankAccountsDATA = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_CartBank.SelectedValue));
                // The IsOnline flag gates all POS traffic. An offline account gets only the Farsi
                // notice in the final else branch.
                if (theBankAccountsDATA.TheBankAccount_Pos.IsOnline)
                {
                    // PosName is compared after ToLower, so stored values such as "Pasargad" or
                    // "PASARGAD" both select this branch.
                    if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // PasargadPos is a form field that survives between clicks. The previous
                        // terminal object is disposed before a new one replaces it, so two
                        // instances do not hold the same port at once.
                        if (PasargadPos != null)
                        {
                            PasargadPos.Dispose();
                        }
                        // ConnectionType 0 uses ComPort and 1 uses LanPort and LanIP. Any other
                        // value reaches default and does nothing.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                // Only an empty string counts as missing here. A value holding
                                // only spaces passes the check and is handed to PCPOS as the port
                                // name.
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The one-argument PCPOS constructor takes the COM port name.
                                    // The LAN branch below uses the port-and-IP overload.
                                    PasargadPos = new PCPOS(theBankAccountsDATA.TheBankAccount_Pos.ComPort);
                                    // The handler is attached before Sale is called, so a reply
                                    // raised during or after Sale reaches
                                    // PasargadPos_DataReceived. That handler, not this method,
                                    // reports the outcome to the user.
                                    PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // The amount is sent as a whole number via Convert.ToInt64. No
                                    // result is read here.
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    // The Farsi message asks the user to set the device's COM port
                                    // in the bank accounts setup. No PCPOS object is created, but
                                    // the old one was already disposed above.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;
                            case 1:
                                // Both a non-zero LanPort and a non-empty LanIP are required.
                                // Either one missing shows the IP-and-port warning instead.
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && theBankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    PasargadPos = new PCPOS(theBankAccountsDATA.TheBankAccount_Pos.LanPort, theBankAccountsDATA.TheBankAccount_Pos.LanIP);
                                    PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                        }

                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // IranKishPos is also a reused form field and is disposed before a new
                        // SerialIngenico is built. Only ConnectionType 0 is handled for this
                        // device; any other value reaches default.
                        if (IranKishPos != null)
                        {
                            IranKishPos.Dispose();
                        }
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // Besides the port, the serial number, acceptor id and
                                    // terminal id must all be non-empty, because InitiateService
                                    // needs them. If any is blank, the "complete the device
                                    // details" warning shows instead.
                                    if (theBankAccountsDATA.TheBankAccount_Pos.SerialNumber != "" && theBankAccountsDATA.TheBankAccount_Pos.AcceptorId != "" && theBankAccountsDATA.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        try
                                        {
                                            // Everything from construction to XML parsing sits in
                                            // one try block. A driver failure, malformed XML or a
                                            // null Shenaseh ends in a message box showing the
                                            // exception text.
                                            IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                            // Opens the serial service with the stored identifiers
                                            // and fixed line settings: 115200 baud, 8 data bits,
                                            // one stop bit and no parity, plus a final argument of
                                            // 200 passed as given.
                                            IranKishPos.InitiateService(theBankAccountsDATA.TheBankAccount_Pos.SerialNumber, theBankAccountsDATA.TheBankAccount_Pos.AcceptorId, theBankAccountsDATA.TheBankAccount_Pos.TerminalId, theBankAccountsDATA.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                            // A blank or whitespace-only Shenaseh selects a plain
                                            // Sale. Any other value is sent as a payment id
                                            // through SaleWithPaymentId in the else branch.
                                            if (theBankAccountsDATA.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                // The driver returns its answer as an XML string
                                                // rather than an object. The amount is sent with
                                                // Value.ToString(), unlike the Int64 conversion used
                                                // for Pasargad.
                                                string txt_res = IranKishPos.Sale(numericEditBox_Pos.Value.ToString());
                                                XmlDocument xml_IranKish = new XmlDocument();
                                                // LoadXml throws XmlException when the reply is not
                                                // well-formed, which lands in the catch below.
                                                xml_IranKish.LoadXml(txt_res);
                                                string txt_res_Code = "";
                                                string txt_res_Text = "";
                                                // Only the direct children of the root element are
                                                // scanned. A RespCode nested deeper, or missing
                                                // entirely, leaves the loop without showing any
                                                // message.
                                                foreach (XmlNode childnode in xml_IranKish.DocumentElement.ChildNodes)
                                                {
                                                    // The first RespCode child decides the outcome. The
                                                    // break after MessageBox.Show stops the scan, so
                                                    // later RespCode elements are ignored.
                                                    if (childnode.Name == "RespCode")
                                                    {
                                                        txt_res_Code = childnode.InnerText;
                                                        // Known negative codes map to a Farsi text plus the
                                                        // driver's English name. For example "-201" gives
                                                        // the invalid-serial text and "00" gives the success
                                                        // text.
                                                        switch (txt_res_Code)
                                                        {
                                                            case "-1":
                                                                txt_res_Text = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                txt_res_Text = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                txt_res_Text = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                txt_res_Text = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                txt_res_Text = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                txt_res_Text = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            // "-999" and the default case share the same
                                                            // unknown-error text, so any code not listed here
                                                            // reads like an undefined error.
                                                            case "-999":
                                                                txt_res_Text = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                txt_res_Text = "TimeOut";
                                                                break;
                                                            // "00" is the only code treated as success.
                                                            case "00":
                                                                txt_res_Text = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                txt_res_Text = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        // The mapped text is shown whether the code means
                                                        // success or failure; no other state of the form is
                                                        // changed here.
                                                        MessageBox.Show(txt_res_Text);
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Same flow as the plain Sale above, except that
                                                // Shenaseh is passed as the payment id. The reply is
                                                // parsed and mapped with identical code tables.
                                                string txt_res = IranKishPos.SaleWithPaymentId(numericEditBox_Pos.Value.ToString(), theBankAccountsDATA.TheBankAccount_Pos.Shenaseh);
                                                XmlDocument xml_IranKish = new XmlDocument();
                                                xml_IranKish.LoadXml(txt_res);
                                                string txt_res_Code = "";
                                                string txt_res_Text = "";
                                                foreach (XmlNode childnode in xml_IranKish.DocumentElement.ChildNodes)
                                                {
                                                    if (childnode.Name == "RespCode")
                                                    {
                                                        txt_res_Code = childnode.InnerText;
                                                        switch (txt_res_Code)
                                                        {
                                                            case "-1":
                                                                txt_res_Text = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                txt_res_Text = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                txt_res_Text = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                txt_res_Text = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                txt_res_Text = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                txt_res_Text = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                txt_res_Text = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                txt_res_Text = "TimeOut";
                                                                break;
                                                            case "00":
                                                                txt_res_Text = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                txt_res_Text = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        MessageBox.Show(txt_res_Text);
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception xc)
                                        {
                                            // Covers driver, XML and null-reference failures alike
                                            // by showing only the exception message.
                                            MessageBox.Show(xc.Message);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when the port is set but one of SerialNumber,
                                        // AcceptorId or TerminalId is blank.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;
                        }
                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        // Mellat builds a new POS_PC_v3 Transaction on each click and keeps
                        // nothing in fields. Each transaction therefore opens and finishes within
                        // this call.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // For serial mode, CommunicationType is given as the literal
                                    // "SERIAL" and the COM port name comes from the account.
                                    POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
                                    conn.CommunicationType = "SERIAL";
                                    conn.PC_PORT_Name = theBankAccountsDATA.TheBankAccount_Pos.ComPort;
                                    // Baud rate is fixed at 9600 for this device, unlike the
                                    // 115200 used for IranKish and Mabna.
                                    conn.PC_PORT_BaudRate = 9600;
                                    // 180000 is the read timeout passed to the library. The call
                                    // below blocks the UI thread until the device answers or this
                                    // timeout runs out.
                                    conn.PC_PORT_ReadTimeout = 180000;
                                    POS_PC_v3.Transaction trans = new POS_PC_v3.Transaction(conn);
                                    POS_PC_v3.Result trans_res = new POS_PC_v3.Result();
                                    // Sends the machine's host name, trimmed and lower-cased,
                                    // along with the amount as a string and Shenaseh; the last two
                                    // arguments are empty. The call is synchronous and returns a
                                    // Result.
                                    trans_res = trans.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), System.Convert.ToString(numericEditBox_Pos.Value), theBankAccountsDATA.TheBankAccount_Pos.Shenaseh, "", "");
                                    // ReturnCode 100 is the only value shown as success. Any other
                                    // code is displayed numerically with a failure note, e.g.
                                    // "code = 12" followed by the failure text.
                                    if (trans_res.ReturnCode == 100)
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    else
                                        MessageBox.Show("کد خطا = " + trans_res.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;
                            case 1:
                                // Here LanIP is trimmed before the empty check, so an IP of only
                                // spaces is rejected, unlike the Pasargad check.
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "" && theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0)
                                {
                                    POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
                                    // "TCP/IP" selects the network transport. The POS IP and TCP
                                    // port come from the account.
                                    conn.CommunicationType = "TCP/IP";
                                    conn.POS_PORTtcp = theBankAccountsDATA.TheBankAccount_Pos.LanPort;
                                    conn.POS_IP = theBankAccountsDATA.TheBankAccount_Pos.LanIP;
                                    // The socket receive timeout of 180000 matches the serial read
                                    // timeout above.
                                    conn.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                                    POS_PC_v3.Transaction trans = new POS_PC_v3.Transaction(conn);
                                    POS_PC_v3.Result trans_res = new POS_PC_v3.Result();
                                    // Identical request to the serial case; only the connection
                                    // object differs.
                                    trans_res = trans.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), System.Convert.ToString(numericEditBox_Pos.Value), theBankAccountsDATA.TheBankAccount_Pos.Shenaseh, "", "");
                                    if (trans_res.ReturnCode == 100)
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    else
                                        MessageBox.Show("کد خطا = " + trans_res.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                        }

                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // CustomerData stays null unless a TerminalId is stored. A non-empty
                        // TerminalId is passed as the customer data field of the purchase.
                        string str_CustomerData = null; 
                        if (theBankAccountsDATA.TheBankAccount_Pos.TerminalId.Length > 0)
                            str_CustomerData = theBankAccountsDATA.TheBankAccount_Pos.TerminalId;
                        // AdditionalData is always sent as an empty string.
                        string str_AdditionalData = "";
                        // A fixed UTF-16 XML receipt template with two print entries, each
                        // carrying an item, a value, an alignment and a receipt type. It is passed
                        // unchanged to every SamanKish purchase.
                        string str_ReceiptTemplate = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print>"
                + "<print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                        // Both connection types set the _mediaType field before calling
                        // PurchaseInitialization, which receives either a COM port or an IP, with
                        // the other argument left empty.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // _mediaType must be set before PurchaseInitialization
                                        // runs, because that call is made immediately after with
                                        // only the port and IP as arguments.
                                        _mediaType = MediaType.Serial;
                                        // The purchase is started only when PurchaseInitialization
                                        // returns false. A true result skips the purchase without
                                        // a message from this method.
                                        if (!PurchaseInitialization(theBankAccountsDATA.TheBankAccount_Pos.ComPort, ""))
                                        {
                                            SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                            // Starts the purchase on the shared _PcPosFactory with
                                            // the amount string, the receipt template, the
                                            // customer data and additional data. The remaining
                                            // slots are empty strings or zero. No result is read
                                            // in this method.
                                            _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, str_ReceiptTemplate, "", str_CustomerData, str_AdditionalData, string.Empty, 0, string.Empty, 0);
                                        }
                                    }
                                    catch (Exception xc)
                                    {
                                        MessageBox.Show(xc.Message);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                            case 1:
                                // For LAN only the IP is checked; no port value is passed to
                                // PurchaseInitialization.
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "")
                                {

                                    try
                                    {
                                        // Ethernet mode passes the trimmed IP and an empty COM
                                        // port to PurchaseInitialization.
                                        _mediaType = MediaType.Ethernet;
                                        if (!PurchaseInitialization("", theBankAccountsDATA.TheBankAccount_Pos.LanIP.Trim()))
                                        {
                                            SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                            _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, str_ReceiptTemplate, "", str_CustomerData, str_AdditionalData, string.Empty, 0, string.Empty, 0);
                                        }
                                    }
                                    catch (Exception xc)
                                    {
                                        MessageBox.Show(xc.Message);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;
                        }
                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        // Fanava uses the shared POSManager.Instance and supports only serial
                        // mode. ConnectionType 1 shows the port warning unconditionally.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // Init opens the COM port with "2400" and 60 as given. Its
                                        // boolean result is kept in the FANAVA_BoleanInit field,
                                        // and the purchase runs only when it is true.
                                        FANAVA_BoleanInit = POSManager.Instance.Init(theBankAccountsDATA.TheBankAccount_Pos.ComPort, "2400", 60);
                                        if (FANAVA_BoleanInit)
                                        {
                                            // No receipt is printed and Farsi is used as the code
                                            // page for the purchase request.
                                            TosanProtocol.Enums.PrintTypes printType = TosanProtocol.Enums.PrintTypes.None;
                                            TosanProtocol.Enums.CodePages codePage = TosanProtocol.Enums.CodePages.Farsi;
                                            // The amount passes through decimal to text. The call
                                            // returns a ResponseBean synchronously; the last
                                            // argument is false.
                                            ResponseBean responseBean = POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_Pos.Value).ToString(), "", codePage, printType, false);
                                            // Success only means the exchange with the device
                                            // completed. The actual transaction outcome is decoded
                                            // from ReasonCode, ActionCode and RRN inside this
                                            // block.
                                            if (responseBean.Success)
                                            {
                                                #region بررسی انواع خطاهاي تراکنش

                                                // The checks run top to bottom and the first match
                                                // wins. Plain string tests come first ("00" with
                                                // ActionCode "01" and a 12-character RRN is
                                                // success). Later tests parse ReasonCode as hex,
                                                // e.g. "CA" with ActionCode "04" parses to 202 and
                                                // gives the balance message. A non-hex ReasonCode
                                                // that reaches these tests throws and ends in the
                                                // catch.
                                                if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "01" && responseBean.TransactionInfo.RRN.Length == 12)
                                                {
                                                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                }
                                                else if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "00" && responseBean.TransactionInfo.RRN.Length != 12)
                                                {
                                                    // ReasonCode "00" with ActionCode "00" but an RRN
                                                    // that is not 12 characters long is reported as no
                                                    // connection to the center.
                                                    MessageBox.Show("عدم ارتباط با مرکز");
                                                }
                                                else if (responseBean.TransactionInfo.ReasonCode == "03" && responseBean.TransactionInfo.ActionCode == "00")
                                                {
                                                    //Cancel operation by user before getting card
                                                    MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                }
                                                else if (responseBean.TransactionInfo.ReasonCode == "01" && responseBean.TransactionInfo.ActionCode == "00")
                                                {
                                                    //Cancel operation by user after getting card
                                                    MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 227 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Duplicate transaction request
                                                    MessageBox.Show(" ارسال تراکنش تکراری ");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 203 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Card expiration date
                                                    MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 226 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Security error
                                                    MessageBox.Show(" خطای امنیتی");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 234 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Bad card
                                                    MessageBox.Show(" کارت غیرفعال شده است");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 231 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Password attempts exceeded
                                                    MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 182 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Incorrect amount of reverse transaction
                                                    MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 224 && responseBean.TransactionInfo.ActionCode == "07")
                                                {
                                                    //No response in time
                                                    MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Incorrect amount of transaction
                                                    MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 202 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    //Lack of balance
                                                    MessageBox.Show(" موجودی کافی نمی باشد");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 101 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    // Hex 101 (text "65") with ActionCode "04" gives the
                                                    // invalid-PIN message.
                                                    MessageBox.Show("رمز کارت نامعتبر است");
                                                }
                                                else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208 && responseBean.TransactionInfo.ActionCode == "04")
                                                {
                                                    // The 208 with "04" pair is also tested earlier in
                                                    // the chain, so that earlier branch matches first.
                                                    MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                                                }
                                                else
                                                {
                                                    // Any combination not listed above, including a
                                                    // known ReasonCode paired with an unexpected
                                                    // ActionCode, ends here with the unknown-error text.
                                                    MessageBox.Show("خطای نامشخص");
                                                }

                                                #endregion
                                            }
                                            else
                                            {
                                                // When the exchange itself fails, the driver's
                                                // ErrorCode is shown and TransactionInfo is not
                                                // read.
                                                MessageBox.Show("Error Code =" + responseBean.ErrorCode);
                                            }
                                        }
                                        else
                                        {
                                            // Init returned false, so the user is asked to contact
                                            // the system administrator and no purchase is
                                            // attempted.
                                            MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                    }
                                    catch (Exception xc)
                                    {
                                        // Catches exceptions from Init, Purchase and hex parsing,
                                        // and from a null RRN or TransactionInfo, and shows their
                                        // message.
                                        MessageBox.Show(xc.Message);
                                    }

                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                            case 1:
                                // LAN is not offered for Fanava: this case shows the same COM-port
                                // warning used when the port is missing.
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                break;
                        }

                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        // In serial mode this branch only warns about an empty port. A Sadad
                        // transaction is started only for ConnectionType 1.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort == "")
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }

                                break;

                            case 1:
                                // Requires both a non-zero LanPort and a non-empty LanIP.
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && theBankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A fresh PcPosBusiness is assigned to the SedadPcPos field on
                                    // each click, and the result handler is attached to that new
                                    // instance.
                                    SedadPcPos = new PcPosDll.PcPosBusiness();
                                    SedadPcPos.PcPosIp = theBankAccountsDATA.TheBankAccount_Pos.LanIP;
                                    SedadPcPos.PcPosPort = theBankAccountsDATA.TheBankAccount_Pos.LanPort;

                                    SedadPcPos.Pc2PosAmount = System.Convert.ToString(numericEditBox_Pos.Value);
                                    // Each of the three entries is a retry timeout of 5000.
                                    SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                    // The first response timeout, 180000, is much longer than the
                                    // next two (5000 each).
                                    SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };
                                    // PcPosSaleResult receives the PosResult when the asynchronous
                                    // transaction finishes. This method shows nothing for Sadad.
                                    SedadPcPos.OnPcPosResult += new EventHandler<PcPosDll.PosResult>(PcPosSaleResult);

                                    // Returns without waiting; the outcome reaches the user only
                                    // through PcPosSaleResult.
                                    SedadPcPos.AsyncPcPosTransaction();
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                        }

                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        // AsanPardakht supports only LAN here. Serial mode just checks the port
                        // and warns when it is empty.
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort == "")
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                            case 1:
                                // Both the IP and a non-zero port must be set before a PCPos
                                // object is created.
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && theBankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PosInterface.PCPos is stored in the AsanPardakhtPos
                                    // field. InitLAN runs outside the try block below.
                                    AsanPardakhtPos = new PosInterface.PCPos();
                                    AsanPardakhtPos.InitLAN(theBankAccountsDATA.TheBankAccount_Pos.LanIP, theBankAccountsDATA.TheBankAccount_Pos.LanPort);
                                    try
                                    {
                                        // Synchronous payment with the amount string, two empty
                                        // strings and the current local time. The call blocks
                                        // until the device returns a TransactionResult.
                                        PosInterface.TransactionResult t = AsanPardakhtPos.DoSyncPayment(System.Convert.ToString(numericEditBox_Pos.Value), "", "", System.DateTime.Now);
                                        // ErrorCode 0 is success. Any other code shows the
                                        // driver's own ErrorMsg text.
                                        if (t.ErrorCode == 0)
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        {
                                            MessageBox.Show(t.ErrorMsg);
                                        }
                                    }
                                    catch (Exception xc)
                                    {
                                        MessageBox.Show(xc.Message);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                        }
                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        // Mabna uses a local clsCommunication whose settings depend on the
                        // connection type. The request itself goes out after the switch through
                        // the transaction and req fields.
                        clsCommunication Port = new VPCPOS.clsCommunication();
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // Serial mode turns the stored port name into a number. For
                                    // example "COM3" gives Substring(3) = "3" and then port 3.
                                    Port.ConnType = (int)clsCommunication.connType.enuSerial;
                                    // The initial 1 does not survive as a fallback: int.TryParse
                                    // sets portnumber to 0 whenever the text is not a valid
                                    // integer.
                                    int portnumber = 1;
                                    string strNum = theBankAccountsDATA.TheBankAccount_Pos.ComPort.Substring(3);
                                    int.TryParse(strNum, out portnumber);
                                    Port.PortNumber = portnumber;
                                    // Baud rate is fixed at 115200 for this device.
                                    Port.BaundRate = 115200;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    // Uses return rather than break so the send step after the
                                    // switch never runs with the port unset.
                                    return;
                                }
                              
                                break;
                            case 1:
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && theBankAccountsDATA.TheBankAccount_Pos.LanIP != "")

                                {
                                    // TCP mode uses LanIP and LanPort, both checked above.
                                    Port.ConnType = (int)clsCommunication.connType.enuTCP;
                                    Port.IPAddress = theBankAccountsDATA.TheBankAccount_Pos.LanIP;
                                    Port.IPPort = theBankAccountsDATA.TheBankAccount_Pos.LanPort;
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    // Returns from the handler for the same reason as the serial
                                    // branch: the send step after the switch must not run.
                                    return;
                                }
                                break;
                        }
                        // The same timeout applies to both connection types.
                        Port.TimeOut = 120; // in seconds
                        // A new clsMessage replaces the transaction field on every click. The req
                        // field is reused and has its fields overwritten before being attached to
                        // it.
                        transaction = new VPCPOS.clsMessage();
                        // The request type is set to ADVICE, and the bank id is set to Mabna
                        // below.
                        req.msgTyp = clsMessage.msgType.enuADVICE;// نوع درخواست

                        req.bankId = (int)VPCPOS.clsMessage.enuBankId.Mabna;
                        req.terminalID = theBankAccountsDATA.TheBankAccount_Pos.TerminalId;
                        // The amount goes through decimal to text, so it keeps whatever decimal
                        // digits the box holds.
                        req.amount = Convert.ToDecimal(numericEditBox_Pos.Value).ToString();
                        transaction.request = req;
                        int inout = 0;
                        // SendMessage returns 0 on success. Any other value shows the send-error
                        // box and leaves the handler before any receive is tried.
                        int sresult = transaction.SendMessage(inout);
                        if (sresult != 0)
                        {
                            MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                        // ReceiveMessage's return value replaces inout and is read as a status: 0
                        // means a response was parsed, -1 a failed receive, -5 a timeout, and any
                        // other value is reported as a MAC error.
                        inout = transaction.ReceiveMessage(inout);
                        if (inout == 0)
                        {
                            // AppResponseCode is checked first. A code not listed here shows no
                            // message at all.
                            switch (transaction.response.AppResponseCode)
                            {
                                case "00":
                                    // Success is shown only when both AppResponseCode and
                                    // SwitchResponseCode are "00". If AppResponseCode is "00" but
                                    // the switch code is not, no message is shown.
                                    if (transaction.response.SwitchResponseCode == "00")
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

                                // App code "98" means the switch answered, so SwitchResponseCode
                                // is checked next. For example "51" gives the insufficient-balance
                                // text and "55" gives the invalid-PIN text; codes not listed show
                                // nothing.
                                case "98":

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

                                // App code "99" is shown as an unknown error.
                                case "99":
                                    MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    break;
                            }

                        }
                        else if (inout == -1)
                        {
                            // -1 from ReceiveMessage is shown as a failed receive.
                            MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (inout == -5)
                            MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        else
                            MessageBox.Show("Message MAC Error");

                    }
                    else if (theBankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {
                        // ParsianFinished is a form field cleared here before a new Parsian
                        // request starts.
                        ParsianFinished = false;
                        // Parsian_PCPOS is a long-lived field configured in place: terminal id,
                        // amount and connection settings are written over the previous values on
                        // each click.
                        Parsian_PCPOS.TerminalID = theBankAccountsDATA.TheBankAccount_Pos.TerminalId;

                        // Clears the previous reply text in txt_resp and in the txt_raw_resp box
                        // so output from an earlier transaction is not shown with the new one.
                        txt_resp = "";
                        txt_raw_resp.Text = "";
                        // The amount is sent as an integer string through Convert.ToInt64.
                        Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_Pos.Value).ToString();
                        switch (theBankAccountsDATA.TheBankAccount_Pos.ConnectionType)
                        {
                            default:
                                break;
                            case 0:
                                if (theBankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                                {
                                    // COM mode sets only ConnectionType and ComPort. Ip and Port
                                    // keep whatever values an earlier LAN click left.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.COM;
                                    Parsian_PCPOS.ComPort = theBankAccountsDATA.TheBankAccount_Pos.ComPort;
                                    try
                                    {
                                        // Any earlier handler on the same Parsian_PCPOS object is
                                        // removed first, so only one stays attached. Results are
                                        // delivered later through ResponseReady.
                                        Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        // send_transaction starts the exchange. The outcome
                                        // reaches the user through ResponseReady, not through this
                                        // method.
                                        Parsian_PCPOS.send_transaction();
                                        string resu = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception xc)
                                    {
                                        MessageBox.Show(xc.Message);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;

                            case 1:
                                if (theBankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && theBankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                                {
                                    // Ethernet mode sets the IP and the port; ComPort keeps any
                                    // earlier value.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Ethernet;
                                    Parsian_PCPOS.Ip = theBankAccountsDATA.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = theBankAccountsDATA.TheBankAccount_Pos.LanPort;
                                    try
                                    {
                                        // Same detach-then-attach order as the COM branch, so
                                        // repeated clicks keep only one ResponseReady
                                        // subscription.
                                        Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.send_transaction();
                                        string resu = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception xc)
                                    {
                                        MessageBox.Show(xc.Message);
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // Shown when the selected account's POS is not marked online; no device is
                    // contacted.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
