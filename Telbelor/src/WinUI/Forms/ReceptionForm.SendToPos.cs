/*
 * Sends the amount typed on the reception form to the card terminal of the selected bank account,
 * then reports the outcome to the user. The button handler loads the account and checks that it is
 * online. It picks a vendor library by the lowercased PosName and a serial or network path by
 * ConnectionType, and warns the user when the port, IP or ids for that path are empty. Some
 * vendors answer inside the handler, which waits on the terminal and shows the result. Others
 * answer later through event handlers that are attached before the request is sent. Form fields
 * carry state between a press and its reply: the vendor objects, _mediaType read by the two
 * initialization helpers, the req and transaction message pair, and the ParsianFinished flag with
 * the response texts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Telbelor.Model.Data;

using PcPosDll;


namespace Telbelor.WinUI.Forms
{
    public partial class ReceptionForm : BaseForm1
    {
        /// <summary>
        /// Reads Hex as a base-16 number, so "1A" gives 26 and "00" gives 0. Text with characters
        /// outside 0-9 and A-F throws FormatException. Eight hex digits with the top bit set wrap
        /// to a negative value, so "FFFFFFFF" gives -1. In the Fanava branch the exception is
        /// caught by the surrounding try, and its message is shown in place of a result text.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }
        //دکمه ارسال به پوز

        void button_SendToPos_Click(object sender, EventArgs e)
        {
            // Sends the entered amount to the terminal of the selected bank account and reports
            // the outcome. Nothing happens, with no message shown, when the amount converts to
            // zero or less or when no bank account is selected.
            if (Convert.ToInt64(numericEditBox_Pos.Value) > 0 && comboBox_CartBank.SelectedValue != null)
            {
                // TheBankAccount_Pos of this record carries every terminal setting read below:
                // name, connection type, port, IP and ids.
                BankAccountsDATA BankAccountsDT = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_CartBank.SelectedValue));
                // Only accounts marked online ever reach a terminal; the others get the warning at
                // the end of the method.
                if (BankAccountsDT.TheBankAccount_Pos.IsOnline)
                {
                    // PosName is lowercased before comparing, so the case it is stored in does not
                    // matter. A name that matches no branch does nothing.
                    if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // The instance left from an earlier press is disposed before the field is
                        // replaced, so at most one live instance is kept.
                        if (PasargadPos != null)
                            PasargadPos.Dispose();

                        // A ConnectionType of 0 is handled as serial and 1 as network. Any other
                        // value matches no case, so nothing is sent.
                        switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                        {
                            // Serial path: the terminal is reached through the COM port name
                            // stored on the account, passed to PCPOS exactly as stored.
                            case 0:
                                {
                                    // Only the empty string counts as missing here; a port made
                                    // only of spaces passes the test and goes to the constructor
                                    // unchanged.
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // The new instance goes into the PasargadPos field, which
                                        // is the field the disposal check above reads on the next
                                        // press.
                                        PasargadPos = new PcPosClassLibrary.PCPOS(BankAccountsDT.TheBankAccount_Pos.ComPort);
                                        // The handler is attached before Sale so that a reply
                                        // raised during or right after Sale still reaches it. The
                                        // result is reported in PasargadPos_DataReceived, not in
                                        // this method.
                                        PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        // Sale receives the amount converted with Convert.ToInt64,
                                        // the same conversion the guard at the top tested, so the
                                        // value sent is the one that was checked to be above zero.
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                    }
                                    else
                                    {
                                        // Reached when ComPort is empty; no PCPOS is created and
                                        // nothing is sent.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                break;
                            // Network path: both a port number and an IP are needed, and the PCPOS
                            // constructor receives the port first and the IP second.
                            case 1:
                                {
                                    // A LanPort of 0 counts as not configured, the same as an
                                    // empty IP.
                                    if (BankAccountsDT.TheBankAccount_Pos.LanPort != 0 && BankAccountsDT.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // LanIP is passed as stored, without trimming, so
                                        // surrounding spaces reach the library.
                                        PasargadPos = new PcPosClassLibrary.PCPOS(BankAccountsDT.TheBankAccount_Pos.LanPort, BankAccountsDT.TheBankAccount_Pos.LanIP);
                                        PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                        // The network Sale takes the same Int64 amount as the
                                        // serial Sale, so both paths send the same amount value.
                                        PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                    }
                                    else
                                    {
                                        // Either a LanPort of 0 or an empty LanIP leads here, and
                                        // the same message is shown for both.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                break;
                        }
                    }
                    else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                        {
                            // The instance from an earlier press is disposed before the field is
                            // replaced, as in the "pasargad" branch.
                            if (IranKishPos != null)
                                IranKishPos.Dispose();

                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                // Serial path for this vendor: the port is checked first and the
                                // three ids second, so an account with no port gets the port
                                // warning even when its ids are empty too.
                                case 0:
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // Serial number, acceptor id and terminal id must all be
                                        // filled in before a connection is attempted.
                                        if (BankAccountsDT.TheBankAccount_Pos.SerialNumber != "" && BankAccountsDT.TheBankAccount_Pos.AcceptorId != "" && BankAccountsDT.TheBankAccount_Pos.TerminalId != "")
                                        {
                                            // The try covers creating the device object,
                                            // InitiateService, the sale call and the XML parsing,
                                            // so a failure in any of them ends in the catch below
                                            // with only the exception's message shown.
                                            try
                                            {
                                                // The new object replaces IranKishPos right after
                                                // the old one was disposed, and the sale then runs
                                                // on this instance.
                                                IranKishPos = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                                // Serial settings are 115200 baud, 8 data bits, 1.5
                                                // stop bits and no parity. The port name comes from
                                                // the account settings.
                                                IranKishPos.InitiateService(BankAccountsDT.TheBankAccount_Pos.SerialNumber, BankAccountsDT.TheBankAccount_Pos.AcceptorId, BankAccountsDT.TheBankAccount_Pos.TerminalId,
                                                BankAccountsDT.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.OnePointFiveBit,Kiccc.Ing.PcPos.SerialPortParity.None,200);
                                                // A Shenaseh that is blank or only spaces sends a
                                                // plain Sale. Otherwise the value is sent as the
                                                // payment id. Both paths parse the reply the same
                                                // way.
                                                if (BankAccountsDT.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                                {
                                                    System.Xml.XmlDocument doc;
                                                    doc = new System.Xml.XmlDocument();
                                                    // Sale returns its reply as an XML string, so this
                                                    // method waits on the terminal. LoadXml throws on a
                                                    // reply that is not well-formed XML, and the catch
                                                    // below shows that exception's message.
                                                    string xml = IranKishPos.Sale(numericEditBox_Pos.Value.ToString());
                                                    doc.LoadXml(xml);
                                                    // RespCode and ress start empty. They are filled
                                                    // only inside the loop and are not read after it.
                                                    string RespCode = "";
                                                    string ress = "";
                                                    // Only the first child named RespCode is used; the
                                                    // break after the message box ends the loop. A reply
                                                    // with no RespCode child shows no message at all.
                                                    foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
                                                    {
                                                        // Only direct children of the root element are
                                                        // examined, and Name is compared case-sensitively,
                                                        // so a RespCode element nested deeper or spelled
                                                        // "respcode" is not found.
                                                        if (node.Name == "RespCode")
                                                        {
                                                            // InnerText joins the text of the node and all its
                                                            // descendants without trimming. A reply of " 00"
                                                            // with a leading space therefore does not match "00"
                                                            // below and shows the unknown-error text.
                                                            RespCode = node.InnerText;
                                                            // The switch compares text, so "00" and "0" are
                                                            // different codes. Any code not listed falls to the
                                                            // same text as "-999".
                                                            switch (RespCode)
                                                            {
                                                                case "-1":
                                                                    ress = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    ress = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                                    break;
                                                                case "-200":
                                                                    ress = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    ress = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    ress = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    ress = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    ress = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                                    break;
                                                                case "-998":
                                                                    // The -998 code is the only one that shows English
                                                                    // text alone, with no Farsi line before it.
                                                                    ress = "TimeOut";
                                                                    break;
                                                                // This is the only success case in the table; every
                                                                // other code, listed or not, shows a failure text.
                                                                case "00":
                                                                    ress = "عملیات پوز با موفقیت انجام شد";
                                                                    break;
                                                                default:
                                                                    ress = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                                    break;
                                                            }
                                                            // MessageBox.Show is modal, so the click handler
                                                            // stays blocked here until the user closes the box.
                                                            MessageBox.Show(ress);
                                                            break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    System.Xml.XmlDocument doc;
                                                    doc = new System.Xml.XmlDocument();
                                                    // Shenaseh was trimmed only for the blank test
                                                    // above. The value passed here is untrimmed, so "
                                                    // 123 " is sent with its spaces.
                                                    string xml = IranKishPos.SaleWithPaymentId(numericEditBox_Pos.Value.ToString(), BankAccountsDT.TheBankAccount_Pos.Shenaseh);
                                                    doc.LoadXml(xml);
                                                    string RespCode = "";
                                                    string ress = "";
                                                    foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
                                                    {
                                                        if (node.Name == "RespCode")
                                                        {
                                                            RespCode = node.InnerText;
                                                            // This table must match the one used for the plain
                                                            // Sale above. A code added to one switch has to be
                                                            // added to the other, or the two paths will report
                                                            // it differently.
                                                            switch (RespCode)
                                                            {
                                                                case "-1":
                                                                    ress = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                                    break;
                                                                case "-100":
                                                                    ress = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                                    break;
                                                                case "-200":
                                                                    ress = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                                    break;
                                                                case "-201":
                                                                    ress = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                                    break;
                                                                case "-202":
                                                                    ress = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                                    break;
                                                                case "-203":
                                                                    ress = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                                    break;
                                                                case "-999":
                                                                    ress = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                                    break;
                                                                case "-998":
                                                                    ress = "TimeOut";
                                                                    break;
                                                                case "00":
                                                                    ress = "عملیات پوز با موفقیت انجام شد";
                                                                    break;
                                                                default:
                                                                    ress = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                                    break;
                                                            }
                                                            MessageBox.Show(ress);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception ee)
                                            {
                                                // Catches exceptions from InitiateService and from
                                                // either sale path. The user sees only Message, and
                                                // IranKishPos keeps whichever instance was assigned
                                                // before the failure.
                                                MessageBox.Show(ee.Message);
                                            }
                                        }
                                        else
                                        {
                                            // Reached when the port is set but at least one of
                                            // SerialNumber, AcceptorId or TerminalId is empty.
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when ComPort is empty, before the ids are looked
                                        // at.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:

                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                        {
                            // Unlike the Pasargad and Iran Kish branches, the connection and
                            // transaction objects here are locals created on each press, so no
                            // field is disposed or replaced.
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    {
                                        if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                        {
                                            // The connection object starts empty and gets its
                                            // type, port name, baud rate and read timeout before
                                            // the Transaction is built from it.
                                            POS_PC_v3.Transaction.Connection cn = new POS_PC_v3.Transaction.Connection();
                                            // CommunicationType is given as text: "SERIAL" here
                                            // and "TCP/IP" in the network branch.
                                            cn.CommunicationType = "SERIAL";
                                            cn.PC_PORT_Name = BankAccountsDT.TheBankAccount_Pos.ComPort;
                                            // 9600 baud is fixed for this vendor. Iran Kish and
                                            // Mabna Cartaria use 115200, and Fanava uses 2400.
                                            cn.PC_PORT_BaudRate = 9600;
                                            // This uses the same 180000 read limit as the network
                                            // branch below. Keep the two in step.
                                            cn.PC_PORT_ReadTimeout = 180000;

                                            // The Transaction is built from the filled-in
                                            // connection object. Neither branch of this vendor has
                                            // a try/catch, so an exception from the library or
                                            // from Dns.GetHostName propagates out of the click
                                            // handler.
                                            POS_PC_v3.Transaction tr = new POS_PC_v3.Transaction(cn);
                                            POS_PC_v3.Result result = new POS_PC_v3.Result();

                                            // Both the serial and the network path send the
                                            // lowercased host name as the first argument, and both
                                            // pass Shenaseh as given.
                                            result = tr.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), BankAccountsDT.TheBankAccount_Pos.Shenaseh, "", "");
                                            // ReturnCode 100 is the only value treated as success.
                                            // Every other value is shown as a failure code.
                                            if (result.ReturnCode == 100)
                                                MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            else
                                                MessageBox.Show("کد خطا = " + result.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                        }
                                        else
                                        {
                                            // Reached only when ComPort is empty; no Connection is
                                            // created.
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    break;
                                case 1:
                                    {
                                        // Here LanIP is trimmed before the empty check, unlike the
                                        // other network branches, so an IP made only of spaces
                                        // counts as missing.
                                        if (BankAccountsDT.TheBankAccount_Pos.LanIP.Trim() != "" && BankAccountsDT.TheBankAccount_Pos.LanPort != 0)
                                        {
                                            POS_PC_v3.Transaction.Connection cn = new POS_PC_v3.Transaction.Connection();
                                            cn.CommunicationType = "TCP/IP";
                                            // POS_PORTtcp takes LanPort as stored, and POS_IP
                                            // takes LanIP untrimmed even though the check above
                                            // trimmed it.
                                            cn.POS_PORTtcp = BankAccountsDT.TheBankAccount_Pos.LanPort;
                                            cn.POS_IP = BankAccountsDT.TheBankAccount_Pos.LanIP;
                                            cn.POSPC_TCPCOMMU_SocketRecTimeout = 180000;

                                            POS_PC_v3.Transaction tr = new POS_PC_v3.Transaction(cn);
                                            POS_PC_v3.Result result = new POS_PC_v3.Result();

                                            // Same call as the serial path. The amount is
                                            // Convert.ToString of the raw Value, not the Int64
                                            // conversion used for Pasargad and Parsian.
                                            result = tr.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), BankAccountsDT.TheBankAccount_Pos.Shenaseh, "", "");
                                            // Any ReturnCode other than 100 is shown in the
                                            // failure text as its number, unchanged.
                                            if (result.ReturnCode == 100)
                                                MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            else
                                                MessageBox.Show("کد خطا = " + result.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                        }
                                        else
                                        {
                                            // Either an IP that is blank after trimming or a
                                            // LanPort of 0 leads here.
                                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                        {
                            // terminalid stays null, not "", when no TerminalId is configured, and
                            // the library receives null in that case. An empty string never
                            // reaches it.
                            string terminalid = null;
                            // A null TerminalId throws NullReferenceException here, outside any
                            // try block, so the error leaves the click handler before the
                            // connection type is looked at.
                            if (BankAccountsDT.TheBankAccount_Pos.TerminalId.Length > 0)
                                terminalid = BankAccountsDT.TheBankAccount_Pos.TerminalId;

                            // userdata stays empty and is passed to PcStarterPurchase for both
                            // media types.
                            string userdata = "";
                            // This fixed print layout is sent with every purchase, over both
                            // serial and network. The same string is used for both media types.
                            string xmlstring = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                            // Any ConnectionType other than 0 or 1 matches no case, and nothing is
                            // sent.
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    // The COM port is checked before _mediaType is touched, so a
                                    // missing port leaves the media type from an earlier press in
                                    // place.
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
                                            // PurchaseInitialization receives either the COM port
                                            // or the IP, with the other left blank, and reads
                                            // _mediaType set just above. PcStarterPurchase runs
                                            // only when PurchaseInitialization returns false.
                                            if (!PurchaseInitialization(BankAccountsDT.TheBankAccount_Pos.ComPort, ""))
                                            {
                                                SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();

                                                // PcStarterPurchase receives the amount as
                                                // Value.ToString(), the print layout xmlstring,
                                                // terminalid (null when the account has none) and
                                                // userdata. The remaining arguments are fixed empty
                                                // strings and zeros.
                                                posResult = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, xmlstring, string.Empty, terminalid, userdata, string.Empty, 0, string.Empty, 0L); ;
                                            }
                                        }
                                        catch (Exception ee)
                                        {
                                            // Any exception from choosing the medium, initializing
                                            // the factory or starting the purchase ends here, with
                                            // only its message shown.
                                            MessageBox.Show(ee.Message);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:
                                    // Only LanIP is checked and passed for the network case;
                                    // LanPort is not used by this branch.
                                    if (BankAccountsDT.TheBankAccount_Pos.LanIP.Trim() != "")
                                    {
                                        try
                                        {
                                            // Network media is selected before initialization, so
                                            // TransactionMediaInitialization calls SetLan with the
                                            // IP instead of SetCom.
                                            _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Network;
                                            // The IP is trimmed both for the check above and for
                                            // the value passed on, so leading or trailing spaces
                                            // never reach SetLan.
                                            if (!PurchaseInitialization("", BankAccountsDT.TheBankAccount_Pos.LanIP.Trim()))
                                            {
                                                SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();

                                                posResult = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, xmlstring, string.Empty, terminalid, userdata, string.Empty, 0, string.Empty, 0L);
                                            }
                                        }
                                        catch (Exception ee)
                                        {
                                            // As in the serial case, only the exception message is
                                            // shown.
                                            MessageBox.Show(ee.Message);
                                        }
                                    }
                                    else
                                    {
                                        // Reached when LanIP is empty or only spaces.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                        {
                            // Fanava works through the shared POSManager.Instance rather than a
                            // new object for each press.
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    // An empty ComPort skips Init entirely, so FANAVA_BoleanInit
                                    // keeps its value from an earlier press.
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        try
                                        {
                                            // The port runs at 2400 baud, passed as a string.
                                            // Purchase is attempted only when Init returns true;
                                            // otherwise the message asks the user to contact the
                                            // system administrator.
                                            FANAVA_BoleanInit = Commander.POSManager.Instance.Init(BankAccountsDT.TheBankAccount_Pos.ComPort, "2400", 60);
                                            // FANAVA_BoleanInit is a form field, so it still holds
                                            // the result of the latest Init after the handler
                                            // returns.
                                            if (FANAVA_BoleanInit)
                                            {
                                                TosanProtocol.Enums.PrintTypes PrintType = new TosanProtocol.Enums.PrintTypes();
                                                PrintType = TosanProtocol.Enums.PrintTypes.HostPrint;

                                                TosanProtocol.Enums.CodePages codePage = new TosanProtocol.Enums.CodePages();
                                                codePage = TosanProtocol.Enums.CodePages.latin;

                                                // The amount passes through decimal to a string.
                                                // HostPrint and latin are fixed for every purchase.
                                                Commander.Bean.ResponseBean responseBean = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_Pos.Value).ToString(), "", codePage, PrintType, false);

                                                // Success only says the exchange with the terminal
                                                // completed. A declined or cancelled card still
                                                // arrives with Success true, so the outcome is read
                                                // from TransactionInfo below. When Success is false,
                                                // only ErrorCode is shown.
                                                if (responseBean.Success)
                                                {
                                                    // A card read counts as paid only when ReasonCode is
                                                    // "00", ActionCode is "01" and the RRN is exactly 12
                                                    // characters. ReasonCode "00" with ActionCode "00"
                                                    // and any other RRN length is reported as no link to
                                                    // the centre. Branches are tried top to bottom and
                                                    // the first match wins, so the order of this chain
                                                    // decides which message is shown.
                                                    if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "01" && responseBean.TransactionInfo.RRN.Length == 12)
                                                    {
                                                        // Reached only for ReasonCode "00", ActionCode "01"
                                                        // and a 12-character RRN. With the same codes and an
                                                        // 11-character RRN, this test and the next both
                                                        // fail. The chain then ends in the final else,
                                                        // because "00" parses to 0, which no hex branch
                                                        // lists.
                                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                    }
                                                    else if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "00" && responseBean.TransactionInfo.RRN.Length != 12)
                                                    {
                                                        // ReasonCode "00" and ActionCode "00" with an RRN of
                                                        // exactly 12 characters does not match here. Like
                                                        // the case above, it ends in the final else.
                                                        MessageBox.Show("عدم ارتباط با مرکز");
                                                    }
                                                    else if (responseBean.TransactionInfo.ReasonCode == "03" && responseBean.TransactionInfo.ActionCode == "00")
                                                    {
                                                        // Only ActionCode "00" reaches this message.
                                                        // ReasonCode "03" with ActionCode "04" goes on to
                                                        // the hex checks, where it parses to 3, matches none
                                                        // of them and shows the final else text.
                                                        MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                    }
                                                    else if (responseBean.TransactionInfo.ReasonCode == "01" && responseBean.TransactionInfo.ActionCode == "00")
                                                    {
                                                        // ReasonCode "01" is compared as text here, before
                                                        // any hex parsing is tried.
                                                        MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 227) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        // From this branch on, each condition parses
                                                        // ReasonCode as hex, and every earlier string test
                                                        // has already failed. A ReasonCode that is not hex
                                                        // text throws FormatException while the first of
                                                        // these conditions is evaluated, and the catch below
                                                        // shows that exception instead of any result text.
                                                        MessageBox.Show(" ارسال تراکنش تکراری ");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 203) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 226) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" خطای امنیتی");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 234) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" کارت غیرفعال شده است");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 231) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 182) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 224) && (responseBean.TransactionInfo.ActionCode == "07"))
                                                    {
                                                        // This is the only hex branch that requires
                                                        // ActionCode "07"; every other hex branch requires
                                                        // "04".
                                                        MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 202) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show(" موجودی کافی نمی باشد");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 101) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show("رمز کارت نامعتبر است");
                                                    }
                                                    else if ((ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208) && (responseBean.TransactionInfo.ActionCode == "04"))
                                                    {
                                                        MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است");
                                                    }
                                                    else
                                                    {
                                                        // Shown for any combination the chain above does not
                                                        // list, including a listed hex value that comes with
                                                        // a different ActionCode.
                                                        MessageBox.Show("خطای نامشخص");
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show("Error Code =" + responseBean.ErrorCode.ToString());
                                                }
                                            }
                                            else
                                            {
                                                // Reached when Init returns false; Purchase is not
                                                // called.
                                                MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Catches failures from Init, Purchase and
                                            // ParseHexString alike, and shows only the message
                                            // text.
                                            MessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:
                                    // ConnectionType 1 checks no setting for this vendor. It
                                    // always shows this warning and sends nothing to the terminal.
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                        {
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    { 
                                    }
                                    else 
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); 
                                    }
                                    break;
                                case 1:
                                    // As in the Pasargad network check, LanIP is not trimmed here,
                                    // so an IP made of spaces passes.
                                    if (BankAccountsDT.TheBankAccount_Pos.LanPort != 0 && BankAccountsDT.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PcPosBusiness is created on every press and
                                        // replaces the field. AsyncPcPosTransaction does not
                                        // deliver the outcome here. It arrives later through
                                        // PcPosSaleResult, which is subscribed before the call so
                                        // it cannot be missed.
                                        SedadPcPos = new PcPosBusiness();
                                        SedadPcPos.PcPosIp = BankAccountsDT.TheBankAccount_Pos.LanIP;
                              
                                        SedadPcPos.PcPosPort = (int)BankAccountsDT.TheBankAccount_Pos.LanPort;

                                        // The amount goes as Convert.ToString of the raw Value, so
                                        // its text follows Value's own formatting rather than the
                                        // Int64 conversion used in the guard.
                                        SedadPcPos.Pc2PosAmount =Convert.ToString(numericEditBox_Pos.Value);
                                        // Both arrays hold three entries. The first response
                                        // timeout, 180000, is far longer than the other two, 5000
                                        // each.
                                        SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                        SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };
                                        // PcPosSaleResult is attached only to the instance created
                                        // just above, so each press has exactly one subscription
                                        // on the object that runs its transaction.
                                        SedadPcPos.OnPcPosResult += new EventHandler<PosResult>(PcPosSaleResult);
                                        
                                        SedadPcPos.AsyncPcPosTransaction();
                                    }
                                    else
                                    {
                                        // Either a LanPort of 0 or an empty LanIP leads here.
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                        {
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:
                                    // The network check matches the Pasargad one: a LanPort of 0
                                    // or an empty, untrimmed LanIP counts as missing.
                                    if (BankAccountsDT.TheBankAccount_Pos.LanPort != 0 && BankAccountsDT.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // A new PCPos is created on each press and stored in
                                        // AsanPardakhtPos, replacing the previous reference.
                                        AsanPardakhtPos = new PosInterface.PCPos();
                                        // InitLAN runs before the try, so an exception from it is
                                        // not caught here and leaves the click handler.
                                        AsanPardakhtPos.InitLAN(BankAccountsDT.TheBankAccount_Pos.LanIP, (int)BankAccountsDT.TheBankAccount_Pos.LanPort);
                                        try
                                        {
                                            // DoSyncPayment waits for the terminal, and the
                                            // current time is sent with the request. ErrorCode 0
                                            // is the only success; any other value shows the
                                            // library's ErrorMsg.
                                            PosInterface.PaymentResult payResult = AsanPardakhtPos.DoSyncPayment(Convert.ToString(numericEditBox_Pos.Value), "", "", DateTime.Now);
                                            if (payResult.ErrorCode == 0)
                                            {
                                                MessageBox.Show("تراکنش با موفقیت انجام شد");
                                            }
                                            else
                                            {
                                                // ErrorMsg comes from the library and is shown as it
                                                // is, with no code added.
                                                MessageBox.Show(payResult.ErrorMsg);
                                            }
                                        }
                                        catch (Exception ee)
                                        {
                                            // Catches exceptions raised by the payment call and by
                                            // the result checks; failures in InitLAN are outside
                                            // this try.
                                            MessageBox.Show(ee.Message);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                            }
                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                        {
                            // CommPOS collects this vendor's connection settings. The switch below
                            // fills it in, and the code after the switch gives it a timeout.
                            VPCPOS.clsCommunication CommPOS = new VPCPOS.clsCommunication();
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:
                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        CommPOS.ConnType = VPCPOS.clsCommunication.ConnType_.SERIAL;
                                        int myport = 1;
                                        // The port number is the text after the first three
                                        // characters, so "COM4" gives 4 and "COM12" gives 12.
                                        // Substring throws when ComPort is shorter than three
                                        // characters. TryParse sets myport to 0 when the remaining
                                        // text is not a number.
                                        string portsubstring = BankAccountsDT.TheBankAccount_Pos.ComPort.Substring(3);
                                        int.TryParse(portsubstring, out myport);
                                        CommPOS.PortNumber = myport;
                                        // 115200 baud is fixed for this vendor's serial link.
                                        CommPOS.BaundRate = 115200;
                                    }
                                    else { MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); return; }
                                    break;
                                case 1:
                                    if (BankAccountsDT.TheBankAccount_Pos.LanPort != 0 && BankAccountsDT.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // Ethernet: IPAddress takes LanIP untrimmed, and IPPort
                                        // takes LanPort.
                                        CommPOS.ConnType = VPCPOS.clsCommunication.ConnType_.ETHERNET;
                                        CommPOS.IPAddress = BankAccountsDT.TheBankAccount_Pos.LanIP;
                                        CommPOS.IPPort = (int)BankAccountsDT.TheBankAccount_Pos.LanPort;
                                    }
                                    else { MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); }
                                    // Only the serial warning above returns. After the network
                                    // warning, or for a ConnectionType other than 0 or 1,
                                    // execution continues past the switch and goes on to build and
                                    // send the request.
                                    break;
                            }

                            // TimeOut is set on CommPOS for every connection type once the switch
                            // is done.
                            CommPOS.TimeOut = 120;
                            // transaction is a form field that is replaced with a fresh clsMessage
                            // on each press; its request and response are used below.
                            transaction = new VPCPOS.clsMessage();

                            // req is not created in this method. Each press writes these four
                            // members into the same object before it is attached to the new
                            // clsMessage.
                            req.msgTyp = VPCPOS.clsMessage.msgType.clsMTRefundRequest;
                            // bankId is fixed at 1 for every request.
                            req.bankId = 1;
                            // terminalID is copied from the account as stored and is not checked
                            // for empty here.
                            req.terminalID = BankAccountsDT.TheBankAccount_Pos.TerminalId;
                            // The amount is passed through decimal to a string. Other branches use
                            // Int64 or the raw Value, so the text format can differ between banks.
                            req.amount = Convert.ToDecimal(numericEditBox_Pos.Value).ToString();

                            // The request is attached only after all four members are set, so the
                            // message carries the values of this press.
                            transaction.request = req;

                            int Response;
                            int Sending;

                            Sending = 0;
                            // A nonzero result from SendMessage stops here, before ReceiveMessage,
                            // so a message that failed to send is never waited on.
                            Sending = transaction.SendMessage(0);
                            // Any nonzero send result, positive or negative, is treated as
                            // failure.
                            if (Sending != 0)
                            {
                                MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here skips ReceiveMessage and every response message.
                                return;
                            }
                            Response = 0;
                            // The result of ReceiveMessage is read as follows: 0 means a reply
                            // arrived and is decoded below, -1 and -5 have their own messages, and
                            // every other value is reported as a MAC error.
                            Response = transaction.ReceiveMessage(0);

                            // Only a Response of 0 reads transaction.response; the error values
                            // below never touch it.
                            if (Response == 0)
                            {
                                // The message for "00" appears only when SwitchResponseCode is
                                // also "00". Any other AppResponseCode not listed here, and any
                                // SwitchResponseCode under "98" not listed, shows nothing.
                                switch (transaction.response.AppResponseCode)
                                {
                                    case "00":
                                        {
                                            if (transaction.response.SwitchResponseCode == "00")
                                            {
                                                MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            break;
                                        }
                                    case "01":
                                        {
                                            MessageBox.Show("خطا در ارتباط", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    case "05":
                                        {
                                            MessageBox.Show("عملیات توسط کاربر کنسل شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    case "06":
                                        {
                                            MessageBox.Show("خط مشغول است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    case "12":
                                        {
                                            MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                    // The inner switch covers nine SwitchResponseCodes, and for
                                    // "98" the text comes from SwitchResponseCode alone. "78"
                                    // shows the same text as AppResponseCode "12" above.
                                    case "98":
                                        switch (transaction.response.SwitchResponseCode)
                                        {
                                            case "01":
                                                {
                                                    MessageBox.Show("صادر کننده ی کارت از انجام تراکنش صرف نظر کرد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "05":
                                                {
                                                    MessageBox.Show("از انجام تراکنش صرف نظر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "41":
                                                {
                                                    MessageBox.Show("کارت مفقود می باشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "43":
                                                {
                                                    MessageBox.Show("کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "51":
                                                {
                                                    MessageBox.Show("موجودی کافی نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "54":
                                                {
                                                    MessageBox.Show("تاریخ انقضای کارت سپری شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "55":
                                                {
                                                    MessageBox.Show("رمز کارت نامعتبر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "61":
                                                {
                                                    MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                            case "78":
                                                {
                                                    MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                    break;
                                                }
                                        }
                                        // This break ends the outer "98" case. Each inner break
                                        // ends only its own inner case.
                                        break;
                                    case "99":
                                        {
                                            // Unlike unlisted codes, "99" always shows a message,
                                            // whatever SwitchResponseCode holds.
                                            MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                }
                            }
                            else
                            {
                                // Nothing follows the if chain in this vendor's branch, so these
                                // returns end the method just as falling through would.
                                if (Response == -1)
                                {
                                    MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else if (Response == -5)
                                {
                                    MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else
                                {
                                    // This message has no title or icon, unlike the other messages
                                    // of this vendor. It covers every other nonzero Response, for
                                    // example -2.
                                    MessageBox.Show("Message MAC Error");
                                    return;
                                }
                            }


                        }
                        else if (BankAccountsDT.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                        {
                            // Clearing ParsianFinished and both response texts before sending
                            // means that whatever ResponseReady writes belongs to this press.
                            ParsianFinished = false;
                            // The terminal id is set on Parsian_PCPOS before the connection type
                            // is looked at, so it is applied even when the port or IP check below
                            // fails and nothing is sent.
                            Parsian_PCPOS.TerminalID = BankAccountsDT.TheBankAccount_Pos.TerminalId;
                            txt_resp = "";
                            txt_raw_resp.Text = "";

                            // The amount is converted to Int64 before it becomes text.
                            Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_Pos.Value).ToString();
                            // Parsian_PCPOS is not created in this method. Each press configures
                            // the object it already holds and adds another ResponseReady
                            // subscription to it. ParsianFinished, cleared above, is what keeps
                            // one answer from being reported more than once after a press.
                            switch (BankAccountsDT.TheBankAccount_Pos.ConnectionType)
                            {
                                case 0:

                                    if (BankAccountsDT.TheBankAccount_Pos.ComPort != "")
                                    {
                                        // COM mode takes the port name exactly as stored on the
                                        // account.
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.COM;
                                        Parsian_PCPOS.ComPort = BankAccountsDT.TheBankAccount_Pos.ComPort;

                                        try
                                        {
                                            // ResponseReady is attached before send_transaction,
                                            // and the outcome is reported there.
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            Parsian_PCPOS.send_transaction();
                                            string request = Parsian_PCPOS.Request;
                                        }
                                        catch (Exception ee)
                                        {
                                            // Exceptions from the subscription or from
                                            // send_transaction land here; the reply itself is
                                            // handled in ResponseReady.
                                            MessageBox.Show(ee.Message);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                                case 1:
                                    // A LanPort of 0 or an empty, untrimmed LanIP sends control to
                                    // the warning below.
                                    if (BankAccountsDT.TheBankAccount_Pos.LanPort != 0 && BankAccountsDT.TheBankAccount_Pos.LanIP != "")
                                    {
                                        // TCP mode takes Ip and Port from the account, while
                                        // ComPort on the same object keeps whatever value it had
                                        // before.
                                        Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.TCP;
                                        Parsian_PCPOS.Ip = BankAccountsDT.TheBankAccount_Pos.LanIP;
                                        Parsian_PCPOS.Port = BankAccountsDT.TheBankAccount_Pos.LanPort;
                                        try
                                        {
                                            // ResponseReady is attached before send_transaction,
                                            // as in the COM branch.
                                            Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                            Parsian_PCPOS.send_transaction();
                                            string request = Parsian_PCPOS.Request;
                                        }
                                        catch (Exception ee)
                                        {
                                            MessageBox.Show(ee.Message);
                                        }
                                    }
                                    else
                                    {
                                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }
                                    break;
                            }



                          
                        }
                        
                }
                else
                {
                    // The account exists but is not set as online, so no terminal is contacted.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Prepares the Saman Kish factory for a purchase. TransactionMediaInitialization returns
        /// false on every path, so the early return is never taken and Initialization runs a second
        /// time here with the same arguments. Both returns give false, so the callers'
        /// !PurchaseInitialization test always lets PcStarterPurchase run; a failure inside can
        /// stop the sale only by throwing.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
                return false;
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Points the factory at the medium chosen by _mediaType: SetCom with ComPort for Serial,
        /// SetLan with PosIP for Network, and neither for any other media type. The callers pass an
        /// empty string for the medium they do not use. The method then initializes the factory
        /// with Persian responses and async mode, and returns false.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Serial)
                _PcPosFactory.SetCom(ComPort);
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Network)
                _PcPosFactory.SetLan(PosIP);
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Async);
            return false;
        }

        private void _PcPosFactory_CardSwiped(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
        }

        /// <summary>
        /// Shows the ResponseDescription of a PosResult from the factory and ignores a null result.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }

        /// <summary>
        /// Handles a Parsian reply, which may arrive on a thread other than the UI thread. The
        /// first block re-runs this method through Invoke on the thread that owns txt_raw_resp,
        /// waits for that call to finish, then returns, so the body runs only on the UI thread.
        /// </summary>
        private void ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
                return;
            }
            // Only the first call after a press passes this test. Any later call, from the extra
            // subscriptions or a repeated answer, is ignored until the next press clears the flag.
            if (!ParsianFinished)
            {
                // Set before the message, because MessageBox.Show's loop can deliver another answer
                // while the box is open.
                ParsianFinished = true;
                txt_raw_resp.Text = raw_response;
                // GetParsedResp turns the raw reply into text, and every space is removed from it
                // before the code is picked out.
                txt_resp = Parsian_PCPOS.Response.GetParsedResp(raw_response).Replace(" ", "");
                // The code is taken from the first line, meaning the text before the first \r, or
                // the whole text when there is none, with its first three characters dropped. For
                // example, "ab:00\rxyz" gives the first line "ab:00" and the code "00", which
                // reports success. A first line "ab:000" gives "000" and reports failure. A first
                // line shorter than three characters gives "" and also reports failure.
                int pos1 = txt_resp.IndexOf("\r");
                string responseCode = pos1 >= 0 ? txt_resp.Substring(0, pos1) : txt_resp;
                responseCode = responseCode.Length >= 3 ? responseCode.Substring(3) : "";
                if (responseCode == "00")
                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                else
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
            }
        }

        /// <summary>
        /// Receives the Sadad result raised after AsyncPcPosTransaction. A null result is ignored;
        /// otherwise the library's ResponseDescription is shown as it is.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }
    }
}
