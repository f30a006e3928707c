/*
 * Builds fixed-layout command frames and sends them to the device. The commands read and set the
 * closing message text, load item codes with their sale prices in one batch, and move the pointer
 * over the items of one usage. Every sender follows the same order: isReadyForSendCommand gates
 * the call and _InitializForSendCommand gets the command code. The frame then takes UniqueCodePC
 * at byte 0, its length at byte 2, the command code at byte 3 and any payload from byte 4, and
 * only after that BSD writes byte 1. The bytes become chars through code page 1256 for sendTOcom,
 * the outcome is logged, and TeminatingSendCommand decides what the caller gets back.
 */
using System;

namespace SolriVel
{

    public partial class SolriVel
    {
        #region ***FuncCodes***

        /// <summary>
        /// دستور گرفتن متن پایان پیغام
        /// </summary>
        /// <returns></returns>
        public bool _GetFactorLastMessageText()
        {
            // Stays false when the device is not ready; in that case nothing is initialised or
            // sent.
            bool result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand(141);

                // A bare four-byte header with no payload; byte 2 repeats this length inside the
                // frame.
                byte lenCommand = 4;
                Byte[] commandSend = new Byte[4];

                commandSend[0] = UniqueCodePC;
                //کد واحد شمارشگر 0-0
                //بخش مولفه های دستوری تعیین نشده
                commandSend[2] = 4;

                commandSend[3] = 141;

                // BSD is handed the whole frame, so it runs only after every other byte is in
                // place; writing a byte after this call would leave byte 1 out of step with the
                // frame.
                commandSend[1] = BSD(commandSend, "");
                // Code page 1256 is a single-byte encoding, so each frame byte becomes one char,
                // and sendTOcom also receives the byte count separately.
                char[] strCommand = System.Text.Encoding.GetEncoding(1256).GetChars(commandSend);
                result = sendTOcom(lenCommand, strCommand);

                WriteToLogFile(
                    "_GetFactorLastMessageText :" + result.ToString(), "");
                // The raw send result is passed through TeminatingSendCommand, and its return
                // value, not the send result, is what the caller gets.
                result = TeminatingSendCommand(result);
            }
            return result;
        }

        /// <summary>
        /// دستور تنظیم متن پایان پیغام
        /// </summary>
        /// <param name="FactorLastMessageText">متن جملات پایانی پیغام</param>
        /// <returns></returns>
        public bool _SetFactorLastMessageText(string FactorLastMessageText)
        {
            bool result = false;

            if (isReadyForSendCommand())
            {
                // The same command code goes to initialisation here and into byte 3 below.
                this._InitializForSendCommand(142);

                // Four header bytes plus 48 text bytes; text shorter than that leaves the trailing
                // bytes zero, and nothing is written past the 52nd byte.
                byte lenCommand = 52;
                Byte[] commandSend = new Byte[52];

                commandSend[0] = UniqueCodePC;
                //کد واحد شمارشگر 0-0

                //بخش مولفه های دستوری تعیین نشده
                commandSend[2] = 52;

                commandSend[3] = 142;

                // Leading and trailing spaces are removed first, so they take up no payload bytes.
                string strNoEmpty = FactorLastMessageText.Trim();
                string strCodeDesimal = "";
                // strCodeDesimal is filled by reference and then split on commas, with each part
                // parsed as a byte, so the text's codes are expected as comma-separated decimal
                // numbers.
                FillConvertStringToCodeDesimal(strNoEmpty, ref strCodeDesimal);

                var strCommand = strCodeDesimal.Split(',');
                // Any part that is not a decimal number from 0 to 255 throws, and the empty catch
                // ends the fill quietly. Bytes already copied stay, the rest remain zero, and the
                // frame is still checksummed and sent. Empty text gives one empty part, so the
                // whole payload stays zero.
                try
                {
                    for (int i = 0; i < strCommand.Length; i++)
                    {
                        // Code i lands at frame position i + 4, right after the header, with the
                        // bound taken from the length stored in byte 2.
                        if (i <= commandSend[2] - 4)
                        {
                            commandSend[i + 4] = Convert.ToByte(strCommand[i]);
                        }
                    }
                }
                catch (Exception)
                {
                }

                //CheckSum
                commandSend[1] = BSD(commandSend, "");

                var SendCommandStr = System.Text.Encoding.GetEncoding(1256).GetChars(commandSend);
                result = sendTOcom(lenCommand, SendCommandStr);
                WriteToLogFile("_SetFactorLastMessageText :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return result;
        }


        /// <summary>
        /// دستور اعمال کالا و قیمت فروش برای گروه
        /// </summary>
        /// <param name="Qty">تعداد آیتم های موجود در مصرف برای تنظیم شدن</param>
        /// <param name="KalaCodes">آرایه تعدادی از کدهای کالا</param>
        /// <param name="FiForoushes">آرایه ای از قیمت فروش ها به همان تعدادی که در لیست کالا هست</param>
        /// <returns></returns>
        public bool _SetKalaFiForoshInGroup(byte Qty, ushort[] KalaCodes, uint[] FiForoushes)
        {
            SaveLog("Start _SetKalaFiForoshInGroup");
            bool result = false;
            // The size is computed in int before any cast, so the largest accepted count is 41
            // (41*6+5 = 251 bytes); a refused batch returns false without contacting the device.
            if (Qty * 6 + 5 > 255)
            {
                SaveLog("_SetKalaFiForoshInGroup : too many items for one frame");
                return result;
            }

            // Only the new protocol or the newer model accepts this command; any other model gets
            // a log line and false.
            if ((this.isNewProtocol || this.NewVersion))
            {
                if (isReadyForSendCommand())
                {
                    byte lenCommand = 0;
                    // Both branches below replace this empty array with one sized from Qty.
                    Byte[] commandSend = new Byte[lenCommand];

                    this._InitializForSendCommand(148);

                    // Both branches build the same layout and differ only in byte order: this one
                    // sends each value most significant byte first, the other least significant
                    // byte first.
                    if ((this.isNewProtocol))
                    {
                        // Each item takes 6 bytes after a 5-byte header (unit code, checksum,
                        // length, command, count), so Qty 3 gives 23 bytes. A Qty of 42 or more
                        // would not fit the one-byte length (42*6+5 = 257), so such batches are
                        // refused at the start of the method.
                        lenCommand = (byte)(Qty * 6 + 5);
                        commandSend = new Byte[lenCommand];

                        commandSend[0] = UniqueCodePC;
                        //کد واحد شمارشگر 0-0

                        //بخش مولفه های دستوری تعیین نشده
                        commandSend[2] = lenCommand;

                        commandSend[3] = 148;
                        // Byte 4 carries the item count, so a Qty of 0 still sends a five-byte
                        // frame holding no items.
                        commandSend[4] = Qty;

                        byte By1 = 0;
                        byte By2 = 0;

                        byte By5 = 0;
                        byte By6 = 0;
                        byte By7 = 0;
                        byte By8 = 0;
                        uint y = 0;

                        // KalaCodes and FiForoushes must each hold at least Qty entries, because
                        // both are indexed up to Qty - 1 without a length check.
                        for (int nn = 0; nn < Qty; nn++)
                        {

                            // The item code is split into high and low bytes. Code 4660 gives By1
                            // = 18 and By2 = 52, written in that order at nn*6+5 and nn*6+6.
                            By1 = (byte)(KalaCodes[nn] / 256);
                            By2 = (byte)(KalaCodes[nn] % 256);

                            commandSend[nn * 6 + 5] = By1;
                            commandSend[nn * 6 + 6] = By2;


                            // The price is split into four bytes by repeated division. For 100000:
                            // By5 = 0, y = 100000, By6 = 1, y = 34464, By7 = 134, By8 = 160, sent
                            // here as 0, 1, 134, 160.
                            By5 = (byte)(FiForoushes[nn] / 16777216);
                            y = FiForoushes[nn] % 16777216;
                            By6 = (byte)(y / 65536);
                            y = y % 65536;
                            By7 = (byte)(y / 256);
                            By8 = (byte)(y % 256);

                            commandSend[nn * 6 + 7] = By5;
                            commandSend[nn * 6 + 8] = By6;
                            commandSend[nn * 6 + 9] = By7;
                            commandSend[nn * 6 + 10] = By8;

                        }

                    }
                    else
                    {
                        // Reached only for NewVersion without isNewProtocol; the frame size and
                        // header match the branch above.
                        lenCommand = (byte)(Qty * 6 + 5);
                        commandSend = new Byte[lenCommand];

                        commandSend[0] = UniqueCodePC;
                        //کد واحد شمارشگر 0-0

                        //بخش مولفه های دستوری تعیین نشده
                        commandSend[2] = lenCommand;

                        commandSend[3] = 148;
                        commandSend[4] = Qty;

                        byte By1 = 0;
                        byte By2 = 0;

                        byte By5 = 0;
                        byte By6 = 0;
                        byte By7 = 0;
                        byte By8 = 0;
                        uint y = 0;

                        for (int nn = 0; nn < Qty; nn++)
                        {

                            // Same split as above, but the low byte goes first, so code 4660 is
                            // sent as 52 then 18.
                            By1 = (byte)(KalaCodes[nn] / 256);
                            By2 = (byte)(KalaCodes[nn] % 256);

                            //فرستادن کد کالا
                            commandSend[nn * 6 + 5] = By2;
                            commandSend[nn * 6 + 6] = By1;

                            // Price 100000 is sent here as 160, 134, 1, 0, the reverse of the
                            // new-protocol order.
                            By5 = (byte)(FiForoushes[nn] / 16777216);
                            y = FiForoushes[nn] % 16777216;
                            By6 = (byte)(y / 65536);
                            y = y % 65536;
                            By7 = (byte)(y / 256);
                            By8 = (byte)(y % 256);

                            //فرستادن قیمت کالا
                            commandSend[nn * 6 + 7] = By8;
                            commandSend[nn * 6 + 8] = By7;
                            commandSend[nn * 6 + 9] = By6;
                            commandSend[nn * 6 + 10] = By5;

                        }

                    }

                    //محاسبه کنترل پاریتی
                    commandSend[1] = BSD(commandSend, "");

                    var SendCommandStr = System.Text.Encoding.GetEncoding(1256).GetChars(commandSend);
                    result = sendTOcom(lenCommand, SendCommandStr);
                    WriteToLogFile("_SetKalaFiForoshInGroup :" + result.ToString(), "");
                    result = TeminatingSendCommand(result);
                }
                else
                {
                    // The device was not ready, so no initialisation took place and false is
                    // returned.
                    SaveLog("_SetKalaFiForoshInGroup : دستور ارسال نشد");
                }
            }
            else
            {
                SaveLog("_SetKalaFiForoshInGroup : این دستور برای این مدل ترازو تعریف نشده است");
            }

            return result;
        }


        /// <summary>
        /// دستور حرکت جابجائی نشانگر در آیتم های یک مصرف
        /// </summary>
        /// <param name="Origin">بازگشت به ابتدا</param>
        /// <param name="Forward">جلو</param>
        /// <param name="Backward">عقب</param>
        /// <param name="MovementAmount">اندازه حرکت مولفه های هدفداری</param>
        /// <returns></returns>
        public bool _MoveFactorItemsPointer(bool Origin, bool Forward, bool Backward, byte MovementAmount)
        {
            bool result = false;
            if (isReadyForSendCommand())
            {
                this._InitializForSendCommand(145);

                // Header plus two payload bytes: a direction flag at byte 4 and the step count at
                // byte 5.
                byte lenCommand = 6;
                Byte[] commandSend = new Byte[6];

                commandSend[0] = UniqueCodePC;
                //کد واحد شمارشگر 0-0

                //بخش مولفه های دستوری تعیین نشده
                commandSend[2] = 6;

                commandSend[3] = 145;

                // Origin takes priority over Forward, which takes priority over Backward. If none
                // is set, byte 4 stays 0 and the frame is still sent with that value.
                if ((Origin))
                {
                    commandSend[4] = 0xAA;
                }
                else if ((Forward))
                {
                    commandSend[4] = 0x66;
                }
                else if ((Backward))
                {
                    commandSend[4] = 0x55;
                }

                // The step count is sent as given, whichever direction flag was chosen.
                commandSend[5] = MovementAmount;

                commandSend[1] = BSD(commandSend, "");
                char[] strCommand = System.Text.Encoding.GetEncoding(1256).GetChars(commandSend);
                result = sendTOcom(lenCommand, strCommand);

                WriteToLogFile(
                    "_MoveFactorItemsPointer :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return result;
        }

        /// <summary>
        /// دستور حرکت جابجائی نشانگر در آیتم های یک مصرف
        /// </summary>
        /// <param name="Origin">بازگشت به ابتدا</param>
        /// <param name="Forward">جلو</param>
        /// <param name="MovementAmount">اندازه حرکت مولفه های دستوری</param>
        /// <returns></returns>
        public bool _MoveFactorItemsPointer(bool Origin, bool Forward, byte MovementAmount)
        {
            bool result = false;
            if (isReadyForSendCommand())
            {
                // Uses the same command code and frame as the four-argument overload, but offers
                // no backward choice.
                this._InitializForSendCommand(145);

                byte lenCommand = 6;
                Byte[] commandSend = new Byte[6];

                commandSend[0] = UniqueCodePC;
                //کد واحد شمارشگر 0-0

                //بخش مولفه های دستوری تعیین نشده
                commandSend[2] = 6;

                commandSend[3] = 145;

                // Origin takes priority over Forward; with neither set, byte 4 stays 0 and the
                // frame goes out with that value.
                if ((Origin))
                {
                    commandSend[4] = 0xAA;
                }
                else if ((Forward))
                {
                    commandSend[4] = 0x66;
                }

                commandSend[5] = MovementAmount;

                commandSend[1] = BSD(commandSend, "");
                char[] strCommand = System.Text.Encoding.GetEncoding(1256).GetChars(commandSend);
                result = sendTOcom(lenCommand, strCommand);

                WriteToLogFile(
                    "_MoveFactorItemsPointer :" + result.ToString(), "");
                result = TeminatingSendCommand(result);
            }
            return result;
        }

        #region Enter-to-number
        /// <summary>
        /// Maps a key name, after trimming, to its one-byte key number. Matching is exact and
        /// case-sensitive, so "mem01" finds no case, and memory keys need two digits, so "Mem1"
        /// finds none either. Any name not listed returns 0, and no listed key maps to 0, so 0
        /// always means the name was not recognised.
        /// </summary>
        private byte EnterKey(string key)
        {
            key = key.Trim();
            switch (key)
            {
                case "Mem01":
                    return 50;
                case "Mem02":
                    return 30;
                case "Mem03":
                    return 19;
                case "Mem04":
                    return 38;
                case "Mem05":
                    return 28;
                case "Mem06":
                    return 17;
                case "Mem07":
                    return 26;
                case "Mem08":
                    return 25;
                case "Mem09":
                    return 15;
                case "Mem10":
                    return 14;

                case "Mem11":
                    return 100;
                case "Mem12":
                    return 40;
                case "Mem13":
                    return 29;
                case "Mem14":
                    return 48;
                case "Mem15":
                    return 27;
                case "Mem16":
                    return 37;
                case "Mem17":
                    return 36;
                case "Mem18":
                    return 35;
                case "Mem19":
                    return 45;
                case "Mem20":
                    return 24;

                case "Mem21":
                    return 90;
                case "Mem22":
                    return 49;
                case "Mem23":
                    return 39;
                case "Mem24":
                    return 98;
                case "Mem25":
                    return 97;
                case "Mem26":
                    return 47;
                case "Mem27":
                    return 46;
                case "Mem28":
                    return 95;
                case "Mem29":
                    return 85;
                case "Mem30":
                    return 34;

                case "Mem31":
                    return 80;
                case "Mem32":
                    return 79;
                case "Mem33":
                    return 99;
                case "Mem34":
                    return 88;
                case "Mem35":
                    return 77;
                case "Mem36":
                    return 87;
                case "Mem37":
                    return 96;
                case "Mem38":
                    return 75;
                case "Mem39":
                    return 94;
                case "Mem40":
                    return 44;

                case "Mem41":
                    return 70;
                case "Mem42":
                    return 69;
                case "Mem43":
                    return 89;
                case "Mem44":
                    return 78;
                case "Mem45":
                    return 67;
                case "Mem46":
                    return 76;
                case "Mem47":
                    return 86;
                case "Mem48":
                    return 65;
                case "Mem49":
                    return 84;
                case "Mem50":
                    return 74;

                case "Mem51":
                    return 60;
                case "Mem52":
                    return 59;
                case "Mem53":
                    return 58;
                case "Mem54":
                    return 68;
                case "Mem55":
                    return 57;
                case "Mem56":
                    return 66;
                case "Mem57":
                    return 56;
                case "Mem58":
                    return 55;
                case "Mem59":
                    return 54;
                case "Mem60":
                    return 64;

                // Function keys have no leading zero, unlike the Mem names, so "F01" is not
                // matched.
                case "F1":
                    return 10;
                case "F2":
                    return 20;
                case "F3":
                    return 9;
                case "F4":
                    return 18;
                case "F5":
                    return 8;
                case "F6":
                    return 7;
                case "F7":
                    return 16;
                case "F8":
                    return 6;
                case "F9":
                    return 5;
                case "F10":
                    return 4;

                // Digit keys are matched as single-character strings.
                case "0":
                    return 82;
                case "1":
                    return 92;
                case "2":
                    return 42;
                case "3":
                    return 81;
                case "4":
                    return 32;
                case "5":
                    return 22;
                case "6":
                    return 91;
                case "7":
                    return 12;
                case "8":
                    return 2;
                case "9":
                    return 21;
                case "Esc":
                    return 63;
                case "Enter":
                    return 73;
                case "OnOff":
                    return 11;
                case "Menu":
                    return 43;
                case "Up":
                    return 13;
                case "Down":
                    return 83;
                case "Right":
                    return 33;
                case "Left":
                    return 93;
                case "Num":
                    return 31;
                case "Tare":
                    return 71;
                case "Memory":
                    return 1;
                case "Delete":
                    return 23;
                case "Edit":
                    return 3;
                case "Customer3":
                    return 62;
                case "Customer2":
                    return 52;
                case "Customer1":
                    return 53;
                case "Cash":
                    return 61;
                case "Report":
                    return 72;
                case "Paper":
                    return 41;
                case "Print":
                    return 51;
                default:
                    return 0;
            }
        }
        #endregion Enter-to-number
        #endregion FuncCodes
    }
}
