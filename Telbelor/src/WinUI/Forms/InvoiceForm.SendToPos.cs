/*
 * Charges the amount in numericEditBox_Pos on the POS device tied to the bank account picked in
 * comboBox_CartBank, and reports the outcome in message boxes. SendToPos loads that account
 * through m_BankAccountsDA and requires it to be online. It then tests the account's PosName
 * against one lowercase literal per device library, using ConnectionType 0 for COM settings and 1
 * for LAN settings. Some libraries answer synchronously, and their codes are mapped to messages
 * here. The pasargad, sadad and parsian paths attach event handlers before sending, so their
 * outcome is handled in those handlers. After a direct success, the AutoZakhirehAfterCompletedPos
 * setting decides whether ZakhirehForiClick runs.
 */
#region

using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using PcPosClassLibrary;
using Telbelor.Model.Data;
using Kiccc.Ing.PcPos.Serial;
using SSP1126.PcPos.Infrastructure;
using PosInterface;
using VPCPOS;
using Intek.PcPosLibrary;
using System.Resources;

#endregion

namespace Telbelor.WinUI.Forms
{
    partial class InvoiceForm
    {
        /// <summary>
        /// Converts a hexadecimal string to an int with Convert.ToInt32 in base 16, so "E3" gives
        /// 227 and "CB" gives 203; the "fanava" branch uses it to compare ReasonCode against
        /// decimal numbers. A "0x" prefix is accepted and a null string gives 0. Characters outside
        /// 0-9 and A-F throw FormatException. Eight-digit values with the high bit set come back
        /// negative, so "FFFFFFFF" gives -1.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        #region Payments

        /// <summary>
        /// Reads its inputs from the current state of the form controls and returns nothing.
        /// Outcomes, including validation failures and device errors, reach the user through
        /// MessageBox or MsgBox.ShowMessageFarsi rather than through a return value. Exceptions are
        /// caught only inside the try blocks of individual device paths.
        /// </summary>
        private void SendToPos()
        {
            // Both conditions gate the whole send: the amount, converted to Int64, must be
            // positive, and the bank combo must have a selection. When either fails, the else
            // branch at the end says which one.
            if (Convert.ToInt64(numericEditBox_Pos.Value) > 0 && comboBox_CartBank.SelectedValue != null)
            {
                // SelectedValue holds the account id, which is converted to int and looked up
                // through m_BankAccountsDA. The TheBankAccount_Pos record of the loaded account
                // supplies every device setting read below: PosName, ConnectionType, ports, IP,
                // identifiers and Shenaseh.
                var theBank = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_CartBank.SelectedValue));

                // Only accounts flagged online reach the device code. An offline account skips
                // every block and lands on the notice after this if. The return at the end of this
                // block is what keeps that notice from showing for online accounts.
                if (theBank.TheBankAccount_Pos.IsOnline)
                {
                    #region Pasargad
                    // Each device block is a separate if on the lowercased PosName rather than an
                    // else-if chain, so every name test is evaluated in turn. Lowercasing makes
                    // the stored name case-insensitive: "Pasargad" and "PASARGAD" both match
                    // "pasargad".
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // PasargadPos is a form field that outlives one call, so the instance from
                        // an earlier send is disposed before a new one replaces it. When the field
                        // is null, nothing is disposed.
                        if (PasargadPos != null) PasargadPos.Dispose();

                        // ConnectionType 0 selects the COM settings and 1 selects the LAN
                        // settings. Any other value matches no case, and the block ends without
                        // contacting a device or showing a message.
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                // An empty ComPort means no serial port was configured. In that
                                // case a Farsi prompt asks the user to set the port in the
                                // bank-account setup, and no client is created.
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The COM constructor overload takes only the port name; the
                                    // LAN case below uses the overload that takes a port number
                                    // and an IP.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(theBank.TheBankAccount_Pos.ComPort);
                                    // The handler is attached before Sale is called, so the device
                                    // reply raised through DataRecieved reaches
                                    // PasargadPos_DataReceived. This method reads no result
                                    // itself, so success handling for this device lives in that
                                    // handler.
                                    PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                    // The amount is passed as a whole Int64, the same conversion
                                    // used by the gate at the top of the method.
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                break;

                            case 1: //Lan Port
                                // Both a nonzero LanPort and a non-empty LanIP are required. If
                                // either is missing, the user is asked to enter the IP and port in
                                // the bank-account setup.
                                if (theBank.TheBankAccount_Pos.LanPort != 0 && theBank.TheBankAccount_Pos.LanIP != "")
                                {
                                    // Same sequence as the COM case: construct, subscribe to
                                    // DataRecieved, then call Sale, with the reply arriving in
                                    // PasargadPos_DataReceived.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(theBank.TheBankAccount_Pos.LanPort, theBank.TheBankAccount_Pos.LanIP);
                                    PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                break;
                        }
                    }
                    #endregion

                    #region IranKish
                    // The irankish path is synchronous. It initializes the serial service, sends
                    // the sale, parses the XML reply and shows one message before returning.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // As with PasargadPos, any IranKishPos left in the field from an earlier
                        // send is disposed before a new SerialIngenico is created.
                        if (IranKishPos != null)
                            IranKishPos.Dispose();

                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    // SerialNumber, AcceptorId and TerminalId must all be
                                    // non-empty because InitiateService receives them. If any is
                                    // empty, the user is asked to complete the device details
                                    // instead.
                                    if (theBank.TheBankAccount_Pos.SerialNumber != "" && theBank.TheBankAccount_Pos.AcceptorId != "" && theBank.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        // Initialize IranKish POS

                                        try
                                        {
                                            // Creation, initialization, the sale and the response
                                            // parsing all sit inside one try. An exception from
                                            // any of them, including an XmlException from LoadXml
                                            // on a malformed reply, is shown to the user as its
                                            // message text.
                                            IranKishPos = new SerialIngenico();
                                            // InitiateService receives the identifiers in the
                                            // order serial number, acceptor id and terminal id.
                                            // These are followed by the configured COM port and
                                            // the serial settings 115200, 8, one stop bit, no
                                            // parity and 200.
                                            IranKishPos.InitiateService
                                            (
                                                theBank.TheBankAccount_Pos.SerialNumber,
                                                theBank.TheBankAccount_Pos.AcceptorId,
                                                theBank.TheBankAccount_Pos.TerminalId,
                                                theBank.TheBankAccount_Pos.ComPort,
                                                115200,
                                                8,
                                                Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                                Kiccc.Ing.PcPos.SerialPortParity.None,
                                                200
                                            );

                                            // A blank Shenaseh, after trimming whitespace, sends a
                                            // plain Sale. Any non-blank value is passed as the
                                            // payment id through SaleWithPaymentId in the else
                                            // branch. Both branches decode the reply in the same
                                            // way.
                                            if (theBank.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                //Register a Sale transaction

                                                string res = IranKishPos.Sale(numericEditBox_Pos.Value.ToString());
                                                // The sale call returns its result as an XML string,
                                                // which is loaded into an XmlDocument so the
                                                // RespCode element can be found among the children
                                                // of the root.
                                                var xmlRes = new System.Xml.XmlDocument();
                                                xmlRes.LoadXml(res);

                                                // respCode and resp_msg keep these empty values when
                                                // the root has no RespCode child, and in that case
                                                // no message box is shown for the reply.
                                                string respCode = "";
                                                string resp_msg = "";
                                                // Only direct children of the root element are
                                                // scanned, not deeper descendants. The loop stops at
                                                // the first child named RespCode because of the
                                                // break after the message box. For example, a
                                                // RespCode holding "-201" produces the
                                                // invalid-serial message and ends the loop.
                                                foreach (System.Xml.XmlNode item in xmlRes.DocumentElement.ChildNodes)
                                                {
                                                    // Element names are compared case-sensitively, so
                                                    // only an element named exactly RespCode is decoded.
                                                    if (item.Name == "RespCode")
                                                    {
                                                        respCode = item.InnerText;
                                                        // Negative codes are device-side failures, each
                                                        // mapped to a Farsi message followed by an English
                                                        // label; "-998" gets only the English label TimeOut.
                                                        // "00" is the only success code. Any code not listed
                                                        // gets the same unknown-error text as "-999".
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                resp_msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                resp_msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                resp_msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                resp_msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                resp_msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                resp_msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                resp_msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                resp_msg = "TimeOut";
                                                                break;

                                                            // On "00" the success text is set, but the message
                                                            // box is shown only after the switch. So when
                                                            // AutoZakhirehAfterCompletedPos is true,
                                                            // ZakhirehForiClick runs before the user sees the
                                                            // success message.
                                                            case "00":
                                                                resp_msg = "عملیات پوز با موفقیت انجام شد";

                                                                // The setting is read from m_SoftwareSettingDA on
                                                                // each successful sale rather than cached, so a
                                                                // change to it takes effect on the next transaction.
                                                                bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                                                if (istSettingFalsePos)
                                                                    ZakhirehForiClick();

                                                                break;
                                                            default:
                                                                resp_msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        // One message box is shown for the decoded RespCode,
                                                        // whichever branch of the switch set resp_msg.
                                                        MessageBox.Show(resp_msg);
                                                        // Leaves the foreach after the first RespCode, so
                                                        // later children, even another RespCode, are
                                                        // ignored.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //Register a Sale transaction  with PaymentId

                                                string res = IranKishPos.SaleWithPaymentId(numericEditBox_Pos.Value.ToString(), theBank.TheBankAccount_Pos.Shenaseh);
                                                // Same XML decoding as the plain-sale branch above;
                                                // only the call that produced res differs. A change
                                                // to the code-to-message mapping therefore has to be
                                                // made in both places.
                                                var xmlRes = new System.Xml.XmlDocument();
                                                xmlRes.LoadXml(res);

                                                string respCode = "";
                                                string resp_msg = "";
                                                foreach (System.Xml.XmlNode item in xmlRes.DocumentElement.ChildNodes)
                                                {
                                                    if (item.Name == "RespCode")
                                                    {
                                                        respCode = item.InnerText;
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                resp_msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                resp_msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                resp_msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                resp_msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                resp_msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                resp_msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                resp_msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                resp_msg = "TimeOut";
                                                                break;

                                                            case "00":
                                                                resp_msg = "عملیات پوز با موفقیت انجام شد";

                                                                // Same rule as the plain-sale branch: the setting is
                                                                // read fresh, and ZakhirehForiClick runs before the
                                                                // success box appears.
                                                                bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                                                if (istSettingFalsePos)
                                                                    ZakhirehForiClick();

                                                                break;
                                                            default:
                                                                resp_msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        MessageBox.Show(resp_msg);
                                                        break;
                                                    }
                                                }
                                            }

                                            // DeactivateService is the last step inside the try.
                                            // It is reached only after the modal message box for
                                            // the reply has been dismissed.
                                            IranKishPos.DeactivateService();
                                        }
                                        catch (Exception ex)
                                        {
                                            // Any exception from construction, initialization, the
                                            // sale call or XML parsing is shown with its Message
                                            // text, and nothing is retried.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", string.Empty, "تایید");
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                break;

                            case 1: //Lan Port
                                break;
                        }
                    }
                    #endregion

                    #region Mellat
                    // The mellat path builds a POS_PC_v3 connection for serial or TCP/IP, runs
                    // Debits_Goods_And_Service and checks ReturnCode directly. No field keeps this
                    // client between calls.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    //Serial Connection
                                    var _connection = new POS_PC_v3.Transaction.Connection
                                    {
                                        CommunicationType = "SERIAL",
                                        PC_PORT_Name = theBank.TheBankAccount_Pos.ComPort, //Port
                                        PC_PORT_BaudRate = 9600,
                                        PC_PORT_ReadTimeout = 180000
                                    };
                                    // The connection above is set to SERIAL at 9600 baud with a
                                    // PC_PORT_ReadTimeout of 180000, the same number the sadad
                                    // path writes as 1000*60*3. The Transaction is built on that
                                    // connection.
                                    var _transaction = new POS_PC_v3.Transaction(_connection);

                                    POS_PC_v3.Result _result = new POS_PC_v3.Result();

                                    // The arguments, in order, are the machine's host name trimmed
                                    // and lowercased, the amount as text, the account's Shenaseh,
                                    // and two empty strings.
                                    _result = _transaction.Debits_Goods_And_Service
                                                            (
                                                                Dns.GetHostName().Trim().ToLower(),
                                                                Convert.ToString(numericEditBox_Pos.Value), 
                                                                theBank.TheBankAccount_Pos.Shenaseh, 
                                                                "", 
                                                                "");
                                    // ReturnCode 100 is treated as success. Any other code is
                                    // shown in a failure message that includes the number, so a
                                    // return of 5 shows the error-code text with 5 followed by the
                                    // failed-transaction text.
                                    if (_result.ReturnCode == 100)
                                    {
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");

                                        // Unlike the irankish path, the success box here is shown
                                        // first, so ZakhirehForiClick runs only after the user
                                        // closes it.
                                        bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                        if (istSettingFalsePos)
                                            ZakhirehForiClick();
                                    }
                                    else
                                        MessageBox.Show("کد خطا = " + _result.ReturnCode + "\nتراکنش ناموفق");
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                break;

                            case 1: //Lan Port
                                // The LAN path requires a LanIP that is not blank after Trim, so
                                // whitespace alone counts as missing, and a nonzero LanPort.
                                if (theBank.TheBankAccount_Pos.LanIP.Trim() != "" && theBank.TheBankAccount_Pos.LanPort != 0)
                                {
                                    //Lan Connection
                                    var _connection = new POS_PC_v3.Transaction.Connection();
                                    // TCP/IP mode puts the device port and IP into POS_PORTtcp and
                                    // POS_IP. The receive timeout goes into
                                    // POSPC_TCPCOMMU_SocketRecTimeout instead of
                                    // PC_PORT_ReadTimeout, with the same 180000 value.
                                    _connection.CommunicationType = "TCP/IP";
                                    _connection.POS_PORTtcp = theBank.TheBankAccount_Pos.LanPort;
                                    _connection.POS_IP = theBank.TheBankAccount_Pos.LanIP;
                                    _connection.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                                    var _transaction = new POS_PC_v3.Transaction(_connection);

                                    POS_PC_v3.Result _result = new POS_PC_v3.Result();

                                    // Same call and arguments as the serial branch, so the two
                                    // branches differ only in how the connection object is
                                    // configured.
                                    _result = _transaction.Debits_Goods_And_Service
                                                            (
                                                                Dns.GetHostName().Trim().ToLower(),
                                                                Convert.ToString(numericEditBox_Pos.Value), 
                                                                theBank.TheBankAccount_Pos.Shenaseh, 
                                                                "", 
                                                                "");
                                    // Same success rule as the serial branch: 100 means success,
                                    // and anything else is reported with its code.
                                    if (_result.ReturnCode == 100)
                                    {
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");

                                        bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                        if (istSettingFalsePos)
                                            ZakhirehForiClick();
                                    }
                                    else
                                        MessageBox.Show("کد خطا = " + _result.ReturnCode + "\nتراکنش ناموفق");
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                break;
                        }
                    }
                    #endregion

                    #region SamanKish
                    // The samankish path prepares a terminal id and print content and selects the
                    // medium in _mediaType. It then initializes through PurchaseInitialization and
                    // starts the purchase through _PcPosFactory.PcStarterPurchase.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // terminalId stays null when the stored TerminalId is empty, so
                        // PcStarterPurchase receives null rather than an empty string in that
                        // case.
                        String terminalId = null;
                        if (theBank.TheBankAccount_Pos.TerminalId.Length > 0)
                        {
                            terminalId = theBank.TheBankAccount_Pos.TerminalId;
                        }
                        // localId is passed as an empty string on every purchase from this path.
                        String localId = "";
                        // This XML list is passed unchanged as the print-content argument of
                        // PcStarterPurchase in both connection cases. It holds two print entries,
                        // each with item, value, alignment and receipttype elements.
                        var printContent = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // _mediaType is a form field. It is set before
                                        // PurchaseInitialization is called: Com here, and TcpIp in
                                        // the LAN case.
                                        _mediaType = MediaType.Com;

                                        // PurchaseInitialization receives the COM port and an
                                        // empty IP; the LAN case passes an empty port and the
                                        // trimmed IP. A false result exits SendToPos immediately.
                                        // That only skips the remaining device-name tests, because
                                        // the method returns after them anyway.
                                        if (!PurchaseInitialization(theBank.TheBankAccount_Pos.ComPort, ""))
                                            return;

                                        var _rp = new PosResult();
                                        // A fixed 500 ms pause on the calling thread separates
                                        // initialization from the purchase request.
                                        System.Threading.Thread.Sleep(500);
                                        // The arguments are the amount as text, the print content,
                                        // the terminal id (possibly null) and the local id. The
                                        // remaining string slots are empty and the two integer
                                        // slots are 0.
                                        _rp = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), String.Empty, printContent, "", terminalId, localId, String.Empty, 0, String.Empty, 0);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from initialization, the pause or the
                                        // purchase call are shown as their message text.
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                // Only the IP is checked for this device; LanPort is not read in
                                // this branch.
                                if (theBank.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    try
                                    {
                                        _mediaType = MediaType.TcpIp;

                                        // Mirror of the COM call, with an empty port and the
                                        // trimmed IP. A false result again ends the method at
                                        // once.
                                        if (!PurchaseInitialization("", theBank.TheBankAccount_Pos.LanIP.Trim()))
                                            return;

                                        var _rp = new PosResult();
                                        System.Threading.Thread.Sleep(500);
                                        // Identical purchase call to the COM branch; only the
                                        // initialization differs.
                                        _rp = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), String.Empty, printContent, "", terminalId, localId, String.Empty, 0, String.Empty, 0);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                        }
                    }
                    #endregion

                    #region Fanava 
                    // The fanava path initializes Commander.POSManager.Instance on the COM port
                    // and calls Purchase synchronously. It then maps the returned ReasonCode and
                    // ActionCode pair to a message.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // Init receives the COM port plus the values "2400" and
                                        // 60. Its boolean result is stored in the
                                        // FANAVA_BoleanInit field and decides whether a purchase
                                        // is attempted.
                                        FANAVA_BoleanInit = Commander.POSManager.Instance.Init(theBank.TheBankAccount_Pos.ComPort,"2400",60);

                                        if (FANAVA_BoleanInit)
                                        {
                                            //print format
                                            TosanProtocol.Enums.PrintTypes printForm = TosanProtocol.Enums.PrintTypes.PrintLogObject;

                                            //code page
                                            TosanProtocol.Enums.CodePages codePage = TosanProtocol.Enums.CodePages.Code_1256;

                                            // The print type PrintLogObject and code page
                                            // Code_1256 chosen just above are passed to Purchase,
                                            // along with an empty second argument and false as the
                                            // last.
                                            Commander.Bean.ResponseBean resPurchase;
                                            // The amount goes through Convert.ToDecimal and then
                                            // ToString, so its text follows the current culture's
                                            // decimal formatting rather than the Int64 conversion
                                            // used by the gate at the top.
                                            resPurchase = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_Pos.Value).ToString(),
                                                "",
                                                codePage,
                                                printForm,
                                                false);

                                            // A false Success means the library call itself
                                            // failed, and only ErrorCode is shown. When Success is
                                            // true, the transaction fields decide the message.
                                            if (resPurchase.Success)
                                            {
                                                // A completed transaction needs ReasonCode "00",
                                                // ActionCode "01" and an RRN exactly 12 characters
                                                // long. For example, "00" with "01" and an
                                                // 11-character RRN matches no later test and ends in
                                                // the unknown-error message, because "00" parses to
                                                // 0 in the hex checks.
                                                if (resPurchase.TransactionInfo.ReasonCode == "00"
                                                    && resPurchase.TransactionInfo.ActionCode == "01"
                                                    && resPurchase.TransactionInfo.RRN.Length == 12)
                                                {
                                                    // The success box comes first, then the
                                                    // AutoZakhirehAfterCompletedPos check, so
                                                    // ZakhirehForiClick runs after the box is closed.
                                                    MessageBox.Show("تراکنش با موفقیت انجام شد");

                                                    bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                                    if (istSettingFalsePos)
                                                        ZakhirehForiClick();
                                                }
                                                else if (resPurchase.TransactionInfo.ReasonCode == "00"
                                                    && resPurchase.TransactionInfo.ActionCode == "00"
                                                    && resPurchase.TransactionInfo.RRN.Length != 12)
                                                {
                                                    // ReasonCode "00" with ActionCode "00" and an RRN
                                                    // whose length is not 12 is reported as no
                                                    // connection to the center.
                                                    MessageBox.Show("عدم ارتباط با مرکز");
                                                }
                                                else if (resPurchase.TransactionInfo.ReasonCode == "03"
                                                    && resPurchase.TransactionInfo.ActionCode == "00")
                                                {
                                                    // The string-compared codes are tested first.
                                                    // ReasonCode "03" and "01", each with ActionCode
                                                    // "00", are the two cancellation messages: before
                                                    // and after the card is swiped.
                                                    MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                }

                                                else if (resPurchase.TransactionInfo.ReasonCode == "01"
                                                    && resPurchase.TransactionInfo.ActionCode == "00")
                                                {
                                                    MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 227
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // From here on, ReasonCode is read as hexadecimal
                                                    // through ParseHexString and paired with an
                                                    // ActionCode. "E3" parses to 227, which with
                                                    // ActionCode "04" is reported as a duplicate
                                                    // transaction. A ReasonCode that is not valid hex
                                                    // throws FormatException, which the catch below
                                                    // turns into a message box.
                                                    MessageBox.Show(" ارسال تراکنش تکراری ");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 203
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "CB" parses to 203; with ActionCode
                                                    // "04" it means the card has expired.
                                                    MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 226
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "E2" parses to 226 and is shown as a
                                                    // security error.
                                                    MessageBox.Show(" خطای امنیتی");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 234
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "EA" parses to 234 and is shown as a
                                                    // deactivated card.
                                                    MessageBox.Show(" کارت غیرفعال شده است");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 231
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "E7" parses to 231 and is shown as too
                                                    // many wrong PIN entries.
                                                    MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 182
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "B6" parses to 182 and is shown as an
                                                    // incorrect correction amount.
                                                    MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 224
                                                    && resPurchase.TransactionInfo.ActionCode == "07")
                                                {
                                                    // ReasonCode "E0" parses to 224. This is the only
                                                    // hex case that pairs with ActionCode "07" rather
                                                    // than "04", and it is shown as a response timeout.
                                                    MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 208
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "D0" parses to 208 and is shown as an
                                                    // amount above the allowed limit.
                                                    MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 202
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // ReasonCode "CA" parses to 202 and is shown as
                                                    // insufficient balance.
                                                    MessageBox.Show(" موجودی کافی نمی باشد");
                                                }

                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 101
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    // This test matches ReasonCode "65", which parses to
                                                    // 101. A literal "101" would parse as hex to 257 and
                                                    // would not match.
                                                    MessageBox.Show("رمز کارت نامعتبر است");
                                                }
                                                else if (ParseHexString(resPurchase.TransactionInfo.ReasonCode) == 208
                                                    && resPurchase.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                                                }
                                                else
                                                {
                                                    // Any pair not matched above ends here, including a
                                                    // null ReasonCode, which ParseHexString turns into
                                                    // 0.
                                                    MessageBox.Show("خطای نامشخص");
                                                }
                                            }
                                            else
                                            {
                                                // ErrorCode is appended to the text as-is, with no
                                                // mapping for library-level failures.
                                                MessageBox.Show("Error Code =" + resPurchase.ErrorCode );
                                            }
                                        }
                                        else
                                        {
                                            // A false Init result shows a Farsi message asking the
                                            // user to contact the system administrator, and no
                                            // purchase is attempted.
                                            MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Catches exceptions from Init, Purchase and the hex
                                        // parsing above, and shows their message text.
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                        }
                    }
                    #endregion

                    #region Sadad
                    // The sadad path is asynchronous. It fills a PcPosBusiness in the SedadPcPos
                    // field, subscribes PcPosSaleResult and starts AsyncPcPosTransaction, so
                    // SendToPos returns before the outcome is known.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                // LAN needs both a nonzero port and a non-empty IP.
                                if (theBank.TheBankAccount_Pos.LanPort != 0 && theBank.TheBankAccount_Pos.LanIP != "")
                                {
                                    // SedadPcPos is a field, so the object stays referenced after
                                    // this method returns while the asynchronous transaction is
                                    // still running.
                                    SedadPcPos = new PcPosDll.PcPosBusiness();
                                    SedadPcPos.PcPosIp = theBank.TheBankAccount_Pos.LanIP;
                                    SedadPcPos.PcPosPort = theBank.TheBankAccount_Pos.LanPort;
                                    // The amount is handed over through Convert.ToString of the
                                    // control value rather than through an integer conversion.
                                    SedadPcPos.Pc2PosAmount = Convert.ToString(numericEditBox_Pos.Value);

                                    // Both timeout arrays have three entries. Every retry timeout
                                    // is 5000, and the response timeouts are 1000*60*3 = 180000
                                    // followed by 5000 and 5000.
                                    SedadPcPos.PcPosRetryTimeOut = new int[] {5000, 5000, 5000};
                                    SedadPcPos.PcPosResponseTimeout = new int[] {1000*60*3, 5000, 5000};

                                    // The handler is attached before AsyncPcPosTransaction starts,
                                    // so a result raised during the transaction reaches
                                    // PcPosSaleResult, where the outcome for this device is
                                    // handled.
                                    SedadPcPos.OnPcPosResult += PcPosSaleResult;
                                    SedadPcPos.AsyncPcPosTransaction();
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                        }
                    }
                    #endregion

                    #region AsanPardakht
                    // The asanpardakht path uses a PCPos over LAN when port and IP are set, calls
                    // the synchronous DoSyncPayment and checks its ErrorCode.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                if (theBank.TheBankAccount_Pos.LanPort != 0 && theBank.TheBankAccount_Pos.LanIP != "")
                                {
                                    AsanPardakhtPos = new PCPos();
                                    // InitLAN receives the configured IP and port, and the payment
                                    // call below uses the same instance held in the
                                    // AsanPardakhtPos field.
                                    AsanPardakhtPos.InitLAN(theBank.TheBankAccount_Pos.LanIP, theBank.TheBankAccount_Pos.LanPort);

                                    try
                                    {
                                        // The arguments are the amount as text, two empty strings,
                                        // and the current local time from DateTime.Now.
                                        PosInterface.PaymentResult paymentResult = AsanPardakhtPos.DoSyncPayment(Convert.ToString(numericEditBox_Pos.Value), "", "", DateTime.Now);
                                        // ErrorCode 0 is success; any other code shows the
                                        // library's ErrorMsg text.
                                        if (paymentResult.ErrorCode == 0)
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد");

                                            bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                            if (istSettingFalsePos)
                                                ZakhirehForiClick();
                                        }
                                        else
                                            MessageBox.Show(paymentResult.ErrorMsg);                                       
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from DoSyncPayment are shown as their message
                                        // text.
                                        MessageBox.Show(ex.Message);
                                    }
                                }      
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                        }
                    }
                    #endregion

                    #region Mabna Carta Ria
                    // The mabnacartaria path fills a clsCommunication for COM or LAN inside the
                    // switch. After the switch it builds a PaymentReq in the req field, sends it
                    // with SendMessage and reads the reply with ReceiveMessage. The reply's
                    // AppResponseCode and SwitchResponseCode are mapped to messages.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        clsCommunication con1 = new clsCommunication();

                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    // ConnType 0 selects serial, and the port is given as a number
                                    // rather than as the COMn name.
                                    con1.ConnType = 0;
                                    int portNo = 1;
                                    // The port number is taken from the name after its first three
                                    // characters, so "COM12" gives "12" and portNo 12. A suffix
                                    // that does not parse yields 0, because TryParse sets its out
                                    // value to 0 on failure.
                                    string strNum = theBank.TheBankAccount_Pos.ComPort.Substring(3);
                                    int.TryParse(strNum, out portNo);
                                    con1.PortNumber = portNo;
                                    // BaundRate is fixed at 115200 for the serial case.
                                    con1.BaundRate = 115200;
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                if (theBank.TheBankAccount_Pos.LanPort != 0 && theBank.TheBankAccount_Pos.LanIP != "")
                                {
                                    // ConnType 1 selects TCP/IP, using the configured IP and port.
                                    con1.ConnType = 1;
                                    con1.IPAddress = theBank.TheBankAccount_Pos.LanIP;
                                    con1.IPPort = theBank.TheBankAccount_Pos.LanPort;
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");
                                
                                break;
                        }

                        // Runs after the switch for every connection type, so TimeOut is set to
                        // 120 on the communication object whichever case configured it.
                        con1.TimeOut = 120;
                        // transaction is a form field that receives a fresh clsMessage on each
                        // send. req, also a field, is reused and overwritten with the new request
                        // values before being attached to it.
                        transaction = new clsMessage();
                        req.msgTyp = clsMessage.msgType.PaymentReq;
                        // bankId is 1 on this path. The amount is sent as the string form of the
                        // decimal value, and the terminal id comes from the account settings.
                        req.bankId = 1;
                        req.terminalID = theBank.TheBankAccount_Pos.TerminalId;
                        req.amount = Convert.ToDecimal(numericEditBox_Pos.Value).ToString();
                        transaction.request = req;
                        int result = 0;
                        // SendMessage returns 0 on success as checked here. Any nonzero value
                        // shows a send error and stops the method before ReceiveMessage is
                        // attempted.
                        int chk = transaction.SendMessage(con1);
                        if (chk != 0)
                        {
                            MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // ReceiveMessage uses the same connection object. A result of 0 means a
                        // reply was read into transaction.response; the nonzero results are
                        // handled in the else branch.
                        result = transaction.ReceiveMessage(con1);
                        if (result == 0)
                        {
                            switch (transaction.response.AppResponseCode)
                            {
                                case "00":
                                    // With AppResponseCode "00", SwitchResponseCode must also be
                                    // "00" before the success message and the
                                    // AutoZakhirehAfterCompletedPos check run.
                                    if (transaction.response.SwitchResponseCode == "00")
                                    {
                                        MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                        bool istSettingFalsePos = m_SoftwareSettingDA.GetBoolByName("AutoZakhirehAfterCompletedPos");
                                        if (istSettingFalsePos)
                                            ZakhirehForiClick();
                                    }

                                    break;
                                // Codes "01", "05", "06", "12" and "99" each show a fixed message
                                // and do not read SwitchResponseCode.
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
                                // For "98" the reason comes from SwitchResponseCode: for example,
                                // "51" shows insufficient balance, "54" an expired card and "55"
                                // an invalid PIN.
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
                                case "99":
                                    MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else
                        {
                            // A result of -1 means nothing was received and -5 is a timeout. Any
                            // other nonzero result is reported as a MAC error.
                            if (result == -1)
                                MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else if (result == -5)
                                MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show("Message MAC Error");
                        }
                    }
                    #endregion

                    #region Parsian
                    // The parsian path configures the Parsian_PCPOS field, which is not recreated
                    // per call, then attaches ResponseReady and calls send_transaction. The
                    // outcome arrives through the GetResponse event.
                    if (theBank.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {
                        // ParsianFinished is reset to false and the two response text boxes are
                        // cleared before each send, so both text boxes start empty for the new
                        // response.
                        ParsianFinished = false;
                        // TerminalID and Amount are set before the connection-type switch, so they
                        // apply to both COM and LAN sends. Amount is the Int64 value as text, so
                        // 250000 becomes "250000".
                        Parsian_PCPOS.TerminalID = theBank.TheBankAccount_Pos.TerminalId;
                        txt_resp.Text = string.Empty;
                        txt_raw_resp.Text = String.Empty;
                        Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_Pos.Value).ToString();
                        switch (theBank.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0: //Com Port
                                if (theBank.TheBankAccount_Pos.ComPort != "")
                                {
                                    // cnRS232 selects the serial connection, and the configured
                                    // COM name is assigned to ComPort.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.cnRS232;
                                    Parsian_PCPOS.ComPort = theBank.TheBankAccount_Pos.ComPort;
                                    try
                                    {
                                        Parsian_PCPOS.GetResponse += ResponseReady;
                                        // The response is raised through GetResponse to
                                        // ResponseReady, which was attached just before the send.
                                        Parsian_PCPOS.send_transaction();
                                        var jj = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                            case 1: //Lan Port
                                if (theBank.TheBankAccount_Pos.LanPort != 0 && theBank.TheBankAccount_Pos.LanIP != "")
                                {
                                    // cnTCPIP selects the network connection, with Ip and Port
                                    // taken from the LAN settings.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.cnTCPIP;
                                    Parsian_PCPOS.Ip = theBank.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = theBank.TheBankAccount_Pos.LanPort;
                                    try
                                    {
                                        // As in the COM case, ResponseReady is attached just
                                        // before send_transaction so the GetResponse event has a
                                        // handler when the reply comes.
                                        Parsian_PCPOS.GetResponse += ResponseReady;
                                        Parsian_PCPOS.send_transaction();
                                        var jj = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", string.Empty, "تایید");

                                break;
                        }
                    }
                    #endregion
                    
                    // Ends the method after the device blocks, so the offline notice below is
                    // shown only when IsOnline was false.
                    return;
                }
                // Farsi notice that this bank account is not set to online; no device is
                // contacted.
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", string.Empty, "تایید");
            }
            else
            {
                // The two checks run independently, so a zero amount with no selected account
                // shows two message boxes in a row, while a zero amount with a selected account
                // shows only the zero-amount message.
                if (Convert.ToDecimal(numericEditBox_Pos.Value) == 0)
                    MessageBox.Show("مبلغ کارت خوان نباید صفر باشد");

                if (comboBox_CartBank.SelectedValue == null)
                    MessageBox.Show("هیج حساب بانکی متصل به کارت معرفی نشده است");
            }
        }


        #endregion

    }
}
