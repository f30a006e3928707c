/*
 * Sends the amount in the form's POS amount box to a card terminal and reports the outcome to the
 * user in message boxes. SendToPos loads the bank account picked in the card-bank combo box and
 * checks that its terminal is marked online. It then chooses a terminal library by the lowercased
 * PosName and a link by ConnectionType, where 0 uses the serial ComPort and 1 uses LanIP and
 * LanPort. Some libraries answer synchronously and are decoded inline, while others keep their
 * driver object in a form field and report through the handlers further down. The SSP1126 path
 * needs _mediaType set before PurchaseInitialization, which calls TransactionMediaInitialization
 * to choose SetCom or SetLan.
 */
using PcPosClassLibrary;
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Xml;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// این فرم به عنوان فرم فروش زیر سرفصل فروش رستوران اضافه شده است
    /// </summary>
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Turns a hex code text into an int. For example, "E3" gives 14*16+3 = 227 and "CB" gives
        /// 203. Convert.ToInt32 throws FormatException for text with non-hex characters, and the
        /// one branch that calls this catches that in its surrounding try.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        /// <summary>
        /// Runs one sale for the current amount on the terminal tied to the selected bank account.
        /// It does nothing when the amount is not positive or when no account is selected. Each
        /// PosName block is a separate if rather than else-if, so every name is tested. Because the
        /// literals differ, at most one block acts. A ConnectionType other than 0 or 1 matches no
        /// case, and that block then does nothing and shows no message.
        /// </summary>
        private void SendToPos()
        {
            // The amount is converted to a whole number only for this positive test. A value such
            // as 0.4 becomes 0, which fails the test, so no terminal is contacted.
            if (System.Convert.ToInt64(numericEditBox_Pos.Value) > 0 && this.comboBox_CartBank.SelectedValue != null)
            {
                // SelectedValue holds the account id. The loaded account carries the terminal
                // settings in TheBankAccount_Pos, which every branch below reads.
                BankAccountsDATA theBankAccount = m_BankAccountsDA.GetById(System.Convert.ToInt32(this.comboBox_CartBank.SelectedValue));

                // Terminal calls are attempted only when the account is marked online. Otherwise
                // the Farsi warning in the else branch is the only effect.
                if (theBankAccount.TheBankAccount_Pos.IsOnline == true)
                {
                    // Comparing the lowercased name makes "Pasargad" and "PASARGAD" select the
                    // same branch.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // The PasargadPos field still holds the instance from the previous sale,
                        // so that instance is disposed before a new one replaces it.
                        // PasargadPos_DataReceived later uses the new one held in this field.
                        if (PasargadPos != null) PasargadPos.Dispose();

                        // Case 0 talks over the serial port named in ComPort, and case 1 talks
                        // over the network using LanPort and LanIP.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // The serial link needs only ComPort. An empty port shows the port
                            // warning and sends nothing.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // This constructor takes the serial port name, while the
                                    // network case below uses the port-and-IP constructor.
                                    PasargadPos = new PCPOS(theBankAccount.TheBankAccount_Pos.ComPort);
                                    // The handler is attached before Sale, so a reply raised
                                    // during or after the sale reaches PasargadPos_DataReceived,
                                    // which shows the result and closes the device.
                                    PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // The amount is passed as a whole number (long). The outcome
                                    // is reported only through the DataRecieved event, not by a
                                    // return value.
                                    PasargadPos.Sale(System.Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // The break leaves the switch. The remaining PosName tests then
                                // run, but none of them match.
                                break;
                            // The network link is used when ConnectionType is 1.
                            case 1:
                                // Both a non-zero port and a non-empty IP are required. Missing
                                // either shows the combined IP-and-port warning.
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The constructor takes the port first, then the IP.
                                    PasargadPos = new PCPOS(theBankAccount.TheBankAccount_Pos.LanPort, theBankAccount.TheBankAccount_Pos.LanIP);
                                    // The same handler serves both links, so result handling is
                                    // identical for serial and network.
                                    PasargadPos.DataRecieved += new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // As in the serial case, the result arrives later through
                                    // PasargadPos_DataReceived.
                                    PasargadPos.Sale(System.Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for the PCPOS terminal.
                                break;
                        }
                    }
                    // This branch drives the Kiccc serial library. The call is synchronous, and
                    // the reply is an XML string decoded right here.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // The previous instance held in the IranKishPos field is disposed before a
                        // new serial driver is created for this sale.
                        if (IranKishPos != null) IranKishPos.Dispose();

                        // Only case 0 is handled here. With ConnectionType 1 this block does
                        // nothing and shows no message.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // This is the serial path, the only link this library is driven
                            // through in this form.
                            case 0:
                                // An empty ComPort skips straight to the port warning at the outer
                                // else.
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial number, acceptor id and terminal id must all be
                                    // non-empty. Any empty one shows the "complete the terminal
                                    // details" warning instead.
                                    if (theBankAccount.TheBankAccount_Pos.SerialNumber != "" && theBankAccount.TheBankAccount_Pos.AcceptorId != "" && theBankAccount.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        // The try covers service setup, the sale and XML parsing.
                                        // Any exception from them is shown by its message at the
                                        // catch below.
                                        try
                                        {
                                            // A fresh serial driver is created for each sale and
                                            // kept in the form field.
                                            IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                            // The three ids and the port come from the account.
                                            // The remaining link settings are fixed values passed
                                            // positionally, as this library's InitiateService
                                            // signature expects.
                                            IranKishPos.InitiateService(theBankAccount.TheBankAccount_Pos.SerialNumber, theBankAccount.TheBankAccount_Pos.AcceptorId, theBankAccount.TheBankAccount_Pos.TerminalId,
                                                                       theBankAccount.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);

                                            // A blank Shenaseh, after trimming spaces, chooses a
                                            // plain Sale. Any other value is sent as the payment
                                            // id through SaleWithPaymentId.
                                            if (theBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                // Sale returns the terminal's reply as XML text. The
                                                // amount is sent as the box value's own string form.
                                                string result = IranKishPos.Sale(this.numericEditBox_Pos.Value.ToString());
                                                // The reply is parsed into a DOM only to find its
                                                // RespCode element.
                                                XmlDocument doc = new XmlDocument();
                                                // With no resolver, loading the reply cannot fetch
                                                // external DTDs or entities that the text might
                                                // reference.
                                                doc.XmlResolver = null;
                                                // Text that is not well-formed XML makes LoadXml
                                                // throw XmlException. The catch at the end of this
                                                // try then shows that message.
                                                doc.LoadXml(result);
                                                // Stays empty when the reply has no RespCode child.
                                                string respCode = "";
                                                // Holds the user-facing text chosen for the code
                                                // found.
                                                string ss = "";
                                                // Only direct children of the root element are
                                                // scanned. A RespCode nested deeper is not found,
                                                // and then no message is shown at all.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    // The element name is matched exactly, including
                                                    // case.
                                                    if (node.Name == "RespCode")
                                                    {
                                                        // InnerText is the code as text, for example "00" or
                                                        // "-998".
                                                        respCode = node.InnerText;
                                                        // Maps the terminal's code to a bilingual message.
                                                        // For example, "-998" gives "TimeOut", "00" gives
                                                        // the success text, and any unlisted code such as
                                                        // "51" falls to the default, which matches the
                                                        // "-999" text.
                                                        switch (respCode)
                                                        {
                                                            // This code means the user cancelled before the
                                                            // transaction.
                                                            case "-1":
                                                                ss = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                ss = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                ss = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                ss = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                ss = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                ss = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                ss = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                ss = "TimeOut";
                                                                break;
                                                            // "00" is the only code treated as success.
                                                            case "00":
                                                                ss = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            // Codes not listed get the same unknown-error text
                                                            // as "-999".
                                                            default:
                                                                ss = "خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                        }
                                                        // The message for the first RespCode found is shown
                                                        // once.
                                                        System.Windows.Forms.MessageBox.Show(ss);
                                                        // Leaves the foreach, so a second RespCode element,
                                                        // if present, is ignored.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This is the same flow as the plain sale, with
                                                // Shenaseh sent as the payment id. The parsing below
                                                // repeats the plain-sale parsing line for line, so
                                                // changes to code handling must be made in both
                                                // places.
                                                string result = IranKishPos.SaleWithPaymentId(this.numericEditBox_Pos.Value.ToString(), theBankAccount.TheBankAccount_Pos.Shenaseh);
                                                XmlDocument doc = new XmlDocument();
                                                // As in the plain sale, no external resources are
                                                // resolved while loading the reply.
                                                doc.XmlResolver = null;
                                                // A malformed reply throws here and is shown by the
                                                // catch below.
                                                doc.LoadXml(result);
                                                string respCode = "";
                                                string ss = "";
                                                // Only root children are searched, and the first
                                                // RespCode found decides the message.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        respCode = node.InnerText;
                                                        // The code table is identical to the plain-sale
                                                        // table above.
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                ss = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                ss = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                ss = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                ss = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                ss = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                ss = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                ss = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                ss = "TimeOut";
                                                                break;
                                                            case "00":
                                                                ss = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            // Unlisted codes share the unknown-error text.
                                                            default:
                                                                ss = "خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                        }
                                                        // Shown once, then the loop ends.
                                                        System.Windows.Forms.MessageBox.Show(ss);
                                                        // Later RespCode elements are ignored.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Shows the raw exception text from setup, the sale or
                                            // XML parsing.
                                            System.Windows.Forms.MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        // نمایش پیغام
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                        ;
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the serial case for this library.
                                break;
                        }
                    }
                    // This branch uses POS_PC_v3, which is synchronous. A Connection object is
                    // configured, wrapped in a Transaction, and the debit call returns a Result
                    // with a ReturnCode.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        // Unlike the PCPOS and Kiccc branches, no earlier driver object is kept or
                        // disposed here. Each sale builds local objects.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // This is the serial case, which sets communication type "SERIAL" plus
                            // the port fields.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // A new connection description is built for each sale and is
                                    // not stored on the form.
                                    POS_PC_v3.Transaction.Connection cnconnection = new POS_PC_v3.Transaction.Connection();
                                    // The communication type is chosen by this string. The network
                                    // case below uses "TCP/IP".
                                    cnconnection.CommunicationType = "SERIAL";
                                    cnconnection.PC_PORT_Name = theBankAccount.TheBankAccount_Pos.ComPort;
                                    // The baud rate and read timeout are fixed here, not read from
                                    // the account.
                                    cnconnection.PC_PORT_BaudRate = 9600;
                                    cnconnection.PC_PORT_ReadTimeout = 180000;

                                    // The transaction object takes the connection settings at
                                    // construction.
                                    POS_PC_v3.Transaction tncconnection = new POS_PC_v3.Transaction(cnconnection);

                                    // The empty Result created here is replaced by the value
                                    // returned from the debit call.
                                    POS_PC_v3.Result result = new POS_PC_v3.Result();
                                    // The arguments are the local host name, trimmed and
                                    // lowercased, the amount as text, and Shenaseh; the last two
                                    // arguments are empty. The call blocks until the terminal
                                    // answers or the library gives up.
                                    result = tncconnection.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                    // Only ReturnCode 100 counts as success. Any other code is
                                    // shown in the failure text; for example, 101 appears as "کد
                                    // خطا = 101" followed by the failure line.
                                    if (result.ReturnCode == 100)
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    else
                                        MessageBox.Show("کد خطا = " + result.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the serial case for POS_PC_v3.
                                break;
                            // The network case uses the same debit call and result check as the
                            // serial case.
                            case 1:
                                // The IP is trimmed before testing, so an address of only spaces
                                // is treated as missing. A zero port also shows the warning.
                                if (theBankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && theBankAccount.TheBankAccount_Pos.LanPort != 0)
                                {
                                    POS_PC_v3.Transaction.Connection cnconnection = new POS_PC_v3.Transaction.Connection();
                                    // The "TCP/IP" string switches the library to the network
                                    // fields set below.
                                    cnconnection.CommunicationType = "TCP/IP";
                                    cnconnection.POS_PORTtcp = theBankAccount.TheBankAccount_Pos.LanPort;
                                    cnconnection.POS_IP = theBankAccount.TheBankAccount_Pos.LanIP;
                                    // Only the socket receive timeout is set for this link. It is
                                    // the same fixed value used for the serial read timeout.
                                    cnconnection.POSPC_TCPCOMMU_SocketRecTimeout = 180000;

                                    // The transaction is built from the network connection
                                    // settings.
                                    POS_PC_v3.Transaction tncconnection = new POS_PC_v3.Transaction(cnconnection);

                                    POS_PC_v3.Result result = new POS_PC_v3.Result();
                                    // This is the same argument list as the serial call, so the
                                    // host name and Shenaseh are sent on both links.
                                    result = tncconnection.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                    // ReturnCode 100 is success. Other codes are shown with the
                                    // failure text.
                                    if (result.ReturnCode == 100)
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    else
                                        MessageBox.Show("کد خطا = " + result.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for POS_PC_v3.
                                break;
                        }
                    }
                    // This branch uses the SSP1126 factory held in _PcPosFactory. The media type
                    // field is set first, then the factory is initialised for asynchronous Persian
                    // replies, and then the purchase is started.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // Stays null when TerminalId is empty. Otherwise the terminal id is passed
                        // as the invoice argument of the purchase.
                        string Mid_Invoice = null;
                        if (theBankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                        { Mid_Invoice = theBankAccount.TheBankAccount_Pos.TerminalId; }

                        //متغیر ورودی فاکتور
                        string factor1 = "";

                        //متغیر ورودی فاکتور چاپ شونده روی صفحه دستگاه
                        string factor1forpos = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                        // Case 0 is serial and case 1 is network. Both go through
                        // PurchaseInitialization before the purchase.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // This is the serial case, which needs a non-empty ComPort.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The try covers factory setup and the purchase call.
                                    // Exceptions are shown by their message.
                                    try
                                    {
                                        //سریال
                                        _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
                                        // _mediaType must be set before this call, because
                                        // TransactionMediaInitialization reads it to choose
                                        // SetCom. PurchaseInitialization returns false on every
                                        // path, so this early return is never taken and the
                                        // purchase always follows.
                                        if (PurchaseInitialization(theBankAccount.TheBankAccount_Pos.ComPort, ""))
                                        {
                                            // This early return would skip the purchase; it is not
                                            // reached with the current PurchaseInitialization.
                                            return;
                                        }

                                        // The empty PosResult is replaced by the factory's return
                                        // value.
                                        var result = new SSP1126.PcPos.Infrastructure.PosResult();
                                        // The arguments are the amount as text, the fixed
                                        // print-list XML in factor1forpos, Mid_Invoice and the
                                        // empty factor1. The other slots are empty strings and
                                        // zeros. The factory was initialised with AsyncType.Async.
                                        result = _PcPosFactory.PcStarterPurchase(
                                            (string)this.numericEditBox_Pos.Value.ToString(),
                                            string.Empty, factor1forpos, "", Mid_Invoice, factor1,
                                            string.Empty, 0, string.Empty, 0
                                        );
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shows the exception text from SetCom, Initialization or
                                        // the purchase.
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the serial case for SSP1126.
                                break;
                            // The network case needs only an IP; no port is read from the account
                            // here.
                            case 1:
                                // The IP is trimmed, so an address of only spaces shows the IP
                                // warning.
                                if (theBankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    // The try covers network setup and the purchase call.
                                    try
                                    {
                                        //تی سی پی
                                        {
                                            // Setting Tcpip makes TransactionMediaInitialization
                                            // call SetLan with the IP and ignore the empty port
                                            // argument.
                                            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Tcpip;
                                            // The trimmed IP is passed and ComPort is left empty.
                                            // As in the serial case, this returns false, so the
                                            // purchase always runs.
                                            if (PurchaseInitialization("", theBankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                            {
                                                // This early return would skip the purchase; it is
                                                // not reached with the current
                                                // PurchaseInitialization.
                                                return;
                                            }

                                            // The empty PosResult is replaced by the factory's
                                            // return value.
                                            var result = new SSP1126.PcPos.Infrastructure.PosResult();
                                            // This is the same purchase call and arguments as the
                                            // serial path, so only the media setup differs between
                                            // the two links.
                                            result = _PcPosFactory.PcStarterPurchase(
                                                (string)this.numericEditBox_Pos.Value.ToString(),
                                                string.Empty, factor1forpos, "", Mid_Invoice, factor1,
                                                string.Empty, 0, string.Empty, 0
                                            );
                                        }
                                    }

                                    catch (Exception ex)
                                    {
                                        // Shows the exception text from network setup or the
                                        // purchase.
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for SSP1126.
                                break;
                        }
                    }

                    // This branch uses the Commander singleton for serial only. Init opens the
                    // port, and Purchase returns a ResponseBean whose ReasonCode and ActionCode
                    // are decoded in the chain below.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        // Case 0 performs the sale. Case 1 only shows the port warning.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // This is the serial case, which needs a non-empty ComPort.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The try also catches FormatException from ParseHexString
                                    // when ReasonCode is not hex text.
                                    try
                                    {
                                        // The port comes from the account, and the other two Init
                                        // arguments are fixed. The result is kept in the form
                                        // field FANAVA_BoleanInit. When it is false, no purchase
                                        // is attempted and the "contact the administrator" text is
                                        // shown.
                                        FANAVA_BoleanInit = Commander.POSManager.Instance.Init(theBankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                        if (FANAVA_BoleanInit == true)
                                        {
                                            // The request prints a slip using the code page chosen
                                            // on the next line.
                                            TosanProtocol.Enums.PrintTypes printTypes = TosanProtocol.Enums.PrintTypes.PrintSlip;
                                            TosanProtocol.Enums.CodePages cp = TosanProtocol.Enums.CodePages.Codepage437;
                                            // The amount goes through Convert.ToDecimal and then
                                            // ToString. The trailing false is a fixed argument of
                                            // this library's Purchase call.
                                            Commander.Bean.ResponseBean response = Commander.POSManager.Instance.Purchase(System.Convert.ToDecimal(numericEditBox_Pos.Value).ToString(), "", cp, printTypes, false);
                                            // Success false means the call itself failed. Only
                                            // ErrorCode is shown then, and ReasonCode is not read.
                                            if (response.Success == true)
                                            {
                                                // Success needs all three conditions: ReasonCode
                                                // "00", ActionCode "01" and a 12-character RRN. For
                                                // example, "00"/"00" with an empty RRN falls to the
                                                // next test, which shows the no-connection-to-centre
                                                // text.
                                                if (response.TransactionInfo.ReasonCode == "00" && response.TransactionInfo.ActionCode == "01" && response.TransactionInfo.RRN.Length == 12)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "00" && response.TransactionInfo.ActionCode == "00" && response.TransactionInfo.RRN.Length != 12)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("عدم ارتباط با مرکز");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "03" && response.TransactionInfo.ActionCode == "00")
                                                {
                                                    System.Windows.Forms.MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "01" && response.TransactionInfo.ActionCode == "00")
                                                {
                                                    System.Windows.Forms.MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 227 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" ارسال تراکنش تکراری ");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 203 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 226 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" خطای امنیتی");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 234 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" کارت غیرفعال شده است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 231 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 182 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 224 && response.TransactionInfo.ActionCode == "07")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 208 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 202 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show(" موجودی کافی نمی باشد");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 101 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show("رمز کارت نامعتبر است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 208 && response.TransactionInfo.ActionCode == "04")
                                                {
                                                    System.Windows.Forms.MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                                                }
                                                else
                                                {
                                                    System.Windows.Forms.MessageBox.Show("خطای نامشخص");
                                                }
                                            }
                                            else
                                            {
                                                // The library's ErrorCode is shown as raw text,
                                                // without a lookup.
                                                System.Windows.Forms.MessageBox.Show("Error Code =" + response.ErrorCode);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when Init returns false, for example when
                                            // the port cannot be opened by the library.
                                            System.Windows.Forms.MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shows the exception text, including a FormatException
                                        // from a non-hex ReasonCode.
                                        System.Windows.Forms.MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the serial case for Commander.
                                break;
                            // A network setting for this library shows the port warning and makes
                            // no connection attempt.
                            case 1:
                                // نمایش پیغام
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                ;
                                break;
                        }
                    }
                    // This branch uses PcPosDll. Only the network case starts a transaction, and
                    // the result comes back asynchronously through PcPosSaleResult.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // With a port set, the serial case shows nothing and does nothing.
                            // Only an empty port produces the warning.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                break;
                            // The network case needs both a non-zero port and a non-empty IP.
                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new business object is created for each sale and kept in
                                    // the SedadPcPos field while the asynchronous transaction
                                    // runs.
                                    SedadPcPos = new PcPosDll.PcPosBusiness();
                                    SedadPcPos.PcPosIp = theBankAccount.TheBankAccount_Pos.LanIP;
                                    SedadPcPos.PcPosPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                    // The amount is sent as the text form of the box value.
                                    SedadPcPos.Pc2PosAmount = Convert.ToString(numericEditBox_Pos.Value);
                                    // Both timeout settings are fixed three-element arrays, passed
                                    // to the library unchanged.
                                    SedadPcPos.PcPosRetryTimeOut = new[] { 5000, 5000, 5000 };
                                    SedadPcPos.PcPosResponseTimeout = new[] { 180000, 5000, 5000 };
                                    // The handler is attached before the transaction starts, so
                                    // the result event reaches PcPosSaleResult.
                                    SedadPcPos.OnPcPosResult += new EventHandler<PcPosDll.PosResult>(PcPosSaleResult);
                                    // The transaction runs asynchronously, and the outcome is
                                    // shown later by PcPosSaleResult.
                                    SedadPcPos.AsyncPcPosTransaction();
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for PcPosDll.
                                break;
                        }
                    }
                    // This branch uses PosInterface. Only the network case pays, through a
                    // synchronous call that returns ErrorCode and ErrorMsg.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // With a port set, the serial case does nothing. An empty port shows
                            // the warning.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                break;
                            // The network case needs a non-zero port and a non-empty IP.
                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A fresh driver is created for each sale and kept in the
                                    // AsanPardakhtPos field.
                                    AsanPardakhtPos = new PosInterface.PCPos();
                                    // LanPort is converted to int for InitLAN. This runs outside
                                    // the try, so an exception here is not caught in this method.
                                    AsanPardakhtPos.InitLAN(theBankAccount.TheBankAccount_Pos.LanIP, Convert.ToInt32(theBankAccount.TheBankAccount_Pos.LanPort));
                                    try
                                    {
                                        // The call blocks until the terminal answers. The amount
                                        // is sent as text, the two empty strings are fixed, and
                                        // the current local time is passed.
                                        PosInterface.PaymentResult payment_result = AsanPardakhtPos.DoSyncPayment(System.Convert.ToString(numericEditBox_Pos.Value), "", "", DateTime.Now);
                                        // ErrorCode 0 is success. Any other value shows the
                                        // library's own ErrorMsg.
                                        if (payment_result.ErrorCode == 0)
                                        {
                                            System.Windows.Forms.MessageBox.Show("تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(payment_result.ErrorMsg);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shows exceptions from the payment call.
                                        System.Windows.Forms.MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for PosInterface.
                                break;
                        }
                    }
                    // This branch uses VPCPOS. The link settings go into a clsCommunication, then
                    // a debit request is built in the req field, sent with
                    // transaction.SendMessage, and read back with ReceiveMessage. Response codes
                    // are decoded in two levels.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        // The link settings are built for each sale and filled in by the switch
                        // below.
                        VPCPOS.clsCommunication communication = new VPCPOS.clsCommunication();
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // The serial case sets ConnType 0, a numeric port and a fixed baud
                            // rate.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    communication.ConnType = 0;
                                    // The starting value 1 does not survive, because TryParse
                                    // always assigns iPort.
                                    int iPort = 1;
                                    // Takes the text after the first three characters; for
                                    // example, "COM3" gives "3" and then port 3. A ComPort shorter
                                    // than three characters makes Substring throw
                                    // ArgumentOutOfRangeException, and there is no try around it.
                                    string ss = theBankAccount.TheBankAccount_Pos.ComPort.Substring(3);
                                    // When parsing fails, for example "COMX" giving "X", TryParse
                                    // sets iPort to 0 and returns false. The result is not
                                    // checked, so 0 is used as the port.
                                    int.TryParse(ss, out iPort);
                                    communication.PortNumber = iPort;
                                    communication.BaundRate = 115200;
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                    // Without a port, the method returns before any request is
                                    // built or sent.
                                    return;
                                }
                                break;
                            // The network case sets ConnType 1, the IP and the port.
                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    communication.ConnType = 1;
                                    communication.IPAddress = theBankAccount.TheBankAccount_Pos.LanIP;
                                    communication.IPPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                break;
                        }

                        // This timeout is a fixed value, set for both link types.
                        communication.TimeOut = 120;
                        // A new message object replaces the transaction field for each sale. The
                        // req field is reused, and its fields are overwritten below.
                        transaction = new VPCPOS.clsMessage();
                        req.msgTyp = VPCPOS.clsMessage.msgType.Debit;
                        // The bank id is a fixed value.
                        req.bankId = 1;
                        req.terminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                        // The amount goes through Convert.ToDecimal and is sent as text.
                        req.amount = System.Convert.ToDecimal(numericEditBox_Pos.Value).ToString();

                        transaction.request = req;
                        int nReturn = 0;
                        // A non-zero send result shows the send-error text and returns without
                        // trying to receive.
                        int iSend = transaction.SendMessage(0);
                        if (iSend != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        // 0 means a response was read into transaction.response. -1 and -5 have
                        // their own texts, and every other value shows the MAC error.
                        nReturn = transaction.ReceiveMessage(0);
                        if (nReturn == 0)
                        {
                            // AppResponseCode is tested first. A code that is not listed shows no
                            // message at all.
                            switch (transaction.response.AppResponseCode)
                            {
                                // "00" shows success only when SwitchResponseCode is also "00".
                                // Any other switch code under "00" shows nothing.
                                case "00":
                                    if (transaction.response.SwitchResponseCode == "00")
                                        System.Windows.Forms.MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    break;
                                case "01":
                                    System.Windows.Forms.MessageBox.Show("خطا در ارتباط", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case "05":
                                    System.Windows.Forms.MessageBox.Show("عملیات توسط کاربر کنسل شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case "06":
                                    System.Windows.Forms.MessageBox.Show("خط مشغول است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                case "12":
                                    System.Windows.Forms.MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                                // "98" defers to SwitchResponseCode. For example, "98" with "51"
                                // shows the insufficient-balance text, and a switch code not
                                // listed, such as "99", shows nothing.
                                case "98":
                                    switch (transaction.response.SwitchResponseCode)
                                    {
                                        case "01":
                                            System.Windows.Forms.MessageBox.Show("صادر کننده ی کارت از انجام تراکنش صرف نظر کرد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "05":
                                            System.Windows.Forms.MessageBox.Show("از انجام تراکنش صرف نظر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "41":
                                            System.Windows.Forms.MessageBox.Show("کارت مفقود می باشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "43":
                                            System.Windows.Forms.MessageBox.Show("کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "51":
                                            System.Windows.Forms.MessageBox.Show("موجودی کافی نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "54":
                                            System.Windows.Forms.MessageBox.Show("تاریخ انقضای کارت سپری شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "55":
                                            System.Windows.Forms.MessageBox.Show("رمز کارت نامعتبر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "61":
                                            System.Windows.Forms.MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                        case "78":
                                            System.Windows.Forms.MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            break;
                                    }
                                    break;
                                // "99" is the generic unknown-error code at the application level.
                                case "99":
                                    System.Windows.Forms.MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    break;
                            }
                        }
                        else if (nReturn == -1)
                        {
                            System.Windows.Forms.MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else if (nReturn == -5)
                        {
                            System.Windows.Forms.MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            // Any return value other than 0, -1 or -5 ends here.
                            System.Windows.Forms.MessageBox.Show("Message MAC Error");
                        }
                    }
                    // This branch uses the Intek Parsian_PCPOS field object, which is reconfigured
                    // for each sale. The reply is delivered to ResponseReady through the
                    // GetResponse event.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {
                        // ParsianFinished and both response texts are reset before sending, so
                        // nothing from an earlier sale remains while this one runs.
                        ParsianFinished = false;
                        Parsian_PCPOS.TerminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                        txt_resp = "";
                        txt_raw_resp.Text = "";
                        // The amount is rounded to a whole number and sent as text; for example,
                        // 150000.4 becomes "150000".
                        Parsian_PCPOS.Amount = System.Convert.ToInt64(numericEditBox_Pos.Value).ToString();
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // The serial case sets the connection type and ComPort before sending.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Serial;
                                    Parsian_PCPOS.ComPort = theBankAccount.TheBankAccount_Pos.ComPort;
                                    try
                                    {
                                        // The handler is attached before send_transaction, so the
                                        // reply event reaches ResponseReady.
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        // The request is sent. Any exception from sending is shown
                                        // by the catch below.
                                        Parsian_PCPOS.send_transaction();
                                        string request = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                break;
                            // The network case sets the TCP type, IP and port before sending.
                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The cnType value makes the library use Ip and Port instead
                                    // of ComPort.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.TCP_IP;
                                    Parsian_PCPOS.Ip = theBankAccount.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = theBankAccount.TheBankAccount_Pos.LanPort;
                                    try
                                    {
                                        // As in the serial case, ResponseReady receives the reply.
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.send_transaction();
                                        string request = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // نمایش پیغام
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                                    ;
                                }
                                // This is the end of the network case for Intek.
                                break;
                        }
                    }
                }
                else
                {
                    // نمایش پیغام
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                    ;
                }

            }
        }

        /// <summary>
        /// Prepares the SSP1126 factory for a purchase. TransactionMediaInitialization binds the
        /// port or IP and initialises the factory, and then the factory is initialised again with
        /// the same settings. Both paths return false, which the caller reads as "go on with the
        /// purchase".
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            // TransactionMediaInitialization always returns false, so this early return is never
            // taken and execution continues to the second Initialization.
            if (TransactionMediaInitialization(ComPort, PosIP))
                return false;
            // The arguments ask for Persian response text and asynchronous delivery, with 0 passed
            // as the middle argument.
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Binds the factory to a serial port or an IP, depending on the _mediaType field set by
        /// SendToPos, and then initialises it. The argument that does not fit the media type is
        /// ignored; for example, with Tcpip the empty ComPort is unused. The method returns false
        /// on every path.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            // Serial uses only ComPort.
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Serial)
                _PcPosFactory.SetCom(ComPort);
            // Tcpip uses only PosIP. A _mediaType other than these two binds neither and still
            // initialises.
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Tcpip)
                _PcPosFactory.SetLan(PosIP);
            // Initialisation happens after binding, so the factory starts with the chosen port or
            // IP.
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Shows the description text of an SSP1126 result. A null result is ignored and produces
        /// no message.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }

        /// <summary>
        /// Handles the PCPOS reply. On error it shows ErrorMessage and returns before Finish and
        /// Close, so the device is closed only after a reply with no error.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            // An error reply stops here with an error-icon message.
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A successful reply carries a reference number. An empty one produces no success
            // message, but the device is still finished and closed.
            string Ref = e.recievedData.ReferenceNumber;
            if (Ref != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + Ref, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Finish and then Close run on the PasargadPos field, which is the instance SendToPos
            // created and attached this handler to.
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        /// <summary>
        /// Shows the description text of a PcPosDll result raised after AsyncPcPosTransaction. A
        /// null result is ignored.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
