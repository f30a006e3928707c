/*
 * Builds fixed-layout command frames for the scale and hands them to sendTOcom, one public method
 * per command, covering item (kala) attributes, item icons, the shop logo, factor commands,
 * per-item queries and the manager lock. Most methods first check isReadyForSendCommand, then call
 * _InitializForSendCommand with the command code and fill a byte array: byte 0 is UniqueCodePC,
 * byte 2 the frame length and byte 3 the command code. Where a frame carries an item code, it sits
 * low byte first at bytes 4 and 5, and byte 1 receives BSD's result once every other byte is set.
 * The frame is turned into chars with code page 1256, sent, logged, and passed through
 * TeminatingSendCommand, whose value the method returns. When a gate fails, nothing is sent and
 * false comes back; query methods return only that bool, never data read from the scale.
 */
using System;
using System.Text;
using System.Data;
using System.IO.Ports;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace SolriVel
{
    public partial class SolriVel 
    {
        #region Protocol Func

        //Set Attribute Of Scale
        public bool _SetKalaName(Int16 Code, string Name)
        {
            // Stays false when the scale is not ready, so the caller gets false without any frame
            // being built or sent.
            bool ReturnData = false;

            // _InitializForSendCommand and the send below run only when this check passes.
            if (isReadyForSendCommand())
            {
                // The command code given here (0x48) is the same value written into byte 3 of the
                // frame; changing one without the other makes them disagree.
                _InitializForSendCommand(Convert.ToByte(0x48));
                // Frame size: four header bytes, two item-code bytes, and room for name bytes from
                // index 6 to the last index, 35.
                byte Length = 36;

                byte[] BCode = new byte[Length];
                // An Int16 code is split into two bytes: for Code 300, 300/256 = 1 is the high
                // byte and 300%256 = 44 the low byte. A negative Code gives a negative quotient or
                // remainder, and Convert.ToByte then throws OverflowException before anything is
                // sent.
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                byte[] BName = System.Text.Encoding.GetEncoding(1256).GetBytes(Name);  //1256 Arabic code page

                // Trim is called on Name directly, so a null Name throws NullReferenceException
                // here; surrounding white space never takes payload bytes.
                string TrimName = Name.Trim();
                string Res = "";
                // FillConvertStringToCodeDesimal writes into Res a comma-separated list whose
                // pieces are parsed below with Convert.ToByte as decimal byte values.
                FillConvertStringToCodeDesimal(TrimName, ref Res);

                string[] BNameSplit = Res.Split(new char[] { ',' });

                // Byte 0 carries UniqueCodePC; byte 1 is left zero for now and is filled by BSD
                // only after the rest of the frame is complete.
                BCode[0] = UniqueCodePC;
                // Byte 2 holds the same 36 as Length, which sendTOcom also receives separately.
                BCode[2] = 36;
                BCode[3] = 0x48;
                // The item code goes low byte first: byte 4 gets L, byte 5 gets H.
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];

                // Each piece is parsed into consecutive bytes from index 6. A piece that is not a
                // number from 0 to 255, or an index past the end of the array, throws; the empty
                // catch swallows it and ends the copy. The bytes already written, plus zeros after
                // them, are still sent.
                try
                {
                    for (int i = 0; i < BNameSplit.Length; i++)
                        if (i <= 30)
                            BCode[i + 6] = Convert.ToByte(BNameSplit[i]);
                }
                catch (Exception E) { }

                // BSD is called after every other byte is set, with byte 1 still zero, and its
                // result becomes byte 1.
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal

                // Code page 1256 maps each frame byte to one char; sendTOcom receives these chars
                // together with Length.
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                // The log records the raw sendTOcom result, before it is passed through
                // TeminatingSendCommand.
                WriteToLogFile("_SetKalaName :" + ReturnData.ToString(), "");
                // The method's final answer is what TeminatingSendCommand returns for the send
                // result, not the send result itself.
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x49 sends an item code and barcode in a 20-byte frame: header and code in bytes
        /// 0–5, the barcode length in byte 6 and barcode digits in bytes 7–19.
        /// </summary>
        public bool _SetKalaBarcode(Int16 Code, string Barcode, byte LenBarcode)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x49));
                // 20 bytes: 4 header, 2 code, 1 length and 13 digit bytes.
                byte Length = 20;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                // FillConvertBarcodeStringToDigit turns the string into a byte array; at most 13
                // of its entries are copied below.
                byte[] BBarcode = FillConvertBarcodeStringToDigit(Barcode);

                BCode[0] = UniqueCodePC;
                BCode[2] = 20;
                BCode[3] = 0x49;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                // LenBarcode is sent as given; it is not checked against Barcode or against the
                // array's length.
                BCode[6] = LenBarcode;

                // The i < 13 bound keeps writes within bytes 7 to 19, the last index of the
                // 20-byte frame. Entries beyond the 13th are dropped, and a shorter array leaves
                // trailing zeros.
                try
                {
                    for (int i = 0; i < BBarcode.Length; i++)
                        if (i < 13)
                            BCode[i + 7] = Convert.ToByte(BBarcode[i]);
                }
                catch (Exception E) { }

                // As in every command here, byte 1 is filled last, from the otherwise finished
                // frame.
                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaBarcode :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x4A: a 7-byte frame holding the item code and one status byte (Vaziat) at index
        /// 6.
        /// </summary>
        public bool _SetKalaVaziat(Int16 Code, byte Vaziat)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4A));
                // Seven bytes: four header bytes, two code bytes and one value byte.
                byte Length = 7;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 7;
                BCode[3] = 0x4A;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                // Vaziat is a byte parameter, so any value from 0 to 255 passes through without a
                // range check.
                BCode[6] = Vaziat;

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                // Only the raw send result is logged; the returned value may differ after
                // TeminatingSendCommand.
                WriteToLogFile("_SetKalaVaziat :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /// <summary>
        /// Command 0x4B sends the item code with a price (FiForoosh) spread over four bytes, least
        /// significant first, in bytes 6 to 9.
        /// </summary>
        public bool _SetKalaFiForosh(Int16 Code, Int64 FiForoosh)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4B));
                // Ten bytes: header, item code and four value bytes.
                byte Length = 10;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                Int64 WorkValue;

                WorkValue = FiForoosh;

                // The price is split by repeated division. For 70000: A1 = 70000/16777216 = 0; A2
                // = 70000/65536 = 1, leaving 4464; A3 = 4464/256 = 17, leaving 112; A4 = 112. A
                // value of 2^32 or more makes A1 exceed 255, and a negative value yields a
                // negative remainder; either way Convert.ToByte throws OverflowException.
                Byte A1 = Convert.ToByte(WorkValue / 16777216);
                WorkValue = WorkValue % 16777216;

                Byte A2 = Convert.ToByte(WorkValue / 65536);
                WorkValue = WorkValue % 65536;

                Byte A3 = Convert.ToByte(WorkValue / 256);
                WorkValue = WorkValue % 256;

                Byte A4 = Convert.ToByte(WorkValue);

                BCode[0] = UniqueCodePC;
                BCode[2] = 10;
                BCode[3] = 0x4B;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                // Bytes 6–9 receive A4, A3, A2, A1 in that order, so 70000 goes out as 112, 17, 1,
                // 0.
                BCode[6] = A4;
                BCode[7] = A3;
                BCode[8] = A2;
                BCode[9] = A1;

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaFiForosh :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x4C: item code plus one group byte (Gorooh) at index 6 in a 7-byte frame.
        /// </summary>
        public bool _SetKalaGorooh(Int16 Code, byte Gorooh)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4C));
                byte Length = 7;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 7;
                BCode[3] = 0x4C;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                // Gorooh is copied as given, with no range check.
                BCode[6] = Gorooh;

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaGorooh :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x4D sends an item's TarikhTolid: day in byte 6, month in byte 7, and a 16-bit
        /// year low byte first in bytes 8 and 9.
        /// </summary>
        public bool _SetKalaTarikhTolid(Int16 Code, Int16 YearTarikhTolid, byte MonthTarikhTolid, byte DayTarikhTolid)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4D));
                // Ten bytes: header, item code, day, month and two year bytes.
                byte Length = 10;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                // The year is split like the item code: 1500 becomes high byte 5 and low byte 220
                // (1500 − 5×256). Day and month are sent as given, without range checks.
                byte[] HYear = new byte[1] { Convert.ToByte(YearTarikhTolid / 256) };
                byte[] LYear = new byte[1] { Convert.ToByte(YearTarikhTolid % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 10;
                BCode[3] = 0x4D;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                // The field order is day, month, year-low, year-high, the reverse of the parameter
                // order.
                BCode[6] = DayTarikhTolid;
                BCode[7] = MonthTarikhTolid;
                BCode[8] = LYear[0];
                BCode[9] = HYear[0];

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaTarikhTolid :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x4E uses the same day, month, low-year, high-year layout as _SetKalaTarikhTolid
        /// and differs only in its command code, so keep the two in step when changing either.
        /// </summary>
        public bool _SetKalaTarikhEngheza(Int16 Code, Int16 YearTarikhEngheza, byte MonthTarikhEngheza, byte DayTarikhEngheza)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4E));
                byte Length = 10;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                // A negative year makes Convert.ToByte throw OverflowException, as a negative item
                // code does.
                byte[] HYear = new byte[1] { Convert.ToByte(YearTarikhEngheza / 256) };
                byte[] LYear = new byte[1] { Convert.ToByte(YearTarikhEngheza % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 10;
                BCode[3] = 0x4E;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[6] = DayTarikhEngheza;
                BCode[7] = MonthTarikhEngheza;
                BCode[8] = LYear[0];
                BCode[9] = HYear[0];

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaTarikhEngheza :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x4F: item code plus one GoroohTakhfif byte at index 6 in a 7-byte frame.
        /// </summary>
        public bool _SetKalaGoroohTakhfif(Int16 Code, byte GoroohTakhfif)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x4F));
                byte Length = 7;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 7;
                BCode[3] = 0x4F;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[6] = GoroohTakhfif;

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaGoroohTakhfif :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x50 sends Sharh text with the same 36-byte layout and conversion as
        /// _SetKalaName, placing the text bytes from index 6.
        /// </summary>
        public bool _SetKalaSharh(Int16 Code, string Sharh)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x50));
                // 36 bytes, the same size as the item-name frame.
                byte Length = 36;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                // A null Sharh throws NullReferenceException on Trim before any byte is built.
                string TrimSharh = Sharh.Trim();
                string Res = "";
                FillConvertStringToCodeDesimal(TrimSharh, ref Res);
                string[] BSharhSplit = Res.Split(new char[] { ',' });

                BCode[0] = UniqueCodePC;
                BCode[2] = 36;
                BCode[3] = 0x50;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];

                // This is the same bounded copy as for the name: pieces go from index 6 onward,
                // any parse or index exception ends the copy through the empty catch, and the
                // frame is still sent.
                try
                {
                    for (int i = 0; i < BSharhSplit.Length; i++)
                        if (i <= 30)
                            BCode[i + 6] = Convert.ToByte(BSharhSplit[i]);
                }
                catch (Exception E) { }

                BCode[1] = BSD(BCode, "");

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaSharh :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /// <summary>
        /// Command 0x51 reads KalaIcon as a string of binary digits and packs it eight at a time
        /// into bytes. Those bytes follow the item code and an active flag in a 192-byte frame.
        /// </summary>
        public bool _SetKalaIcon(Int16 KalaCode, bool Active, string KalaIcon)
        {
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x51);
                // 192 bytes: header, item code, flag byte and room for up to 185 icon bytes.
                byte Length = 192;

                byte[] BCode = new byte[Length];
                string bitStr = KalaIcon;
                // Integer division drops trailing characters: a 20-character string gives bytelen
                // 2, and its last 4 characters are ignored.
                int bytelen = bitStr.Length / 8;
                byte[] bytes = new byte[bytelen];

                for (int j = 0; j < bytelen; ++j)
                {
                    // Convert.ToByte with base 2 parses each 8-character slice, so "00000001"
                    // becomes 1 and "11111111" becomes 255. A character other than 0 or 1 throws
                    // FormatException, which is not caught here.
                    bytes[j] = Convert.ToByte(bitStr.Substring(8 * j, 8), 2);
                }

                // Plain casts are used instead of Convert.ToByte, so in the default unchecked
                // context a negative KalaCode wraps to byte values instead of throwing.
                byte H = (byte)(KalaCode / 256);
                byte L = (byte)(KalaCode % 256);

                BCode[0] = UniqueCodePC;
                BCode[2] = 192;
                BCode[3] = 0x51;
                BCode[4] = L;
                BCode[5] = H;
                // Active is encoded as 170 and inactive as 0.
                BCode[6] = Active ? (byte)170 : (byte)0;
                // Icon bytes land from index 7 on. A bytelen of up to 185 fits the 192-byte frame,
                // but a string of 1488 characters or more pushes the index past 191 and throws
                // IndexOutOfRangeException, which is not caught.
                for (int i = 0; i < bytelen; i++)
                    BCode[i + 7] = bytes[i];

                BCode[1] = BSD(BCode, "");
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaIcon :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        //Status
        /*=================================Scale System Command 84 =======================================*/
        public bool _GetActiveKaleCodes(Int16 Code)
        {
            // Command 0x54 is a request frame holding only the header and item code; the method
            // returns the send result, not any list of codes.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(Convert.ToByte(0x54));
                // Six bytes: four header bytes plus the two item-code bytes.
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x54;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetActiveKaleCodes :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*==============================Scale System Command 85 =========================================*/
        public bool _ShowShopLogo(bool Active)
        {
            // Command 0x55 carries no item code. Byte 4 is its only payload: 1 for Active and 0
            // otherwise, unlike the 170 flag used by the icon and logo frames.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x55);
                // Five bytes: header plus the single flag byte.
                byte Length = 5;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 5;
                BCode[3] = 0x55;
                BCode[4] = Convert.ToByte(Active ? 1 : 0);

                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_ShowShopLogo :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*==============================Scale System Command 86 =========================================*/
        public bool _SetShopLogo(bool Active, string ShopLogo)
        {
            // Command 0x56 sends the shop logo as a binary-digit string, packed like the item icon
            // but with the flag at byte 4 and the data from byte 5, in a 190-byte frame.
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x56);
                byte Length = 190;

                byte[] BCode = new byte[Length];
                string bitStr = ShopLogo;
                // bytelen counts whole 8-character groups; leftover characters are ignored.
                int bytelen = bitStr.Length / 8;
                byte[] bytes = new byte[bytelen];

                for (int j = 0; j < bytelen; ++j)
                {
                    // Only groups 0 to 184 are parsed; later entries of bytes stay zero and are
                    // never copied. A string longer than 1480 characters is therefore cut to its
                    // first 185 bytes instead of throwing.
                    if (j <= 184)
                        bytes[j] = Convert.ToByte(bitStr.Substring(8 * j, 8), 2);
                }

                BCode[0] = UniqueCodePC;
                BCode[2] = 190;
                BCode[3] = 0x56;
                // Active maps to 170 and inactive to 255.
                BCode[4] = Active ? (byte)170 : (byte)255;
                // The same 184 bound keeps writes within bytes 5 to 189, the last index of the
                // frame.
                for (int i = 0; i < bytelen; i++)
                    if (i <= 184)
                        BCode[i + 5] = bytes[i];

                BCode[1] = BSD(BCode, "");
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetShopLogo :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*==============================Scale System Command 100 =========================================*/
        public bool _SendFactorItems(byte ItemQty, bool Active)
        {
            // Returns false without sending when IsDLLWithSale is false.
            bool ReturnData = false;

            if (IsDLLWithSale)
            {
                // When AppendKalaBusy or isReceivedSalePacket is set, no frame is sent. The return
                // value then equals AppendKalaBusy: true when busy, false when only
                // isReceivedSalePacket blocked the send.
                if (AppendKalaBusy || isReceivedSalePacket)
                {
                    WriteToLogFile("_SendFactorItems is not sent because AppendKalaBusy:" + AppendKalaBusy + " and  isReceivedSalePacket:" + isReceivedSalePacket,"");
                    ReturnData = AppendKalaBusy;
                }
                else
                {
                    // This path gates on isReadyForSendCommand2 instead of isReadyForSendCommand.
                    if (isReadyForSendCommand2())
                    {
                        _InitializForSendCommand(0x64);
                        byte Length = 6;

                        byte[] BCode = new byte[Length];

                        BCode[0] = UniqueCodePC;
                        BCode[2] = 6;
                        BCode[3] = 0x64;
                        // ItemQty travels in one byte (0 to 255), and byte 5 holds 170 for Active
                        // or 0 otherwise.
                        BCode[4] = ItemQty;
                        BCode[5] = Active ? (byte)170 : (byte)0;

                        BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                        Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                        ReturnData = sendTOcom(Length, Chars);
                        WriteToLogFile("_SendFactorItems :" + ReturnData.ToString(), "");
                        ReturnData = TeminatingSendCommand(ReturnData);
                    }
                }
            }
            else
            {
                // Only a log entry is written on this branch; ReturnData stays false.
                WriteToLogFile("Do not _SendFactorItems because IsDLLWithSale=false","");
            }
            return ReturnData;
        }

        public bool _ResetFactorNumber()
        {
            // Command 0x63 is a bare 4-byte frame: header only, no payload.
            bool ReturnData = false;

            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x63);
                byte Length = 4;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 4;
                BCode[3] = 0x63;
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_ResetFactorNumber :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*==============================Scale System Command 102,103,104,105 =========================================*/

        public bool _GetKalaMemoryCapacity()
        {
            // Command 0x66 is another header-only request; whatever the scale replies is not
            // returned by this method.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x66);
                byte Length = 4;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 4;
                BCode[3] = 0x66;
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMemoryCapacity :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaFiTamamShode(Int16 Code)
        {
            // Commands 0x67 to 0x73 share one layout: a 6-byte request with the item code at bytes
            // 4 and 5. Each method differs only in its command code and log text.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x67);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                // Codes 0 to 32767 give a high byte of at most 127; a negative Code throws from
                // Convert.ToByte before the frame exists.
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x67;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaFiTamamShode :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaMinimumStockAmount(Int16 Code)
        {
            // Command 0x68, with the same request shape as 0x67.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x68);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x68;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMinimumStockAmount :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaMojoodi(Int16 Code)
        {
            // Command 0x69, same 6-byte item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x69);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x69;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMojoodi :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }


        public bool _GetKalaForooshKolRiali(Int16 Code)
        {
            // Command 0x6A; the bool returned reflects only the send and terminate steps.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6A);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6A;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaForooshKolRiali :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaForooshKolVazni(Int16 Code)
        {
            // Command 0x6B, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6B);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6B;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaForooshKolVazni :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        public bool _GetKalaForooshKolRialiLast(Int16 Code)
        {
            // Command 0x6C, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6C);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6C;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaForooshKolRialiLast :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaForooshKolVazniLast(Int16 Code)
        {
            // Command 0x6D, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6D);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6D;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaForooshKolVazniLast :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        public bool _GetKalaMinPurchaseForDiscount(Int16 Code)
        {
            // Command 0x6E; the matching setter is _SetKalaMinPurchaseForDiscount, which uses
            // command 0x7B.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6E);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6E;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMinPurchaseForDiscount :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaGoroohMaliat(Int16 Code)
        {
            // Command 0x6F; the matching setter is _SetKalaGoroohMaliat, which uses command 0x7C.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x6F);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x6F; //111
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaGoroohMaliat :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        public bool _GetKalaTakhfifKol(Int16 Code)
        {
            // Command 0x70, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x70);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x70;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaTakhfifKol :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaMaliatKol(Int16 Code)
        {
            // Command 0x71, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x71);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x71;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMaliatKol :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        public bool _GetKalaTakhfifKolLast(Int16 Code)
        {
            // Command 0x72, same item-code request.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x72);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x72;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaTakhfifKolLast :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _GetKalaMaliatKolLast(Int16 Code)
        {
            // Command 0x73, the last of this run of item-code requests.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x73);
                byte Length = 6;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 6;
                BCode[3] = 0x73;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetKalaMaliatKolLast :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /// <summary>
        /// Command 0x75 sends a four-byte value in bytes 6–9, least significant first, built by the
        /// same division chain as _SetKalaFiForosh.
        /// </summary>
        public bool _SetKalaMinimumStockAmount(Int16 Code, Int64 Data)
        {
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x75);
                byte Length = 10;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                Int64 WorkValue;

                WorkValue = Data;

                // Data must lie between 0 and 4294967295, or Convert.ToByte throws
                // OverflowException. Example: 256 gives A1 = 0, A2 = 0, A3 = 1, A4 = 0, sent as 0,
                // 1, 0, 0.
                Byte A1 = Convert.ToByte(WorkValue / 16777216);
                WorkValue = WorkValue % 16777216;

                Byte A2 = Convert.ToByte(WorkValue / 65536);
                WorkValue = WorkValue % 65536;

                Byte A3 = Convert.ToByte(WorkValue / 256);
                WorkValue = WorkValue % 256;

                Byte A4 = Convert.ToByte(WorkValue);

                BCode[0] = UniqueCodePC;
                BCode[2] = 10;
                BCode[3] = 0x75;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[6] = A4;
                BCode[7] = A3;
                BCode[8] = A2;
                BCode[9] = A1;

                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaMinimumStockAmount :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        /*================================ Scale System 123 , 124  =======================================*/
        public bool _SetKalaMinPurchaseForDiscount(Int16 Code, Int64 Data)
        {
            // Command 0x7B uses the same four-byte value layout as command 0x75.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x7B);
                byte Length = 10;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };
                Int64 WorkValue;

                WorkValue = Data;

                // Example: 16777217 gives A1 = 1 with remainder 1, so A2 = 0, A3 = 0, A4 = 1, and
                // bytes 6–9 are 1, 0, 0, 1.
                Byte A1 = Convert.ToByte(WorkValue / 16777216);
                WorkValue = WorkValue % 16777216;

                Byte A2 = Convert.ToByte(WorkValue / 65536);
                WorkValue = WorkValue % 65536;

                Byte A3 = Convert.ToByte(WorkValue / 256);
                WorkValue = WorkValue % 256;

                Byte A4 = Convert.ToByte(WorkValue);

                BCode[0] = UniqueCodePC;
                BCode[2] = 10;
                BCode[3] = 0x7B;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[6] = A4;
                BCode[7] = A3;
                BCode[8] = A2;
                BCode[9] = A1;

                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaMinPurchaseForDiscount :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        public bool _SetKalaGoroohMaliat(Int16 Code, byte Data)
        {
            // Command 0x7C: item code plus the single Data byte at index 6, copied without a range
            // check.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x7C);
                byte Length = 7;

                byte[] BCode = new byte[Length];
                byte[] HCode = new byte[1] { Convert.ToByte(Code / 256) };
                byte[] LCode = new byte[1] { Convert.ToByte(Code % 256) };

                BCode[0] = UniqueCodePC;
                BCode[2] = 7;
                BCode[3] = 0x7C;
                BCode[4] = LCode[0];
                BCode[5] = HCode[0];
                BCode[6] = Data;

                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetKalaGoroohMaliat :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        private bool IsScaleMDS(byte Model)
        {
            // True only for model numbers 11 through 19 inclusive; 10 and 20 both fall outside.
            if (Model >= 11 && Model <= 19)
                return true;
            else
                return false;
        }
        private bool IsScalePlus(byte Model)
        {
            // True for any model 20 or above, so its range starts right after IsScaleMDS's range
            // ends and the two never overlap.
            if (Model >= 20)
                return true;
            else
                return false;
        }



        /*7================================Scale System Command 151 =========================================*/
        public bool _DeleteSaleFactors()
        {
            bool ReturnData = false;
            // The command is sent only when Model is in the IsScaleMDS range and Version1 is 136
            // or higher. Otherwise ErrComment is set and false is returned without checking
            // readiness.
            if (IsScaleMDS(Model) && Version1 >= 136)
            {
                if (isReadyForSendCommand())
                {
                    _InitializForSendCommand(0x97);
                    byte Length = 4;

                    byte[] BCode = new byte[Length];

                    BCode[0] = UniqueCodePC;
                    BCode[2] = 4;
                    // 0x97 is decimal 151; this frame has no payload.
                    BCode[3] = 0x97;
                    BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                    Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                    ReturnData = sendTOcom(Length, Chars);
                    WriteToLogFile("_DeleteSaleFactoes :" + ReturnData.ToString(), "");

                    // CommandTimeout is raised to 40000 only around TeminatingSendCommand and set
                    // back to CommandTimeoutDefault afterwards, so later commands run with the
                    // normal value.
                    CommandTimeout = 40000;
                    ReturnData = TeminatingSendCommand(ReturnData);
                    CommandTimeout = CommandTimeoutDefault;
                }
            }
            else
            {
                // The message states that this command is only for MDS scales from version 136
                // upward.
                ErrComment = "این دستور فقط برای ترازوهای ام دی اس  از نسخه 136 به بالا می باشد";
            }
            return ReturnData;
        }

        /*================================Scale System Command 129 =========================================*/
        public bool _GetManagerLock()
        {
            // Command 0x81 is a header-only request; the lock state is not returned by this
            // method.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x81);
                byte Length = 4;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 4;
                BCode[3] = 0x81;
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetManagerLock :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*================================Scale System Command 130 =========================================*/
        public bool _SetManagerLock(bool Active)
        {
            // Command 0x82 sends one flag byte: 170 when Active and 255 otherwise.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x82);
                byte Length = 5;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 5;
                BCode[3] = 0x82;
                BCode[4] = Convert.ToByte(Active ? 170 : 255);
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetManagerLock :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*================================Scale System Command 143 =========================================*/
        public bool _GetLastFactorNumber()
        {
            // Command 0x8F is a header-only request; only the send result comes back to the
            // caller.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(0x8F);
                byte Length = 4;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 4;
                BCode[3] = 0x8F;
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetLastFactorNumber :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }

        /*================================Scale System Command 139,140 =========================================*/
        public bool _GetFactorFirstMessageText()
        {
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                // The decimal 139 passed here is the same value as the 0x8B written into byte 3.
                _InitializForSendCommand(139);
                byte Length = 4;

                byte[] BCode = new byte[Length];

                BCode[0] = UniqueCodePC;
                BCode[2] = 4;
                BCode[3] = 0x8B;
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal
                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_GetFactorFirstMessageText :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;

        }
        public bool _SetFactorFirstMessageText(string FactorFirstMessageText)
        {
            // Command 140 (0x8C) sends text in a 52-byte frame with no item code, so the text
            // bytes start at index 4 instead of 6.
            bool ReturnData = false;
            if (isReadyForSendCommand())
            {
                _InitializForSendCommand(140);
                // 52 bytes: four header bytes and room for 48 text bytes.
                byte Length = 52;

                byte[] BCode = new byte[Length];
                // A null text throws NullReferenceException on Trim before the frame is built.
                string TrimFactorFirstMessageText = FactorFirstMessageText.Trim();
                string Res = "";
                FillConvertStringToCodeDesimal(TrimFactorFirstMessageText, ref Res);
                string[] BFactorFirstMessageTextSplit = Res.Split(new char[] { ',' });

                BCode[0] = UniqueCodePC;
                BCode[2] = 52;
                BCode[3] = 0x8C;

                // The bound comes from byte 2 (52) minus 4, so i may reach 48, with writes
                // starting at index 4. As in the name commands, any exception from parsing or
                // indexing ends the copy through the empty catch, and the partly filled frame is
                // still sent.
                try
                {
                    for (int i = 0; i < BFactorFirstMessageTextSplit.Length; i++)
                        if (i <= (BCode[2] - 4))
                            BCode[i + 4] = Convert.ToByte(BFactorFirstMessageTextSplit[i]);
                }
                catch (Exception E) { }

                // BSD runs last here as well, after byte 2, byte 3 and the text bytes are in
                // place.
                BCode[1] = BSD(BCode, ""); // Bit Set Desimal

                Char[] Chars = System.Text.Encoding.GetEncoding(1256).GetChars(BCode);
                ReturnData = sendTOcom(Length, Chars);
                WriteToLogFile("_SetFactorFirstMessageText :" + ReturnData.ToString(), "");
                ReturnData = TeminatingSendCommand(ReturnData);
            }
            return ReturnData;
        }
        #endregion


    }
}
