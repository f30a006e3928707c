/*
 * Tracks whether a scale reached over TCP or a serial port is still online, and builds the request
 * frames sent to it. checkScaleAvailibility loops about once a second, turning the time-of-day gap
 * since lastOnlineCheck into the shared isActive, isAvailable and isActiveIPport flags, and during
 * hour 2 it writes the Persian date and time to the scale. _ModelName sets isNewProtocol and
 * NewVersion from the reported model code. Those flags decide how IsValidLenghtPacket and
 * IsValidPacket check received data and how some requests are framed. Each command method resets
 * status, builds a checksummed frame, sends it with sendTOcom and then waits through
 * TeminatingSendCommand, which clears OCXBusy.
 */
using System;
using System.Management;
using System.Globalization;
using System.Net.Sockets;
using System.Net;
using System.Data;
using System.Threading;
using System.Text;

namespace SolriVel
{
        public partial class SolriVel
        {
            /// <summary>
            /// Decides whether a received buffer is complete and addressed to this scale, and sets
            /// isSalePacketFail when the buffer is judged to come from the wrong sender or to be
            /// malformed. The isNewProtocol branch and the NewVersion branch apply identical
            /// checks. The older framing only examines buffers whose first byte is 0. Every
            /// rejected buffer is logged together with up to its first 20 byte values.
            /// </summary>
            private bool IsValidLenghtPacket(byte[] bytes)
            {
                bool result = false;
                // Cleared on every call, so a value left by an earlier buffer never carries over
                // to this one.
                this.isSalePacketFail = false;
                if (this.isNewProtocol)
                {
                    // A buffer that opens with the sequence 0,0,46,4,21 is accepted once at least
                    // 10 bytes are present and rejected while shorter, without touching
                    // isSalePacketFail. Any other buffer treats byte 2 as the declared length and
                    // byte 0 as the sender code. With UniqueCodeScale 7, a 12-byte buffer [7, x,
                    // 12, ...] passes. A 10-byte one fails with isSalePacketFail left false. One
                    // starting with 5 fails with isSalePacketFail set.
                    if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 && bytes.Length >= 10)
                        result = true;
                    else if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 && bytes.Length < 10) result = false;
                    else if (bytes.Length >= (int) bytes[2] && (int) bytes[0] == (int) this.UniqueCodeScale)
                        result = true;
                    else if ((int) bytes[0] != (int) this.UniqueCodeScale) this.isSalePacketFail = true;
                }
                else
                {
                    // NewVersion, which _ModelName sets for model code 0, goes through the same
                    // checks as the isNewProtocol branch.
                    if (this.NewVersion)
                    {
                        if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 && bytes.Length >= 10)
                            result = true;
                        else if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 && bytes.Length < 10) result = false;
                        else if (bytes.Length >= (int) bytes[2] && (int) bytes[0] == (int) this.UniqueCodeScale)
                            result = true;
                        else if ((int) bytes[0] != (int) this.UniqueCodeScale) this.isSalePacketFail = true;
                    }
                    else
                    {
                        // Older framing: only buffers that start with 0 and hold at least 5 bytes
                        // are examined; any other buffer is rejected with isSalePacketFail left
                        // false.
                        if ((int) bytes[0] == 0 && bytes.Length >= 5)
                        {
                            if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 && bytes.Length >= 10)
                                result = true;
                            else if (bytes[0] == 0 && bytes[1] == 0 && bytes[2] == 46 && bytes[3] == 4 && bytes[4] == 21 &&
                                     bytes.Length < 10) result = false;
                            else
                            {
                                // Older frames pass when the length is a whole multiple of 5, such
                                // as 10 or 15 bytes, and a 12-byte buffer fails. Byte 0 is already
                                // known to be 0 here, so isSalePacketFail is set only when byte 1
                                // is also 0.
                                if (bytes.Length%5 == 0)
                                    result = true;
                                else if ((int) bytes[0] == 0 && (int) bytes[1] == 0) this.isSalePacketFail = true;
                            }
                        }
                    }
                }
                // Only failures are logged, so accepted packets never reach the log.
                if (!result)
                {
                    string strBytes = "";
                    try
                    {
                        // Caps the dump at 20 bytes; a 7-byte buffer prints entries #0 through #6,
                        // each written as index:value followed by " , ".
                        int max = 20;
                        if (bytes.Length < 20)
                            max = bytes.Length;
                        for (int i = 0; i < max; i++)
                        {
                            strBytes = strBytes + "#" + i.ToString() + ":" + bytes[i].ToString() + " , ";
                        }
                        this.WriteToLogFile("IsValidLenghtPacket Len=" + bytes.Length.ToString() + "  bytes=" + strBytes + " and  isSalePacketFail=" + this.isSalePacketFail.ToString(), "");
                    }
                    catch (Exception ex)
                    {
                        // If building the dump throws, whatever part of strBytes was gathered is
                        // logged along with the exception message.
                        this.WriteToLogFile("IsValidLenghtPacket Len=" + bytes.Length.ToString() + "  bytes=" + strBytes + " and  isSalePacketFail=" + this.isSalePacketFail.ToString() + "Exception=" + ex.Message, "");
                    }
                }
                return result;
            }

            /// <summary>
            /// Verifies the checksum byte of a received frame that is held as a string. The string
            /// is converted back to bytes with code page 1256, byte 2 is read as the declared
            /// length, and byte 1 is compared with BSD computed from offset 2. When neither
            /// isNewProtocol nor NewVersion is set, no check runs and the result is true. Any
            /// exception, such as a string too short to index or an addressIP that cannot be
            /// parsed, yields false.
            /// </summary>
            private bool IsValidPacket(string strPacket)
            {
                bool ret = true;
                try
                {
                    string txtPacket;
                    // Code page 1256 is a single-byte encoding, so each character becomes exactly
                    // one byte and byte positions match character positions.
                    byte[] barpPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(strPacket.ToCharArray());
                    txtPacket = strPacket;
                    byte bsd = 0;
                    if ((isNewProtocol) || (NewVersion))
                    {
                        // When the string is longer than its declared length, the frame is taken
                        // from a strTemp slot instead and cut to the declared length, so trailing
                        // data is left out of the checksum.
                        if (barpPacket[2] < strPacket.Length)
                        {
                            int n = 0;
                            // The slot index is the last octet of addressIP, so an IPv4 address
                            // ending in 23 selects strTemp[23]. Without an address, as on a serial
                            // port, slot 0 is used.
                            if (addressIP.Length > 0)
                            {
                                n = IPAddress.Parse(this.addressIP).GetAddressBytes()[3];
                            }
                            txtPacket = strTemp[n].Substring(0, barpPacket[2]);
                            barpPacket = System.Text.Encoding.GetEncoding(1256).GetBytes(txtPacket.ToCharArray());
                            // The frame is re-encoded after slicing so that the checksum and byte
                            // 1 below are read from the sliced frame, not from the original
                            // string.
                            bsd = this.BSD(barpPacket, 2, barpPacket[2]);
                        }
                        else if (barpPacket[2] == strPacket.Length)
                            bsd = this.BSD(barpPacket, 2, barpPacket[2]);
                    }
                    // If the declared length is larger than the string, bsd is still 0 at this
                    // point, so the frame passes only when its byte 1 is also 0.
                    if ((isNewProtocol) || (NewVersion))
                    {
                        if (barpPacket[1] != bsd)
                        {
                            ret = false;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure while decoding, slicing or parsing is reported as an invalid
                    // packet rather than thrown to the caller.
                    ret = false;
                }
                return ret;
            }

            /// <summary>
            /// Stops both background threads, closes the TCP client and releases the serial port.
            /// Each step sits in its own try block with an empty handler, so an exception in one
            /// step does not prevent the later ones. DeActiveSerialPort runs last, and an exception
            /// there simply ends the method.
            /// </summary>
            public void Dispose()
            {
                try
                {
                    // Thread.Abort raises ThreadAbortException inside the target thread; on
                    // runtimes that do not support it, the call itself throws and the empty
                    // handler absorbs the exception.
                    threadListenForPackets.Abort();
                }
                catch (Exception) { }
                try
                {
                    tcpClient.Close();
                }
                catch (Exception) { }
                try
                {
                    tcpClient.Client.Shutdown(SocketShutdown.Both);
                }
                catch (Exception) { }
                try
                {
                    // Stops the availability loop, which otherwise never exits.
                    threadCheckScaleAvailibility.Abort();
                }
                catch (Exception) { }
                try
                {
                    // Sleep(0) only gives up the rest of the current time slice to other ready
                    // threads.
                    Thread.Sleep(0);
                }
                catch (Exception)
                { }

                try
                {
                    this.DeActiveSerialPort();

                }
                catch (Exception)
                {
                    return;
                }
            }
            /// <summary>
            /// Loops without exit, so it has to run on a separate thread; Dispose aborts
            /// threadCheckScaleAvailibility to stop it. Each pass compares the current time of day
            /// with lastOnlineCheck as seconds since midnight and updates the shared availability
            /// flags from that gap. It also writes the scale's date and time during hour 2.
            /// </summary>
            public void checkScaleAvailibility()
            {
                int Diff = 0;
                DateTime tp;
                // Latch that limits the ten-minute report to once per qualifying minute: it is
                // cleared after the report and set again once the minute is no longer a multiple
                // of 10.
                bool boolCheckScale = true;

                while (true)
                {
                    if (boolCheckScale)
                    {
                        // True in minutes 0, 10, 20, 30, 40 and 50. Without the latch, one-second
                        // iterations would repeat the report roughly 60 times within such a
                        // minute.
                        if (DateTime.Now.Minute % 10 == 0)
                        {
                            bool diff301 = false;

                            tp = DateTime.Now;
                            // Gap in seconds by time of day only. For example, a now of 10:05:00
                            // against a lastOnlineCheck of 10:00:30 gives (36000+300) - (36000+30)
                            // = 270.
                            Diff = tp.Hour * 60 * 60 + tp.Minute * 60 + tp.Second - (this.lastOnlineCheck.Hour * 60 * 60 + this.lastOnlineCheck.Minute * 60 + this.lastOnlineCheck.Second);
                            string lastOnlineChecktmp = this.lastOnlineCheck.Hour.ToString() + ":" +
                            this.lastOnlineCheck.Minute.ToString() + ":" + this.lastOnlineCheck.Second.ToString();
                            // A different day number means the time-of-day subtraction no longer
                            // measures the elapsed time, so the gap is forced just past the
                            // 300-second limit.
                            if (tp.Day != this.lastOnlineCheck.Day)
                            {
                                Diff = 301;
                                diff301 = true;
                            }
                            boolCheckScale = false;
                            // More than 300 seconds since the last check marks the scale
                            // unavailable and inactive, clears the TCP connection flag, and raises
                            // isTcpClientOrangeStatus.
                            if (Diff > 300)
                            {
                                this.isAvailable = false;
                                this.isActive = false;
                                this.isActiveIPport = false;
                                this.isTcpClientOrangeStatus = true;

                                if (diff301)
                                    this.WriteToLogFile("checkScaleAvailibility is running . . . . Diff=301=" + Diff.ToString() + "   , lastOnlineCheck=" + lastOnlineChecktmp, "");
                                else
                                    this.WriteToLogFile("checkScaleAvailibility is running . . . . Diff>300 =" + Diff.ToString() + "   , lastOnlineCheck=" + lastOnlineChecktmp, "");
                            }
                            else
                            {
                                this.WriteToLogFile("checkScaleAvailibility is running . . . . Diff<300 =" + Diff.ToString() + "   , lastOnlineCheck=" + lastOnlineChecktmp, "");
                            }
                        }
                    }
                    else
                    {
                        // Re-arms the report as soon as the minute moves off a multiple of 10.
                        if (DateTime.Now.Minute % 10 > 0)
                        {
                            boolCheckScale = true;
                        }
                    }


                    Thread.Sleep(1);

                    // The status block runs only while isActive is true. Every assignment of true
                    // to isActive sits inside this block, so this method never sets it back to
                    // true once it is false.
                    if (this.isActive)
                    {
                        try
                        {
                            tp = DateTime.Now;
                            // Recomputed every pass with the same time-of-day formula as the
                            // ten-minute report, but without that report's day-change override.
                            Diff = tp.Hour * 60 * 60 + tp.Minute * 60 + tp.Second - (this.lastOnlineCheck.Hour * 60 * 60 + this.lastOnlineCheck.Minute * 60 + this.lastOnlineCheck.Second);

                            // Seeds isAvailable from the transport's own flag before the checks
                            // below overwrite it: isActiveIPport when addressIP is non-empty
                            // (TCP), isPortOpen otherwise (serial).
                            if (this.addressIP.Length > 0)
                                this.isAvailable = this.isActiveIPport;
                            else
                                this.isAvailable = this.isPortOpen;

                            if (this.addressIP.Length > 0)
                            {
                                if (tcpClient.Client != null)
                                {
                                    // A disconnected socket clears every availability flag,
                                    // including _isConnected, whatever the value of Diff.
                                    if (this.tcpClient.Connected == false)
                                    {
                                        this.isActiveIPport = false;
                                        this.WriteToLogFile("isActiveIPport set to =fasle  by checkScaleAvailibility1 : socket is not connected", "");
                                        this.isAvailable = false;
                                        this.isActive = false;
                                        this._isConnected = false;
                                        this.isTcpClientOrangeStatus = true;
                                    }
                                    else
                                    {
                                        // Thresholds are in seconds. Above 300, isActiveIPport is
                                        // cleared as well. Above 80, only isActive and isAvailable
                                        // are cleared and isActiveIPport keeps its value. At 80 or
                                        // less, all three flags are restored. For example, a Diff
                                        // of 90 marks the scale inactive but leaves isActiveIPport
                                        // as it was.
                                        if (Diff > 300)
                                        {
                                            this.isAvailable = false;
                                            this.isActive = false;
                                            this.isActiveIPport = false;
                                            this.isTcpClientOrangeStatus = true;
                                            this.WriteToLogFile("isActiveIPport set to =fasle  by checkScaleAvailibility4 : socket is not connected", "");
                                        }
                                        else
                                        {
                                            if (Diff > 80)
                                            {
                                                this.isAvailable = false;
                                                this.isActive = false;
                                                this.isTcpClientOrangeStatus = true; ;
                                            }
                                            else
                                            {
                                                this.isActive = true;
                                                this.isActiveIPport = true;
                                                this.isAvailable = true;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // A null tcpClient.Client is handled as a lost connection and
                                    // gets its own log message.
                                    this.isActiveIPport = false;
                                    this.WriteToLogFile("isActiveIPport set to =false by checkScaleAvailibility3 : tcpClient is null", "");
                                    this.isAvailable = false;
                                    this.isActive = false;
                                }
                            }
                            else
                            {
                                // The serial path uses only the 80-second threshold; within it,
                                // isPortOpen is also forced back to true.
                                if (Diff > 80)
                                {
                                    this.isAvailable = false;
                                    this.isActive = false;
                                }
                                else
                                {
                                    this.isActive = true;
                                    this.isPortOpen = true;
                                    this.isAvailable = true;
                                }
                            }
                            // ==============================================================================
                            if (this.isActive)
                            {
                                // Clock-sync window: every pass during hour 2 tries again until a
                                // write reports success, after which flagWriteDateForScale
                                // suppresses further writes.
                                if (DateTime.Now.Hour == 2)
                                {
                                    if (!this.flagWriteDateForScale)
                                    {
                                        // Date parts come from PersianCalendar. Each one is
                                        // formatted with a zero-padding pattern and parsed back,
                                        // which returns the same number; month 7 becomes "07" and
                                        // then 7 again.
                                        PersianCalendar pc = new PersianCalendar();
                                        DateTime currDate = System.DateTime.Now;
                                        string strCurrDatePg = "";
                                        strCurrDatePg = pc.GetYear(currDate).ToString("#0000") + "/" + pc.GetMonth(currDate).ToString("#00") + "/" + pc.GetDayOfMonth(currDate).ToString("#00") + " " + currDate.Hour.ToString("#00") + ":" + currDate.Minute.ToString("#00");
                                        // The year is held in 16 bits because the date commands
                                        // split it into a low byte and a high byte.
                                        UInt16 Y1 = System.Convert.ToUInt16(pc.GetYear(currDate).ToString("#0000"));
                                        byte M1 = System.Convert.ToByte(pc.GetMonth(currDate).ToString("#00"));
                                        byte D1 = System.Convert.ToByte(pc.GetDayOfMonth(currDate).ToString("#00"));
                                        // PersianCalendar returns the same hour, minute and second
                                        // as the DateTime itself; only year, month and day differ
                                        // from the Gregorian values.
                                        byte H1 = System.Convert.ToByte(pc.GetHour(currDate).ToString("#00"));
                                        byte Min = System.Convert.ToByte(pc.GetMinute(currDate).ToString("#00"));
                                        byte S1 = System.Convert.ToByte(pc.GetSecond(currDate).ToString("#00"));
                                        // New-protocol scales receive one combined date-and-clock
                                        // command with mode 1. Other scales go through
                                        // WriteClockDate, whose arguments run minute, hour, day,
                                        // month, year.
                                        if (this.isNewProtocol)
                                            this.flagWriteDateForScale = this._SetDateClock(Y1, M1, D1, 1, H1, Min, S1);
                                        else 
                                           this.flagWriteDateForScale = this.WriteClockDate(Min, H1, D1, M1, Y1);
                                    }
                                }
                            }
                            //================================================================================
                        }
                        catch (Exception ex)
                        {
                            // Any exception in the status checks or the clock write is handled as
                            // a lost connection, and the flags are cleared.
                            this.isActiveIPport = false;
                            this.WriteToLogFile("isActiveIPport set to =false by checkScaleAvailibility4 , Exeception error=" + ex.Message, "");
                            this.isAvailable = false;
                            this.isActive = false;
                        }
                    }
                    try
                    {
                        // Sets the polling period to about one second, plus the earlier 1 ms sleep
                        // and the work done in the pass.
                        Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {
                        // Sleep can throw, for example ThreadInterruptedException when the thread
                        // is interrupted; that is logged to a separate file and the loop
                        // continues.
                        this.WriteToLogFile("Exeption #1010    ***" + ex.Message, "checkScaleAvailibility.txt");
                    }
                }// While 
            }

            /// <summary>
            /// Maps the model code reported by the scale to MemoryCapacity, ModelName and the
            /// framing flags, returning true for recognised codes. For the codes from 10 to 19,
            /// capacity also depends on Version1 and VersionBord, isNewProtocol is cleared, and
            /// NewVersion is left alone. The codes from 20 to 52 get fixed capacities, set
            /// isNewProtocol and clear NewVersion. Code 0 only sets NewVersion. Any other code
            /// clears ModelName and returns false without touching the flags.
            /// </summary>
            private bool _ModelName(byte ScaleModelNumber)
            {
                bool IsExists = false;
                switch (ScaleModelNumber)
                {
                    case 10:
                        // Version1 tests run in order and the first match wins. Version1 46 gives
                        // 350, 51 gives 1015, and 128 gives 315. Version1 47 falls through to the
                        // final else and gets 1015.
                        if (Version1 <= 46)
                            this.MemoryCapacity = 350;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 315;
                        else if ((Version1 == 50) || (Version1 == 51) || (Version1 == 52))
                            this.MemoryCapacity = 1015;
                        else if (Version1 >= 130)
                        {
                            // From Version1 130 upward the board version decides: 4 gives 350, 5
                            // or more gives 1050, and anything below 4 leaves MemoryCapacity at
                            // its previous value.
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1050;
                        }
                        else
                            this.MemoryCapacity = 1015;
                        this.ModelName = "MDS11000";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 12:
                        // From Version1 131 upward, only board version 4 sets a capacity (350),
                        // and other boards keep the previous MemoryCapacity. Lower Version1 values
                        // get 10.
                        if (Version1 >= 131)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                        }
                        else
                            this.MemoryCapacity = 10;
                        this.ModelName = "MDS13000";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 13:
                        if (Version1 >= 131)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                        }
                        else
                            this.MemoryCapacity = 10;
                        this.ModelName = "MDS13000T";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 14:
                        // Follows the same pattern as code 10, with a higher first cutoff of 52
                        // and 125 added to the 315 list. Version1 50 to 52 already match the first
                        // test, so here they get 350 rather than 1015.
                        if (Version1 <= 52)
                            this.MemoryCapacity = 350;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 125) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 315;
                        else if (Version1 >= 130)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1050; ;
                        }
                        else
                            this.MemoryCapacity = 1015;

                        this.ModelName = "MDS14000";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 16:
                        // The first tier ends at 27; Version1 40, for example, reaches the final
                        // else and gets 1015.
                        if (Version1 <= 27)
                            this.MemoryCapacity = 350;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 315;
                        else if (Version1 >= 130)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1050; ;
                        }
                        else
                            this.MemoryCapacity = 1015;

                        this.ModelName = "MDS15000A";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 17:
                        // The first tier ends at 33; for this code, 125 belongs to the 315 list,
                        // which is not the case for code 16.
                        if (Version1 <= 33)
                            this.MemoryCapacity = 350;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 125) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 315;
                        else if (Version1 >= 130)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 350;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1050; ;
                        }
                        else
                            this.MemoryCapacity = 1015;

                        this.ModelName = "MDS15000AP";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 18:
                        // Same tiers as code 16 with smaller values: 180, 306, 342 or 1044
                        // depending on board, and 1008 otherwise.
                        if (Version1 <= 27)
                            this.MemoryCapacity = 180;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 306;
                        else if (Version1 >= 130)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 342;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1044; ;
                        }
                        else
                            this.MemoryCapacity = 1008;

                        this.ModelName = "MDS15000B";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    case 19:
                        // Adds a tier for Version1 32 and 33 (342) between the 180 tier and the
                        // list that gives 306.
                        if (Version1 <= 31)
                            this.MemoryCapacity = 180;
                        else if ((Version1 == 32) || (Version1 == 33))
                            this.MemoryCapacity = 342;
                        else if ((Version1 == 53) || (Version1 == 54) || (Version1 == 125) || (Version1 == 126) || (Version1 == 127) || (Version1 == 128))
                            this.MemoryCapacity = 306;
                        else if (Version1 >= 130)
                        {
                            if (VersionBord == 4) this.MemoryCapacity = 342;
                            else if (VersionBord >= 5) this.MemoryCapacity = 1044; ;
                        }
                        else
                            this.MemoryCapacity = 1008;

                        this.ModelName = "MDS15000BP";
                        this.isNewProtocol = false;
                        IsExists = true;
                        break;
                    // Fixed-capacity codes switch to the new framing, which IsValidLenghtPacket
                    // and IsValidPacket then follow.
                    case 20:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS14000 PLUS";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    case 25:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "17000 PLUS";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    case 30:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS15000 PLUS";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    case 40:
                        this.MemoryCapacity = 10000;
                        this.ModelName = "MDS20000";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;

                    case 50:
                        this.MemoryCapacity = 2000;
                        this.ModelName = "MDS14000D";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    case 51:
                        this.MemoryCapacity = 2000;
                        this.ModelName = "MDS16000A";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    case 52:
                        this.MemoryCapacity = 2000;
                        this.ModelName = "MDS16000B";
                        this.isNewProtocol = true;
                        this.NewVersion = false;
                        IsExists = true;
                        break;
                    // Code 0 selects the NewVersion framing but keeps the current isNewProtocol,
                    // ModelName and MemoryCapacity.
                    case 0:
                        this.NewVersion = true;
                        IsExists = true;
                        break;
                    default:
                        // For an unknown code, the name is cleared, the flags and capacity keep
                        // their values, and the result is false.
                        this.ModelName = "";
                        break;
                }
                return IsExists;
            }

            /// <summary>
            /// Converts a single key code from the scale into text, looking it up in Scale2ShopDir
            /// and decoding the result with code page 1256, so FillScal2ShopDir must have filled
            /// the table first. Code 46 is special-cased to a fixed pair of bytes and yields two
            /// characters, while every other code yields one.
            /// </summary>
            public string ConvertScal2ShopDir(byte KeyID)
            {

                string decodedText = "";
                if (KeyID != 46)
                {
                    byte[] bytes = new byte[1];
                    // KeyID is a byte, so any value from 0 to 255 indexes the table, and
                    // FillScal2ShopDir writes all 256 entries.
                    bytes[0] = this.Scale2ShopDir[KeyID];
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    decodedText = System.Text.Encoding.GetEncoding(1256).GetString(bytes);
                }
                else
                {
                    byte[] bytes = new byte[2];
                    bytes[0] = 225;
                    bytes[1] = 199;
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    decodedText = System.Text.Encoding.GetEncoding(1256).GetString(bytes);
                }
                return decodedText;
            }

            public void SaveLog(string logMessage)
            {

            }

            /// <summary>
            /// Builds the byte table that ConvertScal2ShopDir reads. All 256 entries first get the
            /// default 32, and then entries 0 to 45 are overwritten one by one. Codes 46 to 255
            /// therefore keep the default; code 46 never reaches the table, because
            /// ConvertScal2ShopDir handles it separately.
            /// </summary>
            private void FillScal2ShopDir()
            {
                // The default is written first so that codes without an explicit entry still map
                // to a defined byte.
                for (int i = 0; i < 256; i++)
                    this.Scale2ShopDir[i] = 32;
                this.Scale2ShopDir[0] = 48;
                this.Scale2ShopDir[1] = 49;
                this.Scale2ShopDir[2] = 50;
                this.Scale2ShopDir[3] = 51;
                this.Scale2ShopDir[4] = 52;
                this.Scale2ShopDir[5] = 53;
                this.Scale2ShopDir[6] = 54;
                this.Scale2ShopDir[7] = 55;
                this.Scale2ShopDir[8] = 56;
                this.Scale2ShopDir[9] = 57;
                this.Scale2ShopDir[10] = 194;
                this.Scale2ShopDir[11] = 199;
                if (Model == 3)
                {
                    this.Scale2ShopDir[10] = 194;
                    this.Scale2ShopDir[11] = 199;
                }
                this.Scale2ShopDir[12] = 200;
                this.Scale2ShopDir[13] = 129;
                this.Scale2ShopDir[14] = 202;
                this.Scale2ShopDir[15] = 203;
                this.Scale2ShopDir[16] = 204;
                this.Scale2ShopDir[17] = 141;
                this.Scale2ShopDir[18] = 205;
                this.Scale2ShopDir[19] = 206;
                this.Scale2ShopDir[20] = 207;
                this.Scale2ShopDir[21] = 208;
                this.Scale2ShopDir[22] = 209;
                this.Scale2ShopDir[23] = 210;
                this.Scale2ShopDir[24] = 142;
                this.Scale2ShopDir[25] = 211;
                this.Scale2ShopDir[26] = 212;
                this.Scale2ShopDir[27] = 213;
                this.Scale2ShopDir[28] = 214;
                this.Scale2ShopDir[29] = 216;
                this.Scale2ShopDir[30] = 217;
                this.Scale2ShopDir[31] = 218;
                this.Scale2ShopDir[32] = 219;
                this.Scale2ShopDir[33] = 221;
                this.Scale2ShopDir[34] = 222;
                this.Scale2ShopDir[35] = 152;
                this.Scale2ShopDir[36] = 144;
                this.Scale2ShopDir[37] = 225;
                this.Scale2ShopDir[38] = 227;
                this.Scale2ShopDir[39] = 228;
                this.Scale2ShopDir[40] = 230;
                this.Scale2ShopDir[41] = 229;
                this.Scale2ShopDir[42] = 237;
                this.Scale2ShopDir[43] = 237;
                this.Scale2ShopDir[44] = 32;
                this.Scale2ShopDir[45] = 220;
            }


            /// <summary>
            /// Normalises a serial number. The value is trimmed, the PreBar prefix is dropped when
            /// it appears at the very start, and only two forms are accepted: six digits, or ten
            /// characters with a hyphen at index 6 and digits elsewhere. A six-digit value is
            /// padded with four zeros, so "123456" becomes "1234560000", while "123456-789" is
            /// returned unchanged. Any other length or a bad character returns an empty string.
            /// </summary>
            public string TrueSerial(string SerialNo)
            {
                Byte len;
                string key;

                string ret = "";
                string Key1 = SerialNo;

                ret = "";
                Key1 = Key1.Trim();
                len = (Byte)PreBar.Length;

                // The prefix is removed only when it is found at index 0; an occurrence later in
                // the string stays in place.
                if (Key1.IndexOf(PreBar) == 0)
                {
                    Key1 = Key1.Substring(len);
                }
                len = (Byte)Key1.Length;
                // Only lengths 6 and 10 survive; the second half of the test rejects 7, 8 and 9.
                if (((len < 6) || (len > 10)) || ((len > 6) && (len < 10)))
                {
                    return "";
                }
                bool result1 = true;
                if ((len == 6) || (len == 10))
                {
                    for (int i = 0; i < len; i++)
                    {
                        key = Key1.Substring(i, 1);
                        // Index 6 exists only in the ten-character form, so a six-digit value is
                        // checked for digits alone.
                        if (i == 6)
                        {
                            if (key != "-")
                            {
                                result1 = false;
                            }
                        }
                        else
                        {
                            // A failing character is recorded, but the loop still scans to the end
                            // before the result is decided.
                            if ("0123456789".IndexOf(key) < 0)
                            {
                                result1 = false;
                            }
                        }
                    }
                    if (result1)
                    {
                        ret = Key1;
                        if (len == 6)
                        {
                            ret = ret + "0000";
                        }
                    }
                }
                SaveLog("TrueSerial" + ret);
                return ret;
            }


            /// <summary>
            /// Requests the description, framing the request by NewVersion: command 17 in the
            /// four-byte BSD layout, or command 8 in the five-byte CRC layout. Returns true only
            /// when both the send and the wait for the reply succeed.
            /// </summary>
            public bool ReadDescription()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    if (NewVersion)
                    {
                        // The underscore initialiser records only command 17. CurrentCommandLen,
                        // CurrentAckNo, CurrentAckLen and SpecialDelay keep their earlier values.
                        this._InitializForSendCommand(17);
                        // Short-frame layout: byte 0 is the sender code, byte 1 the checksum, byte
                        // 2 the total length (4 here) and byte 3 the command.
                        byte[] bytes = new byte[4];
                        byte len = 4;
                        bytes[0] = UniqueCodePC;
                        bytes[2] = 4;
                        bytes[3] = 17;
                        // The checksum is computed after the other fields are set, while byte 1 is
                        // still 0, and is then stored in byte 1.
                        bytes[1] = BSD(bytes);
                        char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                        result = sendTOcom(len, chArr);
                        WriteToLogFile("ReadDescription :" + result.ToString(), "");
                        result = this.TeminatingSendCommand(result);
                    }
                    else
                    {
                        // The older framing loads command 8's length, ack and delay settings from
                        // the commands table before sending.
                        InitializForSendCommand(8);
                        byte len = 5;
                        byte[] bytes = new byte[5];
                        byte m_Command = 8;
                        // Older layout: two zero bytes, the command, its length from the commands
                        // table, and then a CRC over those four bytes.
                        bytes[0] = 0;
                        bytes[1] = 0;
                        bytes[2] = m_Command;
                        bytes[3] = commands[m_Command].commandLen;
                        bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);
                        char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                        result = sendTOcom(len, chArr);
                        WriteToLogFile("ReadDescription :" + result.ToString(), "");
                        result = TeminatingSendCommand(result);

                    }
                }
                return result;
            }

            /// <summary>
            /// Asks for scale information with command 15 in either framing, built the same way as
            /// ReadDescription.
            /// </summary>
            public bool ReadScaleInfo()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {

                    if (NewVersion)
                    {
                        this._InitializForSendCommand(15);
                        byte len = 4;
                        byte[] bytes = new byte[4];
                        bytes[0] = UniqueCodePC;
                        bytes[2] = 4;
                        bytes[3] = 15;
                        bytes[1] = BSD(bytes);
                        char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                        result = sendTOcom(len, chArr);
                        WriteToLogFile("ReadScaleInfo :" + result.ToString(), "");
                        result = TeminatingSendCommand(result);
                    }
                    else
                    {
                        InitializForSendCommand(15);
                        byte len = 5;
                        byte[] bytes = new byte[5];
                        byte m_Command = 15;
                        bytes[0] = 0;
                        bytes[1] = 0;
                        bytes[2] = m_Command;
                        bytes[3] = commands[m_Command].commandLen;
                        bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);
                        char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                        result = sendTOcom(len, chArr);
                        WriteToLogFile("ReadScaleInfo :" + result.ToString(), "");
                        result = TeminatingSendCommand(result);
                    }
                }
                return result;
            }

            public bool isReadyForSendRDM()
            {
                return true;
            }
            public bool isReadyForSendCommand()
            {
                return true; 
            }

            public bool isReadyForSendCommand2()
            {
                bool result = false;
                result = true;


                if (WaitingAck)
                {
                    return result;
                }
                if (ActivationBusy)
                {
                    return result;
                }

                if (((InputBusy) && (!DisplayBusy)))
                {
                    return result;
                }
                result = true;

                return result;
            }
            /// <summary>
            /// Same as InitializForSendCommand except that status is reset with
            /// ResetStatusForActivate instead of ResetStatus.
            /// </summary>
            private void InitializForSendRDMCommand(byte command)
            {
                ResetStatusForActivate();
                this.OCXBusy = true;
                this.CurrentCommand = command;
                // Length, ack number, ack packet length and delay all come from the commands entry
                // indexed by the command byte, so the table must contain an entry for that byte.
                this.CurrentCommandLen = this.commands[CurrentCommand].commandLen;
                this.CurrentAckNo = this.commands[this.CurrentCommand].ackNo;
                this.CurrentAckLen = this.commands[this.CurrentCommand].ackPackLen;
                this.SpecialDelay = (ushort)this.commands[this.CurrentCommand].specialDelay;
            }
            /// <summary>
            /// Resets status, marks OCXBusy, and copies the command's table settings into the
            /// Current* fields and SpecialDelay.
            /// </summary>
            private void InitializForSendCommand(byte command)
            {
                ResetStatus();
                this.OCXBusy = true;
                this.CurrentCommand = command;
                this.CurrentCommandLen = this.commands[CurrentCommand].commandLen;
                this.CurrentAckNo = this.commands[this.CurrentCommand].ackNo;
                this.CurrentAckLen = this.commands[this.CurrentCommand].ackPackLen;
                this.SpecialDelay = (ushort)this.commands[this.CurrentCommand].specialDelay;
            }
            /// <summary>
            /// Lighter variant used by the BSD-framed commands: it resets status and sets OCXBusy
            /// and CurrentCommand, while the other Current* fields and SpecialDelay keep their
            /// earlier values.
            /// </summary>
            private void _InitializForSendCommand(byte command)
            {
                ResetStatus();
                this.OCXBusy = true;
                this.CurrentCommand = command;
            }

            /// <summary>
            /// Finishes a command after sendTOcom. A failed send skips the wait, and a successful
            /// send returns the outcome of WaitForResponse. OCXBusy is cleared on every path, and
            /// terminateCommand records the final result.
            /// </summary>
            private bool TeminatingSendCommand(bool flag)
            {
                bool result;
                result = flag;
                if (flag)
                {
                    if (WaitForResponse())
                    {
                        result = true;
                        OCXBusy = false;
                    }
                    else
                    {
                        result = false;
                        OCXBusy = false;
                    }
                }
                else
                {
                    OCXBusy = false;
                }
                this.terminateCommand = result;
                return result;
            }



            /// <summary>
            /// Reads the display with the older five-byte CRC frame (command 24), whatever
            /// NewVersion or isNewProtocol says.
            /// </summary>
            public bool ReadDisplay()
            {

                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this.SaveLog("isReadyForSendCommand = true");
                    InitializForSendCommand(24);
                    byte len = 5;
                    byte[] bytes = new byte[5];
                    byte m_Command = 24;
                    bytes[0] = 0;
                    bytes[1] = 0;
                    bytes[2] = m_Command;
                    bytes[3] = commands[m_Command].commandLen;
                    bytes[4] = CRC(bytes[0], bytes[1], bytes[2], bytes[3]);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("ReadDisplay :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                else
                    this.SaveLog("isReadyForSendCommand = false");
                return result;
            }

            /// <summary>
            /// Sets the scale clock with command 1 in a seven-byte frame whose payload runs second,
            /// minute, hour.
            /// </summary>
            public bool _SetClock(byte CurrentHour, byte CurrentMin, byte CurrentSecond)
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(1);
                    byte len = 7;
                    byte[] bytes = new byte[7];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 7;
                    bytes[3] = 1;
                    bytes[4] = CurrentSecond;
                    bytes[5] = CurrentMin;
                    bytes[6] = CurrentHour;
                    // The checksum is filled in last because it is computed over the finished
                    // frame while byte 1 is still 0.
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_SetClock :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Sets the date with command 2 in a nine-byte frame: day, month, year low byte, year
            /// high byte, then the mode byte.
            /// </summary>
            public bool _SetDate(UInt16 CurrentYear, byte CurrentMonth, byte CurrentDay, byte CurrentMode)
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(2);
                    byte len = 9;
                    byte[] bytes = new byte[9];
                    int ji = 1397;
                    string aaa = ji.ToString("X");
                    int intValue = int.Parse(aaa, System.Globalization.NumberStyles.HexNumber);
                    // Splits the 16-bit year into high and low bytes; a year of 1000 gives 3
                    // (1000/256) and 232 (1000 - 768), and the low byte goes first in the frame.
                    byte VB000_2 = System.Convert.ToByte(CurrentYear / 256);
                    byte VB000_1 = System.Convert.ToByte(CurrentYear % 256);
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 9;
                    bytes[3] = 2;
                    bytes[4] = CurrentDay;
                    bytes[5] = CurrentMonth;
                    bytes[6] = VB000_1;
                    bytes[7] = VB000_2;
                    bytes[8] = CurrentMode;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_SetDate :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Sets date and clock together with command 3 in a twelve-byte frame: day, month, year
            /// low, year high, mode, second, minute, hour. checkScaleAvailibility calls this for
            /// new-protocol scales with mode 1.
            /// </summary>
            public bool _SetDateClock(UInt16 CurrentYear, byte CurrentMonth, byte CurrentDay, byte CurrentMode, byte CurrentHour, byte CurrentMin, byte CurrentSecond)
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(3);
                    byte len = 12;
                    byte[] bytes = new byte[12];
                    byte VB000_2 = System.Convert.ToByte(CurrentYear / 256);
                    byte VB000_1 = System.Convert.ToByte(CurrentYear % 256);
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 12;
                    bytes[3] = 3;
                    bytes[4] = CurrentDay;
                    bytes[5] = CurrentMonth;
                    bytes[6] = VB000_1;
                    bytes[7] = VB000_2;
                    bytes[8] = CurrentMode;
                    bytes[9] = CurrentSecond;
                    bytes[10] = CurrentMin;
                    bytes[11] = CurrentHour;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_SetDateClock :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Requests the clock with command 4; the request carries no payload.
            /// </summary>
            public bool _GetClock()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(4);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 4;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetClock :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }



                return result;
            }

            /// <summary>
            /// Requests the date with command 5, with the mode byte at index 4.
            /// </summary>
            public bool _GetDate(byte CurrentMode)
            {

                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(5);
                    byte len = 5;
                    byte[] bytes = new byte[5];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 5;
                    bytes[3] = 5;
                    bytes[4] = CurrentMode;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetDate :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }

                return result;
            }

            /// <summary>
            /// Requests date and clock together with command 6, again with the mode byte at index
            /// 4.
            /// </summary>
            public bool _GetDateClock(byte CurrentMode)
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(6);
                    byte len = 5;
                    byte[] bytes = new byte[5];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 5;
                    bytes[3] = 6;
                    bytes[4] = CurrentMode;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetDateClock :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Requests the current weight with command 7 in the four-byte frame.
            /// </summary>
            public bool _GetWeight()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(7);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 7;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetWeight :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Sends command 12 in the four-byte frame, without a payload.
            /// </summary>
            public bool _GetFirmwareVersion()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(12);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 12;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetFirmwareVersion :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }
            /// <summary>
            /// Sends command 13 in the four-byte frame, without a payload.
            /// </summary>
            public bool _GetScaleModel()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(13);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 13;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetScaleModel :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Sends command 14 in the four-byte frame, without a payload.
            /// </summary>
            public bool _GetScaleCapacity()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(14);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 14;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetScaleCapacity :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Uses command 15, the number ReadScaleInfo sends in NewVersion mode, but byte 0
            /// carries UniqueCodeServer instead of UniqueCodePC, so both the frame and its checksum
            /// differ.
            /// </summary>
            public bool _GetSerialNumber()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(15);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodeServer;
                    bytes[2] = 4;
                    bytes[3] = 15;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetSerialNumber :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }

            /// <summary>
            /// Sends the same four-byte command 17 frame as ReadDescription's NewVersion branch,
            /// without checking NewVersion.
            /// </summary>
            public bool _GetShopName()
            {
                bool result = false;
                if (this.isReadyForSendCommand())
                {
                    this._InitializForSendCommand(17);
                    byte len = 4;
                    byte[] bytes = new byte[4];
                    bytes[0] = UniqueCodePC;
                    bytes[2] = 4;
                    bytes[3] = 17;
                    bytes[1] = BSD(bytes);
                    char[] chArr = System.Text.Encoding.GetEncoding(1256).GetChars(bytes);
                    result = sendTOcom(len, chArr);
                    WriteToLogFile("_GetShopName :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                return result;
            }
        }
    }
