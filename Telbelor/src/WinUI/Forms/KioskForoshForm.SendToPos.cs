/*
 * Sends the payable amount in numericEditBox_GhabelePardakht to a card terminal and tells the user
 * how the sale ended. SendToPos first checks the amount, MyAccount and its online flag. It then
 * picks a branch by the lowercased TheBankAccount_Pos.PosName and, inside that branch, a serial
 * link (ConnectionType 0) or a network link (ConnectionType 1), built from the account's port, IP
 * and terminal fields. Some branches wait for the library's answer and turn its codes into
 * messages on the spot, calling ZakhirehForiClick on success. Others only start the sale and leave
 * the result to an event handler further down. Device objects such as PasargadPos, SedadPcPos,
 * Parsian_PCPOS and _PcPosFactory are form fields shared between SendToPos and those handlers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml;
using TosanProtocol.Enums;
using System.IO.Ports;
using SolriVel;
using NewDLL;
using CrystalDecisions.CrystalReports.Engine;
using SSP1126.PcPos.Infrastructure;
using PcPosClassLibrary;
using Janus.Windows.UI;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using PosInterface;
using VPCPOS;
using TosanProtocol;
using Commander.Bean;
namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Reads a terminal code as base 16, so "E3" gives 14*16+3 = 227 and "CA" gives 12*16+10 =
        /// 202. The Fanava branch compares reason codes against these decimal values. A string with
        /// a non-hex character throws FormatException, which reaches the caller's try block and is
        /// shown as a message box.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        /// <summary>
        /// Runs one card sale for the current amount and account. Nothing happens unless the amount
        /// converted to Int64 is above zero and MyAccount is set; an account not flagged online
        /// gets a warning instead. A PosName matching none of the nine branch names ends without
        /// any message. In every branch except mabnacartaria, a ConnectionType other than 0 or 1
        /// matches no case and also ends silently.
        /// </summary>
        private void SendToPos()
        {
            // The check uses the Int64 conversion of the box value. Each branch then passes the
            // amount on in its own format: Int64, Value.ToString(), a decimal string, or
            // Convert.ToString.
            if (Convert.ToInt64(numericEditBox_GhabelePardakht.Value) > 0)
            {
                // A null account ends the method with no message, unlike the offline case below.
                if (MyAccount != null)
                {
                    // Only an online account reaches a device; otherwise the final else shows a
                    // Farsi warning about the account's online setting.
                    if (MyAccount.TheBankAccount_Pos.IsOnline == true)
                    {

                        #region pasargad

                        // The "pasargad" branch is event driven. Sale only starts the transaction,
                        // and PasargadPos_DataReceived shows the answer when the library raises
                        // DataRecieved.
                        if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                        {

                            // Disposes the instance left from an earlier sale before the field is
                            // replaced. PasargadPos_DataReceived later calls Finish and Close on
                            // whatever the field holds at that time.
                            if (PasargadPos != null)
                                PasargadPos.Dispose();

                            // Case 0 builds a serial PCPOS from the port name; case 1 builds a
                            // network PCPOS from LanPort and LanIP.
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    // An empty ComPort means the bank-account settings have no
                                    // port; the Farsi prompt sends the user there and no device is
                                    // touched.
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        PasargadPos = new PCPOS(MyAccount.TheBankAccount_Pos.ComPort);
                                        // The handler is attached before Sale, so the answer can
                                        // be handled whenever the library raises it.
                                        PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        // Passes the amount as Int64; this call starts the sale
                                        // and the outcome arrives later through DataRecieved.
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                                        // Leaves SendToPos at once; nothing else in the method has
                                        // to run for this sale.
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // The network link needs both a non-zero port and a non-empty
                                    // IP; either one missing shows the IP-and-port prompt.
                                    if (MyAccount.TheBankAccount_Pos.LanPort != 0 && MyAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // This constructor takes the port first and the IP second.
                                        PasargadPos = new PCPOS(MyAccount.TheBankAccount_Pos.LanPort, MyAccount.TheBankAccount_Pos.LanIP);
                                        PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        // There is no return here, but the break below leads
                                        // straight to the end of the method, so the effect matches
                                        // the serial case.
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        #endregion



                        #region " IranKish "

                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                        {
                            // As in the "pasargad" branch, the previous IranKishPos from an
                            // earlier sale is disposed before a new one is created.
                            if (IranKishPos != null)
                                IranKishPos.Dispose();

                            // Only case 0 does any work. Case 1 is empty, so a network setting
                            // ends without a sale or a message.
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    // The serial port must be set first; the next check then
                                    // requires the device identifiers.
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // SerialNumber, AcceptorId and TerminalId must all be
                                        // non-empty, because InitiateService takes all three;
                                        // otherwise a Farsi prompt asks the user to complete the
                                        // device details.
                                        if (MyAccount.TheBankAccount_Pos.SerialNumber != ""
                                            && MyAccount.TheBankAccount_Pos.AcceptorId != ""
                                            && MyAccount.TheBankAccount_Pos.TerminalId != "")
                                        {
                                            // One try covers service start-up, the sale call and
                                            // the XML parsing. Any exception from these, including
                                            // malformed XML, is shown as its Message and no sale
                                            // is recorded.
                                            try
                                            {
                                                // A new SerialIngenico is created for every sale and
                                                // kept in the IranKishPos field.
                                                IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                                // Besides the identifiers and port, the serial
                                                // settings passed are 115200 baud, 8 data bits, one
                                                // stop bit, no parity, and a last argument of 200,
                                                // all fixed here rather than read from the account.
                                                IranKishPos.InitiateService(MyAccount.TheBankAccount_Pos.SerialNumber,
                                                    MyAccount.TheBankAccount_Pos.AcceptorId,
                                                    MyAccount.TheBankAccount_Pos.TerminalId,
                                                    MyAccount.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);

                                                // A blank Shenaseh after Trim selects the plain Sale
                                                // call; any other value is sent as a payment ID
                                                // through SaleWithPaymentId. A null Shenaseh throws
                                                // inside the try and is reported by the catch.
                                                if (MyAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                                {
                                                    // Sale takes the amount as the box value's string
                                                    // and returns the device answer as an XML string.
                                                    string _xmlString = IranKishPos.Sale(numericEditBox_GhabelePardakht.Value.ToString());

                                                    XmlDocument xmlDoc = new XmlDocument();
                                                    // LoadXml throws on text that is not well-formed
                                                    // XML, and the catch shows that error.
                                                    xmlDoc.LoadXml(_xmlString);
                                                    string Code = "";
                                                    string Message = "";
                                                    // Scans the root's children for a RespCode element.
                                                    // If none is present, the loop finishes without any
                                                    // message and ZakhirehForiClick is not called.
                                                    foreach (XmlNode chield in xmlDoc.DocumentElement.ChildNodes)
                                                    {
                                                        if (chield.Name == "RespCode")
                                                        {
                                                            Code = chield.InnerText;
                                                            // Maps the code to a message: the listed negative
                                                            // codes are library errors, "00" is the only
                                                            // success, and any unlisted code falls to the
                                                            // default, which shows the same text as "-999".
                                                            switch (Code)
                                                            {
                                                                case "-1":
                                                                    Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                    break;
                                                                case "-200":
                                                                    Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    Message = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                                case "-998":
                                                                    Message = "TimeOut";
                                                                    break;
                                                                case "00":
                                                                    Message = "عملیات پوز با موفقیت انجام شد";
                                                                    // ZakhirehForiClick runs before the success message
                                                                    // is shown, so its work is done while the message
                                                                    // box is still to come.
                                                                    ZakhirehForiClick();
                                                                    break;
                                                                default:
                                                                    Message = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                            }
                                                            // One message box is shown per sale, whatever the
                                                            // code.
                                                            MessageBox.Show(Message);
                                                            // Leaves the foreach after the first RespCode, so a
                                                            // second RespCode element is never read.
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Same request as Sale with the payment ID added;
                                                    // the answer is parsed exactly like the plain sale
                                                    // above.
                                                    string _xmlString = IranKishPos.SaleWithPaymentId(numericEditBox_GhabelePardakht.Value.ToString(), MyAccount.TheBankAccount_Pos.Shenaseh);

                                                    XmlDocument xmlDoc = new XmlDocument();
                                                    xmlDoc.LoadXml(_xmlString);
                                                    string Code = "";
                                                    string Message = "";
                                                    // Looks for the first RespCode child, as in the Sale
                                                    // path; no RespCode means no message.
                                                    foreach (XmlNode chield in xmlDoc.DocumentElement.ChildNodes)
                                                    {
                                                        if (chield.Name == "RespCode")
                                                        {
                                                            Code = chield.InnerText;
                                                            // Uses the same code table as the Sale path, with
                                                            // "00" as the only success and unlisted codes shown
                                                            // as the unknown-error text.
                                                            switch (Code)
                                                            {
                                                                case "-1":
                                                                    Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                    break;
                                                                case "-200":
                                                                    Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    Message = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                                case "-998":
                                                                    Message = "TimeOut";
                                                                    break;
                                                                case "00":
                                                                    Message = "عملیات پوز با موفقیت انجام شد";
                                                                    // As above, the form's success step runs before the
                                                                    // user sees the message.
                                                                    ZakhirehForiClick();
                                                                    break;
                                                                default:
                                                                    Message = "خطای تعریف نشده\n\nUnknownError";
                                                                    break;
                                                            }
                                                            // Shows the chosen text once for the payment-ID
                                                            // sale.
                                                            MessageBox.Show(Message);
                                                            // Stops the scan after the first RespCode.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Covers service start-up, both sale calls and XML
                                                // parsing for this branch.
                                                MessageBox.Show(ex.Message);
                                            }
                                        }
                                        else
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ",
                                                "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                // Network connections have no handling for this device type.
                                case 1:
                                    break;
                            }
                        }
                        #endregion

                        #region mellat
                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                        {
                            // The "mellat" branch is synchronous and has no try block, so an
                            // exception thrown by POS_PC_v3 leaves SendToPos and reaches its
                            // caller.
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {

                                        // A fresh Connection is built for each sale; nothing is
                                        // kept in a form field for this device.
                                        POS_PC_v3.Transaction.Connection POSConnection = new POS_PC_v3.Transaction.Connection();
                                        // The string "SERIAL" selects the serial transport inside
                                        // the library.
                                        POSConnection.CommunicationType = "SERIAL"; ;
                                        POSConnection.PC_PORT_Name = MyAccount.TheBankAccount_Pos.ComPort;
                                        // The baud rate is fixed at 9600 here and is not taken
                                        // from the account.
                                        POSConnection.PC_PORT_BaudRate = 9600;
                                        // The read timeout is fixed at 180000, in whatever unit
                                        // the library uses for PC_PORT_ReadTimeout.
                                        POSConnection.PC_PORT_ReadTimeout = 180000;
                                        // The transaction object is bound to the connection
                                        // settings above.
                                        POS_PC_v3.Transaction transao = (new POS_PC_v3.Transaction(POSConnection));
                                        POS_PC_v3.Result res = new POS_PC_v3.Result();
                                        // The first argument is this machine's host name, trimmed
                                        // and lowercased; the last two arguments are passed empty.
                                        // The call blocks until the library returns a Result.
                                        res = transao.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(),
                                            Convert.ToString(numericEditBox_GhabelePardakht.Value), // مبلغ تراکنش
                                            MyAccount.TheBankAccount_Pos.Shenaseh, //شماره مشتری اختیاری
                                            "",
                                            "");
                                        // A ReturnCode of 100 is the only value treated as
                                        // success. Any other value is shown with its number, and
                                        // ZakhirehForiClick is not called.
                                        if (res.ReturnCode == 100)
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            // MessageBox.Show is modal, so ZakhirehForiClick runs
                                            // only after the user closes the success box.
                                            ZakhirehForiClick();
                                        }
                                        else
                                            MessageBox.Show("کد خطا = " + res.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                        // Returns after reporting, whatever the outcome.
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // Here the IP is trimmed before the emptiness check, so an IP
                                    // made only of spaces counts as missing.
                                    if (MyAccount.TheBankAccount_Pos.LanIP.Trim() != "" && MyAccount.TheBankAccount_Pos.LanPort != 0)
                                    {

                                        POS_PC_v3.Transaction.Connection POSConnection = new POS_PC_v3.Transaction.Connection();
                                        // The string "TCP/IP" selects the network transport, with
                                        // the port and IP set next.
                                        POSConnection.CommunicationType = "TCP/IP"; ;
                                        POSConnection.POS_PORTtcp = MyAccount.TheBankAccount_Pos.LanPort;
                                        POSConnection.POS_IP = MyAccount.TheBankAccount_Pos.LanIP;
                                        // The socket receive timeout is fixed at 180000, in the
                                        // library's unit, matching the serial read timeout above.
                                        POSConnection.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                                        // The transaction is bound to the network connection
                                        // settings.
                                        POS_PC_v3.Transaction transao = (new POS_PC_v3.Transaction(POSConnection));
                                        POS_PC_v3.Result res = new POS_PC_v3.Result();
                                        // Same request as the serial case; only the transport
                                        // settings differ.
                                        res = transao.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(),
                                            Convert.ToString(numericEditBox_GhabelePardakht.Value), // مبلغ تراکنش
                                            MyAccount.TheBankAccount_Pos.Shenaseh, //شماره مشتری اختیاری
                                            "",
                                            "");
                                        // As in the serial case, 100 is the only success code.
                                        if (res.ReturnCode == 100)
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            // Runs after the user dismisses the modal success box.
                                            ZakhirehForiClick();
                                        }
                                        else
                                            MessageBox.Show("کد خطا = " + res.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                        // Ends SendToPos after the result is shown.
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }

                        }
                        #endregion

                        #region SamanKish


                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                        {
                            // machineid stays null when TerminalId is empty and is passed as null
                            // to PcStarterPurchase.
                            string machineid = null;
                            if (MyAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                            {
                                machineid = MyAccount.TheBankAccount_Pos.TerminalId;
                            }

                            string aditionalinfo = "";
                            // A fixed print-layout XML passed unchanged to every purchase; it is
                            // not built from the sale or the account.
                            string printfields = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";

                            // Case 0 uses the serial port and case 1 uses only the IP; both run
                            // the same purchase call.
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            // _mediaType must be set before
                                            // PurchaseInitialization, because
                                            // TransactionMediaInitialization reads it to choose
                                            // between SetCom and SetLan.
                                            _mediaType = MediaType.SERIAL;
                                            // PurchaseInitialization returns false on every path,
                                            // so this condition always holds and the purchase is
                                            // always started.
                                            if (PurchaseInitialization(MyAccount.TheBankAccount_Pos.ComPort, "") == false)
                                            {
                                                PosResult ress = new PosResult();
                                                // Runs in the async mode set during initialization,
                                                // so no result is read here. Any outcome has to come
                                                // back through _PcPosFactory's callbacks, such as a
                                                // handler like _PcPosFactory_PosResultReceived.
                                                _PcPosFactory.PcStarterPurchase(numericEditBox_GhabelePardakht.Value.ToString(), string.Empty, printfields, "", machineid, aditionalinfo, string.Empty, 0, string.Empty, 0);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Exceptions from setting up the link or starting the
                                            // purchase are shown as their Message.
                                            MessageBox.Show(ex.Message);
                                        }
                                        // Returns whether or not the purchase call threw.
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // The network case checks only the trimmed IP; no port is read
                                    // for this device type.
                                    if (MyAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                                    {
                                        try
                                        {
                                            // The network case uses MediaType.WIFI, which makes
                                            // TransactionMediaInitialization call SetLan with the
                                            // IP.
                                            _mediaType = MediaType.WIFI;
                                            // An empty string is passed for the COM port; only the
                                            // trimmed IP is used.
                                            if (PurchaseInitialization("", MyAccount.TheBankAccount_Pos.LanIP.Trim()) == false)
                                            {
                                                PosResult ress = new PosResult();
                                                // The same purchase call as the serial case, with
                                                // the same fixed print fields and optional
                                                // machineid.
                                                _PcPosFactory.PcStarterPurchase(numericEditBox_GhabelePardakht.Value.ToString(), string.Empty, printfields, "", machineid, aditionalinfo, string.Empty, 0, string.Empty, 0);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Reports exceptions from network setup or the
                                            // purchase start.
                                            MessageBox.Show(ex.Message);
                                        }
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        #endregion

                        #region FanavaPOS
                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                        {
                            // The "fanava" branch works only over serial. Case 1 shows the port
                            // prompt and never contacts the device.
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            // Init receives the port name, the string "2400" and
                                            // 60, as written. Its success flag is stored in the
                                            // FANAVA_BoleanInit field and decides whether a
                                            // purchase is attempted.
                                            FANAVA_BoleanInit = Commander.POSManager.Instance.Init(MyAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                            // A failed Init shows a Farsi request to contact the
                                            // system administrator, and no purchase is sent.
                                            if (FANAVA_BoleanInit)
                                            {
                                                PrintTypes printType = PrintTypes.Both;
                                                CodePages codePage = CodePages.Farsi;
                                                // The amount is sent as a decimal string, with the
                                                // Farsi code page, printing set to Both, an empty
                                                // second argument and false as the last flag. The
                                                // call returns a ResponseBean synchronously.
                                                ResponseBean response = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value).ToString(), "", codePage, printType, false);
                                                // When Success is false, only ErrorCode is shown.
                                                // When it is true, ReasonCode and ActionCode
                                                // together pick one message in a fixed order. For
                                                // example, ReasonCode "E3" with ActionCode "04"
                                                // gives 227 and the duplicate-transaction text, and
                                                // "E0" with "07" gives 224 and the timeout text. In
                                                // that chain ParseHexString runs before the
                                                // ActionCode test, so a non-hex ReasonCode throws
                                                // and the catch shows the exception. Anything
                                                // unmatched gets the unknown-error text.
                                                if (response.Success)
                                                {
                                                    // Success needs ReasonCode "00", ActionCode "01" and
                                                    // an RRN of exactly 12 characters. The same codes
                                                    // with a shorter or longer RRN fall to the
                                                    // unknown-error text rather than the no-connection
                                                    // one.
                                                    if (response.TransactionInfo.ReasonCode == "00" && response.TransactionInfo.ActionCode == "01" && response.TransactionInfo.RRN.Length == 12)
                                                    {
                                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                        // Runs only after the user closes the success box.
                                                        ZakhirehForiClick();
                                                    }
                                                    else if (response.TransactionInfo.ReasonCode == "00" && response.TransactionInfo.ActionCode == "00" && response.TransactionInfo.RRN.Length != 12)
                                                        MessageBox.Show("عدم ارتباط با مرکز");
                                                    else if (response.TransactionInfo.ReasonCode == "03" && response.TransactionInfo.ActionCode == "00")
                                                        MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                    else if (response.TransactionInfo.ReasonCode == "01" && response.TransactionInfo.ActionCode == "00")
                                                        MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 227 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" ارسال تراکنش تکراری ");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 203 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 226 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" خطای امنیتی");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 234 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" کارت غیرفعال شده است");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 231 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 182 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 224 && response.TransactionInfo.ActionCode == "07")
                                                        MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 208 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 202 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show(" موجودی کافی نمی باشد");
                                                    else if (ParseHexString(response.TransactionInfo.ReasonCode) == 101 && response.TransactionInfo.ActionCode == "04")
                                                        MessageBox.Show("رمز کارت نامعتبر است");
                                                    else
                                                        MessageBox.Show("خطای نامشخص");
                                                }
                                                else
                                                    MessageBox.Show("Error Code =" + response.ErrorCode.ToString());
                                            }
                                            else
                                                MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                        catch (Exception ex)
                                        {
                                            // Covers Init, Purchase and the hex parsing of reason
                                            // codes.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // The network case never reaches a device for this type; it
                                    // reuses the serial-port prompt.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                        "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }

                        #endregion

                        #region Sadad
                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                        {
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // The "sadad" network sale needs both a non-zero port and a
                                    // non-empty IP.
                                    if (MyAccount.TheBankAccount_Pos.LanPort != 0 && MyAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PcPosBusiness is created for each sale and stored
                                        // in SedadPcPos, then configured before the transaction
                                        // starts.
                                        SedadPcPos = new PcPosDll.PcPosBusiness();
                                        SedadPcPos.PcPosIp = MyAccount.TheBankAccount_Pos.LanIP;
                                        SedadPcPos.PcPosPort = MyAccount.TheBankAccount_Pos.LanPort;
                                        // The amount is sent as the string form of the box value.
                                        SedadPcPos.Pc2PosAmount = Convert.ToString(numericEditBox_GhabelePardakht.Value);
                                        // Three retry timeouts of 5000 each, as the library
                                        // expects them in an array.
                                        SedadPcPos.PcPosRetryTimeOut = new[] { 5000, 5000, 5000 };
                                        // The first response timeout is 180000 and the other two
                                        // are 5000; the values are passed as given.
                                        SedadPcPos.PcPosResponseTimeout = new[] { 180000, 5000, 5000 };
                                        // PcPosSaleResult is attached before the transaction
                                        // starts, because AsyncPcPosTransaction returns before the
                                        // result is known.
                                        SedadPcPos.OnPcPosResult += PcPosSaleResult;
                                        // Starts the sale without waiting; PcPosSaleResult later
                                        // shows the description, and this path never calls
                                        // ZakhirehForiClick.
                                        SedadPcPos.AsyncPcPosTransaction();
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        #endregion

                        #region asanpardakht
                        // asanpardakht
                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                        {
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        return;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    // The "asanpardakht" network sale needs both a non-zero port
                                    // and a non-empty IP.
                                    if (MyAccount.TheBankAccount_Pos.LanPort != 0 && MyAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PCPos is created and bound to the LAN address.
                                        // InitLAN sits outside the try, so an exception from it
                                        // leaves SendToPos.
                                        AsanPardakhtPos = new PCPos();
                                        AsanPardakhtPos.InitLAN(MyAccount.TheBankAccount_Pos.LanIP, MyAccount.TheBankAccount_Pos.LanPort);
                                        try
                                        {
                                            // DoSyncPayment blocks until the terminal answers. It
                                            // gets the amount string, two empty strings and the
                                            // current local time.
                                            TransactionResult res = AsanPardakhtPos.DoSyncPayment(Convert.ToString(numericEditBox_GhabelePardakht.Value), "", "", DateTime.Now);
                                            // ErrorCode 0 is the only success; any other code
                                            // shows the library's own ErrorMsg text.
                                            if (res.ErrorCode == 0)
                                            {
                                                MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                // Runs once the user has closed the success box.
                                                ZakhirehForiClick();
                                            }
                                            else
                                                MessageBox.Show(res.ErrorMsg);
                                        }
                                        catch (Exception ex)
                                        {
                                            // Exceptions from the payment call are shown as their
                                            // Message.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        #endregion


                        // mabnacartaria
                        #region mabnacartaria
                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                        {
                            // COM is a local settings object filled in per connection type before
                            // the request is sent.
                            clsCommunication COM = new clsCommunication();
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        COM.ConnType = clsCommunication.EConnType.COM;
                                        // The initial 1 does not survive a failed parse, because
                                        // TryParse sets its out value to 0 when it fails.
                                        int x = 1;

                                        // Drops the first three characters of the port name, so
                                        // "COM5" yields "5" and the port number 5. A name shorter
                                        // than three characters throws ArgumentOutOfRangeException
                                        // here, outside any try block.
                                        string sportname = MyAccount.TheBankAccount_Pos.ComPort.Substring(3);
                                        // A name such as "COMX" fails to parse, leaving x at 0 as
                                        // the port number. The ss flag is not read afterwards.
                                        bool ss = int.TryParse(sportname, out x);
                                        COM.PortNumber = x;
                                        // The baud rate is fixed at 115200 for this device type.
                                        COM.BaundRate = 115200;
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        // Without a port the serial case returns, so no request is
                                        // built or sent.
                                        return;
                                    }
                                    break;
                                case 1:
                                    if (MyAccount.TheBankAccount_Pos.LanPort != 0 && MyAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // The network case switches the settings to TCPIP with the
                                        // account's IP and port.
                                        COM.ConnType = clsCommunication.EConnType.TCPIP;
                                        COM.IPAddress = MyAccount.TheBankAccount_Pos.LanIP;
                                        COM.IPPort = MyAccount.TheBankAccount_Pos.LanPort;
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                            // The timeout of 120 is set after the switch, so it applies to both
                            // connection types.
                            COM.TimeOut = 120;
                            // A new clsMessage replaces the transaction field each sale. The req
                            // field is reused, and its properties are overwritten below before it
                            // is attached.
                            transaction = new clsMessage();
                            req.msgTyp = clsMessage.msgType.Purchase;
                            // bankId is fixed at 1 and terminalID comes from the account.
                            req.bankId = 1;
                            req.terminalID = MyAccount.TheBankAccount_Pos.TerminalId;
                            // The amount is sent as a decimal string.
                            req.amount = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value).ToString();
                            transaction.request = req;
                            int ret = 0;
                            // A non-zero result from SendMessage means the request did not go out.
                            // An error box is shown and the method returns without reading any
                            // answer.
                            var iRet = transaction.SendMessage(0);
                            if (iRet != 0)
                            {
                                MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // ReceiveMessage's result decides the path: 0 means a response was
                            // parsed, -1 and -5 have their own messages, and any other value is
                            // reported as a MAC error.
                            ret = transaction.ReceiveMessage(0);
                            if (ret == 0)
                            {
                                // Response codes not listed in this switch end without any
                                // message.
                                switch (transaction.response.AppResponseCode)
                                {
                                    case "00":
                                        // A sale counts as successful only when both
                                        // AppResponseCode and SwitchResponseCode are "00". "00"
                                        // with any other switch code shows nothing and does not
                                        // call ZakhirehForiClick.
                                        if (transaction.response.SwitchResponseCode == "00")
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // Runs after the modal success box is closed.
                                            ZakhirehForiClick();
                                        }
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
                                        // For "98", the reason comes from SwitchResponseCode;
                                        // switch codes not listed below show no message.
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
                                    // "99" shows the unknown-error text.
                                    case "99":
                                        MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                }
                            }
                            else if (ret == -1)
                            {
                                // A result of -1 from ReceiveMessage shows the receive-failed
                                // message.
                                MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (ret == -5)
                            {
                                // A result of -5 shows the timeout message.
                                MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // Every other non-zero result from ReceiveMessage ends here.
                                MessageBox.Show("Message MAC Error");
                            }
                        }
                        #endregion


                        #region parsian

                        else if (MyAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                        {
                            // The flag is cleared before anything is sent, so ResponseReady
                            // accepts the first answer of this sale and ignores later ones.
                            ParsianFinished = false;
                            Parsian_PCPOS.TerminalID = MyAccount.TheBankAccount_Pos.TerminalId;
                            // Both response boxes are cleared so an answer from an earlier sale is
                            // not left on screen.
                            txt_resp.Text = "";
                            txt_raw_resp.Text = "";
                            // TerminalID and Amount are set before the connection-specific fields;
                            // the amount goes as the string of its Int64 value.
                            Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_GhabelePardakht.Value).ToString();
                            switch (MyAccount.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (MyAccount.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // RS232 mode uses the account's COM port name.
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.RS232;
                                        Parsian_PCPOS.ComPort = MyAccount.TheBankAccount_Pos.ComPort;
                                        try
                                        {
                                            // The handler is added with += to the reused
                                            // Parsian_PCPOS each time a sale is sent. The
                                            // ParsianFinished flag lets only the first
                                            // ResponseReady call per sale update the boxes and
                                            // show a message.
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            // Sends the request and returns; the answer arrives
                                            // later through GetResponse.
                                            Parsian_PCPOS.send_transaction();
                                            var response = Parsian_PCPOS.Request;
                                        }
                                        catch (Exception ex)
                                        {
                                            // Exceptions from sending are shown as their Message,
                                            // and ParsianFinished stays false.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                                case 1:
                                    if (MyAccount.TheBankAccount_Pos.LanPort != 0 && MyAccount.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // TCP mode uses the account's IP and port instead of the
                                        // COM port.
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.TCP;
                                        Parsian_PCPOS.Ip = MyAccount.TheBankAccount_Pos.LanIP;
                                        Parsian_PCPOS.Port = MyAccount.TheBankAccount_Pos.LanPort;
                                        try
                                        {
                                            // Same subscription as the serial case, on the same
                                            // shared Parsian_PCPOS field.
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            // The answer arrives asynchronously through
                                            // ResponseReady.
                                            Parsian_PCPOS.send_transaction();
                                            var response = Parsian_PCPOS.Request;
                                        }
                                        catch (Exception ex)
                                        {
                                            // Reports exceptions from sending over TCP.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ",
                                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        #endregion
                    }
                    else
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ",
                            "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

        }

        /// <summary>
        /// Used only by the "samankish" branch. TransactionMediaInitialization returns false on
        /// every path, so the Initialization call here also runs after the one inside it, and this
        /// method returns false either way.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
                return false;
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Points _PcPosFactory at the serial port or the IP depending on _mediaType, which the
        /// caller must set first. Any other media type sets neither. It then initializes with
        /// Persian responses, 0 and async mode, and returns false.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.SERIAL)
                _PcPosFactory.SetCom(ComPort);
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.WIFI)
                _PcPosFactory.SetLan(PosIP);
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Card-swipe notifications are accepted and ignored.
        /// </summary>
        private void _PcPosFactory_CardSwiped(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
        }

        /// <summary>
        /// A null result is ignored; otherwise the library's ResponseDescription is shown as it
        /// stands.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }

        /// <summary>
        /// Handles the answer for the "parsian" branch. The library may raise it off the UI thread,
        /// so the call is re-posted through Invoke and the first pass returns.
        /// </summary>
        private void ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
                return;
            }
            if (!ParsianFinished)
            {
                // Set before the message, because MessageBox.Show's loop can deliver another answer
                // while the box is open.
                ParsianFinished = true;
                txt_raw_resp.Text = raw_response;
                // The parsed answer has every space removed before it is stored, so the code read
                // below has no padding.
                txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response).Replace(" ", "");
                // The response code is taken from the first line, up to the first carriage return,
                // or from the whole text if there is none.
                int pos1 = txt_resp.Text.IndexOf("\r");
                string responseCode = pos1 >= 0 ? txt_resp.Text.Substring(0, pos1) : txt_resp.Text;
                // Drops the first three characters of that line, so a first line "abc00" gives
                // "00" and counts as success. A line shorter than three characters gives "" and
                // shows the failure message.
                responseCode = responseCode.Length >= 3 ? responseCode.Substring(3) : "";
                // Only "00" is treated as success, and this handler does not call
                // ZakhirehForiClick.
                if (responseCode == "00")
                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                else
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
            }
        }

        /// <summary>
        /// Handles the "pasargad" answer. An error is shown and the method returns before Finish
        /// and Close.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A non-empty ReferenceNumber is shown with the success text; an empty one shows
            // nothing, yet Finish and Close still run.
            string Ref = e.recievedData.ReferenceNumber;
            if (Ref != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + Ref, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Finish then Close on the field's current PCPOS ends the session opened by Sale.
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        /// <summary>
        /// Handles the "sadad" result raised by AsyncPcPosTransaction. A null result is ignored;
        /// otherwise ResponseDescription is shown, and ZakhirehForiClick is not called.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
