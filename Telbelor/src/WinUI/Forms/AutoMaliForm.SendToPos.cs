/*
 * Charges the amount in numericEditBox_Pos on the card terminal tied to the bank account picked in
 * comboBox_CartBank, and reports the outcome in message boxes. The click handler loads the account
 * through m_BankAccountsDA, picks a vendor path by the account's lower-cased PosName, then picks
 * serial or network by ConnectionType, and checks the needed port, IP or ids first. Some paths
 * wait and show the result at once; others start the sale and leave the reply to
 * PasargadPos_DataReceived, PcPosSaleResult or ResponseReady. Form fields carry vendor objects and
 * request state from one click to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using CrystalDecisions.Shared;
using System.Xml;
using Janus.Windows.GridEX;
using Newtonsoft.Json;
using System.ServiceProcess;
using Microsoft.Office.Interop.Excel;
using CrystalDecisions.CrystalReports.Engine;
using System.Net;
using SSP1126.PcPos.Infrastructure;
using PcPosDll;
using PosInterface;
using Kiccc.Ing.PcPos.Serial;
using System.ServiceProcess;
using System.Xml.Serialization;

namespace Telbelor.WinUI.Forms
{
    public partial class AutoMaliForm : BaseForm1
    {
        /// <summary>
        /// Reads Hex as a base-16 number, so "E3" gives 227 and "65" gives 101, not 65. Upper and
        /// lower case letters are both accepted, and so is a leading "0x". A string with a non-hex
        /// character, such as "G1", throws FormatException. Eight hex digits with the top bit set
        /// wrap to a negative int, so "FFFFFFFF" gives -1. In this handler it is used only on
        /// Fanava reason codes.
        /// </summary>
        private static int ParseHexString(string Hex) { return Convert.ToInt32(Hex, 16); }

        /// <summary>
        /// Sends the amount in numericEditBox_Pos to the POS terminal of the selected bank account.
        /// The vendor library is chosen by PosName, lower-cased. ConnectionType 0 means serial and
        /// 1 means network. A PosName that matches no branch does nothing and shows nothing.
        /// </summary>
        private void button_SendToPos_Click(object sender, EventArgs e)
        {

            // Nothing happens, and no message is shown, unless the amount is above zero and an
            // account is selected. For a decimal value, Convert.ToInt64 rounds to the nearest
            // integer, and halves go to the even neighbour: 0.4 fails the check and 0.6 passes as
            // 1.
            if (Convert.ToInt64(numericEditBox_Pos.Value) > 0 &&
                comboBox_CartBank.SelectedValue != null)
            {
                // The selected value must convert to an int id. GetById must return an account
                // that has a TheBankAccount_Pos, otherwise the next line throws.
                BankAccountsDATA theBankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(comboBox_CartBank.SelectedValue));
                // Only an account whose POS is marked online goes on to a terminal; any other
                // account gets the message at the end.
                if (theBankAccount.TheBankAccount_Pos.IsOnline)
                {
                    // PosName is lower-cased before each comparison, so "Pasargad" and "PASARGAD"
                    // both match. PosName must not be null.
                    if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // The instance from an earlier click is disposed before a new one replaces
                        // it in the field.
                        if (PasargadPos != null)
                            PasargadPos.Dispose();

                        // ConnectionType picks the transport. A value other than 0 or 1 matches no
                        // case, so no sale starts and no message appears, although the earlier
                        // instance has already been disposed at that point.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // Serial path. Only ComPort is consulted here; LanIP and LanPort are
                            // ignored.
                            case 0:
                                // Only the empty string is rejected here; a port name made only of
                                // spaces passes.
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial constructor gets the port name exactly as stored,
                                    // for example "COM3", and the new object takes the place of
                                    // the disposed one in PasargadPos.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(theBankAccount.TheBankAccount_Pos.ComPort);
                                    // The handler is attached before Sale is called, so a reply
                                    // that comes back quickly is still delivered to
                                    // PasargadPos_DataReceived.
                                    PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);

                                    // The amount goes through the same Convert.ToInt64 rounding as
                                    // the guard at the top, so a decimal 2500.5 is sent as 2500
                                    // and 2500.6 as 2501. No result is read in this method; the
                                    // handler attached above is the only link to the reply.
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    // Shown when ComPort is empty. Every missing-setting notice in
                                    // this handler uses this same MsgBox.ShowMessageFarsi call
                                    // shape, and only the message text differs between them. Here
                                    // it asks the user to enter the POS port in the bank account
                                    // setup.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                // Whether the sale started or the notice was shown, control leaves
                                // the switch and the whole vendor chain, so the handler then
                                // returns.
                                break;

                            // Network path. It needs both an address and a port.
                            case 1:
                                // LanIP is compared untrimmed here, unlike the Mellat and
                                // SamanKish network checks, so an IP made only of spaces passes
                                // and reaches the constructor. A LanPort of 0 is rejected.
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The network constructor takes the port first and the IP
                                    // second.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(theBankAccount.TheBankAccount_Pos.LanPort, theBankAccount.TheBankAccount_Pos.LanIP);
                                    // The same handler as on the serial path is attached, so
                                    // PasargadPos_DataReceived gets replies from either transport.
                                    PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);

                                    // The amount is rounded to a whole number as on the serial
                                    // path. For example, 1200.4 is sent as 1200.
                                    PasargadPos.Sale(Convert.ToInt64(numericEditBox_Pos.Value));
                                }
                                else
                                {
                                    // Shown when LanPort is 0 or LanIP is empty. The text asks for
                                    // both the IP and the port.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                // The network case also ends the Pasargad branch without a return
                                // value or any further message.
                                break;
                        }
                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // Disposal happens before any setting is checked. A click that stops at a
                        // missing port or id still disposes the earlier object, which then stays
                        // in IranKishPos until a new one is made.
                        if (IranKishPos != null)
                            IranKishPos.Dispose();

                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // The serial path checks ComPort first and the three identifiers
                            // second. A missing port therefore gives the port notice even when the
                            // ids are empty as well.
                            case 0: // serial
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // All three identifiers must be non-empty before the library
                                    // is started. If any is missing, the user is asked to complete
                                    // the POS details instead.
                                    if (theBankAccount.TheBankAccount_Pos.SerialNumber != "" &&
                                        theBankAccount.TheBankAccount_Pos.AcceptorId != "" &&
                                        theBankAccount.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        // Everything from creating the library object to reading
                                        // its reply sits inside this try. An exception from this
                                        // vendor's serial path therefore never leaves the click
                                        // handler.
                                        try
                                        {
                                            // A new SerialIngenico is made on each attempt and
                                            // stored in IranKishPos, where the next click to this
                                            // vendor disposes it.
                                            IranKishPos = new SerialIngenico();
                                            // The serial line is opened at 115200 baud, with 8
                                            // data bits, one stop bit and no parity. The last
                                            // argument is passed through as given.
                                            IranKishPos.InitiateService(theBankAccount.TheBankAccount_Pos.SerialNumber,
                                                theBankAccount.TheBankAccount_Pos.AcceptorId,
                                                theBankAccount.TheBankAccount_Pos.TerminalId,
                                                theBankAccount.TheBankAccount_Pos.ComPort,
                                                115200,
                                                8,
                                                Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                                Kiccc.Ing.PcPos.SerialPortParity.None,
                                                200);

                                            // A blank Shenaseh, after trimming, sends a plain
                                            // sale; any other value is sent as the payment id. A
                                            // null Shenaseh throws on Trim, and the catch below
                                            // shows that exception's message.
                                            if (theBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                // The sale amount is the ToString text of Value, not
                                                // the rounded Int64 the guard used. For a decimal
                                                // 0.6 the guard sees 1, but the terminal is sent
                                                // "0.6", written with the current culture's decimal
                                                // separator. The call returns the reply as XML text.
                                                string xmlResult = IranKishPos.Sale(numericEditBox_Pos.Value.ToString());

                                                // The reply is parsed into a new XmlDocument. Only
                                                // the root element's direct children are inspected,
                                                // so a RespCode nested one level deeper is never
                                                // found.
                                                XmlDocument xmlNew = new XmlDocument();
                                                // A malformed reply makes LoadXml throw
                                                // XmlException, which the catch below turns into a
                                                // message box.
                                                xmlNew.LoadXml(xmlResult);
                                                string RespCode = "";
                                                // msg starts empty, but every path through the
                                                // switch, including default, assigns it before it is
                                                // shown.
                                                string msg = "";
                                                // Only the first RespCode child is read, and the
                                                // loop stops after showing its message. A reply
                                                // without a RespCode element shows nothing at all.
                                                foreach (XmlNode x in xmlNew.DocumentElement.ChildNodes)
                                                {
                                                    // The name comparison is exact and case-sensitive,
                                                    // so an element named "respCode" is skipped like any
                                                    // other child.
                                                    if (x.Name == "RespCode")
                                                    {
                                                        // InnerText keeps any surrounding whitespace. A
                                                        // reply of " 00" does not match "00" and falls to
                                                        // the default unknown-error text.
                                                        RespCode = x.InnerText;
                                                        // Only "00" counts as success. "-999" and any
                                                        // unlisted code share the same unknown-error text,
                                                        // and "-998" has English text only.
                                                        switch (RespCode)
                                                        {
                                                            // -1 is reported as cancelled by the user before the
                                                            // transaction. The Farsi text and the English code
                                                            // name are on separate lines.
                                                            case "-1":
                                                                msg="عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            // -100 reports an invalid date.
                                                            case "-100":
                                                                msg="تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            // -200 reports an invalid transaction.
                                                            case "-200":
                                                                msg="تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            // -201, -202 and -203 report an invalid configured
                                                            // serial number, terminal number or acceptor number.
                                                            // These match the three ids checked as non-empty
                                                            // before InitiateService.
                                                            case "-201":
                                                                msg="شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                msg="شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                msg="شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                msg="خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                            case "-998":
                                                                msg = "TimeOut";
                                                                break;

                                                            // The success text appears in the same plain
                                                            // MessageBox as the errors, with no title or icon,
                                                            // so only the wording tells the two apart.
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            // Any code not listed, for example "05" or an empty
                                                            // RespCode element, lands here with the same text as
                                                            // -999.
                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                        }

                                                        // MessageBox.Show blocks until the user closes the
                                                        // box, and the loop's break runs only after that.
                                                        MessageBox.Show(msg);
                                                        // Leaving the loop here means a second RespCode
                                                        // child, if there is one, is ignored.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Shenaseh is tested in trimmed form but sent as
                                                // stored, so " 123 " passes with its spaces. The
                                                // amount string is built the same way as for the
                                                // plain sale.
                                                string xmlResult = IranKishPos.SaleWithPaymentId(numericEditBox_Pos.Value.ToString(), theBankAccount.TheBankAccount_Pos.Shenaseh);

                                                // The reply is parsed and scanned exactly as in the
                                                // plain-sale branch, including the stop at the first
                                                // direct RespCode child.
                                                XmlDocument xmlNew = new XmlDocument();
                                                xmlNew.LoadXml(xmlResult);
                                                string RespCode = "";
                                                string msg = "";
                                                foreach (XmlNode x in xmlNew.DocumentElement.ChildNodes)
                                                {
                                                    if (x.Name == "RespCode")
                                                    {
                                                        // InnerText is matched untrimmed here too, so
                                                        // whitespace around a code sends it to the default
                                                        // text.
                                                        RespCode = x.InnerText;
                                                        // This mapping matches the one used for the plain
                                                        // sale above, so a change to one should be made to
                                                        // both.
                                                        switch (RespCode)
                                                        {
                                                            case "-1":
                                                                msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                            case "-998":
                                                                msg = "TimeOut";
                                                                break;

                                                            // As in the plain sale, "00" is the only code
                                                            // treated as success.
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;

                                                        }


                                                        MessageBox.Show(msg);
                                                        break;
                                                    }
                                                }
                                            }

                                        }
                                        catch (Exception xe)
                                        {
                                            // This catch covers initialisation, the sale and the
                                            // reply parsing alike, and shows only the exception
                                            // text.
                                            MessageBox.Show(xe.Message);
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Shown when the port is set but SerialNumber, AcceptorId
                                        // or TerminalId is the empty string. A null id passes the
                                        // != "" tests and goes on to InitiateService inside the
                                        // try.
                                        MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    // Shown when ComPort is empty, before any of the three ids is
                                    // examined.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            case 1://tcpip
                                break;
                        }


                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {

                        // Mellat builds new local Connection and Transaction objects on every
                        // click. No form field holds them, so nothing is disposed beforehand and
                        // nothing carries over between clicks.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial Connection is set up with CommunicationType
                                    // "SERIAL", the port name as stored, the baud rate and the
                                    // read timeout.
                                    POS_PC_v3.Transaction.Connection myCon = new POS_PC_v3.Transaction.Connection();
                                    myCon.CommunicationType = "SERIAL";
                                    myCon.PC_PORT_Name = theBankAccount.TheBankAccount_Pos.ComPort;
                                    // The Mellat serial line runs at 9600 baud. IranKish and
                                    // MabnaCartaria use 115200, and Fanava is given the string
                                    // "2400".
                                    myCon.PC_PORT_BaudRate = 9600;
                                    // 180000 ms is three minutes, which is how long a read from
                                    // the terminal may wait.
                                    myCon.PC_PORT_ReadTimeout = 180000; //3 min 
                                    
                                    // The Transaction takes the configured Connection when it is
                                    // constructed, so every connection setting must be made before
                                    // this line.
                                    POS_PC_v3.Transaction myTran = new POS_PC_v3.Transaction(myCon);

                                    // Create a structure to store the returned message from the method
                                    POS_PC_v3.Result myResult = new POS_PC_v3.Result();

                                    // This call returns a Result, so the click handler, and with
                                    // it the UI thread, waits until the terminal answers or the
                                    // timeout ends. The host name goes in trimmed and lower-cased.
                                    // Shenaseh is passed even when it is empty.
                                    myResult = myTran.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                    // ReturnCode 100 is treated as success. Any other code is
                                    // shown as a number alongside the failure text.
                                    if (myResult.ReturnCode == 100)
                                    {
                                        // ReturnCode 100 shows the plain success text.
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    }
                                    else
                                    {
                                        // For example, a ReturnCode of 51 shows the error-code
                                        // label followed by 51, then a new line and the failure
                                        // text.
                                        MessageBox.Show("کد خطا = " + myResult.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                    }
                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            // Network path for Mellat.
                            case 1:
                                // The IP is trimmed before the check, so an IP made only of spaces
                                // is rejected here. No try/catch surrounds the Mellat calls, so an
                                // exception from them leaves the click handler.
                                if (theBankAccount.TheBankAccount_Pos.LanIP.Trim() != "" &&
                                        theBankAccount.TheBankAccount_Pos.LanPort != 0)
                                {
                                    POS_PC_v3.Transaction.Connection myCon = new POS_PC_v3.Transaction.Connection();
                                    // CommunicationType becomes the string "TCP/IP", and
                                    // POS_PORTtcp, POS_IP and the socket timeout take the place of
                                    // the PC_PORT settings used on the serial path.
                                    myCon.CommunicationType = "TCP/IP";
                                    // LanPort is copied as stored; the check above rules out only
                                    // 0.
                                    myCon.POS_PORTtcp = theBankAccount.TheBankAccount_Pos.LanPort; 
                                    // The IP is copied untrimmed even though the check trimmed it,
                                    // so an IP with a leading space passes and is sent with that
                                    // space.
                                    myCon.POS_IP = theBankAccount.TheBankAccount_Pos.LanIP; 
                                    // The socket receive timeout is 180000 ms, the same three
                                    // minutes used for the serial read.
                                    myCon.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
                                    
                                    POS_PC_v3.Transaction myTran = new POS_PC_v3.Transaction(myCon);

                                    // Create a structure to store the returned message from the method
                                    POS_PC_v3.Result myResult = new POS_PC_v3.Result();

                                    // This is the same call as on the serial path. Only the
                                    // Connection behind myTran differs.
                                    myResult = myTran.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(numericEditBox_Pos.Value), theBankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                    // The result is judged the same way as on the serial path: 100
                                    // is success, and anything else is shown as a number.
                                    if (myResult.ReturnCode == 100)
                                    {
                                        MessageBox.Show("تراکنش با موفقیت انجام شد");
                                    }
                                    else
                                    {
                                        MessageBox.Show("کد خطا = " + myResult.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                    }
                                }
                                else
                                {
                                    // Shown when the trimmed IP is empty or LanPort is 0.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }
                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // When TerminalId is empty, the purchase gets null rather than an empty
                        // string. A null TerminalId throws on Length.
                        string terminalIdNumver = null;
                        if (theBankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                        {
                            terminalIdNumver = theBankAccount.TheBankAccount_Pos.TerminalId;
                        }

                        // fileName stays empty and is passed to the purchase as is on both paths.
                        string fileName = "";

                        // This fixed print list travels with every purchase. It is declared utf-16
                        // to match .NET strings.
                        string printList = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List>" +
                                           "<print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print>" +
                                           "<print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print>" +
                                           "</List>";

                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            // SamanKish serial path. Only ComPort is required.
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {

                                        // _mediaType is a field and is set at the start of every
                                        // attempt, so it matches this branch's connection when
                                        // PurchaseInitialization and the purchase run.
                                        _mediaType = MediaType.Serial;
                                        // A true result from PurchaseInitialization ends the
                                        // handler without a purchase. The serial branch passes the
                                        // COM port with an empty IP.
                                        if (PurchaseInitialization(theBankAccount.TheBankAccount_Pos.ComPort, ""))
                                        {
                                            // Returning here skips the purchase, and this method
                                            // itself shows nothing in that case.
                                            return;
                                        }
                                        SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                        // The purchase gets the amount as the ToString text of
                                        // Value, the fixed printList, terminalIdNumver (null when
                                        // TerminalId is empty) and the empty fileName. Empty
                                        // strings and zeros fill the remaining arguments.
                                        posResult = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, printList, "", terminalIdNumver, fileName, string.Empty, 0, string.Empty, 0);
                                    }
                                    catch (Exception eee)
                                    {
                                        // Failures from PurchaseInitialization and
                                        // PcStarterPurchase both end here, and only the exception
                                        // text is shown.
                                        MessageBox.Show(eee.Message);
                                    }
                                }
                                else
                                {
                                    // Shown when ComPort is empty for SamanKish.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    try
                                    {

                                        _mediaType = MediaType.NetworkTransmissionControlProotocol;
                                        // The network branch passes an empty port name with the
                                        // trimmed IP. Only the IP is required here, not LanPort.
                                        if (PurchaseInitialization("", theBankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                        {
                                            // As on the serial path, a true result from
                                            // PurchaseInitialization ends the click with no
                                            // purchase.
                                            return;
                                        }
                                        SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                        // This is the same call as on the serial path. _mediaType
                                        // and the values handed to PurchaseInitialization are the
                                        // only differences.
                                        posResult = _PcPosFactory.PcStarterPurchase(numericEditBox_Pos.Value.ToString(), string.Empty, printList, "", terminalIdNumver, fileName, string.Empty, 0, string.Empty, 0);
                                    }
                                    catch (Exception eee)
                                    {
                                        // The network path catches failures the same way and shows
                                        // only the exception message.
                                        MessageBox.Show(eee.Message);
                                    }
                                }
                                else
                                {
                                    // This notice asks for the IP alone, which matches the single
                                    // check above.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }
                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        // Every Fanava call goes through Commander.POSManager.Instance. No object
                        // is created or disposed for this vendor in this handler.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // Only ComPort is checked before Init; the serial settings given
                                // to Init are otherwise fixed in code.
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // Init gets the COM port, the baud rate as the string
                                        // "2400", and 60. A false result skips the purchase and
                                        // asks the user to contact the system administrator.
                                        FANAVA_BoleanInit = Commander.POSManager.Instance.Init(theBankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                        // FANAVA_BoleanInit is a form field, so it keeps the last
                                        // Init result after the handler ends.
                                        if (FANAVA_BoleanInit == true)
                                        {

                                            // Receipt printing on the terminal is disabled and the
                                            // ASCII code page is used.
                                            var printType = TosanProtocol.Enums.PrintTypes.NotAllowed;
                                            // Both the code page and the print type are fixed enum
                                            // values from TosanProtocol.Enums and are not read
                                            // from the account.
                                            var codePageName = TosanProtocol.Enums.CodePages.ASCII;
                                            // The amount passes through decimal.ToString, which
                                            // keeps the decimal's scale and uses the current
                                            // culture. For example, 1500.50m becomes "1500.50"
                                            // where the separator is a point.
                                            var res = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(numericEditBox_Pos.Value).ToString(), "", codePageName, printType, false);
                                            // When res.Success is true, the TransactionInfo codes
                                            // pick the message. When it is false, only the raw
                                            // res.ErrorCode is shown.
                                            if (res.Success)
                                            {
                                                // The branches are tested in order, and success
                                                // needs all three conditions: ReasonCode "00",
                                                // ActionCode "01" and an RRN exactly 12 characters
                                                // long. A reply with "00"/"00" and an RRN of 12
                                                // characters matches none of the branches below, so
                                                // it ends in the unknown-error message. A null RRN
                                                // throws here and is caught below.
                                                if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "01" && res.TransactionInfo.RRN.Length == 12)
                                                {
                                                    // Success here needs ActionCode "01" together with
                                                    // ReasonCode "00". An RRN of 11 or 13 characters
                                                    // fails this test and moves on to the branches
                                                    // below.
                                                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                                                }
                                                else if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "00" && res.TransactionInfo.RRN.Length != 12)
                                                {
                                                    // Reached for ReasonCode "00" and ActionCode "00"
                                                    // with an RRN whose length is not 12, for example 8
                                                    // characters. The text reports no connection with
                                                    // the centre.
                                                    MessageBox.Show("عدم ارتباط با مرکز");
                                                }
                                                else if (res.TransactionInfo.ReasonCode == "03" && res.TransactionInfo.ActionCode == "00")
                                                {
                                                    // ReasonCode "03" with ActionCode "00" reports a
                                                    // cancel before the card was swiped. Up to this
                                                    // point the codes are compared as strings and are
                                                    // not parsed.
                                                    MessageBox.Show("تراکنش قبل از کشیدن کارت لغو گردید");
                                                }
                                                else if (res.TransactionInfo.ReasonCode == "01" && res.TransactionInfo.ActionCode == "00")
                                                {
                                                    // ReasonCode "01" with ActionCode "00" reports a
                                                    // cancel after the card was swiped.
                                                    MessageBox.Show("تراکنش بعداز کشیدن کارت لغو گردید");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 227 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" ارسال تراکنش تکراری ");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 203 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" تاریخ انقضای کارت سپری شده است ");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 226 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" خطای امنیتی");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 234 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" کارت غیرفعال شده است");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 231 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 182 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" مبلغ تراکنش اصلاحیه نادرست است");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 224 && res.TransactionInfo.ActionCode == "07")
                                                {
                                                    MessageBox.Show(" عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 208 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 202 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show(" موجودی کافی نمی باشد");
                                                }
                                                else if (ParseHexString(res.TransactionInfo.ReasonCode) == 101 && res.TransactionInfo.ActionCode == "04")
                                                {
                                                    MessageBox.Show("رمز کارت نامعتبر است");
                                                }
                                                else
                                                {
                                                    // Any other pair ends here. For example, ReasonCode
                                                    // "00" with ActionCode "04" parses to 0 and matches
                                                    // no hex test, and "CA" with ActionCode "07" matches
                                                    // no pairing.
                                                    MessageBox.Show("خطای نامشخص");
                                                }

                                            }
                                            else
                                            {
                                                // When the library reports no success, only its raw
                                                // ErrorCode is shown.
                                                MessageBox.Show("Error Code =" + res.ErrorCode.ToString());
                                            }
                                        }
                                        else
                                        {
                                            // This is the only Fanava message not tied to a reply
                                            // code, and it carries no detail from Init.
                                            MessageBox.Show("  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");

                                        }


                                    }
                                    catch (Exception ex)
                                    {

                                        // This catch covers Init, Purchase and any null field in
                                        // TransactionInfo.
                                        MessageBox.Show(ex.Message);
                                    }

                                }
                                else
                                {
                                    // Shown when ComPort is empty for Fanava.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            case 1:
                                // The network connection is not used for this vendor. The port
                                // message is shown whatever the settings are.
                                MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                break;
                        }


                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        // Sadad branch. Only the network case creates a terminal object.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    
                                }
                                else
                                {
                                    // Shown when ComPort is empty for Sadad.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            // Sadad network path.
                            case 1:
                                // This is the same check as Pasargad: LanPort must not be 0, and
                                // LanIP must not be the empty string. LanIP is compared untrimmed.
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PcPosBusiness is stored in SedadPcPos on every network
                                    // attempt, and the settings below are made on that new object.
                                    SedadPcPos = new PcPosBusiness();
                                    SedadPcPos.PcPosIp = theBankAccount.TheBankAccount_Pos.LanIP;
                                    // The IP and port are copied as stored.
                                    SedadPcPos.PcPosPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                    // The amount goes in through Convert.ToString without any
                                    // rounding.
                                    SedadPcPos.Pc2PosAmount = Convert.ToString(numericEditBox_Pos.Value);

                                    // Both arrays hold three values. The first response timeout is
                                    // 180000 ms (three minutes) and the rest are 5000 ms.
                                    SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                    SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };

                                    // call async transaction method
                                    SedadPcPos.AsyncPcPosTransaction();
                                    // PcPosSaleResult is attached to OnPcPosResult. The click
                                    // handler itself shows no result for Sadad.
                                    SedadPcPos.OnPcPosResult += PcPosSaleResult;

                                    
                                }
                                else
                                {
                                    // Shown when the Sadad port is 0 or the IP is empty.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }

                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {

                                }
                                else
                                {
                                    // Shown when ComPort is empty for this vendor.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            case 1:
                                // This is the same untrimmed LanIP and non-zero LanPort check used
                                // for Pasargad and Sadad.
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PCPos replaces the one in AsanPardakhtPos on each
                                    // network attempt. InitLAN then gets the IP and port as
                                    // stored.
                                    AsanPardakhtPos = new PCPos();

                                    // InitLAN sits outside the try, so an exception from it leaves
                                    // the click handler.
                                    AsanPardakhtPos.InitLAN(theBankAccount.TheBankAccount_Pos.LanIP, theBankAccount.TheBankAccount_Pos.LanPort);

                                    try
                                    {
                                        // DoSyncPayment blocks the UI thread until it returns, and
                                        // the local current time is passed with it. ErrorCode 0 is
                                        // success; otherwise the library's own ErrorMsg is shown.
                                        PaymentResult resultt = AsanPardakhtPos.DoSyncPayment(Convert.ToString(numericEditBox_Pos.Value), "", "", DateTime.Now);
                                        if (resultt.ErrorCode == 0)
                                        {
                                            MessageBox.Show("تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        {
                                            // ErrorMsg is shown exactly as the library returns it,
                                            // with no error code and no title.
                                            MessageBox.Show(resultt.ErrorMsg);
                                        }
                                    }
                                    catch (Exception ebp)
                                    {
                                        // Only the payment call is inside the try, and the text
                                        // shown is the exception message alone.
                                        MessageBox.Show(ebp.Message);
                                    }
                                }
                                else
                                {
                                    // Shown when LanPort is 0 or LanIP is empty.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }
                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        // MabnaCartaria makes a new local clsCommunication on each click, sets it
                        // up for the chosen transport, and then sends and receives through the
                        // transaction field built below.
                        VPCPOS.clsCommunication myPos = new VPCPOS.clsCommunication();
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {

                                    myPos.ConnType = 0; //serial
                                    int portint = 1;
                                    // ComPort is expected to read "COM" followed by the port
                                    // number, so "COM3" gives "3" and PortNumber 3. A string
                                    // shorter than three characters makes Substring throw
                                    // ArgumentOutOfRangeException. Exactly "COM" gives "", and a
                                    // non-numeric tail makes TryParse fail. On failure TryParse
                                    // sets portint to 0, so the initial 1 does not survive.
                                    string comno = theBankAccount.TheBankAccount_Pos.ComPort.Substring(3);
                                    int.TryParse(comno, out portint);
                                    // PortNumber takes the parsed number, so "COM12" gives 12 and
                                    // "COMX" gives 0.
                                    myPos.PortNumber = portint;
                                    // The serial speed is fixed at 115200 in code and is not read
                                    // from the account.
                                    myPos.BaundRate = 115200;

                                }
                                else
                                {
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);

                                    // Returning here stops the handler before any message is sent
                                    // when no serial port is set.
                                    return;
                                }
                                break;

                            case 1:
                                // The network path needs a non-zero LanPort and a non-empty,
                                // untrimmed LanIP.
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {

                                    myPos.ConnType = 1; //TCP
                                    myPos.IPAddress = theBankAccount.TheBankAccount_Pos.LanIP;
                                    // The IP address and the port are copied as stored, together
                                    // with ConnType 1.
                                    myPos.IPPort = theBankAccount.TheBankAccount_Pos.LanPort;
                                }
                                else
                                {
                                    // Shown when the port is 0 or the IP is empty.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }
                        // TimeOut is set after the switch, so both transports get the same value
                        // of 120.
                        myPos.TimeOut = 120;

                        // transaction and req are fields, so req is reused across clicks and its
                        // fields are overwritten for each purchase.
                        transaction = new VPCPOS.clsMessage();
                        // Each request has the purchase message type, bankId 1, the account's
                        // TerminalId and the amount.
                        req.msgTyp = VPCPOS.clsMessage.msgType.purchase;
                        req.bankId = 1;
                        // TerminalId is copied as stored, whether empty or not. Unlike on the
                        // SamanKish path, an empty value is not turned into null.
                        req.terminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                        // The amount goes through Convert.ToDecimal and then ToString, the same
                        // formatting as Fanava, so a scale such as 1500.50 is kept.
                        req.amount = Convert.ToDecimal(numericEditBox_Pos.Value).ToString();
                        // The request is attached to the new message before SendMessage, which
                        // sends what it holds.
                        transaction.request = req;
                        // CommResult starts at 0, but ReceiveMessage always replaces it before it
                        // is read.
                        int CommResult = 0;
                        // A non-zero result from SendMessage shows a send error and stops the
                        // handler before any receive is attempted.
                        int res = transaction.SendMessage(0);
                        // Any non-zero send result, such as -1 or 3, shows the send error and ends
                        // the handler.
                        if (res != 0)
                        {
                            MessageBox.Show("خطا در ارسال اطلاعات ", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // ReceiveMessage returns 0 when a reply arrived, -1 when nothing was
                        // received and -5 on timeout. Any other value is shown as a MAC error.
                        CommResult = transaction.ReceiveMessage(0);
                        // Only a result of 0 reads the response codes. The other three branches
                        // report receive failures without looking at the response.
                        if (CommResult == 0)
                        {
                            // AppResponseCode "00" shows success only when SwitchResponseCode is
                            // also "00". Codes not listed here, including "00" with another switch
                            // code, show nothing.
                            switch (transaction.response.AppResponseCode)
                            {
                                // AppResponseCode "00" is the only route to the success message.
                                case "00":
                                    if (transaction.response.SwitchResponseCode == "00")
                                        MessageBox.Show("تراکنش با موفقیت انجام شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                // App code "01" reports a connection error.
                                case "01":
                                    MessageBox.Show("خطا در ارتباط", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // App code "05" reports that the user cancelled the operation.
                                case "05":
                                    MessageBox.Show("عملیات توسط کاربر کنسل شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // App code "06" reports that the line is busy.
                                case "06":
                                    MessageBox.Show("خط مشغول است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // App code "12" reports an inactive card, with the same text as
                                // switch code "78" below.
                                case "12":
                                    MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                // "98" defers to SwitchResponseCode for the message. A switch code
                                // missing from this list shows nothing.
                                case "98":
                                    switch (transaction.response.SwitchResponseCode)
                                    {
                                        // Switch code "01" reports that the card issuer declined
                                        // the transaction.
                                        case "01":
                                            MessageBox.Show("صادر کننده ی کارت از انجام تراکنش صرف نظر کرد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch code "05" reports that the transaction was
                                        // abandoned.
                                        case "05":
                                            MessageBox.Show("از انجام تراکنش صرف نظر شد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch codes "41" and "43" report a lost or stolen card,
                                        // and the text says the device should keep the card.
                                        case "41":
                                            MessageBox.Show("کارت مفقود می باشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case "43":
                                            MessageBox.Show("کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch code "51" reports an insufficient balance.
                                        case "51":
                                            MessageBox.Show("موجودی کافی نمیباشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch code "54" reports that the card has expired.
                                        case "54":
                                            MessageBox.Show("تاریخ انقضای کارت سپری شده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch code "55" reports an invalid card PIN.
                                        case "55":
                                            MessageBox.Show("رمز کارت نامعتبر است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        // Switch code "61" reports an amount above the allowed
                                        // limit.
                                        case "61":
                                            MessageBox.Show("مبلغ تراکنش بیش از حد مجاز است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        case "78":
                                            MessageBox.Show("کارت فعال نیست", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                    break;
                                // App code "99" shows the unknown-error text.
                                case "99":
                                    MessageBox.Show("خطای ناشناخته", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else if (CommResult == -1)
                        {
                            // A result of -1 reports that the receive did not take place.
                            MessageBox.Show("دریافت انجام نشد", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (CommResult == -5)
                        {
                            // A result of -5 is shown as a timeout.
                            MessageBox.Show("خطای Time Out", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Any other value, for example -3, is shown as a MAC error in English.
                            // Unlike the other results here, it has no title and no icon.
                            MessageBox.Show("Message MAC Error");
                        }
                    }
                    else if (theBankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {


                        // The finished flag and both response fields are reset before sending.
                        // ResponseReady then fills them only with this transaction's reply.
                        ParsianFinished = false;
                        // TerminalID is set on Parsian_PCPOS before the transport is chosen, so
                        // both paths use it.
                        Parsian_PCPOS.TerminalID = theBankAccount.TheBankAccount_Pos.TerminalId;
                        txt_resp = "";
                        txt_raw_resp.Text = "";

                        // Parsian gets the amount as a whole number. For a decimal value, 1500.7
                        // becomes "1501" and 1500.5 becomes "1500" because halves round to even.
                        // The other vendors receive the amount string without this rounding.
                        Parsian_PCPOS.Amount = Convert.ToInt64(numericEditBox_Pos.Value).ToString();

                        // Parsian_PCPOS is never replaced here. Only its ConnectionType and
                        // address properties change, so a property not set on this path, such as
                        // Ip on the serial path, keeps whatever an earlier click left in it.
                        switch (theBankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (theBankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // cnType.comm selects the serial transport, and ComPort is
                                    // then copied as stored.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.comm;
                                    Parsian_PCPOS.ComPort = theBankAccount.TheBankAccount_Pos.ComPort;

                                    // The subscription and the send are both inside the try, so an
                                    // exception from either shows only its message.
                                    try
                                    {
                                        // ResponseReady is attached before send_transaction, so
                                        // the reply can reach it.
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        // send_transaction starts the exchange. No result is read
                                        // in this method, so the outcome reaches the user only
                                        // through ResponseReady.
                                        Parsian_PCPOS.send_transaction();

                                        string r = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // Shown when ComPort is empty for Parsian.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;

                            // Parsian network path. It needs a non-zero LanPort and a non-empty,
                            // untrimmed LanIP.
                            case 1:
                                if (theBankAccount.TheBankAccount_Pos.LanPort != 0 && theBankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // cnType.tcpip selects the network transport, and Ip and Port
                                    // are then copied as stored.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.tcpip;
                                    Parsian_PCPOS.Ip = theBankAccount.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = theBankAccount.TheBankAccount_Pos.LanPort;

                                    try
                                    {
                                        // As on the serial path, ResponseReady is attached before
                                        // the send.
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.send_transaction();

                                        string r = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        // Network failures are shown the same way, with the
                                        // exception message only.
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // Shown when the Parsian port is 0 or the IP is empty.
                                    MsgBox.ShowMessageFarsi(
                                       0,
                                       "کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " +
                                       " ",
                                       " ",
                                       "تایید",
                                       "",
                                       "",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1);
                                }
                                break;
                        }
                    }
                }
                else
                {
                    // The account is not set to online, so nothing is sent to any terminal.
                    MsgBox.ShowMessageFarsi(
                       0,
                       "کاربر گرامی : \n\n" +
                       "این حساب بانکی شما در وضعیت آنلاین تنظیم نشده است " +
                       " ",
                       " ",
                       "تایید",
                       "",
                       "",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation,
                       MessageBoxDefaultButton.Button1);
                }
            }
        }

    }
}
