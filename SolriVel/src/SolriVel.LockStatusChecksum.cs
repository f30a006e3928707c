/*
 * Builds command packets for a scale and sends them through sendTOcom. The packets cover printing
 * text, manager lock on and off, clock and date, shop and end-message text, and reading one
 * sale-memory slot. Each public sender first checks a readiness method and calls an initialize
 * method. It then fills a byte array and converts it to chars with code page 1256 (Windows
 * Arabic). After sending, it passes the send result through TeminatingSendCommand. When NewVersion
 * is set, packets carry UniqueCodePC, one BSD checksum byte, a length and a command byte.
 * Otherwise they are laid out as groups of four data bytes, each followed by a CRC byte. Helpers
 * in this class map characters to scale codes, derive a six-digit lock string from a serial, turn
 * error numbers into Persian log messages, and reset shared status flags before communication
 * starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.IO.Ports;
using System.Globalization;
using System.Threading;
using System.Net.Sockets;


namespace SolriVel
{
    #region SolriVel
    public partial class SolriVel
    {
        #region

        /// <summary>
        /// Sends print text as one legacy-layout packet for command 43 and returns false straight
        /// away if the scale is not ready.
        /// </summary>
        public bool SendPrintToScale(string PrintStr)
        {
            bool result = false;
            if (isReadyForSendRDM())
                InitializForSendCommand( (byte)43);
            else
                return result;
            // The 65 bytes are a 5-byte header plus 48 data bytes written as 12 groups of four,
            // each followed by its CRC: 5 + 12 × 5 = 65.
            byte writeLen = 65;
            byte[] ByteArray = new byte[writeLen];
            byte code;

            
            code = 43;  
            // Header layout: two zero bytes, the command code, and the length taken from the
            // commands table, with a CRC over those four bytes in position 4.
            ByteArray[0] = 0;
            ByteArray[1] = 0;
            ByteArray[2] = code;
            ByteArray[3] = commands[code].commandLen;
            ByteArray[4] =  CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);

            
            // Starts at 1, so entry 0 of _Words and _TrueWords keeps whatever it held before.
            for (byte i = 1; i < 48; i++)
            {
                _Words[i] = " ";
                _TrueWords[i] = " ";
            }

            // The corrected string's length is cast to byte for PutWord, so the text goes in as it
            // stands after CorrectString.
            PrintStr = CorrectString(PrintStr);
            PutWord(PrintStr, 48, (byte)PrintStr.Length);
            Convert_Words();

            // k is the write position after the header. A CRC slot is inserted whenever k + 1 is a
            // multiple of 5.
            byte k = 5;
            for (byte i = 0; i <= 47; i++)
            {
                // Each of the 48 _TrueWords entries must be decimal text between 0 and 255, or
                // byte.Parse throws and nothing is sent.
                ByteArray[k] = byte.Parse(_TrueWords[i]);
                k += 1;
                // Trace: i = 0..3 fill positions 5..8, k becomes 9, and (9 + 1) % 5 == 0 puts the
                // CRC of 5..8 at 9. The last byte, i = 47, lands at 63, and the final CRC lands at
                // 64.
                if ((k + 1) % 5 == 0)
                {
                    ByteArray[k] = CRC(ByteArray[k - 4], ByteArray[k - 3], ByteArray[k - 2], ByteArray[k - 1]);
                    k += 1;
                }
            }
            // The bytes are turned into chars with code page 1256 because sendTOcom takes a char
            // buffer.
            char[] buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
             result = sendTOcom(writeLen, buff2);
            WriteToLogFile("SendPrintToScale :" + result.ToString(), "");

            // The value returned by TeminatingSendCommand, which receives the send result, becomes
            // the method's result.
            result = TeminatingSendCommand(result);
            return result;
        }

        /// <summary>
        /// Returns the number of days in a month: months 1 to 6 have 31 days, 7 to 11 have 30, and
        /// month 12 depends on the year. Any other month number gives 0, and WriteClockDate relies
        /// on this in its validity check.
        /// </summary>
        public byte Month2Day(byte MonthNo, ushort YearNo)
        {
            byte result;
            switch (MonthNo)
            {
                case 1:
                    result = 31;
                    break;
                case 2:
                    result = 31;
                    break;
                case 3:
                    result = 31;
                    break;
                case 4:
                    result = 31;
                    break;
                case 5:
                    result = 31;
                    break;
                case 6:
                    result = 31;
                    break;
                case 7:
                    result = 30;
                    break;
                case 8:
                    result = 30;
                    break;
                case 9:
                    result = 30;
                    break;
                case 10:
                    result = 30;
                    break;
                case 11:
                    result = 30;
                    break;
                case 12:
                    // Example: Month2Day(12, 1404) gives 30 because 1404 % 4 == 0, while
                    // Month2Day(12, 1403) gives 29.
                    if ((YearNo % 4) == 0)
                        result = 30;
                    else
                        result = 29;
                    break;
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sends the manager-lock-on command. A scale that is not ready leaves the result false,
        /// and no error comment is set.
        /// </summary>
        public bool WriteManagerLockOn()
        {
            #region 01
            bool result = false;
            if (isReadyForSendRDM())
            {
                byte writeLen;
                byte[] ByteArray;
                char[] buff2;
                // New-protocol packet: [0] UniqueCodePC, [1] checksum, [2] total length 5, [3]
                // command 130, [4] the on/off value. 170 here means on; WriteManagerLockOff sends
                // 255.
                if (NewVersion)
                {
                    ByteArray = new byte[5];
                    _InitializForSendCommand(130);

                     writeLen = 5;

                    ByteArray[0] = UniqueCodePC;

                    ByteArray[2] = 5;
                    ByteArray[3] = 130;
                    ByteArray[4] = 170;
                    // BSD reads from index 2 onward, so byte 1 is filled last. For 5, 130, 170 it
                    // works out as 0 → 5 → rotate to 130, plus 130 = 4 (mod 256) → rotate to 2,
                    // plus 170 = 172.
                    ByteArray[1] = BSD(ByteArray, "");
                    buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                }
                else
                {


                    // The legacy packet is only the 5-byte header with command code 13 and no data
                    // groups.
                    writeLen = 5;
                    ByteArray = new byte[5];
                    byte code = 13;
                    ByteArray[0] = 0;
                    ByteArray[1] = 0;
                    ByteArray[2] = (byte)code;
                    ByteArray[3] = commands[code].commandLen;
                    ByteArray[4] = CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);
                     buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                }

                // Both branches leave writeLen and buff2 set, so sending, logging and termination
                // are shared.
                result = sendTOcom(writeLen, buff2);
                WriteToLogFile("WriteManagerLockOn :" + result.ToString(), "");

                result = TeminatingSendCommand(result);
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Mirrors WriteManagerLockOn, differing only in the value byte (255) and the legacy
        /// command code (14).
        /// </summary>
        public bool WriteManagerLockOff()
        {
            #region 01
            bool result = false;
            if (isReadyForSendRDM())
            {
                byte writeLen;
                byte[] ByteArray;
                char[] buff2;
                if (NewVersion)
                {
                    ByteArray = new byte[5];
                    _InitializForSendCommand(130);

                     writeLen = 5;

                    ByteArray[0] = UniqueCodePC;

                    ByteArray[2] = 5;
                    ByteArray[3] = 130;
                    // With 255 as the last byte, the BSD trace ends with 2 + 255 = 1 (mod 256), so
                    // the checksum byte is 1.
                    ByteArray[4] = 255;
                    ByteArray[1] = BSD(ByteArray, "");
                    buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                }
                else
                {


                    writeLen = 5;
                    ByteArray = new byte[5];
                    byte code = 14;
                    ByteArray[0] = 0;
                    ByteArray[1] = 0;
                    ByteArray[2] = (byte)code;
                    ByteArray[3] = commands[code].commandLen;
                    ByteArray[4] = CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);
                    buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);

                }
                result = sendTOcom(writeLen, buff2);
                WriteToLogFile("WriteManagerLockOff :" + result.ToString(), "");

                result = TeminatingSendCommand(result);
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Derives a six-digit string from a serial number. Digits are summed pairwise over four
        /// rounds, with digit-sum reduction after each addition. Inputs longer than 10 characters
        /// after trimming and prefix removal give an empty string.
        /// </summary>
        private string CreatLockPassword(string SerialStr2)

        {
            #region 2
            string SerialStr = SerialStr2;
            string LockStr = "";
            string SerialToConvert = "";
            SerialStr = SerialStr.Trim();
            // A trimmed serial shorter than three characters makes Substring throw. The prefix is
            // compared after upper-casing.
            if (SerialStr.Substring(0, 3).ToUpper() == PreBar)
            {
                SerialStr = SerialStr.Substring(3);
            }
            if (SerialStr.Length <= 10)
            {
                // Fewer than six characters make Substring(0, 6) throw. When the serial is longer
                // than six, the character at index 6 is replaced by "0" and the rest is kept.
                SerialToConvert = SerialStr.Substring(0, 6);
                if (SerialStr.Length > 6)
                    SerialToConvert = SerialToConvert + "0" + SerialStr.Substring(7);

                #region
                if (SerialToConvert.Length < 10)
                {
                    for (int i1 = 1; i1 <= 10 - SerialToConvert.Length; i1++)
                        SerialToConvert += "0";
                }

                #endregion

                float[] MySerialArray = new float[10];
                float[] SerialArray2 = new float[10];
                float[] SerialArray3 = new float[10];
                float[] SerialArray4 = new float[10];
                float[] SerialArray5 = new float[10];
                string SerialStr3 = SerialToConvert;
                // Takes one character per position. When the string has fewer than 10 characters
                // left, the last remaining character is read again for the following positions. A
                // non-digit character makes float.Parse throw.
                for (int i = 0; i < 10; i++)
                {
                    string TempStr = SerialStr3.Substring(0, 1);
                    MySerialArray[i] = float.Parse(TempStr);
                    if (SerialStr3.Length > 1)
                        SerialStr3 = SerialStr3.Substring(1);
                }

                // Each round is one element shorter (10 → 9 → 8 → 7 → 6). A sum above 9 is
                // replaced by its digit sum, for example 15 → 5 + 1 = 6 and 17 → 8.
                for (int i = 0; i < 9; i++)
                {
                    SerialArray2[i] = MySerialArray[i] + MySerialArray[i + 1];
                    if (SerialArray2[i] > 9)
                        SerialArray2[i] = (float)((SerialArray2[i] % 10) + Math.Floor((double)(SerialArray2[i] / 10)));
                }
                for (int i = 0; i < 8; i++)
                {

                    SerialArray3[i] = SerialArray2[i] + SerialArray2[i + 1];
                    if (SerialArray3[i] > 9)
                        SerialArray3[i] = (float)(SerialArray3[i] % 10 + Math.Floor((double)(SerialArray3[i] / 10)));
                }
                for (int i = 0; i < 7; i++)
                {

                    SerialArray4[i] = SerialArray3[i] + SerialArray3[i + 1];
                    if (SerialArray4[i] > 9)
                        SerialArray4[i] = (float)(SerialArray4[i] % 10 + Math.Floor((double)(SerialArray4[i] / 10)));
                }
                for (int i = 0; i < 6; i++)
                {

                    SerialArray5[i] = SerialArray4[i] + SerialArray4[i + 1];
                    if (SerialArray5[i] > 9)
                        SerialArray5[i] = (float)(SerialArray5[i] % 10 + Math.Floor((double)(SerialArray5[i] / 10)));
                }

                // Example: "1234561789" becomes 1234560789. The rounds give 3,5,7,9,2,6,7,6,8,
                // then 8,3,7,2,8,4,4,5, then 2,1,9,1,3,8,9. The last round is 3,1,1,4,2,8, so the
                // result is "311428".
                LockStr = SerialArray5[0].ToString() + SerialArray5[1].ToString() + SerialArray5[2].ToString() + SerialArray5[3].ToString() + SerialArray5[4].ToString() + SerialArray5[5].ToString();
            }
            return LockStr;
            #endregion
        }


        /// <summary>
        /// Returns values 0 to 9 unchanged and maps every other byte to 0.
        /// </summary>
        private byte Lock2Index(byte MyLock)
        {
            #region 1
            byte result = 0;
            switch (MyLock)
            {
                case 0:
                    result = 0;
                    break;
                case 1:
                    result = 1;
                    break;
                case 2:
                    result = 2;
                    break;
                case 3:
                    result = 3;
                    break;
                case 4:
                    result = 4;
                    break;
                case 5:
                    result = 5;
                    break;
                case 6:
                    result = 6;
                    break;
                case 7:
                    result = 7;
                    break;
                case 8:
                    result = 8;
                    break;
                case 9:
                    result = 9;
                    break;
                default :
                    result = 0;
                    break;
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Sets the scale clock from minute, hour, day, month and a full year number. Input that
        /// fails the range check sets error 5 and returns false without sending.
        /// </summary>
        public bool WriteClockDate(byte CurrentMin, byte CurrentHour, byte CurrentDay, byte CurrentMonth, ushort CurrentYear)
        {
            bool result = false;

            // The date fields are only checked against Month2Day and the year range from 1386 to
            // the end of the current century in the branch where CurrentMin == 0.
            if (((CurrentMin > 0 && CurrentMin < 60) && (CurrentHour >= 0 && CurrentHour < 24))
                || ((CurrentMin == 0) && ((CurrentHour < 24) && (CurrentDay <= Month2Day(CurrentMonth, CurrentYear) && (CurrentMonth < 13 && CurrentYear < GetCenturyValue() + 100) && (CurrentYear >= 1386)))))
            {

                // This uses isReadyForSendCommand, unlike the lock commands. When it fails, the
                // result stays false and no error comment is set.
                if (isReadyForSendCommand())
                {
                    byte writeLen = 15;
                    byte[] ByteArray;
                    byte code = 18;
                    char[] buff2;
                    ushort localYear = CurrentYear;
                    // Only the offset within the century is sent: 1403 becomes 3 and 1399 becomes
                    // 99. It is then cast to a single byte.
                    if (localYear >= 1400)
                        localYear = (ushort)(localYear - 1400);
                    else
                        localYear = (ushort)(localYear - 1300);
                    // New-protocol packet of 9 bytes: [0] UniqueCodePC, [1] BSD checksum, [2]
                    // length 9, [3] command 3, then minute, hour, day, month and year offset.
                    if (NewVersion)
                    {

                        ByteArray = new byte[9];
                        writeLen = (byte)9;
                        _InitializForSendCommand(3);

                        ByteArray[0] = UniqueCodePC;

                        ByteArray[2] = 9;
                        ByteArray[3] = 3;
                        ByteArray[4] = CurrentMin;
                        ByteArray[5] = CurrentHour;
                        ByteArray[6] = CurrentDay;
                        ByteArray[7] = CurrentMonth;
                        ByteArray[8] =  (byte) localYear;
                        ByteArray[1] = BSD(ByteArray, "");
                        buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                    }
                    else
                    {


                        // The legacy packet is 15 bytes: the header, a group with
                        // minute/hour/day/month plus CRC at 9, and a group with the year offset
                        // and three zero bytes plus CRC at 14.
                        InitializForSendCommand(28);
                        ushort Year2Send = localYear;
                        ByteArray = new byte[writeLen];
                        ByteArray[0] = 0;
                        ByteArray[1] = 0;
                        ByteArray[2] = code;
                        ByteArray[3] = commands[code].commandLen;
                        ByteArray[4] = CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);
                        ByteArray[5] = CurrentMin;
                        ByteArray[6] = CurrentHour;
                        ByteArray[7] = CurrentDay;
                        ByteArray[8] = CurrentMonth;
                        ByteArray[9] = CRC(ByteArray[5], ByteArray[6], ByteArray[7], ByteArray[8]);
                        ByteArray[10] = (byte)Year2Send;
                        ByteArray[11] = 0;
                        ByteArray[12] = 0;
                        ByteArray[13] = 0;
                        ByteArray[14] = CRC(ByteArray[10], ByteArray[11], ByteArray[12], ByteArray[13]);
                        buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                    }

                    result = sendTOcom(writeLen, buff2);
                    WriteToLogFile("WriteClockDate :" + result.ToString(), "");

                    result = TeminatingSendCommand(result);
                }
            }
            else
            {
                // Error 5 maps to the input-parameter message in SetErrComment.
                SetErrComment("WriteClockDate", 5);
            }
            return result;
        }

        /// <summary>
        /// Returns the current Persian-calendar century as a multiple of 100, for example 1400.
        /// WriteClockDate uses it to cap years below that value plus 100.
        /// </summary>
        private int GetCenturyValue()
        {
            // 1400 is kept if getting the Persian year throws, because the catch is empty.
            int result = 1400;
            try
            {
                PersianCalendar pc = new PersianCalendar();
                int y = pc.GetYear(DateTime.Now);
                // y / 100 is integer division, so rounding changes nothing: 1403 gives 14, and
                // multiplying by 100 gives 1400.
                result = (int)Math.Round((decimal)(y / 100), 2);
                result *= 100;
            }
            catch (Exception)
            { }
            return result;
        }

        /// <summary>
        /// Sends a shop name and an end message, each as 48 coded bytes, in one packet. A null
        /// argument throws when .Length is read.
        /// </summary>
        public bool WriteDescription(string shopName, string endMessage)
        {
            bool result = false;
            string ShopName = shopName;
            string EndMessage = endMessage;
            // Text over 48 characters keeps only its last 48 characters.
            if (ShopName.Length > 48)
                ShopName = ShopName.Substring(ShopName.Length - 48);
            if (EndMessage.Length > 48)
                EndMessage = EndMessage.Substring(EndMessage.Length - 48);
            if (ShopName.Length <= 48 && !(EndMessage.Length > 48))
            {
                byte writeLen = 125;
                char th = ' ';
                // Pads with spaces to exactly 48 characters so the fixed-offset copy loops below
                // never run past the arrays.
                for (int i = ShopName.Length; i < 48; i++)
                {
                    ShopName = ShopName + th;
                }
                for (int i = EndMessage.Length; i < 48; i++)
                {
                    EndMessage = EndMessage + th;
                }
                byte[] ShopBytes = new byte[48];
                byte[] EMsgBytes = new byte[48];
                char[] ShopChar = new char[48];
                char[] EMsgChar = new char[48];
                ShopChar = ShopName.ToCharArray();
                EMsgChar = EndMessage.ToCharArray();
                // Code page 1256 is a single-byte encoding, so 48 characters give 48 bytes.
                ShopBytes = System.Text.Encoding.GetEncoding(1256).GetBytes(ShopChar);
                EMsgBytes = System.Text.Encoding.GetEncoding(1256).GetBytes(EMsgChar);
                // Replaces each byte with its scale code from codelist. Digits become 0 to 9, and
                // spaces and unmapped bytes become 44.
                codeBytes(ref ShopBytes);
                codeBytes(ref EMsgBytes);

                // The two protocols use different readiness checks. In the new branch, a failed
                // check leaves the result false silently; the legacy branch returns false at once.
                if (NewVersion)
                {
                    if (isReadyForSendCommand())
                    {
                        _InitializForSendCommand(18);
                        // New-protocol layout of 100 bytes: [0] UniqueCodePC, [1] BSD, [2] length
                        // 100, [3] command 18, then shop bytes at 4 to 51 and message bytes at 52
                        // to 99.
                        byte[] buff1 = new byte[100];
                        writeLen = 100;
                        buff1[0] = UniqueCodePC;

                        buff1[2] = 100;
                        buff1[3] = 18;
                        // Copies four bytes per pass, so 12 passes move all 48 bytes of each text
                        // with no separators.
                        for (int i = 0; i < 12; i++)
                        {

                            buff1[4 + (i * 4)] = ShopBytes[i * 4];
                            buff1[4 + (i * 4) + 1] = ShopBytes[i * 4 + 1];
                            buff1[4 + (i * 4) + 2] = ShopBytes[i * 4 + 2];
                            buff1[4 + (i * 4) + 3] = ShopBytes[i * 4 + 3];

                            buff1[4 + 48 + (i * 4)] = EMsgBytes[i * 4];
                            buff1[4 + 48 + (i * 4) + 1] = EMsgBytes[i * 4 + 1];
                            buff1[4 + 48 + (i * 4) + 2] = EMsgBytes[i * 4 + 2];
                            buff1[4 + 48 + (i * 4) + 3] = EMsgBytes[i * 4 + 3];
                        }

                        // The checksum goes in last because BSD sums from index 2 to the end.
                        buff1[1] = BSD(buff1, "");
                        char[] buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(buff1);

                        result = sendTOcom(writeLen, buff2);
                        WriteToLogFile("WriteDescription :" + result.ToString(), "");

                        result = TeminatingSendCommand(result);

                    }
                }
                else
                {

                    if (isReadyForSendRDM())
                        InitializForSendCommand((byte)7);
                    else
                        return result;
                    // Legacy layout of 125 bytes: header 0 to 4, the shop name as 12 groups of 4
                    // data bytes + CRC at 5 to 64, and the message the same way at 65 to 124.
                    byte[] ByteArray = new byte[125];
                    byte code = 7;
                    ByteArray[0] = 0;
                    ByteArray[1] = 0;
                    ByteArray[2] = code;
                    ByteArray[3] = commands[code].commandLen;
                    ByteArray[4] = CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);
                    // Example for i = 1: shop bytes 4 to 7 go to positions 10 to 13 with their CRC
                    // at 14. Message bytes 4 to 7 go to 70 to 73 with their CRC at 74.
                    for (int i = 0; i < 12; i++)
                    {

                        ByteArray[5 + (i * 5)] = ShopBytes[i * 4];
                        ByteArray[5 + (i * 5) + 1] = ShopBytes[i * 4 + 1];
                        ByteArray[5 + (i * 5) + 2] = ShopBytes[i * 4 + 2];
                        ByteArray[5 + (i * 5) + 3] = ShopBytes[i * 4 + 3];
                        ByteArray[5 + (i * 5) + 4] = CRC(ByteArray[5 + (i * 5)], ByteArray[5 + (i * 5) + 1], ByteArray[5 + (i * 5) + 2], ByteArray[5 + (i * 5) + 3]);

                        ByteArray[65 + (i * 5)] = EMsgBytes[i * 4];
                        ByteArray[65 + (i * 5) + 1] = EMsgBytes[i * 4 + 1];
                        ByteArray[65 + (i * 5) + 2] = EMsgBytes[i * 4 + 2];
                        ByteArray[65 + (i * 5) + 3] = EMsgBytes[i * 4 + 3];
                        ByteArray[65 + (i * 5) + 4] = CRC(ByteArray[65 + (i * 5)], ByteArray[65 + (i * 5) + 1], ByteArray[65 + (i * 5) + 2], ByteArray[65 + (i * 5) + 3]);
                    }
                    char[] buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                    // writeLen still holds its initial 125, which matches this array.
                    result = sendTOcom(writeLen, buff2);
                    WriteToLogFile("WriteDescription :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
            }
            else
            {
                SetErrComment("WriteDescription", 5);
            }
            return result;
        }

        /// <summary>
        /// بروز خطاهاي کتابخانه را بازمي گرداند
        /// </summary>
        /// <param name="comment">پيام خطا</param>
        /// <param name="err">شماره خطا</param>
        /// <returns>هيچ مقدار برگشتي ندارد</returns>
        public void SetErrComment(string comment, byte err)
        {
            // Stores the error number and appends the Persian message for it to the caller's text,
            // separated by two spaces. The message is kept in ErrComment and passed to SaveLog.
            ErrValue = err;
            string MyComment = comment + "  ";
            switch (err)
            {
                case 0:
                    MyComment = MyComment + "پورت با موفقیت باز شد";
                    break;
                case 1:
                    MyComment = MyComment + "پورت باز نشد";
                    break;
                case 2:
                    MyComment = MyComment + "پورت  باز  است";
                    break;
                case 3:
                    MyComment = MyComment + "ترازو خاموش است یا پاسخ نمیدهد";
                    break;
                case 4:
                    MyComment = MyComment + "اشکال در اطلاعات دریافتی از ترازو";
                    break;
                case 5:
                    MyComment = MyComment + "اشکال در مقادیر پارامترهای ورودی";
                    break;
                case 6:
                    MyComment = MyComment + "ترازو مشغول است";
                    break;
                case 7:
                    MyComment = MyComment + "پاسخ دریافت شده معتبر نیست";
                    break;
                case 8:
                    MyComment = MyComment + "ترازو در حال فعال سازی است";
                    break;
                case 9:
                    MyComment = MyComment + "اطلاعات فروش دریافت شد";
                    break;
                case 10:
                    MyComment = MyComment + "پایان مهلت پاسخ : اطلاعاتی از ترازو دریافت نشد";
                    break;
                case 11:
                    MyComment = MyComment + "طول اطلاعات دریافتی کوچکتر از چهار";
                    break;
                case 12:
                    MyComment = MyComment + "پکت بوت دریافت شد";
                    break;
                case 13:
                    MyComment = MyComment + "طول پکت چهار ولی پکت بوت نیست";
                    break;
                case 14:
                    MyComment = MyComment + "پکت بوت با طول بیشتر از چهار";
                    break;
                case 15:
                    MyComment = MyComment + "طول پکت یک";
                    break;
                case 16:
                    MyComment = MyComment + "پکت تصدیق دریافت شد";
                    break;
                case 17:
                    MyComment = MyComment + "پاسخ دستور دریافت شد";
                    break;
                case 18:
                    MyComment = MyComment + "پاسخ دستور کوتاه تر از حد مورد انتظار";
                    break;
                case 19:
                    MyComment = MyComment + "دریافت پاسخ دستور نامعتبر";
                    break;
                case 20:
                    MyComment = MyComment + "ارسال دستور فعال سازی";
                    break;
                case 21:
                    MyComment = MyComment + "عدم موفقیت در ارسال دستور فعال سازی";
                    break;
                case 22:
                    MyComment = MyComment + "دستور ارسال شد";
                    break;
                case 23:
                    MyComment = MyComment + "عدم موفقیت در ارسال دستور";
                    break;
                case 24:
                    MyComment = MyComment + "پاسخ دستور وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست ";
                    break;
                case 25:
                    MyComment = MyComment + "پکت اشغال وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست ";
                    break;
                case 26:
                    MyComment = MyComment + "نرم افزار مشغول است";
                    break;
                case 27:
                    MyComment = MyComment + "نرم افزار در حالت انتظار است";
                    break;
                case 28:
                    MyComment = MyComment + "دریافت پکت تصدیق در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی";
                    break;
                case 29:
                    MyComment = MyComment + "دریافت پکت تصدیق در حالی که در دو حالت توام عدم انتظار پاسخ و عدم انتظار فعال سازی";
                    break;
                case 30:
                    MyComment = MyComment + "پیش فرض";
                    break;
                case 31:
                    MyComment = MyComment + "کتابخانه ریست شد";
                    break;
                case 32:
                    MyComment = MyComment + "وضعیت نرم افزار برای کار با ترازو ریست شد";
                    break;
                case 33:
                    MyComment = MyComment + "پایان مهلت پاسخ : ترازو هیچ اطلاعات فروشی ارسال نکرد";
                    break;
                case 34:
                    MyComment = MyComment + "دریافت پکت اشغال در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی";
                    break;
                case 35:
                    MyComment = MyComment + "ترازو در حال پیکر بندی";
                    break;
                case 40:
                    MyComment = MyComment + "ترازو در حال بروزرسانی اطلاعات حافظه ها";
                    break;
                case 38:
                    MyComment = MyComment + "ترازو در حال نمایش آنلاین صفحه ترازو است";
                    break;
                case 36:
                    MyComment = MyComment + "نرافزار در حال دریافت اطلاعات از ترازو برای بروزرسانی فرم مدیریت ترازو";
                    break;
                case 37:
                    MyComment = MyComment + "نرافزار در حال پردازش و ثبت اطلاعات فروش است";
                    break;
                case 39:
                    MyComment = MyComment + "نرم افزار در حال پردازش داده ورودی است";
                    break;
                case 41:
                    MyComment = MyComment + "عدم مجوز دسترسی";
                    break;
                case 42:
                    MyComment = MyComment + "لایسنس شما معتبر نیست";
                    break;
                case 43:
                    MyComment = MyComment + "اینترنت سیستم قطع است";
                    break;
                // Numbers outside 0 to 43 get the invalid-error-number message, but ErrValue still
                // keeps the number passed in.
                default:
                    MyComment = MyComment + "شماره خطا نامعتبر";
                    break;
            }
            ErrComment = MyComment;
            ErrValue = err;
            // The comment always has the caller text, the separator and a message, so the trimmed
            // text is the one logged.
            if (ErrComment.Trim().Length > 0)
                SaveLog(ErrComment);
            else
                SaveLog("----  ErrComment is empty ---------");
        }

        /// <summary>
        /// Clears every communication flag, counter and buffered answer so that no wait or busy
        /// state carries over. Answer must already exist, which SolriVelFunction ensures before
        /// calling this.
        /// </summary>
        public void ResetStatus()
        {
            #region 1
            SpecialDelay = 0;
            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;
            WaitingAck = false;
            WrongAck = false;
            InputBusy = false;
            SAnswered = false;
            SBusy = false;
            SValid = false;
            STimedOut = false;
            ActivationBusy = false;
            OCXBusy = false;
            Answer.Clear();
            ErrDetail = "";


            #endregion
        }

        /// <summary>
        /// Resets only the delay, current command and ack counters. The wait, busy and answer flags
        /// and the Answer list are left as they were.
        /// </summary>
        public void ResetStatusForActivate()
        {
            #region 1
            SpecialDelay = 0;
            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;
            ErrDetail = "";

            #endregion
        }

        /// <summary>
        /// کنترل اکتیوایکس
        /// </summary>
        public void ResetOCX()
        {
            #region 1
            // Sets connection defaults: serial RS232 and no network, with the answer serial number
            // zeroed.
            AnswerSerialNumber = 0;
            ConnectionType = "RS232";
            NetWork = false;


            #endregion
        }

        /// <summary>
        /// Sets up the instance. It sets the logging flags, clears the sale and answer state and
        /// builds the code and command tables. It then records the port or IP and, for the old
        /// protocol only, opens the serial port. Finally it starts the availability thread and,
        /// when an IP is given, the packet listener.
        /// </summary>
        public void SolriVelFunction(bool isNetwork, string strPort, string strIP, ref TcpClient _tcpClient, int baudRate,bool _isNewProtocol ,bool _writeLog)
        {
            writeLog = _writeLog;
            writeLogDetail = _writeLog;

            writeLogToTextFile = false;

            ModelName = "";
            CommPort = "";
            IsProcesssedSale = false;
            if (components1 == null)
                components1 = new System.ComponentModel.Container();
                          
            ActivateWithoutSaleNumber = 0;
            // BeforeStatus is the inverse of the protocol choice: true for the old protocol and
            // false for the new.
            if (_isNewProtocol)
                BeforeStatus = false;
            else
                BeforeStatus = true;
             tcpClient=_tcpClient;
             BaudRate=baudRate;
            IPhandlerBusy=false;
            isActiveIPport=false;
            isReceivedSalePacket =false;
            WriteToLogFile("isActiveIPport set to =false  and isReceivedSalePacket set to =false  by SolriVelFunction", "");
            SaleNumber=0;
            // Existing SalesArray and Answer lists are kept, while Sales is always replaced with
            // an empty list.
            if (SalesArray == null)
                SalesArray = new List<object>();
            Sales = new List<Sale>();
            LogSerialNumbe=0;
            if (Answer == null)
                Answer = new List<object>();
            OCXBusy=false;
            // ResetStatus must come after Answer is created, because it calls Answer.Clear().
            ResetOCX();
            ResetStatus();
            // fillCodeList populates the table that codeBytes and deCodeBytes read.
            fillCodeList();
            FillCommand();
            FillcommandsFor20000();
            lastOnlineCheck=DateTime.Now;
            addressIP = "";
            isNetWork = isNetwork;
            // Only one of addressIP and CommPort is set from the arguments; the other stays empty.
            if (isNetwork) addressIP = strIP; else CommPort = strPort;
            isNewProtocol = _isNewProtocol;
            SerialNumber = "0";
            // A failed serial connection is only logged, and the method carries on to start the
            // threads.
            if (!_isNewProtocol)
            {
                if (ActiveSerialPort())
                {
                    Version1 = 0;
                }
                else
                {
                    SaveLog("ActiveSerialPort via Constructor : Failed to connect to scale");

                }
            }
            threadCheckScaleAvailibility = new Thread(checkScaleAvailibility);
            threadCheckScaleAvailibility.Start();

                // The listener starts only when addressIP is non-empty, which happens in network
                // mode with a non-empty strIP. Any exception from starting it is swallowed.
                if (addressIP.Length > 0)
                {
                    try
                    {
                        if (addressIP.Length > 0)
                        {
                            try
                            {
                                if (threadListenForPackets == null)
                                {
                                    threadListenForPackets = new Thread(ListenForPackets);
                                 started = true; 
                                threadListenForPackets.Start();
                                }
                                else
                                {
                                started=true;
                                    threadListenForPackets.Start();
                                }
                            }
                            catch (Exception )
                            {
                               

                            }
                        
                        }
                    }
                    catch (Exception )
                    {
                        
                    }
                }
           
        }

        /// <summary>
        /// Starts the packet-listener thread. If one already exists, it is aborted and replaced by
        /// a fresh thread, so only one listener object is held. Exceptions are swallowed.
        /// </summary>
        public void StartThreadListenForPackets()
        {

            try
            {
                if (threadListenForPackets == null)
                {
                    threadListenForPackets = new Thread(ListenForPackets);
                    started = true;
                    threadListenForPackets.Start();
                }
                else
                {
                    threadListenForPackets.Abort();
                    threadListenForPackets = new Thread(ListenForPackets);
                    started = true;
                    threadListenForPackets.Start();
                }
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Requests one sale record by number. Numbers above 1000 set error 5 and nothing is sent,
        /// but TeminatingSendCommand is still called with false.
        /// </summary>
        public bool ReadSaleMemory(ushort number)
        {
            #region
            ushort no = number;
            byte[] MyNo = new byte[2];
            bool result = false;
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(15);
                if (no <= 1000)
                {
                    // BitConverter follows host byte order. On a little-endian machine, MyNo[1] is
                    // the high byte, so the number is sent high byte first: 300 (0x012C) gives [5]
                    // = 1 and [6] = 44.
                    MyNo = BitConverter.GetBytes(no);

                    byte writeLen = 10;
                    byte[] ByteArray = new byte[10];

                    byte code = 19;
                    ByteArray[0] = 0;
                    ByteArray[1] = 0;
                    ByteArray[2] = code;
                    ByteArray[3] = commands[code].commandLen;
                    ByteArray[4] = CRC(ByteArray[0], ByteArray[1], ByteArray[2], ByteArray[3]);
                    ByteArray[5] = MyNo[1];
                    ByteArray[6] = MyNo[0];
                    ByteArray[7] = 0;
                    ByteArray[8] = 0;
                    ByteArray[9] = CRC(ByteArray[5], ByteArray[6], ByteArray[7], ByteArray[8]);

                    char[] buff2 = System.Text.Encoding.GetEncoding(1256).GetChars(ByteArray);
                    result = sendTOcom(writeLen, buff2);

                    WriteToLogFile("ReadSaleMemory :" + result.ToString(), "");
                }
                else
                {
                    SetErrComment("ReadSalememory : ", 5);
                }
                // Runs on both the send path and the out-of-range path, so the state set by
                // InitializForSendCommand is always ended.
                result = TeminatingSendCommand(result);
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Maps one serial character to a code byte; Index2Serial maps these codes back.
        /// Unrecognised text gets the same code as "0".
        /// </summary>
        public byte Serial2Index(string MySerial)
        {
            #region 1
            byte result;
            switch (MySerial)
            {
                case "0":
                    result = 119;
                    break;
                case "1":
                    result = 65;
                    break;
                case "2":
                    result = 59;
                    break;
                case "3":
                    result = 107;
                    break;
                case "4":
                    result = 77;
                    break;
                case "5":
                    result = 110;
                    break;
                case "6":
                    result = 126;
                    break;
                case "7":
                    result = 67;
                    break;
                case "8":
                    result = 127;
                    break;
                case "9":
                    result = 111;
                    break;
                case "-":
                    result = 8;
                    break;
                default:
                    result = 119;
                    break;
            }

            return result;
            #endregion
        }

        /// <summary>
        /// Turns 0 to 9 into the matching digit string; any other byte gives "0".
        /// </summary>
        private string Index2Lock(byte MyIndex)
        {
            #region 1
            string result = "";
            switch (MyIndex)
            {
                case 0:
                    result = "0";
                    break;
                case 1:
                    result = "1";
                    break;
                case 2:
                    result = "2";
                    break;
                case 3:
                    result = "3";
                    break;
                case 4:
                    result = "4";
                    break;
                case 5:
                    result = "5";
                    break;
                case 6:
                    result = "6";
                    break;
                case 7:
                    result = "7";
                    break;
                case 8:
                    result = "8";
                    break;
                case 9:
                    result = "9";
                    break;
                default :
                    result = "0";
                    break;
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Reverse of Serial2Index. Code 0 gives a space, and any unlisted code gives the
        /// three-character string "255".
        /// </summary>
        private string Index2Serial(byte MyIndex)
        {
            #region
            string result = "";
            switch (MyIndex)
            {
                case 119:
                    result = "0";
                    break;
                case 65:
                    result = "1";
                    break;
                case 59:
                    result = "2";
                    break;
                case 107:
                    result = "3";
                    break;
                case 77:
                    result = "4";
                    break;
                case 110:
                    result = "5";
                    break;
                case 126:
                    result = "6";
                    break;
                case 67:
                    result = "7";
                    break;
                case 127:
                    result = "8";
                    break;
                case 111:
                    result = "9";
                    break;
                case 8:
                    result = "-";
                    break;
                case 0:
                    result = " ";
                    break;
                default :
                    result = "255";
                    break;
            }
            return result;
            #endregion
        }

        /// <summary>
        /// با توجه به معادل سازي انجام شده کد هر يک از بيت ها برگردانده مي شود
        /// </summary>
        private void codeBytes(ref byte[] list)
        {
            #region 1
            // Each byte is used as an index into codelist, so the conversion happens in place in
            // the caller's array.
            for (int i = 0; i < list.Length; i++)
                list[i] = codelist[list[i]];
            #endregion
        }

        /// <summary>
        /// Reverses codeBytes by searching codelist for each byte and writing back the matching
        /// index. Bytes with no match become 32 (space).
        /// </summary>
        private void deCodeBytes(ref byte[] list)
        {
            #region 1
            byte j = 0;

            for (int i = 0; i < list.Length; i++)
            {
                j = 32;
                for (byte b = 0; b < 255; b++)
                {
                    // Entries equal to codelist[32] (44) are skipped unless the index is 32
                    // itself, so 44 decodes to a space. When two indexes share a code, as 152 and
                    // 223 share 35, the later index (223) wins.
                    if (list[i] == codelist[b] && (codelist[b] != codelist[32] || b == 32))
                        j = b;
                }
                list[i] = j;
            }
            #endregion
        }

        /// <summary>
        /// Builds the character-to-code table used by codeBytes and deCodeBytes.
        /// </summary>
        private void fillCodeList()
        {
            #region 1
            // Indexes 0 to 254 default to 44, the same code given to space at 32, so unmapped
            // characters are sent as spaces.
            for (int i = 0; i < 255; i++)
                codelist[i] = 44;
            codelist[48] = 0;
            codelist[49] = 1;
            codelist[50] = 2;
            codelist[51] = 3;
            codelist[52] = 4;
            codelist[53] = 5;
            codelist[54] = 6;
            codelist[55] = 7;
            codelist[56] = 8;
            codelist[57] = 9;
            codelist[199] = 11;
            codelist[194] = 10;
            codelist[200] = 12;
            codelist[129] = 13;
            codelist[202] = 14;
            codelist[203] = 15;
            codelist[204] = 16;
            codelist[141] = 17;
            codelist[205] = 18;
            codelist[206] = 19;
            codelist[207] = 20;
            codelist[208] = 21;
            codelist[209] = 22;
            codelist[210] = 23;
            codelist[142] = 24;
            codelist[211] = 25;
            codelist[212] = 26;
            codelist[213] = 27;
            codelist[214] = 28;
            codelist[216] = 29;
            codelist[217] = 30;
            codelist[218] = 31;
            codelist[219] = 32;
            codelist[221] = 33;
            codelist[222] = 34;
            codelist[152] = 35;
            codelist[223] = 35;
            codelist[144] = 36;
            codelist[225] = 37;
            codelist[227] = 38;
            codelist[228] = 39;
            codelist[230] = 40;
            codelist[229] = 41;
            codelist[237] = 42;
            codelist[193] = 43;
            codelist[32] = 44;
            codelist[220] = 45;
            #endregion
        }



        /// <summary>
        /// نام bsd در پروتکل اختصاصی ترازو به مفهوم جمع ایستا است
        /// </summary>
        [Browsable(false)]
        private byte BSD(byte[] bytes, string s = "")
        {
            #region
            // Rotates the running sum right by one bit, then adds the next byte modulo 256. Bytes
            // 0 and 1 are skipped so that the checksum slot does not affect itself.
            byte varBSS = 0;
            for (int varJ = 2; varJ < bytes.Length; varJ++)
            {
                varBSS = (byte)((varBSS >> 1) + ((varBSS & 1) << 7));


                varBSS = (byte)(varBSS + bytes[varJ]);
            }

            return varBSS;

            #endregion
        }


        /// <summary>
        /// Same rotate-and-add sum as the other overload, but over bytes from index up to, but not
        /// including, length. The second argument is an end position, not a count.
        /// </summary>
        [Browsable(false)]
        private byte BSD(byte[] bytes, int index, int length)
        {
            #region 01
            byte result = 0;
            try
            {
                for (int i = index; i < length; i++)
                {
                    result = (byte)((result >> 1) + ((result & 1) << 7));//least significant bit becomes most one
                    result = (byte)(result + bytes[i]);

                }
            }
            catch (Exception )
            {

            }
            // If reading the array throws, the sum built so far is returned.
            return result;
            #endregion
        }

        /// <summary>
        /// نام CRB در پروتکل اختصاصی ترازو به مفهوم چهار بایت پشت سر هم ارسالی است که پنجمین بیت را تشکیل می دهد
        /// بیت های سرتاسر با هم خورده و یک بایت را تشکیل می دهند
        /// که این بیت معادل همان بیست و پنجمین بٌیت ارسالی است
        /// </summary>
        [Browsable(false)]
        private byte CRC(byte x1, byte x2, byte x3, byte x4)
        {
            // Treats x1 as the leading byte and x2:x3:x4 as a 24-bit stream shifted in behind it.
            // Each pass XORs the leading byte with 137 and then shifts in enough stream bits to
            // refill it. The loop stops once all 24 bits have been shifted in.
            int result = 0;
            int n;
            int dig;
            int j;
            int k;
            int xx4 = x4;
            int xx3 = x3;
            int xx2 = x2;
            int xx1 = x1;
            // 137 is binary 10001001, and its top bit is set.
            uint Conv = 137;
            int i = 0;
            while (i < 24)
            {
                // dig is the bit length of the XOR result, so 8 - dig is the number of leading
                // zero bits to shift out.
                result = xx1 ^ (int)Conv;
                dig = checkDigit(result);
                result = xx1 ^ (int)Conv;
                n = i;
                i += 8 - dig;
                // On the last pass, the shift is clamped to the bits still left, 24 - n, so no
                // more than 24 bits are consumed in total.
                if (i >= 24)
                {
                    i = 24;
                    dig = 24 - n;
                }
                else
                    dig = 8 - dig;
                if (dig != 0)
                {
                    while (dig != 0)
                    {


                        // Shifts x4 → x3 → x2 left by one bit, carrying each overflow bit into the
                        // next byte. The carry out of x2 then enters result as its new low bit.
                        xx4 *= 2;
                        if (xx4 > 255)
                        {
                            xx4 &= 0xFF;
                            k = 1;
                        }
                        else
                            k = 0;

                        xx3 = xx3 * 2 + k;
                        if (xx3 > 255)
                        {
                            xx3 &= 0xFF;
                            k = 1;
                        }
                        else
                            k = 0;

                        xx2 = xx2 * 2 + k;
                        if (xx2 > 255)
                        {
                            xx2 &= 0xFF;
                            k = 1;
                        }
                        else
                            k = 0;

                        result = result * 2 + k;

                        dig--;
                    }
                }
                xx1 = result;
            }
            // After the last pass, a leading byte with its top bit set gets one more XOR with 137;
            // otherwise it is returned as is.
            dig = checkDigit(result);
            if (dig == 8)
            {
                result = xx1 ^ (int)Conv;
                return (byte)result;
            }
            else
            {
                return (byte)xx1;
            }
        }

        /// <summary>
        /// Returns the bit length of x for values up to 255: 0 gives 0, 1 gives 1, 5 gives 3, and
        /// 128 or above gives 8.
        /// </summary>
        private int checkDigit(int x)
        {
            int Power2 = 8;
            if (x == 0)
            {
                return 0;
            }
            else
            {
                // Doubles x until one more doubling would pass 255, taking one from 8 for each
                // doubling.
                while (x * 2 <= 255)
                {
                    Power2 -= 1;
                    x *= 2;
                }
                return Power2;
            }
        }


        #endregion
    }

    #endregion



}
