/*
 * Builds command packets for a device reached over TCP or a serial port, sends them, and prepares
 * display text for them. The packet builders (WriteDirectMemory, ReadFactorNumber,
 * WriteFactorNumber, SendKeyToScale) first check readiness and then fill a byte array. Most use
 * one of two layouts chosen by NewVersion: a header of UniqueCodePC, a BSD checksum, the length
 * and a command number, or five-byte groups whose fifth byte is a CRC of the four before it. The
 * array is turned into code-page 1256 characters and passed to sendTOcom, and its result goes
 * through TeminatingSendCommand. sendTOcom writes over TCP when addressIP is set, and otherwise
 * over a SerialPort it opens on demand; it logs each command by name through GetCommandName.
 * ConvertShopDir2Index fills the shared KeyArray that packet builders copy text from, and
 * CorrectString, PutWord and Convert_Words rearrange characters in the shared _Words and
 * _TrueWords arrays.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Turns a command number into a readable name for the log; sendTOcom passes byte 3 of the
        /// outgoing buffer, which the new-protocol header uses for the command number. For example,
        /// WriteDirectMemory sends 70 and is logged as "SetKala", ReadFactorNumber sends 143
        /// ("GetLastFactorNumber") and WriteFactorNumber sends 99 ("ResetFactorNumber"). The cases
        /// are not in numeric order, so check the whole switch before adding a number.
        /// </summary>
        private string GetCommandName(int CommandNumber)
        {
            string tmpCommandName = "";
            switch (CommandNumber)
            {
                case 1:
                    tmpCommandName = "SetClock";
                    break;
                case 2:
                    tmpCommandName = "SetDate";
                    break;
                case 3:
                    tmpCommandName = "SetDateClock";
                    break;
                case 4:
                    tmpCommandName = "GetClock";
                    break;
                case 5:
                    tmpCommandName = "GetDate";
                    break;
                case 6:
                    tmpCommandName = "GetDateClock";
                    break;
                case 7:
                    tmpCommandName = "GetWeight";
                    break;
                case 8:
                    tmpCommandName = "SendKey";
                    break;
                case 13:
                    tmpCommandName = "GetScaleModel";
                    break;
                case 14:
                    tmpCommandName = "GetScaleCapacity";
                    break;
                case 15:
                    tmpCommandName = "GetSerialNumber";
                    break;
                case 17:
                    tmpCommandName = "GetShopName";
                    break;
                case 18:
                    tmpCommandName = "SetShopName";
                    break;
                case 25:
                    tmpCommandName = "SetCurrency";
                    break;
                case 26:
                    tmpCommandName = "GetIdleText";
                    break;
                case 27:
                    tmpCommandName = "SetIdleText";
                    break;
                case 28:
                    tmpCommandName = "SetIdleTime";
                    break;
                case 29:
                    tmpCommandName = "SetIdleMode";
                    break;
                case 30:
                    tmpCommandName = "SetIdleTextSpeed";
                    break;
                case 31:
                    tmpCommandName = "SetIdleTextDisplayType";
                    break;
                case 32:
                    tmpCommandName = "SendWeightDataToPC";
                    break;
                case 33:
                    tmpCommandName = "SetBankPOS";
                    break;
                case 34:
                    tmpCommandName = "GetScaleNo";
                    break;
                case 12:
                    tmpCommandName = "GetFirmwareVersion";
                    break;
                case 35:
                    tmpCommandName = "SetScaleNo";
                    break;
                case 36:
                    tmpCommandName = "GetBoothNo";
                    break;
                case 37:
                    tmpCommandName = "SetBoothNo";
                    break;
                case 38:
                    tmpCommandName = "GetLabelFirstMessage";
                    break;
                case 39:
                    tmpCommandName = "SetLabelFirstMessage";
                    break;
                case 40:
                    tmpCommandName = "GetLabelLastMessage";
                    break;
                case 41:
                    tmpCommandName = "SetLabelLastMessage";
                    break;
                case 42:
                    tmpCommandName = "SetBarcodeDigitsPrint";
                    break;
                case 43:
                    tmpCommandName = "SetLabelDigitFaEn";
                    break;
                case 44:
                    tmpCommandName = "SetLabelExitMode";
                    break;
                case 45:
                    tmpCommandName = "SetResetLabelNumberMode";
                    break;
                case 46:
                    tmpCommandName = "GetKalaCodeOfMemory";
                    break;
                case 47:
                    tmpCommandName = "SetKalaCodeOfMemory";
                    break;
                case 48:
                    tmpCommandName = "ResetFactory";
                    break;
                case 49:
                    tmpCommandName = "DeleteDiscountGroups";
                    break;
                case 50:
                    tmpCommandName = "DeleteKalaGroups";
                    break;
                case 51:
                    tmpCommandName = "DeleteKalaDatabase";
                    break;
                case 52:
                    tmpCommandName = "DeleteLabelDatabase";
                    break;
                case 53:
                    tmpCommandName = "GetKalaGroup";
                    break;
                case 54:
                    tmpCommandName = "SetKalaGroup";
                    break;
                case 55:
                    tmpCommandName = "GetDiscountGroup";
                    break;
                case 56:
                    tmpCommandName = "SetDiscountGroup";
                    break;
                case 57:
                    tmpCommandName = "GetEmalTakhfif";
                    break;
                case 58:
                    tmpCommandName = "SetEmalTakhfif";
                    break;
                case 59:
                    tmpCommandName = "GetKala";
                    break;
                case 60:
                    tmpCommandName = "GetKalaActive";
                    break;
                case 61:
                    tmpCommandName = "GetKalaName";
                    break;
                case 62:
                    tmpCommandName = "GetKalaBarcode";
                    break;
                case 63:
                    tmpCommandName = "GetKalaVaziat";
                    break;
                case 64:
                    tmpCommandName = "GetKalaFiForosh";
                    break;
                case 65:
                    tmpCommandName = "GetKalaGorooh";
                    break;
                case 66:
                    tmpCommandName = "GetKalaTarikhTolid";
                    break;
                case 67:
                    tmpCommandName = "GetKalaTarikhEngheza";
                    break;
                case 68:
                    tmpCommandName = "GetKalaGoroohTakhfif";
                    break;
                case 69:
                    tmpCommandName = "GetKalaSharh";
                    break;
                case 70:
                    tmpCommandName = "SetKala";
                    break;
                case 71:
                    tmpCommandName = "SetKalaActive";
                    break;
                case 72:
                    tmpCommandName = "SetKalaName";
                    break;
                case 73:
                    tmpCommandName = "SetKalaBarcode";
                    break;
                case 74:
                    tmpCommandName = "SetKalaVaziat";
                    break;
                case 75:
                    tmpCommandName = "SetKalaFiForosh";
                    break;
                case 76:
                    tmpCommandName = "SetKalaGorooh";
                    break;
                case 77:
                    tmpCommandName = "SetKalaTarikhTolid";
                    break;
                case 78:
                    tmpCommandName = "SetKalaTarikhEngheza";
                    break;
                case 79:
                    tmpCommandName = "SetKalaGoroohTakhfif";
                    break;
                case 80:
                    tmpCommandName = "SetKalaSharh";
                    break;
                case 81:
                    tmpCommandName = "SetKalaIcon";
                    break;
                case 84:
                    tmpCommandName = "GetActiveKaleCodes";
                    break;
                case 85:
                    tmpCommandName = "ShowShopLogo";
                    break;
                case 86:
                    tmpCommandName = "SetShopLogo";
                    break;
                case 87:
                    tmpCommandName = "SetKeyboardDigitsAccess";
                    break;
                case 88:
                    tmpCommandName = "SetKalaDatabaseAccess";
                    break;
                case 89:
                    tmpCommandName = "SetSettingsAccess";
                    break;
                case 99:
                    tmpCommandName = "ResetFactorNumber";
                    break;
                case 100:
                    tmpCommandName = "SendFactorItems";
                    break;
                case 101:
                    tmpCommandName = "GetUserAccess";
                    break;
                case 102:
                    tmpCommandName = "GetKalaMemoryCapacity";
                    break;
                case 103:
                    tmpCommandName = "GetKalaFiTamamShode";
                    break;
                case 104:
                    tmpCommandName = "GetKalaMinimumStockAmount";
                    break;
                case 105:
                    tmpCommandName = "GetKalaMojoodi";
                    break;
                case 106:
                    tmpCommandName = "GetKalaForooshKolRiali";
                    break;
                case 107:
                    tmpCommandName = "GetKalaForooshKolVazni";
                    break;
                case 108:
                    tmpCommandName = "GetKalaForooshKolRialiLast";
                    break;
                case 109:
                    tmpCommandName = "GetKalaForooshKolVazniLast";
                    break;
                case 110:
                    tmpCommandName = "GetKalaMinPurchaseForDiscount";
                    break;
                case 111:
                    tmpCommandName = "GetKalaGoroohMaliat";
                    break;
                case 112:
                    tmpCommandName = "GetKalaTakhfifKol";
                    break;
                case 113:
                    tmpCommandName = "GetKalaMaliatKol";
                    break;
                case 114:
                    tmpCommandName = "GetKalaTakhfifKolLast";
                    break;
                case 115:
                    tmpCommandName = "GetKalaMaliatKolLast";
                    break;
                case 116:
                    tmpCommandName = "SetKalaFiTamamShode";
                    break;
                case 117:
                    tmpCommandName = "SetKalaMinimumStockAmount";
                    break;
                case 118:
                    tmpCommandName = "SetKalaMojoodi";
                    break;
                case 119:
                    tmpCommandName = "SetKalaForooshKolRiali";
                    break;
                case 120:
                    tmpCommandName = "SetKalaForooshKolVazni";
                    break;
                case 121:
                    tmpCommandName = "SetKalaForooshKolRialiLast";
                    break;
                case 122:
                    tmpCommandName = "SetKalaForooshKolVazniLast";
                    break;
                case 123:
                    tmpCommandName = "SetKalaMinPurchaseForDiscount";
                    break;
                case 124:
                    tmpCommandName = "SetKalaGoroohMaliat";
                    break;
                case 125:
                    tmpCommandName = "SetKalaTakhfifKol";
                    break;
                case 126:
                    tmpCommandName = "SetKalaMaliatKol";
                    break;
                case 127:
                    tmpCommandName = "SetKalaTakhfifKolLast";
                    break;
                case 128:
                    tmpCommandName = "SetKalaMaliatKolLast";
                    break;
                case 129:
                    tmpCommandName = "GetManagerLock";
                    break;
                case 130:
                    tmpCommandName = "SetManagerLock";
                    break;
                case 139:
                    tmpCommandName = "GetFactorFirstMessageText";
                    break;
                case 140:
                    tmpCommandName = "SetFactorFirstMessageText";
                    break;
                case 141:
                    tmpCommandName = "GetFactorLastMessageText";
                    break;
                case 142:
                    tmpCommandName = "SetFactorLastMessageText";
                    break;
                case 143:
                    tmpCommandName = "GetLastFactorNumber";
                    break;
                case 145:
                    tmpCommandName = "MoveFactorItemsPointer";
                    break;
                case 148:
                    tmpCommandName = "SetKalaFiForoshInGroup";
                    break;
                case 149:
                    tmpCommandName = "Activate_SendBoot";
                    break;
                case 151:
                    tmpCommandName = "DeleteSaleFacors";
                    break;
                default:
                    // Numbers with no case still get a distinct label, for example 9 becomes
                    // "N_9", so the log never shows an empty name.
                    tmpCommandName = "N_" + CommandNumber.ToString();
                    break;
            }
            return tmpCommandName;
        }

        /// <summary>
        /// Sends a packet and returns true only if the write completed without an exception. The
        /// transport is chosen from addressIP and, on serial, from isNewProtocol; packetlength is
        /// used only on the old serial path, and the other two paths send the whole buffer. The
        /// caller builds chOut from a byte array with code page 1256, and this method converts it
        /// back with the same code page, so each char maps back to the byte it came from.
        /// </summary>
        private bool sendTOcom(byte packetlength, char[] chOut)
        {
            bool rtn = false;
            byte[] buffer = System.Text.Encoding.GetEncoding(1256).GetBytes(chOut);
            string s;
            s = new string(chOut);
            // The bytes that are sent come from this second conversion through a string, and s is
            // also reused as the text recorded by SetErrComment on the serial path.
            buffer = System.Text.Encoding.GetEncoding(1256).GetBytes(s);

            // A non-empty addressIP selects the TCP path, and the serial settings below are then
            // ignored; with TCP, a false isActiveIPport only logs and returns false.
            if (addressIP.Length > 0)
            {
                if (isActiveIPport)
                {
                    try
                    {
                        // The stream is fetched again from tcpClient on every send rather than
                        // kept from a previous call.
                        netWorkStream = tcpClient.GetStream();
                        netWorkStream.Write(buffer, 0, buffer.Length);
                        string BufferStr = "";
                        // Builds a dash-separated decimal dump, for example bytes 0, 0, 11 give
                        // "-0-0-11", which is logged only when ToBeExtraLog is set.
                        for (int Cntr = 0; Cntr < buffer.Length; Cntr++)
                        {
                            BufferStr = BufferStr + "-" + buffer[Cntr].ToString();
                        }
                        if (ToBeExtraLog) WriteToLogFile(" Command  is sent : " + BufferStr, "");
                        // With four or more bytes, the log shows the command name taken from byte
                        // 3 plus the packet length; shorter packets are logged as the raw dump
                        // because they have no byte 3.
                        if (!(buffer.Length < 4))
                            WriteToLogFile(" Command  is sent : " + GetCommandName(buffer[3]) + ":" + buffer.Length.ToString(), "");
                        else
                            WriteToLogFile(" Command  is sent : " + BufferStr, "");
                        rtn = true;
                    }
                    catch (System.Exception exp)
                    {
                        rtn = false;
                    }
                }
                else
                {
                    WriteToLogFile("Command is not Sent beacause :  isActiveIPport=false", "");
                }
            }
            else
            {
                try
                {
                    // New-protocol serial path: the port is opened lazily here if needed and then
                    // the whole buffer is written at once, without RTS switching.
                    if (isNewProtocol)
                    {
                        if (CommPort == "")
                        {
                            this.SetErrComment("OpenSerialPort222 : ", 5);
                        }
                        else
                        {
                            try
                            {
                                // An existing open port is reused; a null or closed one is
                                // replaced by a fresh SerialPort in a new Container, so settings
                                // and the DataReceived handler are applied again below.
                                if (mySerialPort == null)
                                {
                                    components1 = new System.ComponentModel.Container();
                                    mySerialPort = new System.IO.Ports.SerialPort(components1);
                                }
                                else if (!mySerialPort.IsOpen)
                                {
                                    components1 = new System.ComponentModel.Container();
                                    mySerialPort = new System.IO.Ports.SerialPort(components1);
                                }

                                // A zero BaudRate is reported with code 5, but setup still goes on
                                // with whatever rate the port object already has.
                                if (BaudRate != 0)
                                {
                                    mySerialPort.BaudRate = BaudRate;
                                }
                                else
                                {
                                    this.SetErrComment("SerialPort : ", 5);
                                }

                                // The line settings are fixed: 8 data bits, no parity, two stop
                                // bits, no handshake, a 5000 ms read timeout, a 500 ms write
                                // timeout, and DTR and RTS both raised.
                                if (!mySerialPort.IsOpen)
                                {
                                    mySerialPort.PortName = CommPort;
                                    mySerialPort.Parity = System.IO.Ports.Parity.None;
                                    mySerialPort.StopBits = System.IO.Ports.StopBits.Two;
                                    mySerialPort.DataBits = 8;
                                    mySerialPort.Handshake = System.IO.Ports.Handshake.None;
                                    mySerialPort.ReadTimeout = 5000;

                                    mySerialPort.WriteTimeout = 500;
                                    mySerialPort.DtrEnable = true;
                                    mySerialPort.RtsEnable = true;

                                    // isActiveSerialPort is set before Open, so it is already true
                                    // if Open throws and the exception is swallowed below.
                                    isActiveSerialPort = true;
                                    System.Threading.Thread.Sleep(10);
                                    mySerialPort.Open();

                                    isPortOpen = true;
                                    // The DataReceived handler is attached only right after this
                                    // call opens the port, so a port reused from an earlier call
                                    // keeps its single subscription instead of gaining a second
                                    // one.
                                    if (mySerialPort.IsOpen)
                                    {
                                        mySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler);
                                    }
                                }
                            }
                            catch (System.Exception exp)
                            {

                            }
                        }
                        // Reached even when CommPort is empty or setup failed; any exception from
                        // this write lands in the outer catch, which records code 23 and leaves
                        // the result false.
                        mySerialPort.Write(buffer, 0, buffer.Length);
                        System.Threading.Thread.Sleep(1);
                    }
                    else
                    {
                        // Old-protocol serial path: RTS is high while the leading header bytes are
                        // written one at a time with 1 ms pauses, low while the rest up to
                        // packetlength is written, and high again at the end.
                        mySerialPort.RtsEnable = true;
                        if (NewVersion)
                        {
                            // With NewVersion, the first four bytes count as the header; for
                            // example, a 5-byte SendKeyToScale packet sends bytes 0 to 3 with RTS
                            // high and byte 4 with RTS low.
                            for (int i = 0; i < 4; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                                System.Threading.Thread.Sleep(1);
                            }
                            // Bytes beyond packetlength are never sent on this path, which is how
                            // WriteDirectMemory's 50-byte array yields a 45-byte frame when there
                            // is no barcode.
                            mySerialPort.RtsEnable = false;
                            for (int i = 4; i < packetlength; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);

                            }
                            mySerialPort.RtsEnable = true;
                        }
                        else
                        {
                            // Without NewVersion, the first five bytes (four data bytes and their
                            // CRC) form the RTS-high part.
                            for (int i = 0; i < 5; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);
                                System.Threading.Thread.Sleep(1);
                            }
                            mySerialPort.RtsEnable = false;
                            for (int i = 5; i < packetlength; i++)
                            {
                                mySerialPort.Write(buffer, i, 1);

                            }
                            mySerialPort.RtsEnable = true;
                        }
                    }
                    // Success is recorded with code 22 and the sent text; this line runs only if
                    // no write above threw.
                    rtn = true;
                    SetErrComment(s, 22);
                }
                catch (System.Exception e)
                {
                    // Any serial exception, including one from a port that was never created, is
                    // recorded with code 23 and the packet text, and the method returns false.
                    SetErrComment(s + " : " + e.Message, 23);
                }
            }
            return rtn;
        }
        /// <summary>
        /// Writes one memory entry (number, type, name, unit price, gPrice, gWeight and a barcode)
        /// to the device in the new or old packet layout. Returns the value of
        /// TeminatingSendCommand, or false when the device is not ready or the old-protocol range
        /// checks fail. A barcode that is not made of digits makes byte.Parse throw out of this
        /// method.
        /// </summary>
        public bool WriteDirectMemory(ushort memoryNumber, byte memoryType, string memoryName, uint unitPrice, uint gPrice, uint gWeight, bool gChange, string barcode)
        {
            bool rtn = false;

            if (NewVersion)
            {
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(70);

                    // The name is trimmed and cut to 15 characters because exactly 15 KeyArray
                    // bytes are copied into the packet.
                    memoryName = memoryName.Trim();
                    if (memoryName.Length > 15) memoryName = memoryName.Substring(0, 15);
                    // "-1" and blank barcodes become twelve zeros; shorter barcodes are
                    // left-padded, while longer ones keep their length and only their first 12
                    // characters are read below.
                    if (barcode == "-1") barcode = "000000000000";
                    if (barcode.Trim().Length == 0) barcode = "000000000000";
                    else if (barcode.Length < 12)
                    {
                        // Left-pads with zeros, for example "12345" becomes "000000012345".
                        while (barcode.Length < 12)
                        {
                            barcode = ("0" + barcode).Trim();
                        }
                    }

                    // The new layout is fixed at 39 bytes: a header in 0 to 3, the memory number
                    // in 4 and 5, the type in 6, the name in 7 to 21, the unit price in 22 to 24,
                    // gPrice in 25 to 28, gWeight in 29 to 32 and the barcode in 33 to 38. gChange
                    // is not written into either layout.
                    byte packetlength = 39;
                    byte[] chAddr = new byte[39];
                    chAddr[0] = UniqueCodePC;
                    chAddr[2] = packetlength;
                    chAddr[3] = 70;
                    // Big-endian split, for example memoryNumber 1015 gives 3 (3 × 256 = 768) and
                    // 247 (1015 − 768).
                    chAddr[4] = (byte)Math.Floor(memoryNumber / 256.0);
                    chAddr[5] = (byte)(memoryNumber % 256);
                    // The type byte is an offset from 170, so memoryType 2 is sent as 172.
                    chAddr[6] = (byte)(170 + memoryType);
                    // This fills all 48 KeyArray entries from the name; only the first 15 are
                    // copied because of the 15-character limit above.
                    ConvertShopDir2Index(memoryName, false);
                    chAddr[7] = this.KeyArray[0];
                    chAddr[8] = this.KeyArray[1];
                    chAddr[9] = this.KeyArray[2];
                    chAddr[10] = this.KeyArray[3];
                    chAddr[11] = this.KeyArray[4];
                    chAddr[12] = this.KeyArray[5];
                    chAddr[13] = this.KeyArray[6];
                    chAddr[14] = this.KeyArray[7];
                    chAddr[15] = this.KeyArray[8];
                    chAddr[16] = this.KeyArray[9];
                    chAddr[17] = this.KeyArray[10];
                    chAddr[18] = this.KeyArray[11];
                    chAddr[19] = this.KeyArray[12];
                    chAddr[20] = this.KeyArray[13];
                    chAddr[21] = this.KeyArray[14];

                    // The unit price is sent as three big-endian bytes, for example 99999 gives
                    // floor(99999/256) = 390 with remainder 159, and 390 splits into 1 and 134,
                    // giving bytes 1, 134, 159.
                    double tmpUnitPrice = Math.Floor(unitPrice / 256.0);
                    chAddr[22] = (byte)Math.Floor(tmpUnitPrice / 256.0);
                    chAddr[23] = (byte)(tmpUnitPrice % 256.0);
                    chAddr[24] = (byte)(unitPrice % 256);

                    // gPrice is sent as four big-endian bytes built from the low byte upward, for
                    // example 70000 gives 112 in byte 28, 17 in byte 27, 1 in byte 26 and 0 in
                    // byte 25.
                    chAddr[28] = (byte)(gPrice % 256);
                    tmpUnitPrice = Math.Floor((double)(gPrice / 256));
                    chAddr[27] = (byte)(tmpUnitPrice % 256.0);
                    tmpUnitPrice = Math.Floor((double)(tmpUnitPrice / 256.0));
                    chAddr[26] = (byte)(tmpUnitPrice % 256.0);
                    tmpUnitPrice = Math.Floor((double)(tmpUnitPrice / 256.0));
                    chAddr[25] = (byte)(tmpUnitPrice % 256.0);

                    // gWeight uses the same four-byte big-endian split as gPrice, placed in bytes
                    // 29 to 32.
                    chAddr[32] = (byte)(gWeight % 256);
                    tmpUnitPrice = Math.Floor((double)(gWeight / 256));
                    chAddr[31] = (byte)(tmpUnitPrice % 256.0);
                    tmpUnitPrice = Math.Floor((double)(tmpUnitPrice / 256.0));
                    chAddr[30] = (byte)(tmpUnitPrice % 256.0);
                    tmpUnitPrice = Math.Floor((double)(tmpUnitPrice / 256.0));
                    chAddr[29] = (byte)(tmpUnitPrice % 256.0);
                    // Each pair of barcode digits is packed into one byte with
                    // ConvertHexToDecimal, for example "000000012345" gives 0, 0, 0, 1, 35 (0x23),
                    // 69 (0x45).
                    chAddr[33] = ConvertHexToDecimal(byte.Parse(barcode.Substring(0, 2)));
                    chAddr[34] = ConvertHexToDecimal(byte.Parse(barcode.Substring(2, 2)));
                    chAddr[35] = ConvertHexToDecimal(byte.Parse(barcode.Substring(4, 2)));
                    chAddr[36] = ConvertHexToDecimal(byte.Parse(barcode.Substring(6, 2)));
                    chAddr[37] = ConvertHexToDecimal(byte.Parse(barcode.Substring(8, 2)));
                    // An all-zero barcode sets the last byte to 255 instead of 0.
                    if (barcode == "000000000000") chAddr[38] = 255;
                    else
                        chAddr[38] = ConvertHexToDecimal(byte.Parse(barcode.Substring(10, 2)));

                    // The BSD checksum byte is filled only after every other byte is in place, so
                    // any new field must be written before this line.
                    chAddr[1] = BSD(chAddr, "");

                    // Code page 1256 is single-byte, so the 39 bytes become 39 chars, and
                    // sendTOcom turns them back into the same bytes.
                    char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                    rtn = sendTOcom(packetlength, chOut);
                    WriteToLogFile("WriteDirectMemory :" + rtn.ToString(), "");
                    // Whatever TeminatingSendCommand returns replaces the send result and becomes
                    // the method's result.
                    rtn = TeminatingSendCommand(rtn);
                }
            }
            else
            {
                WriteToLogFile("BP : Log024", "");

                // The old layout is built in five-byte groups where bytes 4, 9, 14 and so on hold
                // a CRC of the four bytes before them; the array has room for 50 bytes, but only
                // packetlength of them are sent on the old serial path.
                byte[] chAddr = new byte[50];
                byte n = 21;
                bool gBarcode = true;
                // gBarcode decides whether the barcode groups are appended; "-1" and blank strings
                // turn it off.
                if (barcode == "-1")
                {
                    barcode = "";
                    gBarcode = false;
                }

                if (barcode.Trim().Length == 0)
                {
                    gBarcode = false;
                    barcode = "000000000000";
                }
                else if (barcode.Length < 12)
                {
                    while (barcode.Length < 12)
                    {
                        barcode = ("0" + barcode).Trim();
                    }
                }

                // The old protocol accepts memoryNumber up to 1015 and unitPrice up to 99999;
                // anything larger is reported with code 5 and nothing is sent.
                if (memoryNumber <= 1015 && unitPrice <= 99999)
                {
                    if (gPrice <= uint.MaxValue && gWeight <= uint.MaxValue)
                    {
                        // gPrice and gWeight are zeroed here, so the price and weight bytes built
                        // below are all zero in this layout.
                        gPrice = 0;
                        gWeight = 0;
                        gChange = true;
                        // When the device is not ready, this returns false at once, without
                        // calling TeminatingSendCommand.
                        if (isReadyForSendCommand()) InitializForSendCommand(n);
                        else
                            return rtn;
                        memoryName = memoryName.Trim();
                        if (memoryName.Length > 15) memoryName = memoryName.Substring(0, 15);
                        chAddr[0] = 0;
                        chAddr[1] = 0;
                        chAddr[2] = n;
                        // The command byte in the first group depends on whether barcode groups
                        // follow: 35 with a barcode, 29 without.
                        if (gBarcode) chAddr[3] = 35;
                        else
                            chAddr[3] = 29;

                        // The header group 0 to 3 is closed by its CRC in byte 4.
                        chAddr[4] = CRC(chAddr[0], chAddr[1], chAddr[2], chAddr[3]);
                        chAddr[5] = (byte)Math.Floor(memoryNumber / 256.0);
                        chAddr[6] = (byte)(memoryNumber % 256);
                        double rtmp;
                        char[] chOut;
                        byte packetlength;

                        if (memoryName.Length > 0 || memoryName.Length == 0)
                        {
                            // As in the new layout, the type byte is 170 plus memoryType.
                            chAddr[7] = 170;
                            chAddr[7] = (byte)(chAddr[7] + memoryType);
                            ConvertShopDir2Index(memoryName, false);
                            int j = 0;
                            // Indexes 9, 14, 19 and 24 are CRC slots (i + 1 divisible by 5), so
                            // the 15 name bytes fill 8, 10 to 13, 15 to 18, 20 to 23, 25 and 26,
                            // and the CRC at 9 covers bytes 5 to 8.
                            for (int i = 8; i <= 26; i++)
                            {
                                if ((i + 1) % 5 != 0)
                                {
                                    chAddr[i] = KeyArray[j];
                                    j++;
                                }
                                else
                                    chAddr[i] = CRC(chAddr[i - 4], chAddr[i - 3], chAddr[i - 2], chAddr[i - 1]);
                            }
                        }
                        else
                        {
                            chAddr[7] = 0;
                            for (int i = 8; i <= 26; i++)
                            {
                                if ((i) % 5 != 0)
                                {
                                    chAddr[i] = 44;
                                }
                                else
                                    chAddr[i] = CRC(chAddr[i - 4], chAddr[i - 3], chAddr[i - 2], chAddr[i - 1]);
                            }
                        }

                        // The upper two bytes of the unit price go to 27 and 28, CRC slot 29
                        // closes group 25 to 28, and the low byte lands in 30, skipping the CRC
                        // position.
                        rtmp = Math.Floor(unitPrice / 256.0);
                        chAddr[27] = (byte)Math.Floor(rtmp / 256.0);
                        chAddr[28] = (byte)(rtmp % 256.0);
                        chAddr[29] = CRC(chAddr[25], chAddr[26], chAddr[27], chAddr[28]);
                        chAddr[30] = (byte)(unitPrice % 256); //unit price
                        chAddr[31] = 0; //g price
                        chAddr[42] = 0;
                        chAddr[43] = 0;
                        // The gPrice bytes, low to high, go to 35, 33, 32 and 31, skipping CRC
                        // slot 34; the gWeight bytes go to 40, 38, 37 and 36, skipping slot 39.
                        chAddr[35] = (byte)(gPrice % 256);
                        rtmp = Math.Floor(gPrice / 256.0);

                        chAddr[33] = (byte)(rtmp % 256.0);
                        rtmp = Math.Floor(rtmp / 256.0);

                        chAddr[32] = (byte)(rtmp % 256.0);
                        rtmp = Math.Floor(rtmp / 256.0);

                        chAddr[31] = (byte)(rtmp % 256.0);
                        chAddr[40] = (byte)(gWeight % 256); //Weight price
                        rtmp = Math.Floor(gWeight / 256.0);

                        chAddr[38] = (byte)(rtmp % 256.0);
                        rtmp = Math.Floor(rtmp / 256.0);

                        chAddr[37] = (byte)(rtmp % 256.0);
                        rtmp = Math.Floor(rtmp / 256.0);

                        chAddr[36] = (byte)(rtmp % 256.0);
                        chAddr[41] = 0;
                        chAddr[42] = 0;

                        chAddr[43] = 0;
                        // Each CRC is taken from the group's final contents, so these run after
                        // every data byte of groups 30 to 33, 35 to 38 and 40 to 43 is set.
                        chAddr[39] = CRC(chAddr[35], chAddr[36], chAddr[37], chAddr[38]);

                        chAddr[44] = CRC(chAddr[40], 0, 0, 0);
                        chAddr[34] = CRC(chAddr[30], chAddr[31], chAddr[32], chAddr[33]);
                        // Without a barcode the frame ends after byte 44, whose CRC covers only
                        // the weight low byte.
                        packetlength = 45;

                        // With a barcode, bytes 41 to 43 take the first three packed pairs, CRC 44
                        // is recomputed over them, and a new group 45 to 48 plus CRC 49 takes the
                        // remaining pairs, making 50 bytes.
                        if (gBarcode)
                        {
                            chAddr[41] = ConvertHexToDecimal(byte.Parse(barcode.Substring(0, 2))); //convert decimal to byte -> hext -> decimal -> byte
                            chAddr[42] = ConvertHexToDecimal(byte.Parse(barcode.Substring(2, 2)));
                            chAddr[43] = ConvertHexToDecimal(byte.Parse(barcode.Substring(4, 2)));
                            chAddr[44] = CRC(chAddr[40], chAddr[41], chAddr[42], chAddr[43]);
                            chAddr[45] = ConvertHexToDecimal(byte.Parse(barcode.Substring(6, 2)));
                            chAddr[46] = ConvertHexToDecimal(byte.Parse(barcode.Substring(8, 2)));
                            chAddr[47] = ConvertHexToDecimal(byte.Parse(barcode.Substring(10, 2)));
                            chAddr[48] = 0;
                            chAddr[49] = CRC(chAddr[45], chAddr[46], chAddr[47], chAddr[48]);
                            packetlength = 50;
                        }
                        chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                        WriteToLogFile("BP : Log025", "");
                        rtn = sendTOcom(packetlength, chOut);
                        WriteToLogFile("BP : Log026", "");
                        WriteToLogFile("WriteDirectMemory :" + rtn.ToString(), "");
                        rtn = TeminatingSendCommand(rtn);
                        WriteToLogFile("BP : Log027", "");
                    }
                    else
                    {
                        SetErrComment("", 5);
                    }
                }
                else
                {
                    SetErrComment("WriteDirectMemory", 5);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Packs a two-digit decimal number into one byte, tens in the high nibble and units in the
        /// low nibble (packed BCD), for example 42 becomes 4 × 16 + 2 = 66, which is 0x42. Callers
        /// pass numbers parsed from two-character substrings, so values stay between 0 and 99.
        /// </summary>
        public byte ConvertHexToDecimal(byte num)
        {
            byte rtn = (byte)Math.Floor((double)(num / 10));
            rtn = (byte)(rtn * 16);
            rtn = (byte)(rtn + (num % 10));
            return rtn;
        }
        /// <summary>
        /// Converts text into 48 device codes in the shared KeyArray. Each code-page 1256 byte of
        /// the text is looked up in ShopDirTable, and unused positions are filled with 44; an empty
        /// or blank string leaves all 48 entries at 44.
        /// </summary>
        private void ConvertShopDir2Index(string MyString, bool AlignToCenter)
        {
            byte[] chAddr = new byte[48];
            int i = 0;
            int l = 0;

            // Both arrays start filled with 44, which is also the padding used after the text.
            for (i = 0; i < 48; i++)
            {
                this.KeyArray[i] = 44;
                chAddr[i] = 44;
            }

            MyString = MyString.Trim();
            l = MyString.Length;
            if (l != 0)
            {
                if (AlignToCenter)
                {
                    // Centring prefixes floor((48 − l) / 2) spaces, for example a 10-character
                    // string gets 19 spaces and becomes 29 characters long.
                    if (l < 48)
                    {
                        string tmp = new string(' ', (int)Math.Floor((double)((48 - l) / 2)));
                        MyString = tmp + MyString;
                        l = MyString.Length;
                    }
                }
                char[] chars = MyString.ToCharArray();
                // Code page 1256 is single-byte, so the byte count equals l and the table lookup
                // below stays aligned with the characters; text longer than 48 characters does not
                // fit in chAddr.
                byte[] t = System.Text.Encoding.GetEncoding(1256).GetBytes(chars);

                for (int t2 = 0; t2 < t.Length; t2++) chAddr[t2] = t[t2];
                // Called before the lookup so that ShopDirTable is filled when indexed with each
                // byte value.
                FillShopAndDirectKeyToIndex();

                for (i = 0; i < l; i++)
                {
                    // Each byte value 0 to 255 indexes ShopDirTable, which is expected to cover
                    // that whole range.
                    chAddr[i] = this.ShopDirTable[(int)chAddr[i]];
                }
                for (i = l; i < 48; i++)
                {
                    chAddr[i] = 44;
                }
            }

            // KeyArray is overwritten as a whole, so callers must copy what they need before the
            // next call.
            for (i = 0; i < 48; i++)
            {
                this.KeyArray[i] = chAddr[i];
            }
        }

        /// <summary>
        /// Sends the command for reading the factor number (143 in the new layout, 11 in the old),
        /// with no payload, and returns TeminatingSendCommand's result, or false when the device is
        /// not ready.
        /// </summary>
        public bool ReadFactorNumber()
        {
            bool rtn = false;
            if (NewVersion)
            {
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(143);
                    byte packetlength = 4;
                    byte[] chAddr = new byte[4];
                    // New-protocol header: sender code in 0, BSD checksum in 1 (filled last),
                    // length 4 in 2 and command 143 in 3.
                    chAddr[0] = UniqueCodePC;
                    chAddr[2] = packetlength;
                    chAddr[3] = 143;
                    chAddr[1] = BSD(chAddr, "");
                    char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                    rtn = sendTOcom(packetlength, chOut);
                    WriteToLogFile("ReadFactorNumber :" + rtn.ToString(), "");
                    rtn = TeminatingSendCommand(rtn);
                }
            }
            else
            {
                if (isReadyForSendCommand())
                {
                    // Old protocol: one five-byte group of two zero bytes, command 11, that
                    // command's commandLen from the commands table, and their CRC.
                    InitializForSendCommand(11);
                    byte packetlength = 5;
                    byte[] chAddr = new byte[5];
                    byte n = 11;
                    chAddr[0] = 0;
                    chAddr[1] = 0;
                    chAddr[2] = n;
                    chAddr[3] = this.commands[n].commandLen;
                    chAddr[4] = CRC(chAddr[0], chAddr[1], chAddr[2], chAddr[3]);
                    char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                    rtn = sendTOcom(packetlength, chOut);
                    WriteToLogFile("ReadFactorNumber :" + rtn.ToString(), "");
                    rtn = TeminatingSendCommand(rtn);
                }
            }
            return rtn;
        }
        /// <summary>
        /// Sends the command tied to the factor number and returns TeminatingSendCommand's result.
        /// The old protocol carries factorNumber as two bytes and accepts it only below 1001.
        /// </summary>
        public bool WriteFactorNumber(ushort factorNumber)
        {
            bool rtn = false;
            if (NewVersion)
            {
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(99);
                    byte packetlength = 4;
                    byte[] chAddr = new byte[4];
                    chAddr[0] = UniqueCodePC;
                    chAddr[2] = packetlength;
                    chAddr[3] = 99;
                    chAddr[1] = BSD(chAddr, "");
                    char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                    rtn = sendTOcom(packetlength, chOut);
                    WriteToLogFile("WriteFactorNumber :" + rtn.ToString(), "");
                    rtn = TeminatingSendCommand(rtn);
                }

            }
            else
            {
                ushort number = factorNumber;
                byte[] data = new byte[2];
                // Values of 1001 and above are reported with code 5, and then
                // TeminatingSendCommand still runs with false.
                if (number < 1001)
                {
                    // This uses isReadyForSendRDM rather than isReadyForSendCommand; when it is
                    // not ready, the method returns false without calling TeminatingSendCommand.
                    if (isReadyForSendRDM()) InitializForSendCommand(10);
                    else
                        return rtn;
                    // BitConverter yields the machine's byte order; on a little-endian machine
                    // 1000 gives data[0] = 232 and data[1] = 3, so bytes 5 and 6 get 3 and 232,
                    // high byte first.
                    data = BitConverter.GetBytes(number);
                    byte packetlength = 10;
                    byte[] chAddr = new byte[10];
                    byte n = 10;
                    chAddr[0] = 0;
                    chAddr[1] = 0;
                    chAddr[2] = n;
                    chAddr[3] = this.commands[n].commandLen;
                    chAddr[4] = CRC(chAddr[0], chAddr[1], chAddr[2], chAddr[3]);
                    chAddr[5] = data[1];
                    chAddr[6] = data[0];
                    chAddr[7] = 0;
                    chAddr[8] = 0;
                    // The payload group 5 to 8 is closed by its CRC in byte 9, giving two
                    // five-byte groups.
                    chAddr[9] = CRC(chAddr[5], chAddr[6], chAddr[7], chAddr[8]);
                    char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                    rtn = sendTOcom(packetlength, chOut);
                    WriteToLogFile("WriteFactorNumber :" + rtn.ToString(), "");
                }
                else
                {
                    this.SetErrComment("WriteFactorNumber", 5);
                }
                rtn = TeminatingSendCommand(rtn);
            }
            return rtn;
        }

        /// <summary>
        /// Sends a single key code as a five-byte packet and returns TeminatingSendCommand's
        /// result, or false without it when isReadyForSendRDM is not ready.
        /// </summary>
        public bool SendKeyToScale(byte keyCode)
        {
            bool rtn = false;

            if (keyCode >= 0 && keyCode <= 255)
            {
                if (isReadyForSendRDM()) InitializForSendCommand(42);
                else
                    return rtn;
                byte packetlength = 5;
                byte[] chAddr = new byte[5];
                byte n = 42;
                // This packet has no header group: the key code is byte 0, followed by three zeros
                // and their CRC.
                chAddr[0] = keyCode;
                chAddr[1] = 0;
                chAddr[2] = 0;
                chAddr[3] = 0;
                chAddr[4] = CRC(chAddr[0], chAddr[1], chAddr[2], chAddr[3]);
                char[] chOut = System.Text.Encoding.GetEncoding(1256).GetChars(chAddr);
                rtn = sendTOcom(packetlength, chOut);
                WriteToLogFile("SendKeyToScale :" + rtn.ToString(), "");
            }
            else
            {
                this.SetErrComment("SendKeyToScale", 5);
            }
            rtn = TeminatingSendCommand(rtn);
            return rtn;
        }


        /// <summary>
        /// Returns a 48-character string in which each run of two or more consecutive digits is
        /// reversed in place, for example "ab123c" becomes "ab321c" followed by 42 spaces. Input
        /// past 48 characters is dropped, and scanning stops at the first space not directly after
        /// a digit run.
        /// </summary>
        private string CorrectString(string Str)
        {
            string[] st = new string[48];
            string tmpT = ""; ;
            byte i = 0;
            byte SPos = 0;
            byte EPos = 0;
            byte TmpIndex = 0;
            byte j;
            string chrstr;
            // Slots 1 to 47 are preset to a space, while slot 0 is left null; so an empty input
            // gives 47 spaces, since a null slot adds nothing when joined.
            for (int l = 1; l < 48; l++) st[l] = " ";
            tmpT = Str;
            i = 0;
            // Each character goes into its own slot, up to 48.
            while (tmpT.Length > 0 && i < 48)
            {
                st[i] = tmpT.Substring(0, 1);
                if (tmpT.Length == 1) tmpT = "";
                else tmpT = tmpT.Substring(1);
                i++;
            }

            chrstr = string.Empty;
            i = (byte)0;
            // The scan stops at the first space, empty or null slot, so digits after it are not
            // reversed.
            while (i < (byte)48)
            {
                chrstr = st[i];
                if (chrstr == " " || chrstr == null
                    || chrstr == string.Empty)
                {
                    break;
                }
                else if (st[i][0] >= '0' && st[i][0] <= '9')
                {
                    // After this loop i points at the character after the run, which the outer i++
                    // then skips.
                    SPos = i;
                    while (st[i][0] >= '0' && st[i][0] <= '9' && i < (byte)47)
                    {
                        EPos = i;
                        i++;
                        chrstr = st[i].ToString();
                        if (chrstr == " " || chrstr == null
                            || chrstr == string.Empty)
                        {
                            break;
                        }
                    }
                    if (EPos > SPos)
                    {
                        TmpIndex = 0;

                        // j is the last swap index, for example a run from 2 to 4 gives floor(3 /
                        // 2) − 1 = 0, so only slots 2 and 4 are swapped, and a four-digit run
                        // swaps two pairs.
                        j = (byte)(Math.Floor((double)((EPos - SPos + 1) / 2)) - 1);
                        TmpIndex = 0;
                        for (; TmpIndex <= j; TmpIndex++)
                        {
                            tmpT = st[SPos + TmpIndex];
                            st[SPos + TmpIndex] = st[EPos - TmpIndex];
                            st[EPos - TmpIndex] = tmpT;

                        }
                    }
                }
                i++;
            }

            tmpT = "";
            i = 0;
            // All 48 slots are joined, so the result is padded with the preset spaces.
            for (; i < 48; i++) tmpT += st[i];
            return tmpT;
        }

        /// <summary>
        /// Writes the characters of str1 into _Words so that the word ends at index c. A word
        /// starting with a digit keeps its order; any other word is written in reverse order from c
        /// downward. L is not read.
        /// </summary>
        private void PutWord(string str1, byte c, byte L)
        {
            string s3, s2, s1;
            s3 = "";
            s2 = "";
            s1 = "";

            // Digit words are placed left to right, so the last character lands at c and the first
            // at c − (length − 1); for example "123" with c = 10 fills slots 8, 9 and 10.
            if (str1[0] >= '0' && str1[0] <= '9')
            {
                while (str1.Length > 0)
                {
                    _Words[((c - (str1.Length - 1)))] = str1.Substring(0, 1);
                    if (str1.Length > 1) str1 = str1.Substring(1); else str1 = "";
                }
            }
            else
            {
                // Other words go right to left, first character at c, and stop when c reaches 0,
                // so characters that do not fit are dropped.
                while (str1.Length > 0 && c > 0)
                {
                    _Words[(byte)(c)] = str1.Substring(0, 1);
                    // s1, s3 and s2 hold the character before the previous one, the previous one
                    // and the current one, shifting by one on each step.
                    s1 = s3;
                    s3 = s2;
                    s2 = _Words[(byte)(c)];

                    if (str1.Length > 1)
                    {
                        str1 = str1.Substring(1);
                    }
                    else
                        str1 = "";
                    // When the previous and current characters are this particular pair and the
                    // one before them is a space, empty or one of the listed characters, the two
                    // are merged into one slot c + 1, slot c is cleared to a space, and c is not
                    // decremented, so the next character overwrites slot c.
                    if (s3 == "á" && s2 == "Ç" && (s1 == " "
                        || s1 == "Ç" || s1 == "Â" || s1 == "Ï" || s1 == "Ð"
                        || s1 == "Ñ" || s1 == "Ò" || s1 == "Ž" || s1 == "æ"
                        || s1 == "áÇ" || s1 == ""))
                    {
                        _Words[c + 1] = "áÇ"; _Words[(byte)(c)] = " ";
                    }
                    else c--;
                }
            }
        }

        /// <summary>
        /// Fills _TrueWords[1..48] from _Words by calling FindCode2 for each entry that is not
        /// "-1", giving it the entry and its neighbours.
        /// </summary>
        private void Convert_Words()
        {
            string s1;

            byte TP;
            byte BP;
            byte n;
            s1 = "";

            TP = 0;
            BP = 0;
            n = 0;

            // FindCode2 receives the pass number j; both passes read _Words and write every
            // non-"-1" slot of _TrueWords, so the second pass's results are the ones that remain.
            for (byte j = 1; j <= 2; j++)
            {
                for (n = 1; n <= 48; n++)
                {
                    s1 = _Words[n];

                    if (_Words[n] != "-1")
                    {
                        // The next index is capped at 48 and the previous index stops at 1, so at
                        // either end the entry stands in as its own neighbour.
                        if (n + 1 <= 48) TP = (byte)(n + 1);
                        else TP = n;
                        if (n - 1 > 0) BP = (byte)(n - 1);
                        else BP = n;
                        // The arguments are the pass, the indexes of next, current and previous,
                        // and then their strings in the same order.
                        _TrueWords[n] = FindCode2(j, TP, n, BP, _Words[TP], _Words[n], _Words[BP]).ToString();
                    }
                }
            }
        }
    }
}
